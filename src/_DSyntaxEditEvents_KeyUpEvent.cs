namespace AxXtremeSyntaxEdit
{

/// <summary>
/// This class contains the event parameters for the KeyUp event.
/// </summary>
public class _DSyntaxEditEvents_KeyUpEvent
{
    
    /// <summary>
    /// Public writable fields; any handler can overwrite them.
    /// </summary>
    public short keyCode;
    
    public short shift;
    
    public _DSyntaxEditEvents_KeyUpEvent(short keyCode, short shift)
    {
        this.keyCode = keyCode;
        this.shift = shift;
    }
}

public delegate void _DSyntaxEditEvents_KeyUpEventHandler(object sender, _DSyntaxEditEvents_KeyUpEvent e);
}
