namespace LMS.ChildForm
{
    partial class ClinetConfigForm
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
            this.StartModeBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.CloseModeBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.PageCountBox = new DevComponents.Editors.IntegerInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.LockTimeBox = new DevComponents.Editors.IntegerInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.SaveButton = new DevComponents.DotNetBar.ButtonX();
            this.CloseButton = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PageCountBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LockTimeBox)).BeginInit();
            this.SuspendLayout();
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.panelEx1.Controls.Add(this.CloseButton);
            this.panelEx1.Controls.Add(this.SaveButton);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.LockTimeBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.PageCountBox);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.CloseModeBox);
            this.panelEx1.Controls.Add(this.StartModeBox);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(334, 201);
            this.panelEx1.TabIndex = 0;
            // StartModeBox
            this.StartModeBox.Location = new System.Drawing.Point(24, 16);
            this.StartModeBox.Name = "StartModeBox";
            this.StartModeBox.Size = new System.Drawing.Size(280, 23);
            this.StartModeBox.TabIndex = 0;
            this.StartModeBox.Text = "开机时自动启动";
            // CloseModeBox
            this.CloseModeBox.Location = new System.Drawing.Point(24, 45);
            this.CloseModeBox.Name = "CloseModeBox";
            this.CloseModeBox.Size = new System.Drawing.Size(280, 23);
            this.CloseModeBox.TabIndex = 1;
            this.CloseModeBox.Text = "关闭主窗口时最小化到托盘";
            // labelX1
            this.labelX1.Location = new System.Drawing.Point(24, 78);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(110, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "每页显示数量:";
            // PageCountBox
            this.PageCountBox.Location = new System.Drawing.Point(140, 79);
            this.PageCountBox.MaxValue = 10000;
            this.PageCountBox.MinValue = 1;
            this.PageCountBox.Name = "PageCountBox";
            this.PageCountBox.ShowUpDown = true;
            this.PageCountBox.Size = new System.Drawing.Size(100, 21);
            this.PageCountBox.TabIndex = 3;
            // labelX2
            this.labelX2.Location = new System.Drawing.Point(24, 108);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(110, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "无操作锁定(分钟):";
            // LockTimeBox
            this.LockTimeBox.Location = new System.Drawing.Point(140, 109);
            this.LockTimeBox.MaxValue = 1440;
            this.LockTimeBox.MinValue = 0;
            this.LockTimeBox.Name = "LockTimeBox";
            this.LockTimeBox.ShowUpDown = true;
            this.LockTimeBox.Size = new System.Drawing.Size(100, 21);
            this.LockTimeBox.TabIndex = 5;
            // labelX3
            this.labelX3.Location = new System.Drawing.Point(246, 108);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 23);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "0 为不锁定";
            // SaveButton
            this.SaveButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.SaveButton.Location = new System.Drawing.Point(148, 158);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 25);
            this.SaveButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SaveButton.TabIndex = 7;
            this.SaveButton.Text = "保存";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // CloseButton
            this.CloseButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.CloseButton.Location = new System.Drawing.Point(232, 158);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 25);
            this.CloseButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CloseButton.TabIndex = 8;
            this.CloseButton.Text = "取消";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // ClinetConfigForm
            this.AcceptButton = this.SaveButton;
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(334, 201);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClinetConfigForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "本地配置";
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PageCountBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LockTimeBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.CheckBoxX StartModeBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX CloseModeBox;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.IntegerInput PageCountBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.IntegerInput LockTimeBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX SaveButton;
        private DevComponents.DotNetBar.ButtonX CloseButton;
    }
}
