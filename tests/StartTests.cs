/*
 * Checks the first start. The form grows to 300 by 400 and the note files appear. The user is
 * asked once whether to add the program to the machine-wide Run key. A later start finds the value
 * already there and does not ask.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using note;
using Xunit;

namespace EasyNote.Tests
{
    public class StartTests
    {
        // The window opens to its full size and asks once for the auto-start value in Run.
        [Fact]
        public void StartGrowsTheWindowAndAsksForAutoStartOnce()
        {
            string exe = Application.ExecutablePath.ToLower();
            string regPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            // The Run value is deleted first, and a missing value is ignored, so the question is
            // sure to come up.
            Registry.LocalMachine.CreateSubKey(regPath).DeleteValue(Path.GetFileName(exe), false);
            Ui.NewFolder();
            List<string> asked = new List<string>();

            using (main form = Ui.Start(asked, "Yes"))
            {
                RichTextBox box = Ui.Get<RichTextBox>(form, "Rtxt_Content");
                Assert.Equal(new System.Drawing.Size(300, 400), form.Size);
                Assert.Equal(new System.Drawing.Rectangle(2, 36, 296, 362), box.Bounds);
                Assert.True(File.Exists(@"\EasyNote\EasyNoteID.txt"));
                Assert.True(File.Exists(@"\EasyNote\EasyNote.txt"));
            }
            Assert.Single(asked);
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(regPath))
            {
                // The value is stored under the executable's file name and holds its lower-cased
                // full path.
                Assert.Equal(exe, key.GetValue(Path.GetFileName(exe)));
            }

            asked.Clear();
            using (main again = Ui.Start(asked, "Yes"))
            {
                Assert.Empty(asked);
            }
        }
    }
}
