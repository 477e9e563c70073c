/*
 * Holds chart settings in plain properties, and Export copies them onto a dotnetCHARTING WinForms
 * Chart passed in by the caller. Export sets title styling, a four-colour palette, the title, the
 * output file name, axis labels, the temp directory, the size and the DataTable-backed series. It
 * then picks the chart and series types from ChartType. Set the properties before calling Export,
 * because it reads them only once, at the time of the call.
 */
using System;
using System.Data;
using System.Drawing;
using dotnetCHARTING.WinForms;

namespace LorvaBex.vControl
{
    internal class ChartBuilder
    {
        /// <summary>
        /// These cast chart types are compared with ChartType in Export. The first one sends the
        /// chart down its own branch, and the second shares the Combo branch.
        /// </summary>
        private const dotnetCHARTING.WinForms.ChartType FixedSeriesChartType = (dotnetCHARTING.WinForms.ChartType)10;
        private const dotnetCHARTING.WinForms.ChartType SideBySideChartType = (dotnetCHARTING.WinForms.ChartType)2;
        /// <summary>
        /// Each of these series types is given to DefaultSeries in exactly one branch of Export's
        /// type selection.
        /// </summary>
        private const SeriesType FixedSeriesType = (SeriesType)3;
        private const SeriesType ComboSeriesType = (SeriesType)5;
        private const SeriesType OtherSeriesType = (SeriesType)6;

        /// <summary>临时文件目录</summary>
        private String ull_DirPath;
        /// <summary>图表标题</summary>
        private String ull_Title;
        /// <summary>X轴名称</summary>
        private String ull_XAxisName;
        /// <summary>Y轴名称</summary>
        private String ull_Y1AxisName;
        /// <summary>数据系列名称</summary>
        private String ull_SeriesName;
        /// <summary>图片宽度</summary>
        private int ull_PWidth;
        /// <summary>图片高度</summary>
        private int ull_PHeight;
        /// <summary>数据源</summary>
        private DataTable ull_DataTable;
        /// <summary>图片名称</summary>
        private String ull_PictureName;
        /// <summary>是否使用3D</summary>
        private Boolean ull_Use3D;
        /// <summary>图表类型</summary>
        private dotnetCHARTING.WinForms.ChartType ull_ChartType;

        public string DirPath { get { return ull_DirPath; } set { ull_DirPath = value; } }

        public string Title { get { return ull_Title; } set { ull_Title = value; } }

        public string XAxisName { get { return ull_XAxisName; } set { ull_XAxisName = value; } }

        public string Y1AxisName { get { return ull_Y1AxisName; } set { ull_Y1AxisName = value; } }

        public string SeriesName { get { return ull_SeriesName; } set { ull_SeriesName = value; } }

        public int PWidth { get { return ull_PWidth; } set { ull_PWidth = value; } }

        public int PHeight { get { return ull_PHeight; } set { ull_PHeight = value; } }

        public DataTable DataTable { get { return ull_DataTable; } set { ull_DataTable = value; } }

        public string PictureName { get { return ull_PictureName; } set { ull_PictureName = value; } }

        public bool Use3D { get { return ull_Use3D; } set { ull_Use3D = value; } }

        public dotnetCHARTING.WinForms.ChartType ChartType { get { return ull_ChartType; } set { ull_ChartType = value; } }

        /// <summary>
        /// 设置图表的标题、坐标轴、数据与导出文件
        /// </summary>
        public void Export(Chart chart)
        {
            //主标题
            chart.TitleBox.Label.Color = Color.Red;
            chart.TitleBox.Label.Font = new System.Drawing.Font("宋体", 12f);

            // Replaces the chart's palette with these four fixed RGB colours, whatever palette the
            // chart had before.
            System.Drawing.Color[] palette = new System.Drawing.Color[4];
            palette[0] = Color.FromArgb(0, 156, 255);
            palette[1] = Color.FromArgb(255, 99, 49);
            palette[2] = Color.FromArgb(49, 255, 49);
            palette[3] = Color.FromArgb(255, 255, 0);
            chart.Palette = palette;

            chart.Title = Title;
            // Only the file name is set here. DirPath goes to TempDirectory a few steps later.
            chart.FileManager.FileName = PictureName;
            //横坐标
            chart.XAxis.Label.Text = XAxisName;
            //纵坐标
            chart.YAxis.Label.Text = Y1AxisName;

            chart.TempDirectory = DirPath;
            chart.Width = PWidth;
            chart.Height = PHeight;

            // Name and Data are put on chart.Series before SeriesCollection.Add() is called, so
            // the series being added already has the title and the rows of DataTable.
            chart.Series.Name = SeriesName;
            chart.Series.Data = DataTable;
            chart.SeriesCollection.Add();
            chart.DefaultSeries.DefaultElement.ShowValue = true;

            chart.ShadingEffect = true;
            chart.Use3D = false;
            chart.Series.DefaultElement.ShowValue = true;

            // The checks are tried in order. If ChartType equals FixedSeriesChartType, the chart
            // becomes Combo with FixedSeriesType. If it is Combo or SideBySideChartType, it is
            // kept and gets ComboSeriesType. Any other value is kept and gets OtherSeriesType.
            if (ChartType == FixedSeriesChartType)
            {
                chart.DefaultSeries.Type = FixedSeriesType;
                // In this branch the requested type is not passed through. chart.Type is
                // overwritten with Combo, and the series type alone tells this case apart.
                chart.Type = dotnetCHARTING.WinForms.ChartType.Combo;
            }
            else if (ChartType == dotnetCHARTING.WinForms.ChartType.Combo || ChartType == SideBySideChartType)
            {
                chart.DefaultSeries.Type = ComboSeriesType;
                chart.Type = ChartType;
            }
            else
            {
                chart.DefaultSeries.Type = OtherSeriesType;
                chart.Type = ChartType;
            }
        }
    }
}
