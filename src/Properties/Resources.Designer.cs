namespace PowerPointExpress.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Reads the images in Resources.resx, which Form1 and its designer use.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("PowerPointExpress.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap googlebutton
        {
            get { return (Bitmap)ResourceManager.GetObject("googlebutton"); }
        }

        internal static Bitmap newicon
        {
            get { return (Bitmap)ResourceManager.GetObject("newicon"); }
        }

        internal static Bitmap save5
        {
            get { return (Bitmap)ResourceManager.GetObject("save5"); }
        }

        internal static Bitmap saveasexpert
        {
            get { return (Bitmap)ResourceManager.GetObject("saveasexpert"); }
        }

        internal static Bitmap open2
        {
            get { return (Bitmap)ResourceManager.GetObject("open2"); }
        }

        internal static Bitmap Open
        {
            get { return (Bitmap)ResourceManager.GetObject("Open"); }
        }

        internal static Bitmap PowerPoint
        {
            get { return (Bitmap)ResourceManager.GetObject("PowerPoint"); }
        }

        internal static Bitmap Word
        {
            get { return (Bitmap)ResourceManager.GetObject("Word"); }
        }

        internal static Bitmap slideshow
        {
            get { return (Bitmap)ResourceManager.GetObject("slideshow"); }
        }

        internal static Bitmap image_capture
        {
            get { return (Bitmap)ResourceManager.GetObject("image_capture"); }
        }

        internal static Bitmap slideshow1
        {
            get { return (Bitmap)ResourceManager.GetObject("slideshow1"); }
        }

        internal static Bitmap Information
        {
            get { return (Bitmap)ResourceManager.GetObject("Information"); }
        }

        internal static Bitmap settings
        {
            get { return (Bitmap)ResourceManager.GetObject("settings"); }
        }

        internal static Bitmap England
        {
            get { return (Bitmap)ResourceManager.GetObject("England"); }
        }

        internal static Bitmap Serbia
        {
            get { return (Bitmap)ResourceManager.GetObject("Serbia"); }
        }

        internal static Bitmap left
        {
            get { return (Bitmap)ResourceManager.GetObject("left"); }
        }

        internal static Bitmap right
        {
            get { return (Bitmap)ResourceManager.GetObject("right"); }
        }

        internal static Bitmap icon_grayscale
        {
            get { return (Bitmap)ResourceManager.GetObject("icon_grayscale"); }
        }

        internal static Bitmap product_icon_standard
        {
            get { return (Bitmap)ResourceManager.GetObject("product_icon_standard"); }
        }
    }
}
