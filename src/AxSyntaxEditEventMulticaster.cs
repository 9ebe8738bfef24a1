/*
 * Turns the control's event calls into .NET events on one AxSyntaxEdit. Each method wraps its
 * arguments in the matching event object and hands it to the parent's Raise method, with the
 * parent as the sender. For KeyDown, KeyUp, OLEDragOver and OLEDragDrop, the ref argument is set
 * from the event object only after the Raise call returns, so a handler's change reaches the
 * control. The same instance is the sink given to OcxHost.Attach and later to Detach.
 */
namespace AxXtremeSyntaxEdit
{

/// <summary>
/// This receives the control's events and raises them on the AxSyntaxEdit it is built with, as
/// the sender. Values the control passes by reference are written back from the event object.
/// </summary>
public class AxSyntaxEditEventMulticaster : XtremeSyntaxEdit._DSyntaxEditEvents
{
    
    /// <summary>
    /// Set once by the constructor; it is both the raiser and the sender of every event.
    /// </summary>
    private AxSyntaxEdit parent;
    
    public AxSyntaxEditEventMulticaster(AxSyntaxEdit parent)
    {
        this.parent = parent;
    }
    
    public virtual void DblClick()
    {
        this.parent.RaiseOnDblClick(this.parent, System.EventArgs.Empty);
    }
    
    public virtual void MouseDown(short button, short shift, int x, int y)
    {
        this.parent.RaiseOnMouseDownEvent(this.parent, new _DSyntaxEditEvents_MouseDownEvent(button, shift, x, y));
    }
    
    public virtual void MouseMove(short button, short shift, int x, int y)
    {
        this.parent.RaiseOnMouseMoveEvent(this.parent, new _DSyntaxEditEvents_MouseMoveEvent(button, shift, x, y));
    }
    
    public virtual void MouseUp(short button, short shift, int x, int y)
    {
        this.parent.RaiseOnMouseUpEvent(this.parent, new _DSyntaxEditEvents_MouseUpEvent(button, shift, x, y));
    }
    
    public virtual void KeyDown(ref short keyCode, short shift)
    {
        _DSyntaxEditEvents_KeyDownEvent e = new _DSyntaxEditEvents_KeyDownEvent(keyCode, shift);
        this.parent.RaiseOnKeyDownEvent(this.parent, e);
        // This must come after the raise. The value copied is whatever e.keyCode holds once
        // RaiseOnKeyDownEvent returns, so a handler that sets it to 0 hands 0 back to the control.
        keyCode = e.keyCode;
    }
    
    public virtual void KeyUp(ref short keyCode, short shift)
    {
        _DSyntaxEditEvents_KeyUpEvent e = new _DSyntaxEditEvents_KeyUpEvent(keyCode, shift);
        this.parent.RaiseOnKeyUpEvent(this.parent, e);
        keyCode = e.keyCode;
    }
    
    public virtual void CurPosChanged(int nNewRow, int nNewCol)
    {
        this.parent.RaiseOnCurPosChanged(this.parent, new _DSyntaxEditEvents_CurPosChangedEvent(nNewRow, nNewCol));
    }
    
    public virtual void TextChanged(int nRowFrom, int nRowTo, int nActions)
    {
        this.parent.RaiseOnTextChangedEvent(this.parent, new _DSyntaxEditEvents_TextChangedEvent(nRowFrom, nRowTo, nActions));
    }
    
    public virtual void OLEDragOver(object data, ref int effect, short button, short shift, float x, float y, short state)
    {
        _DSyntaxEditEvents_OLEDragOverEvent e = new _DSyntaxEditEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
        this.parent.RaiseOnOLEDragOver(this.parent, e);
        // Only effect is returned. Changes a handler makes to data, button, shift, x, y or state
        // stay on the event object.
        effect = e.effect;
    }
    
    public virtual void OLEDragDrop(object data, ref int effect, short button, short shift, float x, float y)
    {
        _DSyntaxEditEvents_OLEDragDropEvent e = new _DSyntaxEditEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
        this.parent.RaiseOnOLEDragDrop(this.parent, e);
        effect = e.effect;
    }
}
}
