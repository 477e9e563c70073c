namespace LMS.Operation.ChildOther.ChildHint
{
    partial class HintForm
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
            this.TitleLabel = new DevComponents.DotNetBar.LabelX();
            this.CloseLabel = new DevComponents.DotNetBar.LabelX();
            this.HintLabel = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // TitleLabel
            this.TitleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TitleLabel.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.TitleLabel.Image = global::LMS.Operation.Properties.Resources.comments;
            this.TitleLabel.Location = new System.Drawing.Point(8, 6);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(240, 22);
            this.TitleLabel.TabIndex = 0;
            // CloseLabel
            this.CloseLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CloseLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseLabel.Location = new System.Drawing.Point(254, 6);
            this.CloseLabel.Name = "CloseLabel";
            this.CloseLabel.Size = new System.Drawing.Size(18, 22);
            this.CloseLabel.TabIndex = 1;
            this.CloseLabel.Text = "×";
            this.CloseLabel.TextAlignment = System.Drawing.StringAlignment.Center;
            // HintLabel
            this.HintLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HintLabel.Location = new System.Drawing.Point(12, 34);
            this.HintLabel.Name = "HintLabel";
            this.HintLabel.Size = new System.Drawing.Size(256, 70);
            this.HintLabel.TabIndex = 2;
            this.HintLabel.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.HintLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // HintForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 112);
            this.Controls.Add(this.HintLabel);
            this.Controls.Add(this.CloseLabel);
            this.Controls.Add(this.TitleLabel);
            this.Name = "HintForm";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX TitleLabel;
        private DevComponents.DotNetBar.LabelX CloseLabel;
        private DevComponents.DotNetBar.LabelX HintLabel;
    }
}
