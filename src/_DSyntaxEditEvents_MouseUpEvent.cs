namespace AxXtremeSyntaxEdit
{

/// <summary>
/// This class contains the event parameters for the MouseUp event.
/// </summary>
public class _DSyntaxEditEvents_MouseUpEvent
{
    
    /// <summary>
    /// Public writable fields; any handler can overwrite them.
    /// </summary>
    public short button;
    
    public short shift;
    
    public int x;
    
    public int y;
    
    public _DSyntaxEditEvents_MouseUpEvent(short button, short shift, int x, int y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }
}

public delegate void _DSyntaxEditEvents_MouseUpEventHandler(object sender, _DSyntaxEditEvents_MouseUpEvent e);
}
