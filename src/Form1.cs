/*
 * Builds a slide list from images and shows it as a column of thumbnails in panelEx1, a large
 * preview in pictureBox1, and side panels for search results (panelEx2) and slide editing
 * (panelEx3). Every import path fills the pending list slike with file paths and then calls
 * LeviMeni, which turns each path into a thumbnail at the running Xpos/Ypos and empties the list.
 * A thumbnail is selected by writing the increasing counter idSelektovano into its Tag and into
 * pictureBox1.Tag; the edit, move and remove handlers find the selection by comparing Tags with
 * that counter. Saving, exporting and the slideshow all walk panelEx1.Controls, so the child order
 * there is the slide order. Edits write a new JPEG into the Temp folder and repoint the selected
 * thumbnail's ImageLocation.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;
using PowerPointExpress.Properties;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using Word = Microsoft.Office.Interop.Word;

namespace PowerPointExpress
{
    public partial class Form1 : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Holds the thumbnails LeviMeni creates, one slot per value of linknbr; the array starts
        /// with 50 slots and LeviMeni grows it by 50 whenever it is full.
        /// </summary>
        PictureBox[] panelSlika = new PictureBox[50];
        /// <summary>
        /// Bumped on every thumbnail click and written into that thumbnail's Tag, so only the most
        /// recently clicked thumbnail carries a Tag equal to the current value; 0 means no
        /// thumbnail has been clicked yet.
        /// </summary>
        int idSelektovano = 0;
        /// <summary>
        /// Pending paths for LeviMeni to lay out; import handlers clear it, fill it and call
        /// LeviMeni, which empties it again. The save handlers also use it as a scratch list of the
        /// strip's paths.
        /// </summary>
        List<string> slike = new List<string>();
        /// <summary>
        /// Filled from the strip just before the slideshow opens and handed to SlideShow.slike.
        /// </summary>
        public List<string> slikesalji = new List<string>();
        /// <summary>
        /// 0 until the first search page finishes loading; after that each finished load clears the
        /// previous results from panelEx2 first.
        /// </summary>
        int komada = 0;
        /// <summary>
        /// Next free slot in panelSlika; LeviMeni increments it once per thumbnail.
        /// </summary>
        int linknbr = 0;
        /// <summary>
        /// Position for the next thumbnail in panelEx1; reset to 8 whenever the strip is cleared,
        /// and Ypos steps 108 per thumbnail and goes back 108 on a remove.
        /// </summary>
        int Xpos = 8;
        int Ypos = 8;
        /// <summary>
        /// Base image for captions: RefreshText and pisanje_TextChanged redraw the text onto this
        /// image each time, so earlier text does not pile up on the preview.
        /// </summary>
        Image poslednjaslika;
        /// <summary>
        /// Set to 1 when pictureBox1 gets a new base image (a selection, a grey or a rotation); the
        /// next caption redraw copies the preview into poslednjaslika and sets it back to 0.
        /// </summary>
        int slikaprovera = 0;
        /// <summary>
        /// True asks where to save a downloaded search image; false, chosen by a third settings.dat
        /// line of "Temp", saves straight into the Temp folder.
        /// </summary>
        public bool googleDownloadPath = true;
        /// <summary>
        /// Caption origin in image pixels, worked out in pictureBox4_MouseDown from a click on the
        /// small point picker.
        /// </summary>
        float textpointx = 0;
        float textpointy = 0;
        /// <summary>
        /// Ratio of preview image size to pictureBox4 size, used to turn a click in the picker into
        /// image coordinates.
        /// </summary>
        float deljenjex = 0;
        float deljenjey = 0;
        /// <summary>
        /// Set back to 0 whenever a thumbnail is selected.
        /// </summary>
        int startangle = 0;
        /// <summary>
        /// Holds the style manager's style while the About dialog is open, so it can be put back
        /// afterwards.
        /// </summary>
        public DevComponents.DotNetBar.eStyle stil;
        /// <summary>
        /// Target path of the running download; CompletedGoogleDownload adds this path as a new
        /// slide.
        /// </summary>
        string GoogleDownloadedFileName;
        public Form1()
        {
            
            InitializeComponent();
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }
        private void prevodi()
        {
        }
        /// <summary>
        /// Applies the ribbon style, picks the default caption size, opens a .ppex passed on the
        /// command line and then applies settings.dat.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;

            // Items are 2, 6, 12, 24, 36, ..., so index 4 picks 36. Setting it also raises
            // SelectedIndexChanged and so RefreshText, which with no preview image yet ends in its
            // catch.
            comboSize.SelectedIndex = 4;


            try
            {

                // Index 0 is the executable itself; started without an argument, this throws
                // IndexOutOfRangeException and the outer catch skips straight to the settings
                // part.
                String fileName = Environment.GetCommandLineArgs()[1];
                // Last five characters, e.g. "deck.ppex" gives ".ppex"; a name shorter than five
                // characters throws and is swallowed by the outer catch.
                String ext = fileName.Substring(fileName.Length - 5);

                if (ext == ".ppex")
                {
                    // The strip is emptied and layout restarted at 8,8 so the project's slides
                    // replace whatever was shown.
                    panelEx1.Controls.Clear();
                    Xpos = 8;
                    Ypos = 8;
                    slike.Clear();


                    try
                    {
                        using (Ionic.Zip.ZipFile Archive = Ionic.Zip.ZipFile.Read(fileName))
                        {

                            // Extraction folder is Temp\<name without .ppex>\, e.g. deck.ppex goes
                            // to <startup>\Temp\deck\; the five characters removed are ".ppex".
                            String dir = Application.StartupPath + "/Temp/" + Path.GetFileName(fileName).Substring(0, Path.GetFileName(fileName).Length - 5) + "/";
                            DirectoryInfo di = Directory.CreateDirectory(dir);
                            // Marks the extraction folder hidden.
                            di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                            foreach (Ionic.Zip.ZipEntry Entry in Archive)
                            {
                                // Entries whose resolved path would fall outside dir, such as one
                                // named with a leading "..\", are skipped instead of extracted.
                                if (!IsInsideFolder(dir, Entry.FileName))
                                {
                                    continue;
                                }
                                // Overwrites silently, so opening the same project again replaces
                                // files extracted the last time.
                                Entry.Extract(dir, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                                // Slides are queued in the order the archive lists its entries.
                                slike.Add(dir + Entry.FileName);

                            }

                        }
                    }
                    catch
                    {

                    }
                    

                    LeviMeni();
                }


            }
            catch
            {


            }

            // settings.dat must sit beside the executable; FileMode.Open throws if it is missing
            // and this part is outside any try.
            String filePath = Application.StartupPath + "/settings.dat";
            FileStream fileStream = new FileStream(filePath, FileMode.Open);
            StreamReader streamReader = new StreamReader(fileStream);

            // Line n of the file goes to settings[n]: language, then style, then download
            // location, so the file is expected to hold at most three lines.
            String[] settings = new String[3];
            String line;
            int linecounter = 0;

            while ((line = streamReader.ReadLine()) != null)
            {
                settings[linecounter] = line;
                linecounter++;
            }
            if (settings[0] == "Serbian")
            {
                // Raising the click runs btnSerbian_Click, which swaps every caption to Serbian.
                btnSerbian.RaiseClick();
            }
            if (settings[1] == "Windows7")
            {
                // Any value other than "Windows7" keeps the designer's Office2010Blue style.
                styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Windows7Blue;
            }

            if (settings[2] == "Temp")
            {
                googleDownloadPath = false;
            }
            fileStream.Close();
            streamReader.Close();
        }

        private void ribbonBar1_ItemClick(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects a thumbnail: clears all borders, shows its image in the preview, stamps it and
        /// the preview with a new counter value and marks the picture as the new caption base.
        /// </summary>
        private void ClickImage2(object sender, EventArgs e)
        {

            // Casting every child to PictureBox assumes panelEx1 holds only thumbnails.
            foreach (PictureBox p in panelEx1.Controls)
            {
                p.BorderStyle = BorderStyle.None;
            }
            pictureBox1.Image = (sender as PictureBox).Image;


            // The counter only grows, so a Tag left on a thumbnail from an earlier selection can
            // never equal the current value; a single string comparison finds the selected
            // thumbnail.
            idSelektovano = idSelektovano + 1;
            startangle = 0;

            (sender as PictureBox).Tag = idSelektovano.ToString();
            // The preview gets the same stamp, which lets buttonX1 tell whether the preview shows
            // the slide being removed.
            pictureBox1.Tag = idSelektovano.ToString();
            (sender as PictureBox).BorderStyle = BorderStyle.Fixed3D;


            // The next caption redraw will take this image as its clean base.
            slikaprovera = 1;

        }

        /// <summary>
        /// Shows a search result in pictureBox2; buttonX5 downloads from the ImageLocation copied
        /// here.
        /// </summary>
        private void KlikniSliku(object sender, EventArgs e)
        {
            pictureBox2.Image = (sender as PictureBox).Image;
            pictureBox2.ImageLocation = (sender as PictureBox).ImageLocation;
        }

        /// <summary>
        /// Adds chosen picture files as slides; cancelling still calls LeviMeni with an empty list,
        /// which only resets the scroll position.
        /// </summary>
        private void buttonItem14_Click(object sender, EventArgs e)
        {
            slike.Clear();
            panelEx1.Refresh();
            OpenFileDialog fd = new OpenFileDialog();
            fd.Multiselect = true;
            fd.Filter = "Image Files|*.jpg;*.gif;*.bmp;*.png;*.jpeg|All Files|*.*";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                foreach (String s in fd.FileNames)
                {
                    slike.Add(s);
                }
               
            }

            LeviMeni();
        }

        /// <summary>
        /// Turns each path in slike into a 110x100 stretched thumbnail, appends it to panelEx1 and
        /// wires its click to ClickImage2, then empties slike.
        /// </summary>
        private void LeviMeni()
        {
            // Left and Top of children in an auto-scrolling panel are relative to the scrolled
            // view, so the panel is scrolled to the top before placing new thumbnails; otherwise
            // they would land offset by the scroll amount.
            panelEx1.AutoScrollPosition = new Point(0, 0);
            foreach (var STR in slike)
            {

                
                if (STR != "" || STR != null)
                {
                    // With one thumbnail per pass Xpos goes 8 then 118, and 118 > 108 sends it
                    // back to 8, so all thumbnails share Left 8 and form a single column.
                    if (Xpos > 108)
                    {
                        Xpos = 8;
                    }


                    if (linknbr == panelSlika.Length) { Array.Resize(ref panelSlika, linknbr + 50); }
                    panelSlika[linknbr] = new PictureBox();
                    // ImageLocation is the slide's path; saving, the slideshow and the export all
                    // read it from here.
                    panelSlika[linknbr].ImageLocation = STR;
                    panelSlika[linknbr].Size = new System.Drawing.Size(110,100);
                    panelSlika[linknbr].Left = Xpos;
                    panelSlika[linknbr].Top = Ypos;
                    panelSlika[linknbr].Width = 110;
                    panelSlika[linknbr].Height = 100;
                    panelSlika[linknbr].SizeMode = PictureBoxSizeMode.StretchImage;
                    // AccessibleName keeps the path the slide was added with; buttonX7 copies it
                    // back into ImageLocation to undo edits.
                    panelSlika[linknbr].AccessibleName = STR;
                    panelSlika[linknbr].Click += new System.EventHandler(ClickImage2);
                    panelEx1.Controls.Add(panelSlika[linknbr]);
                    Xpos = Xpos + 110;
                    // 108 is the 100-pixel thumbnail height plus an 8-pixel gap, giving Tops of 8,
                    // 116, 224 and so on.
                    Ypos = Ypos + 108;
                    linknbr++;
                }

            }
            // Emptied so the next import starts from an empty queue.
            slike.Clear();
        }


        /// <summary>
        /// Builds a presentation through PowerPoint: a new presentation gets one blank slide per
        /// thumbnail, in strip order, each filled with the picture, then is saved where the user
        /// chooses. Only FileNotFoundException is caught; it reports that Office is missing.
        /// </summary>
        private void buttonItem15_Click(object sender, EventArgs e)
        {
            try
            {
                Microsoft.Office.Interop.PowerPoint.Application app = new Microsoft.Office.Interop.PowerPoint.ApplicationClass();
                app.WindowState = Microsoft.Office.Interop.PowerPoint.PpWindowState.ppWindowMinimized;
              
                try
                {
                    // Hiding the application window can throw; the catch falls back to minimizing
                    // it.
                    app.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                }
                catch {
                    app.WindowState = Microsoft.Office.Interop.PowerPoint.PpWindowState.ppWindowMinimized;
                }
                app.WindowState = Microsoft.Office.Interop.PowerPoint.PpWindowState.ppWindowMinimized;
                Microsoft.Office.Interop.PowerPoint.Presentations presentations = app.Presentations;
                Microsoft.Office.Interop.PowerPoint._Presentation presentation = presentations.Add(Microsoft.Office.Core.MsoTriState.msoTrue);
                Microsoft.Office.Interop.PowerPoint.Slides slides = presentation.Slides;
                app.WindowState = Microsoft.Office.Interop.PowerPoint.PpWindowState.ppWindowMinimized;
                Microsoft.Office.Interop.PowerPoint._Slide slide;

                int i = 0;
                int br = 0;
                string imevidlice = "";
                foreach (PictureBox p in panelEx1.Controls)
                {
                    // Slides.Add takes a 1-based position, so i is 1 for the first thumbnail.
                    i = i + 1;
                    if (br == 0)
                    {
                        // The default name comes from the first slide, e.g. "beach.jpg" gives
                        // "beach.ppt"; only these lower-case extensions are removed, so
                        // "photo.JPG" gives "photo.JPG.ppt".
                        imevidlice = Path.GetFileName(p.ImageLocation).Replace(".jpg", "").Replace(".png", "").Replace(".gif", "").Replace(".tif", "").Replace(".bmp", "") + ".ppt";

                    }
                    slide = slides.Add(i, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutBlank);
                    if(File.Exists(p.ImageLocation))
                    {
                    // Embeds the picture (LinkToFile false, SaveWithDocument true) at 0,0 sized
                    // 720x540 points, which covers a 4:3 slide of 10 by 7.5 inches.
                    slide.Shapes.AddPicture(p.ImageLocation, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, 0, 0, 720, 540);
                    }
                    else
                    {
                        MessageBox.Show("Some of the pictures have been deleted and now it will be removed from project");
                    }
                    br++;
                }

                SaveFileDialog sfl = new SaveFileDialog();
                sfl.Title = "Save presentation";
                sfl.Filter = "Office 2003 Presentation (.ppt)|*.ppt|Office 2007 Presentation (.pptx)|*.pptx";
                sfl.FileName = imevidlice;
                if (sfl.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex is 1-based: 1 is the .ppt entry and saves in the binary format,
                    // 2 is .pptx and saves as Open XML.
                    if(sfl.FilterIndex == 1)
                    {
                    presentation.SaveAs(sfl.FileName,Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType.ppSaveAsPresentation,Microsoft.Office.Core.MsoTriState.msoTriStateMixed);
                    presentation.Close();
                    app.Quit();
                    }
                    else
                    {
                    presentation.SaveAs(sfl.FileName,Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType.ppSaveAsOpenXMLPresentation,Microsoft.Office.Core.MsoTriState.msoTriStateMixed);
                    presentation.Close();
                    app.Quit();
                    }

                }


                try
                {
                    // Every process named POWERPNT is ended here, whether or not the user saved,
                    // including PowerPoint windows not started by this method.
                    Process[] workers = Process.GetProcesses();
                    foreach (Process worker in workers)
                    {
                        if (worker.ProcessName == "POWERPNT")
                        {

                            worker.Kill();
                        }
                    }
                }
                catch
                {

                }

            }
            catch (FileNotFoundException ex)
            {
                // A missing Office interop assembly surfaces as FileNotFoundException, which is
                // the only failure handled here.
                System.Console.WriteLine(ex.Message);
                MessageBox.Show("You don't have office 2007 or newer version of office");

            }
        }
        /// <summary>
        /// Exports each slide of a chosen presentation as a 1024x768 JPEG into Temp and queues
        /// those files as new slides.
        /// </summary>
        private void buttonItem16_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.Filter = "Office Presentation|*.ppt;*.pptx|Office 2003 Presentation|*.ppt|Office 2007 Presentation (.pptx)|*.pptx";
                fd.Title = "Open presentation";
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    Microsoft.Office.Interop.PowerPoint.Application app = new Microsoft.Office.Interop.PowerPoint.ApplicationClass();
                    Microsoft.Office.Interop.PowerPoint.Presentations presentations = app.Presentations;
                    Microsoft.Office.Interop.PowerPoint._Presentation pres;

                    // .pptx files go through Open2007 and everything else through Open; both open
                    // read-only, not untitled and without a window.
                    if (fd.FileName.EndsWith(".pptx")) { pres = presentations.Open2007(fd.FileName, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse); }
                    else { pres = presentations.Open(fd.FileName, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse); }
                    int numslides = pres.Slides.Count;
                    app.WindowState = Microsoft.Office.Interop.PowerPoint.PpWindowState.ppWindowMinimized;
                    Random rnd = new Random();
                    for (int pageNbr = 0; pageNbr < numslides; pageNbr++)
                    {
                        // A number from 100 to 999 keeps exported names apart, e.g. slides.pptx
                        // becomes Temp\slides437.jpg; only ".pptx" is stripped, so old.ppt becomes
                        // old.ppt437.jpg.
                        int rnnum = rnd.Next(100, 1000);

                        // The Slides collection is 1-based, hence pageNbr + 1.
                        Microsoft.Office.Interop.PowerPoint.Slide slide = pres.Slides[pageNbr + 1];
                        slide.Export(Application.StartupPath + "/Temp/" + fd.SafeFileName.Replace(".pptx", "") + rnnum.ToString() + ".jpg", ".jpg", 1024, 768);
                        slike.Add(Application.StartupPath + "/Temp/" + fd.SafeFileName.Replace(".pptx", "") + rnnum.ToString() + ".jpg");

                    }
                    pres.Close();
                    app.Quit();

                }
                // POWERPNT processes are ended even when the open dialog was cancelled; a process
                // that exits meanwhile throws on ProcessName, and the catch moves on.
                try
                {
                Process[] workers = Process.GetProcesses();
                foreach (Process worker in workers)
                {
                    if (worker.ProcessName == "POWERPNT")
                    {

                        worker.Kill();
                    }
                }
                }
                catch
                {
                }
                LeviMeni();


            }
            catch (FileNotFoundException ex)
            {
                System.Console.WriteLine(ex.Message);
                MessageBox.Show("You don't have office 2007 or newer version of office");

            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the selected thumbnail and closes the gap: the first pass disposes the match and
        /// records its Top, the second pass moves every thumbnail at or below that Top up by one
        /// step.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            int pozicija = 0;
            bool selected = false;

            foreach (PictureBox p in panelEx1.Controls)
            {
                try
                {
                    // Thumbnails that were never clicked have a null Tag, so Tag.ToString() throws
                    // and the catch skips them.
                    if (idSelektovano.ToString() == p.Tag.ToString() && idSelektovano != 0 && p.Tag != null && p.BorderStyle == BorderStyle.Fixed3D)
                    {
                        panelEx1.AutoScrollPosition = new Point(0, 0);
                        pozicija = p.Top;
                        // Pulling Ypos back one step lets the next added thumbnail sit right under
                        // the new last one.
                        Ypos = Ypos - 108;
                        p.Dispose();

                        // The preview is cleared only when it shows the removed slide.
                        if (pictureBox1.Tag.ToString() == idSelektovano.ToString())
                        {
                            pictureBox1.Image = null;
                        }
                        selected = true;
                    }
                }
                catch
                {



                }
            }

            // Example: removing the thumbnail at Top 116 moves those at 224 and 332 to 116 and
            // 224.
            foreach (PictureBox p in panelEx1.Controls)
            {
                if (selected == true)
                {
                    if (p.Top >= pozicija)
                    {
                        // Scrolled to the top first because Top is measured from the visible area.
                        panelEx1.AutoScrollPosition = new Point(0, 0);
                        p.Top = p.Top - 108;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected slide one place up by swapping the paths (and the original paths
        /// kept in AccessibleName) of the selected thumbnail and the one before it in Controls;
        /// the boxes stay where they are and reload from the swapped paths.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            var checker1 = "";
            var checker = 0;
            int gde = 0;
            foreach (Control p in panelEx1.Controls)
            {
                try
                {
                    // checker mirrors the foreach position, so Controls[checker] is the current
                    // child; a null Tag throws and is skipped.
                    if (((PictureBox)panelEx1.Controls[checker]).Tag.ToString() == idSelektovano.ToString())
                    {
                        checker1 = ((PictureBox)panelEx1.Controls[checker]).ImageLocation;
                        // For the first thumbnail checker - 1 is -1, so this throws and nothing
                        // moves.
                        String checker2 = ((PictureBox)panelEx1.Controls[checker - 1]).ImageLocation;

                        ((PictureBox)panelEx1.Controls[checker]).ImageLocation = checker2;
                        ((PictureBox)panelEx1.Controls[checker - 1]).ImageLocation = checker1;
                        String checker3 = ((PictureBox)panelEx1.Controls[checker]).AccessibleName;
                        ((PictureBox)panelEx1.Controls[checker]).AccessibleName = ((PictureBox)panelEx1.Controls[checker - 1]).AccessibleName;
                        ((PictureBox)panelEx1.Controls[checker - 1]).AccessibleName = checker3;
                        ((PictureBox)panelEx1.Controls[checker]).BorderStyle = System.Windows.Forms.BorderStyle.None;
                        ((PictureBox)panelEx1.Controls[checker - 1]).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                        gde = checker;
                    }
                }
                catch
                {
                }
                checker = checker + 1;

            }
            // The selection stamp is moved to the new position after the loop, so a second Up
            // continues from there; with no match gde stays 0 and the -1 index throws into the
            // catch.
            try
            {

                ((PictureBox)panelEx1.Controls[gde - 1]).Tag = idSelektovano.ToString();
                ((PictureBox)panelEx1.Controls[gde]).Tag = "";
            }
            catch
            {

            }
        }

        /// <summary>
        /// Moves the selected slide one place down by swapping paths, and the original paths kept
        /// in AccessibleName, with the next thumbnail in Controls. Example with five slides and the
        /// third selected: paths at indexes 2 and 3 swap, the border moves to 3, then the stamp
        /// moves to 3.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            var checker1 = "";
            var checker = 0;
            int gde = -1;
            foreach (Control p in panelEx1.Controls)
            {
                try
                {
                    if (((PictureBox)panelEx1.Controls[checker]).Tag.ToString() == idSelektovano.ToString())
                    {
                        checker1 = ((PictureBox)panelEx1.Controls[checker]).ImageLocation;
                        // For the last thumbnail checker + 1 is past the end, so this throws and
                        // nothing moves.
                        String checker2 = ((PictureBox)panelEx1.Controls[checker + 1]).ImageLocation;

                        ((PictureBox)panelEx1.Controls[checker]).ImageLocation = checker2;
                        ((PictureBox)panelEx1.Controls[checker + 1]).ImageLocation = checker1;
                        String checker3 = ((PictureBox)panelEx1.Controls[checker]).AccessibleName;
                        ((PictureBox)panelEx1.Controls[checker]).AccessibleName = ((PictureBox)panelEx1.Controls[checker + 1]).AccessibleName;
                        ((PictureBox)panelEx1.Controls[checker + 1]).AccessibleName = checker3;
                        ((PictureBox)panelEx1.Controls[checker]).BorderStyle = System.Windows.Forms.BorderStyle.None;
                        ((PictureBox)panelEx1.Controls[checker + 1]).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                        gde = checker;
                    }
                }
                catch
                {
                }
                checker = checker + 1;
            }
            // The stamp is moved only after the loop; moving it inside would make the next
            // iteration match again and push the slide on to the end. With no swap gde stays
            // -1, so clearing Controls[-1] throws into the catch before any stamp moves.
            try
            {

                ((PictureBox)panelEx1.Controls[gde]).Tag = "";
                ((PictureBox)panelEx1.Controls[gde + 1]).Tag = idSelektovano.ToString();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Shows the search panel and its controls, hides the edit panel, and starts loading the
        /// results page in the hidden webBrowser1; the results are read in
        /// webBrowser1_ProgressChanged.
        /// </summary>
        private void buttonItem17_Click(object sender, EventArgs e)
        {
            if (panelEx2.Visible == false)
            {
                panelEx2.Visible = true;
                progressBar1.Visible = true;
                buttonX8.Visible = false;
                buttonX9.Visible = false;
                buttonX10.Visible = false;
                buttonX4.Visible = true;
                buttonX5.Visible = true;
                pictureBox2.Visible = true;
                progressBarX1.Visible = true;
                buttonX6.Visible = false;
                panelEx3.Visible = false;
            }
            // The query is whatever is typed in the ribbon's search text box.
            String query = textBoxSearch.Text;
            webBrowser1.Navigate("http://images.google.com/search?tbm=isch&hl=en&source=hp&biw=1305&bih=552&q=" + Uri.EscapeDataString(query) + "&tbs=isz:lt,islt:vga");
        }

        /// <summary>
        /// Reverses buttonItem17's layout: hides the search controls and shows the edit panel with
        /// its buttons again.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            pictureBox2.Visible = false;
            panelEx2.Visible = false;
            progressBar1.Visible = false;
            progressBarX1.Visible = false;
            buttonX4.Visible = false;
            buttonX5.Visible = false;
            panelEx3.Visible = true;
            buttonX6.Visible = true;
            buttonX8.Visible = true;
            buttonX9.Visible = true;
            buttonX10.Visible = true;
        }

        /// <summary>
        /// Mirrors page load progress and, when it reports completion, collects image addresses
        /// from the page's result links and shows them as a column of clickable thumbnails in
        /// panelEx2.
        /// </summary>
        private void webBrowser1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {

            progressBar1.Maximum = Convert.ToInt32(e.MaximumProgress);
            progressBar1.Value = Convert.ToInt32(e.CurrentProgress);

            // Current progress equal to the maximum is taken as the end of loading.
            if (progressBar1.Value == e.MaximumProgress)
            {

                if (komada != 0)
                {
                    panelEx2.Controls.Clear();
                }
                else
                {
                    komada++;
                }


                int c = 0;
                // Up to 50 image addresses; c is the next slot to fill.
                string[] x = new string[50];

                HtmlDocument doc = webBrowser1.Document;
                foreach (HtmlElement link in doc.GetElementsByTagName("a"))
                {
                    // A link without "imgurl=" splits into one part, so razdeli[1] throws and the
                    // catch moves on to the next link.
                    try
                    {
                        // Only links starting with the result-page prefix carry an image address.
                        if (link.GetAttribute("href").StartsWith("http://images.google.com/imgres"))
                        {
                            string stavka = link.GetAttribute("href");
                            // Splitting on "imgurl=" and "&amp" leaves in element 1 the text after
                            // imgurl= up to the next "&amp".
                            string[] razdeli = stavka.Split(new string[] { "imgurl=", "&amp" }, StringSplitOptions.None);
                            string[] razdeli2 = new String[1];
                            if (razdeli[1].ToLower().Contains(".jpg"))
                            {
                                razdeli2[0] = ".jpg";
                                string[] razdeli1 = razdeli[1].Split(razdeli2, StringSplitOptions.None);
                                x[c] = razdeli1[0] + ".jpg";
                                c = c + 1;
                            }
                            else if (razdeli[1].ToLower().Contains(".gif"))
                            {
                                razdeli2[0] = ".gif";
                                string[] razdeli1 = razdeli[1].Split(razdeli2, StringSplitOptions.None);
                                x[c] = razdeli1[0] + ".gif";
                                c = c + 1;
                            }
                            else if (razdeli[1].ToLower().Contains(".bmp"))
                            {
                                razdeli2[0] = ".bmp";
                                string[] razdeli1 = razdeli[1].Split(razdeli2, StringSplitOptions.None);
                                x[c] = razdeli1[0] + ".bmp";
                                c = c + 1;
                            }
                            else if (razdeli[1].ToLower().Contains(".png"))
                            {
                                razdeli2[0] = ".png";
                                c = c + 1;
                                string[] razdeli1 = razdeli[1].Split(razdeli2, StringSplitOptions.None);
                                x[c] = razdeli1[0] + ".png";
                                c = c + 1;
                            }
                            else if (razdeli[1].ToLower().Contains(".tif"))
                            {
                                razdeli2[0] = ".tif";
                                c = c + 1;
                                string[] razdeli1 = razdeli[1].Split(razdeli2, StringSplitOptions.None);
                                x[c] = razdeli1[0] + ".tif";
                                c = c + 1;
                            }
                        }


                    }
                    catch
                    {


                    }

                }
                // Results get their own local array and layout, separate from the slide strip's
                // fields.
                int c1 = 0;
                PictureBox[] panelSlika1 = new PictureBox[50];
                int Xpos1 = 8;
                int Ypos1 = 8;
                foreach (var STR in x)
                {
                    // Empty and null slots in x are skipped, so gaps in the array do not produce
                    // thumbnails.
                    if (STR != "" && STR != null)
                    {
                        
                        // After the first result Xpos1 is 118, which always wraps back to 8, so
                        // results form one column with Tops 8, 118, 228 and so on.
                        if (Xpos1 > 108)
                        {
                            Xpos1 = 8;
                            Ypos1 = Ypos1 + 110;
                        }
                        panelSlika1[c1] = new PictureBox();
                        panelSlika1[c1].ImageLocation = STR;
                        panelSlika1[c1].Size = new System.Drawing.Size(110, 100);
                        panelSlika1[c1].Left = Xpos1;
                        panelSlika1[c1].Top = Ypos1;
                        panelSlika1[c1].Width = 110;
                        panelSlika1[c1].Height = 100;

                        panelSlika1[c1].SizeMode = PictureBoxSizeMode.StretchImage;
                        // Clicking a result shows it in pictureBox2, ready for Download.
                        panelSlika1[c1].Click += new System.EventHandler(KlikniSliku);
                        // Shown when the address cannot be loaded.
                        panelSlika1[c1].ErrorImage = Resources.product_icon_standard;
                        panelEx2.Controls.Add(panelSlika1[c1]);
                        Xpos1 = Xpos1 + 110;
                        c1++;
                    }
                }

            }


        }

        /// <summary>
        /// Downloads the previewed search image in the background, either to a location the user
        /// picks or into Temp, then CompletedGoogleDownload adds it as a slide.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            try
            {
                if (pictureBox2.ImageLocation != "" && pictureBox2.ImageLocation != null)
                {

                    // Nothing starts if the save dialog is cancelled.
                    if (googleDownloadPath)
                    {
                        string fajlime = Path.GetFileName(pictureBox2.ImageLocation);
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.FileName = fajlime;
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {

                    System.Net.WebClient client = new System.Net.WebClient();
                    client.DownloadFileCompleted += new AsyncCompletedEventHandler(CompletedGoogleDownload);
                    client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(ProgressGoogleDownload);
                    // DownloadFileAsync returns at once; progress and completion arrive later
                    // through the two handlers attached above.
                    client.DownloadFileAsync(new Uri(pictureBox2.ImageLocation), sfd.FileName);
                    // Saved so the completion handler knows which file to add.
                    GoogleDownloadedFileName = sfd.FileName;
                    // Disabled until CompletedGoogleDownload runs, so only one download runs at a
                    // time.
                    buttonX5.Enabled = false;
                        }
                    }
                    else
                    {
                        // Without a dialog the file keeps the last segment of the address as its
                        // name inside Temp.
                        string fajlime = Path.GetFileName(pictureBox2.ImageLocation);
                         System.Net.WebClient client = new System.Net.WebClient();
                    client.DownloadFileCompleted += new AsyncCompletedEventHandler(CompletedGoogleDownload);
                    client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(ProgressGoogleDownload);
                    client.DownloadFileAsync(new Uri(pictureBox2.ImageLocation), Application.StartupPath + "//Temp//" + fajlime);
                    GoogleDownloadedFileName = Application.StartupPath + "//Temp//" + fajlime;
                    buttonX5.Enabled = false;
                    }

                   

                }

            }
            catch
            {

            }

        }

        void ProgressGoogleDownload(object sender, System.Net.DownloadProgressChangedEventArgs e)  
        {
            // Shows the download's percentage in the vertical progress bar.
            progressBarX1.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// Re-enables Download, reports completion and appends the downloaded file to the strip
        /// through the usual slike/LeviMeni path.
        /// </summary>
        void CompletedGoogleDownload(object sender, AsyncCompletedEventArgs e)
        {

            buttonX5.Enabled = true;
            // A failed download adds nothing.
            if (e.Error != null) { MessageBox.Show(e.Error.Message); return; }
            MessageBox.Show("Download completed!");
            // Cleared so only the new file is laid out.
            slike.Clear();
            panelEx1.Refresh();
            slike.Add(GoogleDownloadedFileName);
            LeviMeni();
        }
        private void buttonItem13_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The File menu's Add Images runs the same handler as the ribbon button.
        /// </summary>
        private void buttonItem6_Click_1(object sender, EventArgs e)
        {
            buttonItem14.RaiseClick();
        }

        /// <summary>
        /// The File menu's Save Ppt runs the presentation export.
        /// </summary>
        private void buttonItem4_Click_1(object sender, EventArgs e)
        {
            buttonItem15.RaiseClick();
        }

        /// <summary>
        /// The File menu's Save Expert runs the project save.
        /// </summary>
        private void buttonItem5_Click_1(object sender, EventArgs e)
        {
            buttonItem8.RaiseClick();
        }

        /// <summary>
        /// Saves the strip as a .ppex project: a zip holding every slide file under a name prefixed
        /// with its position.
        /// </summary>
        private void buttonItem8_Click(object sender, EventArgs e)
        {

            slike.Clear();
            int i = 0;
            string imevidlice = "";
            // Controls order is the slide order, so the archive follows what the strip shows.
            foreach (PictureBox p in panelEx1.Controls)
            {
                if (i == 0)
                {
                    // Default name from the first slide, e.g. "beach.jpg" gives "beach.ppex".
                    imevidlice = Path.GetFileName(p.ImageLocation).Replace(".jpg", "").Replace(".png", "").Replace(".gif", "").Replace(".tif", "").Replace(".bmp", "") + ".ppex";

                }
              slike.Add(p.ImageLocation);
              i++;
            }

            SaveFileDialog sfl = new SaveFileDialog();
            sfl.Filter =  "PowerPoint Express 2012 (.ppex)|*.ppex";
            sfl.FileName = imevidlice;
            

            if (sfl.ShowDialog() == DialogResult.OK)
            {
                	
                // Writes an empty zip first; closing the ZipOutputStream with IsStreamOwner set
                // also closes the FileStream, leaving a valid empty archive that ZipFile can then
                // open for updating.
                FileStream stream = File.Create(sfl.FileName);
                ZipOutputStream s = new ZipOutputStream(stream);
                s.IsStreamOwner = true;
                s.Close();
                // All additions go into one update that is written on CommitUpdate.
                ZipFile zipFile = new ZipFile(sfl.FileName);
                // Start building the ZIP file.
                zipFile.BeginUpdate();
                // This is a little trick to keep the correct order
                // because files are stored internally in alphabetic order.
                int counter = 0;
                foreach (String str in slike)
                {
                    // The counter rises before the existence check, so numbers stay tied to
                    // positions even when a file is skipped.
                    counter++;
                    if (File.Exists(str))
                    {
                        String stvarnoime = Path.GetFileName(str);
                        // Entry names get the position in front, e.g. the third slide "pic.jpg" is
                        // stored as "3pic.jpg", which also keeps two slides with the same file
                        // name apart.
                        zipFile.Add(str, counter.ToString() + stvarnoime);
                    }
                }
                zipFile.CommitUpdate();
                zipFile.Close();



            }


            slike.Clear();

        }

        /// <summary>
        /// Opens a .ppex project into the strip. With slides present the user is asked to save
        /// first: Yes saves the current project and returns; No, or an empty strip, clears the
        /// strip and shows the open dialog.
        /// </summary>
        private void buttonItem10_Click(object sender, EventArgs e)
        {
        if (panelEx1.Controls.Count > 0 && MessageBox.Show("Do you want to save changes before opening new project?", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
        buttonItem8.RaiseClick();
        }
        else
	    {
        panelEx1.Controls.Clear();
        Xpos = 8;
        Ypos = 8;
        slike.Clear();
        OpenFileDialog ofd = new OpenFileDialog();
        ofd.Filter = "PowerPoint Express 2012 (.ppex)|*.ppex";
        
        if (ofd.ShowDialog() == DialogResult.OK)
        {
            
            try
            {


                using (Ionic.Zip.ZipFile Archive = Ionic.Zip.ZipFile.Read(ofd.FileName))
                {

                    // SafeFileName minus its last five characters (".ppex") names the extraction
                    // folder under Temp.
                    String dir = Application.StartupPath + "/Temp/" + ofd.SafeFileName.Substring(0, ofd.SafeFileName.Length - 5) + "/";
                    DirectoryInfo di = Directory.CreateDirectory(dir);
                    di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                    foreach (Ionic.Zip.ZipEntry Entry in Archive)
                    {
                        // Entries that would resolve outside the extraction folder are skipped.
                        if (!IsInsideFolder(dir, Entry.FileName))
                        {
                            continue;
                        }
                        Entry.Extract(dir, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                        slike.Add(dir + Entry.FileName);
                    }

                }
            }
            catch
            {

            }
            // Runs whether or not extraction succeeded; a failed read leaves slike empty and the
            // strip cleared.
            LeviMeni();
        }
            


        	
	    }

        

        }

        /// <summary>
        /// The File menu's Open runs the same handler as the ribbon's Open project.
        /// </summary>
        private void buttonItem3_Click(object sender, EventArgs e)
        {
            buttonItem10.RaiseClick();
        }

        /// <summary>
        /// Starts an empty project; both branches clear the strip and reset layout to 8,8, and Yes
        /// first runs the project save.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            if (panelEx1.Controls.Count > 0 && MessageBox.Show("Do you want to save changes before opening new project?", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                buttonItem8.RaiseClick();
                slike.Clear();
                panelEx1.Controls.Clear();
                Xpos = 8;
                Ypos = 8;
            }
            else
            {
                slike.Clear();
                panelEx1.Controls.Clear();
                Xpos = 8;
                Ypos = 8;
            }


        }

        /// <summary>
        /// The ribbon's New also clears the preview, which the File menu's New leaves showing.
        /// </summary>
        private void buttonItem11_Click(object sender, EventArgs e)
        {
            buttonItem2.RaiseClick();
            pictureBox1.Image = null;
        }

        /// <summary>
        /// ManagerStyle is captured before the modal About dialog and restored after it closes, so
        /// the form ends with the style it had before the dialog opened.
        /// </summary>
        private void buttonItem9_Click(object sender, EventArgs e)
        {
            
            this.stil = this.styleManager1.ManagerStyle;
            About f = new About(this);
            f.ShowDialog();
            this.styleManager1.ManagerStyle = this.stil;
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// On close, deletes the Temp folder with all extracted projects, exported slides and
        /// edited JPEGs and recreates it empty; failures are ignored so closing always proceeds.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if(Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop).Substring(0, Environment.GetFolderPath(Environment.SpecialFolder.Desktop).Length - 7) + @"powerppx\"))
                {
                    Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Desktop).Substring(0, Environment.GetFolderPath(Environment.SpecialFolder.Desktop).Length - 7) + @"powerppx\", true);
                
                }
                // Creating the folder first makes the Delete call find it, and the final create
                // leaves an empty Temp folder for the next run.
                if (Directory.Exists(Application.StartupPath + "/Temp") == false) { Directory.CreateDirectory(Application.StartupPath + "/Temp"); }
                if (Directory.Exists(Application.StartupPath + "/Temp") == true) { Directory.Delete(Application.StartupPath + "/Temp", true); }
                            if (Directory.Exists(Application.StartupPath + "/Temp") == false) { Directory.CreateDirectory(Application.StartupPath + "/Temp"); }
            }
            catch
            {
                 
            }

        }

        /// <summary>
        /// Plays the strip as a slideshow: paths are copied in strip order into slikesalji and
        /// given to the modal SlideShow form.
        /// </summary>
        private void buttonItem18_Click(object sender, EventArgs e)
        {
            if (panelEx1.Controls.Count > 0)
            {
                slikesalji.Clear();
                foreach (PictureBox p in panelEx1.Controls)
                {
                    slikesalji.Add(p.ImageLocation);
                }
                SlideShow sw = new SlideShow();
                sw.slike = slikesalji;
                sw.ShowDialog();

            }
            else
            {
                MessageBox.Show("You must have slides to play slideshow !");
            }
        }

        /// <summary>
        /// Turns a Word document's text into slides: the text is taken from the clipboard, drawn
        /// into one tall bitmap by CreateBitmapImage, and cut into 768-pixel-high JPEG slices in
        /// Temp.
        /// </summary>
        private void buttonItem19_Click(object sender, EventArgs e)
        {
            try
            {
                slike.Clear();
                OpenFileDialog fd = new OpenFileDialog();
                fd.Filter = "Word Files|*.doc;*.docx|Office 2003 Word Document|*.doc|Office 2007 Word Document(.docx)|*.docx";
                fd.Title = "Open word";
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    Word._Application oWord = new Word.ApplicationClass();
                    Word._Document oDoc = new Word.DocumentClass();

                    object readOnly = false;
                    slike.Clear();
                    object fileName = fd.FileName;
                    object missing = System.Reflection.Missing.Value;

                    Word.Document oWordDoc = oWord.Documents.Open(
                       ref fileName, ref missing, ref readOnly,
                       ref missing, ref missing, ref missing,
                       ref missing, ref missing, ref missing,
                       ref missing, ref missing, ref missing,
                       ref missing, ref missing, ref missing, ref missing);
                    // Selecting the whole story and copying puts the document on the clipboard,
                    // where its plain-text form is read next.
                    oWordDoc.ActiveWindow.Selection.WholeStory();
                    oWordDoc.ActiveWindow.Selection.CopyAsPicture();

                    IDataObject data = Clipboard.GetDataObject();
                    // Asks for the Text format with conversion allowed, so plain text is read from
                    // the clipboard.
                    string text = data.GetData(DataFormats.Text, true).ToString();

                    System.Drawing.Bitmap imgotpresli = CreateBitmapImage(text);

                    // Number of full 768-pixel slices; e.g. a 2000-pixel-high bitmap gives 2
                    // slices covering rows 0 to 1535.
                    Int32 koliko = (imgotpresli.Height / 768);
                    Int32 donja = 0;
                    Random r = new Random();
                    for (int q = 0; q < koliko; q++)
                    {
                        // Each slice is the full width and 768 rows starting at donja, which
                        // advances by 768 per pass.
                        Bitmap imgSource768 = CropBitmap(imgotpresli, 0, donja, imgotpresli.Width, 768);
                        // A number from 10000 to 99999 keeps slice names apart, e.g. notes.docx
                        // gives Temp\notes48213.jpg.
                        string random768 = r.Next(10000, 100000).ToString();
                        string sacuvaj768 = Application.StartupPath + "/Temp/" + fd.SafeFileName.Replace(".docx", "") + random768 + ".jpg";
                        imgSource768.Save(sacuvaj768, System.Drawing.Imaging.ImageFormat.Jpeg);
                        slike.Add(sacuvaj768);
                        donja = donja + 768;


                    }
                    
                   
                        // The rows below the last full slice become one shorter slide; for 2000
                        // rows that is 464 rows starting at 1536.
                        if(imgotpresli.Height > (koliko * 768))
                        {
                            Bitmap imgSourcepoz = CropBitmap(imgotpresli, 0, (koliko * 768), imgotpresli.Width, imgotpresli.Height - (koliko * 768));
                            string randompoz = r.Next(10000, 100000).ToString();
                            string sacuvajpoz = Application.StartupPath + "/Temp/" + fd.SafeFileName.Replace(".docx", "") + randompoz + ".jpg";
                            imgSourcepoz.Save(sacuvajpoz, System.Drawing.Imaging.ImageFormat.Jpeg);
                            slike.Add(sacuvajpoz);
                        }
                        
                   
                    


                    // Passing Missing takes Word's defaults for Close and Quit.
                    oWordDoc.Close(ref missing, ref missing, ref missing);
                    oWord.Quit(ref missing, ref missing, ref missing);
                    

                    panelEx1.Refresh();
                }
                // Every process named WINWORD is ended, including Word windows not opened here; a
                // process that exits meanwhile throws on ProcessName, and the catch moves on.
                try
                {
                Process[] workers = Process.GetProcesses();
                foreach (Process worker in workers)
                {
                    if (worker.ProcessName == "WINWORD")
                    {
                        worker.Kill();
                    }
                }
                }
                catch
                {
                }
                LeviMeni();
            }
            catch (FileNotFoundException ex)
            {
                System.Console.WriteLine(ex.Message);
                MessageBox.Show("You don't have office 2007 or newer version of office");
            }


        }
        /// <summary>
        /// Resolves both the extraction folder and the entry's target to full paths and checks the
        /// target lies under the folder. Example: folder C:\App\Temp\deck\ and entry "..\x.jpg"
        /// resolve to C:\App\Temp\x.jpg, which does not start with the root, so the entry is
        /// rejected.
        /// </summary>
        private static bool IsInsideFolder(string folder, string entryName)
        {
            string root = Path.GetFullPath(folder);
            // Without the trailing separator, a root of Temp\deck would also accept paths under a
            // sibling such as Temp\deck2.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            string target = Path.GetFullPath(Path.Combine(root, entryName));
            // Compared without case because Windows paths are case-insensitive.
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Copies a rectangle of the bitmap in its own pixel format; the rectangle must lie inside
        /// the bitmap or GDI+ Clone throws OutOfMemoryException.
        /// </summary>
        public Bitmap CropBitmap(Bitmap bitmap, int cropX, int cropY, int cropWidth, int cropHeight)
        {
            Rectangle rect = new Rectangle(cropX, cropY, cropWidth, cropHeight);
            Bitmap cropped = bitmap.Clone(rect, bitmap.PixelFormat);
            return cropped;
        }
        /// <summary>
        /// Renders text in 20-pixel bold Arial, grey on white, into a bitmap sized to fit it: a 1x1
        /// bitmap only provides a Graphics for measuring, then a bitmap of the measured size is
        /// drawn on. Height grows with the number of lines, which is why the Word import slices the
        /// result.
        /// </summary>
        private System.Drawing.Bitmap CreateBitmapImage(string sImageText)
        {

            Bitmap objBmpImage = new Bitmap(1, 1);
            int intWidth = 0;
            int intHeight = 0;

            // Create the Font object for the image text drawing.
            System.Drawing.Font objFont = new System.Drawing.Font("Arial", 20, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);

            // Create a graphics object to measure the text's width and height.
            System.Drawing.Graphics objGraphics = System.Drawing.Graphics.FromImage(objBmpImage);

            // This is where the bitmap size is determined.
            intWidth = (int)objGraphics.MeasureString(sImageText, objFont).Width;
            // The measured float sizes are truncated to whole pixels.
            intHeight = (int)objGraphics.MeasureString(sImageText, objFont).Height;


            // Create the bmpImage again with the correct size for the text and font.
            objBmpImage = new Bitmap(objBmpImage, new Size(intWidth, intHeight));

            // Add the colors to the new bitmap.
            objGraphics = System.Drawing.Graphics.FromImage(objBmpImage);
            // Cleared to white because the resized bitmap starts as a scaled copy of the 1x1
            // bitmap.
            objGraphics.Clear(Color.White);
            objGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            objGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            objGraphics.DrawString(sImageText, objFont, new SolidBrush(Color.FromArgb(102, 102, 102)), 0,0);
            objGraphics.Flush();

            return objBmpImage;
        }


        private void pictureBox1_DragOver(object sender, DragEventArgs e)
        {
                     

        }

        private void ribbonControl1_MouseEnter(object sender, EventArgs e)
        {

        }

        private void ribbonControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag over the ribbon, its bars or the strip is accepted as a move; the drop
            // handler decides by file extension.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Handles only the first dropped file, by extension: pictures are queued as a slide,
        /// presentations are exported slide by slide as PNGs into a folder the user picks, and
        /// .ppex projects are opened, with a save prompt when the strip is not empty.
        /// </summary>
        private void ribbonControl1_DragDrop(object sender, DragEventArgs e)
        {
            slike.Clear();
            string[] file = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (file[0].ToLower().EndsWith(".jpg") || file[0].ToLower().EndsWith(".bmp") || file[0].ToLower().EndsWith(".jpeg") || file[0].ToLower().EndsWith(".png") || file[0].ToLower().EndsWith(".tif") || file[0].ToLower().EndsWith(".gif"))
            {
                slike.Add(file[0]);
            }
            // Unlike the ribbon import, slides exported here are PNGs and go to the chosen folder
            // rather than Temp.
            if (file[0].ToLower().EndsWith(".ppt") || file[0].ToLower().EndsWith(".pptx"))
            {
                Microsoft.Office.Interop.PowerPoint.Application app = new Microsoft.Office.Interop.PowerPoint.ApplicationClass();
                Microsoft.Office.Interop.PowerPoint.Presentations presentations = app.Presentations;
                Microsoft.Office.Interop.PowerPoint._Presentation pres;

                if (file[0].ToLower().EndsWith(".pptx")) { pres = presentations.Open2007(file[0], Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse); }
                else { pres = presentations.Open(file[0], Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse); }
                int numslides = pres.Slides.Count;
                app.WindowState = Microsoft.Office.Interop.PowerPoint.PpWindowState.ppWindowMinimized;
                FolderBrowserDialog fb = new FolderBrowserDialog();
                // Cancelling the folder dialog exports nothing, but PowerPoint is still quit
                // below.
                if (fb.ShowDialog() == DialogResult.OK)
                {
                    Random rnd = new Random();
                    for (int pageNbr = 0; pageNbr < numslides; pageNbr++)
                    {
                        int rnnum = rnd.Next(100, 1000);

                        Microsoft.Office.Interop.PowerPoint.Slide slide = pres.Slides[pageNbr + 1];
                        slide.Export(fb.SelectedPath + "/" + Path.GetFileName(file[0]).Replace(".pptx", "") + rnnum.ToString() + ".png", ".png", 1024, 768);
                        slike.Add(fb.SelectedPath + "/" + Path.GetFileName(file[0]).Replace(".pptx", "") + rnnum.ToString() + ".png");

                    }
                }
                app.Quit();

            }
            if (file[0].ToLower().EndsWith(".ppex"))
            {
                // Yes writes the current strip to a chosen .ppex, with entries named as buttonItem8
                // names them, and the dropped project is not opened; No clears the strip and
                // extracts the dropped project the same way Open project does.
                if (panelEx1.Controls.Count > 0 && MessageBox.Show("Do you want to save changes before opening new project?", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    slike.Clear();
                    foreach (PictureBox p in panelEx1.Controls)
                    {
                        slike.Add(p.ImageLocation);
                    }
                    SaveFileDialog sfl = new SaveFileDialog();
                    sfl.Filter = "PowerPoint Express 2012 (.ppex)|*.ppex";
                    if (sfl.ShowDialog() == DialogResult.OK)
                    {

                        FileStream stream = File.Create(sfl.FileName);
                        ZipOutputStream s = new ZipOutputStream(stream);
                        s.IsStreamOwner = true;
                        s.Close();
                        ZipFile zipFile = new ZipFile(sfl.FileName);
                        // Start building the ZIP file.
                        zipFile.BeginUpdate();
                        int counter = 0;
                        foreach (String str in slike)
                        {
                            // As in buttonItem8: the position goes in front of each name, and
                            // deleted files are skipped.
                            counter++;
                            if (File.Exists(str))
                            {
                            String stvarnoime = Path.GetFileName(str);
                           
                            zipFile.Add(str, counter.ToString() + stvarnoime);
                            }
                        }
                        zipFile.CommitUpdate();
                        zipFile.Close();



                    }
                    slike.Clear();
                }
                else 
                {
                    panelEx1.Controls.Clear();
                    Xpos = 8;
                    Ypos = 8;
                    slike.Clear();
                    try
                    {

                        using (Ionic.Zip.ZipFile Archive = Ionic.Zip.ZipFile.Read(file[0]))
                        {

                            String dir = Application.StartupPath + "/Temp/" + Path.GetFileName(file[0]).Substring(0, Path.GetFileName(file[0]).Length - 5) + "/";
                            DirectoryInfo di = Directory.CreateDirectory(dir);
                            di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                            foreach (Ionic.Zip.ZipEntry Entry in Archive)
                            {
                                if (!IsInsideFolder(dir, Entry.FileName))
                                {
                                    continue;
                                }
                                Entry.Extract(dir, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                                slike.Add(dir + Entry.FileName);

                            }

                        }
                    }
                    catch
                    {

                    }
                }
                LeviMeni();
            }
            // For a .ppex drop LeviMeni has already run, so this call finds slike empty and only
            // resets the scroll position.
            LeviMeni();
        }

        /// <summary>
        /// Sets every caption to English; runs from the English quick-access button.
        /// </summary>
        private void btnEnglish_Click(object sender, EventArgs e)
        {
            ribbonBar2.Text = "Google Image Search";
            buttonItem11.Text = "New";
            buttonItem15.Text= "Save As Presentation";
            buttonItem8.Text= "Save project";
            buttonItem10.Text= "Open project";
            buttonItem14.Text = "Add Images";
            buttonItem16.Text = "Add From Presentation";
            buttonItem19.Text= "Add Text From Word";
            buttonItem18.Text = "SlideShow";
            buttonItem2.Text = "&New";
            buttonItem3.Text="&Open...";
            buttonItem6.Text = "Add Images";
            buttonItem4.Text="&Save Ppt";
            buttonItem5.Text="Save Expert";
            buttonItem7.Text = "&Close";
            buttonItem12.Text="Opt&ions";
            buttonItem13.Text="E&xit";
            ribbonTabItem1.Text = "Main menu";
            buttonX1.Text="Remove Selected";
            buttonX2.Text = "Up";
            buttonX3.Text = "Dwn";
            buttonX4.Text = "Hide";
            buttonX5.Text = "Download";
            Text = "PowerPoint Express";

            ribbonBar1.Text = "Navigation menu";

            
            label2.Text = "Choose Point";
            label3.Text = "Add text to slide";
            label1.Text = "Color";
            buttonX6.Text = "Save text";
            ribbonBar1.Refresh();
             
        }

        /// <summary>
        /// Sets every caption to Serbian; runs from the Serbian quick-access button and at load
        /// when settings.dat says so.
        /// </summary>
        private void btnSerbian_Click(object sender, EventArgs e)
        {
            ribbonBar2.Text = "Google Pretraga Slika";
            buttonItem11.Text = "Nova";
            buttonItem15.Text = "Sacuvaj kao prezentaciju";
            buttonItem8.Text = "Sacuvaj projekat";
            buttonItem10.Text = "Otvori projekat";
            buttonItem14.Text = "Dodaj slike";
            buttonItem16.Text = "Dodaj slike iz PowerPoint-a";
            buttonItem19.Text = "Dodaj tekst iz word-a";
            buttonItem18.Text = "Prezentacija";
            buttonItem2.Text = "&Nova";
            buttonItem3.Text = "&Otvori...";
            buttonItem6.Text = "Dodaj slike";
            buttonItem4.Text = "&Sacuvaj prezentaciju";
            buttonItem5.Text = "Sacuvaj projekat";
            buttonItem7.Text = "Z&atvori";
            buttonItem12.Text = "Opc&ije";
            buttonItem13.Text = "I&zlaz";
            ribbonTabItem1.Text = "Moj meni";
            buttonX1.Text = "Obrisi selektovano";
            buttonX2.Text = "Gore";
            buttonX3.Text = "Dole";
            buttonX4.Text = "Sakrij";
            buttonX5.Text = "Preuzmi";
            Text = "Ekspert za prezentacije";
           
            ribbonBar1.Text = "Glavni meni";


            label2.Text = "Izaberi tacku pocetka:";
            label3.Text = "Napisi tekst na slici";
            label1.Text = "Boja";
            buttonX6.Text = "Sacuvaj sliku";
            ribbonBar1.Refresh();

        }

        /// <summary>
        /// Opens the Settings dialog. Settings gets this form, whose public members include
        /// googleDownloadPath, styleManager1 and the language buttons.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            Settings f = new Settings(this);
            f.ShowDialog();
        }

        private void buttonItem12_Click(object sender, EventArgs e)
        {
            // The File menu's Options raises btnSettings and so opens the same Settings dialog.
            btnSettings.RaiseClick();
        }

        private void office2007StartButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a screenshot slide: the form is made transparent, the primary screen is captured
        /// after a short wait, saved as a quality-100 JPEG in the screenshots folder under a random
        /// name, and queued for LeviMeni.
        /// </summary>
        private void buttonItem23_Click(object sender, EventArgs e)
        {
            this.Opacity = 0;
            Random r = new Random();
            String fajlime = r.Next(1000, 4000000).ToString();
            // Bounds of the screen containing point 0,0, which is the primary screen.
            System.Drawing.Rectangle bnds = System.Windows.Forms.Screen.GetBounds(System.Drawing.Point.Empty);
            using (System.Drawing.Bitmap capture = new System.Drawing.Bitmap(bnds.Width, bnds.Height))
            {
                using (System.Drawing.Graphics windowGraphics = System.Drawing.Graphics.FromImage(capture))
                {
                    // The 300 ms pause lets the now transparent form disappear before the screen
                    // is copied.
                    System.Threading.Thread.Sleep(300);
                    windowGraphics.CopyFromScreen(System.Drawing.Point.Empty, System.Drawing.Point.Empty, bnds.Size);

                }


                try
                {
                    System.Drawing.Imaging.ImageCodecInfo[] encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                    System.Drawing.Imaging.ImageCodecInfo jpegEncoder = null;
                    // The JPEG encoder is looked up by MIME type because Save needs an
                    // ImageCodecInfo to accept the quality setting.
                    foreach (System.Drawing.Imaging.ImageCodecInfo codec in encoders)
                    {
                        if (codec.MimeType == "image/jpeg")
                            jpegEncoder = codec;

                    }

                    // Create an Encoder object based on the GUID 

                    // for the Quality parameter category. 
                    System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters();

                    // Create an EncoderParameter object.  

                    // An EncoderParameter object has two parameters, 
                    // the Encoder and the quality.
                    myEncoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);

                   // Requires a screenshots folder beside the executable; if saving fails the
                   // catch restores the form and no screenshot path is queued.
                   capture.Save(Application.StartupPath + "/screenshots/" + fajlime + "slide.jpg", jpegEncoder, myEncoderParameters);
                   slike.Clear();
                   slike.Add(Application.StartupPath + "/screenshots/" + fajlime + "slide.jpg");
                   this.Opacity = 100;

                

                }
                catch
                {
                    this.Opacity = 100;
                }


            }
            LeviMeni();
        }

        /// <summary>
        /// Draws text onto a copy of the input, so the source image stays untouched; this is what
        /// lets the caption handlers redraw from poslednjaslika each time. The font size is in
        /// pixels.
        /// </summary>
        private Bitmap WriteText(Image input, string text, int x, int y,Color color,float fontsize)
        {
            Bitmap tempbmp = new Bitmap(input);
            Graphics pen = Graphics.FromImage(tempbmp);
            pen.DrawString(text, new Font("Arial", fontsize, GraphicsUnit.Pixel), new SolidBrush(color), x, y);
            pen.Dispose();
            return tempbmp;
        }

        /// <summary>
        /// Saves the captioned preview as a quality-100 JPEG in Temp under a random name and
        /// repoints the selected thumbnail to it; AccessibleName is left alone, so Back to original
        /// still reaches the first file.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
       

                // With no slide in the preview there is nothing to save.
                if (pictureBox1.Image == null) { MessageBox.Show("You didn't select image"); return; }
                Random r = new Random();
                // A number from 20000 to 1999999 names the file, e.g. Temp\384112.jpg.
                String fajl = r.Next(20000, 2000000).ToString();
                if (Directory.Exists(Application.StartupPath + "/Temp") == false)
                {
                    Directory.CreateDirectory(Application.StartupPath + "/Temp");
                }

                System.Drawing.Imaging.ImageCodecInfo[] encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                System.Drawing.Imaging.ImageCodecInfo jpegEncoder = null;
                foreach (System.Drawing.Imaging.ImageCodecInfo codec in encoders)
                {
                    if (codec.MimeType == "image/jpeg")
                        jpegEncoder = codec;

                }

                // Create an Encoder object based on the GUID

                // for the Quality parameter category.
                System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters();

                // Create an EncoderParameter object.

                // An EncoderParameter object has two parameters,
                // the Encoder and the quality.
                myEncoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);

                pictureBox1.Image.Save(Application.StartupPath + "/Temp/" + fajl + ".jpg", jpegEncoder, myEncoderParameters);
                foreach (PictureBox p in panelEx1.Controls)
                {
                    String selekchek = "";
                    try
                    {
                        // A null Tag leaves selekchek empty, which never equals the counter text,
                        // so unstamped thumbnails are skipped.
                        selekchek = p.Tag.ToString();
                    }
                    catch
                    {
                    }
                    if (selekchek == idSelektovano.ToString())
                    {
                        p.ImageLocation = Application.StartupPath + "/Temp/" + fajl + ".jpg";
                    }
                }

        }

        /// <summary>
        /// The chosen color is stored as pictureBox3's BackColor, which the caption handlers read
        /// as the text color, and the caption is redrawn at once.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // Create an instance of the dialog box  
            ColorDialog ColorDialog1 = new ColorDialog();

            // Check if the user selected "Ok"   
            if (ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Set BackColor to the selected option   
                pictureBox3.BackColor = ColorDialog1.Color;
                RefreshText();

            }
        }


        private void pictureBox4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Redraws the caption: on the first call after a new base image the preview is kept as
        /// poslednjaslika, and every call then starts from that image and draws pisanje's text at
        /// the chosen point, color and size.
        /// </summary>
        private void RefreshText()
        {

            try
            {
                if (slikaprovera == 1)
                {
                    poslednjaslika = pictureBox1.Image;
                    slikaprovera = 0;
                }

                pictureBox1.Image = poslednjaslika;

                 
                // A point that was never picked leaves textpointx at 0, so the text starts at the
                // top-left corner.
                if (textpointx == 0)
                {
                    // The size is the selected combo entry's text, e.g. "36" gives a 36-pixel
                    // font.
                    pictureBox1.Image = WriteText(pictureBox1.Image, pisanje.Text, 0, 0, pictureBox3.BackColor,Convert.ToInt32(comboSize.SelectedItem.ToString()));
                }
                else
                {
                    pictureBox1.Image = WriteText(pictureBox1.Image, pisanje.Text, (int)textpointx, (int)textpointy, pictureBox3.BackColor,Convert.ToInt32(comboSize.SelectedItem.ToString()));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as RefreshText, run on every edit of the caption box; because each pass
        /// starts from poslednjaslika, deleted characters also vanish from the picture.
        /// </summary>
        private void pisanje_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (slikaprovera == 1)
                {
                    poslednjaslika = pictureBox1.Image;
                    slikaprovera = 0;
                }

                pictureBox1.Image = poslednjaslika;
                if (textpointx == 0)
                {
                    pictureBox1.Image = WriteText(pictureBox1.Image, pisanje.Text, 0, 0, pictureBox3.BackColor, Convert.ToInt32(comboSize.SelectedItem.ToString()));
                }
                else
                {
                    pictureBox1.Image = WriteText(pictureBox1.Image, pisanje.Text, (int)textpointx, (int)textpointy, pictureBox3.BackColor, Convert.ToInt32(comboSize.SelectedItem.ToString()));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Picks the caption origin: a click in the small picker is scaled to preview image pixels,
        /// marked with a red dot, and the caption is redrawn there.
        /// </summary>
        private void pictureBox4_MouseDown(object sender, MouseEventArgs e)
        {

            try
            {
                Graphics g = pictureBox4.CreateGraphics();
                g.Clear(Color.FromArgb(239, 246, 253));
                g.Clear(Color.Transparent);
                // Example: a 1024x768 image and a 127x112 picker give about 8.06 and 6.86, so a
                // click at 50,40 puts the text at 403,274.
                deljenjex = (float)pictureBox1.Image.Width / pictureBox4.Width;
                deljenjey = (float)pictureBox1.Image.Height / pictureBox4.Height;

                textpointx = e.X * deljenjex;
                textpointy = e.Y * deljenjey;

                // The dot is drawn straight onto the control surface, so it disappears the next
                // time the picker repaints.
                g.DrawEllipse(System.Drawing.Pens.Red, e.X, e.Y, 3, 3);
                pictureBox1.Refresh();
                RefreshText();
            }
            catch
            {

            }
        }

        private void comboSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new size redraws the caption at once.
            RefreshText();
        }

        private void panelEx1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Undoes edits on the selected slide by copying back the path it was added with (kept in
        /// AccessibleName by LeviMeni) and reloading the preview from it.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
           
                
                foreach (PictureBox p in panelEx1.Controls)
                {
                    String selekchek = "";
                    try
                    {
                        selekchek = p.Tag.ToString();
                    }
                    catch
                    {
                    }
                    if (selekchek == idSelektovano.ToString())
                    {
                        p.ImageLocation = p.AccessibleName;
                        pictureBox1.ImageLocation = p.ImageLocation;
                    }
                }
               
           
        }

        private void textBoxSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the search as if its button were clicked.
            if (e.KeyChar == (char)Keys.Enter)
            {
                buttonItem17.RaiseClick();
            }
        }

        /// <summary>
        /// Adds a white 800x600 JPEG slide saved in Temp as &lt;random 10000..199999&gt;blank.jpg;
        /// Temp is created first if it is missing.
        /// </summary>
        private void buttonItem20_Click(object sender, EventArgs e)
        {
            slike.Clear();
            Bitmap bmp = new Bitmap(800, 600);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.White);

            Random r = new Random();

            int fajlime = r.Next(10000, 200000);

            if (!Directory.Exists(Application.StartupPath + "/Temp"))
            {
                Directory.CreateDirectory(Application.StartupPath + "/Temp");
            }

            bmp.Save(Application.StartupPath + "/Temp/" + fajlime + "blank.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            slike.Add(Application.StartupPath + "/Temp/" + fajlime + "blank.jpg");
            LeviMeni();
        }

        /// <summary>
        /// Greys the preview image, saves it as a quality-100 JPEG in Temp, repoints the selected
        /// thumbnail and marks it as the new caption base. With no preview image GrayScale fails
        /// and the catch shows the message.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {

            try
            {
                Bitmap Slikatemp = (Bitmap)pictureBox1.Image;
                // GrayScale changes the bitmap in place and returns the same object.
                Bitmap Sivoslikatemp = GrayScale(Slikatemp);
                pictureBox1.Image = Sivoslikatemp;

                Random r = new Random();
                String fajl = r.Next(20000, 2000000).ToString();

                if (Directory.Exists(Application.StartupPath + "/Temp") == false)
                {
                    Directory.CreateDirectory(Application.StartupPath + "/Temp");
                }

                System.Drawing.Imaging.ImageCodecInfo[] encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                System.Drawing.Imaging.ImageCodecInfo jpegEncoder = null;
                foreach (System.Drawing.Imaging.ImageCodecInfo codec in encoders)
                {
                    if (codec.MimeType == "image/jpeg")
                        jpegEncoder = codec;

                }

                // Create an Encoder object based on the GUID

                // for the Quality parameter category.
                System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters();

                // Create an EncoderParameter object.

                // An EncoderParameter object has two parameters,
                // the Encoder and the quality.
                myEncoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);

                pictureBox1.Image.Save(Application.StartupPath + "/Temp/" + fajl + ".jpg", jpegEncoder, myEncoderParameters);

                foreach (PictureBox p in panelEx1.Controls)
                {
                    String selekchek = "";
                    try
                    {
                        selekchek = p.Tag.ToString();
                    }
                    catch
                    {
                    }
                    if (selekchek == idSelektovano.ToString())
                    {
                        p.ImageLocation = Application.StartupPath + "/Temp/" + fajl + ".jpg";
                    }
                }

                // The grey picture becomes the base for later captions.
                slikaprovera = 1;

            }


            catch
            {

                MessageBox.Show("You didn't select image");
            }



        }

        /// <summary>
        /// Replaces each pixel with the average of its channels, e.g. (200, 100, 30) becomes 330 /
        /// 3 = 110 on all three; alpha is set to 255. It works in place with one GetPixel and
        /// SetPixel call per pixel, so time grows with the pixel count.
        /// </summary>
        public Bitmap GrayScale(Bitmap Bmp)
        {
            int rgb;
            Color c;

            for (int y = 0; y < Bmp.Height; y++)
                for (int x = 0; x < Bmp.Width; x++)
                {
                    c = Bmp.GetPixel(x, y);
                    rgb = (c.R + c.G + c.B) / 3;
                    Bmp.SetPixel(x, y, Color.FromArgb(rgb, rgb, rgb));
                }
            return Bmp;
        }

        /// <summary>
        /// Turns the preview a quarter turn left: the image is drawn rotated onto a new bitmap with
        /// width and height swapped, that bitmap becomes the preview image, then it is saved to
        /// Temp and the selected thumbnail repointed to it.
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            try
            {
                //rotate left 
                Image img = pictureBox1.Image;
                Graphics g1 = Graphics.FromImage(pictureBox1.Image);
                Bitmap rotatedImg = new Bitmap(img.Height, img.Width);
                Graphics g2 = Graphics.FromImage(rotatedImg);

                // Moving the image's middle to the new bitmap's middle and rotating about it, e.g.
                // 400,300 of an 800x600 image to 300,400 of the 600x800 bitmap.
                g2.TranslateTransform(img.Height / 2, img.Width / 2);
                g2.RotateTransform(-90);
                g2.TranslateTransform(-img.Width / 2, -img.Height / 2);
                // Cleared to white before the rotated picture is drawn over it.
                g2.Clear(Color.White);
                g2.DrawImage(img, 0, 0, img.Width, img.Height);

                g2.Dispose();

                // The rotated bitmap becomes the preview image, so the thumbnail's new file holds
                // the rotated pixels.
                pictureBox1.Image = rotatedImg;


                Random r = new Random();
                String fajl = r.Next(20000, 2000000).ToString();

                if (Directory.Exists(Application.StartupPath + "/Temp") == false)
                {
                    Directory.CreateDirectory(Application.StartupPath + "/Temp");
                }

                System.Drawing.Imaging.ImageCodecInfo[] encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                System.Drawing.Imaging.ImageCodecInfo jpegEncoder = null;
                foreach (System.Drawing.Imaging.ImageCodecInfo codec in encoders)
                {
                    if (codec.MimeType == "image/jpeg")
                        jpegEncoder = codec;
                }

                // Create an Encoder object based on the GUID

                // for the Quality parameter category.
                System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters();

                // Create an EncoderParameter object.

                // An EncoderParameter object has two parameters,
                // the Encoder and the quality.
                myEncoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);

                // Save the bitmap as a JPG file with quality level 100.

                pictureBox1.Image.Save(Application.StartupPath + "/Temp/" + fajl + ".jpg", jpegEncoder, myEncoderParameters);


                foreach (PictureBox p in panelEx1.Controls)
                {
                    String selekchek = "";
                    try
                    {
                        selekchek = p.Tag.ToString();
                    }
                    catch
                    {
                    }
                    if (selekchek == idSelektovano.ToString())
                    {
                        p.ImageLocation = Application.StartupPath + "/Temp/" + fajl + ".jpg";
                    }
                }
                // The rotated picture becomes the base for later captions.
                slikaprovera = 1;


            }
            catch
            {

                MessageBox.Show("You didn't select image");
            }
        }

        /// <summary>
        /// Same as buttonX10_Click but turns the picture a quarter turn right, using +90 degrees.
        /// </summary>
        private void buttonX9_Click(object sender, EventArgs e)
        {
            try
            {
                //rotate right 
                Image img = pictureBox1.Image;
                Graphics g1 = Graphics.FromImage(pictureBox1.Image);
                Bitmap rotatedImg = new Bitmap(img.Height, img.Width);
                Graphics g2 = Graphics.FromImage(rotatedImg);

                g2.TranslateTransform(img.Height / 2, img.Width / 2);
                g2.RotateTransform(90);
                g2.TranslateTransform(-img.Width / 2, -img.Height / 2);
                g2.Clear(Color.White);
                g2.DrawImage(img, 0, 0, img.Width, img.Height);

                g2.Dispose();

                pictureBox1.Image = rotatedImg;


                Random r = new Random();
                String fajl = r.Next(20000, 2000000).ToString();

                if (Directory.Exists(Application.StartupPath + "/Temp") == false)
                {
                    Directory.CreateDirectory(Application.StartupPath + "/Temp");
                }

                System.Drawing.Imaging.ImageCodecInfo[] encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                System.Drawing.Imaging.ImageCodecInfo jpegEncoder = null;
                foreach (System.Drawing.Imaging.ImageCodecInfo codec in encoders)
                {
                    if (codec.MimeType == "image/jpeg")
                        jpegEncoder = codec;
                }

                // Create an Encoder object based on the GUID

                // for the Quality parameter category.
                System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters();

                // Create an EncoderParameter object.

                // An EncoderParameter object has two parameters,
                // the Encoder and the quality.
                myEncoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);

                // Save the bitmap as a JPG file with quality level 100.

                pictureBox1.Image.Save(Application.StartupPath + "/Temp/" + fajl + ".jpg", jpegEncoder, myEncoderParameters);


                foreach (PictureBox p in panelEx1.Controls)
                {
                    String selekchek = "";
                    try
                    {
                        selekchek = p.Tag.ToString();
                    }
                    catch
                    {
                    }
                    if (selekchek == idSelektovano.ToString())
                    {
                        p.ImageLocation = Application.StartupPath + "/Temp/" + fajl + ".jpg";
                    }
                }
                // The rotated picture becomes the base for later captions.
                slikaprovera = 1;

            }
            catch
            {

                MessageBox.Show("You didn't select image");
            }
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            // Runs on every size change; the designer also gives the form a fixed dialog border,
            // no maximize box and a 799x568 minimum size.
            this.Size = this.MaximumSize;
        }
    }
}
