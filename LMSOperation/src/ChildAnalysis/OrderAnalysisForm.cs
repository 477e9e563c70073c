/*
 * Builds an order-volume chart from a date range, a period grain, network scope and optional
 * filter and shipper choices, drawn into the dotnetCHARTING chart. LoadDoWork writes an operation
 * log once and loads the shipper table into Formset; LoadWorkerCompleted then sets default inputs,
 * builds the condition tree and the shipper tree, attaches the change handlers and runs the first
 * analysis. Every later input change ends in OrderCountAnalysis. That method reads the control
 * values on the UI thread, then starts a worker thread. The worker builds SQL condition and
 * grouping strings, queries once per series and marshals chart drawing back to the UI thread.
 */
#region NameSpace

using LorvaBex.vControl.Forms;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LorvaBex.vControl.Operation;
using DevComponents.AdvTree;
using System.Threading;
using LorvaBex.Code;
using TreeGenerator;
using dotnetCHARTING.WinForms;
using LMS.Frame.TableFrame;

#endregion NameSpace

namespace LMS.Operation.ChildAnalysis
{
    public partial class OrderAnalysisForm : LorvaBexSoftForm
    {
        /// <summary>
        /// Holds a single table named CUSTOMER_INFO; BingdingDataSet fills it and
        /// InitializeCompareTreeByCompareComBoboxText reads it.
        /// </summary>
        System.Data.DataSet Formset;
        ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// The current worker started by OrderCountAnalysis; it is replaced on each run and aborted
        /// in Dispose.
        /// </summary>
        Thread ChartAnalysisThread;

        /// <summary>
        /// Root labels of the condition tree; InitializeAnalySisTree matches these exact texts to
        /// decide each root's Name and children.
        /// </summary>
        List<string> _filterCheckStr = new List<string>() { "订单类型", "业务类型" };
        List<string> _OrderTypeCheckStr = new List<string>() { "正式订单", "计划订单" };
        List<string> _ReceiptTypeCheckStr = new List<string>() { "派送", "自提" };
        /// <summary>
        /// Drives both the compare combo box items and the roots of the compare tree; only the text
        /// 发货方 gets child nodes.
        /// </summary>
        List<string> _compareCheckStr = new List<string>() { "发货方" };
        /// <summary>
        /// Cleared after the first log write, so later LoadDoWork calls on the same form instance
        /// write no further log entry.
        /// </summary>
        bool CreateOperationLog = true;
        /// <summary>
        /// 订单分析窗口构造函数
        /// </summary>
        public OrderAnalysisForm()
        {
            InitializeComponent();
            // The window text comes from a table keyed by the form's Name, and the header label
            // then reuses it.
            this.Text = vTableFrame.OutFormSetting[this.Name];
            Class.FormHeadOperation.SetHeadLabelX(this.CTitle, this.Text);
            Class.FormHeadOperation.SetTitleLabelX(this.TitleLabel);
            Class.FormHeadOperation.SetTitleLabelX(this.vTableLabel);

        }
        /// <summary>
        /// 加载OrderAnalysisForm操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            Formset = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            if (CreateOperationLog)
            {
                // Runs on the load worker before BingdingDataSet, which needs MyClinetDBOperation
                // created just above.
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
            // Formset must be filled here because LoadWorkerCompleted builds the shipper tree from
            // its CUSTOMER_INFO table.
            BingdingDataSet();
        }
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a load error nothing below runs, so the trees stay empty, no handlers are
            // attached and no chart is drawn.
            if (e.Error == null)
            {

                // These defaults are assigned before any handler is attached below, so they do not
                // each start an analysis; the single explicit run happens at the end.
                this.STimeInput.Value = DateTime.Now.AddDays(-30);
                this.ETimeInput.Value = DateTime.Now;
                //初始化显示类型Combox
                this.DisplayTypeComboBoxItem.SelectedIndex = 0;
                //初始化分年月日Button
                this.YearCheckBoxItem.Checked = true;

                // Builds the condition tree before its AfterCheck handler is attached.
                this.InitializeAnalySisTree();

                this.CompareComboBoxEx.Items.Clear();
                this.CompareComboBoxEx.Items.AddRange(_compareCheckStr.ToArray());
                this.CompareComboBoxEx.SelectedIndex = 0;
                // The combo box is set to index 0 before its SelectedIndexChanged handler is
                // attached, so the tree is built only once here.
                this.InitializeCompareTreeByCompareComBoboxText();

                // Both pickers share one handler, so changing either bound reruns the analysis.
                this.STimeInput.ValueChanged += new EventHandler(STimeInput_ValueChanged);
                this.ETimeInput.ValueChanged += new EventHandler(STimeInput_ValueChanged);

                this.DisplayTypeComboBoxItem.SelectedIndexChanged += new EventHandler(DisplayTypeComboBoxItem_SelectedIndexChanged);
                // Year, month and day share one handler that ignores the radio button being
                // unchecked.
                this.YearCheckBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
                this.MonthCheckBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
                this.DayCheckBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
                this.NetWorkCheckBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(NetWorkCheckBoxItem_CheckedChanged);

                this.CompareComboBoxEx.SelectedIndexChanged += new EventHandler(CompareComboBoxEx_SelectedIndexChanged);

                this.AnalySisTree.AfterCheck += new AdvTreeCellEventHandler(AnalySisTree_AfterCheck);
                this.CompareTree.AfterCheck += new AdvTreeCellEventHandler(CompareTree_AfterCheck);
                // The one initial analysis, using the defaults set above: the last 30 days,
                // grouped by year, with the first display type.
                this.OrderCountAnalysis();

            }
        }
        #region custom Method

        /// <summary>
        /// Replaces Formset's table with the shipper list for all networks (argument 0) or only the
        /// operator's network. Tables.Clear comes first because adding a second table named
        /// CUSTOMER_INFO to the same DataSet would throw.
        /// </summary>
        public void BingdingDataSet()
        {

            Formset.Tables.Clear();
            System.Data.DataTable tb = new System.Data.DataTable();

            if (this.NetWorkCheckBoxItem.Checked)
            {
                tb = MyClinetDBOperation.GetCustomer_Info(0);
                tb.TableName = "CUSTOMER_INFO";

                Formset.Tables.Add(tb);
            }
            else
            {
                tb = MyClinetDBOperation.GetCustomer_Info(OperationFrame.NetWorkID);

                tb.TableName = "CUSTOMER_INFO";

                Formset.Tables.Add(tb);
            }
        }

        /// <summary>
        /// 初始化条件树
        /// </summary>
        public void InitializeAnalySisTree()
        {
            // Clearing first lets this run again after a network-scope change without duplicating
            // roots; it also drops all check states.
            AnalySisTree.Nodes.Clear();
            foreach (string s in _filterCheckStr)
            {
                Node node = new Node();
                node.Text = s;
                // The root Name becomes the column name in the worker's IN clause, so ORDERTYPE
                // and RECEIPTTYPE must match database columns.
                if (s == "订单类型")
                {
                    node.Name = "ORDERTYPE";
                    foreach (string s1 in _OrderTypeCheckStr)
                    {
                        Node tnode = new Node();
                        if (s1 == "计划订单")
                        {
                            // Leaf Names are the numeric codes written into the IN list unquoted:
                            // 计划订单 gives 0, any other text gives 1.
                            tnode.Name = 0.ToString();
                        }
                        else
                        {
                            tnode.Name = 1.ToString();
                        }
                        tnode.Text = s1;
                        tnode.CheckBoxVisible = true;
                        tnode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                        node.Nodes.Add(tnode);
                    }
                }
                if (s == "业务类型")
                {
                    node.Name = "RECEIPTTYPE";
                    foreach (string s2 in _ReceiptTypeCheckStr)
                    {
                        Node tnode = new Node();
                        // Receipt-type leaves use their display text as the value, which the
                        // worker wraps in quotes.
                        tnode.Name = s2;
                        tnode.Text = s2;
                        tnode.CheckBoxVisible = true;
                        tnode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                        node.Nodes.Add(tnode);
                    }
                }

                AnalySisTree.Nodes.Add(node);
            }

        }
        /// <summary>
        /// 初始化对比树
        /// </summary>
        public void InitializeCompareTreeByCompareComBoboxText()
        {
            CompareTree.Nodes.Clear();
            foreach (string s in _compareCheckStr)
            {
                Node node = new Node();
                node.Text = s;
                if (s == "发货方")
                {
                    node.Name = "CUSTOMERID";
                    // Needs BingdingDataSet to have run first; each row must supply CUSTOMERNAME
                    // for the label and ID for the node Name.
                    System.Data.DataTable tb = Formset.Tables["CUSTOMER_INFO"];
                    for (int i = 0; i < tb.Rows.Count; i++)
                    {
                        Node tnode = new Node();
                        tnode.Text = tb.Rows[i]["CUSTOMERNAME"].ToString();
                        tnode.CheckBoxVisible = true;
                        // This ID becomes the value in the per-shipper condition, e.g. ID 42 gives
                        // " AND CUSTOMERID=42".
                        tnode.Name = tb.Rows[i]["ID"].ToString();
                        tnode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                        node.Nodes.Add(tnode);
                    }
                }

                CompareTree.Nodes.Add(node);
            }
        }
        /// <summary>
        /// 承运分析
        /// </summary>
        private void OrderCountAnalysis()
        {
            // Nothing is selected until LoadWorkerCompleted sets index 0, so any earlier call
            // draws nothing.
            if (this.DisplayTypeComboBoxItem.SelectedItem == null)
            {
                return;
            }

            #region 工作开始状态判断
            // Switched off by the worker's final UI callback once all series are queued.
            this.FormProgressItem.IsRunning = true;

            #endregion 工作开始状态判断

            #region 条件类型与对比类型提取和合法性检查

            #region 初始化公共变量
            // Control values are copied here on the UI thread, and the worker closure reads these
            // locals.
            DateTime StartDateTimeValue = this.STimeInput.Value;

            // The start of the day after the end date; the filter below stops before it, so with a
            // 2024-03-10 14:00 end the query takes all of 2024-03-10 and none of 2024-03-11.
            DateTime EndDateTimeValue = this.ETimeInput.Value.Date.AddDays(1);

            Boolean YearCheckBoxValue = YearCheckBoxItem.Checked;

            Boolean MonthCheckBoxValue = MonthCheckBoxItem.Checked;

            // CheckedNodes is read now, so checks made after the thread starts are picked up only
            // by the next run.
            List<DevComponents.AdvTree.Node> _filtercheckNodes = this.AnalySisTree.CheckedNodes;

            List<DevComponents.AdvTree.Node> _comparecheckNodes = this.CompareTree.CheckedNodes;

            string DisplayTypeComboBoxValue = this.DisplayTypeComboBoxItem.SelectedItem.ToString();

            #endregion 初始化公共变量

            #endregion 条件类型与对比类型提取和合法性检查

            #region 开启分析线程
            // Only a thread whose state is exactly Running is aborted before the new one replaces
            // it.
            if (ChartAnalysisThread != null)
            {
                if (ChartAnalysisThread.ThreadState == ThreadState.Running)
                {
                    ChartAnalysisThread.Abort();
                    ChartAnalysisThread = null;
                }
            }
            // SBse gathers the WHERE conditions and SBgr the period-label subquery; both are
            // handed to GetOrderInfoForChartBySeek for each series.
            ChartAnalysisThread = new Thread(delegate()
            {
                #region 初始化工作量变量
                StringBuilder SBse = new StringBuilder();
                StringBuilder SBgr = new StringBuilder();

                string TitleTimeInterval = string.Empty;

                #region 建立时间类型所涉及的条件

                //建立时间粒度的条件语句

                SBse.Append(" WHERE 1=1");

                // The start keeps its time of day, so a start of 2024-02-09 14:00 leaves out that
                // day's earlier receipts. The DateTime is written into the literal with its
                // default string format.
                SBse.Append(string.Format(" AND RECEIPTDATE>='{0}'", StartDateTimeValue));

                SBse.Append(string.Format(" AND RECEIPTDATE<'{0}'", EndDateTimeValue));

                // Year wins over month, and the day branch runs whenever neither year nor month is
                // checked.
                if (YearCheckBoxValue)
                {
                    SBgr.Append(string.Format(" (SELECT +CONVERT(CHAR({0}), A.RECEIPTDATE, 112)+'年')", 4));

                    // Style 112 renders a date as yyyymmdd, so CHAR(4), CHAR(6) and CHAR(8) keep
                    // the year, year-month or full date. For A.RECEIPTDATE 2024-03-10 this matches
                    // '2024', '202403' or '20240310', tying each row to its outer row's period.
                    SBse.Append(string.Format(" AND CONVERT(CHAR({0}),RECEIPTDATE,112)=CONVERT(CHAR({0}),A.RECEIPTDATE,112)", 4));

                    TitleTimeInterval = YearCheckBoxItem.Text;
                }
                else if (MonthCheckBoxValue)
                {
                    SBgr.Append(string.Format(" (SELECT CONVERT(CHAR({0}), A.RECEIPTDATE, 112)+'年' + CONVERT(CHAR({1}), A.RECEIPTDATE, 100)+'月')", 4, 2));

                    SBse.Append(string.Format(" AND CONVERT(CHAR({0}),RECEIPTDATE,112)=CONVERT(CHAR({0}),A.RECEIPTDATE,112)", 6));

                    TitleTimeInterval = this.MonthCheckBoxItem.Text;
                }
                else
                {
                    SBgr.Append(string.Format("(SELECT CONVERT(CHAR({0}), A.RECEIPTDATE, 112)+'年' + CONVERT(CHAR({1}), A.RECEIPTDATE, 100)+'月' + CONVERT(CHAR({1}), A.RECEIPTDATE, 105)+'日')", 4, 2));

                    SBse.Append(string.Format(" AND CONVERT(CHAR({0}),RECEIPTDATE,112)=CONVERT(CHAR({0}),A.RECEIPTDATE,112)", 8));

                    TitleTimeInterval = this.DayCheckBoxItem.Text;
                }

                #endregion 建立时间类型所涉及的条件

                #region 控件Check个数判断
                // Without the all-networks box, rows are limited to the operator's network.
                if (!this.NetWorkCheckBoxItem.Checked)
                {
                    SBse.Append(string.Format(" AND NetWorkID={0}", OperationFrame.NetWorkID));
                }
                if (_filtercheckNodes.Count > 0)
                {
                    string ordertype = string.Empty;
                    string ordertypename = string.Empty;
                    string receipttypevalue = string.Empty;
                    string receipttypename = string.Empty;
                    foreach (Node item in _filtercheckNodes)
                    {
                        // Only leaves count; a checked root adds nothing by itself.
                        if (!item.HasChildNodes)
                        {
                            if (item.Parent.Name == "ORDERTYPE")
                            {
                                // Codes gather with a trailing comma. With both order types
                                // checked, ordertype could be "1,0,", and the Substring below
                                // trims it to give " AND ORDERTYPE IN(1,0)".
                                ordertype = ordertype + item.Name + ",";
                                ordertypename = item.Parent.Name;

                            }
                            else
                            {
                                // Text values are quoted: checking 派送 gives " AND RECEIPTTYPE
                                // IN('派送')".
                                receipttypevalue = receipttypevalue + "'" + item.Name + "',";
                                receipttypename = item.Parent.Name;
                            }
                        }
                    }
                    // A condition is added only when at least one leaf under that root is checked,
                    // so an empty group adds no filter at all.
                    if (ordertypename.Length > 0)
                    {
                        SBse.Append(string.Format(" AND {0} IN({1})", ordertypename, ordertype.Substring(0, ordertype.Length - 1)));
                    }
                    if (receipttypename.Length > 0)
                    {
                        SBse.Append(string.Format(" AND {0} IN({1})", receipttypename, receipttypevalue.Substring(0, receipttypevalue.Length - 1)));
                    }

                }

                #endregion 控件Check个数判断

                #region 柱状分析

                // One chart settings object serves all series of this run; the title and file name
                // carry the grain text, e.g. 承运分析(月表).
                vChartOperation MyLorvaBexCharting = new vChartOperation();

                System.Data.DataTable sourceDataTable = new System.Data.DataTable();
                MyLorvaBexCharting.Title = string.Format("承运分析({0}表)", TitleTimeInterval);    //图表标题
                MyLorvaBexCharting.XName = "承运时间";                             //X轴标题
                MyLorvaBexCharting.YName = "承运数量";                             //Y轴标题

                MyLorvaBexCharting.FileName = string.Format("承运分析({0}表)", TitleTimeInterval);//生成的图片名字
                MyLorvaBexCharting.PhaysicalImagePath = System.AppDomain.CurrentDomain.BaseDirectory;  //图片存放的路径

                MyLorvaBexCharting.PicWidth = 700;//图片宽度
                MyLorvaBexCharting.PicHight = 500;//图片高度

                // The display type is matched on the item text; the third entry, 曲线图, or any other
                // text falls to the last branch.
                if (DisplayTypeComboBoxValue == "竖向柱状")
                {
                    MyLorvaBexCharting.type = dotnetCHARTING.WinForms.ChartType.Combo;                                     //图表类型
                }
                else if (DisplayTypeComboBoxValue == "横向柱状")
                {
                    MyLorvaBexCharting.type = ChartType.ComboHorizontal;
                }
                else
                {
                    MyLorvaBexCharting.type = (ChartType)10;
                }

                string customersql = string.Empty;

                // Queued before any CreateChart call is marshalled, so the old series are removed
                // before new ones are added.
                this.BeginInvoke(new Action(delegate()
                {
                    this.AnalysisChart.SeriesCollection.Clear();
                }));

                // With shippers checked, each checked shipper leaf gets its own query and series
                // named after the shipper; otherwise one series covers the whole scope.
                if (_comparecheckNodes.Count > 0)
                {
                    foreach (Node item in _comparecheckNodes)
                    {
                        if (!item.HasChildNodes)
                        {
                            if (item.Parent.Text == "发货方")
                            {
                                // The condition is set only for leaves under 发货方; a leaf under any
                                // other root would reuse the previous value.
                                customersql = string.Format(" AND {0}={1}", item.Parent.Name, item.Name);
                            }
                            sourceDataTable = this.MyClinetDBOperation.GetOrderInfoForChartBySeek(SBse.ToString(), SBgr.ToString(), customersql);

                            // One vChartOperation instance is reused for every series, so
                            // CreateChart runs on the UI thread before the loop goes on and sets
                            // the next shipper's SeriseName and DataSoure.
                            MyLorvaBexCharting.SeriseName = item.Text;
                            MyLorvaBexCharting.DataSoure = sourceDataTable;

                            this.Invoke(new Action(delegate()
                            {
                                MyLorvaBexCharting.CreateChart(this.AnalysisChart);
                            }));

                        }
                    }

                }
                else
                {
                    // No shipper condition, so the series totals every shipper in the scope.
                    sourceDataTable = this.MyClinetDBOperation.GetOrderInfoForChartBySeek(SBse.ToString(), SBgr.ToString(), "");

                    if (NetWorkCheckBoxItem.Checked)
                    {
                        // The series name states the scope: 所有网点 for all networks, otherwise the
                        // operator's network name.
                        MyLorvaBexCharting.SeriseName = "所有网点";
                    }
                    else
                    {
                        MyLorvaBexCharting.SeriseName = OperationFrame.NetWorkName;
                    }
                    MyLorvaBexCharting.DataSoure = sourceDataTable;
                    // Since this series is the last one, the settings object is not changed again,
                    // so a queued call is enough here.
                    this.BeginInvoke(new Action(delegate()
                    {
                        MyLorvaBexCharting.CreateChart(this.AnalysisChart);
                    }));
                }

                #endregion 柱状分析

                // Queued after every CreateChart call, so the refresh and the spinner stop happen
                // once all series are drawn.
                this.BeginInvoke(new Action(delegate()
                {
                    this.AnalysisChart.Refresh();
                    this.FormProgressItem.IsRunning = false;
                }));
                #endregion 初始化工作量变量
            });
            // The name and priority are set before Start, which returns at once; the UI thread is
            // not blocked.
            ChartAnalysisThread.Priority = ThreadPriority.Highest;
            ChartAnalysisThread.Name = "AnalysisThread";
            ChartAnalysisThread.Start();


            #endregion 开启分析线程

        }
        #endregion custom Method

        #region Event Method

        /// <summary>
        /// Changing network scope reloads shippers for the new scope and rebuilds both trees,
        /// dropping all checks, before rerunning the analysis.
        /// </summary>
        private void NetWorkCheckBoxItem_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            this.BingdingDataSet();
            this.InitializeAnalySisTree();
            this.InitializeCompareTreeByCompareComBoboxText();
            this.OrderCountAnalysis();
        }
        /// <summary>
        /// All three grain radio buttons share this handler, so switching grain fires it for
        /// both the button being cleared and the one being checked; only the checked one runs.
        /// </summary>
        private void YearCheckBoxItem_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            // The grain is read from YearCheckBoxItem and MonthCheckBoxItem inside
            // OrderCountAnalysis, so the sender only decides whether to run.
            if (!((DevComponents.DotNetBar.CheckBoxItem)sender).Checked) return;
            OrderCountAnalysis();
        }
        private void AnalySisTree_AfterCheck(object sender, AdvTreeCellEventArgs e)
        {
            // Every check or uncheck in the condition tree starts a fresh analysis and replaces a
            // running one.
            OrderCountAnalysis();
        }

        /// <summary>
        /// 当改变对比树内容event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompareTree_AfterCheck(object sender, AdvTreeCellEventArgs e)
        {
            // Each shipper toggle reruns the analysis, adding or removing that shipper's series.
            OrderCountAnalysis();
        }
        /// <summary>
        /// 当改变显示类型event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DisplayTypeComboBoxItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chart type is chosen from the selected item's text inside the worker.
            this.OrderCountAnalysis();
        }
        /// <summary>
        /// 当改变日起event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Shared by both date pickers.
            this.OrderCountAnalysis();
        }
        /// <summary>
        /// 当改变对比类型event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CompareComboBoxEx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only rebuilds the shipper tree; no analysis runs until a node is checked or another
            // input changes.
            InitializeCompareTreeByCompareComBoboxText();
        }
        #endregion Event  Method


        /// <summary>
        /// Besides the designer components, a worker thread that is still set gets aborted here so
        /// it does not call back into a disposed form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            //dispose managed resources
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (ChartAnalysisThread != null)
            {
                ChartAnalysisThread.Abort();
            }
            //dispose unmanaged resources
            base.Dispose(disposing);
        }
    }


}
