// Stand-in for DevComponents DotNetBar: ButtonX, LabelX and PanelEx on the Windows Forms Button, Label and Panel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A push button (IButtonControl, so it can be a form's AcceptButton/CancelButton).</summary>
    public class ButtonX : Button
    {
        private Image image;
        private Size imageFixedSize;
        private eImagePosition imagePosition;

        public ButtonX()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            UseVisualStyleBackColor = true;
        }

        public eButtonColor ColorTable { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        public eDotNetBarStyle Style { get; set; }

        public new Image Image
        {
            get { return image; }
            set { image = value; base.Image = Markup.Fit(value, imageFixedSize); }
        }

        public Size ImageFixedSize
        {
            get { return imageFixedSize; }
            set { imageFixedSize = value; base.Image = Markup.Fit(image, value); }
        }

        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set
            {
                imagePosition = value;
                switch (value)
                {
                    case eImagePosition.Top: TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case eImagePosition.Bottom: TextImageRelation = TextImageRelation.TextAboveImage; break;
                    case eImagePosition.Right: TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    default: TextImageRelation = TextImageRelation.ImageBeforeText; break;
                }
            }
        }

        protected override bool ShowFocusCues { get { return FocusCuesEnabled && base.ShowFocusCues; } }
    }

    /// <summary>A label that also draws DotNetBar text markup; text is centred vertically.</summary>
    public class LabelX : Label
    {
        public LabelX()
        {
            TextAlign = ContentAlignment.MiddleLeft;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        /// <summary>Horizontal alignment of the text.</summary>
        public StringAlignment TextAlignment
        {
            get { return Markup.HAlign(TextAlign); }
            set
            {
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter
                    : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }

        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Center;

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, r.Left, r.Top + (r.Height - Image.Height) / 2, Image.Width, Image.Height);
                if (!string.IsNullOrEmpty(Text)) { r.X += Image.Width + 2; r.Width -= Image.Width + 2; }
            }
            Color fore = Enabled ? ForeColor : SystemColors.GrayText;
            Markup.Draw(e.Graphics, Text, Font, fore, r, TextAlign);
        }
    }

    /// <summary>A panel whose Style gives its background and border.</summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ItemStyle Style { get; } = new ItemStyle();

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            if (Style.Border != eBorderType.None && r.Width > 0 && r.Height > 0)
                ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (!string.IsNullOrEmpty(Text))
            {
                ContentAlignment a = Style.Alignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                    : Style.Alignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                Markup.Draw(e.Graphics, Text, Font, ForeColor, Rectangle.Inflate(r, -2, -2), a);
            }
        }
    }
}
