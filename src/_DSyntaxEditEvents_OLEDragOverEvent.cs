/*
 * Carries the arguments of an OLE drag-over to the AxSyntaxEdit's handlers, with state added to
 * what a drop carries. After they run, the multicaster copies only effect back to the control.
 */
namespace AxXtremeSyntaxEdit
{

/// <summary>
/// This class contains the event parameters for the OLEDragOver event.
/// </summary>
public class _DSyntaxEditEvents_OLEDragOverEvent
{
    
    public object data;
    
    public int effect;
    
    public short button;
    
    public short shift;
    
    public float x;
    
    public float y;
    
    public short state;
    
    public _DSyntaxEditEvents_OLEDragOverEvent(object data, int effect, short button, short shift, float x, float y, short state)
    {
        this.data = data;
        this.effect = effect;
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
        this.state = state;
    }
}

public delegate void _DSyntaxEditEvents_OLEDragOverEventHandler(object sender, _DSyntaxEditEvents_OLEDragOverEvent e);
}
