// Stand-in for the syntax-editing ActiveX control itself, which can't be had here. It does the
// text work for real; drawing, printing, the dialogs' windows and the about box belong to the
// renderer and the printer, and are plain stand-ins that change nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace XtremeSyntaxEdit
{
    public class SyntaxEdit : _DSyntaxEdit
    {
        // The nActions codes of TextChanged: rows changed in place, rows added or removed, undo or redo.
        public const int ActionEdit = 1, ActionRows = 2, ActionUndoRedo = 3;

        // A fixed character cell, in pixels, for RowColCodeFromPoint.
        public const int CellWidth = 8, CellHeight = 16;

        // Kept for the renderer, which draws them; nothing else reads them.
        public readonly HashSet<int> BreakPoints = new HashSet<int>();
        public readonly Dictionary<int, uint> RowColors = new Dictionary<int, uint>();
        public readonly Dictionary<int, uint> RowBkColors = new Dictionary<int, uint>();

        private List<string> rows = new List<string> { "" };
        // Rows and columns count from 1. The selection runs between the anchor and the caret.
        private int row = 1, col = 1, anchorRow = 1, anchorCol = 1;
        private readonly Stack<Tuple<string, int, int>> undo = new Stack<Tuple<string, int, int>>();
        private readonly Stack<Tuple<string, int, int>> redo = new Stack<Tuple<string, int, int>>();
        private readonly SortedSet<int> bookmarks = new SortedSet<int>();
        private readonly List<_DSyntaxEditEvents> sinks = new List<_DSyntaxEditEvents>();
        private string clipboard;
        private string fileName;
        private Encoding encoding = Encoding.UTF8;
        private bool findReplaceDialog;

        // The connection point: sinks handed to it get TextChanged and CurPosChanged. The control
        // has no window, so it never fires the mouse, key, double-click or drag events.
        public void Advise(_DSyntaxEditEvents sink) { sinks.Add(sink); }

        public void Unadvise(_DSyntaxEditEvents sink) { sinks.Remove(sink); }

        public int hWnd { get; set; }
        public bool Enabled { get; set; } = true;
        public stdole.StdFont Font { get; set; }
        public XTPSyntaxEditBorderStyle BorderStyle { get; set; }
        public string ConfigFile { get; set; }
        public int TopRow { get; set; } = 1;
        public bool EnableSyntaxColorization { get; set; }
        public bool ShowLineNumbers { get; set; }
        public bool ShowSelectionMargin { get; set; }
        public bool ShowScrollBarVert { get; set; }
        public bool ShowScrollBarHorz { get; set; }
        public bool EnableVirtualSpace { get; set; }
        public bool EnableAutoIndent { get; set; }
        public bool ShowWhiteSpace { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCollapsibleNodes { get; set; }
        public int AutoCompleteWndWidth { get; set; }
        public bool EnableEditAccelerators { get; set; }
        public bool HideCaret { get; set; }
        public bool OverwriteMode { get; set; }
        public bool FileMonitorMode { get; set; }
        public bool TabWithSpace { get; set; }
        public int TabSize { get; set; } = 4;
        public bool ViewOnly { get; set; }
        public bool AllowExpandCollapseInViewOnly { get; set; }
        public string CustomTitle { get; set; }
        public bool ActivateOnFocus { get; set; }
        public OLEDropConstants OLEDropMode { get; set; }
        public string SyntaxScheme { get; set; }
        public string ColorScheme { get; set; }
        public string LineNumbersFormat { get; set; }
        public SyntaxEditDataManager DataManager { get; } = new Part();
        public SyntaxEditGlobalSettings GlobalSettings { get; } = new Part();
        public SyntaxEditPrintOptions PrintOptions { get; } = new Part();
        public XtremePrintPreviewOptions PrintPreviewOptions { get; } = new Part();
        public SyntaxEditPaintManager PaintManager { get; } = new Part();

        public string Text
        {
            get { return string.Join("\r\n", rows); }
            set
            {
                string[] parts = Split(value);
                Change(1, parts.Length, () => { rows = parts.ToList(); MoveCaret(1, 1); });
            }
        }

        public int RowsCount { get { return rows.Count; } }
        public int TextLength { get { return Text.Length; } }
        public int CurrRow { get { return row; } }
        public int CurrCol { get { return col; } }

        // The caret's column on screen, with each tab reaching the next multiple of TabSize.
        public int CurrRowPos
        {
            get { return rows[row - 1].Take(col - 1).Aggregate(1, (pos, c) => c == '\t' ? (pos - 1) / TabSize * TabSize + TabSize + 1 : pos + 1); }
        }

        public SyntaxEditTextPosition CurrPos { get { return new TextPosition { Row = row, Col = col }; } }

        public SyntaxEditTextSelection Selection
        {
            get
            {
                bool anchorFirst = Before(anchorRow, anchorCol, row, col);
                return new TextSelection
                {
                    Start = new TextPosition { Row = anchorFirst ? anchorRow : row, Col = anchorFirst ? anchorCol : col },
                    End = new TextPosition { Row = anchorFirst ? row : anchorRow, Col = anchorFirst ? col : anchorCol },
                };
            }
        }

        public int FindReplaceDialogVisible { get { return findReplaceDialog ? 1 : 0; } }
        public bool CanCut { get { return Editable && HasSelection; } }
        public bool CanCopy { get { return HasSelection; } }
        public bool CanPaste { get { return Editable && clipboard != null; } }
        public bool CanUndo { get { return Editable && undo.Count > 0; } }
        public bool CanRedo { get { return Editable && redo.Count > 0; } }

        public string get_RowText(int nRow) { return rows[nRow - 1]; }

        public int get_RowTextLength(int nRow) { return rows[nRow - 1].Length; }

        public void set_RowText(int nRow, string strText)
        {
            Change(nRow, nRow + Split(strText).Length - 1, () => Replace(nRow, 1, nRow, rows[nRow - 1].Length + 1, strText));
        }

        // The new row goes before nRow; RowsCount + 1 appends it.
        public void InsertRow(int nRow, string strText)
        {
            Change(nRow, nRow + Split(strText).Length - 1, () => { rows.InsertRange(nRow - 1, Split(strText)); MoveCaret(nRow, 1); });
        }

        public void RemoveRow(int nRow)
        {
            Change(nRow, nRow, () =>
            {
                rows.RemoveAt(nRow - 1);
                if (rows.Count == 0)
                    rows.Add("");
                MoveCaret(Math.Min(nRow, rows.Count), 1);
            });
        }

        public void SelectAll()
        {
            anchorRow = anchorCol = 1;
            MoveCaret(rows.Count, rows[rows.Count - 1].Length + 1, true);
        }

        public bool Find(string szText, bool bMatchWholeWord, bool bMatchCase, bool bSearchDown, bool bRedraw, int nStartRow, int nStartCol)
        {
            for (int r = nStartRow; r >= 1 && r <= rows.Count; r += bSearchDown ? 1 : -1)
            {
                var found = Matches(rows[r - 1], szText, bMatchWholeWord, bMatchCase)
                    .Where(i => r != nStartRow || (bSearchDown ? i >= nStartCol - 1 : i + szText.Length <= nStartCol - 1));
                if (!found.Any())
                    continue;
                int start = (bSearchDown ? found.First() : found.Last()) + 1, end = start + szText.Length;
                anchorRow = r;
                anchorCol = bSearchDown ? start : end;
                MoveCaret(r, bSearchDown ? end : start, true);
                return true;
            }
            return false;
        }

        public bool ReplaceSel(string szNewText)
        {
            var sel = (TextSelection)Selection;
            return Change(sel.Start.Row, sel.Start.Row + Split(szNewText).Length - 1,
                () => Replace(sel.Start.Row, sel.Start.Col, sel.End.Row, sel.End.Col, szNewText));
        }

        public int ReplaceAll(string szFindText, string szReplaceText, bool bMatchWholeWord, bool bMatchCase)
        {
            int count = 0;
            var replaced = rows.Select(s =>
            {
                var at = Matches(s, szFindText, bMatchWholeWord, bMatchCase).ToList();
                count += at.Count;
                for (int k = at.Count - 1; k >= 0; k--)
                    s = s.Remove(at[k], szFindText.Length).Insert(at[k], szReplaceText);
                return s;
            }).ToList();
            if (count == 0)
                return 0;
            string[] parts = Split(string.Join("\r\n", replaced));
            return Change(1, parts.Length, () => { rows = parts.ToList(); MoveCaret(row, col); }) ? count : 0;
        }

        public void Cut()
        {
            if (CanCut)
            {
                Copy();
                ReplaceSel("");
            }
        }

        // The buffer is the control's own: the system clipboard is the host's.
        public void Copy()
        {
            if (CanCopy)
                clipboard = SelectedText;
        }

        public void Paste()
        {
            if (clipboard != null)
                ReplaceSel(clipboard);
        }

        public void Undo() { Restore(undo, redo); }

        public void Redo() { Restore(redo, undo); }

        public void ClearUndoBuffer()
        {
            undo.Clear();
            redo.Clear();
        }

        // One level is a tab, or TabSize spaces with TabWithSpace, on each row the selection touches.
        public void IndentSelection()
        {
            string level = TabWithSpace ? new string(' ', TabSize) : "\t";
            Reindent(s => level + s);
        }

        public void UnindentSelection()
        {
            Reindent(s => s.StartsWith("\t") ? s.Substring(1) : s.Substring(s.TakeWhile(c => c == ' ').Take(TabSize).Count()));
        }

        public void SetCodePage(int codePage) { encoding = Encoding.GetEncoding(codePage); }

        public void OpenFile(string fileName)
        {
            string text = File.ReadAllText(fileName, encoding);
            if (Editable)
            {
                Text = text;
                ClearUndoBuffer();
                this.fileName = fileName;
            }
        }

        public void SaveFile() { SaveFileAs(fileName); }

        public void SaveFileAs(string fileName)
        {
            File.WriteAllBytes(fileName, encoding.GetBytes(Text));
            this.fileName = fileName;
        }

        public void SyntaxSet(string syntaxSet) { SyntaxScheme = syntaxSet; }

        // The two flags only tell the renderer what to reload.
        public void SetSyntaxAndColorScheme(string syntaxScheme, string colorScheme, bool bScheme, bool bColors)
        {
            SyntaxScheme = syntaxScheme;
            ColorScheme = colorScheme;
        }

        public void AddRemoveBookmark(int nRow) { Toggle(bookmarks, nRow); }

        public void AddRemoveBreakPoint(int nRow) { Toggle(BreakPoints, nRow); }

        public void NextBookmark()
        {
            if (bookmarks.Count > 0)
                MoveCaret(bookmarks.Where(b => b > row).DefaultIfEmpty(bookmarks.Min).First(), 1);
        }

        public void PrevBookmark()
        {
            if (bookmarks.Count > 0)
                MoveCaret(bookmarks.Where(b => b < row).DefaultIfEmpty(bookmarks.Max).Last(), 1);
        }

        public bool RowColCodeFromPoint(int x, int y, ref int row, ref int col)
        {
            int r = TopRow + y / CellHeight;
            if (x < 0 || y < 0 || r > rows.Count)
                return false;
            row = r;
            col = 1 + x / CellWidth;
            return true;
        }

        public void SetRowColor(int nRow, uint clrColor) { RowColors[nRow] = clrColor; }

        public void SetRowBkColor(int nRow, uint clrColor) { RowBkColors[nRow] = clrColor; }

        public void SetScrollBars(int hScrollBar, int vScrollBar)
        {
            ShowScrollBarHorz = hScrollBar != 0;
            ShowScrollBarVert = vScrollBar != 0;
        }

        // The dialog's window is the renderer's; only whether it is shown is kept.
        public void ShowFindReplaceDialog(bool bReplaceDlg) { findReplaceDialog = true; }

        public void HideFindReplaceDialog() { findReplaceDialog = false; }

        // The renderer's and the printer's: plain stand-ins that change nothing.
        public void RefreshColors() { }
        public void RedrawControl() { }
        public void AboutBox() { }
        public void PrintText(int lHDC) { }
        public void PrintText2(bool bShowPrintDialog) { }
        public void PrintPreview(bool showPrintDialog) { }
        public void PrintPreviewExt(bool showPrintDialog, int xLeft, int yTop, int xRight, int yBottom) { }

        public class TextPosition : SyntaxEditTextPosition
        {
            public int Row, Col;
        }

        public class TextSelection : SyntaxEditTextSelection
        {
            public TextPosition Start, End;
        }

        private class Part : SyntaxEditDataManager, SyntaxEditGlobalSettings, SyntaxEditPrintOptions, XtremePrintPreviewOptions, SyntaxEditPaintManager
        {
        }

        private bool Editable { get { return !ReadOnly && !ViewOnly; } }

        private bool HasSelection { get { return anchorRow != row || anchorCol != col; } }

        private string SelectedText
        {
            get
            {
                var sel = (TextSelection)Selection;
                int start = Offset(sel.Start.Row, sel.Start.Col);
                return Text.Substring(start, Offset(sel.End.Row, sel.End.Col) - start);
            }
        }

        private int Offset(int r, int c) { return rows.Take(r - 1).Sum(s => s.Length + 2) + c - 1; }

        private static bool Before(int r1, int c1, int r2, int c2) { return r1 < r2 || (r1 == r2 && c1 <= c2); }

        private static string[] Split(string text) { return text.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None); }

        private static bool IsWordChar(string s, int i) { return i >= 0 && i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_'); }

        // The starts of the matches of text in s, left to right, not overlapping.
        private static IEnumerable<int> Matches(string s, string text, bool wholeWord, bool matchCase)
        {
            var comparison = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int i = 0; text.Length > 0 && (i = s.IndexOf(text, i, comparison)) >= 0; i++)
            {
                if (!wholeWord || (!IsWordChar(s, i - 1) && !IsWordChar(s, i + text.Length)))
                {
                    yield return i;
                    i += text.Length - 1;
                }
            }
        }

        private static void Toggle(ISet<int> set, int nRow)
        {
            if (!set.Remove(nRow))
                set.Add(nRow);
        }

        // Every change of the text comes here: refused when ReadOnly or ViewOnly, kept for Undo,
        // then told to the sinks.
        private bool Change(int rowFrom, int rowTo, Action edit)
        {
            if (!Editable)
                return false;
            undo.Push(Tuple.Create(Text, row, col));
            redo.Clear();
            int count = rows.Count;
            edit();
            Tell(sink => sink.TextChanged(rowFrom, rowTo, count == rows.Count ? ActionEdit : ActionRows));
            return true;
        }

        private void Restore(Stack<Tuple<string, int, int>> from, Stack<Tuple<string, int, int>> to)
        {
            if (!Editable || from.Count == 0)
                return;
            to.Push(Tuple.Create(Text, row, col));
            var state = from.Pop();
            rows = Split(state.Item1).ToList();
            MoveCaret(state.Item2, state.Item3);
            Tell(sink => sink.TextChanged(1, rows.Count, ActionUndoRedo));
        }

        // Puts text in place of the range and the caret after it.
        private void Replace(int r1, int c1, int r2, int c2, string text)
        {
            string[] parts = Split(rows[r1 - 1].Substring(0, c1 - 1) + text + rows[r2 - 1].Substring(c2 - 1));
            string[] inserted = Split(text);
            rows.RemoveRange(r1 - 1, r2 - r1 + 1);
            rows.InsertRange(r1 - 1, parts);
            MoveCaret(r1 + inserted.Length - 1, (inserted.Length == 1 ? c1 : 1) + inserted.Last().Length);
        }

        private void Reindent(Func<string, string> indent)
        {
            int first = Math.Min(anchorRow, row), last = Math.Max(anchorRow, row);
            Change(first, last, () =>
            {
                for (int r = first; r <= last; r++)
                    rows[r - 1] = indent(rows[r - 1]);
                anchorRow = first;
                anchorCol = 1;
                MoveCaret(last, rows[last - 1].Length + 1, true);
            });
        }

        // Moves the caret within the text, drops the selection unless keepAnchor, and tells the
        // sinks when the caret has moved.
        private void MoveCaret(int r, int c, bool keepAnchor = false)
        {
            r = Math.Max(1, Math.Min(r, rows.Count));
            c = Math.Max(1, Math.Min(c, rows[r - 1].Length + 1));
            bool moved = r != row || c != col;
            row = r;
            col = c;
            if (!keepAnchor)
            {
                anchorRow = r;
                anchorCol = c;
            }
            if (moved)
                Tell(sink => sink.CurPosChanged(row, col));
        }

        private void Tell(Action<_DSyntaxEditEvents> call)
        {
            foreach (var sink in sinks.ToList())
                call(sink);
        }
    }
}
