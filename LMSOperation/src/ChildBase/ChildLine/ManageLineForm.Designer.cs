namespace LMS.Operation.ChildBase.ChildLine
{
    partial class ManageLineForm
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.CreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DeleteButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.ManageLineGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Image = global::LMS.Operation.Properties.Resources.right;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(1134, 23);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "labelX1";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreateButtonItem,
            this.DeleteButtonItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 23);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1134, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // CreateButtonItem
            // 
            this.CreateButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateButtonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreateButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateButtonItem.Name = "CreateButtonItem";
            this.CreateButtonItem.Text = "创建经营线路";
            this.CreateButtonItem.Click += new System.EventHandler(this.CreateButtonItem_Click);
            // 
            // DeleteButtonItem
            // 
            this.DeleteButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DeleteButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.DeleteButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DeleteButtonItem.Name = "DeleteButtonItem";
            this.DeleteButtonItem.Text = "删除经营线路";
            this.DeleteButtonItem.Click += new System.EventHandler(this.DeleteButtonItem_Click);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // ManageLineGridControl
            // 
            this.ManageLineGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ManageLineGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.ManageLineGridControl.Location = new System.Drawing.Point(0, 52);
            this.ManageLineGridControl.Name = "ManageLineGridControl";
            this.ManageLineGridControl.Size = new System.Drawing.Size(1134, 633);
            this.ManageLineGridControl.TabIndex = 4;
            this.ManageLineGridControl.Text = "superGridControl1";
            // 
            // ManageLineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 685);
            this.Controls.Add(this.ManageLineGridControl);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "ManageLineForm";
            this.Text = "线路管理";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl ManageLineGridControl;
        private DevComponents.DotNetBar.ButtonItem CreateButtonItem;
        private DevComponents.DotNetBar.ButtonItem DeleteButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
    }
}
