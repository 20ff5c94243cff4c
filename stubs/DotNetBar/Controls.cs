// Stands in for DevComponents DotNetBar: the plain controls (panel, button, progress bar, text box,
// combo box and its items) and the style manager, as thin Windows Forms subclasses.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public PanelEx() { BorderStyle = BorderStyle.FixedSingle; }
    }

    public class ButtonX : Button
    {
        Image image;
        Size fixedSize;
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public new Image Image { get => image; set { image = value; Fit(); } }
        public Size ImageFixedSize { get => fixedSize; set { fixedSize = value; Fit(); } }

        protected override void OnSizeChanged(System.EventArgs e) { base.OnSizeChanged(e); Fit(); }

        // Drawn here so the caption shows even when the button is lower than a line with padding:
        // one line, centred, in a smaller font when it is too wide.
        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, !Enabled ? ButtonState.Inactive : Capture ? ButtonState.Pushed : ButtonState.Normal);
            if (base.Image != null) e.Graphics.DrawImage(base.Image, (Width - base.Image.Width) / 2, (Height - base.Image.Height) / 2);
            var f = Font;
            while (TextRenderer.MeasureText(Text, f, Size.Empty, TextFormatFlags.NoPadding).Width > Width - 4 && f.Size > 6) f = new Font(f.FontFamily, f.Size - 0.5f);
            TextRenderer.DrawText(e.Graphics, Text, f, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
        }

        // The image at ImageFixedSize, shrunk to fit inside the button.
        void Fit()
        {
            int s = System.Math.Min(fixedSize.Height, Height - 6);
            base.Image = image == null || fixedSize.IsEmpty || s <= 0 ? image : new Bitmap(image, s * fixedSize.Width / fixedSize.Height, s);
        }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container?.Add(this); }
        public eStyle ManagerStyle { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eOrientation Orientation { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    // Items draw as plain text: the designer's owner-draw mode is kept but not applied.
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public new DrawMode DrawMode { get; set; }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() => Text;
    }
}
