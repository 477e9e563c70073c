/*
 * Drives the finance screens of a WinForms application through xUnit tests, filling dialogs and
 * reading grids or database tables to check the results. Tests in the Screens collection share one
 * ScreenFixture. The voucher step sets the static fields order and payNo: it builds an order and
 * makes a receipt voucher from its fees. The audited step runs voucher and then approves that
 * voucher, so any test that reads order or payNo calls one of the two steps first. The dialog
 * helpers register an OnShown handler before clicking the button that opens the dialog.
 */
using System;
using System.Data;
using System.Linq;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Operation.ChildAudit;
using LMS.Operation.ChildFinance;
using LMS.Operation.ChildFinance.Obligation;
using LMS.Operation.ChildFinance.Payment;
using LorvaBex.vAssembly.Level;
using Xunit;
using static LMS.Tests.Screens.ScreenFixture;
using static LMS.Tests.Screens.TransportData;

namespace LMS.Tests.Screens
{
    /// <summary>Settlement, receivables and payables, vouchers and their approval, accounts and lists (jobs 42–50, 54).</summary>
    [Collection("Screens")]
    public class FinanceTests
    {
        /// <summary>
        /// Instance handle on the shared fixture, used by tests that register dialog handlers
        /// through fixture.OnShown; the static helpers go through Fixture instead.
        /// </summary>
        readonly ScreenFixture fixture;

        public FinanceTests(ScreenFixture fixture)
        {
            this.fixture = fixture;
            // Runs in the constructor because xUnit builds a new instance of this class for each
            // test, so the statically imported helpers get the fixture before every test body.
            Use(fixture);
        }

        /// <summary>An order with freight to collect and a collect-on-delivery value; its receipt voucher; the voucher approved.</summary>
        static DataRow order;
        /// <summary>
        /// Voucher number set by the voucher step. Payment, Approve and several tests look the
        /// voucher up by it, so it is null until that step has run.
        /// </summary>
        static string payNo;
        /// <summary>
        /// Builds an order with price 100 and collect 30, then selects that order's fee lines in
        /// the payee fee list and makes a receipt voucher numbered payNo from them.
        /// </summary>
        static readonly Step voucher = new Step(() =>
        {
            order = NewOrder(price: 100, collect: 30);
            payNo = Unique("SK");
            using (var form = ShowLoaded(new PayeeDetailsForm()))
                CreateVoucher(form, "PayeeDetailsGridContrl", order["OrderNo"], payNo);
        });
        static readonly Step audited = new Step(() =>
        {
            // Runs voucher first, because Approve finds the row by payNo, which only that step
            // sets.
            voucher.Run();
            using (var form = ShowLoaded(new GetPaymentManageForm()))
                Approve(form, "GetPaymentGridControl", payNo, "AuditGetPaymentButton");
        });

        /// <summary>
        /// Waits for the dialog to fill in its own voucher number before overwriting it with no, so
        /// the save keeps the test's number; then saves and asserts that the dialog closed.
        /// </summary>
        static void SavePayment(CreateGetPaymentForm dialog, string no)
        {
            var number = Field<TextBoxX>(dialog, "PayNoBox");
            // The assert stops the test if the number box never gets a value.
            Assert.True(Pump(() => number.Text.Length > 0));
            number.Text = no;
            Click(dialog, "SaveButtonItem");
            Assert.True(Pump(() => !dialog.Visible), "CreateGetPaymentForm did not close after saving");
        }

        /// <summary>In a fee list, selects the fee lines numbered expenNo and makes a voucher numbered no of them.</summary>
        static void CreateVoucher(object list, string grid, object expenNo, string no)
        {
            // Every row is assigned, so rows with other fee numbers are deselected rather than
            // left in whatever state they had.
            foreach (GridRow row in Field<SuperGridControl>(list, grid).PrimaryGrid.Rows.OfType<GridRow>())
                row.IsSelected = Equals(row["ExpenNo"].Value, expenNo);
            // Registered before the click below, since that click is what opens
            // CreateGetPaymentForm.
            Fixture.OnShown<CreateGetPaymentForm>(dialog => SavePayment(dialog, no));
            Click(list, "CreateButtonItem");
        }

        /// <summary>In a voucher list, selects the voucher numbered no and approves it with the list's audit button.</summary>
        static void Approve(object list, string grid, string no, string button)
        {
            Row(Field<SuperGridControl>(list, grid), "PayNo", no).IsSelected = true;
            // Registered before the button click that shows the audit dialog; the handler calls
            // Settle before it saves.
            Fixture.OnShown<CreateAuditFlowForm>(dialog =>
            {
                Settle();
                Click(dialog, "SaveButtonItem");
                Assert.True(Pump(() => !dialog.Visible), "CreateAuditFlowForm did not close after saving");
            });
            Click(list, button);
        }

        /// <summary>
        /// Reads the voucher back from this outlet's payment table. Single fails the test unless
        /// exactly one row has that PayNo.
        /// </summary>
        static DataRow Payment(string no)
        {
            using (var db = Db())
                return db.GetPaymentTable(OperationFrame.NetWorkID, ClinetDBOperation.ClearEnabled.Create).Select("PayNo='" + no + "'").Single();
        }

        [Fact]
        public void Job42_OrderFeeAccountCreatedAndListed()
        {
            DataRow plan = NewOrder(type: 0);
            using (var form = ShowLoaded(new OrderClearingForm()))
            {
                fixture.OnShown<CreateOrderCostForm>(dialog =>
                {
                    var orders = Field<ComboBoxEx>(dialog, "OrderNoBox");
                    // Waits until the order list is bound, because SelectedValue picks an entry by
                    // the bound ID.
                    Assert.True(Pump(() => orders.DataSource != null));
                    orders.SelectedValue = plan["ID"];
                    Click(dialog, "SaveButtonItem");
                    Assert.True(Pump(() => !dialog.Visible), "CreateOrderCostForm did not close after saving");
                });
                // This click opens CreateOrderCostForm, which the handler above fills and saves.
                Click(form, "CreateButtonItem");
                // Reload refreshes the list after the save, so the new account is looked for in
                // fresh grid rows.
                Reload(form);
                Assert.NotNull(Row(Field<SuperGridControl>(form, "OrderExpenGridControl"), "OrderNo", plan["OrderNo"]));
            }
        }

        [Fact]
        public void Job43_TripFeeLineAddedToTheTripsAccount()
        {
            // Chain.Departed sets up a departed trip whose row Chain.Trip then holds.
            Chain.Departed();
            using (var form = ShowLoaded(new TransClearingForm()))
            {
                fixture.OnShown<CreateTransCostForm>(dialog =>
                {
                    var trips = Field<ComboBoxEx>(dialog, "TransNoBox");
                    Assert.True(Pump(() => trips.DataSource != null));
                    // Picks the trip by its displayed number. FindStringExact returns -1 when the
                    // number is missing, and that index leaves nothing selected.
                    trips.SelectedIndex = trips.FindStringExact((string)Chain.Trip["TransNo"]);
                    Field<ComboBoxEx>(dialog, "ClearTypeBox").SelectedIndex = 0;
                    Field<DoubleInput>(dialog, "ClearPayBox").Value = 12.5;
                    Click(dialog, "SaveButtonItem");
                    Assert.True(Pump(() => !dialog.Visible), "CreateTransCostForm did not close after saving");
                });
                Click(form, "CreateButtonItem");
            }
            // Finds the stored line by trip number (ExpenNo) and the 12.5 amount; Assert.Single
            // fails if the fee was saved twice or not at all.
            using (var db = Db())
                Assert.Single(db.GetTransExpensesDetails().Select("ExpenNo='" + Chain.Trip["TransNo"] + "' AND ClearPay=12.5"));
        }

        [Fact]
        public void Job43_DepartedTripsAccountHoldsItsFreightOnceAsPayable()
        {
            Chain.Departed(); // freight 300, all prepaid, not yet paid
            using (var form = ShowLoaded(new TransClearingForm()))
            {
                var grid = Field<SuperGridControl>(form, "TransExpenGridControl");
                GridRow account = Row(grid, "TransNo", Chain.Trip["TransNo"]);
                // 300 is the whole freight from Chain.Departed, counted once; a doubled entry
                // would read 600.
                Assert.Equal(300m, (decimal)account["TotalPayables"].Value);
                Assert.NotEqual((int)ClinetDBOperation.ClearEnabled.Clear, (int)account["IsEnabled"].Value);
                // a window that starts tomorrow leaves the trip's account out
                Field<System.Windows.Forms.DateTimePicker>(form, "STimeInput").Value = DateTime.Today.AddDays(1);
                // With the start date a day ahead, the reloaded list must no longer show the
                // trip's account.
                Reload(form);
                Assert.DoesNotContain(Rows(grid), r => Equals(r["TransNo"].Value, Chain.Trip["TransNo"]));
            }
        }

        [Fact]
        public void Job44_ReceiptVoucherMadeFromTheOrdersFeesToCollect()
        {
            voucher.Run();
            // Payment fails the test unless exactly one stored voucher has this number.
            DataRow payment = Payment(payNo);
            // the freight (100) and the collect-on-delivery value (30) the order's fee lines hold
            Assert.Equal(130m, (decimal)payment["PayAmount"]);
        }

        [Fact]
        public void Job54_ReceiptVoucherApproved()
        {
            audited.Run();
            // Any IsAudit value other than the pending one counts as approved, and the audit log
            // must hold an entry whose title names the voucher number.
            Assert.NotEqual("待审核", Payment(payNo)["IsAudit"].ToString());
            using (var db = Db())
                Assert.NotEmpty(db.GetFlowAuditTable().Select().Where(r => r["AuditTitle"].ToString().Contains(payNo)));
        }

        [Fact]
        public void Job47_ApprovedVoucherEntersTheOutletsCashAccount()
        {
            // Matches any row with a string column containing the order number, without naming the
            // column.
            audited.Run();
            using (var form = ShowLoaded(new NetWorkCostDetailsForm()))
                Assert.Contains(Field<SuperGridControl>(form, "NetWorkCostGridControl").PrimaryGrid.Rows.OfType<GridRow>(),
                    r => ((DataRowView)r.DataItem).Row.ItemArray.Any(v => v is string text && text.Contains((string)order["OrderNo"])));
        }

        [Fact]
        public void Job45_PaymentVoucherMadeFromTheTripsPayables()
        {
            Chain.Departed();
            string no = Unique("FK");
            // Holds the ClearPay total of the fee lines selected for the trip, which the voucher
            // is expected to carry.
            decimal payables = 0;
            using (var form = ShowLoaded(new ObligationDetailsForm()))
            {
                // The if tests the value just assigned to IsSelected, so a single pass selects the
                // trip's lines, deselects the others and adds up the selected ones.
                foreach (GridRow row in Field<SuperGridControl>(form, "ObligationDetailsGridControl").PrimaryGrid.Rows.OfType<GridRow>())
                    if (row.IsSelected = Equals(row["ExpenNo"].Value, Chain.Trip["TransNo"]))
                        payables += (decimal)row["ClearPay"].Value;
                fixture.OnShown<CreateGetPaymentForm>(dialog => SavePayment(dialog, no));
                Click(form, "CreateButtonItem");
            }
            // at least the freight prepaid at departure
            Assert.True(payables >= 300m);
            // The new voucher in the payment list must carry exactly the summed payables.
            using (var form = ShowLoaded(new SetPaymentManageForm()))
                Assert.Equal(payables, (decimal)Row(Field<SuperGridControl>(form, "SetPaymentGridControl"), "PayNo", no)["PayAmount"].Value);
        }

        [Fact]
        public void Job45_ApprovedPaymentVoucherPaysAndSettlesTheTripsAccount()
        {
            // Uses a separate trip, so the settlement state checked below does not depend on other
            // tests that use Chain.Trip.
            DataRow trip = NewTrip(price: 600);
            Depart(trip, 600);
            string no = Unique("FK");
            using (var form = ShowLoaded(new ObligationDetailsForm()))
                CreateVoucher(form, "ObligationDetailsGridControl", trip["TransNo"], no);
            using (var form = ShowLoaded(new SetPaymentManageForm()))
                Approve(form, "SetPaymentGridControl", no, "CreateAuditButtonItem");
            using (var form = ShowLoaded(new TransClearingForm()))
            {
                GridRow account = Row(Field<SuperGridControl>(form, "TransExpenGridControl"), "TransNo", trip["TransNo"]);
                Assert.Equal(600m, (decimal)account["TotalDisbursements"].Value);
                // Once the voucher for the full 600 is approved, the account must be in the Clear
                // state.
                Assert.Equal((int)ClinetDBOperation.ClearEnabled.Clear, (int)account["IsEnabled"].Value);
            }
        }

        [Fact]
        public void Job48_DailyExpenseVoucherCreatedAndListed()
        {
            // Unique RC number for the daily expense voucher; it replaces the number the dialog
            // proposes.
            string no = Unique("RC");
            using (var form = ShowLoaded(new DailyCostDetailsForm()))
            {
                fixture.OnShown<CreateDailyCostForm>(dialog =>
                {
                    var number = Field<TextBoxX>(dialog, "DailyNoBox");
                    Assert.True(Pump(() => number.Text.Length > 0));
                    number.Text = no;
                    // Read back below as ExpendCost 20m from the reloaded list.
                    Field<DoubleInput>(dialog, "ExpendCostBox").Value = 20;
                    Click(dialog, "SaveButtonItem");
                    Assert.True(Pump(() => !dialog.Visible), "CreateDailyCostForm did not close after saving");
                });
                Click(form, "CreateButtonItem");
                Reload(form);
                Assert.Equal(20m, (decimal)Row(Field<SuperGridControl>(form, "DailyCostDetailsGridControl"), "DailyNo", no)["ExpendCost"].Value);
            }
        }

        /// <summary>Job 49, as a clerk whose group has every right over 经营收支 (MainForm's rights check goes by the title).</summary>
        [Fact]
        public void Job49_IncomeAndExpenditureTotalledPerFeeTypeAndState()
        {
            // Logs in as a clerk whose group has rights over the screen titled 经营收支; the returned
            // rights object is then applied to the form with CheckLevel.
            var rights = LoginAsClerk(OperationLevel.显示, "经营收支");
            // Opens the income screen afresh on each call and sums TotalSum over the paid
            // daily-cost lines of its LMS_vExpenDetails_Info table.
            Func<decimal> paidDailyCosts = () =>
            {
                var income = new NetWorkIncomeForm();
                rights.CheckLevel(income);
                using (var form = ShowLoaded(income))
                {
                    Assert.True(form.Visible);
                    Assert.Equal("经营收支", form.Text);
                    return Field<DataSet>(form, "FormSet").Tables["LMS_vExpenDetails_Info"]
                        .Select("ClearType=" + (int)ClinetDBOperation.ClearType.DailyCost + " AND IsEnabled='已付'")
                        .Sum(r => (decimal)r["TotalSum"]);
                }
            };
            // Taken before the insert, so data left by other tests in the same database cancels
            // out of the comparison.
            decimal before = paidDailyCosts();
            using (var db = Db())
            {
                // A clone of the fee-line table gives the column layout that CreateDailyCostInfo
                // receives.
                DataTable lines = db.GetExpensesDetailsTableClone();
                DataRow line = lines.NewRow();
                // Sets every int column except ID to 0 first, so no int column is left empty and
                // only the columns set below carry real values.
                foreach (DataColumn column in lines.Columns)
                    if (column.ColumnName != "ID" && column.DataType == typeof(int)) line[column] = 0;
                string no = Unique("RC");
                line["ExpenType"] = (int)ClinetDBOperation.DocumType.Daily;
                line["ExpenNo"] = no;
                line["ClearType"] = (int)ClinetDBOperation.ClearType.DailyCost;
                line["ClearPay"] = 7.5m;
                // The Pay state must appear as 已付 on the screen, because the sum filters on that
                // text.
                line["IsEnabled"] = (int)ClinetDBOperation.ClearEnabled.Pay;
                line["NetWorkID"] = OperationFrame.NetWorkID;
                line["CreateTime"] = line["EditTime"] = DateTime.Now;
                lines.Rows.Add(line);
                // A null result is the success case; any returned value fails the test.
                Assert.Null(db.CreateDailyCostInfo(no, 0, 7.5m, DateTime.Now, "系统管理员", "", OperationFrame.NetWorkID, lines));
            }
            // Only the new 7.5 line may change the paid daily-cost total.
            Assert.Equal(before + 7.5m, paidDailyCosts());
        }

        [Fact]
        public void Job50_CollectOnDeliveryOrderListed()
        {
            // Needs the order from the voucher step, whose collect value of 30 must show in the
            // list.
            voucher.Run();
            using (var form = ShowLoaded(new CollectValueDetailsForm()))
                Assert.Equal(30m, (decimal)Row(Field<SuperGridControl>(form, "CollectValueGridControl"), "OrderNo", order["OrderNo"])["TotalCollectValue"].Value);
        }

        [Fact]
        public void Job46_CustomerStatementShowsTheFeeLinesOfTheCustomersOrders()
        {
            // A unique customer name, so the tree lookup below finds exactly one node.
            string name = Unique("客户");
            int customer;
            using (var db = Db())
            {
                Assert.Null(db.CreateCustomerInfo(name, "", "", 0, "", "", "", 0, 0, "", "", "", "", "", "", "", 0, "", "", "", OperationFrame.NetWorkID, ""));
                // Reads back the new customer's ID by name; Single fails if the name matches no
                // row or more than one.
                customer = (int)db.GetNetWorkCustomerTable(OperationFrame.NetWorkID).Select("CustomerName='" + name + "'").Single()["ID"];
            }
            // This local order hides the static field, so the test never touches the voucher
            // step's order.
            DataRow order = NewOrder(customer: customer);
            using (var form = ShowLoaded(new OrderStatementForm()))
            {
                // Searches for customer nodes only under the tree's first top-level node.
                var node = Field<DevComponents.AdvTree.AdvTree>(form, "CustomerTree").Nodes[0].Nodes.Cast<DevComponents.AdvTree.Node>().Single(n => n.Text == name);
                ClickNode(node);
                GridRow[] rows = Field<SuperGridControl>(form, "ExpenDetailsGridControl").PrimaryGrid.Rows.OfType<GridRow>().ToArray();
                Assert.NotEmpty(rows);
                // Every fee line shown after clicking the customer must belong to that customer's
                // single order.
                Assert.All(rows, r => Assert.Equal(order["OrderNo"], r["ExpenNo"].Value));
            }
        }
    }
}
