/*
 * Builds charts with the dotnetCHARTING WinForms library from settings stored in this object. The
 * explicitly implemented IChartOperation properties hold the title, axis labels, image size,
 * series type, 3D flag and a SeriesCollection. CreateStatisticPie and CreateStatisticCombo copy
 * those fields onto a Chart the caller passes in, so every property must be set before either is
 * called. Data arrives by setting DataSource directly, or by assigning a DataTable to
 * ChartDataSource, which converts it through the one-argument ConvertToSeries. Apart from the two
 * static converters, the members can be reached only through an IChartOperation reference.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LorvaBex.vAssembly;
using dotnetCHARTING.WinForms;

namespace LorvaBex.vControl.Operation
{
    public class ChartOperation : IChartOperation
    {
        #region IChartOperation 成员

        /// <summary>
        /// Backs PhaysicalImagePath. Both Create methods write it to Chart.TempDirectory, so it
        /// holds the directory where the chart image is stored.
        /// </summary>
        private string myImageFileName;
        /// <summary>
        /// 真实图片路径
        /// </summary>
        string LorvaBex.vControl.Operation.IChartOperation.PhaysicalImagePath
        {
            get
            {
                return myImageFileName;
            }
            set
            {
                myImageFileName = value;
            }
        }

        private string myTitle;
        /// <summary>
        /// 标题
        /// </summary>
        string LorvaBex.vControl.Operation.IChartOperation.Title
        {
            get
            {
                return myTitle;
            }
            set
            {
                myTitle = value;
            }
        }

        private string myXTitle;
        /// <summary>
        /// X 轴
        /// </summary>
        string LorvaBex.vControl.Operation.IChartOperation.XTitle
        {
            get
            {
                return myXTitle;
            }
            set
            {
                myXTitle = value;
            }
        }

        private string myYTitle;
        /// <summary>
        /// Y轴
        /// </summary>
        string LorvaBex.vControl.Operation.IChartOperation.YTitle
        {
            get
            {
                return myYTitle;
            }
            set
            {
                myYTitle = value;
            }
        }

        private string seriesName;
        /// <summary>
        /// 曲线名称
        /// </summary>
        string LorvaBex.vControl.Operation.IChartOperation.SeriesName
        {
            get
            {
                return seriesName;
            }
            set
            {
                seriesName = value;
            }
        }

        private int myPicWidth;
        /// <summary>
        /// 图片宽度
        /// </summary>
        int LorvaBex.vControl.Operation.IChartOperation.PicWidth
        {
            get
            {
                return myPicWidth;
            }
            set
            {
                myPicWidth = value;
            }
        }

        private int myPicHight;
        /// <summary>
        /// 图片高度
        /// </summary>
        int LorvaBex.vControl.Operation.IChartOperation.PicHight
        {
            get
            {
                return myPicHight;
            }
            set
            {
                myPicHight = value;
            }
        }

        private SeriesType mySeriesType;
        /// <summary>
        /// 图表样式
        /// </summary>
        SeriesType LorvaBex.vControl.Operation.IChartOperation.Type
        {
            get
            {
                return mySeriesType;
            }
            set
            {
                mySeriesType = value;
            }
        }

        private bool myUse3d;
        /// <summary>
        /// 3D显示
        /// </summary>
        bool LorvaBex.vControl.Operation.IChartOperation.Use3D
        {
            get
            {
                return myUse3d;
            }
            set
            {
                myUse3d = value;
            }
        }

        /// <summary>
        /// Two setters write this field: DataSource and ChartDataSource. Whichever ran last decides
        /// which series the Create methods add.
        /// </summary>
        private SeriesCollection mySeriesCollection;
        /// <summary>
        /// 曲线集合
        /// </summary>
        SeriesCollection LorvaBex.vControl.Operation.IChartOperation.DataSource
        {
            get
            {
                return mySeriesCollection;
            }
            set
            {
                mySeriesCollection = value;
            }
        }

        /// <summary>
        /// Only CreateStatisticPie uses this value, through FileManager.FileName. The combo path
        /// ignores it.
        /// </summary>
        private string myFileName;
        /// <summary>
        /// 服务器上文件名
        /// </summary>
        string LorvaBex.vControl.Operation.IChartOperation.FileName
        {
            get
            {
                return myFileName;
            }
            set
            {
                myFileName = value;
            }
        }

        /// <summary>
        /// 饼图
        /// </summary>
        /// <param name="vChart">图像</param>
        void LorvaBex.vControl.Operation.IChartOperation.CreateStatisticPie(Chart vChart)
        {
            // The passed chart is changed in place and nothing is returned, so the caller keeps
            // ownership of the control.
            Chart ct = vChart;
            ct.Title = myTitle;
            ct.XAxis.Label.Text = myXTitle;
            ct.YAxis.Label.Text = myYTitle;
            ct.TempDirectory = myImageFileName; //存放地址
            ct.FileManager.FileName = myFileName;
            ct.Width = myPicWidth;
            ct.Height = myPicHight;
            ct.Type = ChartType.Pie;
            // Series.Type is fixed to Spline here. The configured mySeriesType goes only to
            // DefaultSeries.Type on the next line.
            ct.Series.Type = SeriesType.Spline;
            ct.DefaultSeries.Type = mySeriesType;
            ct.Series.Name = seriesName;

            //添加系列
            ct.SeriesCollection.Clear();
            // Because the collection is cleared just before, calling this method again replaces
            // the series instead of adding to them.
            ct.SeriesCollection.Add(mySeriesCollection);

            ct.DefaultSeries.DefaultElement.ShowValue = true;
            // Every element without its own setting is drawn 20 units transparent. Values are
            // shown on the chart.
            ct.DefaultSeries.DefaultElement.Transparency = 20;
            ct.ShadingEffect = true;
            ct.Use3D = myUse3d;
            ct.Series.DefaultElement.ShowValue = true;
        }

        /// <summary>
        /// 把一个DataTable转换成饼图，柱形图的SeriesCollection
        /// </summary>
        /// <param name="vTable"></param>
        /// <param name="ShowColumn">中文栏位</param>
        /// <param name="NumberColumn">数值栏位</param>
        /// <returns></returns>
        public static SeriesCollection ConvertToSeries(System.Data.DataTable vTable, string ShowColumn, string NumberColumn, Color vColor)
        {
            // Each table row becomes its own Series with a single Element. For example, a
            // three-row table gives three one-element series, each named from ShowColumn.
            SeriesCollection sc = new SeriesCollection();

            System.Data.DataTable dt = vTable;

            for (int i = 0; i < vTable.Rows.Count; i++)
            {
                Series s = new Series();
                s.Name = dt.Rows[i][ShowColumn].ToString();

                Element e = new Element();
                e.Name = dt.Rows[i][ShowColumn].ToString();
                e.YValue = Convert.ToDouble(dt.Rows[i][NumberColumn].ToString());
                // The same colour is used for every element, so rows are not told apart by hatch
                // colour.
                e.HatchColor = vColor;
                s.Elements.Add(e);

                sc.Add(s);
            }
            return sc;
        }

        /// <summary>
        /// 把一个DataTable转换成饼图的SeriesCollection
        /// </summary>
        /// <param name="vTable"></param>
        /// <returns></returns>
        public static SeriesCollection ConvertToSeries(System.Data.DataTable vTable)
        {
            // Unlike the overload above, this one reads columns by position. Column 0 gives the
            // name and column 1 gives the value, so the table needs at least two columns or the
            // row indexer throws.
            SeriesCollection sc = new SeriesCollection();

            System.Data.DataTable dt = vTable;

            for (int i = 0; i < vTable.Rows.Count; i++)
            {
                Series s = new Series();
                s.Name = dt.Rows[i][0].ToString();

                Element e = new Element();
                e.Name = dt.Rows[i][0].ToString();
                e.YValue = Convert.ToDouble(dt.Rows[i][1].ToString());

                s.Elements.Add(e);

                sc.Add(s);
            }
            return sc;
        }

        void LorvaBex.vControl.Operation.IChartOperation.CreateStatisticCombo(Chart vChart)
        {
            Chart ct = vChart;
            ct.Title = myTitle;
            ct.XAxis.Label.Text = myXTitle;
            ct.YAxis.Label.Text = myYTitle;
            ct.TempDirectory = myImageFileName;
            ct.Width = myPicWidth;
            ct.Height = myPicHight;
            // Default series are drawn as lines whatever Type holds. The FileName setting is not
            // applied here.
            ct.Type = ChartType.Combo;

            ct.DefaultSeries.Type = SeriesType.Line;

            ct.Series.Name = seriesName;

            // There is no Clear before this Add, so each call appends mySeriesCollection again to
            // whatever the chart already holds.
            ct.SeriesCollection.Add(mySeriesCollection);

            ct.DefaultSeries.DefaultElement.ShowValue = true;
            ct.ShadingEffect = true;
            ct.Use3D = myUse3d;
            ct.Series.DefaultElement.ShowValue = true;
            // This path calls Refresh to redraw at once. CreateStatisticPie does not.
            ct.Refresh();

        }

        #endregion

        #region IChartOperation 成员


        /// <summary>
        /// Keeps the last non-null table given to ChartDataSource.
        /// </summary>
        System.Data.DataTable _dtMySource;
        

        System.Data.DataTable LorvaBex.vControl.Operation.IChartOperation.ChartDataSource
        {
            get
            {
                return _dtMySource;
            }
            set
            {
                // A null assignment is ignored, so the previous table and its converted series
                // stay in place.
                if (value != null)
                {
                    _dtMySource = value;

                    // Conversion happens at assignment, so later edits to the table do not reach
                    // the chart until it is assigned again.
                    mySeriesCollection = (SeriesCollection)ConvertToSeries(_dtMySource);
                }
            }
        }

        void LorvaBex.vControl.Operation.IChartOperation.InsertStatisticCombo(Chart vChart, SeriesCollection vSeries)
        {
            // Appends one more series to a chart that is already configured and redraws it,
            // without touching the stored settings.
            vChart.SeriesCollection.Add(vSeries);
            vChart.Refresh();
        }

        #endregion
    }
}
