// Stand-in for Microsoft.Office.Interop.PowerPoint (PowerPoint COM automation): presentations of
// picture slides, kept in memory. SaveAs writes, for .ppt and .pptx alike, a format of this
// stand-in's own: a zip holding each picture as entry "N" and "index.txt", whose first line is the
// slide count and each further line "slide name left top width height" (slide 1-based, box in
// points of the 720x540 slide), in slide order. Open and Open2007 read that format back.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpWindowState { ppWindowNormal, ppWindowMinimized }
    public enum PpSlideLayout { ppLayoutBlank }
    public enum PpSaveAsFileType { ppSaveAsPresentation, ppSaveAsOpenXMLPresentation }

    public interface Application
    {
        MsoTriState Visible { get; set; }
        PpWindowState WindowState { get; set; }
        Presentations Presentations { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public MsoTriState Visible { get; set; }
        public PpWindowState WindowState { get; set; }
        public Presentations Presentations { get; } = new Presentations();
        // After Quit the host is gone, and its presentations no longer answer.
        public void Quit() { Presentations.Ended = true; }
    }

    public class Presentations
    {
        internal bool Ended;

        public _Presentation Add(MsoTriState WithWindow) => new _Presentation { Owner = this };

        public _Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow)
        {
            var p = new _Presentation { Owner = this };
            using (var z = ZipFile.OpenRead(FileName))
            {
                var lines = ReadText(z.GetEntry("index.txt")).Split('\n');
                for (int i = int.Parse(lines[0]); i > 0; i--) p.Slides.Add(p.Slides.Count + 1, PpSlideLayout.ppLayoutBlank);
                for (int i = 1; i < lines.Length; i++)
                {
                    var f = lines[i].Split(' ');
                    float F(int k) => float.Parse(f[k], System.Globalization.CultureInfo.InvariantCulture);
                    if (f.Length < 6) continue;
                    var ms = new MemoryStream();
                    using (var s = z.GetEntry(f[1]).Open()) s.CopyTo(ms);
                    p.Slides[int.Parse(f[0])].Pictures.Add(new Picture { Data = ms.ToArray(),
                        Box = new RectangleF(F(2), F(3), F(4), F(5)) });
                }
            }
            return p;
        }

        public _Presentation Open2007(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow, MsoTriState OpenAndRepair)
            => Open(FileName, ReadOnly, Untitled, WithWindow);

        static string ReadText(ZipArchiveEntry e)
        {
            using (var r = new StreamReader(e.Open())) return r.ReadToEnd();
        }
    }

    public class _Presentation
    {
        internal Presentations Owner;
        public Slides Slides { get; } = new Slides();

        /// <summary>
        /// FileFormat and EmbedTrueTypeFonts are ignored, and the zip described above is written
        /// whatever the name. PowerPoint itself writes a real .ppt or .pptx as FileFormat asks.
        /// </summary>
        public void SaveAs(string FileName, PpSaveAsFileType FileFormat, MsoTriState EmbedTrueTypeFonts)
        {
            var index = new System.Text.StringBuilder(Slides.Count + "\n");
            int n = 0;
            using (var z = new ZipArchive(File.Create(FileName), ZipArchiveMode.Create))
            {
                for (int i = 1; i <= Slides.Count; i++)
                    foreach (var p in Slides[i].Pictures)
                    {
                        string name = (++n).ToString();
                        using (var s = z.CreateEntry(name).Open()) s.Write(p.Data, 0, p.Data.Length);
                        index.Append(FormattableString.Invariant($"{i} {name} {p.Box.X} {p.Box.Y} {p.Box.Width} {p.Box.Height}\n"));
                    }
                using (var w = new StreamWriter(z.CreateEntry("index.txt").Open())) w.Write(index);
            }
        }

        public void Close()
        {
            if (Owner.Ended) throw new System.Runtime.InteropServices.COMException("The RPC server is unavailable.");
        }
    }

    public class Slides
    {
        readonly List<Slide> list = new List<Slide>();
        public int Count => list.Count;
        public Slide this[int index] => list[index - 1];

        public Slide Add(int Index, PpSlideLayout Layout)
        {
            var s = new Slide();
            list.Insert(Index - 1, s);
            return s;
        }
    }

    public interface _Slide
    {
        Shapes Shapes { get; }
        void Export(string FileName, string FilterName, int ScaleWidth, int ScaleHeight);
    }

    class Picture
    {
        public byte[] Data;
        public RectangleF Box;
    }

    public class Slide : _Slide
    {
        internal List<Picture> Pictures => Shapes.Pictures;
        public Shapes Shapes { get; } = new Shapes();

        /// <summary>
        /// Only the pictures are drawn onto white, each scaled from the 720x540 point slide; at
        /// 1440x1080 a box at left 100 lands at pixel 200. A filter name without png gives JPEG.
        /// PowerPoint renders the whole slide.
        /// </summary>
        public void Export(string FileName, string FilterName, int ScaleWidth, int ScaleHeight)
        {
            using (var bmp = new Bitmap(ScaleWidth, ScaleHeight))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    float sx = ScaleWidth / 720f, sy = ScaleHeight / 540f;
                    foreach (var p in Pictures)
                        using (var ms = new MemoryStream(p.Data))
                        using (var img = Image.FromStream(ms))
                            g.DrawImage(img, p.Box.X * sx, p.Box.Y * sy, p.Box.Width * sx, p.Box.Height * sy);
                }
                bmp.Save(FileName, FilterName.ToLower().Contains("png") ? ImageFormat.Png : ImageFormat.Jpeg);
            }
        }
    }

    public class Shapes
    {
        internal readonly List<Picture> Pictures = new List<Picture>();

        /// <summary>
        /// LinkToFile and SaveWithDocument are ignored, the file's bytes are always copied in, and
        /// nothing is returned. PowerPoint returns the new Shape.
        /// </summary>
        public void AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
            => Pictures.Add(new Picture { Data = File.ReadAllBytes(FileName), Box = new RectangleF(Left, Top, Width, Height) });
    }
}
