namespace AxXtremeSyntaxEdit
{

/// <summary>
/// This class contains the event parameters for the KeyDown event.
/// </summary>
public class _DSyntaxEditEvents_KeyDownEvent
{
    
    /// <summary>
    /// Public writable fields; any handler can overwrite them.
    /// </summary>
    public short keyCode;
    
    public short shift;
    
    public _DSyntaxEditEvents_KeyDownEvent(short keyCode, short shift)
    {
        this.keyCode = keyCode;
        this.shift = shift;
    }
}

public delegate void _DSyntaxEditEvents_KeyDownEventHandler(object sender, _DSyntaxEditEvents_KeyDownEvent e);
}
