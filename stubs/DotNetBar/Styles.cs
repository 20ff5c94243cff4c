// Stands in for DevComponents DotNetBar: the style settings and enums the designer names. They are kept, not drawn.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }
    public enum eDotNetBarStyle { StyleManagerControlled, Office2010 }
    /// <summary>
    /// Only the two styles the Settings dialog offers are defined here; DotNetBar's own eStyle
    /// lists many more.
    /// </summary>
    public enum eStyle { Office2010Blue, Windows7Blue }
    public enum eItemAlignment { Near, Center }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eImagePosition { Left, Top }
    public enum eHotTrackingStyle { Default, Image }
    public enum eOrientation { Horizontal, Vertical }
    public enum eHorizontalItemsAlignment { Left, Right }
    public enum eButtonColor { OrangeWithBackground }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eBorderType { None, SingleLine }

    public class ColorEx { public eColorSchemePart ColorSchemePart { get; set; } }

    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }
}
