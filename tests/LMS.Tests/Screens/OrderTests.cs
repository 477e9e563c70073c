using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using LMS.Frame.SystemFrame;
using LMS.Operation.ChildBusiness.ChildOrder;
using LMS.Operation.ChildBusiness.ChildPlanOrder;
using LMS.Operation.ChildBusiness.ChildWaitLogistics;
using LMS.Operation.ChildTransfer;
using LMS.Operation.Class;
using LMS.Operation.ChildBusiness.ChildBusinessDocuments;
using LMS.Operation.ChildOperation;
using LorvaBex.vAssembly.Level;
using Xunit;
using static LMS.Tests.Screens.ScreenFixture;

namespace LMS.Tests.Screens
{
    /// <summary>Orders (jobs 25–29 of jobs.md): waybills opened through CreateOrderForm and the screens that list them.</summary>
    [Collection("Screens")]
    public class OrderTests
    {
        readonly ScreenFixture fixture;

        public OrderTests(ScreenFixture fixture)
        {
            this.fixture = fixture;
            fixture.Login();
        }

        /// <summary>
        /// Fills CreateOrderForm as a clerk does: a new shipper and receiver, one cargo line of 2 pieces at 50 by count
        /// (100 freight), 预付 ticked (takes the freight), and saves it; returns the waybill number the form gave.
        /// </summary>
        string FillAndSave(CreateOrderForm form, string cargo, Action<CreateOrderForm> beforeSave = null)
        {
            Field<ComboBoxEx>(form, "SendCustomeNameBox").Text = Unique("发货方");
            Field<ComboBoxEx>(form, "SendProvinceBox").SelectedIndex = 1;
            Field<ComboBoxEx>(form, "ReceCustomerNameBox").Text = Unique("收货方");
            Field<ComboBoxEx>(form, "ReceProvinceBox").SelectedIndex = 1;
            Field<ComboBoxEx>(form, "DescAddress").Text = "测试目的地";
            Field<ComboBoxEx>(form, "TransTypeBox").SelectedIndex = 0;
            Field<ComboBoxEx>(form, "ReceiptTypeBox").SelectedIndex = 0;
            var grid = Field<SuperGridControl>(form, "OrderDetailSuperContrl");
            GridRow line = TypeInCell(grid, null, "CargoName", cargo);
            TypeInCell(grid, line, "ChargeType", "数量计价");
            TypeInCell(grid, line, "CargoCount", 2);
            TypeInCell(grid, line, "UnitTransPrice", 50m);
            Field<CheckBoxX>(form, "CheckPrepay").Checked = true;
            beforeSave?.Invoke(form);
            string no = Field<TextBoxX>(form, "OrderNoBox").Text;
            Click(form, "SaveButtonItem");
            return no;
        }

        /// <summary>Opens a waybill through CreateOrderForm and returns its row.</summary>
        DataRow OpenWaybill(string cargo, Action<CreateOrderForm> beforeSave = null)
        {
            string no;
            using (var form = ShowLoaded(new CreateOrderForm()))
            {
                no = FillAndSave(form, cargo, beforeSave);
                Assert.True(Pump(() => form.IsDisposed), "the waybill was not saved: " + string.Join(" ", fixture.Messages));
            }
            using (var db = Db())
                return db.GetOrderNoTable(no).Rows.Cast<DataRow>().Single();
        }

        /// <summary>
        /// Job 26: a waybill saved through CreateOrderForm gets its number from the company's format (outlet initials,
        /// outlet number, date, then the serial), books the freight as prepaid, and puts its cargo in this outlet's stock.
        /// </summary>
        [Fact]
        public void Job26_WaybillIsNumberedPricedAndStocked()
        {
            string cargo = Unique("货物");
            DataRow order = OpenWaybill(cargo, f => Field<TextBoxX>(f, "RemarkBox").Text = "易碎");
            string prefix = global::LorvaBex.Code.ConvertTo.ConvertToHeadCharacter(OperationFrame.NetWorkName) + OperationFrame.NetWorkID + DateTime.Now.ToString("yyyyMMdd");
            Assert.StartsWith(prefix, (string)order["OrderNo"]);
            Assert.Equal("易碎", order["Remark"]);
            Assert.Equal(100m, Convert.ToDecimal(order["Prepay"]));
            Assert.Equal(100m, Convert.ToDecimal(order["TotalPrice"]));
            using (var db = Db())
            {
                DataRow stock = db.GetStorageTable((int)order["ID"], fixture.NetWorkID).Rows.Cast<DataRow>().Single();
                Assert.Equal(cargo, stock["CargoName"]);
                Assert.Equal(2, Convert.ToInt32(stock["CargoCount"]));
            }
        }

        /// <summary>
        /// Job 26 (rights): a clerk whose group has every right over 承运订单明细 gets 承运开单 from the side bar, and the
        /// form, given the rights check MainForm runs on it, opens ready to save.
        /// </summary>
        [Fact]
        public void Job26_ClerkWithWaybillRightsOpensWaybillEntry()
        {
            OperatorCheckLevel rights = LoginAsClerk(OperationLevel.显示, "承运订单明细");
            using (var sideBar = new OperationControls(SideBarGUID))
            {
                rights.SetOperatorMobleLevel(sideBar);
                Assert.True(sideBar.OrderButtonItem.Enabled);
            }
            var form = new CreateOrderForm();
            rights.CheckLevel(form);
            using (ShowLoaded(form))
            {
                Assert.True(form.Visible);
                Assert.True(Field<ButtonItem>(form, "SaveButtonItem").Enabled);
            }
        }

        /// <summary>Job 26 (weight): a waybill's total weight is the sum of its cargo lines' weights.</summary>
        [Fact]
        public void Job26_WaybillWeighsItsCargoLines()
        {
            string cargo = Unique("货物"), no;
            using (var form = ShowLoaded(new CreateOrderForm()))
            {
                no = FillAndSave(form, cargo, f =>
                {
                    var grid = Field<SuperGridControl>(f, "OrderDetailSuperContrl");
                    TypeInCell(grid, Rows(grid).Single(r => r["CargoName"].Value as string == cargo), "CargoWeight", 1.5);
                    TypeInCell(grid, TypeInCell(grid, null, "CargoName", Unique("货物")), "CargoWeight", 2.25);
                });
                Assert.True(Pump(() => form.IsDisposed), "the waybill was not saved: " + string.Join(" ", fixture.Messages));
            }
            using (var db = Db())
                Assert.Equal(3.75m, Convert.ToDecimal(db.GetOrderNoTable(no).Rows.Cast<DataRow>().Single()["TotalWeight"]));
        }

        /// <summary>Job 26 (fee rule): fees that do not add up to the freight are refused and nothing is saved.</summary>
        [Fact]
        public void Job26_FeesThatMissTheFreightAreRefused()
        {
            using (var form = ShowLoaded(new CreateOrderForm()))
            {
                string no = FillAndSave(form, Unique("货物"), f => Field<DoubleInput>(f, "PrepayBox").Value = 60);
                Assert.True(Pump(() => fixture.Messages.Count > 0));
                Assert.Equal("请注意!费用信息不正确,请检查!", fixture.Messages.Single());
                Assert.False(form.IsDisposed);
                using (var db = Db())
                    Assert.Empty(db.GetOrderNoTable(no).Rows);
            }
        }

        /// <summary>Job 26 (cargo lines): the drop-down list of a cargo line's 计费方式 cell shows its entries.</summary>
        [Fact]
        public void Job26_ChargeTypeListOfACargoLineShowsItsEntries()
        {
            using (var form = ShowLoaded(new CreateOrderForm()))
            {
                var grid = Field<SuperGridControl>(form, "OrderDetailSuperContrl");
                Control view = grid.Controls[0];
                int column = Field<System.Collections.IList>(view, "_cols").IndexOf(grid.PrimaryGrid.Columns["ChargeType"]);
                // the cell's editor as a click on the cell opens it, then its list as the arrow opens it
                view.GetType().GetMethod("BeginEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(view, new object[] { 0, column, null });
                var combo = Field<ComboBox>(view, "_editor");
                combo.DroppedDown = true;
                Settle();
                Control list = Field<Control>(combo, "listbox_ctrl");
                using (var shot = new System.Drawing.Bitmap(list.Width, list.Height))
                {
                    using (var g = System.Drawing.Graphics.FromImage(shot))
                        g.CopyFromScreen(list.PointToScreen(System.Drawing.Point.Empty), System.Drawing.Point.Empty, list.Size);
                    // the entries' text: dark pixels inside the list's frame
                    int dark = Enumerable.Range(2, list.Width - 4).Sum(x => Enumerable.Range(2, list.Height - 4)
                        .Count(y => shot.GetPixel(x, y).GetBrightness() < 0.5f));
                    Assert.True(dark > 20, "the list of " + combo.Items.Count + " entries shows no text");
                }
                combo.DroppedDown = false;
            }
        }

        /// <summary>Job 27: the waybill list shows the new waybill with its cargo line under it.</summary>
        [Fact]
        public void Job27_WaybillListShowsTheWaybillAndItsCargo()
        {
            string cargo = Unique("货物");
            DataRow order = OpenWaybill(cargo);
            ClinetConfigFrame.PageCount = 100000;
            using (var list = ShowLoaded(new OrderDetailForm()))
            {
                GridRow row = Rows(Field<SuperGridControl>(list, "BusinessGridControl")).Single(r => (string)r["OrderNo"].Value == (string)order["OrderNo"]);
                row.Expanded = true;
                GridPanel details = row.Rows.OfType<GridPanel>().Single();
                Assert.Equal(cargo, details.Rows.OfType<GridRow>().Single()["CargoName"].Value);
            }
            // a waybill received the day before the list's first day is not listed
            TransportData.Sql("UPDATE LMS_Order_Info SET ReceiptDate=@p0 WHERE ID=@p1", DateTime.Today.AddDays(-1).AddHours(12), order["ID"]);
            using (var list = ShowLoaded(new OrderDetailForm()))
            {
                Field<DateTimePicker>(list, "STimeInput").Value = DateTime.Today;
                Reload(list);
                Assert.DoesNotContain(Rows(Field<SuperGridControl>(list, "BusinessGridControl")), r => (string)r["OrderNo"].Value == (string)order["OrderNo"]);
            }
        }

        /// <summary>Opens the waybill again from 承运订单明细 (double click), lets change alter it and saves it.</summary>
        void EditWaybill(DataRow order, Action<CreateOrderForm> change)
        {
            ClinetConfigFrame.PageCount = 100000;
            using (var list = ShowLoaded(new OrderDetailForm()))
            {
                var grid = Field<SuperGridControl>(list, "BusinessGridControl");
                fixture.OnShown<CreateOrderForm>(dialog =>
                {
                    change(dialog);
                    Click(dialog, "SaveButtonItem");
                    Assert.True(Pump(() => !dialog.Visible), "the waybill was not saved: " + string.Join(" ", fixture.Messages));
                });
                ClickCell(grid, Rows(grid).Single(r => (string)r["OrderNo"].Value == (string)order["OrderNo"]), "OrderNo", doubleClick: true);
                Assert.Empty(fixture.Errors);
            }
        }

        /// <summary>
        /// Job 27 (edit): a waybill opened again from the list and changed (its cargo line's weight and price, the
        /// freight 100 → 170 prepaid) is saved; the list shows the change and the waybill keeps one prepaid fee line, of 170.
        /// </summary>
        [Fact]
        public void Job27_WaybillOpenedFromTheListIsChangedAndSaved()
        {
            DataRow order = OpenWaybill(Unique("货物"));
            EditWaybill(order, dialog =>
            {
                var cargo = Field<SuperGridControl>(dialog, "OrderDetailSuperContrl");
                TypeInCell(cargo, Rows(cargo).Single(), "CargoWeight", 4.5);
                TypeInCell(cargo, Rows(cargo).Single(), "UnitTransPrice", 85m);
                var prepay = Field<CheckBoxX>(dialog, "CheckPrepay");
                prepay.Checked = false;
                prepay.Checked = true;
            });
            using (var list = ShowLoaded(new OrderDetailForm()))
                Assert.Equal(4.5m, Convert.ToDecimal(Rows(Field<SuperGridControl>(list, "BusinessGridControl")).Single(r => (string)r["OrderNo"].Value == (string)order["OrderNo"])["TotalWeight"].Value));
            using (var db = Db())
                Assert.Equal(170m, (decimal)db.GetExpensesDetailsTable(OperationFrame.NetWorkID).Select("ExpenNo='" + order["OrderNo"] + "'").Single()["ClearPay"]);
        }

        /// <summary>Job 27 (edit): a waybill changed only in its receiver's phone, its cargo lines left alone, is saved.</summary>
        [Fact]
        public void Job27_WaybillChangedOutsideItsCargoLinesIsSaved()
        {
            DataRow order = OpenWaybill(Unique("货物"));
            EditWaybill(order, dialog => Field<TextBoxX>(dialog, "ReceCustomerTell").Text = "13900001111");
            using (var db = Db())
                Assert.Equal("13900001111", db.GetOrderNoTable((string)order["OrderNo"]).Rows[0]["ReceiverPhone"]);
        }

        /// <summary>
        /// Job 27 (edit): a waybill of freight 100 prepaid with 代收货款 1000, changed to 到付 with 代收货款 1200, holds one
        /// fee line a fee, as a new waybill does: 到付 100 待收, 代收货款 1200 待收 and 1200 待付, and no 预付 line.
        /// </summary>
        [Fact]
        public void Job27_ChangedFeesOfAWaybillKeepOneLineEach()
        {
            DataRow order = OpenWaybill(Unique("货物"), form => Field<DoubleInput>(form, "TotalCollectValueBox").Value = 1000);
            EditWaybill(order, dialog =>
            {
                Field<DoubleInput>(dialog, "TotalCollectValueBox").Value = 1200;
                var prepay = Field<CheckBoxX>(dialog, "CheckPrepay");
                prepay.Checked = true;
                prepay.Checked = false;
                Field<CheckBoxX>(dialog, "CheckArrivepay").Checked = true;
            });
            using (var db = Db())
                Assert.Equal(new[] { "1:1200:0", "1:1200:3", "2:100:0" }, db.GetExpensesDetailsTable(OperationFrame.NetWorkID).Select("ExpenNo='" + order["OrderNo"] + "'")
                    .Select(r => r["ClearType"] + ":" + Convert.ToDecimal(r["ClearPay"]).ToString("0") + ":" + r["IsEnabled"]).OrderBy(line => line));
        }

        /// <summary>Job 28: the goods waiting to ship at this outlet include the new waybill's cargo.</summary>
        [Fact]
        public void Job28_GoodsWaitingToShipIncludeTheNewCargo()
        {
            string cargo = Unique("货物");
            DataRow order = OpenWaybill(cargo);
            ClinetConfigFrame.PageCount = 100000;
            using (var list = ShowLoaded(new StorageDetailsForm()))
            {
                GridRow row = Rows(Field<SuperGridControl>(list, "StorageGridControl")).Single(r => r["CargoName"].Value as string == cargo);
                Assert.Equal(order["OrderNo"], row["OrderNo"].Value);
            }
        }

        /// <summary>
        /// Job 29: a waybill found by its number on the tracking screen shows the log its opening wrote; a tracking
        /// entry added through CreateCarrierTackForm joins it.
        /// </summary>
        [Fact]
        public void Job29_TrackingByNumberShowsTheLogAndTakesAnEntry()
        {
            DataRow order = OpenWaybill(Unique("货物"));
            string entry = Unique("已到达中转站"), bare = Unique("无日志");
            // a waybill of the same day and outlet without any log line
            TransportData.Sql("INSERT INTO LMS_Order_Info(OrderNo,ReceiptDate,NetWorkID,OrderType,SignStatus) SELECT @p0,ReceiptDate,NetWorkID,OrderType,SignStatus FROM LMS_Order_Info WHERE ID=@p1", bare, order["ID"]);
            ClinetConfigFrame.PageCount = 100000;
            using (var form = ShowLoaded(new TailOrderDetailsForm()))
            {
                var orders = Field<SuperGridControl>(form, "TailOrderGridControl");
                var logs = Field<SuperGridControl>(form, "TailDetailsGridControl");
                Func<GridRow> orderRow = () => Rows(orders).Single(r => (string)r["OrderNo"].Value == (string)order["OrderNo"]);
                var box = Field<DevComponents.DotNetBar.TextBoxItem>(form, "OrderNoBox").TextBox;
                box.Text = (string)order["OrderNo"];
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
                Assert.True(Pump(() => Rows(orders).Length == 1));
                ClickCell(orders, orderRow(), "OrderNo");
                // a queried waybill of this outlet shows each log line twice (its own logs are merged into the
                // outlet's without a key): count the lines by their ID
                Func<int> logged = () => Rows(logs).Select(r => r["ID"].Value).Distinct().Count();
                int before = logged();
                Assert.True(before > 0);

                fixture.OnShown<CreateCarrierTackForm>(dialog =>
                {
                    Field<TextBoxX>(dialog, "TackMessageBox").Text = entry;
                    Click(dialog, "SaveButtonItem");
                    Pump(() => !dialog.Visible);
                });
                Click(form, "CreateTailButtonItem");
                Reload(form);
                ClickCell(orders, orderRow(), "OrderNo");
                Assert.Equal(before + 1, logged());
                Assert.Contains(Rows(logs), r => (string)r["TransLog"].Value == entry);

                // the entry opened again from its line (double click) and saved with new text is changed in place, its type kept
                string edited = Unique("已到达终点站");
                GridRow line = Rows(logs).First(r => (string)r["TransLog"].Value == entry);
                object type = line["TransLogType"].Value;
                fixture.OnShown<CreateCarrierTackForm>(dialog =>
                {
                    Assert.True(Pump(() => Field<TextBoxX>(dialog, "TackMessageBox").Text == entry));
                    Field<TextBoxX>(dialog, "TackMessageBox").Text = edited;
                    Click(dialog, "SaveButtonItem");
                    Assert.True(Pump(() => !dialog.Visible), "CreateCarrierTackForm did not close after saving: " + string.Join(" ", fixture.Messages));
                });
                TransportData.DoubleClick(line, "TransLog");
                Reload(form);
                ClickCell(orders, orderRow(), "OrderNo");
                Assert.Equal(before + 1, logged());
                Assert.Equal(type, Rows(logs).First(r => (string)r["TransLog"].Value == edited)["TransLogType"].Value);

                // the box cleared and a date changed, the list holds the waybills of the dates again; the waybill without
                // log lines, clicked after one with lines, shows none
                box.Text = string.Empty;
                var start = Field<DateTimePicker>(form, "STimeInput");
                start.Value = start.Value.AddDays(-1);
                Reload(form);
                Assert.Contains(Rows(orders), r => (string)r["OrderNo"].Value == bare);
                ClickCell(orders, orderRow(), "OrderNo");
                Assert.NotEmpty(Rows(logs));
                ClickCell(orders, Rows(orders).Single(r => (string)r["OrderNo"].Value == bare), "OrderNo");
                Assert.Empty(Rows(logs));
            }
        }

        /// <summary>
        /// Job 25: a phone order taken through CreatePlanOrderForm shows in the phone-order list with its cargo, waiting
        /// for pick-up (待接货); 确认订单 stays off for it (only a picked-up order, 待确认, becomes a waybill).
        /// </summary>
        [Fact]
        public void Job25_PhoneOrderIsListedAwaitingPickUp()
        {
            string shipper = Unique("电话发货方"), cargo = Unique("货物");
            using (var list = ShowLoaded(new PlanOrderDetailsForm()))
            {
                fixture.OnShown<CreatePlanOrderForm>(dialog =>
                {
                    Field<ComboBoxEx>(dialog, "SendCustomeNameBox").Text = shipper;
                    Field<ComboBoxEx>(dialog, "SendProvinceBox").SelectedIndex = 1;
                    Field<ComboBoxEx>(dialog, "SendCityBox").SelectedIndex = 0;
                    Field<ComboBoxEx>(dialog, "ReceCustomerNameBox").Text = Unique("收货方");
                    Field<ComboBoxEx>(dialog, "ReceProvinceBox").SelectedIndex = 1;
                    Field<ComboBoxEx>(dialog, "ReceCityBox").SelectedIndex = 0;
                    GridRow line = TypeInCell(Field<SuperGridControl>(dialog, "OrderDetailSuperContrl"), null, "CargoName", cargo);
                    TypeInCell(Field<SuperGridControl>(dialog, "OrderDetailSuperContrl"), line, "CargoCount", 2);
                    Click(dialog, "SaveButtonItem");
                    Pump(() => !dialog.Visible);
                });
                Click(list, "CreateButtonItem");
                Reload(list);
                var plans = Field<SuperGridControl>(list, "PlanOrderDetailsGridControl");
                GridRow plan = Rows(plans).Single(r => (string)r["CustomerName"].Value == shipper);
                Assert.Equal("待接货", plan["SignStatus"].Value);
                plan.Expanded = true;
                Assert.Equal(cargo, plan.Rows.OfType<GridPanel>().Single().Rows.OfType<GridRow>().Single()["CargoName"].Value);
                ClickCell(plans, plan, "CustomerName");
                Assert.False(Field<DevComponents.DotNetBar.ButtonItem>(list, "ConvertToOrderButtonItem").Enabled);
            }
        }
    }
}
