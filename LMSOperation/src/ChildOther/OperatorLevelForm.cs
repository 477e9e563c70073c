/*
 * Edits the module and operation permissions of one permission group: the left grid lists groups,
 * and the right grid shows a three-level tree of root modules, child modules, and one checkbox row
 * of operations per child module. LoadDoWork builds FormSet from the data layer and derives
 * ModuleData, the in-memory DataSet the tree binds to. The per-module operation tables are added
 * to ModuleData later, by SetChildOperationPanel, while the grid binds. Clicking a group resets
 * every flag and reapplies that group's stored power values on a thread-pool thread, then rebinds
 * on the UI thread. Saving folds the checked operations back into one summed level per child
 * module, writes them through ClinetDBOperation and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LMS.Frame.TableFrame;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Frame.SystemFrame;
using System.Threading;
using LorvaBex.vAssembly.Level;

namespace LMS.Operation.ChildOther
{
    /// <summary>
    /// Derives from LorvaBexSoftForm and overrides its LoadDoWork/LoadWorkerCompleted pair and its
    /// Close* operations.
    /// </summary>
    public class OperatorLevelForm : LorvaBexSoftForm
    {
        /// <summary>
        /// Helper used to centre column contents on every panel and to turn off selection on the
        /// group grid.
        /// </summary>
        ISuperGridOperation MySuperGridOp = new SuperGridOperation();
        /// <summary>
        /// Raw tables from the data layer, read here as LMS_ModuleRT_Info, LMS_Group_Level and
        /// LMS_PersonnelGroup_Info; replaced on every load.
        /// </summary>
        DataSet FormSet;
        bool DataBinding = false;
        /// <summary>
        /// True until the first load has written its operation log entry, so reloads after a save
        /// do not log again.
        /// </summary>
        bool CreateOperationLog = true;
        bool CheckLevel = false;

        /// <summary>
        /// Binding source for the permission tree. LMS_vModuleRT_Info holds root modules and
        /// LMS_ModuleRT_Info holds child modules. One further table per child module, named by its
        /// ID, holds the operation checkboxes. It is also the lock object shared by the two worker
        /// callbacks.
        /// </summary>
        DataSet ModuleData;
        /// <summary>
        /// ID of the group clicked in the left grid; 0 means none is chosen, which blocks saving.
        /// Reset to 0 after every load.
        /// </summary>
        int SelectGroupID = 0;
        /// <summary>
        /// Data-layer gateway, created anew in each LoadDoWork.
        /// </summary>
        LMS.Data.Operation.ClinetDBOperation MyClinetDBOperation;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl OperatorLevelGrid;
        private DevComponents.DotNetBar.LabelX TitleLabel;
        private DevComponents.DotNetBar.ButtonItem SaveButtonItem;
        private DevComponents.DotNetBar.ButtonItem DeleteLogoUserButtonItem;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl GroupGridControl;
        private DevComponents.DotNetBar.ExpandableSplitter UserSplitter;
        private DevComponents.DotNetBar.CheckBoxItem CheckLevelBoxItem;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.CheckBoxItem CheckSelectsItem;
        private DevComponents.DotNetBar.ButtonItem CreateGroupButtonItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;

        public OperatorLevelForm()
        {
            InitializeComponent();
            // The window title comes from the OutFormSetting map keyed by this form's Name,
            // replacing the designer text.
            this.Text = vTableFrame.OutFormSetting[this.Name];
            LMS.Operation.Class.FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            LMS.Operation.Class.FormHeadOperation.SetTitleLabelX(TitleLabel);
            // Grid events are wired here; the toolbar clicks are wired in InitializeComponent.
            this.GroupGridControl.CellMouseDown += GroupGridControl_CellMouseDown;
            this.OperatorLevelGrid.DataBindingComplete += OperatorLevelGrid_DataBindingComplete;
            this.OperatorLevelGrid.CellClick += OperatorLevelGrid_CellClick;
        }
        //--------------Function And Operation--------------------
        #region 权限管理用户的GroupClick事件
        void GroupGridControl_CellMouseDown(object sender, GridCellMouseEventArgs e)
        {
            // The ID cell of the clicked group row must hold an int; that value is the group Save
            // later writes for.
            GridRow vRows = e.GridCell.GridRow;
            SelectGroupID = (int)vRows["ID"].Value;
            ((GridTextRow)OperatorLevelGrid.PrimaryGrid.Caption).Text = string.Format("组名:{0}", e.GridCell.GridRow["GroupName"].Value);
            // The rebuild runs on a thread-pool thread and takes the ModuleData lock, so it cannot
            // interleave with a save that walks the same tables.
            ThreadPool.QueueUserWorkItem(new WaitCallback(
                (Object GetGroupLevelThread) =>
                {
                    System.Threading.Monitor.Enter(ModuleData);
                    try
                    {
                        // Stored level rows for this group, each with a ModuleID and a Power
                        // value.
                        DataRow[] MyGroupLevel = FormSet.Tables["LMS_Group_Level"].Select(string.Format("GroupID={0}", SelectGroupID));
                        // First pass clears root Open, child Open and every bool column of each
                        // child's operation table, so flags from the previously viewed group do
                        // not carry over. The operation tables must already exist, which holds
                        // once the tree has been bound and SetChildOperationPanel has run.
                        foreach (DataRow VMobleRow in ModuleData.Tables["LMS_vModuleRT_Info"].Select())
                        {
                            VMobleRow["Open"] = false;
                            DataRow[] ChildRow = VMobleRow.GetChildRows("vRelation");
                            for (int i = 0; i < ChildRow.Length; i++)
                            {
                                ChildRow[i]["Open"] = false;
                                DataRow[] ModuleRows = (from dbs in ModuleData.Tables[ChildRow[i]["ID"].ToString()].Select() select dbs).ToArray<DataRow>();
                                for (int j = 0; j < ModuleRows.Length; j++)
                                {
                                    for (int k = 0; k < ModuleData.Tables[ChildRow[i]["ID"].ToString()].Columns.Count; k++)
                                    {
                                        if (ModuleData.Tables[ChildRow[i]["ID"].ToString()].Columns[k].DataType == typeof(bool))
                                        {
                                            ModuleRows[j][k] = false;
                                        }
                                    }
                                }
                            }
                        }
                        if (MyGroupLevel.Length > 0)
                        {
                            foreach (DataRow MRow in MyGroupLevel)
                            {
                                // The stored ModuleID is resolved against the raw module list.
                                // SingleOrDefault throws if two module rows share the ID, and an
                                // unknown ID is skipped.
                                DataRow ModuleRow = (from dbs in FormSet.Tables["LMS_ModuleRT_Info"].Select() where (int)dbs["ID"] == (int)MRow["ModuleID"] select dbs).SingleOrDefault();
                                if (ModuleRow != null)
                                {
                                    // SuperModuleID 0 marks a root module, which carries only an
                                    // Open flag; its stored Power is not read.
                                    if ((int)ModuleRow["SuperModuleID"] == 0)
                                    {

                                        DataRow SuperModule = (from dbs in ModuleData.Tables["LMS_vModuleRT_Info"].Select() where (int)dbs["ModuleID"] == (int)ModuleRow["ID"] select dbs).SingleOrDefault();
                                        if (SuperModule != null)
                                        {
                                            SuperModule["Open"] = true;
                                        }
                                    }
                                    else
                                    {
                                        // Child module: its tree row and its operation table are
                                        // both found in ModuleData by the module ID.
                                        DataRow ChildRow = (from dbs in ModuleData.Tables["LMS_ModuleRT_Info"].Select() where (int)dbs["ID"] == (int)ModuleRow["ID"] select dbs).SingleOrDefault();
                                        DataRow[] MyModuleRows = (from dbs in ModuleData.Tables[ModuleRow["ID"].ToString()].Select() select dbs).ToArray<DataRow>();
                                        //--------------------Modify Security Choose Operator-------------
                                        OperationLevel MyGroupModuleLevel = (OperationLevel)Enum.Parse(typeof(OperationLevel), MRow["Power"].ToString());
                                        // Power is parsed into the group's level for this module,
                                        // and each bool column name maps through
                                        // OutModuleOperation to the level of that one operation. A
                                        // box is checked when the two share a bit. Example: Power
                                        // 6 and a column mapped to 2 give 6 & 2 = 2, so the box is
                                        // checked; a column mapped to 1 gives 0, so it stays
                                        // cleared.
                                        foreach (DataRow vChildRow in MyModuleRows)
                                        {
                                            for (int i = 0; i < ModuleData.Tables[ModuleRow["ID"].ToString()].Columns.Count; i++)
                                            {
                                                if (ModuleData.Tables[ModuleRow["ID"].ToString()].Columns[i].DataType == typeof(bool))
                                                {
                                                    string OperationKey = ModuleData.Tables[ModuleRow["ID"].ToString()].Columns[i].ColumnName;
                                                    string OutConvertV = vTableFrame.OutModuleOperation[OperationKey];
                                                    OperationLevel SelectMLevel = (OperationLevel)Enum.Parse(typeof(OperationLevel), OutConvertV);
                                                    if ((MyGroupModuleLevel & SelectMLevel) != OperationLevel.None)
                                                    {
                                                        // Any granted operation also marks its child module
                                                        // row as open.
                                                        vChildRow[OperationKey] = true;
                                                        ChildRow["Open"] = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Released in finally, so an exception in the loops does not leave
                        // ModuleData locked for the save worker.
                        System.Threading.Monitor.Exit(ModuleData);
                    }
                    // Rebinding touches controls, so it is marshalled to the UI thread after the
                    // lock is released.
                    this.BeginInvoke(new Action(() =>
                    {
                        BindingGridControl();
                    }));
                }));
        }
        #endregion
        /// <summary>
        /// Keeps the tree's checkboxes consistent after a click. Rows inside a nested panel (child
        /// module rows and operation rows) have a grandparent row. Top-level root rows have none
        /// and take the else branch.
        /// </summary>
        void OperatorLevelGrid_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Only cells edited with the checkbox control are handled; clicks on other cells do
            // nothing.
            if (e.GridCell.RenderControl.GetType() == typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl))
            {
                GridRow vRows = e.GridCell.GridRow;
                if (vRows.Parent.Parent != null)
                {
                    //-------------CheckBoxX Event--------------
                    GridRow MRow = (GridRow)vRows.Parent.Parent;
                    // MRow is the row one level up: the root row for a child module row, or the
                    // child module row for an operation row.
                    string CheckName = e.GridCell.GridColumn.Name;
                    //-----------------Open 批量处理-------------
                    switch (e.GridCell.GridColumn.Name.ToUpper())
                    {
                        // When Open on a child module row is unchecked, every operation in its
                        // table is cleared. When it is checked, the parent root is opened, the row
                        // is expanded and every operation is checked. The empty catch discards
                        // exceptions from the lookups or casts.
                        case "OPEN":
                            if (vRows["Open"] != null)
                            {
                                try
                                {
                                    if (!(bool)vRows["Open"].Value)
                                    {
                                        //-----------如果取消该菜单的权限C，D，E会出现全部不选---------
                                        DataRow[] ChildRow = (from dbs in ModuleData.Tables[vRows["ID"].Value.ToString()].Select() select dbs).ToArray<DataRow>();
                                        if (ChildRow.Length > 0)
                                        {
                                            //----------关闭子项所有检查框--------
                                            for (int i = 0; i < ModuleData.Tables[vRows["ID"].Value.ToString()].Rows.Count; i++)
                                            {
                                                for (int j = 0; j < ModuleData.Tables[vRows["ID"].Value.ToString()].Columns.Count; j++)
                                                {
                                                    if (ModuleData.Tables[vRows["ID"].Value.ToString()].Columns[j].DataType == typeof(bool))
                                                    {
                                                        ModuleData.Tables[vRows["ID"].Value.ToString()].Rows[i][j] = false;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Opening the root matters for saving, because the save
                                        // loop skips roots that are not open together with all
                                        // their children.
                                        MRow["Open"].Value = true;
                                        vRows.Expanded = true;

                                        DataRow[] ChildRow = (from dbs in ModuleData.Tables[vRows["ID"].Value.ToString()].Select() select dbs).ToArray<DataRow>();
                                        for (int i = 0; i < ChildRow.Length; i++)
                                        {
                                            //---------批量处理-------
                                            for (int j = 0; j < ModuleData.Tables[vRows["ID"].Value.ToString()].Columns.Count; j++)
                                            {
                                                if (ModuleData.Tables[vRows["ID"].Value.ToString()].Columns[j].DataType == typeof(bool))
                                                {
                                                    ChildRow[i][j] = true;
                                                }
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                vRows["Open"].Value = true;
                            }
                            break;
                        // Any other checkbox is an operation column. Checking it marks the owning
                        // child module row as open; unchecking leaves Open as it is.
                        default:
                            if (vRows[e.GridCell.GridColumn.Name] != null)
                            {
                                try
                                {
                                    if ((bool)vRows[CheckName].Value == true)
                                    {
                                        MRow["Open"].Value = true;
                                        CheckLevel = true;
                                    }
                                }
                                catch
                                {
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // Root row: its Open value is copied to every child module whose SuperModuleID
                    // matches and to all operation columns of those children. Checking a root
                    // therefore grants everything beneath it, and unchecking revokes it.
                    vRows.Expanded = true;
                    DataRow[] ChildRows = (from dbs in ModuleData.Tables["LMS_ModuleRT_Info"].Select() where (int)dbs["SuperModuleID"] == (int)vRows["ModuleID"].Value select dbs).ToArray<DataRow>();
                    if (ChildRows.Length > 0)
                    {
                        for (int i = 0; i < ChildRows.Length; i++)
                        {
                            ChildRows[i]["Open"] = vRows["Open"].Value;
                            //-----------批量处理-----------
                            DataRow[] MyModuleRows = (from dbs in ModuleData.Tables[ChildRows[i]["ID"].ToString()].Select() select dbs).ToArray<DataRow>();
                            for (int j = 0; j < MyModuleRows.Length; j++)
                            {
                                for (int k = 0; k < ModuleData.Tables[ChildRows[i]["ID"].ToString()].Columns.Count; k++)
                                {
                                    if (ModuleData.Tables[ChildRows[i]["ID"].ToString()].Columns[k].DataType == typeof(bool))
                                    {
                                        MyModuleRows[j][k] = vRows["Open"].Value;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        //-----------------End------------------------------------------------
        //--------------------DataGridView Event----------------------------------
        void OperatorLevelGrid_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // Runs for each bound panel; DataMember tells whether this is the root list or a
            // nested child-module list.
            switch (e.GridPanel.DataMember)
            {
                case "LMS_vModuleRT_Info":
                    //--------------操作权限配置-------------
                    e.GridPanel.Columns["ModuleName"].HeaderText = "模块名称";
                    e.GridPanel.Columns["ModuleName"].Width = 180;
                    e.GridPanel.Columns["ModuleID"].HeaderText = "序号";
                    e.GridPanel.Columns["Open"].HeaderText = "操作权限";
                    // Each root row is expanded and then collapsed, so the tree ends up folded.
                    foreach (GridRow vGridG in e.GridPanel.Rows)
                    {
                        vGridG.Expanded = true;
                        vGridG.Expanded = false;
                    }
                    break;
                case "LMS_ModuleRT_Info":
                    //--------------操作权限配置-------------
                    e.GridPanel.Columns["Open"].HeaderText = "操作权限";
                    e.GridPanel.Columns["Open"].Width = 230;
                    e.GridPanel.Columns["ModuleName"].HeaderText = "子模块名称";
                    e.GridPanel.Columns["ModuleName"].Width = 180;
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["SuperModuleID"].Visible = false;
                    e.GridPanel.ShowTreeButtons = true;
                    e.GridPanel.ShowTreeLines = true;
                    // Each child module row gets a nested panel with its operation checkboxes.
                    // SetChildOperationPanel reuses an existing table of the same name, so a
                    // rebind shows the flags already set in ModuleData rather than fresh defaults.
                    foreach (GridRow vRow in e.GridPanel.Rows)
                    {
                        GridPanel vP = SetChildOperationPanel((int)vRow["ID"].Value, vRow["ModuleName"].Value.ToString());
                        if (vP != null)
                        {
                            vRow.Rows.Add(vP);
                        }
                        vRow.Expanded = true;
                        vRow.Expanded = false;
                    }
                    break;
            }

            // Applies to every panel, including DataMembers not matched above.
            MySuperGridOp.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
        }
        /// <summary>
        /// Turns the current checkbox state back into level rows for the selected group and sends
        /// them to the data layer.
        /// </summary>
        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // Clone copies the LMS_Group_Level schema only, with no rows.
            DataTable LevelTable = FormSet.Tables["LMS_Group_Level"].Clone();
            string CallBack=null;
            // With no group selected (ID 0), nothing is saved and a prompt is shown.
            if (SelectGroupID > 0)
            {
                this.FormProgressItem.IsRunning = true;
                // Save stays disabled while the worker runs. It comes back either with a message
                // result below or when a reload completes.
                SaveButtonItem.Enabled = false;
                ThreadPool.QueueUserWorkItem(new WaitCallback(
                    (Object GroupLevelOperationThread) =>
                    {
                        System.Threading.Monitor.Enter(ModuleData);
                        try
                        {
                            foreach (DataRow VMoblRow in ModuleData.Tables["LMS_vModuleRT_Info"].Rows)
                            {
                                DataRow NewRow = LevelTable.NewRow();
                                NewRow["GroupID"] = SelectGroupID;
                                // The Open column has no default, so unset cells hold DBNull,
                                // whose string is empty; the length test keeps those out of the
                                // bool cast. A root that is not open is skipped together with all
                                // its children.
                                if (VMoblRow["Open"] != null && VMoblRow["Open"].ToString().Length > 0 && (bool)VMoblRow["Open"])
                                {
                                    NewRow["ModuleID"] = VMoblRow["ModuleID"];
                                    // A root row is stored with the fixed level parsed from "1";
                                    // on load only the row's presence is used, to set Open.
                                    NewRow["Power"] = (OperationLevel)Enum.Parse(typeof(OperationLevel), "1");
                                    LevelTable.Rows.Add(NewRow);
                                    // Children are found through the vRelation link set up in
                                    // LoadDoWork.
                                    DataRow[] ChildRow = VMoblRow.GetChildRows("vRelation");
                                    foreach (DataRow vChikdRow in ChildRow)
                                    {
                                        NewRow = LevelTable.NewRow();
                                        NewRow["GroupID"] = SelectGroupID;
                                        NewRow["ModuleID"] = vChikdRow["ID"];
                                        //---------Row Data-------------
                                        DataRow[] MyModuleRows = (from dbs in ModuleData.Tables[vChikdRow["ID"].ToString()].Select() select dbs).ToArray<DataRow>();
                                        // A child whose operation table has no rows produces no
                                        // level row.
                                        if (MyModuleRows.Length > 0)
                                        {
                                            //-------------权限计算-------------------
                                            OperationLevel UpdateLevel = (OperationLevel)Enum.Parse(typeof(OperationLevel), "0");
                                            // The level starts from enum value 0, and each checked
                                            // column adds its mapped level. Example: columns
                                            // mapped to 2 and 4 give 6, which the loader decodes
                                            // back into those same two boxes. A child with nothing
                                            // checked is still written, with level 0. Tables built
                                            // by SetChildOperationPanel hold one row, so one level
                                            // row is added per child.
                                            foreach (DataRow MyChilRow in MyModuleRows)
                                            {
                                                for (int i = 0; i < ModuleData.Tables[vChikdRow["ID"].ToString()].Columns.Count; i++)
                                                {
                                                    if (ModuleData.Tables[vChikdRow["ID"].ToString()].Columns[i].DataType == typeof(bool))
                                                    {
                                                        string OperationKey = ModuleData.Tables[vChikdRow["ID"].ToString()].Columns[i].ColumnName;
                                                        //---------一个模块行的权限----------
                                                        if ((bool)MyChilRow[i] == true)
                                                        {
                                                            string OutConvertV = vTableFrame.OutModuleOperation[OperationKey];
                                                            UpdateLevel = (OperationLevel)((int)UpdateLevel + (int)Enum.Parse(typeof(OperationLevel), OutConvertV));
                                                        }
                                                    }
                                                }
                                                NewRow["Power"] = UpdateLevel;
                                                LevelTable.Rows.Add(NewRow);
                                            }
                                            //-----------------End------------------------
                                        }
                                    }
                                }
                            }
                            //---------------- Update Code-----------------
                            if (LevelTable.Rows.Count > 0)
                            {
                                // The selected group ID is passed along with the rows.
                                CallBack = MyClinetDBOperation.CreateLevelRows(LevelTable.Select(), SelectGroupID);
                            }
                            else
                            {
                                // With no rows to write, a fixed code string stands in for the
                                // result and is shown as the message.
                                CallBack = "0X0000007";
                            }

                            // A non-null result is shown to the user and the button re-enabled; a
                            // null result is taken as success.
                            if (CallBack != null)
                            {
                                LMS.Operation.Class.ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                                this.BeginInvoke(new Action(() =>
                                {
                                    this.FormProgressItem.IsRunning = false;
                                    SaveButtonItem.Enabled = true;
                                }));
                            }
                            else
                            {
                                // On success, the shared group-level table is replaced with a
                                // fresh read, then the form reloads through RunLoadWork. Save
                                // stays disabled until LoadWorkerCompleted enables it.
                                lock (LMS.Data.Operation.ClinetDBTable.OperationLevelTable)
                                {
                                    LMS.Data.Operation.ClinetDBTable.OperationLevelTable = MyClinetDBOperation.GetGroupLevelTable();
                                }
                                this.BeginInvoke(new Action(() =>
                                {
                                    this.RunLoadWork();
                                    this.FormProgressItem.IsRunning = false;
                                }));
                            }
                        }
                        finally
                        {
                            System.Threading.Monitor.Exit(ModuleData);
                        }
                    }));
            }
            else
            {
                LMS.Operation.Class.ShowMessageBox.ShowInfoBox("请选择人员信息!", "提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Builds the nested operation panel for one child module and makes sure ModuleData holds
        /// its backing table, named by the module ID. The display name is mapped back to a form key
        /// by searching OutFormSetting values. Every OutChildModule entry whose value is that key
        /// adds a bool column (default false) and a checkbox grid column named by the entry's key.
        /// SingleOrDefault throws if two form keys share the display name; if none does, the table
        /// has only ModuleName.
        /// </summary>
        private GridPanel SetChildOperationPanel(int MobleID, string ChildMoble)
        {
            GridPanel vP = new GridPanel();
            string vModuleName = ChildMoble;
            DataTable OperationTable = new DataTable();
            OperationTable.TableName = ChildMoble;
            OperationTable.Columns.Add(new DataColumn("ModuleName", typeof(string)));
            // The table is renamed to the module ID, the name every other method uses to find it.
            OperationTable.TableName = MobleID.ToString();
            GridColumn vExmCol = new GridColumn("ModuleName");
            vExmCol.Width = 180;
            // ModuleID is a grid-only column with no data column behind it; it is hidden below.
            GridColumn vExmCol1 = new GridColumn("ModuleID");
            vExmCol1.Width = 180;
            vP.Columns.Add(vExmCol);
            vP.Columns.Add(vExmCol1);
            ChildMoble = (from dbs in vTableFrame.OutFormSetting where dbs.Value == ChildMoble select dbs.Key).SingleOrDefault();
            var ModuleOperation = (from dbs in vTableFrame.OutChildModule where dbs.Value == ChildMoble select dbs).ToArray();
            foreach (KeyValuePair<string, string> VK in ModuleOperation)
            {
                DataColumn vDataCol = new DataColumn(VK.Key, typeof(bool));
                vDataCol.DefaultValue = false;
                OperationTable.Columns.Add(vDataCol);
                GridColumn vExmCol2 = new GridColumn(VK.Key);
                vExmCol2.Width = 160;
                vExmCol2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
                vP.Columns.Add(vExmCol2);
            }
            OperationTable.Columns["ModuleName"].SetOrdinal(0);
            // The table holds a single row: the checkbox row for this module.
            DataRow VRow = OperationTable.NewRow();
            VRow["ModuleName"] = vModuleName;
            OperationTable.Rows.Add(VRow);
            // An existing table of that name takes precedence and the new one is discarded, so
            // checkbox state already in ModuleData survives a rebind.
            if (ModuleData.Tables[MobleID.ToString()] == null)
            {
                ModuleData.Tables.Add(OperationTable);
            }
            //-------------Inti Operation Code--------
            vP.DataSource = ModuleData;
            vP.DataMember = MobleID.ToString();
            vP.Columns["ModuleName"].Visible = false;
            vP.Columns["ModuleID"].Visible = false;
            //---------------权限设置------------------------
            MySuperGridOp.SetSuperGridColumnStyle(vP, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            return vP;
        }

        #region ChildForm
        /// <summary>
        /// Runs off the UI thread, so the spinner is started through BeginInvoke. FormSet and
        /// ModuleData are rebuilt from scratch; operation tables are not created here but later,
        /// during binding.
        /// </summary>
        protected sealed override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                this.FormProgressItem.IsRunning = true;
            }));
            FormSet = new DataSet();
            ModuleData = new DataSet();
            DataBinding = false;
            MyClinetDBOperation = new LMS.Data.Operation.ClinetDBOperation();
            // The module list is the shared ClinetDBTable.OperationModuleTable, read below as
            // LMS_ModuleRT_Info.
            FormSet.Tables.Add(LMS.Data.Operation.ClinetDBTable.OperationModuleTable);
            FormSet.Tables.Add(MyClinetDBOperation.GetLogoPersonnel(LMS.Data.Operation.ClinetDBOperation.EnabledStatus.启用中));
            FormSet.Tables.Add(MyClinetDBOperation.GetGroupLevelTable());
            FormSet.Tables.Add(MyClinetDBOperation.GetPersonnelGroupTable());
            ModuleData = new DataSet();
            // Root modules have SuperModuleID 0, and child modules a positive value.
            DataRow[] RootRow = FormSet.Tables["LMS_ModuleRT_Info"].Select("SuperModuleID=0");
            DataRow[] ChildRow = FormSet.Tables["LMS_ModuleRT_Info"].Select("SuperModuleID>0");
            if (RootRow.Length > 0)
            {
                // ToTable(true, ...) keeps distinct ID/ModuleName pairs. ID is renamed to
                // ModuleID, and a bool Open column is added for the checkbox.
                DataTable RootTable = RootRow.CopyToDataTable().DefaultView.ToTable(true, new string[] { "ID", "ModuleName" });
                RootTable.Columns["ID"].ColumnName = "ModuleID";
                RootTable.Columns.Add(new DataColumn("Open", typeof(bool)));
                RootTable.TableName = "LMS_vModuleRT_Info";
                DataTable ChildTable = ChildRow.CopyToDataTable().DefaultView.ToTable(true, new string[] { "ModuleName", "ID", "SuperModuleID" });
                ChildTable.Columns.Add(new DataColumn("Open", typeof(bool)));
                ChildTable.TableName = "LMS_ModuleRT_Info";
                ModuleData.Tables.Add(RootTable);
                ModuleData.Tables.Add(ChildTable);
            }
            else
            {
                // With no root rows, both tables are projected from the whole module list.
                DataTable RootTable = FormSet.Tables["LMS_ModuleRT_Info"].DefaultView.ToTable(true, new string[] { "ID", "ModuleName" });
                RootTable.Columns["ID"].ColumnName = "ModuleID";
                RootTable.Columns.Add(new DataColumn("Open", typeof(bool)));
                RootTable.TableName = "LMS_vModuleRT_Info";
                DataTable ChildTable = FormSet.Tables["LMS_ModuleRT_Info"].DefaultView.ToTable(true, new string[] { "ModuleName", "ID", "SuperModuleID" });
                ChildTable.Columns.Add(new DataColumn("Open", typeof(bool)));
                ChildTable.TableName = "LMS_ModuleRT_Info";
                ModuleData.Tables.Add(RootTable);
                ModuleData.Tables.Add(ChildTable);
            }
            // vRelation links a root's ModuleID to its children's SuperModuleID. The final false
            // skips constraint creation, so children without a matching root are still accepted.
            ModuleData.Relations.Add("vRelation", ModuleData.Tables["LMS_vModuleRT_Info"].Columns["ModuleID"],
                ModuleData.Tables["LMS_ModuleRT_Info"].Columns["SuperModuleID"], false);
            // Logged once per form instance, on the first load only.
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread. It binds the tree, fills the group list with distinct
        /// GroupName/ID pairs and clears the group choice. On error, only the spinner is stopped.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                BindingGridControl();
                this.SaveButtonItem.Enabled = true;
                var PersonnelGroupTable = FormSet.Tables["LMS_PersonnelGroup_Info"].DefaultView.ToTable(true, new string[] { "GroupName", "ID" });
                SelectGroupID = 0;
                GroupGridControl.PrimaryGrid.DataSource = PersonnelGroupTable;
                MySuperGridOp.SetSuperGridColumnStyle(GroupGridControl.PrimaryGrid, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
                MySuperGridOp.CloseGridSelect(GroupGridControl.PrimaryGrid);
            }
            this.FormProgressItem.IsRunning = false;
        }

        #endregion
        /// <summary>
        /// DataSource and DataMember are cleared before the same DataSet is assigned again, so the
        /// assignment is a new binding and DataBindingComplete rebuilds the nested panels over the
        /// current ModuleData. BeginUpdate/EndUpdate hold repainting until both steps are done.
        /// </summary>
        private void BindingGridControl()
        {
            this.OperatorLevelGrid.BeginUpdate();
            this.OperatorLevelGrid.PrimaryGrid.DataSource = null;
            this.OperatorLevelGrid.PrimaryGrid.DataMember = null;
            OperatorLevelGrid.PrimaryGrid.DataSource = ModuleData;
            OperatorLevelGrid.PrimaryGrid.DataMember = "LMS_vModuleRT_Info";
            this.OperatorLevelGrid.EndUpdate();
        }

        #region Operation
        /// <summary>
        /// This form has nothing extra to close.
        /// </summary>
        public override void CloseOtherOperation()
        {

        }

        /// <summary>
        /// The remaining Close* overrides only defer to the base form.
        /// </summary>
        public override void CloseCreateOperation()
        {
            base.CloseCreateOperation();
        }
        public override void CloseDeleteOperation()
        {
            base.CloseDeleteOperation();
        }

        public override void CloseEditOperation()
        {
            base.CloseEditOperation();
        }

        public override void CloseExecOperation()
        {
            base.CloseExecOperation();
        }

        public override void CloseSpareOperation()
        {
            base.CloseSpareOperation();
        }
        #endregion

        /// <summary>
        /// Opens the group creation dialog modally and disposes it once it closes.
        /// </summary>
        private void CreateGroupButtonItem_Click(object sender, EventArgs e)
        {
            LMS.Operation.ChildEveryday.CreateGroupForm MyCreateGroupForm = new ChildEveryday.CreateGroupForm();
            MyCreateGroupForm.StartPosition = FormStartPosition.CenterScreen;
            MyCreateGroupForm.ShowDialog();
            MyCreateGroupForm.Dispose();
        }

        /// <summary>
        /// Disposes designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Docked controls are laid out from the last added to the first. CTitle
        /// and the toolbar take the top, the group panel takes the left with the splitter beside
        /// it, and OperatorLevelGrid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn GroupNameColumn = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn GroupIDColumn = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.CreateGroupButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.SaveButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DeleteLogoUserButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CheckSelectsItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.CheckLevelBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.GroupGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.TitleLabel = new DevComponents.DotNetBar.LabelX();
            this.OperatorLevelGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.UserSplitter = new DevComponents.DotNetBar.ExpandableSplitter();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();

            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Image = LMS.Operation.Properties.Resources.right;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(1247, 57);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "labelX1";

            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreateGroupButtonItem,
            this.buttonItem1,
            this.SaveButtonItem,
            this.DeleteLogoUserButtonItem,
            this.CheckSelectsItem,
            this.CheckLevelBoxItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 57);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1247, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";

            this.CreateGroupButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateGroupButtonItem.Image = LMS.Operation.Properties.Resources.Add;
            this.CreateGroupButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateGroupButtonItem.Name = "CreateGroupButtonItem";
            this.CreateGroupButtonItem.Text = "添加权限组";
            this.CreateGroupButtonItem.Click += new System.EventHandler(this.CreateGroupButtonItem_Click);

            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = LMS.Operation.Properties.Resources.close;
            this.buttonItem1.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "删除权限组";

            this.SaveButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SaveButtonItem.Image = LMS.Operation.Properties.Resources.Save;
            this.SaveButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SaveButtonItem.Name = "SaveButtonItem";
            this.SaveButtonItem.Text = "保存权限配置";
            this.SaveButtonItem.Click += new System.EventHandler(this.SaveButtonItem_Click);

            this.DeleteLogoUserButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DeleteLogoUserButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DeleteLogoUserButtonItem.Name = "DeleteLogoUserButtonItem";
            this.DeleteLogoUserButtonItem.Text = "清空权限配置";

            this.CheckSelectsItem.Name = "CheckSelectsItem";
            this.CheckSelectsItem.Text = "批量创建权限";

            this.CheckLevelBoxItem.Name = "CheckLevelBoxItem";
            this.CheckLevelBoxItem.Text = "全选所有权限";

            this.FormProgressItem.Name = "FormProgressItem";

            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.GroupGridControl);
            this.panelEx1.Controls.Add(this.TitleLabel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 86);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(245, 539);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            this.panelEx1.Text = "panelEx1";

            this.GroupGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.GroupGridControl.Location = new System.Drawing.Point(0, 28);
            this.GroupGridControl.Name = "GroupGridControl";
            GroupNameColumn.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            GroupNameColumn.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            GroupNameColumn.HeaderText = "权限组";
            GroupNameColumn.Name = "GroupName";
            GroupIDColumn.Name = "ID";
            GroupIDColumn.Visible = false;
            this.GroupGridControl.PrimaryGrid.Columns.Add(GroupNameColumn);
            this.GroupGridControl.PrimaryGrid.Columns.Add(GroupIDColumn);
            this.GroupGridControl.PrimaryGrid.Footer.Text = "当前共有<font color='red'>{0}</font>个登录人员";
            this.GroupGridControl.PrimaryGrid.ShowRowHeaders = false;
            this.GroupGridControl.Size = new System.Drawing.Size(245, 511);
            this.GroupGridControl.TabIndex = 1;
            this.GroupGridControl.Text = "superGridControl1";

            this.TitleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(245, 28);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "请选择组";

            this.OperatorLevelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperatorLevelGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.OperatorLevelGrid.Location = new System.Drawing.Point(251, 86);
            this.OperatorLevelGrid.Name = "OperatorLevelGrid";
            this.OperatorLevelGrid.Size = new System.Drawing.Size(996, 539);
            this.OperatorLevelGrid.TabIndex = 4;
            this.OperatorLevelGrid.Text = "superGridControl1";

            this.UserSplitter.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
            this.UserSplitter.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.UserSplitter.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.UserSplitter.ExpandableControl = this.panelEx1;
            this.UserSplitter.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.UserSplitter.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.UserSplitter.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.UserSplitter.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.UserSplitter.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.UserSplitter.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.UserSplitter.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.UserSplitter.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.UserSplitter.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.UserSplitter.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.UserSplitter.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.UserSplitter.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.UserSplitter.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.UserSplitter.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.UserSplitter.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.UserSplitter.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.UserSplitter.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.UserSplitter.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.UserSplitter.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.UserSplitter.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.UserSplitter.Location = new System.Drawing.Point(245, 86);
            this.UserSplitter.Name = "UserSplitter";
            this.UserSplitter.Size = new System.Drawing.Size(6, 539);
            this.UserSplitter.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.UserSplitter.TabIndex = 5;
            this.UserSplitter.TabStop = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1247, 625);
            this.Controls.Add(this.OperatorLevelGrid);
            this.Controls.Add(this.UserSplitter);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "OperatorLevelForm";
            this.Text = "操作权限配置";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
