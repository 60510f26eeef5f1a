using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace seed16.Tests
{
    /// <summary>
    /// Each test's own temporary folder, and reach into the forms' private controls and handlers.
    /// </summary>
    public class TestUtil : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own folder.
        /// </summary>
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "smgd-" + Guid.NewGuid().ToString("N"));

        public TestUtil() { Directory.CreateDirectory(Dir); }

        /// <summary>
        /// The folder is deleted with everything in it, including solver logs and stubs.
        /// </summary>
        public void Dispose() { Directory.Delete(Dir, true); }

        protected string WriteFile(string name, params string[] lines)
        {
            string path = Path.Combine(Dir, name);
            // Files are written in Shift_JIS, and LineOf reads them back the same way so Japanese
            // text compares equal.
            File.WriteAllLines(path, lines, Encoding.GetEncoding("Shift_JIS"));
            return path;
        }

        /// <summary>An input motion file: title, dt, td, then the accelerations.</summary>
        protected string WriteMotion(string name, string title, params double[] acc)
        {
            return WriteFile(name, new[] { title, "0.01", "0.5" }.Concat(acc.Select(a => a.ToString())).ToArray());
        }

        /// <summary>Form1 on the default project with two input motions, as UpdateDisp shows them.</summary>
        protected Form1 NewForm1()
        {
            var form = new Form1();
            // Each motion has ten accelerations, the count InputMotionFileInfoTests shows to be
            // accepted.
            form.project.AddInputMotionFile(WriteMotion("m1.txt", "first", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10));
            form.project.AddInputMotionFile(WriteMotion("m2.txt", "second", 1, -2, 3, -4, 5, -6, 7, -8, 9, -10));
            // The index is chosen before UpdateDisp so the combo shows m1.txt selected.
            form.project.InputMotionFileIndex = 0;
            form.UpdateDisp();
            return form;
        }

        protected static T Get<T>(object form, string name)
        {
            // Only private instance fields declared on the object's own class are found.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void Set(object form, string name, object value)
        {
            form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        /// <summary>Calls a click handler as the control would.</summary>
        protected static void Click(object form, string handler)
        {
            // Handlers get a null sender, so they must not rely on it.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs the handler that shows a dialog of type T, and acts on the dialog once it is shown.</summary>
        protected static void WithDialog<T>(Action start, Action<T> act) where T : Form
        {
            Exception error = null;
            // This timer ticks on the UI thread inside the modal loop that start() blocks in, so
            // act runs while the dialog is open.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The Visible check skips forms that are created but not shown.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // The timer is stopped first so act runs only once, even if it pumps messages.
                timer.Stop();
                try { act(dialog); }
                catch (Exception ex) { error = ex; }
                finally { if (!dialog.IsDisposed && dialog.Visible) dialog.Close(); }
            };
            timer.Start();
            start();
            timer.Stop();
            // An exception from act is rethrown on the test thread so a failed assertion fails the
            // test.
            if (error != null) throw error;
        }

        /// <summary>The lines calc_smgd has written beside the project, once there are count of them.</summary>
        protected string[] SolverLog(int count)
        {
            // The solver writes its log in the project's folder, so projects must be saved inside
            // Dir.
            string log = Path.Combine(Dir, "calc_smgd.log");
            // The log is polled for up to 10 s. After that, whatever lines exist are returned, so
            // a short log fails the assertion instead of hanging.
            for (int i = 0; i < 100; i++)
            {
                if (File.Exists(log) && File.ReadAllLines(log).Length >= count) break;
                Thread.Sleep(100);
            }
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        protected static string LineOf(string path, string key)
        {
            // The trailing comma keeps one key from matching a longer key that starts with it.
            // Single requires exactly one such line.
            return File.ReadAllLines(path, Encoding.GetEncoding("Shift_JIS")).Single(l => l.StartsWith(key + ","));
        }
    }
}
