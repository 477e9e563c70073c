// Stand-in for DevComponents DotNetBar: SideBar, an Outlook-style column of panels; the expanded panel shows its items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A panel of a SideBar: a header and, while expanded, its SubItems one under another.</summary>
    public class SideBarPanelItem : BaseItem
    {
        private Panel content;
        private ItemArranger arranger;

        public bool FontBold { get; set; }

        internal SideBar SideBar { get; set; }

        protected override Control CreateView() { return new SideBarHeaderView(this); }

        /// <summary>The scrolling area that shows the panel's items.</summary>
        internal Panel Content
        {
            get
            {
                if (content == null || content.IsDisposed)
                {
                    content = new SideBarContentView(this) { AutoScroll = true, BackColor = Color.White };
                    arranger = new ItemArranger(content) { Spacing = 2 };
                }
                return content;
            }
        }

        internal void LayoutContent()
        {
            if (content == null) return;
            var area = new Rectangle(4, 4 + content.AutoScrollPosition.Y, Math.Max(0, content.ClientSize.Width - 8), 0);
            arranger.Arrange(SubItems, true, area, true);
        }

        protected override void OnSubItemsChanged()
        {
            base.OnSubItemsChanged();
            LayoutContent();
        }

        protected override void OnClick(EventArgs e)
        {
            if (SideBar != null) SideBar.ExpandedPanel = this;
            base.OnClick(e);
        }

        public override bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; SideBar?.LayoutItems(); }
        }

        private sealed class SideBarContentView : Panel, IItemHost
        {
            private readonly SideBarPanelItem panel;
            public SideBarContentView(SideBarPanelItem panel) { this.panel = panel; }
            public void LayoutItems() { panel.LayoutContent(); }
            protected override void OnResize(EventArgs e) { base.OnResize(e); panel.LayoutContent(); }
        }
    }

    internal sealed class SideBarHeaderView : ItemButtonView
    {
        public SideBarHeaderView(SideBarPanelItem item) : base(item) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            var r = ClientRectangle;
            using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(r.Width > 0 && r.Height > 0 ? r : new Rectangle(0, 0, 1, 1),
                Color.FromArgb(227, 239, 255), Color.FromArgb(175, 210, 255), 90f))
                e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, r.Width - 1, r.Height - 1);
            var item = (SideBarPanelItem)Item;
            using (var f = new Font(Font, item.FontBold ? FontStyle.Bold : FontStyle.Regular))
                Markup.Draw(e.Graphics, item.Text, f, Item.Enabled ? Color.FromArgb(21, 66, 139) : SystemColors.GrayText, Rectangle.Inflate(r, -6, 0), ContentAlignment.MiddleLeft);
        }
    }

    /// <summary>The panels of a SideBar.</summary>
    public class SideBarPanelsCollection : SubItemsCollection
    {
        internal SideBarPanelsCollection(Action changed) : base(null, changed) { }
    }

    /// <summary>Panels stacked as headers; the expanded one shows its items between the headers.</summary>
    public class SideBar : Control, IItemHost
    {
        private SideBarPanelItem expanded;
        private const int HeaderHeight = 26;

        public SideBar()
        {
            Panels = new SideBarPanelsCollection(LayoutItems);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.FromArgb(213, 228, 242);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SideBarPanelsCollection Panels { get; }

        public eBorderType BorderStyle { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>The panel whose items are shown.</summary>
        public SideBarPanelItem ExpandedPanel
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                LayoutItems();
                ExpandedPanelChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ExpandedPanelChanged;

        public void LayoutItems()
        {
            var panels = Panels.OfType<SideBarPanelItem>().ToList();
            var visible = panels.Where(p => p.Visible).ToList();
            SideBarPanelItem open = expanded != null && visible.Contains(expanded) ? expanded : visible.FirstOrDefault();
            SuspendLayout();
            try
            {
                int contentHeight = Math.Max(0, ClientSize.Height - visible.Count * HeaderHeight);
                int y = 0;
                foreach (var p in panels)
                {
                    p.SideBar = this;
                    Control header = p.View;
                    if (header.Parent != this) Controls.Add(header);
                    header.Visible = p.Visible;
                    bool isOpen = p == open;
                    if (isOpen && p.Content.Parent != this) Controls.Add(p.Content);
                    if (!isOpen && p.Content.Parent == this) Controls.Remove(p.Content);
                    if (!p.Visible) continue;
                    header.Bounds = new Rectangle(0, y, ClientSize.Width, HeaderHeight);
                    y += HeaderHeight;
                    if (isOpen)
                    {
                        p.Content.Bounds = new Rectangle(0, y, ClientSize.Width, contentHeight);
                        p.Content.Visible = true;
                        p.LayoutContent();
                        y += contentHeight;
                    }
                }
                foreach (Control c in Controls.Cast<Control>().ToList())
                {
                    var h = c as SideBarHeaderView;
                    if (h != null && !panels.Any(p => p.HasView && p.View == h)) Controls.Remove(h);
                }
            }
            finally
            {
                ResumeLayout(false);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutItems();
        }
    }
}
