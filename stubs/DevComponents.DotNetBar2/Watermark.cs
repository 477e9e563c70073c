// Stand-in for DevComponents DotNetBar: the grey hint text its text boxes show while they are empty.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Shows a hint over an edit control while the control's text is empty: a label in the control, or in a
    /// text box, inside which Mono paints no child control, drawn by the box after each paint (Draw).</summary>
    internal sealed class Watermark
    {
        private readonly Control host;
        private readonly bool drawn;
        private readonly Func<bool> isEmpty;
        private readonly Label label;

        public Watermark(Control host, Func<bool> isEmpty)
        {
            this.host = host;
            this.isEmpty = isEmpty;
            drawn = host is TextBoxBase;
            label = new Label
            {
                AutoSize = false,
                BackColor = SystemColors.Window,
                ForeColor = SystemColors.GrayText,
                TextAlign = ContentAlignment.MiddleLeft,
                Visible = false,
                Cursor = Cursors.IBeam,
            };
            label.MouseDown += (s, e) =>
            {
                host.Focus();
                // A click on the hint of a drop-down list opens the list, as a click on the list itself does.
                var combo = host as ComboBox;
                if (combo != null && combo.DropDownStyle == ComboBoxStyle.DropDownList) combo.DroppedDown = true;
            };
            if (!drawn) host.Controls.Add(label);
            host.TextChanged += (s, e) => Update();
            host.Resize += (s, e) => Update();
            host.EnabledChanged += (s, e) => Update();
            host.FontChanged += (s, e) => { label.Font = host.Font; Update(); };
        }

        public string Text { get { return label.Text; } set { label.Text = value; Update(); } }
        public Color Color { get { return label.ForeColor; } set { label.ForeColor = value.IsEmpty ? SystemColors.GrayText : value; } }

        /// <summary>Space at the right the label must leave free (drop-down button).</summary>
        public int RightReserve { get; set; }

        public void Update()
        {
            bool show = !string.IsNullOrEmpty(label.Text) && isEmpty();
            if (show)
            {
                label.BackColor = host.Enabled ? (host.BackColor.IsEmpty ? SystemColors.Window : host.BackColor) : SystemColors.Control;
                label.Bounds = new Rectangle(2, 1, Math.Max(0, host.ClientSize.Width - 4 - RightReserve), Math.Max(0, host.ClientSize.Height - 2));
                label.BringToFront();
            }
            label.Visible = show;
            if (drawn) host.Invalidate();
        }

        /// <summary>Draws the hint of a text box, over what the box painted.</summary>
        public void Draw()
        {
            if (!drawn || string.IsNullOrEmpty(label.Text) || !isEmpty()) return;
            using (Graphics g = host.CreateGraphics())
                TextRenderer.DrawText(g, label.Text, host.Font, new Rectangle(0, 0, host.ClientSize.Width, host.ClientSize.Height), label.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
        }
    }
}
