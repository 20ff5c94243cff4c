/*
 * Runs a picture search against a local SearchServer, which serves the files in a test folder and
 * is reached by setting it as the HTTP proxy. The test follows one result through the preview, a
 * download into the strip, a search with no matches and the closing of the results panel. Search
 * puts the query into the ribbon text box and then raises Enter on the inner TextBox through
 * OnKeyPress.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PowerPointExpress.Tests
{
    public class SearchTests
    {
        /// <summary>Types the query into the ribbon's search box and presses Enter there.</summary>
        static void Search(Form1 form, string query)
        {
            var item = Ui.Get<DevComponents.DotNetBar.TextBoxItem>(form, "textBoxSearch");
            item.Text = query;
            // (char)Keys.Enter is 13, the carriage return that a real Enter key press delivers to
            // KeyPress.
            Ui.Raise(Ui.Get<TextBox>(item, "Box"), "OnKeyPress", new KeyPressEventArgs((char)Keys.Enter));
        }

        [Fact]
        public void SearchShowsMatchesAndDownloadAddsTheChosenOneAsASlide()
        {
            string folder = Ui.Folder();
            string cat = Ui.Picture(folder, "cat1.jpg", Color.Orange);
            Ui.Picture(folder, "cat2.png", Color.Gray);
            Ui.Picture(folder, "dog.jpg", Color.Brown);
            var server = new SearchServer.Server();
            // The server is started with port 0, and the port it actually uses is read back from
            // server.Port.
            server.Start(0, folder);
            string proxy = "http://127.0.0.1:" + server.Port;
            // Both variables are set before Ui.Start, so they are in place when the form is
            // created.
            Environment.SetEnvironmentVariable("http_proxy", proxy);
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            // Mono reads http_proxy once per process; this is the same setting.
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy(proxy);
            Form1 form = Ui.Start();
            Control results = Ui.Get<Control>(form, "panelEx2");

            Search(form, "cat");
            // Results arrive in the background, so messages are pumped until both cat pictures
            // appear; dog.jpg must not match.
            Ui.Until(() => results.Controls.Count == 2);
            var found = results.Controls.Cast<PictureBox>().ToList();
            Assert.Equal(new[] { "cat1.jpg", "cat2.png" }, found.Select(p => Path.GetFileName(p.ImageLocation)));

            Ui.Press(found[0]);
            // Pressing a result must show the same location in the pictureBox2 preview.
            Assert.Equal(found[0].ImageLocation, Ui.Get<PictureBox>(form, "pictureBox2").ImageLocation);

            // The wait for the slide runs inside the action, so the answering timer keeps running
            // and clicks OK on the dialog the download ends with.
            Ui.Answering(() => { Ui.Click(form, "buttonX5"); Ui.Until(() => Ui.Strip(form).Count == 1); }, Ui.Ok);
            string slide = Ui.Strip(form).Single();
            Assert.StartsWith(Ui.Dir + "//Temp//", slide);
            // The slide must be a byte-for-byte copy of cat1.jpg, so the file is stored as
            // downloaded and not re-encoded.
            Assert.Equal(File.ReadAllBytes(cat), File.ReadAllBytes(slide));

            Search(form, "zebra");
            // A query with no matches must empty the results panel.
            Ui.Until(() => results.Controls.Count == 0);
            Assert.Empty(results.Controls);

            Ui.Click(form, "buttonX4");
            // buttonX4 hides the results and shows panelEx3 in their place.
            Assert.True(Ui.Get<Control>(form, "panelEx3").Visible);
            Assert.False(results.Visible);
            form.Dispose();
            server.Stop();
        }
    }
}
