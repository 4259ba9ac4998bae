using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono is not thread-safe, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// A temporary folder holding the given sets, on which Start opens Form1 as Program does. It
    /// answers the form's message boxes: each takes the next queued answer, or Yes when none is.
    /// </summary>
    public sealed class FormHarness : IDisposable
    {
        public static readonly Size[] Sizes = { new Size(1024, 1024), new Size(1024, 1024), new Size(1024, 1024), new Size(1024, 1024), new Size(256, 128), new Size(128, 128), new Size(128, 128) };
        public readonly string Dir;
        private Form1 form;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        private readonly Timer timer = new Timer();

        public FormHarness(params int[] sets)
        {
            Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Dir);
            foreach (int n in sets)
            {
                for (int slot = 1; slot <= 7; slot++)
                {
                    WriteBmp(PathOf(n, slot), Sizes[slot - 1], Color.Gray);
                }
            }
        }

        public void Start()
        {
            Environment.CurrentDirectory = Dir;
            timer.Interval = 50;
            timer.Tick += AnswerMessageBox;
            timer.Start();
            form = new Form1();
            form.Show();
            Application.DoEvents();
        }

        public static string[] Names(int n)
        {
            return new[] { "00000006_0" + (n * 3 - 2).ToString("0000") + ".bmp", "00000006_0" + (n * 3 - 1).ToString("0000") + ".bmp", "00000006_0" + (n * 3).ToString("0000") + ".bmp",
                "00000007_0" + n.ToString("0000") + ".bmp", "00000008_0" + n.ToString("0000") + ".bmp", "00000009_0" + n.ToString("0000") + ".bmp", "00000010_0" + n.ToString("0000") + ".bmp" };
        }

        public string PathOf(int n, int slot)
        {
            return Path.Combine(Dir, Names(n)[slot - 1]);
        }

        public static void WriteBmp(string path, Size size, Color color)
        {
            using (Bitmap bmp = new Bitmap(size.Width, size.Height, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(color);
                }
                bmp.Save(path, ImageFormat.Bmp);
            }
        }

        /// <summary>
        /// A private field of Form1: a control or a slot's state such as ok1.
        /// </summary>
        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Raises a control's event through its protected On method, as Windows Forms does.
        /// </summary>
        public void Raise(string control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(control), new object[] { e });
        }

        public void Drop(string control, string file)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
            Raise(control, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
        }

        private void AnswerMessageBox(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f != form && f.Visible && f.DialogResult == DialogResult.None)
                {
                    // Mono's message box keeps its text in msgbox_text.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
                    return;
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            if (form != null)
            {
                form.Dispose();
            }
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Dir, true);
        }
    }
}
