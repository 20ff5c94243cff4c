using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PowerPointExpress.Tests
{
    /// <summary>
    /// Drives the program as its user does: starts Form1, clicks its items and answers the
    /// dialogs it opens (Mono's message boxes and file dialogs are managed forms).
    /// </summary>
    static class Ui
    {
        public static string Dir { get { return Application.StartupPath; } }

        public static Form1 Start(string settings = "English\nOffice2010\nTemp\n")
        {
            File.WriteAllText(Dir + "/settings.dat", settings);
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Clicks a ribbon, menu or quick-access item, or a button, of the form.</summary>
        public static void Click(object form, string name)
        {
            object item = Get<object>(form, name);
            if (item is Button button)
            {
                button.PerformClick();
            }
            else
            {
                ((DevComponents.DotNetBar.ButtonItem)item).RaiseClick();
            }
            Application.DoEvents();
        }

        /// <summary>Raises a control's event as the user's mouse or keyboard does, through its On... method.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>Clicks a control with the mouse, as a thumbnail or a picture is clicked.</summary>
        public static void Press(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Drops a file on a control of the form, as from a file manager.</summary>
        public static void Drop(Form1 form, string control, string file)
        {
            var data = new DataObject(DataFormats.FileDrop, new[] { file });
            var drop = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
            Raise(Get<Control>(form, control), "OnDragDrop", drop);
        }

        /// <summary>
        /// Runs the action; each modal form that opens meanwhile gets the next answer, in order.
        /// </summary>
        public static void Answering(Action action, params Action<Form>[] answers)
        {
            var left = new Queue<Action<Form>>(answers);
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 150 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!seen.Contains(open) && open.Visible && left.Count > 0)
                        {
                            seen.Add(open);
                            left.Dequeue()(open);
                        }
                    }
                };
                timer.Start();
                action();
                Application.DoEvents();
            }
            Assert.Empty(left);
        }

        public static void Yes(Form box) { box.DialogResult = DialogResult.Yes; }

        public static void No(Form box) { box.DialogResult = DialogResult.No; }

        public static void Ok(Form box) { box.DialogResult = DialogResult.OK; }

        /// <summary>Types a path into a file dialog and presses its Save or Open button.</summary>
        public static Action<Form> FileName(string path)
        {
            return dialog =>
            {
                NameBox(dialog).Text = path;
                All<Button>(dialog).First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
            };
        }

        /// <summary>The file dialog's editable file-name box.</summary>
        public static ComboBox NameBox(Form dialog)
        {
            return All<ComboBox>(dialog).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T found)
                {
                    yield return found;
                }
                foreach (T inner in All<T>(child))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>Adds pictures with Add Images, answering its file dialog.</summary>
        public static void Add(Form1 form, params string[] pictures)
        {
            Answering(() => Click(form, "buttonItem14"), FileName(string.Join(" ", pictures.Select(p => "\"" + p + "\""))));
            Loaded(Boxes(form).ToArray());
        }

        /// <summary>Waits until the pictures have loaded their files (Mono loads them in the background).</summary>
        public static void Loaded(params PictureBox[] boxes)
        {
            Until(() => boxes.All(b => b.Image != null && b.Image != b.InitialImage), 2000);
        }

        /// <summary>Lets the form work until the condition holds, for at most the given time.</summary>
        public static void Until(Func<bool> done, int milliseconds = 10000)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
            }
        }

        public static List<PictureBox> Boxes(Form1 form)
        {
            return Get<Control>(form, "panelEx1").Controls.Cast<PictureBox>().ToList();
        }

        public static List<string> Strip(Form1 form)
        {
            return Boxes(form).Select(p => p.ImageLocation).ToList();
        }

        /// <summary>A new folder of its own for a test's files.</summary>
        public static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ppex-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Writes a one-colour picture; its format follows the extension.</summary>
        public static string Picture(string folder, string name, Color color, int width = 64, int height = 48)
        {
            string path = folder + "/" + name;
            using (var bitmap = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(color);
                }
                bitmap.Save(path, name.EndsWith(".png") ? System.Drawing.Imaging.ImageFormat.Png : System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            return path;
        }

        /// <summary>The colour at the middle of a picture file.</summary>
        public static Color Middle(string path)
        {
            using (var bitmap = new Bitmap(path))
            {
                return bitmap.GetPixel(bitmap.Width / 2, bitmap.Height / 2);
            }
        }
    }
}
