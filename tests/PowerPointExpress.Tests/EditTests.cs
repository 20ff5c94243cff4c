/*
 * Drives Form1 through the Ui helpers to check slide editing on the pixels that come out. A
 * caption typed into pisanje is drawn into the preview and saved as a temp picture in the strip.
 * Changing that text redraws the caption from scratch. buttonX8 greys a slide picture, buttonX10
 * and buttonX9 turn it a quarter each way, and buttonX7 puts the original back. Results are judged
 * by counting dark pixels in a region or by sampling single colours.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PowerPointExpress.Tests
{
    public class EditTests
    {
        readonly Form1 form = Ui.Start();

        PictureBox Preview { get { return Ui.Get<PictureBox>(form, "pictureBox1"); } }

        /// <summary>Pixels in the box that are far from white.</summary>
        static int Marked(Image image, Rectangle box)
        {
            var bitmap = new Bitmap(image);
            int count = 0;
            // A pixel counts when its HSL lightness is below 0.7. White is 1.0 and pure red is
            // 0.5, so red ink counts as well as black. The box must lie inside the image, or
            // GetPixel throws.
            for (int x = box.Left; x < box.Right; x++)
                for (int y = box.Top; y < box.Bottom; y++)
                    if (bitmap.GetPixel(x, y).GetBrightness() < 0.7) count++;
            return count;
        }

        void SelectNewSlide()
        {
            Ui.Click(form, "buttonItem20");
            Ui.Loaded(Ui.Boxes(form).Last());
            Ui.Press(Ui.Boxes(form).Last());
        }

        static void ChooseRed(Form dialog)
        {
            // Colours are compared by ToArgb because Color equality also compares names, so a
            // colour built from the same values would not equal Color.Red.
            Control red = Ui.All<Control>(dialog).First(c => c.GetType().Name == "SmallColorControl" && Ui.Get<Color>(c, "internalcolor").ToArgb() == Color.Red.ToArgb());
            Ui.Press(red);
            Ui.All<Button>(dialog).First(b => b.Text == "OK").PerformClick();
        }

        [Fact]
        public void CaptionIsDrawnWithItsSizeColourAndPointAndSavedToTheSlide()
        {
            Ui.Answering(() => Ui.Click(form, "buttonX6"), Ui.Ok);
            SelectNewSlide();
            Ui.Get<TextBox>(form, "pisanje").Text = "WWWW";
            Assert.True(Marked(Preview.Image, new Rectangle(0, 0, 100, 40)) > 50);
            Ui.Answering(() => Ui.Press(Ui.Get<PictureBox>(form, "pictureBox3")), ChooseRed);
            Ui.Get<ComboBox>(form, "comboSize").SelectedIndex = 6;
            PictureBox picker = Ui.Get<PictureBox>(form, "pictureBox4");
            Ui.Raise(picker, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 60, 56, 0));
            // After the press the caption must be gone from the top-left 300x200 and be drawn
            // heavily inside x 360..600, y 280..360. So the caption moved, rather than being drawn
            // twice.
            Assert.Equal(0, Marked(Preview.Image, new Rectangle(0, 0, 300, 200)));
            Assert.True(Marked(Preview.Image, new Rectangle(360, 280, 240, 80)) > 500);
            Ui.Click(form, "buttonX6");
            string saved = Ui.Strip(form).Single();
            Assert.StartsWith(Ui.Dir + "/Temp/", saved);
            // Scans row 320 of the saved picture, from x 360, for the first dark pixel and checks
            // that it is red. This shows the chosen colour reached the file and not only the
            // preview.
            Color ink = new Bitmap(saved).GetPixel(Enumerable.Range(360, 200).First(x => new Bitmap(saved).GetPixel(x, 320).GetBrightness() < 0.7), 320);
            Assert.True(ink.R > 150 && ink.G < 100 && ink.B < 100);
        }

        [Fact]
        public void CaptionRedrawnAfterAnEditDropsTheOldText()
        {
            SelectNewSlide();
            TextBox caption = Ui.Get<TextBox>(form, "pisanje");
            caption.Text = "WWWWWWWW";
            caption.Text = "i";
            // Eight W's reach well past x 30 while a single i fits before it, so any mark beyond
            // 30 would be left over from the old text.
            Assert.Equal(0, Marked(Preview.Image, new Rectangle(30, 0, 200, 50)));
            Assert.True(Marked(Preview.Image, new Rectangle(0, 0, 30, 50)) > 0);
        }

        static string Halves(string folder)
        {
            string path = folder + "/halves.png";
            using (var bitmap = new Bitmap(80, 60))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Blue);
                g.FillRectangle(Brushes.Red, 0, 0, 40, 60);
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        static Color At(string path, int x, int y)
        {
            using (var bitmap = new Bitmap(path))
            {
                // Only the area is checked (80 x 60 = 4800 pixels), so the 60x80 result of a
                // quarter turn passes as well as the original.
                Assert.Equal(80 * 60, bitmap.Width * bitmap.Height);
                return bitmap.GetPixel(x, y);
            }
        }

        [Fact]
        public void GreyRotateAndBackToOriginal()
        {
            string original = Halves(Ui.Folder());
            Ui.Add(form, original);
            PictureBox slide = Ui.Boxes(form)[0];
            Ui.Press(slide);
            Ui.Click(form, "buttonX8");
            Color grey = At(slide.ImageLocation, 15, 30);
            Assert.True(System.Math.Abs(grey.R - grey.B) < 8 && System.Math.Abs(grey.R - grey.G) < 8);

            Ui.Click(form, "buttonX7");
            Assert.Equal(original, slide.ImageLocation);
            Ui.Loaded(slide);
            Ui.Press(slide);
            Ui.Click(form, "buttonX10");
            // Point (5, 70) exists only in a picture 60 wide and 80 high. Red there and blue at
            // (55, 10) mean the red left half went to the bottom, as a counter-clockwise quarter
            // turn gives.
            Assert.True(At(slide.ImageLocation, 5, 70).R > 200 && At(slide.ImageLocation, 55, 10).B > 200);

            Ui.Click(form, "buttonX7");
            Ui.Loaded(slide);
            Ui.Press(slide);
            Ui.Click(form, "buttonX9");
            // Here red lands at the top and blue at the bottom, as a clockwise quarter turn gives.
            Assert.True(At(slide.ImageLocation, 55, 10).R > 200 && At(slide.ImageLocation, 5, 70).B > 200);
        }
    }
}
