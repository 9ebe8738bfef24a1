/*
 * Drives the AxSyntaxEdit wrapper against an attached SyntaxEdit control. Each test builds an
 * Editor, which attaches the control through OcxHost with an event multicaster, loads the starting
 * text and records the wrapper's TextChanged and CurPosChanged events as strings. Tests then call
 * wrapper members and check the state through the wrapper's own getters, the Rows and Caret
 * summaries, or collections the control exposes. Rows and columns are 1-based throughout, and
 * Dispose detaches the control before disposing the wrapper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using AxXtremeSyntaxEdit;
using XtremeSyntaxEdit;
using Xunit;

// The wrapper with the stand-in control attached as the example attaches it. Rows reads the text
// through get_RowText, since the Text getter can't reach an attached control under Mono.
sealed class Editor : IDisposable
{
    public readonly AxSyntaxEdit Ax = new AxSyntaxEdit();
    public readonly SyntaxEdit Control = new SyntaxEdit();
    /// <summary>
    /// Entries read "text from-to actions" or "pos row,col", in the order the events fire; nothing
    /// is recorded before construction finishes.
    /// </summary>
    public readonly List<string> Events = new List<string>();
    /// <summary>
    /// Kept so that Dispose hands Detach the same multicaster that Attach received.
    /// </summary>
    private readonly AxSyntaxEditEventMulticaster sink;

    public Editor(string text)
    {
        // The multicaster wraps Ax, so calls the control makes on its event interface raise the
        // wrapper's .NET events.
        sink = new AxSyntaxEditEventMulticaster(Ax);
        OcxHost.Attach(Ax, Control, sink);
        // The text is loaded and the undo buffer cleared before the handlers subscribe, so the
        // starting state can't be undone and records no events; later tests assert both CanUndo
        // false and an empty Events list.
        Ax.Text = text;
        Ax.ClearUndoBuffer();
        Ax.TextChangedEvent += (s, e) => Events.Add($"text {e.nRowFrom}-{e.nRowTo} {e.nActions}");
        Ax.CurPosChanged += (s, e) => Events.Add($"pos {e.nNewRow},{e.nNewCol}");
    }

    /// <summary>
    /// Joins the 1-based rows with "|", so "a|b" means two rows; an empty editor still yields one
    /// empty row.
    /// </summary>
    public string Rows => string.Join("|", Enumerable.Range(1, Ax.RowsCount).Select(Ax.get_RowText));

    public string Caret => $"{Ax.CurrRow},{Ax.CurrCol}";

    public void Dispose()
    {
        // The control is detached before the wrapper is disposed.
        OcxHost.Detach(Ax, sink);
        Ax.Dispose();
    }
}

public class EditorTests
{
    [Fact]
    public void TextAndRows()
    {
        using (var ed = new Editor(""))
        {
            var ax = ed.Ax;
            // Empty text still counts as one row.
            Assert.Equal(1, ax.RowsCount);
            Assert.Equal(0, ax.TextLength);
            // Breaks of \n, \r\n and a lone \r each split rows. TextLength then counts every break
            // as two characters: 5+4+5+5 letters plus 3*2 gives 25.
            ax.Text = "alpha\nbeta\r\ngamma\rdelta";
            Assert.Equal("alpha|beta|gamma|delta", ed.Rows);
            Assert.Equal(25, ax.TextLength);
            Assert.Equal(5, ax.get_RowTextLength(3));

            ax.set_RowText(2, "b\tx");
            // InsertRow puts "zero" before row 1, which shifts "delta" to row 5, and RemoveRow
            // then drops it.
            ax.InsertRow(1, "zero");
            ax.RemoveRow(5);
            Assert.Equal("zero|alpha|b\tx|gamma", ed.Rows);

            // Searching forward from 1,1 finds the x in row 3 at column 3, after b and the tab. It
            // selects 3,3 to 3,4 and leaves the caret just past the match.
            Assert.True(ax.Find("x", false, false, true, false, 1, 1));
            Assert.Equal("3,4", ed.Caret);
            // CurrRowPos counts display columns, not characters: the tab widens to the next tab
            // stop, so the caret at character column 4 sits at position 6.
            Assert.Equal(6, ax.CurrRowPos);
            var pos = (SyntaxEdit.TextPosition)ax.CurrPos;
            var sel = (SyntaxEdit.TextSelection)ax.Selection;
            Assert.Equal("3,4 3,3-3,4", $"{pos.Row},{pos.Col} {sel.Start.Row},{sel.Start.Col}-{sel.End.Row},{sel.End.Col}");

            ax.TopRow = 2;
            int row = 0, col = 0;
            // With row 2 at the top, a point 20 pixels down maps to row 3.
            Assert.True(ax.RowColCodeFromPoint(17, 20, ref row, ref col));
            Assert.Equal("3,3", $"{row},{col}");
            // Three cell heights below top row 2 is row 5, past the last of four rows, so the
            // lookup fails.
            Assert.False(ax.RowColCodeFromPoint(0, 3 * SyntaxEdit.CellHeight, ref row, ref col));
        }
    }

    [Fact]
    public void FindAndReplace()
    {
        using (var ed = new Editor("one two one\ntwo one"))
        {
            var ax = ed.Ax;
            // A whole-word, case-sensitive forward search from column 2 skips the first "one",
            // selects columns 9-11 and leaves the caret at 12.
            Assert.True(ax.Find("one", true, true, true, false, 1, 2));
            Assert.Equal("1,12", ed.Caret);
            // ReplaceSel changes only the selection. ReplaceAll then replaces the two remaining
            // whole-word matches, one per row, and returns that count.
            Assert.True(ax.ReplaceSel("1"));
            Assert.Equal(2, ax.ReplaceAll("one", "uno", true, true));
            Assert.Equal("uno two 1|two uno", ed.Rows);

            ax.ShowFindReplaceDialog(true);
            // Visibility is reported as an int, 1 or 0.
            Assert.Equal(1, ax.FindReplaceDialogVisible);
            ax.HideFindReplaceDialog();
            Assert.Equal(0, ax.FindReplaceDialogVisible);
        }
    }

    [Fact]
    public void FindHonoursCaseWholeWordAndDirectionAndChangesNothingWhenNotFound()
    {
        using (var ed = new Editor("Cat concat cat\ncat"))
        {
            var ax = ed.Ax;
            // As these cases show, the second argument asks for whole words, the third for
            // matching case and the fourth for searching forward; the last two give the start row
            // and column.
            Assert.False(ax.Find("dog", false, false, true, false, 1, 1));
            Assert.False(ax.Find("CAT", false, true, true, false, 1, 1));
            Assert.Equal(0, ax.ReplaceAll("dog", "x", false, false));
            // Failed searches and a ReplaceAll that finds nothing leave the caret, selection, undo
            // history and events untouched.
            Assert.Equal("1,1", ed.Caret);
            Assert.False(ax.CanCopy || ax.CanUndo);
            Assert.Empty(ed.Events);

            // Without whole-word, the first case-sensitive match from column 2 lies inside
            // "concat" at columns 8-10, so the caret lands at 11.
            Assert.True(ax.Find("cat", false, true, true, false, 1, 2));
            Assert.Equal("1,11", ed.Caret);
            // Whole-word matching skips "concat" and takes columns 12-14.
            Assert.True(ax.Find("cat", true, true, true, false, 1, 2));
            Assert.Equal("1,15", ed.Caret);
            // A case-insensitive backward search from 2,1 finds the row-1 "cat" at 12-14 and puts
            // the caret at the start of the match.
            Assert.True(ax.Find("CAT", true, false, false, false, 2, 1));
            Assert.Equal("1,12", ed.Caret);
            // From 1,14 the match at 12-14 no longer counts, so the search goes back past "concat"
            // to "Cat" at column 1; the selection still ends after it, at column 4.
            Assert.True(ax.Find("CAT", true, false, false, false, 1, 14));
            Assert.Equal("1,1", ed.Caret);
            var sel = (SyntaxEdit.TextSelection)ax.Selection;
            Assert.Equal(4, sel.End.Col);
        }
    }

    [Fact]
    public void ClipboardAndUndo()
    {
        using (var ed = new Editor("hello world"))
        {
            var ax = ed.Ax;
            // The editor starts with an empty clipboard, and the cleared buffer means there is no
            // undo history.
            Assert.False(ax.CanCut || ax.CanCopy || ax.CanPaste || ax.CanUndo);
            ax.Find("world", false, false, true, false, 1, 1);
            Assert.True(ax.CanCut && ax.CanCopy);
            // Cut removes the selected "world" and keeps it for Paste.
            ax.Cut();
            Assert.Equal("hello ", ed.Rows);
            Assert.True(ax.CanPaste);
            ax.Paste();
            ax.Paste();
            Assert.Equal("hello worldworld", ed.Rows);
            // Pasting the copied whole text over itself changes nothing visible but still adds an
            // undo step, so two Undo calls are needed below.
            ax.SelectAll();
            ax.Copy();
            ax.Paste();
            Assert.Equal("hello worldworld", ed.Rows);

            // The first Undo reverts the select-all paste and the second removes the second
            // "world".
            ax.Undo();
            ax.Undo();
            Assert.Equal("hello world", ed.Rows);
            ax.Redo();
            Assert.Equal("hello worldworld", ed.Rows);
            ax.Undo();
            Assert.Equal("hello world", ed.Rows);
            Assert.True(ax.CanUndo && ax.CanRedo);
            // A new edit drops the redo history.
            ax.InsertRow(1, "new");
            Assert.False(ax.CanRedo);
            ax.ClearUndoBuffer();
            Assert.False(ax.CanUndo);
        }
    }

    [Fact]
    public void ReadOnlyAndViewOnlyRefuseEveryChange()
    {
        // The temp file gives OpenFile real content to refuse.
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "from file");
        using (var ed = new Editor("abc"))
        {
            var ax = ed.Ax;
            // Copy and a same-text Paste give the editor clipboard content and an undo step, and
            // SelectAll leaves a selection. The Can* checks below therefore show each mode masking
            // these, not an editor with nothing to offer.
            ax.Find("b", false, false, true, false, 1, 1);
            ax.Copy();
            ax.Paste();
            ax.SelectAll();
            // Events from the setup are dropped, so the final check covers only the refused
            // changes.
            ed.Events.Clear();
            var changes = new Action[] {
                () => ax.Text = "x", () => ax.set_RowText(1, "x"), () => ax.InsertRow(1, "x"), () => ax.RemoveRow(1),
                () => ax.ReplaceSel("x"), () => ax.ReplaceAll("b", "x", false, false), () => ax.Cut(), () => ax.Paste(),
                () => ax.IndentSelection(), () => ax.UnindentSelection(), () => ax.Undo(), () => ax.OpenFile(file) };
            // The same changes run under ReadOnly and then under ViewOnly, and each mode is
            // switched off before the next starts.
            foreach (var mode in new Action<bool>[] { on => ax.ReadOnly = on, on => ax.ViewOnly = on })
            {
                mode(true);
                foreach (var change in changes)
                    change();
                Assert.Equal("abc", ed.Rows);
                Assert.False(ax.ReplaceSel("x"));
                Assert.False(ax.CanCut || ax.CanPaste || ax.CanUndo);
                // Copying changes nothing, so a selection stays copyable in both modes.
                Assert.True(ax.CanCopy);
                mode(false);
            }
            Assert.Empty(ed.Events);
        }
        File.Delete(file);
    }

    [Fact]
    public void Indentation()
    {
        using (var ed = new Editor("a\nb\nc"))
        {
            var ax = ed.Ax;
            ax.SelectAll();
            // With default settings each selected row gains one tab, and UnindentSelection removes
            // it.
            ax.IndentSelection();
            Assert.Equal("\ta|\tb|\tc", ed.Rows);
            ax.UnindentSelection();
            Assert.Equal("a|b|c", ed.Rows);

            // With TabWithSpace on and TabSize 2, two indents give row 2 four spaces, and row 3 is
            // then set to three. Unindenting removes at most TabSize spaces per row: four become
            // two, three become one, and "a" has none to lose.
            ax.TabWithSpace = true;
            ax.TabSize = 2;
            ax.Find("b", false, false, true, false, 1, 1);
            ax.IndentSelection();
            ax.IndentSelection();
            ax.set_RowText(3, "   c");
            ax.SelectAll();
            ax.UnindentSelection();
            Assert.Equal("a|  b| c", ed.Rows);
        }
    }

    [Fact]
    public void FilesInTheCodePageSet()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        string first = Path.Combine(dir, "first.txt"), second = Path.Combine(dir, "second.txt");
        var cp1251 = Encoding.GetEncoding(1251);
        // The file is written in code page 1251 with a bare \n break.
        File.WriteAllBytes(first, cp1251.GetBytes("привет\nмир"));
        using (var ed = new Editor(""))
        {
            var ax = ed.Ax;
            // The code page is set before OpenFile so that the file's bytes are decoded with it.
            ax.SetCodePage(1251);
            ax.OpenFile(first);
            Assert.Equal("привет|мир", ed.Rows);
            ax.set_RowText(2, "всем");
            // SaveFile writes back to the opened file, joining rows with \r\n in the same code
            // page.
            ax.SaveFile();
            Assert.Equal(cp1251.GetBytes("привет\r\nвсем"), File.ReadAllBytes(first));
            // SaveFileAs makes the new path the current file, so the later SaveFile writes only to
            // second, and first keeps its earlier content; a single row is saved with no trailing
            // break.
            ax.SaveFileAs(second);
            ax.RemoveRow(1);
            ax.SaveFile();
            Assert.Equal(cp1251.GetBytes("всем"), File.ReadAllBytes(second));
            Assert.Equal(cp1251.GetBytes("привет\r\nвсем"), File.ReadAllBytes(first));
        }
        Directory.Delete(dir, true);
    }

    [Fact]
    public void Schemes()
    {
        using (var ed = new Editor(""))
        {
            var ax = ed.Ax;
            ax.SyntaxScheme = "cpp";
            ax.ColorScheme = "dark";
            Assert.Equal("cpp dark", $"{ax.SyntaxScheme} {ax.ColorScheme}");
            ax.SyntaxSet("vb");
            Assert.Equal("vb", ax.SyntaxScheme);
            ax.SetSyntaxAndColorScheme("js", "light", true, true);
            Assert.Equal("js light", $"{ax.SyntaxScheme} {ax.ColorScheme}");
            // The single-argument form replaces the color scheme too and leaves it empty, as the
            // trailing space in the expected text shows.
            ax.SetSyntaxAndColorScheme("sql");
            Assert.Equal("sql ", $"{ax.SyntaxScheme} {ax.ColorScheme}");
        }
    }

    [Fact]
    public void BookmarksWrapAndBreakPointsToggle()
    {
        using (var ed = new Editor("1\n2\n3\n4\n5"))
        {
            var ax = ed.Ax;
            // AddRemoveBookmark toggles: row 5 is added and then removed, which leaves bookmarks
            // on rows 2 and 4.
            foreach (int row in new[] { 2, 4, 5, 5 })
                ax.AddRemoveBookmark(row);
            var rows = new List<int>();
            // Starting from row 1, moves wrap at both ends: next goes 2, 4 and back to 2; previous
            // from 2 wraps to 4, then goes to 2.
            foreach (var move in new Action[] { ax.NextBookmark, ax.NextBookmark, ax.NextBookmark, ax.PrevBookmark, ax.PrevBookmark })
            {
                move();
                rows.Add(ax.CurrRow);
            }
            Assert.Equal(new[] { 2, 4, 2, 4, 2 }, rows);

            // Toggling row 1 twice cancels out, so only row 3 stays.
            foreach (int row in new[] { 3, 1, 1 })
                ax.AddRemoveBreakPoint(row);
            Assert.Equal(new[] { 3 }, ed.Control.BreakPoints);
        }
    }

    [Fact]
    public void SettingsPrintingAndAboutBoxReachTheControl()
    {
        using (var ed = new Editor("text"))
        {
            var ax = ed.Ax;
            // Each flag is set and read back by reflection, so every name must match a public bool
            // property of AxSyntaxEdit; a mistyped name makes GetProperty return null and the test
            // throw.
            foreach (var name in new[] { "EnableSyntaxColorization", "ShowLineNumbers", "ShowSelectionMargin", "EnableVirtualSpace",
                "EnableAutoIndent", "ShowWhiteSpace", "ShowCollapsibleNodes", "EnableEditAccelerators", "HideCaret",
                "OverwriteMode", "FileMonitorMode", "AllowExpandCollapseInViewOnly", "ActivateOnFocus" })
            {
                var property = typeof(AxSyntaxEdit).GetProperty(name);
                property.SetValue(ax, true);
                Assert.True((bool)property.GetValue(ax), name);
            }
            ax.BorderStyle = XTPSyntaxEditBorderStyle.Sunken;
            ax.OLEDropMode = OLEDropConstants.Manual;
            ax.AutoCompleteWndWidth = 200;
            ax.hWnd = 42;
            ax.ConfigFile = "edit.ini";
            ax.CustomTitle = "title";
            ax.LineNumbersFormat = "%d";
            Assert.Equal("Sunken Manual 200 42 edit.ini title %d",
                $"{ax.BorderStyle} {ax.OLEDropMode} {ax.AutoCompleteWndWidth} {ax.hWnd} {ax.ConfigFile} {ax.CustomTitle} {ax.LineNumbersFormat}");
            // These getters hand back the control's own objects, as the reference checks show.
            Assert.Same(ed.Control.DataManager, ax.DataManager);
            Assert.Same(ed.Control.GlobalSettings, ax.GlobalSettings);
            Assert.Same(ed.Control.PaintManager, ax.PaintManager);
            Assert.Same(ed.Control.PrintOptions, ax.PrintOptions);
            Assert.Same(ed.Control.PrintPreviewOptions, ax.PrintPreviewOptions);

            // The first argument drives the horizontal bar and the second the vertical one: 1
            // shows a bar, 0 hides it.
            ax.SetScrollBars(1, 0);
            Assert.True(ax.ShowScrollBarHorz);
            Assert.False(ax.ShowScrollBarVert);
            // Row colors are kept on the control per row, here for row 1.
            ax.SetRowColor(1, 0xFF);
            ax.SetRowBkColor(1, 0xEE);
            Assert.Equal(0xFFu, ed.Control.RowColors[1]);
            Assert.Equal(0xEEu, ed.Control.RowBkColors[1]);

            // The print, refresh and about calls are checked only for reaching the control without
            // throwing and without changing the text.
            ax.PrintText(0);
            ax.PrintText2(false);
            ax.PrintPreview(false);
            ax.PrintPreviewExt(false, 0, 0, 100, 100);
            ax.RefreshColors();
            ax.RedrawControl();
            ax.ShowAboutBox();
            Assert.Equal("text", ed.Rows);
        }
    }

    [Fact]
    public void ControlEventsReachTheWrapper()
    {
        using (var ed = new Editor(""))
        {
            var ax = ed.Ax;
            ax.Text = "a\nb";
            ax.Find("b", false, false, true, false, 1, 1);
            ax.ReplaceSel("c\nd");
            ax.RemoveRow(1);
            ax.Undo();
            // Setting the text reports rows 1-2. Find only moves the caret, to 2,2. ReplaceSel
            // moves it to 3,2 and reports rows 2-3. RemoveRow(1) moves it to 1,1 and reports row
            // 1. Undo puts it back at 3,2 and reports rows 1-3. Each caret event comes before its
            // text event.
            Assert.Equal(new[] { "text 1-2 2", "pos 2,2", "pos 3,2", "text 2-3 2", "pos 1,1", "text 1-1 2", "pos 3,2", "text 1-3 3" }, ed.Events);
        }
    }
}
