namespace LMS.Operation.ChildBase.ChildCar
{
    partial class CarUseDetailsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.UseCarDetailsGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.CreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(783, 51);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "labelX1";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreateButtonItem});
            this.bar1.Location = new System.Drawing.Point(0, 51);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(783, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // UseCarDetailsGridControl
            // 
            this.UseCarDetailsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.UseCarDetailsGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.UseCarDetailsGridControl.Location = new System.Drawing.Point(0, 80);
            this.UseCarDetailsGridControl.Name = "UseCarDetailsGridControl";
            this.UseCarDetailsGridControl.Size = new System.Drawing.Size(783, 566);
            this.UseCarDetailsGridControl.TabIndex = 3;
            this.UseCarDetailsGridControl.Text = "superGridControl1";
            // 
            // CreateButtonItem
            // 
            this.CreateButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateButtonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreateButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateButtonItem.Name = "CreateButtonItem";
            this.CreateButtonItem.Text = "创建车辆使用记录";
            this.CreateButtonItem.Click += new System.EventHandler(this.CreateButtonItem_Click);
            // 
            // CarUseDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 646);
            this.Controls.Add(this.UseCarDetailsGridControl);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.Name = "CarUseDetailsForm";
            this.Text = "CarUseDetailsForm";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem CreateButtonItem;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl UseCarDetailsGridControl;
    }
}
