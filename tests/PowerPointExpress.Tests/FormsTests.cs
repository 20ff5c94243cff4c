/*
 * Checks Form1's other windows through the Ui helpers. The slide show must play the strip's
 * pictures in order and close after the last one. The settings dialog must change the title, style
 * and download-path choice and write them to settings.dat. The about box must show the name and
 * version and leave the style alone. Each test builds and disposes its own form, and a handler
 * given to Ui.Answering works on the window that the click opens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace PowerPointExpress.Tests
{
    public class FormsTests
    {
        [Fact]
        public void SlideShowPlaysTheStripInOrderAndClosesAfterTheLast()
        {
            string folder = Ui.Folder();
            string[] paths = { Ui.Picture(folder, "a.jpg", Color.Red), Ui.Picture(folder, "b.jpg", Color.Lime), Ui.Picture(folder, "c.jpg", Color.Blue) };
            Form1 form = Ui.Start();
            Ui.Answering(() => Ui.Click(form, "buttonItem18"), Ui.Ok);
            Ui.Add(form, paths);
            var shown = new List<string>();
            bool closed = false;
            Ui.Answering(() => Ui.Click(form, "buttonItem18"), show =>
            {
                // closed becomes true only if the show closes once all three pictures are
                // recorded. The close at the end runs after a fourth entry is added, so it leaves
                // closed false.
                show.FormClosing += delegate { closed = shown.Count == 3; };
                // ProcessCmdKey is protected, so the Right key is sent through reflection.
                MethodInfo key = show.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
                for (int i = 0; i < 3; i++)
                {
                    shown.Add(Ui.Get<PictureBox>(show, "pictureBox1").ImageLocation);
                    key.Invoke(show, new object[] { new Message(), Keys.Right });
                }
                // A show still open after the third key is closed here with an extra entry, which
                // makes the assert below fail.
                if (!closed) { shown.Add("still open"); show.Close(); }
            });
            Assert.Equal(paths, shown);
            form.Dispose();
        }

        static Action<Form> Choose(string button)
        {
            return f =>
            {
                // Index 1 in every list gives the values the settings test expects: Serbian,
                // Windows7 and Temp.
                foreach (ComboBox c in Ui.All<ComboBox>(f)) c.SelectedIndex = 1;
                Ui.All<Button>(f).First(b => b.Text == button).PerformClick();
            };
        }

        [Fact]
        public void SettingsChangeTheFormAndAreKeptInSettingsDat()
        {
            // The argument is the starting settings.dat, one value per line. Cancel must keep its
            // English title, and the Ask line keeps googleDownloadPath true.
            Form1 form = Ui.Start("English\nOffice2010\nAsk\n");
            Ui.Answering(() => Ui.Click(form, "btnSettings"), Choose("Cancel"));
            Assert.Equal("PowerPoint Express", form.Text);
            Assert.True(form.googleDownloadPath);
            Ui.Answering(() => Ui.Click(form, "buttonItem12"), Choose("OK"));
            Assert.Equal(new[] { "Serbian", "Windows7", "Temp" }, File.ReadAllLines(Ui.Dir + "/settings.dat"));
            // The open form must change at once, and a new Form1 must read the same values back
            // from settings.dat.
            foreach (Form1 f in new[] { form, new Form1() })
            {
                f.Show();
                Application.DoEvents();
                Assert.Equal("Ekspert za prezentacije", f.Text);
                Assert.Equal(eStyle.Windows7Blue, f.styleManager1.ManagerStyle);
                Assert.False(f.googleDownloadPath);
                f.Dispose();
            }
        }

        [Fact]
        public void AboutShowsNameAndVersionAndKeepsTheStyle()
        {
            Form1 form = Ui.Start();
            form.styleManager1.ManagerStyle = eStyle.Windows7Blue;
            var labels = new List<string>();
            Ui.Answering(() => Ui.Click(form, "buttonItem9"), f =>
            {
                labels.AddRange(Ui.All<Label>(f).Select(l => l.Text));
                Ui.All<Button>(f).Single().PerformClick();
            });
            Assert.Equal("PowerPoint Express", labels[0]);
            Assert.Matches(@"^Version \d+\.\d+", labels[1]);
            Assert.Equal(eStyle.Windows7Blue, form.styleManager1.ManagerStyle);
            form.Dispose();
        }
    }
}
