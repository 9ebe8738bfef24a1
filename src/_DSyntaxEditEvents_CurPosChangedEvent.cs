namespace AxXtremeSyntaxEdit
{

/// <summary>
/// This class contains the event parameters for the CurPosChanged event.
/// </summary>
public class _DSyntaxEditEvents_CurPosChangedEvent
{
    
    /// <summary>
    /// Public writable fields; any handler can overwrite them.
    /// </summary>
    public int nNewRow;
    
    public int nNewCol;
    
    public _DSyntaxEditEvents_CurPosChangedEvent(int nNewRow, int nNewCol)
    {
        this.nNewRow = nNewRow;
        this.nNewCol = nNewCol;
    }
}

public delegate void _DSyntaxEditEvents_CurPosChangedEventHandler(object sender, _DSyntaxEditEvents_CurPosChangedEvent e);
}
