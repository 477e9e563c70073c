/*
 * Renders a statistics chart from a DataTable into an image file with the dotnetCHARTING WinForms
 * library. CreateChart is the entry point: it stores the chart it is given, reads the column
 * specification in SeriseName, builds X-axis ticks from the distinct values of the category
 * column, and adds series for each requested statistic through AppendSerise, AppendElement and
 * AppendThreoE, which all append to that stored chart. InitialChartProp then applies fixed styling
 * and writes the image files, so it has to run after every series has been added. The nested
 * BasicStatistics class collects numeric values and derives the mean, unbiased variance, maximum,
 * 5% trimmed mean and half the interquartile spread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;

namespace LorvaBex.vControl.Operation
{
    /// <summary>
    /// 統計圖模式運作
    /// </summary>
    public class vChartOperation
    {
        /// <summary>
        /// 圖片
        /// </summary>
        public String PhaysicalImagePath { get; set; }

        /// <summary>
        /// 標題
        /// </summary>
        public String Title { get; set; }

        /// <summary>
        /// X 軸名稱
        /// </summary>
        public String XName { get; set; }

        /// <summary>
        /// Y 軸名稱
        /// </summary>
        public String YName { get; set; }

        /// <summary>
        /// 數據源名稱
        /// </summary>
        public String SeriseName { get; set; }

        /// <summary>
        /// 圖片寬度
        /// </summary>
        public int PicWidth { get; set; }

        /// <summary>
        /// 圖片高度
        /// </summary>
        public int PicHight { get; set; }

        /// <summary>
        /// 數據來源
        /// </summary>
        public DataTable DataSoure { get; set; }

        /// <summary>
        /// 檔案名稱
        /// </summary>
        public String FileName { get; set; }

        /// <summary>
        /// 3D
        /// </summary>
        public bool IsUse3D { get; set; }

        /// <summary>
        /// 圖片類型
        /// </summary>
        public dotnetCHARTING.WinForms.ChartType type { get; set; }

        /// <summary>
        /// 圖表 (CreateChart 所得, AppendSerise/AppendThreoE 的數據源加入其中)
        /// </summary>
        private dotnetCHARTING.WinForms.Chart vChart;

        /// <summary>
        /// 建建圖片
        /// </summary>
        /// <param name="Chart1"></param>
        public void CreateChart(dotnetCHARTING.WinForms.Chart Chart1)
        {
            // The chart is stored before any series is built because both AppendSerise overloads
            // and AppendThreoE add their series to vChart, not to the Chart1 argument; calling
            // them before CreateChart has run would leave vChart null.
            vChart = Chart1;
            // From here on SeriseName holds what constHelper.GetSeriseName returns. The rest of
            // the method reads it either as a single column name or as a comma-separated list of
            // column:role entries, for example Region:X,Sales:Sum+Avg.
            SeriseName = constHelper.GetSeriseName(DataSoure, SeriseName);
            Chart1.Title = Title;
            String vSeriseAndXAxis = "";
            // Label layouts are transposed only for flat charts whose chart type name contains a
            // capital H; when IsUse3D is set this flag is always false.
            Boolean vIsTransPose = (!IsUse3D && type.ToString().IndexOf("H") > -1);
            //2008/7/26 新增數據源數目限制
            int vIndexCount = 0;
            //判斷是否為雙軸表
            if (SeriseName.IndexOf(",") > -1)
            {
                //判斷共有幾層串列
                String[] vTemp = SeriseName.Split(',');
                //清空
                Chart1.XAxis.ClearValues();
                //2008/7/26 新增數據源數目限制
                int vMaxCount=-1;
                if (vTemp.Length > 0)
                {
                    // Entries are handled left to right, so the category entry and the statistic
                    // entries can come in any order. Pieces that constHelper.CheckEmpty treats as
                    // empty are skipped and do not count toward the entry limit.
                    foreach (String n in vTemp)
                    {
                        if (!constHelper.CheckEmpty(n))
                        {
                            // Only statistic entries raise vIndexCount, and it rises after this
                            // check. With 25 statistic entries, the first 21 are processed; the
                            // 22nd sees 21 and stops the loop, along with any X entry that follows
                            // it.
                            if (vIndexCount > 20) break;
                            // The text before the colon names the column. The text after it is
                            // either X, which marks the category axis, or one or more statistic
                            // names joined by '+'.
                            String vColumnName = constHelper.SplitByString(n, ":")[0];
                            String vColumnValue = constHelper.SplitByString(n, ":")[1];
                            //若為圖表軸
                            if (vColumnValue == "X")
                            {
                                vSeriseAndXAxis += vColumnName + ",";
                                // Sorting the shared DefaultView by the category column also sets
                                // the row order that AppendElement, GetMathMethod and GetMaxMin
                                // see later. They all build their distinct-value tables from this
                                // same view.
                                DataSoure.DefaultView.Sort = vColumnName;

                                DataTable dataTable1 = new System.Data.DataTable();
                                // ToTable(true, column) keeps one row per distinct category value,
                                // in the view's current sort order.
                                DataTable dataTable2 = DataSoure.DefaultView.ToTable(true, vColumnName);
                                //設定圖表的X軸資料來源
                                //2008/3/20 修正欄位的數字排不齊
                                if (constHelper.IsNumeric(dataTable2))
                                {
                                    // Numeric categories are sorted ascending again on the
                                    // distinct copy, so the axis runs in numeric order.
                                    // Non-numeric categories keep the order already set on the
                                    // shared view.
                                    dataTable2.DefaultView.Sort = vColumnName+" ASC";
                                    dataTable1 = dataTable2.DefaultView.ToTable(false, vColumnName);
                                }
                                else
                                {
                                    dataTable1 = dataTable2.DefaultView.ToTable(false, vColumnName);
                                }
                                Chart1.XAxis.Label.Text = IsUse3D ? "%Value" : "";
                                Chart1.XAxis.Label.Angle = IsUse3D ? (int)0 : (int)-90;
                                Chart1.XAxis.Label.Padding = IsUse3D ? 1 : 1;
                                Chart1.XAxis.Label.Layout = new dotnetCHARTING.WinForms.LabelLayout(vIsTransPose, false, 25, 1, true, true, 95);
                                Chart1.XAxis.Label.FinalLayoutWidth = IsUse3D ? 50 : 95;
                                // PicHight / 3 * 2 uses integer division, so a height of 400 gives
                                // 133 * 2 = 266 rather than 266.67. The same value limits both the
                                // plain label and the time label layout in flat charts.
                                Chart1.XAxis.Label.FinalLayoutHeight = IsUse3D ? 25 : (int)this.PicHight / 3 * 2;
                                Chart1.XAxis.TimeLabelLayout.FinalLayoutHeight = IsUse3D ? 25 : (int)this.PicHight / 3 * 2;
                                Chart1.XAxis.TimeLabelLayout.FinalLayoutWidth = IsUse3D ? 50 : 95;
                                Chart1.XAxis.DefaultTick.Label.Layout = new dotnetCHARTING.WinForms.LabelLayout(vIsTransPose, false, 25, 1, true, true, 95);
                                // The axis values are cleared again just before they are filled,
                                // so only the values for this category column remain.
                                Chart1.XAxis.ClearValues();
                                // Numeric categories are bound directly as axis values. Any other
                                // type is written as positioned extra ticks, so long text can be
                                // shortened.
                                if (constHelper.IsNumeric(dataTable1))
                                {
                                    Chart1.XAxis.SetValues(dataTable1, vColumnName);
                                }
                                else
                                {
                                    for (int i = 0; i < dataTable1.Rows.Count; i++)
                                    {
                                        String val = "";
                                        // Labels longer than 8 characters are cut to their first
                                        // 8. For example, Northwestern becomes Northwes, and a
                                        // 5-character value is shown unchanged.
                                        if (dataTable1.Rows[i][vColumnName].ToString().Length > 8)
                                        {
                                            val = dataTable1.Rows[i][vColumnName].ToString().Substring(0, 8);
                                        }
                                        else
                                        {
                                            val = dataTable1.Rows[i][vColumnName].ToString();
                                        }
                                        // Tick i is placed at position i, so tick positions line
                                        // up with the order of rows in dataTable1.
                                        Chart1.XAxis.ExtraTicks.Add(i, val);
                                    }
                                }
                            }
                            else
                            {
                                //2008/7/26 新增數據源數目限制
                                vIndexCount += 1;

                                // vMaxCount records the 1-based position, among statistic entries,
                                // of the last entry whose role contains Max. This position later
                                // decides which series is drawn in front.
                                if (vColumnValue.IndexOf("Max") > -1)
                                {
                                    vMaxCount = vIndexCount;
                                }

                                // Statistic columns also go into vSeriseAndXAxis. InitialChartProp
                                // later uses that list, with the trailing comma removed, as the
                                // common element name.
                                vSeriseAndXAxis += vColumnName + ",";
                                // A role such as Sum+Avg turns into several series for the same
                                // column. vK counts the series added for this entry and is passed
                                // to AppendThreoE to pick its colour, so it restarts at 0 for each
                                // column.
                                String[] m = vColumnValue.Split('+');
                                int vK = 0;
                                foreach (String ss in m)
                                {
                                    String vMath = ss;
                                    switch (vMath)
                                    {
                                        case "Count":
                                            // The Count series is named by appending s___Count to
                                            // the column name and has no legend entry.
                                            // AppendSerise's Count branch adds no elements itself,
                                            // so this loop only changes elements the new series
                                            // already holds.
                                            dotnetCHARTING.WinForms.Series se = AppendSerise("" + vColumnName + "s___" + vMath, vColumnName, vMath.ToString(), DataSoure);
                                            se.Open = dotnetCHARTING.WinForms.AutoBoolean.True;
                                            se.LegendEntry.Visible = dotnetCHARTING.WinForms.AutoBoolean.False;
                                            foreach (dotnetCHARTING.WinForms.Element element in se.Elements)
                                            {
                                                element.ShowValue = true;
                                                // The text shown on each element is its YValue,
                                                // written out as a string.
                                                element.Value = (element.YValue).ToString();
                                            }
                                            vK += 1;
                                            break;

                                        case "Avg":
                                        case "Sum":
                                        case "Max":
                                        case "Min":
                                            // Avg, Sum, Max and Min series are named after the
                                            // statistic and the column, for example Sum Sales.
                                            // Each one gets one element per category from
                                            // AppendElement.
                                            AppendSerise("" + ss + " " + vColumnName + "", vColumnName, vMath.ToString(), DataSoure).Open = dotnetCHARTING.WinForms.AutoBoolean.True;
                                            // The series just built is reached as the last entry
                                            // of SeriesCollection, because AppendSerise always
                                            // adds it to the end of vChart's collection before
                                            // returning it.
                                            foreach (dotnetCHARTING.WinForms.Element element in Chart1.SeriesCollection[Chart1.SeriesCollection.Count - 1].Elements)
                                            {
                                                element.ShowValue = true;
                                                element.Value = (element.YValue).ToString();
                                            }

                                            vK += 1;
                                            break;

                                        case "Std":
                                        case "TrimmedMean":
                                        case "Semiquartile":
                                        case "Var":
                                            // Std, TrimmedMean, Semiquartile and Var are drawn as
                                            // a band around the mean instead of as bars.
                                            // GetMathMethod returns the mean and the spread
                                            // measure, and GetMaxMin returns the largest pooled
                                            // value.
                                            double[] vSt = GetMathMethod(vMath, vColumnName, DataSoure);
                                            double vTempMisc = this.GetMaxMin(DataSoure);
                                            // The band's half-width is the spread multiplied by
                                            // the maximum. For example, mean 10, standard
                                            // deviation 2 and maximum 50 give a band from 10 - 100
                                            // = -90 to 10 + 100 = 110.
                                            AppendThreoE("" + vColumnName + ":" + vMath.ToString(), vColumnName + "," + vMath + "", vSt[0], vSt[1] * vTempMisc, vK);
                                            vK += 1;
                                            break;
                                    }
                                }

                            }
                        }
                    }
                    //2008/7/26 若設定了Max算子則依照Max算子排Serise
                    if (vMaxCount > -1)
                    {
                        // vMaxCount is 1-based, so subtracting 1 gives the 0-based index passed to
                        // ZOrderDescending. Without a Max entry, index 0 is used.
                        Chart1.Series.ZOrderDescending(vMaxCount-1);
                    }
                    else
                    {
                        Chart1.Series.ZOrderDescending(0);
                    }
                }
            }
            else
            {
                //數據來源為一維表
                DataTable dataTable1 = new System.Data.DataTable();
                // With no comma, SeriseName is one column. It serves both as the category axis and
                // as the source of a single Count series.
                DataTable dataTable2 = DataSoure.DefaultView.ToTable(true, SeriseName);
                //設定圖表的X軸資料來源
                //2008/3/20 修正欄位的數字排不齊
                if (constHelper.IsNumeric(dataTable2))
                {
                    dataTable2.DefaultView.Sort = SeriseName + " ASC";
                    dataTable1 = dataTable2.DefaultView.ToTable(false, SeriseName);
                }
                else
                {
                    dataTable1 = dataTable2.DefaultView.ToTable(false, SeriseName);
                }
                Chart1.XAxis.Label.Text = IsUse3D ? "%Value" : "";
                Chart1.XAxis.Label.Angle = IsUse3D ? (int)0 : (int)-90;
                Chart1.XAxis.Label.Padding = IsUse3D ? 1 : 1;
                Chart1.XAxis.Label.Layout = new dotnetCHARTING.WinForms.LabelLayout(vIsTransPose, false, 25, 1, true, true, 95);
                Chart1.XAxis.Label.FinalLayoutWidth = IsUse3D ? 50 : 95;
                Chart1.XAxis.Label.FinalLayoutHeight = IsUse3D ? 25 : (int)this.PicHight / 3 * 2;
                Chart1.XAxis.TimeLabelLayout.FinalLayoutHeight = IsUse3D ? 25 : (int)this.PicHight / 3 * 2;
                Chart1.XAxis.TimeLabelLayout.FinalLayoutWidth = IsUse3D ? 50 : 95;
                Chart1.XAxis.DefaultTick.Label.Layout = new dotnetCHARTING.WinForms.LabelLayout(vIsTransPose, false, 25, 1, true, true, 95);
                Chart1.XAxis.ClearValues();
                if (constHelper.IsNumeric(dataTable1))
                {
                    Chart1.XAxis.SetValues(dataTable1, SeriseName);
                }
                else
                {
                    for (int i = 0; i < dataTable1.Rows.Count; i++)
                    {
                        String val = "";
                        if (dataTable1.Rows[i][SeriseName].ToString().Length > 8)
                        {
                            val = dataTable1.Rows[i][SeriseName].ToString().Substring(0, 8);
                        }
                        else
                        {
                            val = dataTable1.Rows[i][SeriseName].ToString();
                        }
                        Chart1.XAxis.ExtraTicks.Add(i, val);
                    }
                }
                // This overload reads from DataSoure and names the series by appending _Count to
                // the column name. As in the multi-column case, the Count branch of AppendSerise
                // adds no elements.
                AppendSerise(SeriseName + "_Count", SeriseName, "Count").Open = dotnetCHARTING.WinForms.AutoBoolean.True;
                // Only the legend entry at index 0 of Chart1.Series is hidden here, and this is
                // the only series this branch adds.
                Chart1.Series[0].LegendEntry.Visible = dotnetCHARTING.WinForms.AutoBoolean.False;
            }
            //設定圖的屬性
            this.InitialChartProp(Chart1, vSeriseAndXAxis);
        }

        /// <summary>
        /// 第一次初使化時
        /// </summary>
        /// <param name="Chart1"></param>
        /// <param name="SeriseAndXAxis"></param>
        private void InitialChartProp(dotnetCHARTING.WinForms.Chart Chart1, String SeriseAndXAxis)
        {
            Chart1.ChartArea.Dispose();
            Chart1.Debug = false;
            Chart1.UseJavaScript = false;
            Chart1.Hidden = false;
            //設定X軸的屬性
            Chart1.XAxis.Line.Color = Color.Black;
            Chart1.XAxis.Line.Width = 5;
            Chart1.XAxis.FormatString = "";
            // Grid line width 0 is set on both axes together with their colour and dash style.
            Chart1.XAxis.GridLineColor = Color.FromArgb(77, 93, 160);
            Chart1.XAxis.GridLineDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            Chart1.XAxis.GridLineWidth = 0;
            //設定Y軸的屬性
            Chart1.YAxis.Line.Color = Color.Black;
            Chart1.YAxis.Line.Width = 5;
            Chart1.YAxis.FormatString = "";
            Chart1.YAxis.GridLineColor = Color.FromArgb(77, 93, 160);
            Chart1.YAxis.GridLineDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            Chart1.YAxis.GridLineWidth = 0;
            Chart1.TitleBox.LabelStyle.Font = new Font("Arial Rounded MT Bold", 10);
            Chart1.TitleBox.Location = new System.Drawing.Point(0, 10);
            Chart1.TitleBox.Line.Color = Color.Transparent;
            //----設定圖片型態------
            Chart1.Use3D = this.IsUse3D;
            Chart1.DefaultSeries.Type = type;
            ////-------背景---------
            Chart1.Background.CornersBottomLeft = dotnetCHARTING.WinForms.BackgroundCorner.Round;
            Chart1.Background.CornersBottomRight = dotnetCHARTING.WinForms.BackgroundCorner.Round;
            Chart1.Background.CornersSize = 10;
            Chart1.Background.CornersTopLeft = dotnetCHARTING.WinForms.BackgroundCorner.Square;
            Chart1.Background.CornersTopRight = dotnetCHARTING.WinForms.BackgroundCorner.Square;
            // Only the bottom corners of the outer background are rounded, with a corner size of
            // 10.
            Chart1.Background.Color = Color.FromArgb(190, 220, 237);
            //設定圖片大小
            Chart1.Width = this.PicWidth;
            Chart1.Height = this.PicHight;
            Chart1.LegendBox.Position = dotnetCHARTING.WinForms.LegendBoxPosition.RightMiddle;
            Chart1.LegendBox.Background.Color = Color.Orange;
            Chart1.LegendBox.Orientation = dotnetCHARTING.WinForms.LegendBoxOrientation.Vertical;
            // In the legend entry template, <%Name> and <%Value> are replaced per entry by the
            // chart library.
            Chart1.LegendBox.DefaultEntry.Name = "<%Name> : <%Value>";
            // The legend header shows XName, the same column GetMaxMin groups by.
            Chart1.LegendBox.HeaderEntry.Value = this.XName;
            Chart1.LegendTitle = "";
            Chart1.ChartArea.Background.Color = Color.Transparent;
            Chart1.ChartArea.Shadow.Color = Color.FromArgb(190, 220, 237);
            //設定內圖的背景色
            Chart1.ChartArea.Background.Color = Color.White;
            Chart1.ChartArea.CornersSize = 10;
            // The trailing comma left by the concatenation in CreateChart is removed; for example
            // Region,Sales, becomes Region,Sales.
            Chart1.SeriesCollection.CommonElementSettings.Name = SeriseAndXAxis.TrimEnd(',');
            Chart1.XAxis.Label.Font = new Font("Arial Rounded MT Bold", 7);
            Chart1.YAxis.Label.Font = new Font("Arial Rounded MT Bold", 7);
            //設化散佈寬
            Chart1.DefaultSeries.DefaultElement.Marker.MarkerBox.Width = 5;
            Chart1.Name = "Chart1";
            // The chart's temp directory and the file manager's temp directory are both set to the
            // folder that contains PhaysicalImagePath.
            Chart1.TempDirectory = System.IO.Path.GetDirectoryName(this.PhaysicalImagePath);
            // The save order matters. A copy is written as FileName in the target folder, cleanup
            // runs, the file named by LastFileUrl is removed, and then the image is written to
            // PhaysicalImagePath itself.
            Chart1.FileManager.SaveImage(System.IO.Path.GetDirectoryName(this.PhaysicalImagePath) + "\\" + this.FileName);
            Chart1.FileManager.PerformCleanup();
            Chart1.FileManager.RemoveImage(Chart1.FileManager.LastFileUrl);
            Chart1.FileManager.TempDirectory = System.IO.Path.GetDirectoryName(this.PhaysicalImagePath);
            Chart1.FileManager.SaveImage(this.PhaysicalImagePath);
        }

        /// <summary>
        /// 顯示數據源
        /// </summary>
        /// <param name="vShowName"></param>
        /// <param name="vSource"></param>
        /// <param name="vCommand"></param>
        /// <returns></returns>
        private dotnetCHARTING.WinForms.Series AppendSerise(String vShowName, String vSource, String vCommand)
        {
            // This overload always reads from the DataSoure property.
            return AppendSerise(vShowName, vSource, vCommand, this.DataSoure);
        }

        /// <summary>
        /// 顯示數據源
        /// </summary>
        /// <param name="vShowName"></param>
        /// <param name="vSource"></param>
        /// <param name="vCommand"></param>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        private dotnetCHARTING.WinForms.Series AppendSerise(String vShowName, String vSource, String vCommand, DataTable dataSource)
        {
            dotnetCHARTING.WinForms.Series Chart14Series;

            Color[] vColors = new Color[8];
            vColors[0] = Color.FromArgb(217, 54, 56);//暗紅色
            vColors[1] = Color.FromArgb(236, 147, 57);//橘色
            vColors[2] = Color.FromArgb(243, 200, 77);//暗黃色
            vColors[3] = Color.FromArgb(110, 173, 72);//暗緑色
            vColors[4] = Color.FromArgb(93, 155, 210);//湖藍色
            vColors[5] = Color.FromArgb(57, 67, 148);//深紫色
            vColors[6] = Color.FromArgb(155, 65, 154);//淺紫色

            Color[] vShadowChangedColor = new Color[8];
            vShadowChangedColor[0] = Color.FromArgb(124, 29, 31);//暗紅色
            vShadowChangedColor[1] = Color.FromArgb(201, 76, 1);//橘色
            vShadowChangedColor[2] = Color.FromArgb(233, 101, 5);//暗黃色
            vShadowChangedColor[3] = Color.FromArgb(76, 119, 28);//暗緑色
            vShadowChangedColor[4] = Color.FromArgb(54, 96, 117);//湖藍色
            vShadowChangedColor[5] = Color.FromArgb(19, 45, 116);//深紫色
            vShadowChangedColor[6] = Color.FromArgb(116, 35, 112);//淺紫色
            try
            {
                //設定數據源
                Chart14Series = new dotnetCHARTING.WinForms.Series();

                ////圖片折起後所裏現的顏色，必需屬於原來的顏色
                Chart14Series.Elements.ClearElements();
                // The defaults set here, including the SeaFoam palette, 12-point markers and the
                // shadow colour, apply to every command. For the shadow, ColorChanged takes 50
                // from each channel of (124,29,31) and clamps at 0, which gives (74,0,0).
                Chart14Series.PaletteName = dotnetCHARTING.WinForms.Palette.SeaFoam;
                
                //圖柱的寬度
                Chart14Series.DefaultElement.Marker.Size = 12;
                //圖片向
                Chart14Series.Type = type;
                //某種型態的圖片是否折疊
                Chart14Series.Open = dotnetCHARTING.WinForms.AutoBoolean.True;
                //設定數據源
                Chart14Series.Name = "<%Name>";
                //圖片標題－要顯示的
                Chart14Series.DefaultElement.SmartLabel.Text = "";
                //圖片標題－不要顯示的
                Chart14Series.LegendEntry.Visible = dotnetCHARTING.WinForms.AutoBoolean.False;
                //設定測和圖說明字型樣式
                Chart14Series.DefaultElement.SmartLabel.Font = new Font("Arial Rounded MT Bold", 8);
                //設定Bar圖折起後顯示的字型
                Chart14Series.LegendEntry.DefaultLabel.Font = new Font("Arial Rounded MT Bold", 9);
                //設定bar圖折起後顯示的字型位置
                Chart14Series.LegendEntry.DefaultLabel.Position = dotnetCHARTING.WinForms.LabelPosition.FarLeft;
                //設定Bar圖的陰影顏色
                Chart14Series.DefaultElement.Marker.Shadow.Color = this.ColorChanged(vShadowChangedColor[0], 50, false);
                Chart14Series.DefaultElement.SmartLabel.Color = Color.White;

                //設定bar圖的背景
                Chart14Series.DefaultElement.Marker.Background.AngleBottom = -0.35F;
                // The bar background starts as the first vColors entry. Each case of the switch
                // below then sets its own palette.
                Chart14Series.DefaultElement.Marker.Background.Color = vColors[0];

                // Count, Avg, Sum, Max and Min are handled. Any other command still returns a
                // series with the defaults and no elements, and that series is still added to the
                // chart.
                switch (vCommand)
                {
                    // Count only renames the series and sets its palette and Y format. It adds no
                    // data elements.
                    case "Count":
                        //設定數據源
                        Chart14Series.Name = vShowName;
                        for (int i = 0; i < 7; i++)
                        {
                            Chart14Series.PaletteName = dotnetCHARTING.WinForms.Palette.SeaYellow;
                        }
                        Chart14Series.ChartArea.YAxis.FormatString = "";
                        break;

                    case "Avg":
                        // Only Avg uses the F2 format, which shows the Y axis with two decimals;
                        // the other commands clear the format string.
                        Chart14Series.ChartArea.YAxis.FormatString = "F2";
                        // The aggregate branches pass this.DataSoure, not the dataSource argument.
                        AppendElement(Chart14Series, vSource, vCommand, this.DataSoure);
                        Chart14Series.PaletteName = dotnetCHARTING.WinForms.Palette.SeaTurtle;
                        break;

                    case "Sum":
                        AppendElement(Chart14Series, vSource, vCommand, this.DataSoure);
                        Chart14Series.ChartArea.YAxis.FormatString = "";
                        Chart14Series.PaletteName = dotnetCHARTING.WinForms.Palette.SeaSulfer;
                        break;

                    case "Max":
                        Chart14Series.ChartArea.YAxis.FormatString = "";
                        AppendElement(Chart14Series, vSource, vCommand, this.DataSoure);
                        Chart14Series.PaletteName = dotnetCHARTING.WinForms.Palette.SeaSunset;
                        break;

                    case "Min":
                        Chart14Series.ChartArea.YAxis.FormatString = "";
                        AppendElement(Chart14Series, vSource, vCommand, this.DataSoure);
                        Chart14Series.PaletteName = dotnetCHARTING.WinForms.Palette.SeaWater;
                        break;
                }
                // The series is added to the stored vChart before it is returned, which
                // CreateChart relies on when it reads the last series in the collection.
                vChart.SeriesCollection.Add(Chart14Series);
                return Chart14Series;
            }
            catch (Exception x)
            {
                // Any failure is replaced by a new Exception whose message is an HTML-formatted
                // header plus the text from constHelper.MakeClientMessage. Only the original
                // message is carried over, not the original exception object.
                throw new Exception(@"<font size=""4"" color=""#0000ff""><b>AppendSerise</b></font><br>" + constHelper.MakeClientMessage(x.Message));
            }
        }

        /// <summary>
        /// 設定數據源
        /// </summary>
        /// <param name="Chart14Series"></param>
        /// <param name="vSource"></param>
        /// <param name="vCommand"></param>
        /// <param name="dataSource"></param>
        private void AppendElement(dotnetCHARTING.WinForms.Series Chart14Series, String vSource, String vCommand, DataTable dataSource)
        {
            // One element is added per distinct value of vSource, in the order of the shared
            // DataSoure.DefaultView. This matches the tick order CreateChart built for non-numeric
            // categories.
            DataTable dataTable = dataSource.DefaultView.ToTable(true, vSource);

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // Single quotes in the category value are doubled so the value can sit inside a
                // quoted DataTable filter. For example, O'Neil becomes 'O''Neil'.
                DataRow[] drs = this.DataSoure.Select("" + vSource + "='" + dataTable.Rows[i][0].ToString().Replace("'", "''") + "'");
                BasicStatistics vBasicStatics = new BasicStatistics();
                foreach (DataRow dr in drs)
                {
                    // Null and DBNull values are skipped by AddDataPoint. Any other value is
                    // converted to double, and a value that cannot be converted throws.
                    vBasicStatics.AddDataPoint(constHelper.DataAccessObject.GetColumnValue_ByIndices(dr, this.SeriseName));
                }

                // The matching rows are copied into an empty clone with the same schema, so Sum,
                // Max and Min work only on this category's rows.
                DataTable vRowsTable = this.DataSoure.Clone();
                foreach (DataRow dr in drs)
                {
                    vRowsTable.ImportRow(dr);
                }

                switch (vCommand)
                {
                    case "Avg":
                        Chart14Series.Elements.AddY(vBasicStatics.Mean);
                        break;

                    case "Sum":
                        Chart14Series.Elements.AddY(constHelper.DataTableAccess.GetDataTable_ColumnTotal(vRowsTable, this.SeriseName));
                        break;

                    case "Max":
                        // Compute with an empty filter returns MAX over every row of the
                        // per-category copy. The result is passed to AddY as the object Compute
                        // returns.
                        Chart14Series.Elements.AddY(vRowsTable.Compute("MAX(" + this.SeriseName + ")", ""));
                        break;

                    case "Min":
                        Chart14Series.Elements.AddY(vRowsTable.Compute("MIN(" + this.SeriseName + ")", ""));
                        break;
                }
                //設定標籤名稱
                Chart14Series.Elements[Chart14Series.Elements.Count - 1].Name = dataTable.Rows[i][0].ToString();

                // Adding 5 to each channel of white is clamped at 255, so the per-element label
                // colour stays white.
                Chart14Series.Elements[Chart14Series.Elements.Count - 1].SmartLabel.Color = this.ColorChanged(Color.White, 5, true);
            }
        }

        /// <summary>
        /// 設定數線
        /// </summary>
        /// <param name="vName"></param>
        /// <param name="vValue"></param>
        /// <param name="vNum"></param>
        private void AppendThreoE(String vName, String vTipText, double vValue, double vMisc, int vNum)
        {
            // Each call wraps one Serie in its own SerieCollection, giving a transparent bar with
            // a marker line that spans the band, and then adds it to vChart.
            dotnetCHARTING.WinForms.Serie vSerise = new dotnetCHARTING.WinForms.Serie("" + vName + "");
            dotnetCHARTING.WinForms.SerieCollection vCore = new dotnetCHARTING.WinForms.SerieCollection();
            vSerise.Values[0].TipText = vTipText;
            // Y1Max and Y1Min are placed symmetrically around vValue. For vValue 10 and vMisc 100,
            // the band runs from -90 to 110.
            vSerise.Values[0].Y1Max = vValue + vMisc;
            vSerise.Values[0].Y1Min = vValue - vMisc;
            vSerise.Values[0].DefaultAppearance.BarMarkerStyle = dotnetCHARTING.WinForms.BarMarkerStyle.Flat;
            vSerise.Values[0].DefaultAppearance.BarMarkerHeight = 15;
            vSerise.Values[0].DefaultAppearance.BarMarkerWidth = 0;
            vSerise.Values[0].DefaultAppearance.BarMarkerPosition = dotnetCHARTING.WinForms.BarMarkerPosition.BackBottom;
            //顯示顏色
            switch (vNum)
            {
                // vNum values 0 to 6 use the same seven colours as the vColors palette in
                // AppendSerise. Any other value falls back to the first colour, so an eighth band
                // on one column repeats it.
                case 0:
                    vSerise.Values[0].DefaultAppearance.BarMarkerLine.Color = Color.FromArgb(217, 54, 56);
                    break;

                case 1:
                    vSerise.Values[0].DefaultAppearance.BarMarkerLine.Color = Color.FromArgb(236, 147, 57);
                    break;

                case 2:
                    vSerise.Values[0].DefaultAppearance.BarMarkerLine.Color = Color.FromArgb(243, 200, 77);
                    break;

                case 3:
                    vSerise.Values[0].DefaultAppearance.BarMarkerLine.Color = Color.FromArgb(110, 173, 72);
                    break;

                case 4:
                    vSerise.Values[0].DefaultAppearance.BarMarkerLine.Color = Color.FromArgb(93, 155, 210);
                    break;

                case 5:
                    vSerise.Values[0].DefaultAppearance.BarMarkerLine.Color = Color.FromArgb(57, 67, 148);
                    break;

                case 6:
                    vSerise.Values[0].DefaultAppearance.BarMarkerLine.Color = Color.FromArgb(155, 65, 154);
                    break;

                default:
                    vSerise.Values[0].DefaultAppearance.BarMarkerLine.Color = Color.FromArgb(217, 54, 56);
                    break;
            }
            vSerise.Values[0].DefaultAppearance.BarMarkerSize = 15;
            vCore.DefaultElement.ShowValue = true;
            vCore.DefaultElement.MarkerSettings.Color = Color.Transparent;
            vCore.Add(vSerise);
            vCore.Base = 11;
            // Open is set to True here, but ChangeDimension below sets it to False, and that later
            // value is the one that holds.
            vCore.Open = dotnetCHARTING.WinForms.AutoBoolean.True;
            vCore.HideOverflow = true;

            vCore.DefaultElement.SmartLabel.Position = dotnetCHARTING.WinForms.LabelPosition.FarLeft;
            vCore.DefaultElement.SmartLabel.Angle = 0;
            // WhiteSmoke has 245 in each channel. Lightening it by 15 gives 255 (white) for the
            // label, and darkening it by 15 gives 230 for the outline.
            vCore.DefaultElement.SmartLabel.Color = this.ColorChanged(Color.WhiteSmoke, 15, true);
            vCore.DefaultElement.SmartLabel.Outline.Color = this.ColorChanged(Color.WhiteSmoke, 15, false);
            vCore.Type = dotnetCHARTING.WinForms.SeriesType.TransparentBar;
            vCore.DefaultElement.Marker.Size = 13;
            // The element's Y value is the mean itself, so the bar and its label sit at the centre
            // of the band.
            vCore.Elements[0].YValue = vValue;
            vCore.Elements[0].Name = vName;
            vCore.Elements[0].SmartLabel.Text = "<%Name>";

            vCore.LegendEntry.Visible = dotnetCHARTING.WinForms.AutoBoolean.False;
            vCore.LegendEntry.CustomEntryText = "" + vName + "";
            vCore.LegendEntry.DefaultLabel.Font = new Font("Arial Rounded MT Bold", 8, FontStyle.Bold);

            // A displacement of 30 gives the band a Z offset of -6. ChangeDimension has to run
            // before the collection is added to the chart.
            this.ChangeDimension(30, vCore);
            vChart.SeriesCollection.Add(vCore);
        }

        /// <summary>
        /// Threo Line的方法呼叫
        /// </summary>
        /// <param name="vMath"></param>
        /// <param name="vColumnValue"></param>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        private double[] GetMathMethod(String vMath, String vColumnValue, DataTable dataSource)
        {
            // The values are pooled across all category groups into one BasicStatistics. The
            // grouping only decides which rows are visited, not how the statistics are computed.
            DataTable dataTable = dataSource.DefaultView.ToTable(true, vColumnValue);
            BasicStatistics vBasicStatics = new BasicStatistics();

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow[] drs = this.DataSoure.Select("" + vColumnValue + "='" + dataTable.Rows[i][0].ToString().Replace("'", "''") + "'");

                foreach (DataRow dr in drs)
                {
                    vBasicStatics.AddDataPoint(constHelper.DataAccessObject.GetColumnValue_ByIndices(dr, this.SeriseName));
                }
            }

            // Every case returns a two-element array: the pooled mean first, then the spread
            // measure named by vMath.
            switch (vMath)
            {
                case "Std":
                    // Std is the square root of the unbiased variance. For the values 2, 4 and 6,
                    // the mean is 4, the squared deviations sum to 8, and 8 / 2 = 4, so the result
                    // is 2.
                    return new double[] { vBasicStatics.Mean, Math.Sqrt(vBasicStatics.VarianceUnbiased) };

                case "TrimmedMean":
                    return new double[] { vBasicStatics.Mean, vBasicStatics.TrimmedMean };

                case "Semiquartile":
                    return new double[] { vBasicStatics.Mean, vBasicStatics.Semiquartile };

                case "Var":
                    return new double[] { vBasicStatics.Mean, vBasicStatics.VarianceUnbiased };
                // An unrecognised name gives {0, 0}, which AppendThreoE draws as a zero-width band
                // at 0.
                default:
                    return new double[] { 0, 0 };
            }
        }

        /// <summary>
        /// 取得最大值
        /// Y－TOP的值
        /// </summary>
        /// <returns></returns>
        private double GetMaxMin(DataTable dataSource)
        {
            // Rows are grouped by the distinct values of XName, not by the column being charted.
            // The result is the largest value in the pooled data, or 0 when no value was
            // collected.
            DataTable dataTable = dataSource.DefaultView.ToTable(true, this.XName);
            BasicStatistics vBasicStatics = new BasicStatistics();

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow[] drs = this.DataSoure.Select("" + XName + "='" + dataTable.Rows[i][0].ToString().Replace("'", "''") + "'");

                foreach (DataRow dr in drs)
                {
                    vBasicStatics.AddDataPoint(constHelper.DataAccessObject.GetColumnValue_ByIndices(dr, this.SeriseName));
                }
            }
            return vBasicStatics.Maximum;
        }

        /// <summary>
        /// 顏色轉變
        /// </summary>
        /// <param name="clrMethod"></param>
        /// <param name="Step"></param>
        /// <param name="IsLighter"></param>
        /// <returns></returns>
        private Color ColorChanged(Color clrMethod, int Step, Boolean IsLighter)
        {
            // short is used so that adding or subtracting Step can go past 0–255 before it is
            // clamped. A byte sum would wrap instead.
            short Red, Blue, Green;
            Color clr = Color.Black;
            switch (IsLighter)
            {
                case true:
                    // Lightening clamps at 255, so R 250 with Step 15 gives 255 rather than 265.
                    Red = (short)(clrMethod.R + Step); if (Red > 255) { Red = 255; }
                    Blue = (short)(clrMethod.B + Step); if (Blue > 255) { Blue = 255; }
                    Green = (short)(clrMethod.G + Step); if (Green > 255) { Green = 255; }
                    // FromArgb with three arguments always gives full opacity, so the alpha of
                    // clrMethod is not carried over.
                    clr = Color.FromArgb(Red, Green, Blue);
                    break;

                default:
                    //當為Fasle時其實就是 When Is not Is Lighter
                    Red = (short)(clrMethod.R - Step); if (Red < 0) { Red = 0; }
                    Blue = (short)(clrMethod.B - Step); if (Blue < 0) { Blue = 0; }
                    Green = (short)(clrMethod.G - Step); if (Green < 0) { Green = 0; }
                    clr = Color.FromArgb(Red, Green, Blue);
                    break;
            }
            return clr;
        }

        /// <summary>
        /// 將平面表改成3D表
        /// </summary>
        /// <param name="Displace"></param>
        /// <param name="vSeies"></param>
        private void ChangeDimension(int Displace, dotnetCHARTING.WinForms.SerieCollection vSeies)
        {
            // The collection is set to closed before the Z offsets are applied to each member.
            vSeies.Open = dotnetCHARTING.WinForms.AutoBoolean.False;
            foreach (dotnetCHARTING.WinForms.Serie vSerie in vSeies)
            {
                // Only displacements of 30, 40 and 50 map to Z offsets, which are -6, -11 and -20.
                // Any other value leaves Z unchanged.
                switch (Displace)
                {
                    case 30:
                        vSerie.Values[0].Z = -6;
                        break;

                    case 40:
                        vSerie.Values[0].Z = -11;
                        break;

                    case 50:
                        vSerie.Values[0].Z = -20;
                        break;
                }
            }
        }

        /// <summary>
        /// 基本統計量
        /// </summary>
        private class BasicStatistics
        {
            /// <summary>
            /// Values are kept in insertion order. Statistics that need order copy and sort the
            /// list through GetSorted, so this list itself is never reordered.
            /// </summary>
            private readonly List<double> vValues = new List<double>();

            /// <summary>
            /// 加入資料點
            /// </summary>
            /// <param name="value"></param>
            public void AddDataPoint(object value)
            {
                if (value == null || value is DBNull) return;
                vValues.Add(Convert.ToDouble(value));
            }

            /// <summary>
            /// 平均值
            /// </summary>
            public double Mean
            {
                get
                {
                    // With no values, Mean returns 0 instead of dividing by zero.
                    if (vValues.Count == 0) return 0;
                    double vSum = 0;
                    foreach (double v in vValues)
                    {
                        vSum += v;
                    }
                    return vSum / vValues.Count;
                }
            }

            /// <summary>
            /// 樣本變異數
            /// </summary>
            public double VarianceUnbiased
            {
                get
                {
                    // With fewer than two values the n − 1 denominator would be zero or
                    // meaningless, so 0 is returned.
                    if (vValues.Count < 2) return 0;
                    double vMean = this.Mean;
                    double vSum = 0;
                    foreach (double v in vValues)
                    {
                        vSum += (v - vMean) * (v - vMean);
                    }
                    // The division is by count − 1, which gives the sample variance. For 2, 4 and
                    // 6 this is 8 / 2 = 4.
                    return vSum / (vValues.Count - 1);
                }
            }

            /// <summary>
            /// 最大值
            /// </summary>
            public double Maximum
            {
                get
                {
                    if (vValues.Count == 0) return 0;
                    // The search starts from the first value rather than from 0, so an
                    // all-negative list returns its true maximum.
                    double vMax = vValues[0];
                    foreach (double v in vValues)
                    {
                        if (v > vMax) vMax = v;
                    }
                    return vMax;
                }
            }

            /// <summary>
            /// 截尾平均值
            /// </summary>
            public double TrimmedMean
            {
                get
                {
                    if (vValues.Count == 0) return 0;
                    List<double> vSorted = GetSorted();
                    // The trim is 5% of the count, truncated, taken from each end. With 19 values
                    // nothing is trimmed; with 40 values, 2 are dropped from each end and the
                    // middle 36 are averaged.
                    int vTrim = (int)(vSorted.Count * 0.05);
                    double vSum = 0;
                    int vCount = 0;
                    for (int i = vTrim; i < vSorted.Count - vTrim; i++)
                    {
                        vSum += vSorted[i];
                        vCount += 1;
                    }
                    // The guard against zero covers the case where the trim leaves no values. With
                    // trimming of at most 5% per end, at least one value always remains for a
                    // non-empty list.
                    return vCount == 0 ? 0 : vSum / vCount;
                }
            }

            /// <summary>
            /// 四分位差
            /// </summary>
            public double Semiquartile
            {
                get
                {
                    if (vValues.Count == 0) return 0;
                    List<double> vSorted = GetSorted();
                    // The result is half the distance between the 75th and 25th percentiles. For
                    // 1, 2, 3, 4 and 5 these are 4 and 2, so the result is 1.
                    return (GetPercentile(vSorted, 0.75) - GetPercentile(vSorted, 0.25)) / 2;
                }
            }

            private List<double> GetSorted()
            {
                // The sort works on a copy, so later AddDataPoint calls and Maximum still see the
                // original order.
                List<double> vSorted = new List<double>(vValues);
                vSorted.Sort();
                return vSorted;
            }

            private static double GetPercentile(List<double> vSorted, double vRatio)
            {
                // Percentiles interpolate linearly between neighbouring sorted values. For 1, 2, 3
                // and 4 at 0.75, the position is 2.25, giving 3 + 0.25 × (4 − 3) = 3.25. With a
                // single value, both bounds are index 0 and that value is returned.
                double vPosition = (vSorted.Count - 1) * vRatio;
                int vLower = (int)Math.Floor(vPosition);
                int vUpper = (int)Math.Ceiling(vPosition);
                return vSorted[vLower] + (vSorted[vUpper] - vSorted[vLower]) * (vPosition - vLower);
            }
        }
    }
}
