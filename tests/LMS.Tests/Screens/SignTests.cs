/*
 * Checks the arrival, sign-off and return-receipt screens by driving them and then reading the
 * database or the grids they fill. Tests 37 to 40 build on the shared Chain steps, which each run
 * once for the whole collection and end by signing back in at the test outlet through Use. A test
 * that must see the destination outlet therefore calls AtDest after its Chain step. Test 41 builds
 * its own order and trip.
 */
using System;
using System.Data;
using System.Linq;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
using LMS.Operation.ChildArrival;
using LMS.Operation.ChildBusiness.ChildWaitLogistics;
using LMS.Operation.ChildSign;
using LMS.Frame.SystemFrame;
using Xunit;
using static LMS.Tests.Screens.ScreenFixture;
using static LMS.Tests.Screens.TransportData;

namespace LMS.Tests.Screens
{
    /// <summary>Arrived stock, delivery, self-pickup, sign-off records and return receipts (jobs 37–41 of jobs.md).</summary>
    [Collection("Screens")]
    public class SignTests
    {
        readonly ScreenFixture fixture;

        public SignTests(ScreenFixture fixture)
        {
            this.fixture = fixture;
            // Use signs in at the test outlet and loads the local settings, so each test starts as
            // the test outlet's operator.
            Use(fixture);
        }

        [Fact]
        public void Job37_ArrivedGoodsListedInArrivedStockAndArrivalRecords()
        {
            Chain.Arrived();
            // Chain.Arrived ends with Use, which resets the outlet, so this switch must follow it
            // for the lists to show the destination's stock.
            AtDest();
            using (var form = ShowLoaded(new ArrivalStorageForm()))
                Assert.NotNull(Row(Field<SuperGridControl>(form, "ArrivalStorageGridControl"), "OrderNo", Chain.StayOrder["OrderNo"]));
            using (var form = ShowLoaded(new ArrivalDetailsForm()))
                Assert.NotNull(Row(Field<SuperGridControl>(form, "ArrivalCargoGridControl"), "OrderNo", Chain.StayOrder["OrderNo"]));
        }

        [Fact]
        public void Job38_DeliveryTripSignedAsAWhole()
        {
            Chain.Delivered();
            using (var db = Db())
            {
                // The whole-trip sign-off must leave exactly one sign record for the delivery
                // order, and the order's status set to signed.
                Assert.Single(db.GetSignOrderTable((int)Chain.SendOrder["ID"]).Rows);
                Assert.Equal((int)ClinetDBOperation.TSignStatus.Sign, (int)db.GetOrderIDTable((int)Chain.SendOrder["ID"]).Rows[0]["SignStatus"]);
            }
        }

        [Fact]
        public void Job39_SelfPickupOrderSigned()
        {
            Chain.PickedUp();
            using (var db = Db())
            {
                Assert.Single(db.GetSignOrderTable((int)Chain.PickupOrder["ID"]).Rows);
                // Once signed for, the pickup order must have no stock left at the destination
                // outlet.
                Assert.Empty(db.GetStorageTable((int)Chain.PickupOrder["ID"], DestNetWorkID()).Rows);
            }
        }

        [Fact]
        public void Job40_SignOffRecordListed()
        {
            Chain.PickedUp();
            AtDest();
            using (var form = ShowLoaded(new SignNotesDetailsForm()))
                Assert.NotNull(Row(Field<SuperGridControl>(form, "SignNotesGridControl"), "OrderNo", Chain.PickupOrder["OrderNo"]));
        }

        [Fact]
        public void Job41_ReturnReceiptHandedToATrip()
        {
            DataRow order = NewOrder();
            DataRow trip = NewTrip();
            using (var form = ShowLoaded(new ReceiptsDetailsForm()))
            {
                // a window that starts after the waybill's day leaves its receipt out
                Field<System.Windows.Forms.DateTimePicker>(form, "STimeInput").Value = DateTime.Today.AddDays(1);
                // Changing the picker does not refresh the grid by itself, so the list is reloaded
                // before checking it.
                Reload(form);
                Assert.DoesNotContain(Rows(Field<SuperGridControl>(form, "ReceiptsGridControl")), r => Equals(r["OrderID"].Value, order["ID"]));
                // NewOrder stamps the waybill with the current time, so a window starting today
                // includes it.
                Field<System.Windows.Forms.DateTimePicker>(form, "STimeInput").Value = DateTime.Today;
                Reload(form);
                Row(Field<SuperGridControl>(form, "ReceiptsGridControl"), "OrderID", order["ID"]).IsSelected = true;
                fixture.OnShown<CreateReceiptsForm>(dialog =>
                {
                    var trips = Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(dialog, "TransBox");
                    Assert.True(Pump(() => trips.DataSource != null));
                    trips.SelectedValue = trip["ID"];
                    Click(dialog, "SaveButtonItem");
                    Assert.True(Pump(() => !dialog.Visible), "CreateReceiptsForm did not close after saving");
                });
                Click(form, "CreateButtonItem");
            }
            using (var db = Db())
            {
                // AtDest is never called here, so the receipt is looked up under the test outlet
                // that created it.
                DataRow receipt = db.GetReceiptOrdersTable(OperationFrame.NetWorkID, (int)order["ID"]).Rows[0];
                Assert.Equal("待配送", receipt["IsEnabled"]);
                Assert.Equal(DestNetWorkID(), (int)receipt["DestNetWorkID"]);
            }
        }
    }
}
