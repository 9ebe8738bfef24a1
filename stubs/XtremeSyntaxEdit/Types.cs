// Stand-in for the control's type library, which can't be had here: the enums and object types
// that AxXtremeSyntaxEdit.AxSyntaxEdit passes on. Nothing calls a member of the object types, so
// they have none; the enums' members are plain ones of this stand-in.
namespace XtremeSyntaxEdit
{
    public enum XTPSyntaxEditBorderStyle { None, Flat, Sunken }

    public enum OLEDropConstants { None, Manual }

    public interface SyntaxEditDataManager { }

    public interface SyntaxEditGlobalSettings { }

    public interface SyntaxEditTextPosition { }

    public interface SyntaxEditTextSelection { }

    public interface SyntaxEditPrintOptions { }

    public interface XtremePrintPreviewOptions { }

    public interface SyntaxEditPaintManager { }
}
