// Stand-in for DevComponents DotNetBar: Wizard (pages with a header and Back/Next/Finish/Cancel/Help buttons).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A page of a Wizard; an interior page sits under the header showing its title and description.</summary>
    public class WizardPage : Panel
    {
        public WizardPage()
        {
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public string PageTitle { get; set; }
        public string PageDescription { get; set; }
        public bool InteriorPage { get; set; } = true;
        /// <summary>
        /// AntiAlias is stored, but nothing in this stub reads it, so text is drawn the same either
        /// way; in DotNetBar it turns on anti-aliased drawing.
        /// </summary>
        public bool AntiAlias { get; set; }
        public eWizardButtonState HelpButtonVisible { get; set; }
        public eWizardButtonState BackButtonEnabled { get; set; }
        public eWizardButtonState NextButtonEnabled { get; set; }
        public eWizardButtonState FinishButtonEnabled { get; set; }
        public eWizardButtonState CancelButtonEnabled { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle Style { get; } = new ElementStyle();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color back = Style.BackColor.IsEmpty ? BackColor : Style.BackColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            if (Style.BackgroundImage != null) e.Graphics.DrawImage(Style.BackgroundImage, 0, 0, Style.BackgroundImage.Width, Style.BackgroundImage.Height);
        }
    }

    /// <summary>The pages of a Wizard, in order.</summary>
    public class WizardPageCollection : Collection<WizardPage>
    {
        private readonly Wizard wizard;

        internal WizardPageCollection(Wizard wizard) { this.wizard = wizard; }

        public void AddRange(WizardPage[] pages)
        {
            foreach (var p in pages) Add(p);
        }

        protected override void InsertItem(int index, WizardPage item)
        {
            base.InsertItem(index, item);
            wizard.PagesChanged();
        }

        protected override void RemoveItem(int index)
        {
            wizard.Controls.Remove(this[index]);
            base.RemoveItem(index);
            wizard.PagesChanged();
        }

        protected override void ClearItems()
        {
            foreach (var p in this) wizard.Controls.Remove(p);
            base.ClearItems();
            wizard.PagesChanged();
        }
    }

    /// <summary>Shows one page at a time; Next raises NextButtonClick (cancelable) then moves on, Finish and Cancel raise their events.</summary>
    public class Wizard : Control
    {
        private const int HeaderHeight = 60, FooterHeight = 46;
        private readonly Button backButton = new Button(), nextButton = new Button(), finishButton = new Button(), cancelButton = new Button(), helpButton = new Button();
        private readonly Panel footer = new Panel();
        private int selectedIndex = -1;

        public Wizard()
        {
            WizardPages = new WizardPageCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            backButton.Text = "< Back";
            nextButton.Text = "Next >";
            finishButton.Text = "Finish";
            cancelButton.Text = "Cancel";
            helpButton.Text = "Help";
            foreach (var b in new[] { helpButton, backButton, nextButton, finishButton, cancelButton })
            {
                b.Size = new Size(80, 24);
                footer.Controls.Add(b);
            }
            backButton.Click += (s, e) => Back();
            nextButton.Click += (s, e) => Next();
            finishButton.Click += (s, e) => Raise(FinishButtonClick);
            cancelButton.Click += (s, e) => Raise(CancelButtonClick);
            helpButton.Click += (s, e) => Raise(HelpButtonClick);
            footer.BackColor = SystemColors.Control;
            footer.Resize += (s, e) => LayoutFooter();
            Controls.Add(footer);
            Size = new Size(500, 360);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WizardPageCollection WizardPages { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle HeaderStyle { get; } = new ElementStyle();
        /// <summary>
        /// FooterStyle is never read here, and the footer is always painted in
        /// SystemColors.Control; in DotNetBar this style colours the button area.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle FooterStyle { get; } = new ElementStyle();
        public Font HeaderCaptionFont { get; set; }
        public Font HeaderDescriptionFont { get; set; }
        public int HeaderDescriptionIndent { get; set; } = 16;
        /// <summary>
        /// HeaderImage is stored, but OnPaint never draws it; DotNetBar shows this image in the
        /// header of interior pages.
        /// </summary>
        public Image HeaderImage { get; set; }
        public bool HelpButtonVisible { get { return helpButton.Visible; } set { helpButton.Visible = value; LayoutFooter(); } }
        public string BackButtonText { get { return backButton.Text; } set { backButton.Text = value; } }
        public string NextButtonText { get { return nextButton.Text; } set { nextButton.Text = value; } }
        public string FinishButtonText { get { return finishButton.Text; } set { finishButton.Text = value; } }
        public string CancelButtonText { get { return cancelButton.Text; } set { cancelButton.Text = value; } }
        public string HelpButtonText { get { return helpButton.Text; } set { helpButton.Text = value; } }
        public int FinishButtonTabIndex { get { return finishButton.TabIndex; } set { finishButton.TabIndex = value; } }

        public event CancelEventHandler NextButtonClick;
        public event CancelEventHandler BackButtonClick;
        public event CancelEventHandler FinishButtonClick;
        public event CancelEventHandler CancelButtonClick;
        public event CancelEventHandler HelpButtonClick;
        public event EventHandler WizardPageChanged;

        public WizardPage SelectedPage
        {
            get { return selectedIndex >= 0 && selectedIndex < WizardPages.Count ? WizardPages[selectedIndex] : null; }
            set { int i = WizardPages.IndexOf(value); if (i >= 0) SelectedPageIndex = i; }
        }

        /// <summary>Index of the shown page; setting it shows that page.</summary>
        public int SelectedPageIndex
        {
            get { return selectedIndex; }
            set
            {
                if (InvokeRequired) { Invoke(new Action(() => SelectedPageIndex = value)); return; }
                if (value < 0 || value >= WizardPages.Count) throw new ArgumentOutOfRangeException(nameof(value));
                if (value == selectedIndex) return;
                selectedIndex = value;
                ShowPage();
                WizardPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void PagesChanged()
        {
            foreach (var p in WizardPages)
                if (p.Parent != this) Controls.Add(p);
            if (selectedIndex >= WizardPages.Count) selectedIndex = WizardPages.Count - 1;
            if (selectedIndex < 0 && WizardPages.Count > 0) selectedIndex = 0;
            ShowPage();
        }

        private void ShowPage()
        {
            WizardPage current = SelectedPage;
            foreach (var p in WizardPages)
            {
                if (p == current) continue;
                p.Visible = false;
            }
            if (current != null)
            {
                PlacePage(current);
                current.Visible = true;
                current.BringToFront();
            }
            backButton.Enabled = selectedIndex > 0 && current?.BackButtonEnabled != eWizardButtonState.False;
            nextButton.Enabled = selectedIndex < WizardPages.Count - 1 && current?.NextButtonEnabled != eWizardButtonState.False;
            finishButton.Enabled = (selectedIndex == WizardPages.Count - 1 && current?.FinishButtonEnabled != eWizardButtonState.False) || current?.FinishButtonEnabled == eWizardButtonState.True;
            if (current != null && current.HelpButtonVisible != eWizardButtonState.Auto) helpButton.Visible = current.HelpButtonVisible == eWizardButtonState.True;
            LayoutFooter();
            Invalidate();
        }

        private void PlacePage(WizardPage page)
        {
            page.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            int bottom = Math.Max(0, Height - FooterHeight);
            page.Bounds = page.InteriorPage
                ? new Rectangle(7, HeaderHeight + 7, Math.Max(0, Width - 14), Math.Max(0, bottom - HeaderHeight - 14))
                : new Rectangle(0, 0, Width, bottom);
        }

        private void LayoutFooter()
        {
            footer.Bounds = new Rectangle(0, Math.Max(0, Height - FooterHeight), Width, FooterHeight);
            int x = footer.Width - 10, y = (FooterHeight - 24) / 2;
            foreach (var b in new[] { cancelButton, finishButton, nextButton, backButton })
            {
                x -= b.Width;
                b.Location = new Point(x, y);
                x -= b == nextButton ? 8 : 4;
            }
            helpButton.Location = new Point(10, y);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutFooter();
            if (SelectedPage != null) PlacePage(SelectedPage);
        }

        /// <summary>The form's auto-scaling also scales the shown page and the buttons: put them back in their places.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutFooter();
            if (SelectedPage != null) PlacePage(SelectedPage);
        }

        private bool Raise(CancelEventHandler handler)
        {
            var args = new CancelEventArgs();
            handler?.Invoke(this, args);
            return !args.Cancel;
        }

        private void Next()
        {
            int from = selectedIndex;
            if (!Raise(NextButtonClick)) return;
            // A handler may have chosen the page itself.
            if (selectedIndex == from && selectedIndex < WizardPages.Count - 1) SelectedPageIndex = selectedIndex + 1;
        }

        private void Back()
        {
            int from = selectedIndex;
            if (!Raise(BackButtonClick)) return;
            if (selectedIndex == from && selectedIndex > 0) SelectedPageIndex = selectedIndex - 1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(SystemColors.Control);
            WizardPage page = SelectedPage;
            if (page == null || !page.InteriorPage) return;
            var header = new Rectangle(0, 0, Width, HeaderHeight);
            using (var b = new SolidBrush(HeaderStyle.BackColor.IsEmpty ? Color.White : HeaderStyle.BackColor)) g.FillRectangle(b, header);
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
            Font caption = HeaderCaptionFont ?? new Font(Font, FontStyle.Bold);
            Font desc = HeaderDescriptionFont ?? Font;
            Markup.Draw(g, page.PageTitle, caption, ForeColor, new Rectangle(12, 8, Width - 24, caption.Height + 4), ContentAlignment.TopLeft);
            Markup.Draw(g, page.PageDescription, desc, ForeColor, new Rectangle(12 + HeaderDescriptionIndent, 14 + caption.Height, Width - 24 - HeaderDescriptionIndent, HeaderHeight - 16 - caption.Height), ContentAlignment.TopLeft);
            if (HeaderCaptionFont == null) caption.Dispose();
        }
    }
}
