// Stands in for DevComponents DotNetBar: the ribbon form, the ribbon with its File menu and quick-access
// buttons, the tab panel and the ribbon bars, all built from plain Windows Forms controls.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A plain Form in this stub, while DotNetBar's ribbon form draws its own Office-style caption
    /// and frame joined to the ribbon.
    /// </summary>
    public class Office2007RibbonForm : Form { }

    public class RibbonControl : Control
    {
        readonly FlowLayoutPanel row = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, WrapContents = false, Padding = new Padding(2) };
        readonly Panel tabRow = new Panel { Dock = DockStyle.Top, Height = 25 };
        readonly Label tab = new Label { AutoSize = true, Location = new Point(64, 4), BackColor = Color.FromArgb(238, 244, 252), BorderStyle = BorderStyle.FixedSingle, Padding = new Padding(6, 2, 6, 2) };
        readonly Button file = new Button { Text = "&File", Size = new Size(56, 24), FlatStyle = FlatStyle.Flat, BackColor = Color.FromArgb(43, 87, 154), ForeColor = Color.White };
        readonly ContextMenuStrip menu = new ContextMenuStrip { ImageScalingSize = new Size(24, 24) };
        Office2007StartButton start;

        public ItemCollection Items { get; } = new ItemCollection();
        public ItemCollection QuickToolbarItems { get; } = new ItemCollection();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// CaptionVisible, KeyTipsFont and Style are only stored here, while DotNetBar uses them
        /// for the ribbon's caption, its key tips and its look.
        /// </summary>
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        public RibbonControl()
        {
            BackColor = Color.FromArgb(213, 228, 242);
            tabRow.Controls.Add(tab);
            Controls.Add(tabRow);
            Controls.Add(row);
            row.Controls.Add(file);
            foreach (var c in new Control[] { row, tabRow, tab, file }) Util.Fwd(c);
            file.ContextMenuStrip = menu;
            menu.Opening += (s, e) => { if (menu.Items.Count == 0) BuildMenu(); };
            file.Click += (s, e) => { start?.RaiseClick(); menu.Show(file, new Point(0, file.Height)); };
            Items.Added = it =>
            {
                if (it is Office2007StartButton b) { start = b; b.Sync = () => file.Text = b.Text; b.View = file; }
                // One label shows the text of the last tab item added, with no switching between
                // tabs, unlike DotNetBar, where clicking a tab shows its panel.
                if (it is RibbonTabItem t) { t.Sync = () => tab.Text = t.Text; t.View = tab; }
                it.Sync?.Invoke();
            };
            QuickToolbarItems.Added = it =>
            {
                if (!(it is ButtonItem b)) return;
                var q = b.MakeButton(16, TextImageRelation.ImageBeforeText, null);
                q.AutoSize = true;
                row.Controls.Add(q);
            };
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != row && e.Control != tabRow) e.Control.BringToFront();
        }

        protected override void OnCreateControl() { base.OnCreateControl(); BuildMenu(); }

        // The File menu: every ButtonItem under the start button, in order.
        void BuildMenu()
        {
            menu.Items.Clear();
            if (start != null) AddMenu(start.SubItems);
        }

        void AddMenu(ItemCollection items)
        {
            foreach (var it in items)
            {
                if (it is ButtonItem b)
                {
                    if (b.BeginGroup) menu.Items.Add(new ToolStripSeparator());
                    var m = new ToolStripMenuItem();
                    b.Sync = () => { m.Text = b.Text; m.Image = b.Image; };
                    b.Sync();
                    m.Click += (s, e) => b.RaiseClick();
                    menu.Items.Add(m);
                }
                AddMenu(it.SubItems);
            }
        }
    }

    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        public RibbonPanel() { BackColor = Color.FromArgb(238, 244, 252); Util.Fwd(this); }

        // Bars sit side by side in TabIndex order, each at its minimum width when it has one.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = Padding.Left;
            foreach (var c in Controls.Cast<Control>().OrderBy(c => c.TabIndex))
            {
                int w = c.MinimumSize.Width > 0 ? c.MinimumSize.Width : c.Width;
                c.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                c.SetBounds(x, Padding.Top, w, c.Height);
                x += w + 2;
            }
        }
    }

    public class RibbonBar : Panel
    {
        readonly Label title = new Label { Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.FromArgb(213, 228, 242) };

        public ItemCollection Items { get; } = new ItemCollection();
        public bool AllowExternalDrop { get; set; }
        /// <summary>
        /// AutoOverflowEnabled is only stored in this stub, while in DotNetBar a bar too narrow for
        /// its items collapses into a button that opens them in a popup.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
        public event EventHandler ItemClick;

        public RibbonBar()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(title);
            Util.Fwd(title);
            Items.Added = it =>
            {
                if (it is ButtonItem b)
                {
                    b.MakeButton(32, TextImageRelation.ImageAboveText, () => ItemClick?.Invoke(b, EventArgs.Empty));
                    var show = b.Sync;
                    b.Sync = () => { show(); PerformLayout(); };
                }
                if (it.View != null) Controls.Add(it.View);
            };
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); title.Text = Text; }

        int Wide(string s) => TextRenderer.MeasureText(s ?? "", title.Font).Width;

        // Items sit side by side: text boxes at their width, buttons as wide as their longest word
        // (and at least half their text), the spare width shared among the buttons.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var need = Items.Where(it => it.View != null).ToDictionary(it => it, it => it is TextBoxItem t ? t.TextBoxWidth + 8
                : Math.Max(44, Math.Max(Wide(it.Text) / 2, (it.Text ?? "").Split(' ').Max(Wide)) + 14));
            int n = need.Keys.Count(it => it is ButtonItem), h = ClientSize.Height - title.Height, x = 2;
            int extra = n > 0 ? (ClientSize.Width - 4 - need.Values.Sum()) / n : 0;
            foreach (var it in need.Keys)
                if (it is TextBoxItem t) { t.Box.Location = new Point(x + 4, (h - t.Box.Height) / 2); x += need[it]; }
                else { it.View.SetBounds(x, 2, need[it] + extra, h - 4); x += need[it] + extra; }
        }
    }
}
