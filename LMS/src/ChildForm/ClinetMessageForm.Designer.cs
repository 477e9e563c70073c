namespace LMS.ChildForm
{
    partial class ClinetMessageForm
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
            this.MessageListBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.CountLabel = new DevComponents.DotNetBar.LabelX();
            this.SendBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SendButton = new DevComponents.DotNetBar.ButtonX();
            this.CloseButton = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // MessageListBox
            this.MessageListBox.BackColor = System.Drawing.Color.White;
            this.MessageListBox.Border.Class = "TextBoxBorder";
            this.MessageListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageListBox.Location = new System.Drawing.Point(0, 0);
            this.MessageListBox.Multiline = true;
            this.MessageListBox.Name = "MessageListBox";
            this.MessageListBox.ReadOnly = true;
            this.MessageListBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MessageListBox.Size = new System.Drawing.Size(464, 262);
            this.MessageListBox.TabIndex = 0;
            this.MessageListBox.TabStop = false;
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.panelEx1.Controls.Add(this.CloseButton);
            this.panelEx1.Controls.Add(this.SendButton);
            this.panelEx1.Controls.Add(this.SendBox);
            this.panelEx1.Controls.Add(this.CountLabel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 262);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(464, 100);
            this.panelEx1.TabIndex = 1;
            // CountLabel
            this.CountLabel.Location = new System.Drawing.Point(8, 4);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(200, 20);
            this.CountLabel.TabIndex = 0;
            // SendBox
            this.SendBox.Border.Class = "TextBoxBorder";
            this.SendBox.Location = new System.Drawing.Point(8, 28);
            this.SendBox.Multiline = true;
            this.SendBox.Name = "SendBox";
            this.SendBox.Size = new System.Drawing.Size(364, 62);
            this.SendBox.TabIndex = 1;
            this.SendBox.WatermarkText = "输入消息, 发送给所有在线用户";
            // SendButton
            this.SendButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.SendButton.Location = new System.Drawing.Point(380, 28);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(75, 28);
            this.SendButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SendButton.TabIndex = 2;
            this.SendButton.Text = "发送";
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // CloseButton
            this.CloseButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.CloseButton.Location = new System.Drawing.Point(380, 62);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 28);
            this.CloseButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "关闭";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // ClinetMessageForm
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(464, 362);
            this.Controls.Add(this.MessageListBox);
            this.Controls.Add(this.panelEx1);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "ClinetMessageForm";
            this.ShowIcon = false;
            this.Text = "即时通讯";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevComponents.DotNetBar.Controls.TextBoxX MessageListBox;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX CountLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX SendBox;
        private DevComponents.DotNetBar.ButtonX SendButton;
        private DevComponents.DotNetBar.ButtonX CloseButton;
    }
}
