/*
 * Contract for building dotnetCHARTING WinForms charts. It holds titles, image size and file name,
 * series type and 3D flag, and data given either as a SeriesCollection or as a DataTable. Its
 * methods set up a pie chart or a combined chart, or load a series collection into a given chart.
 */
using System;
using dotnetCHARTING.WinForms;
using System.Data;

namespace LorvaBex.vControl.Operation
{
    public interface IChartOperation
    {
        /// <summary>
        /// 只能用绝对地址
        /// </summary>
        string PhaysicalImagePath { get; set; }
        //标题
        string Title { get; set; }

        //坐标X标题
        string XTitle { get; set; }

        //坐标Y标题
        string YTitle { get; set; }

        //数据系列标题
        string SeriesName { get; set; }
        /// <summary>
        /// Width and height of the chart image, as whole numbers.
        /// </summary>
        int PicWidth { get; set; }
        int PicHight { get; set; }

        //图表类型
        SeriesType Type { get; set; }
        bool Use3D { get; set; }

        //数据源
        SeriesCollection DataSource { get; set; }

        /// <summary>
        /// Dataset数据源
        /// </summary>
        DataTable ChartDataSource { get; set; }
        string FileName { get; set; }

        /// <summary>
        /// 设置饼图统计显示
        /// </summary>
        void CreateStatisticPie(Chart vChart);

        /// <summary>
        /// 设置综合统计图
        /// </summary>
        void CreateStatisticCombo(Chart chart);

        /// <summary>
        /// 调入统计数据
        /// </summary>
        void InsertStatisticCombo(Chart vChart, SeriesCollection vSeties);
    }
}
