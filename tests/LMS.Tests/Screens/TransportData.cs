using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Operation.ChildTransfer;
using Xunit;
using static LMS.Tests.Screens.ScreenFixture;

namespace LMS.Tests.Screens
{
    /// <summary>
    /// The goods chain the transport, arrival, signing and finance tests (jobs 30–54) work on: orders of the test
    /// outlet bound for a second outlet, and trips made through the screens' own code.
    /// </summary>
    static class TransportData
    {
        public const string DestNetWorkName = "测试到货网点S";

        /// <summary>The screens' fixture (set by Use).</summary>
        public static ScreenFixture Fixture;

        /// <summary>
        /// Signs the administrator in at the test outlet (fixture.Login) and loads the local settings as
        /// OperationControls.InitCompanyInfo does after login (page size of the list screens, cash payment mode).
        /// </summary>
        public static void Use(ScreenFixture fixture)
        {
            // Spare pool threads for the in-process data server's open sessions come from DataServerHost.
            Fixture = fixture;
            fixture.Login();
            LMS.Operation.Class.SystemConfigOperation.LoadConfigOperation();
            LMS.Frame.SystemFrame.vCompanyFrame.PaymentMode = 1;
        }

        public static int DestNetWorkID()
        {
            using (var db = Db())
                return EnsureNetWork(db, DestNetWorkName);
        }

        /// <summary>
        /// An order (waybill) of the operator's outlet to the destination outlet with one cargo line: a formal one (in stock, with
        /// its fee account) or, with type 0, a phone (plan) order.
        /// </summary>
        public static DataRow NewOrder(string receiptType = "送货", int receiptCount = 1, decimal price = 100, decimal arrivePay = 0, decimal collect = 0,
            int type = (int)ClinetDBOperation.OrderType.NetWorkOrder, int customer = 0)
        {
            string no = Unique("YD");
            using (var db = Db())
            {
                DataTable details = db.GetOrderDetailsClone();
                details.Rows.Add(details.NewRow().ItemArray);
                DataRow line = details.Rows[0];
                line["CargoName"] = "测试货物";
                line["CargoCount"] = 10;
                line["CargoWeight"] = 5m;
                line["CargoCube"] = 2m;
                line["UnitTransPrice"] = price / 10;
                line["TotalTransPrice"] = price;
                line["NetWorkID"] = OperationFrame.NetWorkID;
                int dest = DestNetWorkID();
                Assert.Null(db.CreateOrderInfo(no, 1, "0", DateTime.Now, customer, "测试发货方", "张三", "13800000001", "发货地址",
                    0, "测试收货方", "李四", "13800000002", "收货地址", OperationFrame.NetWorkID, dest, "目的地址",
                    type, "公路", receiptType, 1, receiptCount, 10, 5m, 2m,
                    price, price - arrivePay, arrivePay, 0, 0, 0, 0, collect, 0, 0, "业务员", "", details));
                return db.GetReplaceOrderTable(new[] { OrderID(db, no) }).Rows[0];
            }
        }

        /// <summary>TransfeOperationForm with the trip chosen in its trip list (as a click on the trip row does).</summary>
        public static TransfeOperationForm ShowWithTrip(DataRow trip)
        {
            var form = ShowLoaded(new TransfeOperationForm());
            string tab = new[] { "专线", "中转", "直送", "派送", "接货" }.Zip(new[] { "SpecialTabItem", "EntrepotTabItem", "DirectTabItem", "SendTabItem", "AcceptTabItem" },
                (type, name) => type == (string)trip["TransType"] ? name : null).First(name => name != null);
            Field<DevComponents.DotNetBar.SuperTabStrip>(form, "TransTabStrip").SelectedTab = Field<DevComponents.DotNetBar.SuperTabItem>(form, tab);
            MouseDown(Row(Field<SuperGridControl>(form, "TransCarGridControl"), "ID", trip["ID"]), "LicenseNumber");
            Assert.True(Pump(() => !Field<DevComponents.DotNetBar.CircularProgressItem>(form, "TransCarProgressItem").IsRunning));
            Assert.Equal((int)trip["ID"], OperationFrame.NowSelectTransID);
            return form;
        }

        /// <summary>
        /// Loads the order's stock onto the trip in TransfeOperationForm: the stock row's 整批装车 button
        /// (TransButtonControl → CargoLoading).
        /// </summary>
        public static void Load(DataRow trip, DataRow order)
        {
            using (var form = ShowWithTrip(trip))
            {
                ClickButton(Row(Field<SuperGridControl>(form, "StorageGridControl"), "OrderID", order["ID"]), "TransButton");
                using (var db = Db())
                    Assert.True(Pump(() => db.GetTransDetailsTable((int)trip["ID"]).Select("OrderID=" + order["ID"]).Length > 0), "the stock was not loaded");
            }
        }

        /// <summary>
        /// Confirms the trip's departure: 确认发车 in TransfeOperationForm opens EnabledTransExpenses, where the freight is
        /// entered, 预付 takes all of it, and 保存 books it (SetSelectTransferInfo).
        /// </summary>
        public static void Depart(DataRow trip, decimal price = 300)
        {
            using (var form = ShowWithTrip(trip))
            {
                Fixture.OnShown<EnabledTransExpenses>(dialog =>
                {
                    Assert.True(Pump(() => !Field<DevComponents.DotNetBar.CircularProgressItem>(dialog, "FromProgressItem").IsRunning));
                    Field<DoubleInput>(dialog, "TransPriceBox").Value = (double)price;
                    Field<CheckBoxX>(dialog, "CheckTransPrePay").Checked = true;
                    Click(dialog, "SaveButtonItem");
                    Assert.True(Pump(() => !dialog.Visible), "EnabledTransExpenses did not close after saving");
                });
                Click(form, "TransCarButtonItem");
            }
        }

        /// <summary>Works as the operator of the destination outlet (the test outlet again with fixture.Login()).</summary>
        public static void AtDest()
        {
            OperationFrame.NetWorkID = DestNetWorkID();
            OperationFrame.NetWorkName = DestNetWorkName;
        }

        /// <summary>
        /// Confirms the arrival of the trip's goods at the destination outlet in ArrivalOperationForm: each goods row of
        /// the trip double-clicked into the arrival list, then 确认到货 (EnabledArrivalOperation).
        /// </summary>
        public static void Arrive(DataRow trip)
        {
            AtDest();
            using (var form = ShowLoaded(new LMS.Operation.ChildArrival.ArrivalOperationForm()))
            {
                var tabs = Field<DevComponents.DotNetBar.SuperTabStrip>(form, "TransDetailsTabStrip");
                tabs.SelectedTab = Field<DevComponents.DotNetBar.SuperTabItem>(form, "TransDetailsTabItem");
                Settle(50);
                var grid = Field<SuperGridControl>(form, "ArrivalTransGridControl");
                GridRow row;
                while ((row = grid.PrimaryGrid.Rows.OfType<GridRow>().FirstOrDefault(r => Equals(r["TransID"].Value, trip["ID"]))) != null)
                    DoubleClick(row, "OrderNo");
                Click(form, "SaveButtonItem");
                using (var db = Db())
                    Assert.True(Pump(() => (int)db.GetTransTable((int)trip["ID"]).Rows[0]["TransStatus"] == 3), "the trip did not arrive");
            }
        }

        /// <summary>
        /// The chain the later jobs work on, built once through the screens: an order to be delivered (送货), one to be
        /// picked up (自提) and one that stays in the arrived stock, each with a return receipt, loaded onto a trip to the
        /// destination outlet, the trip departed and arrived there; then delivery and self-pickup. A step that failed
        /// fails every test that needs it.
        /// </summary>
        public static class Chain
        {
            public static DataRow SendOrder, PickupOrder, StayOrder, Trip;
            static readonly Step loaded = new Step(() =>
            {
                SendOrder = NewOrder("送货", arrivePay: 40);
                PickupOrder = NewOrder("自提");
                StayOrder = NewOrder("自提");
                Trip = NewTrip();
                Load(Trip, SendOrder);
                Load(Trip, PickupOrder);
                Load(Trip, StayOrder);
            });
            static readonly Step departed = new Step(() =>
            {
                Loaded();
                // Trips outnumber fee accounts, so another trip's fee account may carry this trip's ID as its own.
                Sql("INSERT INTO LMS_TransExpenses_Info (ID, TransID, TransNo, TransPrice, NetWorkID) SELECT @p0, 0, 'OTHER', 0, 0 FROM DUAL " +
                    "WHERE NOT EXISTS (SELECT 1 FROM LMS_TransExpenses_Info WHERE ID=@p0)", (int)Trip["ID"]);
                Depart(Trip);
            });
            static readonly Step arrived = new Step(() => { Departed(); Arrive(Trip); });

            /// <summary>At the destination: the delivery order loaded onto a delivery trip (派送) that departed.</summary>
            public static DataRow SendTrip;
            static readonly Step sent = new Step(() =>
            {
                Arrived();
                AtDest();
                SendTrip = NewTrip("派送", 50);
                Load(SendTrip, SendOrder);
                Depart(SendTrip, 50);
            });

            /// <summary>The delivery trip signed as a whole: 整车签收 in SendDetailsForm opens CreateSignTransForm.</summary>
            static readonly Step delivered = new Step(() =>
            {
                Sent();
                AtDest();
                using (var form = ShowLoaded(new LMS.Operation.ChildSign.SendDetailsForm()))
                {
                    Fixture.OnShown<LMS.Operation.ChildSign.CreateSignTransForm>(dialog =>
                    {
                        Assert.True(Pump(() => Field<SuperGridControl>(dialog, "SignDetailsGridControl").PrimaryGrid.DataSource != null));
                        Settle();
                        Click(dialog, "SaveButtonItem");
                        Assert.True(Pump(() => !dialog.Visible), "CreateSignTransForm did not close after saving");
                    });
                    ClickButton(Row(Field<SuperGridControl>(form, "SendTransGridControl"), "ID", SendTrip["ID"]), "SendTransSign");
                }
            });

            /// <summary>The self-pickup order signed at the destination: 订单签收 in SignDetailsForm opens CreateSignOrderForm.</summary>
            static readonly Step pickedUp = new Step(() =>
            {
                Arrived();
                AtDest();
                using (var form = ShowLoaded(new LMS.Operation.ChildSign.SignDetailsForm()))
                {
                    Fixture.OnShown<LMS.Operation.ChildSign.CreateSignOrderForm>(dialog =>
                    {
                        Assert.True(Pump(() => Field<SuperGridControl>(dialog, "StorageGridControl").PrimaryGrid.DataSource != null));
                        Settle();
                        Click(dialog, "SaveButtonItem");
                        Assert.True(Pump(() => !dialog.Visible), "CreateSignOrderForm did not close after saving");
                    });
                    ClickButton(Row(Field<SuperGridControl>(form, "SignStorageGridControl"), "ID", PickupOrder["ID"]), "OrderSignButton");
                }
            });

            public static void Loaded() { loaded.Run(); }
            public static void Sent() { sent.Run(); }
            public static void Delivered() { delivered.Run(); }
            public static void PickedUp() { pickedUp.Run(); }
            public static void Departed() { departed.Run(); }
            public static void Arrived() { arrived.Run(); }
        }

        /// <summary>Runs SQL of a test arrangement on the test database (values as @p0, @p1, ...).</summary>
        public static void Sql(string sql, params object[] values)
        {
            using (var db = new global::LorvaBex.Data.Operation.SqlOperation.SqlDBOperation())
            {
                db.ConnectDB(string.Format("Data Source=127.0.0.1,{0};Initial Catalog=LMS_Test;User ID={1};Password={2};",
                    Environment.GetEnvironmentVariable("LMS_SQLSERVER_PORT") ?? "14330", Environment.GetEnvironmentVariable("LMS_DB_USER") ?? "sa",
                    Environment.GetEnvironmentVariable("LMS_DB_PASSWORD") ?? "lms"));
                db.Open();
                db.ExecuteSql(sql, values);
            }
        }

        /// <summary>A step of the chain: runs once; its failure is kept and thrown again to every later caller.</summary>
        public class Step
        {
            readonly Action action;
            bool done;
            Exception error;

            public Step(Action action) { this.action = action; }

            public void Run()
            {
                if (!done)
                {
                    done = true;
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        Use(Fixture);
                    }
                }
                if (error != null)
                    throw new InvalidOperationException("an earlier step of the chain failed", error);
            }
        }

        // ---- grids ----

        public static GridRow Row(SuperGridControl grid, string column, object value)
        {
            GridRow[] rows = grid.PrimaryGrid.Rows.OfType<GridRow>().ToArray();
            GridRow[] found = rows.Where(r => Equals(r[column].Value, value)).ToArray();
            Assert.True(found.Length == 1, string.Format("{0}: {1}={2} not in [{3}]", grid.Name, column, value,
                string.Join(",", rows.Select(r => r[column].Value))));
            return found[0];
        }

        static void Raise(GridRow row, string column, string method, int clicks)
        {
            typeof(SuperGridControl).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(row[column].SuperGrid, new object[] { row[column], new MouseEventArgs(MouseButtons.Left, clicks, 0, 0, 0) });
        }

        /// <summary>A mouse press on the cell as the grid reports it (CellMouseDown).</summary>
        public static void MouseDown(GridRow row, string column)
        {
            row[column].GridPanel.SetActiveRow(row);
            Raise(row, column, "RaiseCellMouseDown", 1);
            Settle(50);
        }

        /// <summary>A double click on the cell as the grid reports it (CellDoubleClick).</summary>
        public static void DoubleClick(GridRow row, string column)
        {
            Raise(row, column, "RaiseCellDoubleClick", 2);
            Settle(50);
        }

        /// <summary>Clicks the button the column's EditorType puts in the cell (rows scrolled out of view included).</summary>
        public static void ClickButton(GridRow row, string column)
        {
            var button = (Button)row[column].RenderControl;
            IntPtr handle = button.Handle;
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
            Settle(50);
        }

        static int OrderID(ClinetDBOperation db, string no)
        {
            return (int)db.GetOrderNoTable(no).Rows[0]["ID"];
        }

        /// <summary>
        /// A trip of the operator's outlet made through CreateTransferForm's own save (专线: to the destination outlet)
        /// with a new vehicle and driver typed in; returns the trip row.
        /// </summary>
        public static DataRow NewTrip(string type = "专线", decimal price = 300, decimal backpay = 0)
        {
            string transNo = Unique("FY"), plate = Unique("沪T"), driver = Unique("司机");
            using (var form = ShowLoaded(new CreateTransferForm()))
            {
                Field<TextBoxX>(form, "TransNoBox").Text = transNo;
                Field<ComboBoxEx>(form, "TransTypeBox").SelectedValue = type;
                if (type == "专线")
                {
                    Field<CheckBoxX>(form, "CheckNetWorkBoxX").Checked = true;
                    Field<ComboBoxEx>(form, "DestNetWorkID").SelectedValue = DestNetWorkID();
                }
                if (type == "中转")
                {
                    Field<ComboBoxEx>(form, "CarrierIDBox").Text = Unique("分供方");
                    Field<TextBoxX>(form, "CarrierPhoneBox").Text = "021-7654321";
                    Field<TextBoxX>(form, "CarrierNoBox").Text = Unique("ZZ");
                }
                Field<ComboBoxEx>(form, "LicenseNumberBox").Text = plate;
                Field<ComboBoxEx>(form, "DriverNameBox").Text = driver;
                Field<TextBoxX>(form, "DriverTell").Text = "13900000000";
                Field<DoubleInput>(form, "TransPriceBox").Value = (double)price;
                Field<DoubleInput>(form, "TransPrepay").Value = (double)(price - backpay);
                Field<DoubleInput>(form, "TransBackpay").Value = (double)backpay;
                Click(form, "SaveButtonItem");
                Assert.True(Pump(() => form.IsDisposed || !form.Visible), "CreateTransferForm did not close after saving");
            }
            using (var db = Db())
            {
                DataTable trips = db.GetReplaceTransTable(OperationFrame.NetWorkID, ClinetDBOperation.TransStatus.待配载);
                return db.GetTransTable((int)trips.Select("TransNo='" + transNo + "'").Single()["ID"]).Rows[0];
            }
        }
    }
}
