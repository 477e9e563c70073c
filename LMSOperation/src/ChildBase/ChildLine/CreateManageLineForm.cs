/*
 * Creates or edits an operating line: its name, kilometres, line time, enabled date, remark and an
 * ordered list of network points it passes. A background load fills two tables, the available
 * points and the chosen stops, whose ONLine column holds each stop's 1-based position; the arrow
 * buttons move rows between them and swap positions. The map button sends the stop addresses to a
 * browser-hosted script, and the values it calls back are summed into the distance and time boxes.
 * Saving validates on the UI thread, writes on a pool thread, then either closes or reloads the
 * form for another entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LorvaBex.vNet;
using LMS.Data.Operation;
using LMS.Frame;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;
using LMS.Operation.Properties;


namespace LMS.Operation.ChildBase.ChildLine
{
    public partial class CreateManageLineForm : ZenneZoForm
    {
        /// <summary>
        /// Shared helper that both DataBindingComplete handlers use to style columns and turn off
        /// grid selection.
        /// </summary>
        private ISuperGridOperation vGridOperation = new SuperGridOperation();

        private DataSet FormSet;
        /// <summary>
        /// Created in LoadDoWork, so Save and the load steps depend on a load having run first.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// Wraps MapWebBrowser and raises CallEventValue once for each value the map script
        /// returns.
        /// </summary>
        private MapJavaStriptOperation MyMapJavaStriptOperation;

        /// <summary>
        /// Points not yet on the line; same columns as SelectNetWorkTable, so rows can be imported
        /// from one table into the other.
        /// </summary>
        private DataTable NetWorkTable;
        /// <summary>
        /// Stops on the line; ONLine must stay contiguous 1..n because the map request looks up the
        /// first, middle and last stops by those exact numbers.
        /// </summary>
        private DataTable SelectNetWorkTable;

        /// <summary>
        /// Stays 0 for a new line; a positive value makes LoadDoWork fetch the existing line and
        /// its stops.
        /// </summary>
        private int LineID;
        /// <summary>
        /// Set only when the edited line was found; Save uses it to choose between EditLineInfo and
        /// CreateLineInfo.
        /// </summary>
        private DataRow SelectLineRow;

        /// <summary>
        /// Running totals for the current map request; replaced with a fresh instance before each
        /// request.
        /// </summary>
        private MapDistance MyMapDistance=new MapDistance();
        /// <summary>
        /// Raw callback strings, each "time,distance"; totals are computed once the count equals
        /// the number of stops.
        /// </summary>
        private List<string> CallBackValue = new List<string>();

        /// <summary>
        /// True closes the form after a successful save; false reloads it for a new entry.
        /// LoadDoWork sets it back to true on every load.
        /// </summary>
        private bool CloseMode = true;
        /// <summary>
        /// Guards against a second save starting while one is running; it is reset on validation
        /// failure, on a save error and at the end of each load.
        /// </summary>
        private bool _isKeyDown = true;
        /// <summary>
        /// Lets the open-form log entry be written only on the first load, not on the reloads after
        /// "save and new".
        /// </summary>
        private bool CreateOperationLog = true;

        public CreateManageLineForm()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(CreateManageLineForm_KeyDown);

            this.NetWorkGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(NetWorkGridControl_DataBindingComplete);
            this.SelectNetWorkGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(SelectNetWorkGridControl_DataBindingComplete);
            MyMapJavaStriptOperation = new MapJavaStriptOperation(MapWebBrowser);
            MyMapJavaStriptOperation.CallEventValue += new EventHandler(MyMapJavaStriptOperation_CallEventValue);
        }

        /// <summary>
        /// Shortcuts are ignored while the progress spinner runs, which covers both loading and
        /// saving. F6 only acts while save-and-new is visible, so it does nothing in edit mode.
        /// </summary>
        private void CreateManageLineForm_KeyDown(object sender, KeyEventArgs e)
        {


            if (!FormProgressItem.IsRunning)
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        SaveButtonItem_Click(null, null);
                        break;
                    case Keys.F6:
                        if (SaveCreateButtonItem.Visible == true)
                        {
                            SaveCreateButtonItem_Click(null, null);
                        }

                        break;
                    case Keys.F7:
                        GetLineMapButtonItem_Click(null, null);
                        break;
                    case Keys.Escape:
                        this.Close();
                        break;
                }
            }



        }




        /// <summary>
        /// May be raised off the UI thread, so the controls are updated through BeginInvoke. Totals
        /// are built only when the callback count exactly equals the stop count; later callbacks do
        /// not rebuild them.
        /// </summary>
        private void MyMapJavaStriptOperation_CallEventValue(object sender, EventArgs e)
        {

            CallBackValue.Add(sender.ToString());

            if (CallBackValue.Count == SelectNetWorkTable.Rows.Count)
            {
                for (int i = 0; i < CallBackValue.Count; i++)
                {
                    string[] MapArray = CallBackValue[i].Split(new char[] { ',' });

                    // Field 0 of each callback is the leg's time and field 1 its distance.
                    TimeSpan eTime = MapDistance.ConvertTimeSpan(MapArray[0]);

                    // The TimeSpan constructor carries overflowing minutes into hours, e.g. 1h50m
                    // plus 0h20m gives TimeSpan(1, 70, 0) = 2h10m.
                    MyMapDistance.LineTime = new TimeSpan(MyMapDistance.LineTime.Hours + eTime.Hours,
                        MyMapDistance.LineTime.Minutes + eTime.Minutes, 0);
                    MyMapDistance.LineDistance = MyMapDistance.LineDistance + MapDistance.ConvertDistance(MapArray[1]);
                }

                this.BeginInvoke(new Action(() =>
                {
                    // Time is displayed as hours plus minutes/100, so 2h10m appears as 2.10.
                    LineTimeBox.Value = MyMapDistance.LineTime.Hours + MyMapDistance.LineTime.Minutes * 0.01;
                    KilometreBox.Value = MyMapDistance.LineDistance;
                }));
            }


        }





        /// <summary>
        /// Chains the default constructor so all event wiring happens before edit mode is set;
        /// hiding save-and-new also disables F6.
        /// </summary>
        public CreateManageLineForm(int ID):this()
        {
            this.LineID = ID;
            this.Text = "修改线路信息";
            this.SaveCreateButtonItem.Visible = false;
        }

         
        /// <summary>
        /// Hides the key and address columns and leaves only the point name, filling the grid
        /// width. This also runs each time UpDownEvent rebinds the grid to a sorted copy.
        /// </summary>
        private void SelectNetWorkGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            LMS.Operation.Class.PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            e.GridPanel.Columns["ONLine"].Visible = false;
            e.GridPanel.Columns["NetWorkName"].HeaderText = "网点名称";
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["CityID"].Visible = false;
            e.GridPanel.Columns["ProvinceID"].Visible = false;
            e.GridPanel.Columns["NetWorkAddress"].Visible = false;
            e.GridPanel.Columns["NetWorkName"].AutoSizeMode = ColumnAutoSizeMode.Fill;
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel);
        }


        private void NetWorkGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            LMS.Operation.Class.PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            e.GridPanel.Columns["ONLine"].Visible = false;
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["CityID"].Visible = false;
            e.GridPanel.Columns["ProvinceID"].Visible = false;
            e.GridPanel.Columns["NetWorkAddress"].Visible = false;

            e.GridPanel.Columns["NetWorkName"].HeaderText = "网点名称";
            e.GridPanel.Columns["NetWorkName"].AutoSizeMode = ColumnAutoSizeMode.Fill;
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel);
        }

        /// <summary>
        /// Runs in the background, so the spinner is started through BeginInvoke. It rebuilds both
        /// tables on every load, which clears the stop list after "save and new".
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {


            CloseMode = true;

            this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = true; }));

            FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
             // ToTable(true, ...) keeps distinct rows of just these columns; ONLine is added empty
             // because available points have no position.
             NetWorkTable = MyClinetDBOperation.GetReplaceNetWorkTable().DefaultView.ToTable(true,
                new string[] {  "NetWorkName", "ID", "CityID", "ProvinceID", "NetWorkAddress" });
            NetWorkTable.Columns.Add("ONLine", typeof(Int32));
             // Clone copies the schema only, giving an empty stop list for a new line.
             SelectNetWorkTable = NetWorkTable.Clone();
             if (LineID > 0)
             {
                 DataRow[] SelectLinmeRows = MyClinetDBOperation.GetLineTable(LineID).Select();
                 if (SelectLinmeRows.Length > 0)
                 {
                     SelectLineRow = SelectLinmeRows[0];

                     DataTable SelectNetWorkDetailsTable = MyClinetDBOperation.GetReplaceLineDetailsTable(LineID);
                     // NetWorkID is renamed to ID so the stop table matches NetWorkTable's columns
                     // and rows can be imported between them.
                     SelectNetWorkTable = SelectNetWorkDetailsTable.DefaultView.ToTable(true, new string[] { "NetWorkName", "NetWorkID", "CityID", "ProvinceID", "NetWorkAddress", "ONLine" });
                     SelectNetWorkTable.Columns["NetWorkID"].ColumnName = "ID";
                     

                    // Drops points already on the line. The inner query yields the matching ID, or
                    // 0 when there is no match, e.g. with stops {3,7}, point 3 gives 3 != 3 and is
                    // dropped, while point 5 gives 5 != 0 and is kept.
                    var NetWorkRows= from dbs in NetWorkTable.Select()
                      where (int) dbs["ID"]!=
                      (
                      from ebs in SelectNetWorkTable.Select()
                      where (int) ebs["ID"]==(int) dbs["ID"]
                      select (int) dbs["ID"]
                      ).SingleOrDefault()
                      select dbs;
                    var NetWorkRows1=NetWorkRows.ToArray();
                    // CopyToDataTable throws on an empty sequence, so when every point is already
                    // a stop the table is cleared instead.
                    if (NetWorkRows1.Length > 0)
                    {
                        NetWorkTable =NetWorkRows1.CopyToDataTable();
                        NetWorkTable.TableName = "LMS_NetWork_Info";
                    }
                    else
                    {
                        NetWorkTable.Clear();
                    }
                   }
             }


             if (CreateOperationLog)
             {
                 // Uses the form title as the operation text, so edit mode logs the edit title set
                 // by the ID constructor.
                 MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                 CreateOperationLog = false;
             }
           
           
        }

        /// <summary>
        /// Marks browser script errors as handled so the page's script errors do not interrupt the
        /// user.
        /// </summary>
        void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            e.Handled = true;
        }


        /// <summary>
        /// On a load error the fields and grids are left unbound, but the map page is still loaded
        /// and saving is re-enabled.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                if (SelectLineRow != null)
                {
                    LineNameBox.Text = SelectLineRow["LineName"].ToString();
                    KilometreBox.Value = Convert.ToDouble(SelectLineRow["Kilometre"]);
                    LineTimeBox.Value = Convert.ToDouble(SelectLineRow["LineTime"]);
                    this.EnabledTimeBox.Value = (DateTime)SelectLineRow["EnabledTime"];
                    this.RemarkBox.Text = SelectLineRow["Remark"].ToString();
                }

                SelectNetWorkGridControl.PrimaryGrid.DataSource = SelectNetWorkTable;
                NetWorkGridControl.PrimaryGrid.DataSource = NetWorkTable;
                
            }

            // Navigate is asynchronous, so Document may still be null here and the error handler
            // is attached only when it exists.
            MapWebBrowser.Navigate("about: blank");
            if (MapWebBrowser.Document != null) MapWebBrowser.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
            MapWebBrowser.DocumentText = Resource.Map;

            this._isKeyDown = true;
            FormProgressItem.IsRunning = false;
        }



        private void GetLineMapButtonItem_Click(object sender, EventArgs e)
        {
            #region 绘制地图路线

            string StartAddress = null, EndAddress = null;
            List<String> OtherAddress = new List<string>();

            // Clears earlier callbacks and totals so results from a previous request are not added
            // to this one.
            CallBackValue.Clear();
            MyMapDistance = new MapDistance();
            this.MapTabItem.Visible = true;
            superTabControl1.SelectedTab = MapTabItem;
            if (SelectNetWorkTable.Rows.Count > 0)
            {
                DataRow[] StartRow = SelectNetWorkTable.Select("ONLine=1");
                // The last stop is found as ONLine equal to the row count, so with one stop the
                // start and end are the same row.
                DataRow[] EndRow = SelectNetWorkTable.Select("ONLine=" + SelectNetWorkTable.Rows.Count);
                if (StartRow.Length > 0)
                {
                    // An address is province, city and street text joined directly, with no
                    // separator.
                    StartAddress = StartRow[0]["ProvinceID"].ToString() +
                                   StartRow[0]["CityID"].ToString() + StartRow[0]["NetWorkAddress"].ToString();
                }
                if (EndRow.Length > 0)
                {
                    EndAddress = EndRow[0]["ProvinceID"].ToString() + EndRow[0]["CityID"].ToString() +
                                 EndRow[0]["NetWorkAddress"].ToString();
                }

                // Intermediate stops are taken in ONLine order and exclude the first and last
                // stops. They use only province and city, with no street address.
                for (int i = 2; i < SelectNetWorkTable.Rows.Count; i++)
                {
                    DataRow[] OtherRow = SelectNetWorkTable.Select("ONLine=" + i);
                    if (OtherRow.Length > 0)
                    {
                        OtherAddress.Add(OtherRow[0]["ProvinceID"].ToString() + OtherRow[0]["CityID"].ToString());
                    }

                }
            }
            // With no stops both addresses stay null, so no map request is made.
            if (StartAddress != null && EndAddress != null)
            {

                // The script call runs on a pool thread, and its results come back through
                // MyMapJavaStriptOperation_CallEventValue.
                ThreadPool.QueueUserWorkItem(RunJavaStript =>
                                                 {
                                                     MyMapJavaStriptOperation.WayLineMapCall(StartAddress,
                                                                                            EndAddress,
                                                                                            OtherAddress.ToArray());
                                                 });
                
            }
            #endregion
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
           
            // F5 also reaches this handler, so the flag keeps a second save from starting during
            // one already running.
            if (this._isKeyDown)
            {

                this.Save();

            }
        }



        /// <summary>
        /// Form values are read here, on the UI thread, before the pool thread starts; the work
        /// queued after that must not touch the controls.
        /// </summary>
        private void Save()
        {
            this._isKeyDown = false;
            string CallBack = null;
            if (this.LineNameBox.Text.Trim().Length == 0)
            {
                ShowMessageBox.ShowErrBox("请输入线路名称!", "提示", MessageBoxButtons.OK);
                this._isKeyDown = true;
                return;
            }

            if (this.SelectNetWorkTable.Rows.Count == 0)
            {
                ShowMessageBox.ShowErrBox("请输入请选择该线路要经过的网点!", "提示", MessageBoxButtons.OK);
                this._isKeyDown = true;
                return;
            }

            string LineNameValue = this.LineNameBox.Text.Trim();
            decimal KeilomerteValue = Convert.ToDecimal(KilometreBox.Value);
            decimal LineTimeValue = Convert.ToDecimal(LineTimeBox.Value);
            DateTime EnabledTime = EnabledTimeBox.Value;
            string RemarkValue = this.RemarkBox.Text.Trim();
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem(ManageLineThread =>
                                            {
                                                // Works on a copy so the bound stop table keeps its
                                                // columns. After these steps the columns are ID,
                                                // NetWorkID, ONLine and LineID, with ID and LineID
                                                // left empty.
                                                DataTable SelectTable = SelectNetWorkTable.Copy();
                                                SelectTable.TableName = "LMS_LineDetails_Info";
                                                SelectTable.Columns.Remove("NetWorkName"); 
                                                // ID must be renamed before a new ID column is
                                                // added, since adding a second column with the same
                                                // name throws DuplicateNameException.
                                                SelectTable.Columns["ID"].ColumnName = "NetWorkID";
                                                SelectTable.Columns.Add("LineID", typeof (Int32));
                                                SelectTable.Columns.Add("ID", typeof (Int32));
                                                SelectTable.Columns.Remove("ProvinceID");
                                                SelectTable.Columns.Remove("CityID");
                                                SelectTable.Columns.Remove("NetWorkAddress");
                                                SelectTable.Columns["ID"].SetOrdinal(0);

                                                if (SelectLineRow!=null)
                                                {
                                                    CallBack = MyClinetDBOperation.EditLineInfo(LineID, LineNameValue, KeilomerteValue,
                                                       LineTimeValue, 1, EnabledTime, RemarkValue,
                                                       SelectTable);
                                                }
                                                else
                                                {
                                                    CallBack = MyClinetDBOperation.CreateLineInfo(LineNameValue,
                                                        KeilomerteValue, LineTimeValue,
                                                        1, EnabledTime, RemarkValue,
                                                        SelectTable);
                                                }

                                                // A null result means success; any other value is
                                                // the error text shown to the user.
                                                if (CallBack == null)
                                                {
                                                    ClinetSocket ClinetSocketObject = new ClinetSocket();
                                                    ClinetSocketObject.ConnectSocket(NetCommand.AdministratorLogin, "UPDATE,ManageLineForm");


                                                    // When the form reloads instead of closing,
                                                    // LoadWorkerCompleted is what sets _isKeyDown back
                                                    // to true.
                                                    if (CloseMode)
                                                    {
                                                        this.PostToForm(new Action(() =>
                                                        {
                                                            this.Close();
                                    }));
                                                    }
                                                    else
                                                    {
                                                        this.PostToForm(new Action(() =>
                                                                                        {
                                                                                            this.RunLoadWork();
                                        }));
                                                    }
                                  
                                                 
                                            }
                                                else
                                                {
                                                    ShowMessageBox.ShowErrBox(CallBack, "提示", MessageBoxButtons.OK);
                 this._isKeyDown = true;
                 this.PostToForm(new Action(() => { FormProgressItem.IsRunning = false; }));
             }
             });
       
        }


        /// <summary>
        /// Moves the points selected in the available grid to the end of the stop list.
        /// </summary>
        private void LeftButtonX_Click(object sender, EventArgs e)
        {
            MoveGridEvent();
        }

        private void RightButtonX_Click(object sender, EventArgs e)
        {
            MoveGridEvent(false);
        }

        /// <summary>
        /// Rows are matched by ID. ONLine is set before ImportRow so the imported copy carries its
        /// new position; the source row is then deleted.
        /// </summary>
        private void MoveGridEvent(bool Left = true)
        {

            if (Left)
            {

                foreach (GridRow vRow in NetWorkGridControl.PrimaryGrid.SelectedRows)
                {


                    DataRow OLeftRow = NetWorkTable.Select().Where(dbs => (int) dbs["ID"] == (int) vRow["ID"].Value).
                        SingleOrDefault();
                    if (OLeftRow != null)
                    {
                        // The row count grows with each import, so moving two points onto three
                        // stops numbers them 4 and 5.
                        OLeftRow["ONLine"] = SelectNetWorkTable.Rows.Count + 1;
                        SelectNetWorkTable.ImportRow(OLeftRow);
                        OLeftRow.Delete();
                    }
                }
            }
            else
            {
                foreach (GridRow vRow in SelectNetWorkGridControl.PrimaryGrid.SelectedRows)
                {
                    DataRow ORightRow = SelectNetWorkTable.Select().Where(dbs => (int)dbs["ID"] == (int)vRow["ID"].Value).
                        SingleOrDefault();
                    if (ORightRow != null)
                    {
                        // The position given to a point going back to the available list has no
                        // effect on the stop order.
                        ORightRow["ONLine"] = NetWorkTable.Rows.Count + 1;
                        NetWorkTable.ImportRow(ORightRow);
                        ORightRow.Delete();
                    }
                }

                // The remaining stops are renumbered 1..n in their current order.
                int vIndex = 1;
                // Closes the gaps left by removed stops, e.g. removing stop 2 from 1,2,3,4 leaves
                // 1,3,4, which becomes 1,2,3.
                foreach (DataRow OStopRow in SelectNetWorkTable.Select().OrderBy(dbs => (int) dbs["ONLine"]).ToArray())
                {
                    OStopRow["ONLine"] = vIndex++;
                }
            }

            SelectNetWorkGridControl.PrimaryGrid.DataSource = SelectNetWorkTable;
            NetWorkGridControl.PrimaryGrid.DataSource = NetWorkTable;
        }


        /// <summary>
        /// Swaps the active stop with its neighbour by ONLine. At the first stop (no ONLine 0) or
        /// the last stop nothing changes; BeginUpdate and EndUpdate hold redraws until the grid has
        /// been rebound.
        /// </summary>
        private void UpDownEvent(bool Up = true)
        {
            SelectNetWorkGridControl.BeginUpdate();
            if (Up)
            {
                GridRow vRow;
                if (
                SelectNetWorkGridControl.PrimaryGrid.ActiveRow != null)
                {
                    vRow =(GridRow) (SelectNetWorkGridControl.PrimaryGrid.ActiveRow);

                    DataRow ORow = SelectNetWorkTable.Select().Where(dbs => (int) dbs["ID"] == (int) vRow["ID"].Value).
                        SingleOrDefault();
                    if (ORow != null)
                    {
                        DataRow OUpRow = SelectNetWorkTable.Select().Where(dbs => (int) dbs["ONLine"] == (int) ORow["ONLine"] - 1)
                            .SingleOrDefault();
                        if (OUpRow != null)
                        {
                            // Example: moving the stop at position 3 up gives the stop at 2 the
                            // value 3 and the active stop the value 2. The grid cell value is used
                            // because it should equal ORow's ONLine.
                            OUpRow["ONLine"] = vRow["ONLine"].Value;
                            ORow["ONLine"] = (int)ORow["ONLine"] - 1;
                        }
                    }
                }
            }
            else
            {
                if (
                SelectNetWorkGridControl.PrimaryGrid.ActiveRow != null)
                {
                    GridRow vRow =(GridRow) SelectNetWorkGridControl.PrimaryGrid.ActiveRow;
                    DataRow ORow = SelectNetWorkTable.Select().Where(dbs => (int)dbs["ID"] == (int)vRow["ID"].Value).
                        SingleOrDefault();
                    if (ORow != null)
                    {
                        DataRow ODownRow = SelectNetWorkTable.Select().Where(dbs => (int) dbs["ONLine"] == (int) ORow["ONLine"] + 1)
                            .SingleOrDefault();
                        if (ODownRow != null)
                        {
                            ODownRow["ONLine"] = vRow["ONLine"].Value;
                            ORow["ONLine"] = (int) ORow["ONLine"] + 1;
                        }
                    }
                }
            }

            // The grid is rebound to a copy sorted by ONLine. The table itself keeps insertion
            // order.
            var OSortServer = from dbs in SelectNetWorkTable.Select()
                              orderby  dbs["ONLine"] ascending 
                                  select dbs;

            SelectNetWorkGridControl.PrimaryGrid.DataSource = null;

            // CopyToDataTable throws on an empty sequence, so an empty stop list leaves the grid
            // unbound.
            if (OSortServer.Count() > 0)
            {
                SelectNetWorkGridControl.PrimaryGrid.DataSource = OSortServer.CopyToDataTable();
            }

            SelectNetWorkGridControl.EndUpdate();
        }

        private void UpButtonX_Click(object sender, EventArgs e)
        {
            UpDownEvent();
        }

        private void DownButtonX_Click(object sender, EventArgs e)
        {
            UpDownEvent(false);
        }

        /// <summary>
        /// Makes the next successful save reload the form for a new line instead of closing it; the
        /// flag returns to true on that reload.
        /// </summary>
        private void SaveCreateButtonItem_Click(object sender, EventArgs e)
        {
           
                            if (this._isKeyDown)
                            {
                                this.CloseMode = false;
                                this.Save();
                            }
                        
        }
    }
}
