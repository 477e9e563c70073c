namespace LMS.Operation.ChildBase.ChildDepartment
{
    partial class DepartmentDetailesForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.CreatebuttonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DeleteButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.OutFileButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.TableInButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.GetDomeButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.ShowFrameButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.RefreshButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.DepartmentGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreatebuttonItem,
            this.DeleteButtonItem,
            this.OutFileButtonItem,
            this.ShowFrameButtonItem,
            this.RefreshButtonItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 23);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(828, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // CreatebuttonItem
            // 
            this.CreatebuttonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreatebuttonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreatebuttonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreatebuttonItem.Name = "CreatebuttonItem";
            this.CreatebuttonItem.Text = "创建部门信息";
            this.CreatebuttonItem.Click += new System.EventHandler(this.CreatebuttonItem_Click);
            // 
            // DeleteButtonItem
            // 
            this.DeleteButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DeleteButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.DeleteButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DeleteButtonItem.Name = "DeleteButtonItem";
            this.DeleteButtonItem.Text = "删除部门信息";
            this.DeleteButtonItem.Click += new System.EventHandler(this.DeleteButtonItem_Click);
            // 
            // OutFileButtonItem
            // 
            this.OutFileButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.OutFileButtonItem.Image = global::LMS.Operation.Properties.Resources.note_go;
            this.OutFileButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.OutFileButtonItem.Name = "OutFileButtonItem";
            this.OutFileButtonItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TableInButtonItem,
            this.GetDomeButtonItem});
            this.OutFileButtonItem.Text = "部门数据导出";
            // 
            // TableInButtonItem
            // 
            this.TableInButtonItem.Name = "TableInButtonItem";
            this.TableInButtonItem.Text = "部门数据导入";
            this.TableInButtonItem.Click += new System.EventHandler(this.TableInButtonItem_Click);
            // 
            // GetDomeButtonItem
            // 
            this.GetDomeButtonItem.Name = "GetDomeButtonItem";
            this.GetDomeButtonItem.Text = "获取数据模板";
            this.GetDomeButtonItem.Click += new System.EventHandler(this.GetDomeButtonItem_Click);
            // 
            // ShowFrameButtonItem
            // 
            this.ShowFrameButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ShowFrameButtonItem.Image = global::LMS.Operation.Properties.Resources.chart_organisation;
            this.ShowFrameButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.ShowFrameButtonItem.Name = "ShowFrameButtonItem";
            this.ShowFrameButtonItem.Text = "查看公司架构";
            this.ShowFrameButtonItem.Click += new System.EventHandler(this.ShowFrameButtonItem_Click);
            // 
            // RefreshButtonItem
            // 
            this.RefreshButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RefreshButtonItem.Image = global::LMS.Operation.Properties.Resources.hourglass;
            this.RefreshButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.RefreshButtonItem.Name = "RefreshButtonItem";
            this.RefreshButtonItem.Text = "刷新数据";
            this.RefreshButtonItem.Visible = false;
            this.RefreshButtonItem.Click += new System.EventHandler(this.RefreshButtonItem_Click);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // DepartmentGrid
            // 
            this.DepartmentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DepartmentGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.DepartmentGrid.Location = new System.Drawing.Point(0, 52);
            this.DepartmentGrid.Name = "DepartmentGrid";
            this.DepartmentGrid.Size = new System.Drawing.Size(828, 687);
            this.DepartmentGrid.TabIndex = 4;
            this.DepartmentGrid.Text = "superGridControl1";
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Image = global::LMS.Operation.Properties.Resources.right;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(828, 23);
            this.CTitle.TabIndex = 1;
            this.CTitle.Text = "labelX1";
            // 
            // DepartmentDetailesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 739);
            this.Controls.Add(this.DepartmentGrid);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "DepartmentDetailesForm";
            this.Text = "部门明细信息";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl DepartmentGrid;
        private DevComponents.DotNetBar.ButtonItem CreatebuttonItem;
        private DevComponents.DotNetBar.ButtonItem DeleteButtonItem;
        private DevComponents.DotNetBar.ButtonItem ShowFrameButtonItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.ButtonItem OutFileButtonItem;
        private DevComponents.DotNetBar.ButtonItem TableInButtonItem;
        private DevComponents.DotNetBar.ButtonItem GetDomeButtonItem;
        private DevComponents.DotNetBar.ButtonItem RefreshButtonItem;
    }
}
