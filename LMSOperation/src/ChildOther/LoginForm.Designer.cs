namespace LMS.Operation.ChildOther
{
    partial class LoginForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.PassworkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LogonButton = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.FormProgress = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.LogoUserBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.ExitButtonItem = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.LogoPicBox = new System.Windows.Forms.PictureBox();
            this.reflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CTitle.Location = new System.Drawing.Point(321, 353);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(154, 34);
            this.CTitle.TabIndex = 10;
            this.CTitle.Text = "物流管理系统 <font color='red'>2015</font>";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(154, 421);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "登录密码:";
            // 
            // PassworkBox
            // 
            this.PassworkBox.Border.Class = "TextBoxBorder";
            this.PassworkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PassworkBox.Location = new System.Drawing.Point(236, 421);
            this.PassworkBox.Name = "PassworkBox";
            this.PassworkBox.PasswordChar = '*';
            this.PassworkBox.Size = new System.Drawing.Size(239, 21);
            this.PassworkBox.TabIndex = 1;
            this.PassworkBox.Text = "<password>";
            // 
            // LogonButton
            // 
            this.LogonButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LogonButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.LogonButton.Location = new System.Drawing.Point(319, 448);
            this.LogonButton.Name = "LogonButton";
            this.LogonButton.Size = new System.Drawing.Size(75, 23);
            this.LogonButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LogonButton.TabIndex = 2;
            this.LogonButton.Text = "登录";
            this.LogonButton.Click += new System.EventHandler(this.LogonButton_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.LogoPicBox);
            this.panelEx1.Controls.Add(this.FormProgress);
            this.panelEx1.Controls.Add(this.LogoUserBox);
            this.panelEx1.Controls.Add(this.CTitle);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.reflectionImage1);
            this.panelEx1.Controls.Add(this.ExitButtonItem);
            this.panelEx1.Controls.Add(this.LogonButton);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.PassworkBox);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(487, 488);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 6;
            // 
            // FormProgress
            // 
            this.FormProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FormProgress.FocusCuesEnabled = false;
            this.FormProgress.Location = new System.Drawing.Point(236, 448);
            this.FormProgress.Name = "FormProgress";
            this.FormProgress.Size = new System.Drawing.Size(75, 23);
            this.FormProgress.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.FormProgress.TabIndex = 6;
            // 
            // LogoUserBox
            // 
            this.LogoUserBox.DisplayMember = "Text";
            this.LogoUserBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LogoUserBox.FormattingEnabled = true;
            this.LogoUserBox.ItemHeight = 15;
            this.LogoUserBox.Location = new System.Drawing.Point(236, 395);
            this.LogoUserBox.Name = "LogoUserBox";
            this.LogoUserBox.Size = new System.Drawing.Size(239, 21);
            this.LogoUserBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LogoUserBox.TabIndex = 0;
            this.LogoUserBox.Text = "5000012";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(321, 336);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(40, 24);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "LMS";
            // 
            // ExitButtonItem
            // 
            this.ExitButtonItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ExitButtonItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ExitButtonItem.Location = new System.Drawing.Point(400, 448);
            this.ExitButtonItem.Name = "ExitButtonItem";
            this.ExitButtonItem.Size = new System.Drawing.Size(75, 23);
            this.ExitButtonItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ExitButtonItem.TabIndex = 3;
            this.ExitButtonItem.Text = "退出";
            this.ExitButtonItem.Click += new System.EventHandler(this.ExitButtonItem_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(154, 336);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(181, 53);
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "EXAMPLESOFT";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(154, 395);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 10;
            this.labelX4.Text = "人员工号:";
            // 
            // LogoPicBox
            // 
            this.LogoPicBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.LogoPicBox.Image = global::LMS.Operation.Properties.Resources.OneLogo;
            this.LogoPicBox.Location = new System.Drawing.Point(0, 0);
            this.LogoPicBox.Name = "LogoPicBox";
            this.LogoPicBox.Size = new System.Drawing.Size(487, 314);
            this.LogoPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LogoPicBox.TabIndex = 12;
            this.LogoPicBox.TabStop = false;
            // 
            // reflectionImage1
            // 
            this.reflectionImage1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage1.Image = global::LMS.Operation.Properties.Resources.Gnome_System_Users_64;
            this.reflectionImage1.Location = new System.Drawing.Point(11, 335);
            this.reflectionImage1.Name = "reflectionImage1";
            this.reflectionImage1.Size = new System.Drawing.Size(135, 137);
            this.reflectionImage1.TabIndex = 9;
            // 
            // LoginForm
            // 
            this.AcceptButton = this.LogonButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 488);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.Text = "系统登录";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LoginForm_FormClosed);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;
        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX PassworkBox;
        private DevComponents.DotNetBar.ButtonX LogonButton;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx LogoUserBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX ExitButtonItem;
        private DevComponents.DotNetBar.Controls.CircularProgress FormProgress;
        private System.Windows.Forms.PictureBox LogoPicBox;
    }
}
