/*
 * Draws a chart of shipment counts per year, month or day over a chosen date range. LoadDoWork
 * loads the network, line, status and type tables into Formset in the background.
 * LoadWorkerCompleted then sets the control defaults, builds the filter tree and the compare tree,
 * and wires the events. After that it draws the first chart. Each later change to a control calls
 * ChartingAnalysisData again. That method turns the current control state into a SQL condition
 * string and a label column. It fetches one table per checked compare node, or one table with no
 * compare filter, and adds a chart series for each.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.AdvTree;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;

namespace LMS.Operation.ChildAnalysis
{
    /// <summary>
    /// 发运分析: 按年/月/日统计发运车次, 可按发运状态与运输类型过滤, 按到货网点或行驶线路对比
    /// </summary>
    public partial class TransAnalysisForm : LorvaBex.vControl.Forms.LorvaBexSoftForm
    {
        /// <summary>
        /// Holds the four lookup tables. The tree builders fetch them by TableName, so they depend
        /// on the names the loading calls give these tables.
        /// </summary>
        private DataSet Formset;
        private ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// Makes sure the form's opening is logged only once per instance, even if LoadDoWork runs
        /// again.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// 事件只在第一次加载完成后挂接
        /// </summary>
        private bool EventsAttached = false;
        /// <summary>
        /// These texts are shown in CompareComboBoxEx and are also the exact strings
        /// InitializeCompareTreeByCompareComBoboxText compares against, so both places must change
        /// together.
        /// </summary>
        private List<string> _compareCheckStr = new List<string>() { "到货网点", "行驶线路" };

        public TransAnalysisForm()
        {
            InitializeComponent();
            this.Text = vTableFrame.OutFormSetting[this.Name];
            Class.FormHeadOperation.SetHeadLabelX(this.CTitle, this.Text);
            Class.FormHeadOperation.SetTitleLabelX(this.TitleLabel);
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // This method runs on a background worker and only fills Formset. All control work
            // waits for LoadWorkerCompleted.
            Formset = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            Formset.Tables.Add(MyClinetDBOperation.GetNetWorkTable());
            Formset.Tables.Add(MyClinetDBOperation.GetLineTable());
            Formset.Tables.Add(ClinetDBTable.TransStatusTable);
            Formset.Tables.Add(ClinetDBTable.TransTypeTable);
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Nothing is set up if loading failed. On any later reload the method returns early,
            // so handlers are never attached twice, which would redraw the chart several times for
            // each change.
            if (e.Error != null || EventsAttached)
            {
                return;
            }
            // By default the range covers the last 30 days up to today. These values are set
            // before the handlers are attached, so they do not start a redraw.
            this.STimeInput.Value = DateTime.Now.AddDays(-30);
            this.ETimeInput.Value = DateTime.Now;
            this.DisplayTypeComboBoxItem.SelectedIndex = 0;
            this.YearCheckBoxItem.Checked = true;
            InitializeAnalySisTree();
            this.CompareComboBoxEx.Items.Clear();
            this.CompareComboBoxEx.Items.AddRange(_compareCheckStr.ToArray());
            this.CompareComboBoxEx.SelectedIndex = 0;
            InitializeCompareTreeByCompareComBoboxText();

            // 默认值设好后再挂事件, 首张图在下面画一次
            STimeInput.ValueChanged += new EventHandler(STimeInput_ValueChanged);
            ETimeInput.ValueChanged += new EventHandler(STimeInput_ValueChanged);
            DisplayTypeComboBoxItem.SelectedIndexChanged += new EventHandler(STimeInput_ValueChanged);
            YearCheckBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
            MonthCheckBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
            DayCheckBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
            NetWorkCheckBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
            AnalySisTree.AfterCheck += new AdvTreeCellEventHandler(AnalySisTree_AfterCheck);
            CompareComboBoxEx.SelectedIndexChanged += new EventHandler(CompareComboBoxEx_SelectedIndexChanged);
            CompareTree.AfterCheck += new AdvTreeCellEventHandler(AnalySisTree_AfterCheck);
            EventsAttached = true;

            // This is the one initial draw, made after the defaults and both trees are in place.
            ChartingAnalysisData();
        }

        /// <summary>
        /// 过滤树: 发运状态与运输类型, 根节点 Name 为列名, 子节点 Name 为值
        /// </summary>
        private void InitializeAnalySisTree()
        {
            AnalySisTree.Nodes.Clear();
            // Each root's Name is used as the SQL column in the condition. Status children hold
            // IDs, while type children hold the type text itself.
            AnalySisTree.Nodes.Add(CreateRootNode("发运状态", "TRANSSTATUS", Formset.Tables["TransStatusTable"], "ID", "TransStatus"));
            AnalySisTree.Nodes.Add(CreateRootNode("运输类型", "TRANSTYPE", Formset.Tables["TransTypeTable"], "TransType", "TransType"));
        }

        /// <summary>
        /// 对比树: 到货网点或行驶线路, 每个勾选的子节点画一条统计线
        /// </summary>
        private void InitializeCompareTreeByCompareComBoboxText()
        {
            CompareTree.Nodes.Clear();
            if (CompareComboBoxEx.Text == "到货网点")
            {
                CompareTree.Nodes.Add(CreateRootNode("到货网点", "DESTNETWORKID", Formset.Tables["LMS_NetWork_Info"], "ID", "NetWorkName"));
            }
            else if (CompareComboBoxEx.Text == "行驶线路")
            {
                CompareTree.Nodes.Add(CreateRootNode("行驶线路", "LINEID", Formset.Tables["LMS_Line_Info"], "ID", "LineName"));
            }
        }

        /// <summary>
        /// Each child node stores its row value as a string in Name and its display text in Text.
        /// Only child nodes get checkboxes, so only they are read as filter values.
        /// </summary>
        private Node CreateRootNode(string Text, string ColumnName, DataTable vTable, string ValueColumn, string TextColumn)
        {
            Node RootNode = new Node();
            RootNode.Text = Text;
            RootNode.Name = ColumnName;
            foreach (DataRow vRow in vTable.Rows)
            {
                Node ChildNode = new Node();
                ChildNode.Name = vRow[ValueColumn].ToString();
                ChildNode.Text = vRow[TextColumn].ToString();
                ChildNode.CheckBoxVisible = true;
                ChildNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                RootNode.Nodes.Add(ChildNode);
            }
            return RootNode;
        }

        /// <summary>
        /// 条件中的值: 文本列加引号, ID 列取整数
        /// </summary>
        private static string GetConditionValue(string ColumnName, string Value)
        {
            // Only the type column holds text. Single quotes are doubled, so O'Neil becomes
            // 'O''Neil'. Every other value goes through int.Parse, so a non-numeric value throws
            // instead of being placed in the SQL.
            if (ColumnName == "TRANSTYPE")
            {
                return "'" + Value.Replace("'", "''") + "'";
            }
            return int.Parse(Value).ToString();
        }

        private void ChartingAnalysisData()
        {
            // Before the defaults are set, SelectedItem is null and nothing is drawn.
            if (DisplayTypeComboBoxItem.SelectedItem == null)
            {
                return;
            }
            StringBuilder _baseSqlCase = new StringBuilder();
            StringBuilder _baseSqlAliasColumn = new StringBuilder();
            string _tabletext = string.Empty;
            _baseSqlCase.Append(" WHERE 1=1");
            // The start keeps its time of day and is inclusive. The end is exclusive at midnight
            // after the end date, so any end value on day D becomes D+1 00:00:00 and all of day D
            // is counted.
            _baseSqlCase.Append(string.Format(" AND TRANSTIME>='{0:yyyy-MM-dd HH:mm:ss}'", STimeInput.Value));
            _baseSqlCase.Append(string.Format(" AND TRANSTIME<'{0:yyyy-MM-dd HH:mm:ss}'", ETimeInput.Value.Date.AddDays(1)));
            // 统计粒度: 日期样式 112 (yyyymmdd) 的前 4/6/8 位分别按年/月/日分组; 标签的月取样式 101 (mm/dd/yyyy), 日取样式 105 (dd-mm-yyyy) 的前两位
            if (YearCheckBoxItem.Checked)
            {
                // The label column is built from the outer row A. With the year chosen, the label
                // is the four year characters followed by 年.
                _baseSqlAliasColumn.Append(" (SELECT +CONVERT(CHAR(4), A.TRANSTIME, 112)+'年')");
                // This links the inner TRANSTIME to the outer A.TRANSTIME by prefix length: 4 for
                // year, 6 for month, 8 for day. Rows in the same period are therefore counted
                // together.
                _baseSqlCase.Append(" AND CONVERT(CHAR(4),TRANSTIME,112)=CONVERT(CHAR(4),A.TRANSTIME,112)");
                _tabletext = YearCheckBoxItem.Text;
            }
            else if (MonthCheckBoxItem.Checked)
            {
                _baseSqlAliasColumn.Append(" (SELECT CONVERT(CHAR(4), A.TRANSTIME, 112)+'年' + CONVERT(CHAR(2), A.TRANSTIME, 101)+'月')");
                _baseSqlCase.Append(" AND CONVERT(CHAR(6),TRANSTIME,112)=CONVERT(CHAR(6),A.TRANSTIME,112)");
                _tabletext = MonthCheckBoxItem.Text;
            }
            else
            {
                // Year takes priority over Month. Day is used whenever neither of them is checked,
                // even if Day is unchecked too.
                _baseSqlAliasColumn.Append("(SELECT CONVERT(CHAR(4), A.TRANSTIME, 112)+'年' + CONVERT(CHAR(2), A.TRANSTIME, 101)+'月' + CONVERT(CHAR(2), A.TRANSTIME, 105)+'日')");
                _baseSqlCase.Append(" AND CONVERT(CHAR(8),TRANSTIME,112)=CONVERT(CHAR(8),A.TRANSTIME,112)");
                _tabletext = DayCheckBoxItem.Text;
            }
            // When the all-networks box is unchecked, the counts are limited to the logged-in
            // operator's network.
            if (!NetWorkCheckBoxItem.Checked)
            {
                _baseSqlCase.Append(string.Format(" AND NETWORKID={0}", OperationFrame.NetWorkID));
            }
            // 同一根节点下勾选的值以 IN 组合, 不同根节点之间为 AND
            foreach (Node RootNode in AnalySisTree.Nodes)
            {
                // Checked values are collected per root. A root with nothing checked adds no
                // condition at all, so it does not filter anything.
                List<string> Values = new List<string>();
                foreach (Node ChildNode in RootNode.Nodes)
                {
                    if (ChildNode.Checked)
                    {
                        Values.Add(GetConditionValue(RootNode.Name, ChildNode.Name));
                    }
                }
                if (Values.Count > 0)
                {
                    _baseSqlCase.Append(string.Format(" AND {0} IN({1})", RootNode.Name, string.Join(",", Values)));
                }
            }

            // 每个统计结果 (时间, 数量) 为图上的一组数据
            TransAnalysisChart.SeriesCollection.Clear();
            TransAnalysisChart.Title = string.Format("发运分析({0}表)", _tabletext);
            TransAnalysisChart.XAxis.Label.Text = "发运时间";
            TransAnalysisChart.YAxis.Label.Text = "发运车次";
            string DisplayType = DisplayTypeComboBoxItem.SelectedItem.ToString();
            // The chart turns horizontal only for the 横向柱状 choice. Every other choice uses the
            // vertical combo chart.
            TransAnalysisChart.Type = DisplayType == "横向柱状" ? dotnetCHARTING.WinForms.ChartType.ComboHorizontal : dotnetCHARTING.WinForms.ChartType.Combo;
            bool HasCompare = false;
            // Each checked compare node adds its own equality condition to a copy of the base
            // condition and becomes its own series. For example, checking two networks draws two
            // series.
            foreach (Node RootNode in CompareTree.Nodes)
            {
                foreach (Node ChildNode in RootNode.Nodes)
                {
                    if (ChildNode.Checked)
                    {
                        HasCompare = true;
                        string _seekStr = string.Format(" AND {0}={1}", RootNode.Name, GetConditionValue(RootNode.Name, ChildNode.Name));
                        AddChartSeries(ChildNode.Text, DisplayType, MyClinetDBOperation.GetTransInfoForChartBySeek(_baseSqlCase.ToString(), _baseSqlAliasColumn.ToString(), _seekStr));
                    }
                }
            }
            // If no compare node is checked, one series is drawn over the base condition alone. It
            // is named after all networks or after the operator's network, matching the network
            // filter above.
            if (!HasCompare)
            {
                AddChartSeries(NetWorkCheckBoxItem.Checked ? "所有网点" : OperationFrame.NetWorkName, DisplayType,
                    MyClinetDBOperation.GetTransInfoForChartBySeek(_baseSqlCase.ToString(), _baseSqlAliasColumn.ToString(), ""));
            }
            TransAnalysisChart.Refresh();
        }

        /// <summary>
        /// 统计结果的一行 (时间, 数量) 为一个数据点
        /// </summary>
        private void AddChartSeries(string SeriesName, string DisplayType, DataTable vTable)
        {
            dotnetCHARTING.WinForms.Series vSeries = new dotnetCHARTING.WinForms.Series();
            vSeries.Name = SeriesName;
            // The curve choice changes only the series type. Bar choices keep the default series
            // type for the chart type.
            if (DisplayType == "曲线图")
            {
                vSeries.Type = dotnetCHARTING.WinForms.SeriesType.Line;
            }
            // Rows are sorted by the first column, the period label. The year, month and day parts
            // have fixed widths (CHAR(4), CHAR(2), CHAR(2)), so sorting the text puts the periods
            // in time order.
            foreach (DataRow vRow in vTable.Select("", vTable.Columns[0].ColumnName))
            {
                dotnetCHARTING.WinForms.Element vElement = new dotnetCHARTING.WinForms.Element();
                vElement.Name = vRow[0].ToString();
                // A null count is drawn as 0 rather than failing the conversion.
                vElement.YValue = vRow[1] == DBNull.Value ? 0 : Convert.ToDouble(vRow[1]);
                vSeries.Elements.Add(vElement);
            }
            TransAnalysisChart.SeriesCollection.Add(vSeries);
        }

        /// <summary>
        /// This handler is shared by both date inputs and the display-type combo box, so any of
        /// them redraws the chart.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            ChartingAnalysisData();
        }

        /// <summary>
        /// This handler is shared by the year, month, day and all-networks checkboxes.
        /// </summary>
        private void YearCheckBoxItem_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            ChartingAnalysisData();
        }

        /// <summary>
        /// This handler is shared by the filter tree and the compare tree.
        /// </summary>
        private void AnalySisTree_AfterCheck(object sender, AdvTreeCellEventArgs e)
        {
            ChartingAnalysisData();
        }

        private void CompareComboBoxEx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tree is rebuilt before the redraw. Its new nodes start unchecked, so the redraw
            // shows the single uncompared series.
            InitializeCompareTreeByCompareComBoboxText();
            ChartingAnalysisData();
        }
    }
}
