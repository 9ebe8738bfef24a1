// Stand-in for the control's type library, which can't be had here: the control's event
// interface, which AxXtremeSyntaxEdit.AxSyntaxEditEventMulticaster implements.
namespace XtremeSyntaxEdit
{
    public interface _DSyntaxEditEvents
    {
        void DblClick();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyUp(ref short keyCode, short shift);
        void CurPosChanged(int nNewRow, int nNewCol);
        void TextChanged(int nRowFrom, int nRowTo, int nActions);
        void OLEDragOver(object data, ref int effect, short button, short shift, float x, float y, short state);
        void OLEDragDrop(object data, ref int effect, short button, short shift, float x, float y);
    }
}
