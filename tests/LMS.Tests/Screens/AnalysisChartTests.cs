using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using dotnetCHARTING.WinForms;
using LMS.Frame.SystemFrame;
using LMS.Operation.ChildAnalysis;
using LorvaBex.Data.Operation.SqlOperation;
using LorvaBex.vControl.Forms;
using Xunit;
using static LMS.Tests.Screens.ScreenFixture;

namespace LMS.Tests.Screens
{
    /// <summary>Job 51: the analysis charts draw what the chart queries of 007 count.</summary>
    [Collection("Screens")]
    public class AnalysisChartTests
    {
        public AnalysisChartTests(ScreenFixture fixture)
        {
            fixture.Login();
        }

        /// <summary>
        /// 承运单分析 by day, one shipper per series (发货方 compared): each series holds that shipper's waybill count of
        /// each day, under the day's label, and shows the count.
        /// </summary>
        [Fact]
        public void Job51_OrderAnalysisChartsTheCountPerDayOfEachComparedShipper()
        {
            DateTime day = DateTime.Today.AddDays(-3);
            using (var operation = Db())
            {
                OperationFrame.NetWorkID = EnsureNetWork(operation, "图表网点51");
                OperationFrame.NetWorkName = "图表网点51";
            }
            int netWork = OperationFrame.NetWorkID;
            // waybills of the shippers 甲客户 and 乙客户 at an outlet of this test alone
            using (var db = new SqlDBOperation())
            {
                db.ConnectDB(db.ConnectionString); // the fixture's connection string
                db.Open();
                db.ExecuteSql("DELETE FROM LMS_Order_Info WHERE NetWorkID=@p0", netWork);
                db.ExecuteSql("DELETE FROM LMS_Customer_Info WHERE NetWorkID=@p0", netWork);
                foreach (string customer in new[] { "甲客户", "乙客户" })
                    db.ExecuteSql("INSERT INTO LMS_Customer_Info(CustomerName,NetWorkID) VALUES(@p0,@p1)", customer, netWork);
                Func<string, object> id = name => db.FillToDataTable(null, "SELECT ID FROM LMS_Customer_Info WHERE CustomerName=@p0 AND NetWorkID=@p1", name, netWork).Rows[0][0];
                foreach (var order in new[] { Tuple.Create("甲客户", 0), Tuple.Create("甲客户", 0), Tuple.Create("甲客户", 2), Tuple.Create("乙客户", 2) })
                    db.ExecuteSql("INSERT INTO LMS_Order_Info(OrderNo,ReceiptDate,NetWorkID,CustomerID,OrderType) VALUES(@p0,@p1,@p2,@p3,1)",
                        Guid.NewGuid().ToString("N"), day.AddDays(order.Item2).AddHours(10), netWork, id(order.Item1));
                // one more of 甲客户 just after midnight after the end date (today): outside the window
                db.ExecuteSql("INSERT INTO LMS_Order_Info(OrderNo,ReceiptDate,NetWorkID,CustomerID,OrderType) VALUES(@p0,@p1,@p2,@p3,1)",
                    Guid.NewGuid().ToString("N"), DateTime.Today.AddDays(1).AddMinutes(1), netWork, id("甲客户"));
            }

            using (var form = ShowLoaded(new OrderAnalysisForm()))
            {
                var progress = Field<CircularProgressItem>(form, "FormProgressItem");
                Action done = () => Assert.True(Pump(() => !progress.IsRunning));
                done();
                Field<CheckBoxItem>(form, "DayCheckBoxItem").Checked = true;
                done();
                foreach (Node shipper in Field<AdvTree>(form, "CompareTree").Nodes[0].Nodes)
                {
                    shipper.Checked = true;
                    done();
                }
                var chart = Field<Chart>(form, "AnalysisChart");
                // the label the query gives a day (CONVERT styles 112/100/105 on a 简体中文 SQL Server): 2015年03月01日
                Func<DateTime, string> label = d => d.ToString("yyyy年MM月dd日");
                Assert.Equal(new[]
                {
                    string.Join(" ", new[] { label(day) + "=2", label(day.AddDays(2)) + "=1" }.OrderBy(e => e)),
                    label(day.AddDays(2)) + "=1",
                }, chart.SeriesCollection.Select(s => string.Join(" ", s.Elements.Select(e => e.Name + "=" + e.Value).OrderBy(e => e))));
            }
        }

        /// <summary>
        /// Job 51: in each analysis screen, switching the grain 年/月/日 and changing a date runs one analysis: the chart
        /// shows its series once. A second run shows only now and then (when the first one's thread is waiting on its
        /// query), so the changes are made a few rounds.
        /// </summary>
        [Fact]
        public void Job51_AnalysisChartsShowTheirSeriesOnceAfterGrainAndDateChanges()
        {
            foreach (var screen in new[] { Tuple.Create(typeof(OrderAnalysisForm), "AnalysisChart"), Tuple.Create(typeof(IncomeAnalysisForm), "TransAnalysisChart"),
                Tuple.Create(typeof(TransAnalysisForm), "TransAnalysisChart"), Tuple.Create(typeof(ManageAnalysisForm), "TransAnalysisChart") })
                using (var form = ShowLoaded((LorvaBexSoftForm)Activator.CreateInstance(screen.Item1)))
                {
                    var progress = form.GetType().GetField("FormProgressItem", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as CircularProgressItem;
                    var start = Field<DateTimePicker>(form, "STimeInput");
                    Action once = () =>
                    {
                        Assert.True(Pump(() => progress == null || !progress.IsRunning));
                        Settle(300);
                        Assert.Single(Field<Chart>(form, screen.Item2).SeriesCollection);
                    };
                    for (int round = 0; round < 3; round++)
                        foreach (string grain in new[] { "MonthCheckBoxItem", "DayCheckBoxItem", "YearCheckBoxItem" })
                        {
                            Field<CheckBoxItem>(form, grain).Checked = true;
                            once();
                            start.Value = start.Value.AddDays(-1);
                            once();
                        }
                }
        }
    }
}
