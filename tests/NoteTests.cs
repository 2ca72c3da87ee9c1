/*
 * Tests the note box through the form's private members. Every edit is written straight to the
 * note file and read back on later starts. Whitespace-only text is stored as empty. A deleted note
 * file is reported and recreated. The edit, format and Done menu handlers act on the box.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using note;
using Xunit;

namespace EasyNote.Tests
{
    public class NoteTests
    {
        const string NoteFile = @"\EasyNote\EasyNote.txt";

        // Each change is saved at once and comes back unchanged, start after start.
        [Fact]
        public void NoteIsSavedAndLoadedBackUnchanged()
        {
            Ui.NewFolder();
            string typed = "hello note\nsecond line";
            using (main form = Ui.Start())
            {
                Ui.Get<RichTextBox>(form, "Rtxt_Content").AppendText(typed);
                // The file is read right after AppendText, which shows the save happens during the
                // edit itself and not when the form closes.
                Assert.Equal(typed, File.ReadAllText(NoteFile));
            }
            // Starts 2 and 3 check that loading the note and then closing the form leave both the
            // box and the file unchanged, so nothing builds up over round trips.
            for (int start = 2; start <= 3; start++)
            {
                using (main form = Ui.Start())
                {
                    Assert.Equal(typed, Ui.Get<RichTextBox>(form, "Rtxt_Content").Text);
                }
                Assert.Equal(typed, File.ReadAllText(NoteFile));
            }
        }

        // Whitespace alone counts as an empty note.
        [Fact]
        public void WhitespaceOnlyNoteIsSavedEmpty()
        {
            Ui.NewFolder();
            using (main form = Ui.Start())
            {
                Ui.Get<RichTextBox>(form, "Rtxt_Content").AppendText("  \n ");
                // The file is emptied rather than keeping the spaces and the newline.
                Assert.Equal("", File.ReadAllText(NoteFile));
            }
        }

        // The flag file without the note file means the note was lost.
        [Fact]
        public void LostNoteIsReportedAndRemade()
        {
            Ui.NewFolder();
            // The first start creates both the flag file and the note file, so deleting only the
            // note sets up the lost-note case.
            Ui.Start().Dispose();
            File.Delete(NoteFile);
            List<string> seen = new List<string>();

            // Each message box is closed with whichever of No or OK it offers, and its text is
            // collected for the check below.
            Ui.Start(seen, "No", "OK").Dispose();

            Assert.Contains(seen, text => text.Contains("便签读取失败"));
            // The note file is made again, empty.
            Assert.Equal("", File.ReadAllText(NoteFile));
        }

        // The edit menu works on the note box.
        [Fact]
        public void EditMenuUndoesCutsCopiesPastesDeletesAndSelects()
        {
            Ui.NewFolder();
            using (main form = Ui.Start())
            {
                RichTextBox box = Ui.Get<RichTextBox>(form, "Rtxt_Content");
                // Inserting through SelectedText gives Undo one step to take back, and Do then
                // restores it.
                box.SelectedText = "one two";
                Ui.Click(form, "TSMI_Undo_Click");
                Assert.Equal("", box.Text);
                Ui.Click(form, "TSMI_Do_Click");
                Assert.Equal("one two", box.Text);

                box.Select(0, 4);
                // Cutting the four characters "one " leaves "two" and puts "one " on the clipboard
                // for the paste at index 3.
                Ui.Click(form, "TSMI_Cut_Click");
                Assert.Equal("two", box.Text);
                box.Select(3, 0);
                Ui.Click(form, "TSMI_Paste_Click");
                // "two" with "one " pasted at its end gives "twoone "; copying "two" and pasting
                // at index 7 then gives "twoone two".
                Assert.Equal("twoone ", box.Text);
                box.Select(0, 3);
                Ui.Click(form, "TSMI_Copy_Click");
                box.Select(7, 0);
                Ui.Click(form, "TSMI_Paste_Click");
                Assert.Equal("twoone two", box.Text);

                box.Select(3, 4);
                // Deleting four characters from index 3 removes "one " from "twoone two".
                Ui.Click(form, "TSMI_Delete_Click");
                Assert.Equal("twotwo", box.Text);
                Ui.Click(form, "TSMI_SelectAll_Click");
                Assert.Equal("twotwo", box.SelectedText);
            }
        }

        // Colour of the selection, font of the note and background of the box, each through its dialog.
        [Fact]
        public void FormatMenuAppliesWhatTheDialogsGive()
        {
            Ui.NewFolder();
            using (main form = Ui.Start())
            {
                RichTextBox box = Ui.Get<RichTextBox>(form, "Rtxt_Content");
                ColorDialog colors = Ui.Get<ColorDialog>(form, "Rtxt_ColorDialog");
                box.AppendText("red word");
                box.Select(0, 3);
                colors.Color = Color.Red;
                // The colour dialog is preset to red, and the timer presses OK while the handler
                // waits on it, so red is what the handler applies to the selection.
                Ui.Answer(Ui.Press("OK"), () => Ui.Click(form, "TSMI_FontColor_Click"));
                Assert.Equal(Color.Red.ToArgb(), box.SelectionColor.ToArgb());

                Ui.Get<FontDialog>(form, "Rtxt_FontDialog").Font = new Font(FontFamily.GenericSerif, 20F);
                Ui.Answer(Ui.Press("OK"), () => Ui.Click(form, "TSMI_Font_Click"));
                // The font dialog sets the font of the whole box, not only of the selection.
                Assert.Equal(20F, box.Font.SizeInPoints);

                colors.Color = Color.Yellow;
                // The background item uses the same colour dialog object, so presetting it to
                // yellow is enough.
                Ui.Answer(Ui.Press("OK"), () => Ui.Click(form, "TSMI_BGColor_Click"));
                Assert.Equal(Color.Yellow.ToArgb(), box.BackColor.ToArgb());
            }
        }

        // Done takes the caret out of the note.
        [Fact]
        public void DoneMovesFocusAwayFromTheNote()
        {
            Ui.NewFolder();
            using (main form = Ui.Start())
            {
                RichTextBox box = Ui.Get<RichTextBox>(form, "Rtxt_Content");
                box.Focus();
                Assert.True(box.Focused);
                Ui.Click(form, "TSMI_Done_Click");
                // Done is judged only by focus leaving the box.
                Assert.False(box.Focused);
            }
        }
    }
}
