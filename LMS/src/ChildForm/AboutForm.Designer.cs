namespace LMS.ChildForm
{
    partial class AboutForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.TitleLabel = new DevComponents.DotNetBar.LabelX();
            this.VersionLabel = new DevComponents.DotNetBar.LabelX();
            this.CompanyLabel = new DevComponents.DotNetBar.LabelX();
            this.OkButton = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.panelEx1.Controls.Add(this.OkButton);
            this.panelEx1.Controls.Add(this.CompanyLabel);
            this.panelEx1.Controls.Add(this.VersionLabel);
            this.panelEx1.Controls.Add(this.TitleLabel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(344, 171);
            this.panelEx1.TabIndex = 0;
            // TitleLabel
            this.TitleLabel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.Location = new System.Drawing.Point(24, 20);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(296, 34);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "物流管理系统 <font color='red'>2015</font>";
            // VersionLabel
            this.VersionLabel.Location = new System.Drawing.Point(26, 62);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(294, 23);
            this.VersionLabel.TabIndex = 1;
            // CompanyLabel
            this.CompanyLabel.Location = new System.Drawing.Point(26, 88);
            this.CompanyLabel.Name = "CompanyLabel";
            this.CompanyLabel.Size = new System.Drawing.Size(294, 23);
            this.CompanyLabel.TabIndex = 2;
            this.CompanyLabel.Text = "LMS 物流管理系统 (Logistics Management System)";
            // OkButton
            this.OkButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.OkButton.Location = new System.Drawing.Point(245, 128);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 25);
            this.OkButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "确定";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // AboutForm
            this.AcceptButton = this.OkButton;
            this.ClientSize = new System.Drawing.Size(344, 171);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "关于";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX TitleLabel;
        private DevComponents.DotNetBar.LabelX VersionLabel;
        private DevComponents.DotNetBar.LabelX CompanyLabel;
        private DevComponents.DotNetBar.ButtonX OkButton;
    }
}
