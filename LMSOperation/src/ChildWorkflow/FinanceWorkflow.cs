/*
 * Builds a fixed-layout form that shows a settlement flow diagram. Picture boxes and DotNetBar
 * buttons sit on one panel, and the form itself holds only that panel.
 */
namespace LMS.Operation.ChildWorkflow
{
    using DevComponents.DotNetBar;
    using LorvaBex.vControl.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FinanceWorkflow : LorvaBexSoftForm
    {
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips it unless it is set elsewhere.
        /// </summary>
        private IContainer components;
        private Panel panel1;
        private ButtonX buttonX4;
        private ButtonX buttonX3;
        private ButtonX buttonX6;
        private PictureBox pictureBox5;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox16;
        private LabelX labelX1;
        private PictureBox pictureBox12;
        private ButtonX buttonX2;
        private ButtonX buttonX7;
        private ButtonX buttonX5;
        private ButtonX buttonX1;
        private PictureBox pictureBox1;
        private ButtonX buttonX9;
        private ButtonX buttonX8;
        private PictureBox pictureBox4;
        private ButtonX buttonX10;

        public FinanceWorkflow()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Coordinates are pixels, partly in hex. For example, panel1 sits at (22, 50) with size
        /// 809×572 inside a 964×703 client area. Each BeginInit and SuspendLayout call is paired
        /// with EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.labelX1 = new LabelX();
            this.pictureBox12 = new PictureBox();
            this.pictureBox16 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.buttonX4 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.buttonX6 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.buttonX5 = new ButtonX();
            this.buttonX7 = new ButtonX();
            this.pictureBox1 = new PictureBox();
            this.buttonX8 = new ButtonX();
            this.buttonX9 = new ButtonX();
            this.pictureBox4 = new PictureBox();
            this.buttonX10 = new ButtonX();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox12).BeginInit();
            ((ISupportInitialize)this.pictureBox16).BeginInit();
            ((ISupportInitialize)this.pictureBox5).BeginInit();
            ((ISupportInitialize)this.pictureBox3).BeginInit();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.pictureBox4).BeginInit();
            base.SuspendLayout();
            this.panel1.Anchor = AnchorStyles.None;
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pictureBox12);
            this.panel1.Controls.Add(this.pictureBox16);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.buttonX9);
            this.panel1.Controls.Add(this.buttonX8);
            this.panel1.Controls.Add(this.buttonX4);
            this.panel1.Controls.Add(this.buttonX10);
            this.panel1.Controls.Add(this.buttonX2);
            this.panel1.Controls.Add(this.buttonX7);
            this.panel1.Controls.Add(this.buttonX5);
            this.panel1.Controls.Add(this.buttonX3);
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Controls.Add(this.buttonX6);
            this.panel1.Location = new Point(0x16, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x329, 0x23c);
            this.panel1.TabIndex = 0;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.labelX1.Location = new Point(0x1ff, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x11a, 0x3b);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "<div align='center'><b><font size='+9'>结算流程</font></b></div>";
            this.pictureBox12.Location = new Point(0x29c, 0xe7);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new Size(0x3b, 0x24);
            this.pictureBox12.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox12.TabIndex = 2;
            this.pictureBox12.TabStop = false;
            this.pictureBox16.Location = new Point(0x263, 0x11c);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new Size(0x29, 0x2f);
            this.pictureBox16.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox16.TabIndex = 2;
            this.pictureBox16.TabStop = false;
            this.pictureBox5.Location = new Point(0x20, 0x124);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(0x29, 0x2f);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 2;
            this.pictureBox5.TabStop = false;
            this.pictureBox3.Location = new Point(0xef, 0xe9);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(0x48, 0x22);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            this.pictureBox2.Location = new Point(90, 0xe9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(0x48, 0x22);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX4.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX4.Location = new Point(0x13f, 0xd9);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new Size(0x3f, 0x3b);
            this.buttonX4.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 0;
            this.buttonX4.Text = "客户对帐";
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX3.Location = new Point(170, 0xdb);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(0x3f, 0x3b);
            this.buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 0;
            this.buttonX3.Text = "承运结算";
            this.buttonX6.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX6.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX6.Location = new Point(0x15, 0xdb);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new Size(0x3f, 0x3b);
            this.buttonX6.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 0;
            this.buttonX6.Text = "发运结算";
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new Point(0x15, 0x15a);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0x3f, 0x3b);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "费用补录";
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX2.Location = new Point(0x257, 0xdb);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(0x3f, 0x3b);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 0;
            this.buttonX2.Text = "网点现金";
            this.buttonX5.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX5.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX5.Location = new Point(0x2dd, 0xb8);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new Size(0x3f, 0x3b);
            this.buttonX5.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 0;
            this.buttonX5.Text = "网点缴款";
            this.buttonX7.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX7.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX7.Location = new Point(0x2dd, 0xf9);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new Size(0x3f, 0x3b);
            this.buttonX7.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 0;
            this.buttonX7.Text = "网点拨款";
            this.pictureBox1.Location = new Point(0x184, 0xe7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x3b, 0x24);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.buttonX8.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX8.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX8.Location = new Point(0x1c5, 0xb8);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new Size(0x3f, 0x3b);
            this.buttonX8.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX8.TabIndex = 0;
            this.buttonX8.Text = "待付款";
            this.buttonX9.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX9.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX9.Location = new Point(0x1c5, 0xf9);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new Size(0x3f, 0x3b);
            this.buttonX9.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX9.TabIndex = 0;
            this.buttonX9.Text = "待收款";
            this.pictureBox4.Location = new Point(0x209, 0xe7);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(0x48, 0x22);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 2;
            this.pictureBox4.TabStop = false;
            this.buttonX10.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX10.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX10.Location = new Point(0x257, 0x15a);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new Size(0x3f, 0x3b);
            this.buttonX10.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX10.TabIndex = 0;
            this.buttonX10.Text = "日常费用";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3c4, 0x2bf);
            base.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            base.Name = "FinanceWorkflow";
            this.Text = "运输流程图";
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox12).EndInit();
            ((ISupportInitialize)this.pictureBox16).EndInit();
            ((ISupportInitialize)this.pictureBox5).EndInit();
            ((ISupportInitialize)this.pictureBox3).EndInit();
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.pictureBox4).EndInit();
            base.ResumeLayout(false);
        }
    }
}
