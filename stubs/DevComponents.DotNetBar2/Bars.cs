// Stand-in for DevComponents DotNetBar: Bar (a tool/status bar showing its items), DotNetBarManager with its
// dock sites, and the RibbonControl's quick access row.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A bar showing its Items in a row (a column when docked left or right).</summary>
    [DefaultEvent("ItemClick")]
    public class Bar : Control, ISupportInitialize, IItemHost
    {
        private readonly ItemArranger arranger;
        private bool initializing, arranging;

        public Bar()
        {
            Items = new SubItemsCollection(null, LayoutItems);
            arranger = new ItemArranger(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Size = new Size(200, 25);
        }

        public Bar(string text) : this() { Text = text; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SubItemsCollection Items { get; }

        /// <summary>
        /// AntiAlias, Stretch, Style, CanHide and CloseSingleTab are only stored in this stub.
        /// OnPaint always draws the same fixed gradient and caption, whatever Style is set. In
        /// DotNetBar, by contrast, eDotNetBarStyle chooses how the bar is rendered.
        /// </summary>
        public bool AntiAlias { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool CanHide { get; set; }
        public bool CloseSingleTab { get; set; }

        private eDockSide dockSide;

        public eDockSide DockSide
        {
            get { return dockSide; }
            set { dockSide = value; LayoutItems(); }
        }

        private bool Vertical
        {
            get { return Dock == DockStyle.Left || Dock == DockStyle.Right || (Dock != DockStyle.Fill && (dockSide == eDockSide.Left || dockSide == eDockSide.Right)); }
        }

        /// <summary>Height of the title strip shown while the bar is docked in a DockSite.</summary>
        private int CaptionHeight { get { return Parent is DockSite ? 22 : 0; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                int c = CaptionHeight;
                return new Rectangle(r.X, r.Y + c, r.Width, Math.Max(0, r.Height - c));
            }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            LayoutItems();
        }

        public void LayoutItems()
        {
            if (initializing || arranging) return;
            arranging = true;
            try
            {
                Rectangle area = Rectangle.Inflate(DisplayRectangle, -2, -1);
                if (Items.Count > 0) arranger.Arrange(Items, Vertical, area, Vertical);
            }
            finally { arranging = false; }
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutItems(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); LayoutItems(); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); LayoutItems(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); LayoutItems(); }

        /// <summary>
        /// The colors are fixed, and the bar paints only its background, bottom line and caption
        /// text. Unlike DotNetBar, this stub draws no theme chosen by Style.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            using (var b = new LinearGradientBrush(r, Color.FromArgb(239, 245, 253), Color.FromArgb(214, 228, 245), 90f))
                e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, r.Bottom - 1, r.Right, r.Bottom - 1);
            if (CaptionHeight > 0)
            {
                var cap = new Rectangle(0, 0, r.Width, CaptionHeight);
                using (var b = new LinearGradientBrush(cap, Color.FromArgb(227, 239, 255), Color.FromArgb(175, 210, 255), 90f))
                    e.Graphics.FillRectangle(b, cap);
                TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(cap, -4, 0), Color.FromArgb(21, 66, 139),
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
            }
            base.OnPaint(e);
        }
    }

    /// <summary>The bars of a DotNetBarManager; adding one docks it into the manager's dock site for its DockSide.</summary>
    public class Bars : Collection<Bar>
    {
        private readonly DotNetBarManager manager;

        internal Bars(DotNetBarManager manager) { this.manager = manager; }

        public Bar this[string name] { get { return this.FirstOrDefault(b => b.Name == name); } }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            manager.DockBar(item);
        }

        protected override void RemoveItem(int index)
        {
            manager.UndockBar(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var b in this.ToList()) manager.UndockBar(b);
            base.ClearItems();
        }
    }

    /// <summary>Holds a form's dock sites and the bars docked in them.</summary>
    public class DotNetBarManager : Component
    {
        public DotNetBarManager()
        {
            Bars = new Bars(this);
        }

        public DotNetBarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public ShortcutsCollection AutoDispatchShortcuts { get; } = new ShortcutsCollection();
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite BottomDockSite { get; set; }
        public DockSite FillDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }

        private DockSite SiteFor(eDockSide side)
        {
            switch (side)
            {
                case eDockSide.Right: return RightDockSite;
                case eDockSide.Top: return TopDockSite ?? ToolbarTopDockSite;
                case eDockSide.Bottom: return BottomDockSite ?? ToolbarBottomDockSite;
                case eDockSide.Document: return FillDockSite ?? LeftDockSite;
                default: return LeftDockSite;
            }
        }

        internal void DockBar(Bar bar)
        {
            DockSite site = SiteFor(bar.DockSide);
            if (site == null) { ParentForm?.Controls.Add(bar); return; }
            site.AddBar(bar);
        }

        internal void UndockBar(Bar bar)
        {
            var site = bar.Parent as DockSite;
            if (site != null) site.RemoveBar(bar);
            else bar.Parent?.Controls.Remove(bar);
        }
    }

    /// <summary>The layout of documents in a dock site.</summary>
    public class DocumentDockContainer
    {
        public eOrientation Orientation { get; set; }
    }

    /// <summary>An edge of the form where bars dock; it takes the size of its bars and none when empty.</summary>
    public class DockSite : Control
    {
        private readonly Splitter splitter = new Splitter { Width = 4, Height = 4, Visible = false };

        public DockSite()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        public DocumentDockContainer DocumentDockContainer { get; set; }

        private bool Horizontal { get { return Dock == DockStyle.Top || Dock == DockStyle.Bottom; } }

        internal void AddBar(Bar bar)
        {
            bar.Dock = DockStyle.Fill;
            int size = Horizontal ? Math.Max(bar.Height, 25) : Math.Max(bar.Width, 150);
            if (!Controls.Contains(splitter) && (Dock == DockStyle.Left || Dock == DockStyle.Right))
            {
                splitter.Dock = Dock == DockStyle.Left ? DockStyle.Right : DockStyle.Left;
                splitter.MouseUp += (s, e) => ResizeBySplitter();
                Controls.Add(splitter);
            }
            Controls.Add(bar);
            bar.BringToFront();
            splitter.Visible = !Horizontal;
            if (Horizontal) Height = Math.Max(Height, size);
            else Width = Math.Max(Width, size + splitter.Width);
        }

        internal void RemoveBar(Bar bar)
        {
            Controls.Remove(bar);
            if (Controls.OfType<Bar>().Any()) return;
            splitter.Visible = false;
            if (Horizontal) Height = 0; else Width = 0;
        }

        private void ResizeBySplitter()
        {
            // The splitter inside the site moves nothing by itself: take the pointer's place as the new width.
            Point p = PointToClient(Cursor.Position);
            int w = Dock == DockStyle.Left ? p.X : Width - p.X;
            if (w > 60 && Parent != null && w < Parent.ClientSize.Width - 60) Width = w;
        }
    }

    /// <summary>The ribbon strip: here the quick access row (application button and quick commands).</summary>
    public class RibbonControl : Control, IItemHost
    {
        private readonly ItemArranger arranger;

        public RibbonControl()
        {
            QuickToolbarItems = new SubItemsCollection(null, LayoutItems);
            Items = new SubItemsCollection(null, LayoutItems);
            arranger = new ItemArranger(this) { Spacing = 2 };
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Dock = DockStyle.Top;
            Height = 53;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SubItemsCollection QuickToolbarItems { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SubItemsCollection Items { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonLocalization SystemText { get; } = new RibbonLocalization();
        /// <summary>
        /// CaptionVisible, KeyTipsFont, Style and TabGroupHeight are kept but never read in this
        /// stub, so they change neither layout nor painting.
        /// </summary>
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        /// <summary>
        /// Items, which are the ribbon tabs in DotNetBar, are arranged here as ordinary items in
        /// the same single row after the quick access items. That row is at most 34 pixels high.
        /// This stub shows no tab strip and no ribbon panels, unlike DotNetBar's RibbonControl.
        /// </summary>
        public void LayoutItems()
        {
            var r = Rectangle.Inflate(ClientRectangle, -3, -3);
            arranger.Arrange(QuickToolbarItems.Concat(Items), false, new Rectangle(r.X, r.Y, r.Width, Math.Min(r.Height, 34)), false);
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutItems(); }

        /// <summary>
        /// Only a flat gradient and a bottom line are painted, with no application button or tab
        /// artwork drawn by the ribbon itself.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            using (var b = new LinearGradientBrush(r, Color.FromArgb(219, 231, 245), Color.FromArgb(191, 213, 240), 90f))
                e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, r.Bottom - 1, r.Right, r.Bottom - 1);
        }
    }
}
