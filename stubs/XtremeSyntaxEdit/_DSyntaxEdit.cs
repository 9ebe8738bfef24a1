// Stand-in for the control's type library, which can't be had here: the control's dispatch
// interface with exactly the members that AxXtremeSyntaxEdit.AxSyntaxEdit calls.
namespace XtremeSyntaxEdit
{
    public interface _DSyntaxEdit
    {
        int hWnd { get; set; }
        bool Enabled { get; set; }
        stdole.StdFont Font { get; set; }
        string Text { get; set; }
        XTPSyntaxEditBorderStyle BorderStyle { get; set; }
        string ConfigFile { get; set; }
        int TopRow { get; set; }
        bool EnableSyntaxColorization { get; set; }
        bool ShowLineNumbers { get; set; }
        bool ShowSelectionMargin { get; set; }
        bool ShowScrollBarVert { get; set; }
        bool ShowScrollBarHorz { get; set; }
        bool EnableVirtualSpace { get; set; }
        bool EnableAutoIndent { get; set; }
        bool ShowWhiteSpace { get; set; }
        bool ReadOnly { get; set; }
        bool ShowCollapsibleNodes { get; set; }
        int AutoCompleteWndWidth { get; set; }
        bool EnableEditAccelerators { get; set; }
        bool HideCaret { get; set; }
        bool OverwriteMode { get; set; }
        bool FileMonitorMode { get; set; }
        bool TabWithSpace { get; set; }
        int TabSize { get; set; }
        bool ViewOnly { get; set; }
        bool AllowExpandCollapseInViewOnly { get; set; }
        string CustomTitle { get; set; }
        bool ActivateOnFocus { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        SyntaxEditDataManager DataManager { get; }
        SyntaxEditGlobalSettings GlobalSettings { get; }
        int CurrRow { get; }
        int CurrCol { get; }
        int CurrRowPos { get; }
        SyntaxEditTextPosition CurrPos { get; }
        SyntaxEditTextSelection Selection { get; }
        int FindReplaceDialogVisible { get; }
        SyntaxEditPrintOptions PrintOptions { get; }
        XtremePrintPreviewOptions PrintPreviewOptions { get; }
        SyntaxEditPaintManager PaintManager { get; }
        bool CanCut { get; }
        bool CanCopy { get; }
        bool CanPaste { get; }
        bool CanUndo { get; }
        bool CanRedo { get; }
        int RowsCount { get; }
        int TextLength { get; }
        string SyntaxScheme { get; set; }
        string ColorScheme { get; set; }
        string LineNumbersFormat { get; set; }

        void SyntaxSet(string syntaxSet);
        void Cut();
        void Copy();
        void Paste();
        void Undo();
        void Redo();
        // The indexed RowText property, as the methods the wrapper calls.
        int get_RowTextLength(int nRow);
        string get_RowText(int nRow);
        void set_RowText(int nRow, string strText);
        void InsertRow(int nRow, string strText);
        void RemoveRow(int nRow);
        void SelectAll();
        void ClearUndoBuffer();
        void IndentSelection();
        void UnindentSelection();
        void SetCodePage(int codePage);
        void PrintPreviewExt(bool showPrintDialog, int xLeft, int yTop, int xRight, int yBottom);
        bool RowColCodeFromPoint(int x, int y, ref int row, ref int col);
        bool Find(string szText, bool bMatchWholeWord, bool bMatchCase, bool bSearchDown, bool bRedraw, int nStartRow, int nStartCol);
        bool ReplaceSel(string szNewText);
        int ReplaceAll(string szFindText, string szReplaceText, bool bMatchWholeWord, bool bMatchCase);
        void SetScrollBars(int hScrollBar, int vScrollBar);
        void AboutBox();
        void OpenFile(string fileName);
        void SaveFile();
        void SaveFileAs(string fileName);
        void AddRemoveBookmark(int nRow);
        void AddRemoveBreakPoint(int nRow);
        void PrevBookmark();
        void NextBookmark();
        void RefreshColors();
        void RedrawControl();
        // Only the four-argument form: the wrapper's one-argument overload finds it by name.
        void SetSyntaxAndColorScheme(string syntaxScheme, string colorScheme, bool bScheme, bool bColors);
        void SetRowBkColor(int nRow, uint clrColor);
        void SetRowColor(int nRow, uint clrColor);
        void ShowFindReplaceDialog(bool bReplaceDlg);
        void HideFindReplaceDialog();
        void PrintText(int lHDC);
        void PrintText2(bool bShowPrintDialog);
        void PrintPreview(bool showPrintDialog);
    }
}
