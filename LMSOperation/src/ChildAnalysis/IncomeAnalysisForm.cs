/*
 * Draws a revenue chart from filters set in the toolbar and the two check trees. On load,
 * LoadDoWork creates the DataSet and the database helper, and LoadWorkerCompleted sets default
 * control values, fills both trees, attaches the change handlers and draws once. Each filter
 * change ends in ChartingAnalysisData, which copies the control values on the UI thread, aborts
 * the previous chart thread if it is still running, and starts a new thread. That thread builds
 * SQL fragments, queries through MyClinetDBOperation and sends the drawing back to
 * TransAnalysisChart with Invoke or BeginInvoke. ChartAnalysisThread is the state shared between
 * runs.
 */
#region 命名空间引用

using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using DevComponents.AdvTree;
using dotnetCHARTING.WinForms;
using LMS.Data.Operation;
using LMS.Operation.Class;
using LMS.Frame.TableFrame;
using LMS.Frame.SystemFrame;

#endregion

namespace LMS.Operation.ChildAnalysis
{
    /// <summary>
    /// 收入分析报表
    /// </summary>
    public partial class IncomeAnalysisForm : LorvaBexSoftForm
    {
        #region 变量

        /// <summary>
        /// Each string becomes a root node of AnalySisTree; InitializeAnalySisTree only adds
        /// children to roots whose text equals one of the two literals it compares against.
        /// </summary>
        private List<string> _filterCheckStr = new List<string> { "费用类型", "费用状态" };
        /// <summary>
        /// Fills CompareComboBoxEx; the combo text chosen from this list selects the branch in
        /// InitializeCompareTreeByCompareComBoboxText, and the same text is checked again on the
        /// parent node while charting.
        /// </summary>
        private List<string> _compareCheckStr = new List<string> { "费用类型", "费用状态" };
        /// <summary>
        /// 获取表集
        /// </summary>
        private DataSet Formset;
        /// <summary>
        /// 数据操作
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// 图表分析线程
        /// </summary>
        private Thread ChartAnalysisThread;

        #endregion

        #region 构造函数

        /// <summary>
        /// 收入分析
        /// </summary>
        public IncomeAnalysisForm()
        {
            // Must run first, because the lines below use CTitle, TitleLabel and vTableLabel,
            // which it creates.
            InitializeComponent();
            // The window text is looked up by the form's Name, and the header label then shows
            // that text.
            Text = vTableFrame.OutFormSetting[Name];
            FormHeadOperation.SetHeadLabelX(CTitle, Text);
            FormHeadOperation.SetTitleLabelX(TitleLabel);
            FormHeadOperation.SetTitleLabelX(vTableLabel);
        }

        #endregion

        #region 函数

        #region 重写函数

        /// <summary>
        /// 函数:窗口加载事件
        /// 
        /// 说明:重写函数，窗口加载事件
        /// 
        /// 返回值:无
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs in the load handler before any chart can be drawn; ChartingAnalysisData uses
            // MyClinetDBOperation and assumes it was set here.
            Formset = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();

            this.BingdingDataSet();
        }

        /// <summary>
        /// 函数:窗口加载事件
        /// 
        /// 说明:重写函数，窗口加载事件
        /// 
        /// 返回值:无
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a load error no defaults are set and no handlers are attached, so the form shows
            // no chart and does not respond to filter changes.
            if (e.Error == null)
            {
                // The default range runs from 1000 days before now up to today.
                STimeInput.Value = DateTime.Now.AddDays(-1000);
                ETimeInput.Value = DateTime.Now;
                // These defaults are assigned before the handlers below are attached, so setting
                // them does not start a chart run; the single first run is the explicit call at
                // the end.
                DisplayTypeComboBoxItem.SelectedIndex = 0;
                YearCheckBoxItem.Checked = true;
                InitializeAnalySisTree();
                // Index 0 selects "费用类型", and the compare tree is then built from that text.
                CompareComboBoxEx.Items.Clear();
                CompareComboBoxEx.Items.AddRange(_compareCheckStr.ToArray());
                CompareComboBoxEx.SelectedIndex = 0;
                InitializeCompareTreeByCompareComBoboxText();
                #region 子项绑定响应事件
                STimeInput.ValueChanged += new EventHandler(STimeInput_ValueChanged);
                // Both date pickers share one handler, so a change to either end of the range
                // redraws the chart.
                ETimeInput.ValueChanged += new EventHandler(STimeInput_ValueChanged);
                DisplayTypeComboBoxItem.SelectedIndexChanged += new EventHandler(DisplayTypeComboBoxItem_SelectedIndexChanged);
                // The three radio-style items share one handler, which returns for the item being
                // unchecked; switching the period therefore redraws only once.
                YearCheckBoxItem.CheckedChanged += new CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
                MonthCheckBoxItem.CheckedChanged += new CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
                DayCheckBoxItem.CheckedChanged += new CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
                NetWorkCheckBoxItem.CheckedChanged += new CheckBoxChangeEventHandler(NetWorkCheckBoxItem_CheckedChanged);
                AnalySisTree.AfterCheck += new AdvTreeCellEventHandler(AnalySisTree_AfterCheck);
                // Changing the compare type only rebuilds CompareTree and does not redraw the
                // chart.
                CompareComboBoxEx.SelectedIndexChanged += new EventHandler(CompareComboBoxEx_SelectedIndexChanged);
                CompareTree.AfterCheck += new AdvTreeCellEventHandler(CompareTree_AfterCheck);
                #endregion
                ChartingAnalysisData();
            }
        }

        #endregion

        public void BingdingDataSet()
        {

        }

        /// <summary>
        /// 事件点击初始化树
        /// </summary>
        public void InitializeAnalySisTree()
        {
            // Clearing first lets this method be called again, as the network toggle does, without
            // duplicating roots.
            AnalySisTree.Nodes.Clear();
            foreach (string type in this._filterCheckStr)
            {
                Node adnode = new Node();
                adnode.Text = type;
                if (type == "费用类型")
                {
                    // The root Name is used later as the SQL column name in the IN filter, and
                    // each child Name (TypeNo here, ID below) is written into that SQL as it
                    // stands.
                    adnode.Name = "CLEARTYPE";
                    DataTable typetable = ClinetDBTable.ClearTypeTable;
                    for (int i = 0; i < typetable.Rows.Count; i++)
                    {
                        Node childnode = new Node();
                        childnode.Name = typetable.Rows[i]["TypeNo"].ToString();
                        childnode.Text = typetable.Rows[i]["ClearType"].ToString();
                        childnode.CheckBoxVisible = true;
                        childnode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                        adnode.Nodes.Add(childnode);
                    }
                }

                // A string in _filterCheckStr that matches neither literal still gets a root node,
                // but that node has no children.
                if (type == "费用状态")
                {
                    adnode.Name = "ISENABLED";
                    DataTable typetable = ClinetDBTable.ClearEnabledTable;
                    for (int i = 0; i < typetable.Rows.Count; i++)
                    {
                        Node childnode = new Node();
                        childnode.Name = typetable.Rows[i]["ID"].ToString();
                        childnode.Text = typetable.Rows[i]["IsEnabled"].ToString();
                        childnode.CheckBoxVisible = true;
                        childnode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                        adnode.Nodes.Add(childnode);
                    }
                }
                AnalySisTree.Nodes.Add(adnode);
            }
        }

        /// <summary>
        /// 分析对象
        /// </summary>
        public void InitializeCompareTreeByCompareComBoboxText()
        {
            CompareTree.Nodes.Clear();
            Node parentnode = new Node();
            parentnode.Text = CompareComboBoxEx.Text;
            // If the combo text matches neither literal, a parent with no Name and no children is
            // added, and no compare series can be drawn from it.
            if (CompareComboBoxEx.Text == "费用类型")
            {
                parentnode.Name = "CLEARTYPE";
                DataTable typetable = ClinetDBTable.ClearTypeTable;
                for (int i = 0; i < typetable.Rows.Count; i++)
                {
                    Node childnode = new Node();
                    childnode.Name = typetable.Rows[i]["TypeNo"].ToString();
                    childnode.Text = typetable.Rows[i]["ClearType"].ToString();
                    childnode.CheckBoxVisible = true;
                    childnode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    parentnode.Nodes.Add(childnode);
                }
            }
            else if (CompareComboBoxEx.Text == "费用状态")
            {
                parentnode.Name = "ISENABLED";
                DataTable typetable = ClinetDBTable.ClearEnabledTable;
                for (int i = 0; i < typetable.Rows.Count; i++)
                {
                    Node childnode = new Node();
                    childnode.Name = typetable.Rows[i]["ID"].ToString();
                    childnode.Text = typetable.Rows[i]["IsEnabled"].ToString();
                    childnode.CheckBoxVisible = true;
                    childnode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    parentnode.Nodes.Add(childnode);
                }
            }
            CompareTree.Nodes.Add(parentnode);
        }

        /// <summary>
        /// 绘图分析
        /// </summary>
        private void ChartingAnalysisData()
        {
            // With no display type selected, as before LoadWorkerCompleted sets index 0, nothing
            // is drawn and the progress indicator is not started.
            if (DisplayTypeComboBoxItem.SelectedItem == null)
            {
                return;
            }
            //获取查询起始终止时间
            DateTime STime;
            DateTime ETime;
            //是否查看年报表
            bool YearValue;
            //是否查看月报表
            bool MonthValue;
            //是否查看当前网点
            bool NetWorkCheckValue;
            //图显示类型
            string DisplayTypeValue;

            // The indicator is switched off either by the last BeginInvoke at the end of a
            // successful run or by the error handler.
            this.FormProgressItem.IsRunning = true;
            // Control values are copied into locals here on the UI thread, so the worker thread
            // reads these copies rather than the controls.
            STime = this.STimeInput.Value;
            // The upper bound is the start of the day after the chosen end day; with the "<" test
            // below, this brings in every record on that day and none of the next.
            ETime = this.ETimeInput.Value.Date.AddDays(1);
            YearValue = this.YearCheckBoxItem.Checked;
            MonthValue = this.MonthCheckBoxItem.Checked;
            NetWorkCheckValue = this.NetWorkCheckBoxItem.Checked;
            DisplayTypeValue = this.DisplayTypeComboBoxItem.SelectedItem.ToString();
            // The checked-node lists are captured now, so checks made during a run affect only the
            // next run.
            List<Node> _filtercheckNodes = this.AnalySisTree.CheckedNodes;
            List<Node> _comparecheckNodes = this.CompareTree.CheckedNodes;
            //在开一个线程
            if (this.ChartAnalysisThread != null && this.ChartAnalysisThread.ThreadState == ThreadState.Running)
            {
                this.ChartAnalysisThread.Abort();
                this.ChartAnalysisThread = null;
            }
            this.ChartAnalysisThread = new Thread(delegate()
            {

                StringBuilder SbSql = new StringBuilder();
                StringBuilder SbSqlTemp = new StringBuilder();
                string strDateType = string.Empty;
                // "1=1" lets every condition below be appended the same way, each one starting
                // with " AND ".
                SbSql.Append(" WHERE 1=1");
                // The DateTime values are formatted into quoted literals with the current
                // culture's default string form.
                SbSql.Append(string.Format(" AND CREATETIME>='{0}'", STime));
                SbSql.Append(string.Format(" AND CREATETIME<'{0}'", ETime));
                // Year takes precedence over Month; when neither is checked, day grouping is used,
                // and DayCheckBoxItem itself is never read.
                if (YearValue)
                {
                    // SbSqlTemp holds the SELECT expression that labels each period and is passed
                    // to the query as a separate fragment from the WHERE text.
                    SbSqlTemp.Append(string.Format(" (SELECT +CONVERT(CHAR({0}), A.CREATETIME, 112)+'年')", 4));
                    // Style 112 renders a date as yyyymmdd, so CHAR(4), CHAR(6) and CHAR(8) keep
                    // the year, year and month, or the full day; a row matches A.CREATETIME when
                    // those leading characters are equal.
                    SbSql.Append(string.Format(" AND CONVERT(CHAR({0}),CREATETIME,112)=CONVERT(CHAR({0}),A.CREATETIME,112)", 4));
                    strDateType = "年";
                }
                else if (MonthValue)
                {
                    SbSqlTemp.Append(string.Format(" (SELECT CONVERT(CHAR({0}), A.CREATETIME, 112)+'年' + CONVERT(CHAR({1}), A.CREATETIME, 100)+'月')", 4, 2));
                    SbSql.Append(string.Format(" AND CONVERT(CHAR({0}),CREATETIME,112)=CONVERT(CHAR({0}),A.CREATETIME,112)", 6));
                    strDateType = "月";
                }
                else
                {
                    SbSqlTemp.Append(string.Format("(SELECT CONVERT(CHAR({0}), A.CREATETIME, 112)+'年' + CONVERT(CHAR({1}), A.CREATETIME, 100)+'月' + CONVERT(CHAR({1}), A.CREATETIME, 105)+'日')", 4, 2));
                    SbSql.Append(string.Format(" AND CONVERT(CHAR({0}),CREATETIME,112)=CONVERT(CHAR({0}),A.CREATETIME,112)", 8));
                    strDateType = "日";
                }
                // When "所有网点" is unchecked, rows are limited to the current network's ID.
                if (!NetWorkCheckValue)
                {
                    SbSql.Append(string.Format(" AND NETWORKID={0}", LMS.Frame.SystemFrame.OperationFrame.NetWorkID));
                }
                // Only checked leaves count. Leaves under one root are joined by commas and the
                // trailing comma is cut off; for example, leaves 1 and 3 under CLEARTYPE give
                // "1,3," and then " AND CLEARTYPE IN(1,3)". The two groups are combined with AND.
                if (_filtercheckNodes.Count > 0)
                {
                    string typeno = string.Empty;
                    string typeparent = string.Empty;
                    string statusno = string.Empty;
                    string statusparent = string.Empty;
                    foreach (Node node in _filtercheckNodes)
                    {
                        if (!node.HasChildNodes)
                        {
                            if (node.Parent.Name == "CLEARTYPE")
                            {
                                typeno += node.Name + ",";
                                typeparent = node.Parent.Name;
                            }
                            if (node.Parent.Name == "ISENABLED")
                            {
                                statusno += node.Name + ",";
                                statusparent = node.Parent.Name;
                            }
                        }
                    }
                    // An empty parent name means no leaf of that group was checked, so no IN
                    // clause is added for it.
                    if (typeparent.Length > 0)
                    {
                        SbSql.Append(string.Format(" AND {0} IN({1})", typeparent, typeno.Substring(0, typeno.Length - 1)));
                    }
                    if (statusparent.Length > 0)
                    {
                        SbSql.Append(string.Format(" AND {0} IN({1})", statusparent, statusno.Substring(0, statusno.Length - 1)));
                    }
                }
                try
                {
                    //初始化Chart
                    LorvaBex.vControl.Operation.vChartOperation MyLorvaBexCharting = new LorvaBex.vControl.Operation.vChartOperation();
                    {
                        // These settings are shared by every series; the title and file name
                        // change with the period, for example "收入分析(月表)".
                        DataTable dt = new DataTable();
                        MyLorvaBexCharting.Title = string.Format("收入分析({0}表)", strDateType);
                        MyLorvaBexCharting.XName = "收入时间";
                        MyLorvaBexCharting.YName = "收入金额";
                        MyLorvaBexCharting.FileName = string.Format("收入分析({0}表)", strDateType);
                        MyLorvaBexCharting.PhaysicalImagePath = AppDomain.CurrentDomain.BaseDirectory;
                        MyLorvaBexCharting.PicWidth = 700;
                        MyLorvaBexCharting.PicHight = 500;
                        // Any display text other than the two bar types, such as "曲线图", falls
                        // through to the line chart type.
                        if (DisplayTypeValue == "竖向柱状")
                        {
                            MyLorvaBexCharting.type = ChartType.Vertical;
                        }
                        else if (DisplayTypeValue == "横向柱状")
                        {
                            MyLorvaBexCharting.type = ChartType.Horizontal;
                        }
                        else
                        {
                            MyLorvaBexCharting.type = (ChartType)10;
                        }
                        {
                            string sbCompareSql = string.Empty;
                            // This clear is queued ahead of every drawing call below, so the new
                            // run's series replace the old ones instead of adding to them.
                            this.BeginInvoke(new Action(delegate()
                            {
                                this.TransAnalysisChart.SeriesCollection.Clear();
                            }));
                            // Each checked compare leaf yields its own query and series: the
                            // shared filter plus " AND column=id" from that leaf's parent Name and
                            // its own Name.
                            if (_comparecheckNodes.Count > 0)
                            {
                                foreach (Node cnode in _comparecheckNodes)
                                {
                                    if (!cnode.HasChildNodes)
                                    {
                                        if (cnode.Parent.Text == "费用类型")
                                        {
                                            // sbCompareSql is overwritten for each leaf rather
                                            // than extended, so each series is filtered by exactly
                                            // one compare value.
                                            sbCompareSql = string.Format(" AND {0}={1}", cnode.Parent.Name, cnode.Name);
                                        }
                                        else if (cnode.Parent.Text == "费用状态")
                                        {
                                            sbCompareSql = string.Format(" AND {0}={1}", cnode.Parent.Name, cnode.Name);
                                        }
                                        dt = MyClinetDBOperation.GetExpenDetailsInfoForChartBySeek(SbSql.ToString(), SbSqlTemp.ToString(), sbCompareSql);
                                        MyLorvaBexCharting.SeriseName = cnode.Text;
                                        MyLorvaBexCharting.DataSoure = dt;
                                        // Invoke waits until the series is drawn, because the next
                                        // pass through the loop overwrites SeriseName and
                                        // DataSoure on the same chart object.
                                        this.Invoke(new Action(delegate()
                                        {
                                            MyLorvaBexCharting.CreateChart(this.TransAnalysisChart);
                                        }));
                                    }
                                };
                            }
                            else
                            {
                                // With nothing checked in CompareTree, a single series covers the
                                // whole filter and is named after the network scope.
                                dt = this.MyClinetDBOperation.GetExpenDetailsInfoForChartBySeek(SbSql.ToString(), SbSqlTemp.ToString(), "");
                                if (this.NetWorkCheckBoxItem.Checked)
                                {
                                    MyLorvaBexCharting.SeriseName = "所有网点";
                                }
                                else
                                {
                                    MyLorvaBexCharting.SeriseName = OperationFrame.NetWorkName;
                                }
                                MyLorvaBexCharting.DataSoure = dt;
                                // BeginInvoke is enough here because MyLorvaBexCharting is not
                                // changed again after this single series.
                                this.BeginInvoke(new Action(delegate()
                                {
                                    MyLorvaBexCharting.CreateChart(this.TransAnalysisChart);
                                }));
                            }
                            // Queued after all drawing calls, so the refresh and the end of the
                            // progress indicator follow the last series.
                            this.BeginInvoke(new Action(delegate()
                            {
                                this.TransAnalysisChart.Refresh();
                                this.FormProgressItem.IsRunning = false;
                            }));

                        }
                    }
                }
                catch (Exception Err)
                {
                    // An aborted run (a newer one replaced it) reports nothing.
                    if (!(Err is ThreadAbortException))
                        this.BeginInvoke(new Action(delegate()
                        {
                            this.FormProgressItem.IsRunning = false;
                            ShowMessageBox.ShowInfoBox(Err.Message, "提示", MessageBoxButtons.OK);
                        }));
                }
            });
            // The thread is stored in ChartAnalysisThread before it starts, so the next call to
            // ChartingAnalysisData can find it and abort it.
            this.ChartAnalysisThread.Priority = ThreadPriority.Highest;
            this.ChartAnalysisThread.Name = "AnalysisChartThread";
            this.ChartAnalysisThread.Start();

        }

        /// <summary>
        /// 函数:事件点击事件
        /// 
        /// 说明:事件点击
        /// 
        /// 返回值:无
        /// </summary>
        private void NetWorkCheckBoxItem_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // Both trees are rebuilt, which drops their checked nodes, so the redraw that follows
            // uses no tree filters.
            BingdingDataSet();
            InitializeAnalySisTree();
            InitializeCompareTreeByCompareComBoboxText();
            ChartingAnalysisData();
        }

        /// <summary>
        /// 函数:事件点击事件
        /// 
        /// 说明:事件点击
        /// 
        /// 返回值:无
        /// </summary>
        private void YearCheckBoxItem_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // Ignores the unchecked side of a radio switch, so only the newly checked period
            // starts a run.
            if (!((CheckBoxItem)sender).Checked) return;
            ChartingAnalysisData();
        }

        /// <summary>
        /// 函数:事务统计查询条件框事件
        /// 
        /// 说明:事务统计查询条件框，复选框事件
        /// 
        /// 返回值:无
        /// </summary>
        private void AnalySisTree_AfterCheck(object sender, AdvTreeCellEventArgs e)
        {
            // Every single check change starts a run; checking several boxes in a row starts
            // several runs, and a run still in progress is aborted by the next one.
            ChartingAnalysisData();
        }

        /// <summary>
        /// 函数:事务统计查询条件框事件
        /// 
        /// 说明:事务统计查询条件框，复选框事件
        /// 
        /// 返回值:无
        /// </summary>
        private void CompareTree_AfterCheck(object sender, AdvTreeCellEventArgs e)
        {
            ChartingAnalysisData();
        }

        /// <summary>
        /// A new display type redraws with the same filters.
        /// </summary>
        private void DisplayTypeComboBoxItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChartingAnalysisData();
        }

        /// <summary>
        /// Shared by both date pickers through the handlers attached in LoadWorkerCompleted.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            ChartingAnalysisData();
        }

        /// <summary>
        /// 函数:对象类型改变事件
        /// 
        /// 说明:对象类型改变事件
        /// 
        /// 返回值:无
        /// </summary>
        private void CompareComboBoxEx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rebuilt tree has nothing checked and no redraw happens, so the chart keeps its
            // old series until another filter changes.
            InitializeCompareTreeByCompareComBoboxText();
        }
        #endregion

    }
}
