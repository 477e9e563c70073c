namespace LMS.ChildForm
{
    partial class ChangePasswordForm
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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.PasswordBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.NewPasswordBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.vNewPasswordBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SaveButton = new DevComponents.DotNetBar.ButtonX();
            this.CloseButton = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.panelEx1.Controls.Add(this.CloseButton);
            this.panelEx1.Controls.Add(this.SaveButton);
            this.panelEx1.Controls.Add(this.vNewPasswordBox);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.NewPasswordBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.PasswordBox);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(334, 171);
            this.panelEx1.TabIndex = 0;
            // labelX1
            this.labelX1.Location = new System.Drawing.Point(24, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "原密码:";
            // PasswordBox
            this.PasswordBox.Location = new System.Drawing.Point(110, 19);
            this.PasswordBox.Name = "PasswordBox";
            this.PasswordBox.PasswordChar = '*';
            this.PasswordBox.Size = new System.Drawing.Size(196, 21);
            this.PasswordBox.TabIndex = 1;
            // labelX2
            this.labelX2.Location = new System.Drawing.Point(24, 50);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "新密码:";
            // NewPasswordBox
            this.NewPasswordBox.Location = new System.Drawing.Point(110, 51);
            this.NewPasswordBox.Name = "NewPasswordBox";
            this.NewPasswordBox.PasswordChar = '*';
            this.NewPasswordBox.Size = new System.Drawing.Size(196, 21);
            this.NewPasswordBox.TabIndex = 3;
            // labelX3
            this.labelX3.Location = new System.Drawing.Point(24, 82);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "确认密码:";
            // vNewPasswordBox
            this.vNewPasswordBox.Location = new System.Drawing.Point(110, 83);
            this.vNewPasswordBox.Name = "vNewPasswordBox";
            this.vNewPasswordBox.PasswordChar = '*';
            this.vNewPasswordBox.Size = new System.Drawing.Size(196, 21);
            this.vNewPasswordBox.TabIndex = 5;
            // SaveButton
            this.SaveButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.SaveButton.Location = new System.Drawing.Point(148, 128);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 25);
            this.SaveButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SaveButton.TabIndex = 6;
            this.SaveButton.Text = "保存";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // CloseButton
            this.CloseButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.CloseButton.Location = new System.Drawing.Point(232, 128);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 25);
            this.CloseButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CloseButton.TabIndex = 7;
            this.CloseButton.Text = "取消";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // ChangePasswordForm
            this.AcceptButton = this.SaveButton;
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(334, 171);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePasswordForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "更改密码";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX PasswordBox;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX NewPasswordBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX vNewPasswordBox;
        private DevComponents.DotNetBar.ButtonX SaveButton;
        private DevComponents.DotNetBar.ButtonX CloseButton;
    }
}
