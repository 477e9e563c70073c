using System;
using System.Data;
using System.Linq;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using Xunit;
using static LMS.Tests.Screens.ScreenFixture;

namespace LMS.Tests.Screens
{
    /// <summary>Dispatch, trips, loading, departure and transport records (jobs 30–35 of jobs.md).</summary>
    [Collection("Screens")]
    public class TransportTests
    {
        readonly ScreenFixture fixture;

        public TransportTests(ScreenFixture fixture)
        {
            this.fixture = fixture;
            TransportData.Use(fixture);
        }

        [Fact]
        public void Job31_TripCreatedThroughCreateTransferForm()
        {
            DataRow trip = TransportData.NewTrip();
            Assert.Equal("专线", trip["TransType"]);
            Assert.Equal(TransportData.DestNetWorkID(), (int)trip["DestNetWorkID"]);
            using (var db = Db())
                // the vehicle typed in was created and is now on the road
                Assert.False(db.CheckCarStatus((int)trip["CarID"], ClinetDBOperation.CarStatus.Standby));
            Assert.Empty(fixture.Messages);
            Assert.Empty(fixture.Errors);
        }

        [Fact]
        public void Job32_StockLoadedOntoTheTrip()
        {
            TransportData.Chain.Loaded();
            using (var db = Db())
            {
                DataTable details = db.GetTransDetailsTable((int)TransportData.Chain.Trip["ID"]);
                Assert.Equal(3, details.Rows.Count);
                Assert.Empty(db.GetStorageTable((int)TransportData.Chain.SendOrder["ID"], OperationFrame.NetWorkID).Rows);
            }
        }

        [Fact]
        public void Job33_DepartureBooksTheFreightOnTheTripsOwnAccount()
        {
            TransportData.Chain.Departed();
            using (var db = Db())
            {
                DataRow account = db.GetTransExpensesTable((int)TransportData.Chain.Trip["ID"]).Rows.Cast<DataRow>().Single();
                Assert.Equal(300m, (decimal)account["TransPrice"]);
                Assert.NotEqual(1, (int)db.GetTransTable((int)TransportData.Chain.Trip["ID"]).Rows[0]["TransStatus"]);
            }
        }

        [Fact]
        public void Job36_ArrivalConfirmedPutsTheGoodsInTheDestinationsStock()
        {
            TransportData.Chain.Arrived();
            using (var db = Db())
            {
                Assert.Equal(3, (int)db.GetTransTable((int)TransportData.Chain.Trip["ID"]).Rows[0]["TransStatus"]);
                Assert.Single(db.GetStorageTable((int)TransportData.Chain.PickupOrder["ID"], TransportData.DestNetWorkID()).Rows);
            }
        }
    }
}
