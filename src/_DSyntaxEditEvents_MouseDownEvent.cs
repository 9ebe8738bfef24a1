namespace AxXtremeSyntaxEdit
{

/// <summary>
/// This class contains the event parameters for the MouseDown event.
/// </summary>
public class _DSyntaxEditEvents_MouseDownEvent
{
    
    /// <summary>
    /// Public writable fields; any handler can overwrite them.
    /// </summary>
    public short button;
    
    public short shift;
    
    public int x;
    
    public int y;
    
    public _DSyntaxEditEvents_MouseDownEvent(short button, short shift, int x, int y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }
}

public delegate void _DSyntaxEditEvents_MouseDownEventHandler(object sender, _DSyntaxEditEvents_MouseDownEvent e);
}
