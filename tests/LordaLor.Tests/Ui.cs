using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Form1 and the one Settings instance are shared: no two tests at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LordaLor.Tests
{
    // Drives Form1 as a user does: types into its fields, clicks its buttons, answers the dialogs they open.
    static class Ui
    {
        // Mono reads applicationSettings from the entry assembly's config, and the test host has no entry
        // assembly: this one becomes it, so that its own App.config points ftppath at the test's server.
        static Ui()
        {
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(Ui).Assembly.Location);
        }

        /// <summary>
        /// Gives ExecuteAssembly an entry point to run; it does nothing.
        /// </summary>
        static void Main()
        {
        }

        internal static Properties.Settings Set
        {
            get { return Properties.Settings.Default; }
        }

        internal static Form1 Start()
        {
            Form1 form = new Form1();
            // Show returns at once, so the test drives the open form; the caller disposes it.
            form.Show();
            return form;
        }

        internal static T Get<T>(Control root, string name) where T : Control
        {
            // Searches all nested controls; Single throws when the name is missing or repeated.
            return (T)root.Controls.Find(name, true).Single();
        }

        // CymeRaExe, ServoConf, BLConfig, BackupTo, Name
        static readonly string[] boxes = { "tbCymeRaExe", "tbServoConfig", "tbBLConfig", "tbBackupTo", "tbSubFix" };

        internal static string[] Fields(Form1 form)
        {
            return boxes.Select(b => Get<TextBox>(form, b).Text).ToArray();
        }

        // Types the values into the fields, in the order above, as a user does.
        internal static void Type(Form1 form, params string[] values)
        {
            // Fewer values leave the later fields unchanged; more than five throws.
            for (int i = 0; i < values.Length; i++)
            {
                Get<TextBox>(form, boxes[i]).Text = values[i];
            }
        }

        internal static void Key(Form1 form, Keys key)
        {
            // ProcessCmdKey is not public, so it is reached by reflection with an empty message.
            MethodInfo process = typeof(Form1).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            process.Invoke(form, new object[] { new Message(), key });
        }

        internal static string NewFolder()
        {
            // A random name under the temp folder gives each call a fresh folder; none are
            // removed.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "LordaLor.Tests", Path.GetRandomFileName())).FullName;
        }

        // Runs act; each dialog it opens gets the next answer, each popup is closed. Returns the popups' texts
        // and, for a dialog that no answer was left for, "dialog: " and its title.
        internal static List<string> Run(Action act, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            Queue<Action<Form>> next = new Queue<Action<Form>>(answers);
            // This timer ticks only while act pumps messages, that is inside the modal loops of
            // the dialogs it opens.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // done keeps a dialog from being handled again on later ticks while it is
                    // still closing.
                    if (!f.Modal || !done.Add(f))
                        continue;
                    // Mono's message box type; its text is read from a private field.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                    else if (next.Count > 0)
                        next.Dequeue()(f);
                    else
                    {
                        seen.Add("dialog: " + f.Text);
                        f.Close();
                    }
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
            // Every answer must be used; one left over means an expected dialog never opened.
            Assert.Empty(next);
            return seen;
        }

        internal static Action<Form> Click(string text)
        {
            return f => All(f).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        internal static Action<Form> Password(string text)
        {
            return f =>
            {
                Get<TextBox>(f, "tbPassword").Text = text;
                Click("OK")(f);
            };
        }

        // The file dialog: the path goes into the box beside "File name:".
        internal static Action<Form> Open(string path)
        {
            return f =>
            {
                Label label = All(f).OfType<Label>().First(l => l.Text == "File name:");
                // The combo box on the same row as the label, within 10 pixels.
                All(f).OfType<ComboBox>().First(c => c.Parent == label.Parent && Math.Abs(c.Top - label.Top) < 10).Text = path;
                Click("Open")(f);
            };
        }

        internal static Action<Form> Folder(string path)
        {
            return f =>
            {
                TreeView tree = All(f).OfType<TreeView>().Single();
                // SelectedPath is set on the owning dialog, read from a private field, in place of
                // clicking through the tree.
                FolderBrowserDialog dialog = (FolderBrowserDialog)tree.GetType().GetField("parentDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
                dialog.SelectedPath = path;
                Click("OK")(f);
            };
        }

        static IEnumerable<Control> All(Control root)
        {
            // Depth first, each control before its children.
            return root.Controls.Cast<Control>().SelectMany(c => All(c).Prepend(c));
        }
    }
}
