/*
 * Test harness that shows a real Form1 and drives it through reflection: it reaches private
 * controls and fields by name and raises the protected OnXxx methods that real input would raise.
 * Each action pumps Application.DoEvents so queued messages are handled before a test reads state.
 * Images are written to one fixed temp folder and opened through openImage after imgpath is set.
 * Modal and AnswerFile answer dialogs that block the calling thread. Tests run one at a time
 * because they share that folder and the one message loop.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PNGAlphaPictureEditor;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Drives a shown Form1 as a user does: its menu items, text boxes, keys and mouse on pictureBox1.
    class Ui : IDisposable
    {
        /// <summary>
        /// Without NonPublic, the designer controls and state fields the tests read could not be
        /// found.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public readonly Form1 Form = new Form1();
        // one folder for every test: Mono's file dialog opens in the last folder it was shown, which must stay
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "pngalpha-tests");

        public Ui()
        {
            // The folder must exist before Png writes into it. Show plus DoEvents lets the Load
            // event and first layout run before any test input.
            Directory.CreateDirectory(Dir);
            Form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
            // Only the files are deleted; the folder is left in place for the next test's dialogs.
            foreach (string f in Directory.GetFiles(Dir)) File.Delete(f);
        }

        public static object Field(object o, string name)
        {
            // GetField does not return private fields declared on base classes, so each type up
            // the chain is searched. MissingFieldException is thrown when none declares the name.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public T Get<T>(string name) { return (T)Field(Form, name); }
        public object Call(string name, params object[] args) { return typeof(Form1).GetMethod(name, Any).Invoke(Form, args); }
        /// <summary>
        /// Calling Control's protected OnXxx runs the same handlers a real key or mouse message
        /// would.
        /// </summary>
        public static void Raise(object target, string method, EventArgs e) { typeof(Control).GetMethod(method, Any).Invoke(target, new object[] { e }); }

        public PictureBox Box { get { return Get<PictureBox>("pictureBox1"); } }
        public Bitmap Image { get { return (Bitmap)Box.Image; } }
        public float Scale { get { return Get<float>("scale"); } }
        public string Status { get { return Get<ToolStripStatusLabel>("stslabel").Text; } }
        public int Alpha(int x, int y) { return Image.GetPixel(x, y).A; }

        public void Click(string item) { Get<ToolStripMenuItem>(item).PerformClick(); Application.DoEvents(); }
        /// <summary>
        /// Only the text changes; nothing reads it until the matching menu item is clicked.
        /// </summary>
        public void Type(string box, string text) { Get<ToolStripTextBox>(box).Text = text; }
        public void Key(Keys k) { Raise(Form, "OnKeyDown", new KeyEventArgs(k)); Application.DoEvents(); }
        public void KeyUp(Keys k) { Raise(Form, "OnKeyUp", new KeyEventArgs(k)); Application.DoEvents(); }

        // image pixel -> point on pictureBox1, the inverse of mousemove's mapping
        public Point At(int x, int y)
        {
            float s = Scale;
            int xoffset = (int)(Box.Width - s * Image.Width) / 2;
            int yoffset = (int)(Box.Height - s * Image.Height) / 2;
            return new Point(xoffset + (int)((x + 0.5) * s), yoffset + (int)((y + 0.5) * s));
        }

        public void Mouse(string what, int x, int y, MouseButtons button = MouseButtons.None)
        {
            Point p = At(x, y);
            Raise(Box, "OnMouse" + what, new MouseEventArgs(button, 1, p.X, p.Y, 0));
            Application.DoEvents();
        }

        public void Drag(int x0, int y0, int x1, int y1)
        {
            // A middle Move with the left button held gives the form motion during the drag before
            // it reaches the end point.
            Mouse("Down", x0, y0, MouseButtons.Left);
            Mouse("Move", (x0 + x1) / 2, (y0 + y1) / 2, MouseButtons.Left);
            Mouse("Move", x1, y1, MouseButtons.Left);
            Mouse("Up", x1, y1, MouseButtons.Left);
        }

        public string Png(string name, int w, int h, Func<int, int, Color> f)
        {
            string path = Path.Combine(Dir, name);
            using (var bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb))
            {
                for (int x = 0; x < w; x++)
                    for (int y = 0; y < h; y++)
                        bmp.SetPixel(x, y, f(x, y));
                // Any name not ending in .png is saved as BMP, as dark-left.bmp is.
                bmp.Save(path, path.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Bmp);
            }
            return path;
        }

        // opens a file the way Form1_Load opens the path named on the command line
        public string Open(string path)
        {
            // imgpath is set first so the form holds the same state as after a command-line start.
            // The path is returned so calls can be chained.
            Form.GetType().GetField("imgpath", Any).SetValue(Form, path);
            Call("openImage", path);
            Application.DoEvents();
            return path;
        }

        public string OpenGrey(int w = 40, int h = 30)
        {
            return Open(Png("grey.png", w, h, (x, y) => Color.FromArgb(255, 100, 150, 200)));
        }

        // runs answer on the next modal form that opens (a dialog or message box) while act runs
        public void Modal(Action act, Action<Form> answer)
        {
            // Forms open before act are remembered so only a new one is answered. The timer ticks
            // on the UI thread inside the modal loop that act enters, every 200 ms. It answers the
            // first new visible form once. If answer throws, the form is closed so act can return,
            // and the exception is thrown again afterwards.
            Exception failed = null;
            var old = new System.Collections.Generic.List<Form>();
            foreach (Form f in Application.OpenForms) old.Add(f);
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!old.Contains(f) && f.Visible)
                    {
                        timer.Stop();
                        try { answer(f); }
                        catch (Exception ex) { failed = ex; f.Close(); }
                        return;
                    }
                }
            };
            timer.Start();
            act();
            timer.Stop();
            Application.DoEvents();
            if (failed != null) throw failed;
        }

        /// <summary>
        /// Depth-first search that returns the first match, or null when none is found.
        /// </summary>
        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                T t = c as T;
                if (t != null && match(t)) return t;
                T inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        // fills the file name into a file dialog and presses its Open/Save button, after letting the dialog
        // finish its thumbnails as a person would: pressing before that stops Mono's dialog for good
        public static void AnswerFile(Form dialog, string path)
        {
            // About half a second of pumping. The file-name box is reached through the dialog's
            // owner field, then the first button whose text has Open or Save is pressed.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            ((ComboBox)Field(Field(dialog, "owner"), "fileNameComboBox")).Text = path;
            Find<Button>(dialog, b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
        }
    }
}
