/*
 * Exercises the window-level handlers: the opacity, form colour, topmost, lock and exit menu
 * items; the click-through styles, read back through GetWindowLong; the tray items that only show
 * a message; and the WM_NCHITTEST handling that turns the edge band into resize areas unless the
 * window is locked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using note;
using Xunit;

namespace EasyNote.Tests
{
    public class WindowTests
    {
        // The window menu on the blue strip.
        [Fact]
        public void WindowMenuSetsTransparencyColourLockTopMostAndExits()
        {
            Ui.NewFolder();
            // There is no using block here because the exit item disposes the form itself.
            main form = Ui.Start();
            Ui.Click(form, "O_toolStripMenuItem9_Click");
            // Item 9 sets 10 percent opacity and item 0 sets full opacity; both are compared to
            // two decimal places.
            Assert.Equal(0.1, form.Opacity, 2);
            Ui.Click(form, "O_toolStripMenuItem0_Click");
            Assert.Equal(1.0, form.Opacity, 2);

            Ui.Get<ColorDialog>(form, "Form_ColorDialog").Color = Color.Green;
            Ui.Answer(Ui.Press("OK"), () => Ui.Click(form, "FormBG_ToolStripMenuItem_Click"));
            Assert.Equal(Color.Green.ToArgb(), form.BackColor.ToArgb());

            Ui.Click(form, "TSMI_TopMost_Click");
            Assert.True(form.TopMost);
            Ui.Click(form, "TSMI_TopMost_Click");
            Assert.False(form.TopMost);

            Ui.Click(form, "TSMI_IsLock_Click");
            Assert.True(Ui.Get<bool>(form, "IsLock"));
            Ui.Click(form, "TSMI_IsLock_Click");
            Assert.False(Ui.Get<bool>(form, "IsLock"));

            Ui.Click(form, "TSMI_Exit_Click");
            // Pumping messages lets the close finish so that the form ends up disposed.
            Application.DoEvents();
            Assert.True(form.IsDisposed);
        }

        // Click-through on and off: the extended style goes through user32 (stubs/ here).
        [Fact]
        public void ClickThroughSetsAndClearsTheLayeredStyle()
        {
            Ui.NewFolder();
            using (main form = Ui.Start())
            {
                Ui.Click(form, "CanMouseHit_ToolStripMenuItem_Click");
                // Index -20 is GWL_EXSTYLE. 0x80020 is WS_EX_LAYERED plus WS_EX_TRANSPARENT, and
                // turning click-through off clears only the transparent bit.
                Assert.Equal(0x80020u, Ui.Call(form, "GetWindowLong", form.Handle, -20));
                Ui.Click(form, "Notify_contpass_CMSI_Click");
                Assert.Equal(0x80000u, Ui.Call(form, "GetWindowLong", form.Handle, -20));
            }
        }

        // The tray's settings item and a double click on the icon say they are not done yet.
        [Fact]
        public void TraySettingsAndDoubleClickShowTheirMessage()
        {
            Ui.NewFolder();
            using (main form = Ui.Start())
            {
                List<string> seen = Ui.Answer(Ui.Press("OK"), () =>
                {
                    Ui.Click(form, "Notify_setting_CMSI_Click");
                    // A left double click with a count of 2 is passed straight to the handler, so
                    // both messages land in the same Answer list.
                    Ui.Call(form, "notifyIcon1_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                });
                Assert.Equal(2, seen.Count);
                Assert.All(seen, text => Assert.Contains("当前操作无功能", text));
            }
        }

        // The 5-pixel border resizes, the rest keeps the default hit test; while locked only
        // the default handling runs, so nothing resizes and the window still closes.
        [Fact]
        public void HitTestResizesFromTheBorderUnlessLocked()
        {
            Ui.NewFolder();
            using (main form = Ui.Start())
            {
                int[] resize = { 10, 11, 12, 13, 14, 15, 16, 17 };
                Func<int, int, int> hitTest = (x, y) =>
                {
                    Point screen = form.PointToScreen(new Point(x, y));
                    // 0x84 is WM_NCHITTEST, and its LParam packs the screen point with Y in the
                    // high 16 bits and X in the low 16 bits.
                    object[] args = { Message.Create(form.Handle, 0x84, IntPtr.Zero, (IntPtr)((screen.Y << 16) | screen.X)) };
                    // The Message goes in an array so that reflection writes back the by-ref
                    // argument and its Result can be read.
                    Ui.Call(form, "WndProc", args);
                    return ((Message)args[0]).Result.ToInt32();
                };
                // (298, 398) lies in the bottom-right band and gives HTBOTTOMRIGHT, 17; (150, 398)
                // lies on the bottom edge only and gives HTBOTTOM, 15.
                Assert.Equal(17, hitTest(298, 398));
                Assert.Equal(15, hitTest(150, 398));
                // A point in the middle gets none of the eight resize codes, 10 to 17.
                Assert.DoesNotContain(hitTest(150, 200), resize);

                Ui.Click(form, "TSMI_IsLock_Click");
                try
                {
                    Assert.DoesNotContain(hitTest(298, 398), resize);
                    // Close still disposes the locked form, so the lock does not block closing.
                    form.Close();
                    Assert.True(form.IsDisposed);
                }
                finally
                {
                    // The lock is toggled back in finally, whether or not the checks above pass.
                    Ui.Click(form, "TSMI_IsLock_Click");
                }
            }
        }
    }
}
