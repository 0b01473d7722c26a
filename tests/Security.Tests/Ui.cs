using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ebootr;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>
    /// Drives Form1 the way its menus and buttons do, answers the dialogs they open, and writes
    /// the packages the tests read.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Calls a handler of a form, as its menu item or button does.</summary>
        public static void Click(Form form, string handler)
        {
            try { form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { form, EventArgs.Empty }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Members).GetValue(o);
        }

        /// <summary>
        /// Runs call and answers each dialog it opens with the next answer: a path for a file or
        /// folder dialog, the text of a button to press, or an Action&lt;Form&gt;. Returns the text
        /// of each message box shown. Fails when an answer is left unused or a dialog comes with
        /// none left.
        /// </summary>
        public static List<string> Answer(Action call, params object[] answers)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>();
            string unexpected = null;
            int next = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || f is Form1 || !seen.Add(f)) { continue; }
                    var text = f.GetType().GetField("msgbox_text", Members);
                    if (text != null) { messages.Add((string)text.GetValue(f)); }
                    if (next == answers.Length) { unexpected = f.Text; f.Close(); continue; }
                    var answer = answers[next++];
                    try { Respond(f, answer); }
                    catch (Exception ex) { unexpected = ex.ToString(); f.Close(); }
                    // A form that an action leaves open takes the next answer too.
                    if (answer is Action<Form>) { seen.Remove(f); }
                }
            };
            timer.Start();
            try { call(); }
            finally { timer.Dispose(); }
            Assert.Null(unexpected);
            Assert.Equal(answers.Length, next);
            return messages;
        }

        static void Respond(Form f, object answer)
        {
            var path = answer as string;
            var folder = f.GetType().GetField("owner", Members)?.GetValue(f) as FolderBrowserDialog;
            if (answer is Action<Form>) { ((Action<Form>)answer)(f); }
            else if (folder != null)
            {
                folder.SelectedPath = path;
                Press(f, "OK");
            }
            else if (path.Contains("/"))
            {
                Controls(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox)
                    && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                Press(f, "Open", "Save");
            }
            else { Press(f, path); }
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c)) { yield return child; }
            }
        }

        /// <summary>
        /// Presses the button after the timer's tick returns, so that a dialog the click opens
        /// is answered by the next tick.
        /// </summary>
        static void Press(Form f, params string[] texts)
        {
            var button = Controls(f).OfType<Button>().First(b => texts.Contains(b.Text));
            f.BeginInvoke((Action)button.PerformClick);
        }

        public static byte[] Png(int width, int height, Color color)
        {
            using (var bitmap = new Bitmap(width, height))
            using (var ms = new MemoryStream())
            {
                using (var g = Graphics.FromImage(bitmap)) { g.Clear(color); }
                bitmap.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Eight sections in the order of EbootFile, each valid for Save's checks.
        /// </summary>
        public static byte[][] Sections()
        {
            return new[]
            {
                new byte[] { 0x00, 0x50, 0x53, 0x46, 1, 1, 0, 0 },
                Png(10, 12, Color.Red),
                Enumerable.Range(0, 50).Select(i => (byte)i).ToArray(),
                Png(30, 20, Color.Blue),
                Png(480, 272, Color.Green),
                new byte[] { 0x52, 0x49, 0x46, 0x46, 9, 9, 9 },
                new byte[] { 0x7F, 0x45, 0x4C, 0x46, 1, 2, 3, 4, 5 },
                Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray(),
            };
        }

        /// <summary>
        /// Writes a PBP: the magic, the version and the eight offsets, then the sections.
        /// </summary>
        public static string Pbp(byte[][] sections)
        {
            string path = TempDir() + "/EBOOT.PBP";
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write(new byte[] { 0x00, 0x50, 0x42, 0x50 });
                w.Write(0x10000);
                uint offset = 40;
                foreach (var s in sections) { w.Write(offset); offset += (uint)s.Length; }
                foreach (var s in sections) { w.Write(s); }
            }
            return path;
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A Form1 with the package at path opened through File &gt; Open.</summary>
        public static Form1 Opened(string path)
        {
            var form = new Form1();
            Answer(() => Click(form, "openToolStripMenuItem_Click"), path);
            return form;
        }
    }
}
