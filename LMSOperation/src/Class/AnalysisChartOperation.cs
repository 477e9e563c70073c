/*
 * Loads chart settings and a DataTable into a vChartOperation helper, sized to match a given Chart
 * control. The constructor stores the target Chart. Each of the three Set methods first clears
 * that chart's series and then fills the helper with the same settings: the title, empty axis and
 * series names, the file name vChartPic under vSystemFrame.TmpPath, the chart's current height and
 * width, the requested ChartType, 3D turned on, and the table as data source. The three methods
 * leave the helper in the same state, so the ChartType argument is what sets one call apart from
 * another.
 */
using System.Data;
using dotnetCHARTING.WinForms;
using LorvaBex.vControl.Operation;
using LMS.Frame;
using System.Windows.Forms;
namespace LMS.Operation.Class
{
    /// <summary>
    /// 图形分析操作类
    /// </summary>
    class AnalysisChartOperation
    {
        /// <summary>
        /// 图形分析对象
        /// </summary>
        Chart AnalysisChart;
        /// <summary>
        /// 有控件的图片操作类
        /// </summary>
        LorvaBex.vControl.Operation.vChartOperation MyChartOperation = new vChartOperation();
        /// <summary>
        /// The Chart passed here is the one whose series every Set method clears and whose size
        /// every Set method copies; it is kept for the life of the object.
        /// </summary>
        public AnalysisChartOperation(Chart _AnalysisChar)
        {
            AnalysisChart = _AnalysisChar;
        }
        /// <summary>
        /// 图表操作委托
        /// </summary>
        /// <param name="vChart"></param>
        public delegate void vOperationChart(Chart vChart);
        /// <summary>
        /// 设置图表分析Combo类型
        /// </summary>
        /// <param name="vTable">数据</param>
        /// <param name="ViewColumn">合计列</param>
        /// <param name="ChartType">图表类型</param>
        public void SetChartComboView(string Title,DataTable vTable, string ViewColumn, ChartType ChartType)
        {
            // Series are cleared before the helper is configured, so series from an earlier call
            // do not stay on the chart.
            AnalysisChart.SeriesCollection.Clear();
            MyChartOperation.Title = Title;
            MyChartOperation.FileName = string.Empty;
            MyChartOperation.XName = string.Empty;
            MyChartOperation.YName = string.Empty;
            MyChartOperation.FileName = "vChartPic";
            MyChartOperation.PhaysicalImagePath = vSystemFrame.TmpPath;
            // Height and width are read at call time, so a chart resized later keeps the older
            // picture size until a Set method runs again.
            MyChartOperation.PicHight = AnalysisChart.Height;
            MyChartOperation.PicWidth = AnalysisChart.Width;
            MyChartOperation.type = ChartType;
            MyChartOperation.SeriseName = string.Empty;
            MyChartOperation.IsUse3D = true;
            MyChartOperation.DataSoure = vTable;
        }
        /// <summary>
        ///  设置图表分析折线类型
        /// </summary>
        /// <param name="vTable">数据</param>
        /// <param name="ViewColumn">合计列</param>
        /// <param name="ChartType">图表类型</param>
        public void SetChartLineView(string Title, DataTable vTable, string ViewColumn,ChartType ChartType)
        {
            // Same steps as SetChartComboView; only the ChartType passed in changes what the
            // helper is given.
            AnalysisChart.SeriesCollection.Clear();
            MyChartOperation.Title = Title;
            MyChartOperation.XName = string.Empty;
            MyChartOperation.YName = string.Empty;
            MyChartOperation.FileName = "vChartPic";
            MyChartOperation.PhaysicalImagePath = vSystemFrame.TmpPath;
            MyChartOperation.PicHight = AnalysisChart.Height;
            MyChartOperation.PicWidth = AnalysisChart.Width;
            MyChartOperation.type = ChartType;
            MyChartOperation.SeriseName = string.Empty;
            MyChartOperation.IsUse3D = true;
            MyChartOperation.DataSoure = vTable;
        }
        /// <summary>
        /// 设置图表分析饼图的类型
        /// </summary>
        /// <param name="Title">标题</param>
        /// <param name="vTable">数据</param>
        /// <param name="ViewColumn">视图列：</param>
        /// <param name="ChartType">图表类型</param>
        public void SetChartPieView(string Title, DataTable vTable, string ViewColumn,ChartType ChartType)
        {
            // Same steps again; a pie view differs from the others only through the ChartType
            // argument.
            AnalysisChart.SeriesCollection.Clear();
            MyChartOperation.Title = Title;
            MyChartOperation.XName = string.Empty;
            MyChartOperation.YName = string.Empty;
            MyChartOperation.FileName = "vChartPic";
            MyChartOperation.PhaysicalImagePath = vSystemFrame.TmpPath;
            MyChartOperation.PicHight = AnalysisChart.Height;
            MyChartOperation.PicWidth = AnalysisChart.Width;
            MyChartOperation.type = ChartType;
            MyChartOperation.SeriseName = string.Empty;
            MyChartOperation.IsUse3D = true;
            MyChartOperation.DataSoure = vTable;
        }
    }
}
