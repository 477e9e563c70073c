/*
 * Drives the LMS transport screens (dispatch, trip creation and editing, loading, departure,
 * tracking, arrival, analysis, report preview and export) as a user would, then checks the
 * database through Db(). Each test builds its data with the TransportData helpers, either fresh
 * orders and trips or a stage of TransportData.Chain such as Loaded, Departed or Arrived. It then
 * opens a form with ShowLoaded or ShowWithTrip, sets controls found by field name and clicks
 * buttons. Dialogs opened by a click are handled by a callback registered beforehand with
 * fixture.OnShown. Results that arrive later are awaited with Pump.
 */
using System;
using System.Data;
using System.Linq;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Operation.ChildTransfer;
using Xunit;
using static LMS.Tests.Screens.ScreenFixture;
using static LMS.Tests.Screens.TransportData;

namespace LMS.Tests.Screens
{
    /// <summary>Dispatch, trips, loading, departure and transport records (jobs 30–35 of jobs.md).</summary>
    [Collection("Screens")]
    public class TransportTests
    {
        /// <summary>
        /// The shared screen fixture of the "Screens" collection, which collects shown messages,
        /// errors and the threads they came from, and answers dialogs for the tests.
        /// </summary>
        readonly ScreenFixture fixture;

        /// <summary>
        /// xUnit builds a new instance for every test, so this constructor and its Use call run
        /// before each test.
        /// </summary>
        public TransportTests(ScreenFixture fixture)
        {
            this.fixture = fixture;
            // Binds the static TransportData helpers to this fixture before any of them is called.
            TransportData.Use(fixture);
        }

        [Fact]
        public void Job30_DispatchSetsTheOrdersSelfPickupModeAndDestinationOutlet()
        {
            DataRow order = NewOrder();
            int other;
            using (var db = Db())
                other = EnsureNetWork(db, "测试到货网点S2");
            // The dispatch form first marks the order self-pickup and then, after a reload, sets
            // its destination outlet.
            using (var form = ShowLoaded(new LMS.Operation.ChildBusiness.ChildDispatch.DispatchDetailForm()))
            {
                var grid = Field<SuperGridControl>(form, "DispatchGridControl");
                // the order is listed twice: once from the stock, once as an unsigned formal order
                Func<GridRow> row = () => grid.PrimaryGrid.Rows.OfType<GridRow>().First(r => Equals(r["ID"].Value, order["ID"]));
                row().IsSelected = true;
                Click(form, "SignCargoButtonItem");
                using (var db = Db())
                    Assert.True(Pump(() => (string)db.GetOrderIDTable((int)order["ID"]).Rows[0]["ReceiptType"] == "自提"), "the order was not set to self-pickup");
                // The grid is reloaded so the row shows the sign just saved before the order is
                // selected again for the destination change.
                Reload(form);
                row().IsSelected = true;
                // The dialog handler is registered before the click at DestNetButtonItem, so it is
                // in place when ConfigDestNetWork appears.
                fixture.OnShown<LMS.Operation.ChildBusiness.ChildDispatch.ConfigDestNetWork>(dialog =>
                {
                    Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(dialog, "DestNetWorkBox").SelectedValue = other;
                    Click(dialog, "SaveButtonItem");
                    Assert.True(Pump(() => !dialog.Visible), "ConfigDestNetWork did not close after saving");
                });
                Click(form, "DestNetButtonItem");
            }
            using (var db = Db())
            {
                // The new outlet must reach both the order record and its stock row at the current
                // outlet (OperationFrame.NetWorkID).
                Assert.Equal(other, (int)db.GetOrderIDTable((int)order["ID"]).Rows[0]["DestNetWorkID"]);
                Assert.Equal(other, (int)db.GetStorageTable((int)order["ID"], OperationFrame.NetWorkID).Rows[0]["DestNetWorkID"]);
            }
        }

        [Fact]
        public void Job31_TripCreatedThroughCreateTransferForm()
        {
            DataRow trip = TransportData.NewTrip();
            Assert.Equal("专线", trip["TransType"]);
            // NewTrip builds a 专线 trip aimed at the outlet that DestNetWorkID returns.
            Assert.Equal(TransportData.DestNetWorkID(), (int)trip["DestNetWorkID"]);
            using (var db = Db())
                // the vehicle typed in was created and is now on the road
                Assert.False(db.CheckCarStatus((int)trip["CarID"], ClinetDBOperation.CarStatus.Standby));
            // A successful creation shows no message box and records no error.
            Assert.Empty(fixture.Messages);
            Assert.Empty(fixture.Errors);
        }

        /// <summary>Job 31: a freight of 0.3, paid 0.1 ahead and 0.2 on return, adds up and the trip is saved.</summary>
        [Fact]
        public void Job31_TripWithAFractionalFreightSplitIsSaved()
        {
            DataRow trip = NewTrip(price: 0.3m, backpay: 0.2m);
            // Assert.Equal on the object arrays compares boxed values by Equals, so the saved
            // fields must come back as decimals with exactly these values; 0.3 less the 0.2 paid
            // on return leaves the 0.1 paid ahead.
            Assert.Equal(new object[] { 0.3m, 0.2m }, new[] { trip["TransPrice"], trip["TransBackPay"] });
        }

        /// <summary>Job 31 (refusal): the save's worker refuses a trip without a driver in a box on the UI thread.</summary>
        [Fact]
        public void Job31_TripWithoutDriverRefusedInABoxOnTheUIThread()
        {
            int dest = DestNetWorkID();
            using (var form = ShowLoaded(new CreateTransferForm()))
            {
                // Every field the save needs is filled in except the driver, so the only refusal
                // expected is the missing-driver message.
                Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(form, "TransTypeBox").SelectedValue = "专线";
                Field<DevComponents.DotNetBar.Controls.CheckBoxX>(form, "CheckNetWorkBoxX").Checked = true;
                Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(form, "DestNetWorkID").SelectedValue = dest;
                Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(form, "LicenseNumberBox").Text = Unique("沪T");
                Click(form, "SaveButtonItem");
                // The refusal is raised by the save's worker, so the test waits for a message
                // rather than checking right after the click.
                Assert.True(Pump(() => fixture.Messages.Count > 0), "no refusal was shown");
                Assert.Equal("请填写或选择驾驶人员信息!", fixture.Messages.Single());
                // The message's thread must be the test's own UI thread, not the worker's.
                Assert.Same(System.Threading.Thread.CurrentThread, fixture.MessageThreads.Single());
                // After a refusal the form stays open for correction.
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void Job32_StockLoadedOntoTheTrip()
        {
            TransportData.Chain.Loaded();
            using (var db = Db())
            {
                DataTable details = db.GetTransDetailsTable((int)TransportData.Chain.Trip["ID"]);
                // The Loaded stage leaves three detail lines on the trip, and the send order has
                // no stock left at this outlet.
                Assert.Equal(3, details.Rows.Count);
                Assert.Empty(db.GetStorageTable((int)TransportData.Chain.SendOrder["ID"], OperationFrame.NetWorkID).Rows);
            }
        }

        [Fact]
        public void Job31_TripEditedThroughEditTransferForm()
        {
            DataRow trip = NewTrip();
            using (var form = ShowWithTrip(trip))
            {
                fixture.OnShown<EditTransferForm>(dialog =>
                {
                    Field<DevComponents.DotNetBar.Controls.TextBoxX>(dialog, "OtherPhoneBox").Text = "021-5550123";
                    Click(dialog, "SaveButtonItem");
                    Assert.True(Pump(() => !dialog.Visible), "EditTransferForm did not close after saving: " + string.Join("|", fixture.Messages));
                });
                Click(form, "EditTransButtonItem");
            }
            using (var db = Db())
            {
                DataRow edited = db.GetTransTable((int)trip["ID"]).Rows[0];
                // Only the phone was changed, so the destination and the car must come back as
                // they were.
                Assert.Equal("021-5550123", edited["TransPhone"]);
                Assert.Equal(trip["DestNetWorkID"], edited["DestNetWorkID"]);
                Assert.Equal(trip["CarID"], edited["CarID"]);
            }
        }

        [Fact]
        public void Job32_PartOfTheStockSplitOntoTheTrip()
        {
            // Two orders: whole is loaded in full, and order is split onto the trip in steps.
            DataRow order = NewOrder(), whole = NewOrder(); // 10 pieces, 5 kg, 100 freight
            DataRow trip = NewTrip();
            Load(trip, whole);
            // Each split opens the trip screen, registers the TransSplitForm handler that enters
            // the piece count and saves, and then presses the order's SplitButton in the stock
            // grid.
            Action<int> split = count =>
            {
                using (var form = ShowWithTrip(trip))
                {
                    fixture.OnShown<TransSplitForm>(dialog =>
                    {
                        Field<DevComponents.Editors.IntegerInput>(dialog, "SplitCountBox").Value = count;
                        Click(dialog, "SaveButtonItem");
                        Assert.True(Pump(() => !dialog.Visible), "TransSplitForm did not close after saving");
                    });
                    ClickButton(Row(Field<SuperGridControl>(form, "StorageGridControl"), "OrderID", order["ID"]), "SplitButton");
                }
            };
            split(4);
            using (var db = Db())
            {
                DataRow loaded = db.GetTransDetailsTable((int)trip["ID"]).Select("OrderID=" + order["ID"]).Single();
                // Weight and freight are split in proportion to the pieces: 4 of 10 pieces gives 5
                // kg × 4/10 = 2 kg and 100 × 4/10 = 40 on the trip.
                Assert.Equal(new object[] { 4, 2m, 40m }, new[] { loaded["CargoCount"], loaded["CargoWeight"], loaded["TotalTransPrice"] });
                DataRow left = db.GetStorageTable((int)order["ID"], OperationFrame.NetWorkID).Rows.Cast<DataRow>().Single();
                // The stock keeps the rest: 6 pieces, 3 kg and 60 of freight.
                Assert.Equal(new object[] { 6, 3m, 60m }, new[] { left["CargoCount"], left["CargoWeight"], left["TotalTransPrice"] });
                // The trip is read again because its totals changed with the split.
                trip = db.GetTransTable((int)trip["ID"]).Rows[0];
            }
            // both lines listed in 发运配载 (tab 配载信息) and 发运记录, and the trip's totals are their sums
            Func<SuperGridControl, object[]> listed = grid => new object[] { Rows(grid).Select(r => (int)r["OrderID"].Value).OrderBy(id => id).ToArray(),
                Rows(grid).Sum(r => (int)r["CargoCount"].Value), Rows(grid).Sum(r => (decimal)r["CargoWeight"].Value) };
            // Order IDs are sorted on both sides, so the grids may list the lines in any order.
            object[] expected = { new[] { (int)order["ID"], (int)whole["ID"] }.OrderBy(id => id).ToArray(), trip["TotalCount"], trip["TotalWeight"] };
            // Totals: the whole order's 10 pieces and 5 kg plus the split's 4 pieces and 2 kg give
            // 14 pieces and 7 kg.
            Assert.Equal(new object[] { 14, 7m }, expected.Skip(1));
            using (var form = ShowWithTrip(trip))
                Assert.Equal(expected, listed(Field<SuperGridControl>(form, "TransDetailsGridControl")));
            using (var form = ShowLoaded(new TransTrackingForm()))
            {
                // A mouse-down on the trip's TransNo cell fills the tracking details grid with
                // that trip's lines.
                MouseDown(Row(Field<SuperGridControl>(form, "TransTrackingGridControl"), "ID", trip["ID"]), "TransNo");
                Assert.Equal(expected, listed(Field<SuperGridControl>(form, "TrackingDetailsGridControl")));
            }
            // a second split of the same order joins its line, and the trip grows by the 3 pieces alone
            split(3);
            using (var db = Db())
            {
                Assert.Equal(7, db.GetTransDetailsTable((int)trip["ID"]).Select("OrderID=" + order["ID"]).Single()["CargoCount"]);
                trip = db.GetTransTable((int)trip["ID"]).Rows[0];
                // 14 + 3 = 17 pieces and 7 + 1.5 = 8.5 kg; the 3 pieces weigh 5 × 3/10 = 1.5 kg.
                Assert.Equal(new object[] { 17, 8.5m }, new[] { trip["TotalCount"], trip["TotalWeight"] });
            }
            // the 3 pieces left, selected and loaded with 批量装车, join the line that holds the 7 split before
            using (var form = ShowWithTrip(trip))
            {
                Row(Field<SuperGridControl>(form, "StorageGridControl"), "OrderID", order["ID"]).IsSelected = true;
                Click(form, "BatchTransButtonItem");
                using (var db = Db())
                    Assert.True(Pump(() => db.GetStorageTable((int)order["ID"], OperationFrame.NetWorkID).Rows.Count == 0), string.Join(" ", fixture.Messages));
            }
            using (var db = Db())
            {
                // The order's single line now holds all 10 pieces, and the trip holds both whole
                // orders: 20 pieces and 10 kg.
                Assert.Equal(10, db.GetTransDetailsTable((int)trip["ID"]).Select("OrderID=" + order["ID"]).Single()["CargoCount"]);
                trip = db.GetTransTable((int)trip["ID"]).Rows[0];
                Assert.Equal(new object[] { 20, 10m }, new[] { trip["TotalCount"], trip["TotalWeight"] });
            }
        }

        [Fact]
        public void Job33_DepartureBooksTheFreightOnTheTripsOwnAccount()
        {
            TransportData.Chain.Departed();
            using (var db = Db())
            {
                // Departure leaves exactly one expense row for the trip, holding the freight of
                // 300.
                DataRow account = db.GetTransExpensesTable((int)TransportData.Chain.Trip["ID"]).Rows.Cast<DataRow>().Single();
                Assert.Equal(300m, (decimal)account["TransPrice"]);
                // After departure the trip's status is no longer 1.
                Assert.NotEqual(1, (int)db.GetTransTable((int)TransportData.Chain.Trip["ID"]).Rows[0]["TransStatus"]);
            }
        }

        [Fact]
        public void Job33_BackPayAndMonthlyPayTakeWhatIsLeftOfTheFreight()
        {
            int trip = (int)NewTrip()["ID"];
            using (var form = ShowLoaded(new EnabledTransExpenses(trip)))
            {
                var price = Field<DevComponents.Editors.DoubleInput>(form, "TransPriceBox");
                var prepay = Field<DevComponents.DotNetBar.Controls.CheckBoxX>(form, "CheckTransPrePay");
                // Prepay is ticked and unticked again, so none of the freight is left to it when
                // the later boxes are ticked.
                price.Value = 100;
                prepay.Checked = true;
                prepay.Checked = false;
                price.Value = 500;
                Field<DevComponents.DotNetBar.Controls.CheckBoxX>(form, "CheckBackPay").Checked = true;
                // With nothing prepaid, ticking back pay gives it the whole freight of 500.
                Assert.Equal(500, Field<DevComponents.Editors.DoubleInput>(form, "TransBackpay").Value);
                price.Value = 800;
                Field<DevComponents.DotNetBar.Controls.CheckBoxX>(form, "CheckTransMonthlyPay").Checked = true;
                // After raising the freight to 800, monthly pay takes what back pay leaves: 800 −
                // 500 = 300.
                Assert.Equal(300, Field<DevComponents.Editors.DoubleInput>(form, "TransMonthlyPay").Value);
                // saved, the trip holds both parts
                Click(form, "SaveButtonItem");
                using (var db = Db())
                    Assert.True(Pump(() => (decimal)db.GetTransTable(trip).Rows[0]["TransMonthlyPay"] == 300m), string.Join(" ", fixture.Messages));
            }
        }

        [Fact]
        public void Job34_LoadedGoodsUnloadedBackToStockFromTransportRecords()
        {
            DataRow order = TransportData.NewOrder();
            DataRow trip = TransportData.NewTrip();
            TransportData.Load(trip, order);
            using (var form = ShowLoaded(new TransTrackingForm()))
            {
                // Selecting the trip first fills the details grid, from which the order's line is
                // sent back to stock with BackTransButton.
                TransportData.MouseDown(TransportData.Row(Field<SuperGridControl>(form, "TransTrackingGridControl"), "ID", trip["ID"]), "TransNo");
                TransportData.ClickButton(TransportData.Row(Field<SuperGridControl>(form, "TrackingDetailsGridControl"), "OrderID", order["ID"]), "BackTransButton");
            }
            using (var db = Db())
            {
                Assert.True(Pump(() => db.GetTransDetailsTable((int)trip["ID"]).Rows.Count == 0), "the goods stayed on the trip");
                DataRow stock = db.GetStorageTable((int)order["ID"], OperationFrame.NetWorkID).Rows[0];
                // All 10 pieces return to stock, with a unit freight of 100 / 10 = 10 per piece.
                Assert.Equal(new object[] { 10, 10m }, new[] { stock["CargoCount"], stock["UnitTransPrice"] });
            }
            Assert.Empty(fixture.Errors);
        }

        [Fact]
        public void Job35_TransitTripTrackedForEveryOrderOnIt()
        {
            DataRow order = TransportData.NewOrder();
            // A 中转 (transit) trip, tracked through the carrier tracking screen instead of the
            // trip's own tracking.
            DataRow trip = TransportData.NewTrip("中转");
            TransportData.Load(trip, order);
            string message = Unique("到达中转站");
            using (var form = ShowLoaded(new CarrierTransTackForm()))
            {
                var grid = Field<SuperGridControl>(form, "CarrierTackGridControl");
                // The trip row is made active so that CreateButtonItem opens the tracking dialog
                // for this trip.
                grid.PrimaryGrid.SetActiveRow(TransportData.Row(grid, "ID", trip["ID"]));
                fixture.OnShown<CreateCarrierTackForm>(dialog =>
                {
                    // Settle runs inside the dialog's handler before the message box is filled in.
                    Settle();
                    Field<DevComponents.DotNetBar.Controls.TextBoxX>(dialog, "TackMessageBox").Text = message;
                    Click(dialog, "SaveButtonItem");
                    Assert.True(Pump(() => !dialog.Visible), "CreateCarrierTackForm did not close after saving");
                });
                Click(form, "CreateButtonItem");
            }
            using (var db = Db())
                Assert.Single(db.GetTransLog((int)order["ID"]).Select("TransLog='" + message + "'"));
        }

        [Fact]
        public void Job51_TransportAnalysisCountsTheOutletsTripsOfTheYear()
        {
            // Opens the analysis form and adds up the chart values whose element names contain the
            // current year.
            Func<double> thisYear = () =>
            {
                using (var form = ShowLoaded(new LMS.Operation.ChildAnalysis.TransAnalysisForm()))
                    return Field<dotnetCHARTING.WinForms.Chart>(form, "TransAnalysisChart").SeriesCollection.Single()
                        .Elements.Where(e => e.Name.Contains(DateTime.Now.Year.ToString())).Sum(e => e.YValue);
            };
            double before = thisYear();
            NewTrip();
            // One new trip at this outlet raises the year's count by exactly one.
            Assert.Equal(before + 1, thisYear());
        }

        /// <summary>The loading-list preview in a domain of its own (ReportOperation appends Reports\ to the base directory, which the test runner's domain gives without a separator).</summary>
        public class LoadingListPreview : MarshalByRefObject
        {
            /// <summary>
            /// Both start at -1, so a run that returns early without rendering fails the page check
            /// with "pages: -1".
            /// </summary>
            public int Pages = -1, Warnings = -1;

            /// <summary>
            /// Runs in the other application domain; the caller reaches it through a
            /// MarshalByRefObject proxy, and the DataTables cross the domain boundary by
            /// serialization.
            /// </summary>
            public void Run(DataTable trip, DataTable details)
            {
                // without the template ReportOperation would stop on a message box
                if (!System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"Reports\TransLineReport.rdlc")) return;
                // ShowTransLineReport is called only after the timer starts, so the timer's ticks
                // on the message loop can find the viewer while it is open and close it.
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // Each tick looks for the report viewer; until it is open the tick does
                    // nothing and the timer keeps polling every 100 ms.
                    timer.Tick += (s, e) =>
                    {
                        var form = System.Windows.Forms.Application.OpenForms.OfType<LMS.Reports.Class.ViewReportForm>().FirstOrDefault();
                        if (form == null) return;
                        timer.Stop();
                        Microsoft.Reporting.WinForms.Warning[] warnings;
                        Pages = 0;
                        // Rendering to images asks the stream callback for one stream per page, so
                        // counting the calls gives the page count; the streams are discarded.
                        form.MyReportViewer.LocalReport.Render("Image", "<DeviceInfo><OutputFormat>PNG</OutputFormat></DeviceInfo>",
                            (name, ext, encoding, mime, seek) => { Pages++; return new System.IO.MemoryStream(); }, out warnings);
                        Warnings = warnings.Length;
                        // Closing the viewer lets ShowTransLineReport return, and then Run
                        // returns.
                        form.Close();
                    };
                    timer.Start();
                    LMS.Reports.Class.DocumentsReports.ShowTransLineReport(trip, details);
                }
            }
        }

        [Fact]
        public void Job52_TripsLoadingListPreviewedFromTransportRecords()
        {
            // The departed chain trip is the 专线 trip whose loading list is previewed.
            Chain.Departed();
            DataTable trip, details;
            using (var form = ShowLoaded(new TransTrackingForm()))
            {
                // the rows 打印预览 hands to DocumentsReports for the chosen 专线 trip
                DataSet data = Field<DataSet>(form, "FormSet");
                // Clone copies only the schema, so the trip table holds just the chosen trip's
                // row; the details table is copied whole.
                trip = data.Tables["LMS_Transfer_Info"].Clone();
                trip.ImportRow(data.Tables["LMS_Transfer_Info"].Select("ID=" + Chain.Trip["ID"]).Single());
                details = data.Tables["LMS_TransferDetails_Info"].Copy();
            }
            AppDomain domain = AppDomain.CreateDomain("Reports", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + System.IO.Path.DirectorySeparatorChar });
            try
            {
                // The preview is created inside the new domain, so the report viewer loads and
                // runs there.
                var preview = (LoadingListPreview)domain.CreateInstanceAndUnwrap(typeof(LoadingListPreview).Assembly.FullName, typeof(LoadingListPreview).FullName);
                preview.Run(trip, details);
                Assert.True(preview.Pages > 0, "pages: " + preview.Pages);
                Assert.Equal(0, preview.Warnings);
            }
            finally
            {
                // The domain is unloaded in finally, so it is removed even when an assertion
                // fails.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void Job53_TransportRecordsExportedToExcel()
        {
            TransportData.Chain.Loaded();
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique("发运明细") + ".xls");
            using (var form = ShowLoaded(new TransTrackingForm()))
            {
                // The file dialog's answer is set before the click, so the export writes to this
                // temporary path.
                fixture.AnswerFileDialog(path);
                Click(form, "OutFileButtonItem");
                // The test waits until the export button reports Enabled, and takes that as the
                // end of the export.
                Assert.True(Pump(() => Field<DevComponents.DotNetBar.ButtonItem>(form, "OutFileButtonItem").Enabled), "the export did not finish");
            }
            // The sheet is read back and must contain the chain's send order number; the file is
            // deleted afterwards.
            DataTable sheet = global::LorvaBex.Code.vData.DataTableOperation.ExcelToDataTable(path);
            Assert.Contains(sheet.Rows.Cast<DataRow>(), r => r.ItemArray.Contains(TransportData.Chain.SendOrder["OrderNo"]));
            System.IO.File.Delete(path);
        }

        [Fact]
        public void Job36_ArrivalConfirmedPutsTheGoodsInTheDestinationsStock()
        {
            TransportData.Chain.Arrived();
            using (var db = Db())
            {
                // After arrival the trip's status is 3, and the pickup order has exactly one stock
                // row at the destination outlet.
                Assert.Equal(3, (int)db.GetTransTable((int)TransportData.Chain.Trip["ID"]).Rows[0]["TransStatus"]);
                Assert.Single(db.GetStorageTable((int)TransportData.Chain.PickupOrder["ID"], TransportData.DestNetWorkID()).Rows);
                // every piece is off the trip
                Assert.Equal(0, (int)db.GetTransTable((int)TransportData.Chain.Trip["ID"]).Rows[0]["TotalCount"]);
            }
        }

        [Fact]
        public void Job36_ArrivalListKeepsToItsDateWindow()
        {
            DataRow order = NewOrder(), trip = NewTrip();
            Load(trip, order);
            Depart(trip);
            // AtDest brings the departed trip to the destination outlet, where the arrival screen
            // lists it.
            AtDest();
            using (var form = ShowLoaded(new LMS.Operation.ChildArrival.ArrivalOperationForm()))
            {
                // The transport tab is selected before its grid is read.
                Field<DevComponents.DotNetBar.SuperTabStrip>(form, "TransDetailsTabStrip").SelectedTab = Field<DevComponents.DotNetBar.SuperTabItem>(form, "TransDetailsTabItem");
                Func<bool> listed = () => Field<SuperGridControl>(form, "ArrivalTransGridControl").PrimaryGrid.Rows.OfType<GridRow>().Any(r => Equals(r["TransID"].Value, trip["ID"]));
                Assert.True(listed());
                // A start date of tomorrow excludes today's trip, so after the reload it must no
                // longer be listed.
                Field<System.Windows.Forms.DateTimePicker>(form, "STimeInput").Value = DateTime.Today.AddDays(1);
                Reload(form);
                Assert.False(listed());
            }
        }
    }
}
