/*
 * Draws a chart of transport counts per year, month or day for the current network or for all
 * networks, optionally split into one series per compared transport type or carrier. Loading runs
 * in LoadDoWork, which fills Formset with the carrier table; LoadWorkerCompleted then sets default
 * filter values, builds both trees, attaches the event handlers and draws once. Every filter
 * control ends in ChartingAnalysisData. That method turns the controls' state into a SQL condition
 * fragment and a period-label column, passes them to MyClinetDBOperation, and hands each result
 * table to vChartOperation. Formset and MyClinetDBOperation must exist before any handler runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LMS.Frame.SystemFrame;
using LorvaBex.vControl;
using LMS.Data.Operation;
using LorvaBex.vNet;




namespace LMS.Operation.ChildAnalysis
{
    public partial class ManageAnalysisForm : LorvaBex.vControl.Forms.LorvaBexSoftForm
    {
        #region **********字段**********
        /// <summary>
        /// Holds a single table named CARRIER_INFO, which the carrier branch of the compare tree
        /// reads by that name.
        /// </summary>
        private DataSet Formset = null;
        /// <summary>
        /// Created in LoadDoWork and used by every query in this form, so no method here may run
        /// before loading.
        /// </summary>
        private LMS.Data.Operation.ClinetDBOperation MyClinetDBOperation = null;
        /// <summary>
        /// Root labels of the analysis tree; only the label handled in InitializeAnalySisTree's
        /// switch gets child nodes and a column name.
        /// </summary>
        private List<string> _filterCheckStr = new List<string>() { "运输类型"};
        /// <summary>
        /// Each value serves as both a node Name and a quoted SQL literal compared against the
        /// TRANSTYPE column.
        /// </summary>
        private List<string> _transTypeCheckStr = new List<string>() {"专线","中转","直送","派送","接货" };
        /// <summary>
        /// Items of CompareComboBoxEx. The texts must match the strings compared in
        /// InitializeCompareTreeByCompareComBoboxText and ChartingAnalysisData, or the tree stays
        /// empty and no series condition is built.
        /// </summary>
        private List<string> _compareCheckStr = new List<string>() { "运输类型", "分供方" };

        #endregion

        #region **********窗体**********
        public ManageAnalysisForm()
        {
            InitializeComponent();
        }


        #endregion
        #region ******************工作执行窗体**********************

        /// <summary>
        /// 重载: 加载窗体数据源
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            //初始化窗体数据集
            Formset = new DataSet();
            // BingdingDataSet uses both Formset and this object, so both are created before it is
            // called.
            MyClinetDBOperation = new LMS.Data.Operation.ClinetDBOperation();
            //绑定数据源
            this.BingdingDataSet();
        }


        /// <summary>
        /// 重载: 窗体工作单元执行完毕
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a load error, no defaults are set and no handlers are attached, so the form's
            // controls stay inert.
            if (e.Error == null)
            {
                // The default range starts 1000 days back and keeps the current time of day,
                // because the lower bound is not cut to a date.
                this.STimeInput.Value = DateTime.Now.AddDays(-1000);
                this.ETimeInput.Value = DateTime.Now;
                // ChartingAnalysisData calls SelectedItem.ToString(), so an item must be selected
                // before the first draw.
                this.DisplayTypeComboBoxItem.SelectedIndex = 0;
                this.YearCheckBoxItem.Checked = true;
                InitializeAnalySisTree();
                // The defaults and items here are set before any handler is attached, so none of
                // these assignments triggers a redraw or a tree rebuild.
                this.CompareComboBoxEx.Items.Clear();
                this.CompareComboBoxEx.Items.AddRange(_compareCheckStr.ToArray());
                this.CompareComboBoxEx.SelectedIndex = 0;
                // Builds the tree for the first compare item, the transport-type list, because the
                // SelectedIndex change above fired no handler.
                this.InitializeCompareTreeByCompareComBoboxText();


                // Both date pickers share one handler, and a change to either end of the range
                // redraws the chart.
                STimeInput.ValueChanged += new EventHandler(STimeInput_ValueChanged);
                ETimeInput.ValueChanged += new EventHandler(STimeInput_ValueChanged);
                DisplayTypeComboBoxItem.SelectedIndexChanged += new EventHandler(DisplayTypeComboBoxItem_SelectedIndexChanged);
                // Year, month and day share one handler because ChartingAnalysisData reads
                // whichever of the three is checked.
                YearCheckBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
                MonthCheckBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
                DayCheckBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(YearCheckBoxItem_CheckedChanged);
                NetWorkCheckBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(NetWorkCheckBoxItem_CheckedChanged);
                AnalySisTree.AfterCheck += new DevComponents.AdvTree.AdvTreeCellEventHandler(AnalySisTree_AfterCheck);
                CompareComboBoxEx.SelectedIndexChanged += new EventHandler(CompareComboBoxEx_SelectedIndexChanged);
                CompareTree.AfterCheck += new DevComponents.AdvTree.AdvTreeCellEventHandler(CompareTree_AfterCheck);


                // The single initial draw, with no tree node checked, yields one series for the
                // current network.
                this.ChartingAnalysisData();
              
               
            }
        }

       
        #endregion

        #region **********自定义函数**********


        /// <summary>
        /// Replaces the CARRIER_INFO table in Formset with the carriers for the current network
        /// scope. It must run before the compare tree is rebuilt for carriers.
        /// </summary>
        public void BingdingDataSet()
        {
            //清除集合原有数据
            this.Formset.Tables.Clear();

            DataTable _temp = new DataTable();
            // When all networks are selected, this passes 0 instead of OperationFrame.NetWorkID.
            if (this.NetWorkCheckBoxItem.Checked)
            {
                _temp = MyClinetDBOperation.GetCarrier_InfoByNetWorkID(0);
                _temp.TableName = "CARRIER_INFO";
                this.Formset.Tables.Add(_temp);

            }
            else
            {
                _temp = MyClinetDBOperation.GetCarrier_InfoByNetWorkID(OperationFrame.NetWorkID);
                _temp.TableName = "CARRIER_INFO";
                this.Formset.Tables.Add(_temp);
            }
          
            
        }


        /// <summary>
        /// 初始化分析树
        /// </summary>
       public void InitializeAnalySisTree()
        {
           
            // Rebuilding drops every check mark, so a rebuild resets the transport-type filter.
            this.AnalySisTree.Nodes.Clear();
            foreach (string _text in _filterCheckStr)
            {
                DevComponents.AdvTree.Node _rootNode = new DevComponents.AdvTree.Node();
                _rootNode.Text = _text;

          
                // The root's Name is later used as the SQL column name in the IN condition, so it
                // must match a column.
                switch (_text)
                {

                    case "运输类型":
                        _rootNode.Name = "TRANSTYPE";
                        foreach (string __transtype in this._transTypeCheckStr)
                        {
                            DevComponents.AdvTree.Node _childNode = new DevComponents.AdvTree.Node();
                            _childNode.Name = __transtype;
                            _childNode.Text = __transtype;
                            _childNode.CheckBoxVisible = true;
                            _childNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                            _rootNode.Nodes.Add(_childNode);
                        }
                        break;
                }

                this.AnalySisTree.Nodes.Add(_rootNode);
            }
           
            

        }

        /// <summary>
        /// 初始化对比树节点
        /// </summary>
        public void InitializeCompareTreeByCompareComBoboxText()
        {
            // As with the analysis tree, a rebuild clears all check marks, so the chart falls back
            // to a single series until nodes are checked again.
            this.CompareTree.Nodes.Clear();

            DevComponents.AdvTree.Node _rootNode = new DevComponents.AdvTree.Node();
            _rootNode.Text = this.CompareComboBoxEx.Text;


            // The combo text selects the child set. Any other text leaves a root with no Name and
            // no children.
            if (this.CompareComboBoxEx.Text.Equals("运输类型"))
            {
                _rootNode.Name = "TRANSTYPE"; 
                foreach (string _text in this._transTypeCheckStr)
                {
                    DevComponents.AdvTree.Node _childNode = new DevComponents.AdvTree.Node();
                    _childNode.Name = _text;
                    _childNode.Text = _text;
                    _childNode.CheckBoxVisible = true;
                    _childNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    _rootNode.Nodes.Add(_childNode);
                }
            }
            else if (this.CompareComboBoxEx.Text.Equals("分供方"))
            {
                // CARRIERID becomes the column in the per-series condition, and each child's Name
                // holds the carrier's ID value.
                _rootNode.Name = "CARRIERID"; 
                DataTable _temp = this.Formset.Tables["CARRIER_INFO"];
                for (int i = 0; i < _temp.Rows.Count; i++)
                {
                   
                    DevComponents.AdvTree.Node _childNode = new DevComponents.AdvTree.Node();
                    // The table must have ID and CARRIERNAME columns; ID is later written into SQL
                    // without quotes.
                    _childNode.Name = _temp.Rows[i]["ID"].ToString();
                    _childNode.Text = _temp.Rows[i]["CARRIERNAME"].ToString();
                    _childNode.CheckBoxVisible = true;
                    _childNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    _rootNode.Nodes.Add(_childNode);
                }
            }
            this.CompareTree.Nodes.Add(_rootNode);

        }

       /// <summary>
       /// Builds two SQL fragments: a WHERE condition from the dates, period, network and
       /// transport-type filter, and a subquery column that labels each period. Either runs one
       /// query per checked compare leaf, each drawn as its own series, or one query for a single
       /// series. The period conditions compare TRANSTIME with A.TRANSTIME, so they only make sense
       /// inside a query that defines the alias A.
       /// </summary>
       private void ChartingAnalysisData()
       {
           //生成查询主语句
           StringBuilder _baseSqlCase = new StringBuilder();
           StringBuilder _baseSqlAliasColumn = new StringBuilder();
           string  _tabletext = string.Empty;

           // A constant true start lets every following condition begin with AND, whichever of
           // them are added.
           _baseSqlCase.Append(" WHERE 1=1");

           //生成日期条件
           _baseSqlCase.Append(string.Format(" AND TRANSTIME>='{0}'", this.STimeInput.Value));
           // The upper bound is the start of the day after the end day, so shipments later on the
           // end day still fall inside the range, and none of the next day.
           _baseSqlCase.Append(string.Format(" AND TRANSTIME<'{0}'", this.ETimeInput.Value.Date.AddDays(1)));
            //如果选择按年统计
            if (this.YearCheckBoxItem.Checked)
            {
                // SQL Server style 112 renders yyyymmdd, so CHAR(4) keeps only the year and
                // matches rows of the same year as the row aliased A.
                _baseSqlAliasColumn.Append(string.Format(" (SELECT +CONVERT(CHAR({0}), A.TRANSTIME, 112)+'年')", 4));
                _baseSqlCase.Append(string.Format(" AND CONVERT(CHAR({0}),TRANSTIME,112)=CONVERT(CHAR({0}),A.TRANSTIME,112)", 4));
                _tabletext = this.YearCheckBoxItem.Text;
            }
            else if (this.MonthCheckBoxItem.Checked)
            {
                _baseSqlAliasColumn.Append(string.Format(" (SELECT CONVERT(CHAR({0}), A.TRANSTIME, 112)+'年' + CONVERT(CHAR({1}), A.TRANSTIME, 100)+'月')", 4, 2));
                // 4 + 2 = 6 characters of yyyymmdd keep year and month, so rows group by calendar
                // month.
                _baseSqlCase.Append(string.Format(" AND CONVERT(CHAR({0}),TRANSTIME,112)=CONVERT(CHAR({0}),A.TRANSTIME,112)", 4 + 2));
                _tabletext = this.MonthCheckBoxItem.Text;
            }else
            {
                _baseSqlAliasColumn.Append(string.Format("(SELECT CONVERT(CHAR({0}), A.TRANSTIME, 112)+'年' + CONVERT(CHAR({1}), A.TRANSTIME, 100)+'月' + CONVERT(CHAR({1}), A.TRANSTIME, 105)+'日')", 4, 2));
                // 4 + 2 + 2 = 8 characters keep the full yyyymmdd, so rows group by day.
                _baseSqlCase.Append(string.Format(" AND CONVERT(CHAR({0}),TRANSTIME,112)=CONVERT(CHAR({0}),A.TRANSTIME,112)", 4 + 2 +2));
                _tabletext = this.DayCheckBoxItem.Text ;
            }

            //判断是否过虑网点
            if (!this.NetWorkCheckBoxItem.Checked)
            {
                // Without this condition, rows from all networks are counted.
                _baseSqlCase.Append(string.Format(" AND NETWORKID={0}", OperationFrame.NetWorkID));
            }



            // CheckedNodes may include non-leaf nodes, so the loop keeps only leaves under the
            // TRANSTYPE root.
            List<DevComponents.AdvTree.Node> _transTypeNodeList = this.AnalySisTree.CheckedNodes;
            string _filterStr;
            string _conditionColumnName;
   
            if (_transTypeNodeList.Count > 0)
            {
                _filterStr = string.Empty;
                _conditionColumnName = string.Empty;
                foreach (DevComponents.AdvTree.Node _node in _transTypeNodeList)
                {
                    // For example, checking two leaves builds "'A','B'," with a trailing comma,
                    // which the Substring below removes.
                    if (!_node.HasChildNodes && _node.Parent.Name == "TRANSTYPE")
                    {
                        _filterStr += "'" + _node.Name + "',"; ;
                        _conditionColumnName = _node.Parent.Name;
                    }
                }
                // If no leaf matched, _filterStr is empty, and Substring would be given a length
                // of -1. This check skips the IN clause instead.
                if (_conditionColumnName.Length > 0)
                {

                    // With the example above, this appends " AND TRANSTYPE IN('A','B')".
                    _baseSqlCase.Append(string.Format(" AND {0} IN({1})", _conditionColumnName, _filterStr.Substring(0, _filterStr.Length - 1)));

                }
            }
            //实例化统计操作类
            vChartOperation _chartClass = new vChartOperation();
            //存储统计数据
            DataTable _temp = new DataTable();
            //设置统计类型
            _chartClass.Title = string.Format("发运分析({0}表)",_tabletext);
            _chartClass.XName = "发运时间";
            _chartClass.YName = "发运次数";
            _chartClass.FileName = string.Format("发运分析({0}表)", _tabletext);
            //设置统计图像临时存储地址
            _chartClass.PhaysicalImagePath = System.AppDomain.CurrentDomain.BaseDirectory;
            _chartClass.PicWidth = 700;
            _chartClass.PicHight = 500;

            //设置图形样式
            if (this.DisplayTypeComboBoxItem.SelectedItem.ToString()=="竖向柱状")
            {
               _chartClass.type = dotnetCHARTING.WinForms.ChartType.Combo;
            }
            else if (this.DisplayTypeComboBoxItem.SelectedItem.ToString() == "横向柱状")
            {
                _chartClass.type = dotnetCHARTING.WinForms.ChartType.ComboHorizontal;
            }
            else
            {
                // Any selection other than the first two items, including the third, uses chart
                // type value 10 as it stands.
                _chartClass.type = (dotnetCHARTING.WinForms.ChartType)10;
            }
            
            // Each checked leaf here becomes its own series, on top of the shared filters already
            // in _baseSqlCase.
            List<DevComponents.AdvTree.Node> _compareTypeNodeList = this.CompareTree.CheckedNodes;
            string _seekStr = string.Empty;
            // Clearing first stops series from earlier draws from piling up, since CreateChart is
            // called once per series on the same chart.
            this.TransAnalysisChart.SeriesCollection.Clear();
      
            if (_compareTypeNodeList.Count > 0)
            {
                foreach (DevComponents.AdvTree.Node _node in _compareTypeNodeList)
                {
                    if (!_node.HasChildNodes)
                    {
                        if(_node.Parent.Text=="运输类型")
                        {
                           // Transport types are text values, so the value is quoted. The parent's
                           // Name, TRANSTYPE, supplies the column.
                           _seekStr = string.Format(" AND {0}='{1}'", _node.Parent.Name, _node.Name);
                        }
                        else if (_node.Parent.Text == "分供方")
                        {
                            // Carrier IDs come from the ID column and are written unquoted,
                            // compared against CARRIERID.
                            _seekStr = string.Format(" AND {0}={1}", _node.Parent.Name, _node.Name);
                        }

                        // Only the per-series condition differs between calls; the base condition
                        // and label column are the same for every series.
                        _temp = MyClinetDBOperation.GetTransInfoForChartBySeek(_baseSqlCase.ToString(), _baseSqlAliasColumn.ToString(), _seekStr);
                        _chartClass.SeriseName = _node.Text;

                        //绑定数据并创建对比分析图
                        _chartClass.DataSoure = _temp;
                        _chartClass.CreateChart(this.TransAnalysisChart);
                    }
                }

            }
            else
            {
                //获取统计数据
                _temp = MyClinetDBOperation.GetTransInfoForChartBySeek(_baseSqlCase.ToString(), _baseSqlAliasColumn.ToString(), "");

                // With no compare nodes checked, the series is named after the network scope.
                if (this.NetWorkCheckBoxItem.Checked)
                {
                    _chartClass.SeriseName ="所有网点";
                }
                else
                {
                    _chartClass.SeriseName = OperationFrame.NetWorkName;
                }
                
                //绑定数据并创建对比分析图
                _chartClass.DataSoure = _temp;
                _chartClass.CreateChart(this.TransAnalysisChart);
            }
            this.TransAnalysisChart.Refresh();

             

      }

        #endregion


        #region **********事件函数**********

        /// <summary>
        /// 所有网点选择切换
        /// </summary>
        private void NetWorkCheckBoxItem_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {

            // Order matters: the carrier table is reloaded for the new scope first, so the carrier
            // tree built next reads the new rows. Both trees lose their check marks before the
            // redraw.
            this.BingdingDataSet();
            this.InitializeAnalySisTree();
            this.InitializeCompareTreeByCompareComBoboxText();
            this.ChartingAnalysisData();
        }

        /// <summary>
        /// 时间单位切换
        /// </summary>
        private void YearCheckBoxItem_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            // Fires for each of the three radio items; the branch in ChartingAnalysisData picks
            // the first checked of year, month, then day.
            this.ChartingAnalysisData();
        }


        /// <summary>
        /// 左侧树按钮选项切换
        /// </summary>
        private void AnalySisTree_AfterCheck(object sender, DevComponents.AdvTree.AdvTreeCellEventArgs e)
        {
            this.ChartingAnalysisData();
        }

        /// <summary>
        /// 右侧对比树选项切换
        /// </summary>
        private void CompareTree_AfterCheck(object sender, DevComponents.AdvTree.AdvTreeCellEventArgs e)
        {
            this.ChartingAnalysisData();
        }

        /// <summary>
        /// 选择显示样式
        /// </summary>
        private void DisplayTypeComboBoxItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ChartingAnalysisData();
        }


        /// <summary>
        /// 运输开始日期和截止日期变更
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            this.ChartingAnalysisData();

        }

        /// <summary>
        /// 变动分析对象
        /// </summary>
        private void CompareComboBoxEx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the tree is rebuilt here. The new tree starts unchecked, and the chart is
            // redrawn on the next event that calls ChartingAnalysisData.
            this.InitializeCompareTreeByCompareComBoboxText();
        }
        #endregion
    }
}
