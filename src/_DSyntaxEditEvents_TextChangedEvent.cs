namespace AxXtremeSyntaxEdit
{
using AxHost = System.Windows.Forms.AxHost;

/// <summary>
/// This class contains the event parameters for the TextChangedEvent event.
/// </summary>
public class _DSyntaxEditEvents_TextChangedEvent
{
    
    /// <summary>
    /// Public writable fields; any handler can overwrite them.
    /// </summary>
    public int nRowFrom;
    
    public int nRowTo;
    
    public int nActions;
    
    /// <summary>
    /// Stores arguments as given; no check that nRowFrom does not exceed nRowTo.
    /// </summary>
    public _DSyntaxEditEvents_TextChangedEvent(int nRowFrom, int nRowTo, int nActions)
    {
        this.nRowFrom = nRowFrom;
        this.nRowTo = nRowTo;
        this.nActions = nActions;
    }
}

public delegate void _DSyntaxEditEvents_TextChangedEventHandler(object sender, _DSyntaxEditEvents_TextChangedEvent e);
}