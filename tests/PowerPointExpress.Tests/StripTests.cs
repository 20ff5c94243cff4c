/*
 * Exercises the thumbnail strip in panelEx1: adding, previewing, removing and moving slides, new
 * blank and screenshot slides, saving and opening .ppex projects, drops, the language buttons and
 * exit. Pictures writes solid-colour 64x48 JPEGs into the test's own folder, named by index and
 * colour, such as 0Red.jpg. The strip's state is read as the ImageLocation of each PictureBox, in
 * control order, and the layout is read from their Top values. Dialogs are answered in the order
 * they open through Ui.Answering.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace PowerPointExpress.Tests
{
    public class StripTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test gets a fresh
        /// folder.
        /// </summary>
        readonly string folder = Ui.Folder();

        string[] Pictures(params Color[] colors)
        {
            // The index prefix keeps file names distinct and in creation order even when a colour
            // repeats.
            return colors.Select((c, i) => Ui.Picture(folder, i + c.Name + ".jpg", c)).ToArray();
        }

        static PictureBox Preview(Form1 form)
        {
            return Ui.Get<PictureBox>(form, "pictureBox1");
        }

        [Fact]
        public void AddImagesPutsTheChosenPicturesInTheStrip()
        {
            string[] pictures = Pictures(Color.Red, Color.Blue);
            Form1 form = Ui.Start();
            Ui.Add(form, pictures);
            // Add keeps the order in which the files were chosen.
            Assert.Equal(pictures, Ui.Strip(form));
            // buttonItem6 adds a single picture; the same file may then appear twice in the strip.
            Ui.Answering(() => Ui.Click(form, "buttonItem6"), Ui.FileName(pictures[0]));
            Assert.Equal(pictures.Concat(new[] { pictures[0] }), Ui.Strip(form));
            // Thumbnails are stacked 108 pixels apart from a top of 8: 8, 116, 224.
            Assert.Equal(new[] { 8, 116, 224 }, Ui.Boxes(form).Select(p => p.Top));
            // 48 more pictures make 51 in all, checking that a long strip keeps every picture.
            Ui.Add(form, Enumerable.Repeat(pictures[1], 48).ToArray());
            Assert.Equal(51, Ui.Strip(form).Count);
        }

        [Fact]
        public void ClickingAThumbnailShowsItInThePreview()
        {
            Form1 form = Ui.Start();
            Ui.Add(form, Pictures(Color.Red, Color.Blue));
            Ui.Press(Ui.Boxes(form)[1]);
            // The preview shows the thumbnail's own Image object, not a copy, at the picture's
            // 64-pixel width.
            Assert.Same(Ui.Boxes(form)[1].Image, Preview(form).Image);
            Assert.Equal(64, Preview(form).Image.Width);
            // Only the pressed thumbnail gets the Fixed3D border.
            Assert.Equal(new[] { BorderStyle.None, BorderStyle.Fixed3D }, Ui.Boxes(form).Select(p => p.BorderStyle).ToArray());
        }

        [Fact]
        public void RemoveSelectedClosesTheGap()
        {
            string[] pictures = Pictures(Color.Red, Color.Green, Color.Blue);
            Form1 form = Ui.Start();
            Ui.Add(form, pictures);
            Ui.Press(Ui.Boxes(form)[1]);
            // buttonX1 removes the pressed slide.
            Ui.Click(form, "buttonX1");
            Assert.Equal(new[] { pictures[0], pictures[2] }, Ui.Strip(form));
            // The blue thumbnail moves up from 224 to 116, and the preview is cleared.
            Assert.Equal(new[] { 8, 116 }, Ui.Boxes(form).Select(p => p.Top));
            Assert.Null(Preview(form).Image);
            Ui.Add(form, pictures[1]);
            // A later add goes to 224, right below the remaining two, so no gap is left where the
            // removed slide was.
            Assert.Equal(new[] { 8, 116, 224 }, Ui.Boxes(form).Select(p => p.Top));
        }

        [Fact]
        public void UpAndDwnMoveTheSelectedSlide()
        {
            string[] p = Pictures(Color.Red, Color.Green, Color.Blue);
            Form1 form = Ui.Start();
            Ui.Add(form, p);
            Ui.Press(Ui.Boxes(form)[2]);
            // buttonX2 moves the selected slide up, and the selection follows it, so a second
            // click brings it to the top; buttonX3 moves it back down.
            Ui.Click(form, "buttonX2");
            Assert.Equal(new[] { p[0], p[2], p[1] }, Ui.Strip(form));
            Ui.Click(form, "buttonX2");
            Assert.Equal(new[] { p[2], p[0], p[1] }, Ui.Strip(form));
            Ui.Click(form, "buttonX3");
            Assert.Equal(new[] { p[0], p[2], p[1] }, Ui.Strip(form));
        }

        [Fact]
        public void UpOnTheFirstAndDwnOnTheLastChangeNothing()
        {
            string[] p = Pictures(Color.Red, Color.Green, Color.Blue);
            Form1 form = Ui.Start();
            Ui.Add(form, p);
            Ui.Press(Ui.Boxes(form)[0]);
            // Up on the first slide leaves the strip unchanged.
            Ui.Click(form, "buttonX2");
            Assert.Equal(p, Ui.Strip(form));
            Ui.Press(Ui.Boxes(form)[2]);
            Ui.Click(form, "buttonX3");
            // Down twice on the last slide changes nothing, and the selection still works for the
            // up move that follows.
            Ui.Click(form, "buttonX3");
            Assert.Equal(p, Ui.Strip(form));
            Ui.Click(form, "buttonX2");
            Assert.Equal(new[] { p[0], p[2], p[1] }, Ui.Strip(form));
        }

        [Fact]
        public void BackToOriginalAfterAMoveGivesTheMovedSlideItsOwnPicture()
        {
            string[] p = Pictures(Color.Red, Color.Green);
            Form1 form = Ui.Start();
            Ui.Add(form, p);
            Ui.Press(Ui.Boxes(form)[0]);
            Ui.Click(form, "buttonX3");
            // After a move, buttonX7 must leave each slide with its own file, so the strip still
            // reads in the moved order.
            Ui.Click(form, "buttonX7");
            Assert.Equal(new[] { p[1], p[0] }, Ui.Strip(form));
            Ui.Click(form, "buttonX2");
            Ui.Click(form, "buttonX7");
            Assert.Equal(p, Ui.Strip(form));
        }

        [Fact]
        public void InsertNewSlideAddsAWhite800x600Slide()
        {
            Form1 form = Ui.Start();
            Ui.Click(form, "buttonItem20");
            string slide = Ui.Strip(form).Single();
            // The blank slide is written into the program's Temp folder.
            Assert.StartsWith(Ui.Dir + "/Temp/", slide);
            using (var picture = new Bitmap(slide))
            {
                Assert.Equal(new Size(800, 600), picture.Size);
            }
            // A centre brightness above 0.95 checks that the slide is white.
            Assert.True(Ui.Middle(slide).GetBrightness() > 0.95);
        }

        [Fact]
        public void CaptureMakesAScreenshotSlide()
        {
            Form1 form = Ui.Start();
            Ui.Click(form, "buttonItem23");
            string slide = Ui.Strip(form).Single();
            // Screenshots go to a screenshots folder beside the program, at the full size of the
            // primary screen.
            Assert.StartsWith(Ui.Dir + "/screenshots/", slide);
            using (var picture = new Bitmap(slide))
            {
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, picture.Size);
            }
            // The form's opacity must be back at 1 after the capture.
            Assert.Equal(1, form.Opacity);
        }

        /// <summary>
        /// Entry names are returned in archive order, so the tests can check the order slides were
        /// saved in.
        /// </summary>
        static string[] Entries(string project)
        {
            using (var zip = ZipFile.Read(project))
            {
                return zip.Entries.Select(e => e.FileName).ToArray();
            }
        }

        [Fact]
        public void SaveProjectZipsTheSlidesInStripOrder()
        {
            string[] p = Pictures(Color.Red, Color.Green);
            Form1 form = Ui.Start();
            Ui.Add(form, p[1], p[0]);
            string offered = null;
            Ui.Answering(() => Ui.Click(form, "buttonItem8"), d => { offered = Ui.NameBox(d).Text; Ui.FileName(folder + "/a.ppex")(d); });
            // The proposed project name comes from the first strip picture: 1Green.jpg becomes
            // 1Green.ppex.
            Assert.Equal("1Green.ppex", offered);
            // Each entry is the 1-based strip position followed by the file name: 1 + 1Green.jpg
            // and 2 + 0Red.jpg.
            Assert.Equal(new[] { "11Green.jpg", "20Red.jpg" }, Entries(folder + "/a.ppex"));
            // buttonItem5 must save the same strip with the same entries.
            Ui.Answering(() => Ui.Click(form, "buttonItem5"), Ui.FileName(folder + "/b.ppex"));
            Assert.Equal(Entries(folder + "/a.ppex"), Entries(folder + "/b.ppex"));
        }

        [Fact]
        public void OpenProjectAsksToSaveThenOpensInTheSavedOrder()
        {
            // Red rises in steps of 20, from 0 to 220, while blue falls; with twelve slides the
            // prefixes reach 10 to 12, where text order (1, 10, 11, 12, 2, ...) differs from slide
            // order.
            var colors = Enumerable.Range(0, 12).Select(i => Color.FromArgb(i * 20, 0, 255 - i * 20)).ToArray();
            string[] p = Pictures(colors);
            Form1 form = Ui.Start();
            Ui.Add(form, p);
            // With a non-empty strip, buttonItem10 first asks about saving; Yes leads to a save
            // dialog for deck.ppex, and the strip stays as it was.
            Ui.Answering(() => Ui.Click(form, "buttonItem10"), Ui.Yes, Ui.FileName(folder + "/deck.ppex"));
            Assert.Equal(p, Ui.Strip(form));
            // buttonItem3 asks as well; No skips the save, and the next dialog opens deck.ppex.
            Ui.Answering(() => Ui.Click(form, "buttonItem3"), Ui.No, Ui.FileName(folder + "/deck.ppex"));
            // Red is compared in rounded steps of 20 to absorb JPEG shifts: a centre red of 178
            // gives 8 + 1 = 9, which matches colour 9 (red 180).
            Assert.Equal(colors.Select(c => c.R / 20), Ui.Strip(form).Select(s => Ui.Middle(s).R / 20 + (Ui.Middle(s).R % 20 > 10 ? 1 : 0)));
            // Opened slides are extracted into Temp, under a folder named after the project.
            Assert.All(Ui.Strip(form), s => Assert.StartsWith(Ui.Dir + "/Temp/deck/", s));
        }

        [Fact]
        public void NewEmptiesTheStrip()
        {
            Form1 form = Ui.Start();
            Ui.Add(form, Pictures(Color.Red));
            Ui.Press(Ui.Boxes(form)[0]);
            // buttonItem11 asks about saving; No empties the strip and clears the preview.
            Ui.Answering(() => Ui.Click(form, "buttonItem11"), Ui.No);
            Assert.Empty(Ui.Strip(form));
            Assert.Null(Preview(form).Image);
            Ui.Add(form, Pictures(Color.Blue));
            // buttonItem2 also empties the strip once Yes has saved it; 0Blue.jpg is stored as
            // 10Blue.jpg.
            Ui.Answering(() => Ui.Click(form, "buttonItem2"), Ui.Yes, Ui.FileName(folder + "/kept.ppex"));
            Assert.Empty(Ui.Strip(form));
            Assert.Equal(new[] { "10Blue.jpg" }, Entries(folder + "/kept.ppex"));
            // The private Ypos field is back at 8, the top of the first thumbnail.
            Assert.Equal(8, Ui.Get<int>(form, "Ypos"));
        }

        [Fact]
        public void DroppedPictureAndProjectAreAdded()
        {
            string[] p = Pictures(Color.Red, Color.Blue);
            Form1 form = Ui.Start();
            // A picture dropped on the strip panel is added to the strip.
            Ui.Drop(form, "panelEx1", p[0]);
            Assert.Equal(new[] { p[0] }, Ui.Strip(form));
            Ui.Drop(form, "panelEx1", p[0]);
            Ui.Drop(form, "panelEx1", Ui.Picture(folder, "gone.jpg", Color.Red));
            // gone.jpg is deleted after its drop; the project saved below must hold only the two
            // drops of 0Red.jpg.
            File.Delete(folder + "/gone.jpg");
            using (var zip = new ZipFile())
            {
                // The entry is stored as 1blue.jpg, with no folder part.
                zip.AddFile(p[1], "").FileName = "1blue.jpg";
                zip.Save(folder + "/dropped.ppex");
            }
            // Dropping a .ppex on the ribbon first asks to save the current strip; Yes saves it to
            // saved.ppex.
            Ui.Answering(() => Ui.Drop(form, "ribbonControl1", folder + "/dropped.ppex"), Ui.Yes, Ui.FileName(folder + "/saved.ppex"));
            Assert.Equal(new[] { "10Red.jpg", "20Red.jpg" }, Entries(folder + "/saved.ppex"));
            // This time No skips the save, so the dropped project replaces the strip and is
            // extracted under Temp/dropped.
            Ui.Answering(() => Ui.Drop(form, "ribbonControl1", folder + "/dropped.ppex"), Ui.No);
            Assert.Equal(new[] { Ui.Dir + "/Temp/dropped/1blue.jpg" }, Ui.Strip(form));
        }

        [Fact]
        public void ProjectEntriesOutsideTheFolderAreSkipped()
        {
            using (var zip = new ZipFile())
            {
                zip.AddEntry("1ok.jpg", File.ReadAllBytes(Pictures(Color.Red)[0]));
                // The second entry's name leads outside the extraction folder; only 1ok.jpg may be
                // opened, and nothing may be written to Temp itself.
                zip.AddEntry("../escaped.jpg", File.ReadAllBytes(Pictures(Color.Red)[0]));
                zip.Save(folder + "/evil.ppex");
            }
            Form1 form = Ui.Start();
            Ui.Answering(() => Ui.Click(form, "buttonItem10"), Ui.FileName(folder + "/evil.ppex"));
            Assert.Equal(new[] { Ui.Dir + "/Temp/evil/1ok.jpg" }, Ui.Strip(form));
            Assert.False(File.Exists(Ui.Dir + "/Temp/escaped.jpg"));
        }

        [Fact]
        public void LanguageButtonsSwitchTheCaptions()
        {
            Form1 form = Ui.Start();
            Ui.Click(form, "btnSerbian");
            // The Serbian button must change the captions of the buttons and of the ribbon bar.
            Assert.Equal("Obrisi selektovano", Ui.Get<Button>(form, "buttonX1").Text);
            Assert.Equal("Glavni meni", Ui.Get<Control>(form, "ribbonBar1").Text);
            Ui.Click(form, "btnEnglish");
            Assert.Equal("Remove Selected", Ui.Get<Button>(form, "buttonX1").Text);
            // The English button must restore the English captions and the window title.
            Assert.Equal("PowerPoint Express", form.Text);
        }

        [Fact]
        public void ExitClosesAndEmptiesTemp()
        {
            Form1 form = Ui.Start();
            Ui.Click(form, "buttonItem20");
            // The new blank slide makes sure Temp is not empty before exit.
            Assert.NotEmpty(Directory.GetFileSystemEntries(Ui.Dir + "/Temp"));
            // buttonItem13 must close or hide the form and remove every file and folder in Temp.
            Ui.Click(form, "buttonItem13");
            Assert.True(form.IsDisposed || !form.Visible);
            Assert.Empty(Directory.GetFileSystemEntries(Ui.Dir + "/Temp"));
        }
    }
}
