/*
 * Shows posts in a grid next to a department tree, using a background load that builds one DataSet
 * of departments, posts and the relations between them. LoadDoWork runs off the UI thread and
 * fills FromSet. LoadWorkerCompleted then binds every post and builds the tree, and clicking a
 * tree node rebinds the grid to that department's posts, including those of all its
 * sub-departments. Each binding goes through BindingGridChildColumn, which swaps id columns for
 * names, and every bind ends in PostGridControl_DataBindingComplete, which styles the columns.
 * Deleting queues the database call on the thread pool and reloads through RunLoadWork when it
 * succeeds.
 */
using LorvaBex.vControl.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LMS.Frame.TableFrame;
using LMS.Data.Operation;
using LMS.Operation.Class;
using System.Data;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.vControlsMenu;
using System.Threading;
using LMS.Frame.SystemFrame;
using LorvaBex.Code.vData;
using DevComponents.AdvTree;
using LMS.Operation.Properties;
using System.Drawing;
using LorvaBex.vControl.CoustomControl.TreeControl;

namespace LMS.Operation.ChildBase.ChildPost
{
    public partial class PostDetailsForm : LorvaBexSoftForm
    {
        public PostDetailsForm()
        {
            InitializeComponent();
            // The caption is looked up by the form's Name, so that key must exist in
            // OutFormSetting; the header label then shows that caption.
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            FormHeadOperation.SetTitleLabelX(TitleLabel);
            PostGridControl.DataBindingComplete += PostGridControl_DataBindingComplete;
            PostGridControl.CellDoubleClick += PostGridControl_CellDoubleClick;
        }

        /// <summary>
        /// Opens the post editor for the active row's ID as a modal dialog and disposes it when the
        /// dialog closes. CloseEditOperation removes this handler.
        /// </summary>
        private void PostGridControl_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            if (PostGridControl.PrimaryGrid.ActiveRow != null)
            {
                var vGRow = PostGridControl.PrimaryGrid.ActiveRow as GridRow;
                CreatePostForm vForm = new CreatePostForm((int)vGRow["ID"].Value);
                vForm.StartPosition = FormStartPosition.CenterScreen;
                vForm.ShowDialog();
                vForm.Dispose();
            }
        }

        /// <summary>
        /// Runs after every rebind, whether of the full list or of one department, so each new
        /// binding gets the same hidden columns, widths, header texts, filter and context menu. It
        /// assumes every bound table keeps the ID, CreateTime, EditTime, PostName, PostMaxCount and
        /// Remark columns.
        /// </summary>
        private void PostGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["CreateTime"].Visible = false;
            e.GridPanel.Columns["EditTime"].Visible = false;
            e.GridPanel.Columns["PostName"].Width = 200;
            e.GridPanel.Columns["PostMaxCount"].Visible = false;
            e.GridPanel.Columns["Remark"].AutoSizeMode = ColumnAutoSizeMode.Fill;
            // Header captions come from OutPost; PostMaxCount is passed as an exclusion and is
            // also the column hidden above.
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutPost, new string[] { "PostMaxCount" });
            vGridOperation.EnableGridFiltering(e.GridPanel);
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            ((GridTextRow)e.GridPanel.Footer).Text = string.Format("当前职位数量:<font Color='red'>{0}</font>", e.GridPanel.Rows.Count);
            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);

            #region 模拟点击

            // Makes the first row active after a bind, so the edit and delete actions have a
            // target without a click; an empty table leaves nothing active.
            if (e.GridPanel.Rows.Count > 0)
            {
                var RowGrid = e.GridPanel.Rows[0] as GridContainer;
                e.GridPanel.SetActiveRow(RowGrid);
            }

            #endregion 模拟点击
        }

        /// <summary>
        /// Each context-menu item is matched to a column by its Name, and its checked state becomes
        /// that column's visibility. The column layout is saved even when the sender is not a menu
        /// item.
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            ToolStripMenuItem _MenuItems = sender as ToolStripMenuItem;
            if (_MenuItems != null)
            {
                if (!_MenuItems.Checked)
                {
                    _MenuItems.Checked = true;
                }
                else
                {
                    _MenuItems.Checked = false;
                }
                PostGridControl.PrimaryGrid.Columns[_MenuItems.Name].Visible = _MenuItems.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(PostGridControl.PrimaryGrid);
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread, so the progress indicator is started through
            // BeginInvoke on the UI thread.
            this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = true; }));
            // Creates the database object that DeleteButtonItem_Click also uses, so deletion
            // depends on a load having run first.
            MyClinetDBOperation = new ClinetDBOperation();
            FromSet = new DataSet();
            FromSet.Tables.Add(MyClinetDBOperation.GetDepartmentTable());
            FromSet.Tables.Add(MyClinetDBOperation.GetPostTable());
            // Departments link to themselves through SuperID to form the hierarchy.
            // createConstraints is false on all three relations, so no unique or foreign-key
            // constraints are added to the tables.
            DepartmentRelation = FromSet.Relations.Add("DepartmentRelation", FromSet.Tables["LMS_Department_Info"].Columns["ID"], FromSet.Tables["LMS_Department_Info"].Columns["SuperID"], false);
            vDepartmentRelation = FromSet.Relations.Add("vDepartmentRelation", FromSet.Tables["LMS_Department_Info"].Columns["ID"], FromSet.Tables["LMS_Post_Info"].Columns["DepartmentID"], false);
            // Runs the reverse way, from the post's DepartmentID to the department, and is used to
            // replace DepartmentID with DepartmentName in the full list.
            PostRelation = FromSet.Relations.Add("PostRelation", FromSet.Tables["LMS_Post_Info"].Columns["DepartmentID"], FromSet.Tables["LMS_Department_Info"].Columns["ID"], false);
            // The flag is cleared after the first load, so reloads started by a delete do not
            // write a second operation log entry.
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID,
                    OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                BindingGridChildColumn();
                
                // The company node is the tree's only root, and department nodes hang under it.
                // The tree is cleared before it is added, so a reload does not duplicate nodes.
                var tempCompanyNode = new Node(OperationFrame.CompanyName);
                tempCompanyNode.Expanded = true;
                tempCompanyNode.NodeClick += PostDetailForm_NodeClick;
                tempCompanyNode.Nodes.AddRange(TreeInfoMationOperation.SetDevAdvTreeNode_Department(FromSet.Tables["LMS_Department_Info"], Resources.group, PostDetailForm_NodeClick));
                DepartmentTree.Nodes.Clear();
                DepartmentTree.Nodes.Add(tempCompanyNode);
            }
            // Runs even when the load failed, so the indicator always stops.
            FormProgressItem.IsRunning = false;
        }

        private void PostDetailForm_NodeClick(object sender, EventArgs e)
        {
            var vTreeNode = sender as Node;
            if (vTreeNode != null)
            {
                // The company root is matched by its text and shows every post. Any other node's
                // Name is used as the department ID in the row filter.
                if (vTreeNode.Text.Equals(OperationFrame.CompanyName))
                {
                    BindingGridChildColumn();
                }
                else
                {
                    var vRows = FromSet.Tables["LMS_Department_Info"].Select("ID=" + vTreeNode.Name);
                    // Only a single matching department row is handled; no match or several
                    // matches leave the grid as it is.
                    if (vRows.Length == 1)
                    {
                        // Clone gives an empty table with the post schema. The department's own
                        // posts are imported first, then GetChildPostInfo adds the posts of all
                        // descendants.
                        var vTable = FromSet.Tables["LMS_Post_Info"].Clone();
                        var  vChildRows = vRows[0].GetChildRows(vDepartmentRelation);
                        foreach (var item in vChildRows)
                        {
                            vTable.ImportRow(item);
                        }
                        GetChildPostInfo(vTable, vDepartmentRelation, DepartmentRelation, vRows[0]);
                        if(vTable.Rows.Count > 0)
                        {
                            // BindingGridChildColumn finds this table by the name LMS_Post_Info
                            // when it builds its relation.
                            vTable.TableName = FromSet.Tables["LMS_Post_Info"].TableName;
                            BindingGridChildColumn(vTable);
                        }
                        else
                        {
                            PostGridControl.PrimaryGrid.DataSource = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With no table it converts the whole post set; with a table it converts only those rows.
        /// In both cases DepartmentID is replaced by DepartmentName and PostID by the matching
        /// PostName, using the other post row whose ID equals PostID.
        /// </summary>
        private void BindingGridChildColumn(DataTable vTable=null)
        {
            DataTable _TempTable = null;
            DataRelation _vResultOperation = null;
            if (vTable == null)
            {
                _TempTable = DataTableOperation.ReplaceTableColumn(PostRelation, "DepartmentID", "DepartmentName");
                _vResultOperation= DataSetOperation.SetDataRelation(_TempTable, "PostInfo", "LMS_Post_Info", "PostID", "LMS_Post_Info", "ID", false);
                // If the PostID relation cannot be made, the table keeps the department names but
                // leaves PostID unconverted.
                if (_vResultOperation!=null)
                {
                    _TempTable = DataTableOperation.ReplaceTableColumn(_vResultOperation, "PostID", "PostName");
                }
            }
            else
            {
                DataSet vTempSet = new DataSet();
                vTempSet.Tables.Add(vTable);
                // Copies are added because a DataTable can belong to only one DataSet, and the
                // originals belong to FromSet.
                vTempSet.Tables.Add(FromSet.Tables["LMS_Department_Info"].Copy());
                _vResultOperation= DataSetOperation.SetDataRelation(vTempSet, "DepartInfo", "LMS_Post_Info", "DepartmentID", "LMS_Department_Info", "ID", false);
                _TempTable= DataTableOperation.ReplaceTableColumn(_vResultOperation,"DepartmentID","DepartmentName");
                vTempSet.Relations.Clear();
                vTempSet.Tables.Clear();
                vTempSet.Tables.Add(_TempTable);
                // The result is renamed so that a full copy of the post table can join the set
                // under LMS_Post_Info and act as the lookup for PostID.
                vTempSet.Tables["LMS_Post_Info"].TableName = "LMS_Post_Infos";
                vTempSet.Tables.Add(FromSet.Tables["LMS_Post_Info"].Copy());
                _vResultOperation= DataSetOperation.SetDataRelation(vTempSet, "PostInfo", "LMS_Post_Infos", "PostID", "LMS_Post_Info", "ID", false);
                _TempTable = DataTableOperation.ReplaceTableColumn(_vResultOperation, "PostID", "PostName");
            }
            // BeginUpdate and EndUpdate group the clear and the rebind into a single grid update.
            PostGridControl.BeginUpdate();
            PostGridControl.PrimaryGrid.DataSource = null;
            PostGridControl.PrimaryGrid.DataSource = _TempTable;
            PostGridControl.EndUpdate();
        }

        /// <summary>
        /// Depth-first walk down the department hierarchy that appends each descendant department's
        /// posts to _vTable. It does not add the posts of _vRow itself, which the caller imports
        /// first. Example: A has child B, and B has child C; called with A, it imports B's posts
        /// and then recurses into B to import C's.
        /// </summary>
        private void GetChildPostInfo(DataTable _vTable, DataRelation _PostRelation, DataRelation _DepartRelation, DataRow _vRow)
        {
            var Childrow = _vRow.GetChildRows(_DepartRelation);
            foreach (var item in Childrow)
            {
                var ChildPostRow = item.GetChildRows(_PostRelation);
                foreach (var vDataRow in ChildPostRow)
                {
                    _vTable.ImportRow(vDataRow);
                }

                if (item.GetChildRows(_DepartRelation).Length > 0)
                {
                    GetChildPostInfo(_vTable, _PostRelation, _DepartRelation, item);
                }
            }
        }

        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            CreatePostForm vForm = new CreatePostForm();
            vForm.StartPosition = FormStartPosition.CenterScreen;
            vForm.ShowDialog();
        }

        /// <summary>
        /// Disables the create button. CloseDeleteOperation disables the delete button.
        /// </summary>
        public override void CloseCreateOperation()
        {
            this.CreateButtonItem.Enabled = false;
        }

        public override void CloseDeleteOperation()
        {
            this.DeleteButtonItem.Enabled = false;
        }

        /// <summary>
        /// Editing is turned off by unsubscribing the double-click handler, so rows can still be
        /// selected but no editor opens.
        /// </summary>
        public override void CloseEditOperation()
        {
            PostGridControl.CellDoubleClick -= PostGridControl_CellDoubleClick;
        }

        private void DeleteButtonItem_Click(object sender, EventArgs e)
        {
            if (PostGridControl.PrimaryGrid.ActiveRow != null)
            {
                // The row is read on the UI thread before the work is queued, because the pool
                // thread uses only this captured reference.
                GridRow SelectRow = PostGridControl.PrimaryGrid.ActiveRow as GridRow;
                FormProgressItem.IsRunning = true;
                ThreadPool.QueueUserWorkItem((DeletePostThread) =>
                {
                    var vResult = MyClinetDBOperation.DeletePostInfo((int)SelectRow["ID"].Value);
                    // A null result means success; the whole form then reloads and refreshes both
                    // the tree and the grid, and LoadWorkerCompleted stops the indicator. Any
                    // other value is shown as the message text.
                    if (vResult == null)
                    {
                        this.BeginInvoke(new Action(() => { base.RunLoadWork(); }));
                    }
                    else
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            FormProgressItem.IsRunning = false;
                            ShowMessageBox.ShowInfoBox(vResult, "提示", MessageBoxButtons.OK);
                        }));
                    }
                });
            }
        }

    }
}
