/*
 * Checks the AxSyntaxEdit wrapper with no control attached. Members that need the control throw
 * AxHost.InvalidActiveXStateException naming the member, while Text and Enabled keep their values.
 * The second test feeds each _DSyntaxEditEvents method through AxSyntaxEditEventMulticaster and
 * checks that it reaches the matching wrapper event with its arguments, the wrapper as sender, and
 * any ref value a handler changed.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AxXtremeSyntaxEdit;
using XtremeSyntaxEdit;
using Xunit;

public class WrapperTests
{
    [Fact]
    public void WithoutControlGuardedMembersThrowAndBaseValuesStay()
    {
        using (var ax = new AxSyntaxEdit())
        {
            // Getters, setters and method calls all fail the same way, and the exception text
            // carries the member's name.
            var get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.RowsCount);
            Assert.Contains("RowsCount", get.ToString());
            var set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.TabSize = 4);
            Assert.Contains("TabSize", set.ToString());
            var call = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Find("a", false, false, true, false, 1, 1));
            Assert.Contains("Find", call.ToString());

            // Text and Enabled work without a control and keep the values they are given.
            ax.Text = "hello";
            ax.Enabled = false;
            Assert.Equal("hello", ax.Text);
            Assert.False(ax.Enabled);
        }
    }

    [Fact]
    public void MulticasterCarriesEveryEventToTheWrapper()
    {
        using (var ax = new AxSyntaxEdit())
        {
            var seen = new List<string>();
            ax.DblClick += (s, e) => seen.Add("dbl " + (s == ax));
            ax.MouseDownEvent += (s, e) => seen.Add($"down {e.button} {e.shift} {e.x} {e.y}");
            ax.MouseMoveEvent += (s, e) => seen.Add($"move {e.button} {e.shift} {e.x} {e.y}");
            ax.MouseUpEvent += (s, e) => seen.Add($"up {e.button} {e.shift} {e.x} {e.y}");
            // The handlers overwrite the ref key and effect to show that their changes flow back
            // to the caller.
            ax.KeyDownEvent += (s, e) => { seen.Add($"keydown {e.keyCode} {e.shift}"); e.keyCode = 65; };
            ax.KeyUpEvent += (s, e) => { seen.Add($"keyup {e.keyCode} {e.shift}"); e.keyCode = 66; };
            ax.CurPosChanged += (s, e) => seen.Add($"pos {e.nNewRow} {e.nNewCol} {s == ax}");
            ax.TextChangedEvent += (s, e) => seen.Add($"text {e.nRowFrom} {e.nRowTo} {e.nActions}");
            ax.OLEDragOver += (s, e) => { seen.Add($"over {e.data} {e.effect} {e.button} {e.shift} {e.x} {e.y} {e.state}"); e.effect = 2; };
            ax.OLEDragDrop += (s, e) => { seen.Add($"drop {e.data} {e.effect} {e.button} {e.shift} {e.x} {e.y}"); e.effect = 3; };

            // Typed as the event interface, so the calls go through the same sink methods the
            // control invokes.
            _DSyntaxEditEvents sink = new AxSyntaxEditEventMulticaster(ax);
            sink.DblClick();
            sink.MouseDown(1, 2, 3, 4);
            sink.MouseMove(2, 0, 5, 6);
            sink.MouseUp(1, 1, 7, 8);
            short key = 13;
            sink.KeyDown(ref key, 1);
            Assert.Equal(65, key);
            // KeyUp receives 65, the value the KeyDown handler wrote into key; likewise the drop
            // handler sees effect 2 from the drag-over handler.
            sink.KeyUp(ref key, 2);
            Assert.Equal(66, key);
            sink.CurPosChanged(3, 9);
            sink.TextChanged(2, 5, 1);
            int effect = 1;
            sink.OLEDragOver("d", ref effect, 1, 0, 1.5f, 2.5f, 0);
            Assert.Equal(2, effect);
            sink.OLEDragDrop("d", ref effect, 1, 4, 3.5f, 4.5f);
            Assert.Equal(3, effect);

            Assert.Equal(new[] {
                "dbl True", "down 1 2 3 4", "move 2 0 5 6", "up 1 1 7 8", "keydown 13 1", "keyup 65 2",
                "pos 3 9 True", "text 2 5 1", "over d 1 1 0 1.5 2.5 0", "drop d 2 1 4 3.5 4.5" }, seen);
        }
    }
}
