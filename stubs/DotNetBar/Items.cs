// Stands in for DevComponents DotNetBar: the ribbon items. Each item keeps its values; the control that
// shows it (made by RibbonControl or RibbonBar) is kept current through Sync.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ItemCollection : Collection<BaseItem>
    {
        internal Action<BaseItem> Added;
        public void AddRange(BaseItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); Added?.Invoke(item); }
    }

    public class BaseItem : Component
    {
        string text;
        internal Action Sync;
        internal Control View;
        public string Name { get; set; }
        public virtual string Text { get => text; set { text = value; Sync?.Invoke(); } }
        public bool BeginGroup { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public ItemCollection SubItems { get; } = new ItemCollection();
    }

    public class ButtonItem : BaseItem
    {
        Image image;
        public Image Image { get => image; set { image = value; Sync?.Invoke(); } }
        public Size ImageFixedSize { get; set; }
        public eImagePosition ImagePosition { get; set; }
        /// <summary>
        /// ButtonStyle and ColorTable are only stored in this stub, while DotNetBar uses them to
        /// change how the button is drawn.
        /// </summary>
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public event EventHandler Click;
        public void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);

        // A flat button that shows this item, its image scaled to ImageFixedSize or px square.
        internal Button MakeButton(int px, TextImageRelation rel, Action after)
        {
            var c = new Button { FlatStyle = FlatStyle.Flat, TextImageRelation = rel };
            c.FlatAppearance.BorderSize = 0;
            Sync = () => { c.Text = Text; c.Image = image == null ? null : new Bitmap(image, ImageFixedSize.IsEmpty ? new Size(px, px) : ImageFixedSize); };
            c.Click += (s, e) => { RaiseClick(); after?.Invoke(); };
            Sync();
            View = c;
            Util.Fwd(c);
            return c;
        }
    }

    public class Office2007StartButton : ButtonItem
    {
        public bool AutoExpandOnClick { get; set; }
        public bool CanCustomize { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public Icon Icon { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool ShowSubItems { get; set; }
    }

    public class TextBoxItem : BaseItem
    {
        internal readonly TextBox Box = new TextBox();
        public TextBoxItem() { View = Box; Util.Fwd(Box); }
        public override string Text { get => Box.Text; set => Box.Text = value; }
        public int TextBoxWidth { get => Box.Width; set => Box.Width = value; }
        public bool Stretch { get; set; }
        /// <summary>
        /// No watermark is drawn in this stub: WatermarkColor is only stored, unlike DotNetBar,
        /// which colours the watermark text of an empty box with it.
        /// </summary>
        public Color WatermarkColor { get; set; }
        public event KeyPressEventHandler KeyPress { add => Box.KeyPress += value; remove => Box.KeyPress -= value; }
    }

    /// <summary>
    /// This stub never lays out or shows the sub-items of a container, unlike DotNetBar, where it
    /// arranges them in its orientation.
    /// </summary>
    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public int ItemSpacing { get; set; }
        public Size MinimumSize { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
    }

    public class RibbonTabItem : BaseItem
    {
        public bool Checked { get; set; }
        public RibbonPanel Panel { get; set; }
    }

    /// <summary>
    /// An empty item: the quick-access row skips anything that is not a ButtonItem, so no customize
    /// menu appears as in DotNetBar.
    /// </summary>
    public class QatCustomizeItem : BaseItem { }

    static class Util
    {
        // Lets a control made here take drops and hands them to the nearest ancestor that allows drops.
        internal static void Fwd(Control c)
        {
            c.AllowDrop = true;
            c.DragEnter += (s, e) => Up(c, "OnDragEnter", e);
            c.DragOver += (s, e) => Up(c, "OnDragOver", e);
            c.DragDrop += (s, e) => Up(c, "OnDragDrop", e);
        }

        static void Up(Control c, string method, DragEventArgs e)
        {
            for (var p = c.Parent; p != null; p = p.Parent)
                if (p.AllowDrop)
                {
                    typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { e });
                    return;
                }
        }
    }
}
