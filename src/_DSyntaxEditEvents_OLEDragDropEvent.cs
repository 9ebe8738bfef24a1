/*
 * Carries the arguments of an OLE drag-drop to the AxSyntaxEdit's handlers. The multicaster reads
 * back only effect after they run, so setting it is how a handler changes the drop effect the
 * control sees.
 */
namespace AxXtremeSyntaxEdit
{

/// <summary>
/// This class contains the event parameters for the OLEDragDrop event.
/// </summary>
public class _DSyntaxEditEvents_OLEDragDropEvent
{
    
    public object data;
    
    public int effect;
    
    public short button;
    
    public short shift;
    
    public float x;
    
    public float y;
    
    public _DSyntaxEditEvents_OLEDragDropEvent(object data, int effect, short button, short shift, float x, float y)
    {
        this.data = data;
        this.effect = effect;
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }
}

public delegate void _DSyntaxEditEvents_OLEDragDropEventHandler(object sender, _DSyntaxEditEvents_OLEDragDropEvent e);
}
