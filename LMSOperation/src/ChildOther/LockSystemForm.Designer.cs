using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace LMS.Operation.ChildOther
{
    partial class LockSystemForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.UserLabel = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.PasswordBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.UnLockButton = new DevComponents.DotNetBar.ButtonX();
            this.ExitButton = new DevComponents.DotNetBar.ButtonX();
            this.FormProgress = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.panelEx1.Controls.Add(this.CTitle);
            this.panelEx1.Controls.Add(this.UserLabel);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.PasswordBox);
            this.panelEx1.Controls.Add(this.UnLockButton);
            this.panelEx1.Controls.Add(this.ExitButton);
            this.panelEx1.Controls.Add(this.FormProgress);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(380, 170);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // CTitle
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Location = new System.Drawing.Point(20, 12);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(340, 30);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "<font size='+2'><b>系统已锁定</b></font>";
            this.CTitle.Image = global::LMS.Operation.Properties.Resources.server_key;
            // UserLabel
            this.UserLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.UserLabel.Location = new System.Drawing.Point(20, 48);
            this.UserLabel.Name = "UserLabel";
            this.UserLabel.Size = new System.Drawing.Size(340, 23);
            this.UserLabel.TabIndex = 1;
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(20, 80);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "登录密码:";
            // PasswordBox
            this.PasswordBox.Border.Class = "TextBoxBorder";
            this.PasswordBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PasswordBox.Location = new System.Drawing.Point(90, 81);
            this.PasswordBox.Name = "PasswordBox";
            this.PasswordBox.PasswordChar = '*';
            this.PasswordBox.Size = new System.Drawing.Size(270, 21);
            this.PasswordBox.TabIndex = 3;
            // UnLockButton
            this.UnLockButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.UnLockButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.UnLockButton.Image = global::LMS.Operation.Properties.Resources.server_key;
            this.UnLockButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.UnLockButton.Location = new System.Drawing.Point(150, 120);
            this.UnLockButton.Name = "UnLockButton";
            this.UnLockButton.Size = new System.Drawing.Size(100, 28);
            this.UnLockButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.UnLockButton.TabIndex = 4;
            this.UnLockButton.Text = "解锁";
            this.UnLockButton.Click += new System.EventHandler(this.UnLockButton_Click);
            // ExitButton
            this.ExitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ExitButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ExitButton.Image = global::LMS.Operation.Properties.Resources.close;
            this.ExitButton.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.ExitButton.Location = new System.Drawing.Point(260, 120);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 28);
            this.ExitButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Text = "退出系统";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // FormProgress
            this.FormProgress.Location = new System.Drawing.Point(20, 120);
            this.FormProgress.Name = "FormProgress";
            this.FormProgress.Size = new System.Drawing.Size(28, 28);
            this.FormProgress.TabIndex = 6;
            // LockSystemForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 170);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.AcceptButton = this.UnLockButton;
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Name = "LockSystemForm";
            this.Text = "系统锁定";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.LabelX UserLabel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX PasswordBox;
        private DevComponents.DotNetBar.ButtonX UnLockButton;
        private DevComponents.DotNetBar.ButtonX ExitButton;
        private DevComponents.DotNetBar.Controls.CircularProgress FormProgress;
    }
}
