// Opens a text file in an AxSyntaxEdit with the stand-in control attached, finds a word,
// replaces all of one word by another and saves the result.
using System;
using AxXtremeSyntaxEdit;
using XtremeSyntaxEdit;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 5)
        {
            Console.Error.WriteLine("usage: Example.exe INPUT FIND-WORD OLD-WORD NEW-WORD OUTPUT");
            return 2;
        }
        var editor = new AxSyntaxEdit();
        editor.TextChangedEvent += (s, e) => Console.WriteLine($"TextChanged: rows {e.nRowFrom}-{e.nRowTo}, action {e.nActions}");
        editor.CurPosChanged += (s, e) => Console.WriteLine($"CurPosChanged: row {e.nNewRow}, column {e.nNewCol}");
        var sink = new AxSyntaxEditEventMulticaster(editor);
        // Attach puts the control in the host and advises the sink, so it has to come before the
        // editor calls below. The sink raises each event on the editor it was built with, which is
        // how the two handlers above fire.
        OcxHost.Attach(editor, new SyntaxEdit(), sink);

        editor.OpenFile(args[0]);
        Console.WriteLine($"{editor.RowsCount} rows");
        // On a match the caret ends just after it, so the start column is CurrCol minus the word's
        // length. For example, "foo" starting at column 5 leaves the caret at 8, and 8 - 3 prints
        // as 5.
        if (editor.Find(args[1], true, true, true, false, 1, 1))
            Console.WriteLine($"found '{args[1]}' at row {editor.CurrRow}, column {editor.CurrCol - args[1].Length}");
        else
            Console.WriteLine($"'{args[1]}' not found");
        Console.WriteLine($"replaced {editor.ReplaceAll(args[2], args[3], true, true)} of '{args[2]}' by '{args[3]}'");
        editor.SaveFileAs(args[4]);
        Console.WriteLine($"saved {args[4]}");

        OcxHost.Detach(editor, sink);
        editor.Dispose();
        return 0;
    }
}
