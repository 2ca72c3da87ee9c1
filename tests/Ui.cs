using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using note;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EasyNote.Tests
{
    /// <summary>
    /// Drives the real note form under Xvfb: each test works in an empty folder, private members
    /// are reached by reflection, and dialogs are answered from a WinForms Timer as a user would.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Makes an empty working folder and moves into it; the note files are made there.</summary>
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "easynote-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            return dir;
        }

        /// <summary>Shows a new form and runs its load timer; each message box is answered with the first of these buttons it has.</summary>
        public static main Start(List<string> seen, params string[] buttons)
        {
            main form = new main();
            seen.AddRange(Answer(Press(buttons), () =>
            {
                form.Show();
                Timer load = Get<Timer>(form, "FormLoad_timer");
                while (load.Enabled)
                {
                    Application.DoEvents();
                }
            }));
            return form;
        }

        public static main Start()
        {
            return Start(new List<string>(), "No");
        }

        /// <summary>Runs act while each dialog that opens is handed to user; gives the message box texts seen.</summary>
        public static List<string> Answer(Action<Form> user, Action act)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    string text = Get<string>(dialog, "msgbox_text");
                    if (text != null)
                    {
                        seen.Add(text);
                    }
                    user(dialog);
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>Clicks the first of the dialog's buttons whose text is one of these.</summary>
        public static Action<Form> Press(params string[] texts)
        {
            return dialog => Controls<Button>(dialog).First(b => texts.Contains(b.Text)).PerformClick();
        }

        public static IEnumerable<T> Controls<T>(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                {
                    yield return (T)(object)child;
                }
                foreach (T inner in Controls<T>(child))
                {
                    yield return inner;
                }
            }
        }

        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            return default(T);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        /// <summary>Calls a menu handler the way its Click event does.</summary>
        public static void Click(main form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }
    }
}
