using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one message loop: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelveNia.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: a timer on the test's own thread answers the
    /// modal dialogs that an action opens, and message boxes are read and closed.
    /// </summary>
    static class Ui
    {
        public static readonly string Samples = Path.Combine(Root(), "stubs", "sample");

        static string Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "BelveNia.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the action; every form it opens is handed once to answer (which returns false to let
        /// it run on and be offered again), and every message box is closed. Returns the texts of
        /// the message boxes in order (Mono's message box form keeps its text in msgbox_text). An
        /// answer must not block: a modal dialog that it opens stops the timer.
        /// </summary>
        public static List<string> Run(Action action, Func<Form, bool> answer = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || known.Contains(form))
                    {
                        continue;
                    }
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        known.Add(form);
                        messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else if (answer != null && answer(form))
                    {
                        known.Add(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }
    }
}
