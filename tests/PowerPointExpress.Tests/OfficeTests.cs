/*
 * Checks the Office-related features end to end. Deck saves a red, green, blue strip as a
 * presentation through the form. The tests then read that file back through the PowerPoint
 * interop, import it with Add from Presentation, or drop it on the ribbon. Colours reduces each
 * resulting picture to the letters of its strong channels at the centre, so slide order is checked
 * as the sequence R, G, B. The Word test builds a minimal .docx zip and checks that its text is
 * cut into pages 768 pixels high. Each test starts its own Form1 and disposes it at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.PowerPoint;
using Xunit;

namespace PowerPointExpress.Tests
{
    public class OfficeTests
    {
        /// <summary>
        /// Each channel is thresholded at 128, so pure red gives "R", Lime (0,255,0) gives "G" and
        /// white would give "RGB"; small shifts from compression near 0 or 255 leave the letters
        /// unchanged.
        /// </summary>
        static string Rgb(Color c) => (c.R > 128 ? "R" : "") + (c.G > 128 ? "G" : "") + (c.B > 128 ? "B" : "");

        /// <summary>
        /// Only the centre pixel of each file is read, in the order the files are given.
        /// </summary>
        static string[] Colours(System.Collections.Generic.IEnumerable<string> files) => files.Select(f => Rgb(Ui.Middle(f))).ToArray();

        /// <summary>Makes red, green, blue slides and saves them as a presentation; returns its path.</summary>
        static string Deck(Form1 form, string folder, string item = "buttonItem15")
        {
            // Color.Lime is used for green because Color.Green has G = 128, which Rgb would not
            // count as above 128; the mix of .jpg and .png puts both formats through the save.
            string[] pictures = { Ui.Picture(folder, "red.jpg", Color.Red), Ui.Picture(folder, "green.png", Color.Lime), Ui.Picture(folder, "blue.jpg", Color.Blue) };
            Ui.Add(form, pictures);
            string deck = folder + "/deck.pptx", offered = null;
            // The name box is read before the path is typed into it, so offered holds the name the
            // program proposed.
            Ui.Answering(() => Ui.Click(form, item), d => { offered = Ui.NameBox(d).Text; Ui.FileName(deck)(d); });
            // For a strip that starts with red.jpg, the proposed presentation name must be
            // red.ppt.
            Assert.Equal("red.ppt", offered);
            return deck;
        }

        /// <summary>Mono's folder browser form belongs to its FolderBrowserDialog (field owner).</summary>
        static Action<Form> Folder(string path) => d =>
        {
            ((FolderBrowserDialog)d.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d)).SelectedPath = path;
            // OK is pressed only after SelectedPath is set, so the program sees the target folder
            // when the dialog closes.
            Ui.All<Button>(d).First(b => b.Text == "OK").PerformClick();
        };

        [Fact]
        public void SaveAsPresentationMakesOneSlidePerThumbnailInOrder()
        {
            string folder = Ui.Folder();
            Form1 form = Ui.Start();
            // Uses buttonItem4 instead of Deck's default buttonItem15; both must write the deck
            // and propose the same name.
            string deck = Deck(form, folder, "buttonItem4");
            // ReadOnly, Untitled and WithWindow are all passed as 0, the msoFalse value, so the
            // presentation opens without a window.
            var slides = new Presentations().Open(deck, 0, 0, 0).Slides;
            Assert.Equal(3, slides.Count);
            // The interop slide collection is 1-based; each slide is exported at 720x540 so that
            // Colours can read its centre.
            for (int i = 1; i <= 3; i++) slides[i].Export(folder + "/" + i + ".png", ".png", 720, 540);
            Assert.Equal(new[] { "R", "G", "B" }, Colours(Enumerable.Range(1, 3).Select(i => folder + "/" + i + ".png")));
            form.Dispose();
        }

        [Fact]
        public void AddFromPresentationAddsEachSlideAsA1024x768Picture()
        {
            string folder = Ui.Folder();
            Form1 form = Ui.Start();
            string deck = Deck(form, folder);
            Ui.Answering(() => Ui.Click(form, "buttonItem16"), Ui.FileName(deck));
            // The first three strip entries are the pictures Deck added, so only the slides
            // appended by the import are checked.
            var added = Ui.Strip(form).Skip(3).ToList();
            // Imported slides are written into the program's Temp folder, under names that start
            // with the deck's name.
            Assert.All(added, f => Assert.StartsWith(Ui.Dir + "/Temp/deck", f));
            Assert.Equal(new[] { "R", "G", "B" }, Colours(added));
            Assert.All(added, f => { using (var b = new Bitmap(f)) Assert.Equal(new Size(1024, 768), b.Size); });
            form.Dispose();
        }

        [Fact]
        public void DroppedPresentationIsExportedAsPngsIntoTheChosenFolder()
        {
            string folder = Ui.Folder(), target = Ui.Folder();
            Form1 form = Ui.Start();
            string deck = Deck(form, folder);
            // Dropping the .pptx on the ribbon opens a folder browser, which Folder answers with
            // target.
            Ui.Answering(() => Ui.Drop(form, "ribbonControl1", deck), Folder(target));
            var added = Ui.Strip(form).Skip(3).ToList();
            // Both sides are sorted and the strip paths made absolute, so the strip must hold
            // exactly the deck*.png files written to target.
            Assert.Equal(Directory.GetFiles(target, "deck*.png").OrderBy(f => f), added.Select(Path.GetFullPath).OrderBy(f => f));
            Assert.Equal(new[] { "R", "G", "B" }, Colours(added));
            form.Dispose();
        }

        [Fact]
        public void WordTextBecomes768PixelHighSlidesInTemp()
        {
            string doc = Ui.Folder() + "/notes.docx";
            using (var zip = new Ionic.Zip.ZipFile())
            {
                zip.AddEntry("word/document.xml", "<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>"
                    + string.Concat(Enumerable.Range(1, 80).Select(i => "<w:p><w:r><w:t>Line " + i + "</w:t></w:r></w:p>")) + "</w:body></w:document>");
                zip.Save(doc);
            }
            Form1 form = Ui.Start();
            Ui.Answering(() => Ui.Click(form, "buttonItem19"), Ui.FileName(doc));
            var strip = Ui.Strip(form);
            Assert.All(strip, f => Assert.StartsWith(Ui.Dir + "/Temp/notes", f));
            var heights = strip.Select(f => { using (var b = new Bitmap(f)) return b.Height; }).ToList();
            // Exactly three pages are expected: the first two full at 768 pixels, and the third
            // holding whatever text is left.
            Assert.Equal(new[] { 768, 768, heights[2] }, heights);
            // The last page must be shorter than a full page but not empty.
            Assert.InRange(heights[2], 1, 767);
            form.Dispose();
        }
    }
}
