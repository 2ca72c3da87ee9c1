/*
 * Tests the export menu item by answering its save dialog from a timer. The typed file name picks
 * the format. An empty note is refused with a message. A path that cannot be written gives up
 * after repeated tries while the note goes on saving.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using note;
using Xunit;

namespace EasyNote.Tests
{
    public class ExportTests
    {
        // Types path into the save dialog and saves; message boxes get OK.
        static Action<Form> SaveAs(string path)
        {
            return dialog =>
            {
                // The file name field is taken to be the combo box whose drop-down is editable; if
                // there is none, the dialog is saved under its default name.
                ComboBox name = Ui.Controls<ComboBox>(dialog).FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name != null)
                {
                    name.Text = path;
                }
                // Press clicks the first button whose text is Save or OK, so the same action also
                // closes any message box raised after saving.
                Ui.Press("Save", "OK")(dialog);
            };
        }

        static List<string> Export(main form, string path)
        {
            // Returns the texts of the message boxes seen while the export handler runs.
            return Ui.Answer(SaveAs(path), () => Ui.Click(form, "TSMI_OutText_Click"));
        }

        // .rtf keeps the styles, other names get the plain text.
        [Fact]
        public void ExportWritesRtfWithStylesAndOtherNamesAsText()
        {
            string dir = Ui.NewFolder();
            using (main form = Ui.Start())
            {
                RichTextBox box = Ui.Get<RichTextBox>(form, "Rtxt_Content");
                box.AppendText("red word");
                box.Select(0, 3);
                box.SelectionColor = Color.Red;

                Export(form, Path.Combine(dir, "x.rtf"));
                using (RichTextBox loaded = new RichTextBox())
                {
                    loaded.LoadFile(Path.Combine(dir, "x.rtf"), RichTextBoxStreamType.RichText);
                    // Trailing newlines are trimmed so only the typed text is compared.
                    Assert.Equal("red word", loaded.Text.TrimEnd('\n'));
                    loaded.Select(0, 3);
                    // Reselecting the first three characters of the reloaded file shows that the
                    // red colour survived the round trip.
                    Assert.Equal(Color.Red.ToArgb(), loaded.SelectionColor.ToArgb());
                }

                Export(form, Path.Combine(dir, "x.txt"));
                Assert.Equal("red word", File.ReadAllText(Path.Combine(dir, "x.txt")).TrimEnd());
            }
        }

        // An empty note is not exported.
        [Fact]
        public void EmptyNoteIsNotExported()
        {
            string dir = Ui.NewFolder();
            using (main form = Ui.Start())
            {
                List<string> seen = Export(form, Path.Combine(dir, "x.txt"));
                Assert.Contains("无内容", Assert.Single(seen));
                Assert.False(File.Exists(Path.Combine(dir, "x.txt")));
            }
        }

        // A file that cannot be written is tried ten times, then one failure message shows.
        [Fact]
        public void UnwritableFileEndsWithOneFailureMessage()
        {
            string dir = Ui.NewFolder();
            using (main form = Ui.Start())
            {
                RichTextBox box = Ui.Get<RichTextBox>(form, "Rtxt_Content");
                box.AppendText("note");
                // The subfolder named missing is never created, so writing into it fails.
                List<string> seen = Export(form, Path.Combine(dir, "missing", "x.txt"));
                Assert.Contains("尝试10次", Assert.Single(seen));
                // TryTimers reaching 10 shows that all the retries ran before the single failure
                // message.
                Assert.Equal(10, Ui.Get<int>(form, "TryTimers"));
                box.AppendText(" goes on");
                // Later edits still reach the note file, so a failed export does not stop the note
                // from saving.
                Assert.Equal("note goes on", File.ReadAllText(@"\EasyNote\EasyNote.txt"));
            }
        }
    }
}
