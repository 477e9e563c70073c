/*
 * Shows one department as a collapsible card, with a clickable header link above a picture and a
 * panel of detail labels. Callers fill the labels through write-only string properties. Each
 * header click switches between the full designer height and the header's height alone, and the
 * card starts collapsed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorvaBex.vControl.Controls
{
    public class TreeGXControl : UserControl
    {
        private bool _expanded = false;
        private int _originalHeight;
        private IContainer components = null;

        public TreeGXControl()
        {
            InitializeComponent();

            // Read this before shrinking: InitializeComponent sets Size to 218x131, so this stores
            // 131, which the click handler restores on expand.
            _originalHeight = this.Height;
            this.Height = DeparmentLabe.Height;
        }

        public string DepAttrib
        {
            set
            {
                // Adding "" turns a null value into an empty string, so the label never receives
                // null.
                DepAttriblabel.Text = "" + value;
            }
        }

        public string DepType
        {
            set
            {
                DepTypelabel.Text = "" + value;
            }
        }

        public string DepNowCout
        {
            set
            {
                DepNowCoutlabel.Text = "" + value;
            }
        }

        public string DepMaxCout
        {
            set
            {
                DepMaxCoutlabel.Text = "" + value;
            }
        }

        public string DepManager
        {
            set
            {
                DepManagerlabel.Text = "" + value;
            }
        }

        public bool Expanded
        {
            get { return _expanded; }
            private set { _expanded = value; }
        }
        private void DeparmentLabe_Click(object sender, EventArgs e)
        {
            this.Expanded = !this.Expanded;
            // Starting collapsed at 21 pixels, one click sets Expanded true and Height 131, and
            // the next click returns to 21.
            this.Height = this.Expanded ? _originalHeight : DeparmentLabe.Height;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.DeparmentLabe = new System.Windows.Forms.LinkLabel();
            this.DepAttriblabel = new System.Windows.Forms.Label();
            this.DepNowCoutlabel = new System.Windows.Forms.Label();
            this.DepMaxCoutlabel = new System.Windows.Forms.Label();
            this.DepTypelabel = new System.Windows.Forms.Label();
            this.DepPic = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DepManagerlabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DepPic)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DeparmentLabe
            // 
            this.DeparmentLabe.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeparmentLabe.Location = new System.Drawing.Point(0, 0);
            this.DeparmentLabe.Name = "DeparmentLabe";
            this.DeparmentLabe.Size = new System.Drawing.Size(218, 21);
            this.DeparmentLabe.TabIndex = 0;
            this.DeparmentLabe.TabStop = true;
            this.DeparmentLabe.Text = "部门名称";
            this.DeparmentLabe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DeparmentLabe.Click += new System.EventHandler(this.DeparmentLabe_Click);
            // 
            // DepAttriblabel
            // 
            this.DepAttriblabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DepAttriblabel.Location = new System.Drawing.Point(5, 25);
            this.DepAttriblabel.Name = "DepAttriblabel";
            this.DepAttriblabel.Size = new System.Drawing.Size(148, 20);
            this.DepAttriblabel.TabIndex = 7;
            this.DepAttriblabel.Text = "部门类型:";
            this.DepAttriblabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DepNowCoutlabel
            // 
            this.DepNowCoutlabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DepNowCoutlabel.Location = new System.Drawing.Point(5, 85);
            this.DepNowCoutlabel.Name = "DepNowCoutlabel";
            this.DepNowCoutlabel.Size = new System.Drawing.Size(148, 20);
            this.DepNowCoutlabel.TabIndex = 6;
            this.DepNowCoutlabel.Text = "部门最大编制:";
            this.DepNowCoutlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DepMaxCoutlabel
            // 
            this.DepMaxCoutlabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DepMaxCoutlabel.Location = new System.Drawing.Point(5, 65);
            this.DepMaxCoutlabel.Name = "DepMaxCoutlabel";
            this.DepMaxCoutlabel.Size = new System.Drawing.Size(148, 20);
            this.DepMaxCoutlabel.TabIndex = 5;
            this.DepMaxCoutlabel.Text = "部门当前编制:";
            this.DepMaxCoutlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DepTypelabel
            // 
            this.DepTypelabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DepTypelabel.Location = new System.Drawing.Point(5, 45);
            this.DepTypelabel.Name = "DepTypelabel";
            this.DepTypelabel.Size = new System.Drawing.Size(148, 20);
            this.DepTypelabel.TabIndex = 4;
            this.DepTypelabel.Text = "部门属性:";
            this.DepTypelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DepPic
            // 
            this.DepPic.Dock = System.Windows.Forms.DockStyle.Left;
            this.DepPic.Image = global::LorvaBex.vControl.Properties.Resources.group;
            this.DepPic.Location = new System.Drawing.Point(0, 21);
            this.DepPic.Name = "DepPic";
            this.DepPic.Size = new System.Drawing.Size(60, 110);
            this.DepPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.DepPic.TabIndex = 1;
            this.DepPic.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DepNowCoutlabel);
            this.panel1.Controls.Add(this.DepMaxCoutlabel);
            this.panel1.Controls.Add(this.DepTypelabel);
            this.panel1.Controls.Add(this.DepAttriblabel);
            this.panel1.Controls.Add(this.DepManagerlabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(60, 21);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(158, 110);
            this.panel1.TabIndex = 2;
            // 
            // DepManagerlabel
            // 
            this.DepManagerlabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DepManagerlabel.Location = new System.Drawing.Point(5, 5);
            this.DepManagerlabel.Name = "DepManagerlabel";
            this.DepManagerlabel.Size = new System.Drawing.Size(148, 20);
            this.DepManagerlabel.TabIndex = 12;
            this.DepManagerlabel.Text = "部门负责人:";
            this.DepManagerlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TreeGXControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DepPic);
            this.Controls.Add(this.DeparmentLabe);
            this.Name = "TreeGXControl";
            this.Size = new System.Drawing.Size(218, 131);
            ((System.ComponentModel.ISupportInitialize)(this.DepPic)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Label DepManagerlabel;
        private Label DepAttriblabel;
        private Label DepTypelabel;
        private Label DepNowCoutlabel;
        private Label DepMaxCoutlabel;
        public LinkLabel DeparmentLabe;
        public PictureBox DepPic;
        private Panel panel1;
    }
}
