/*
 * Checks SqlDBOperation against a live database: the .NET types FillToDataTable returns, the new
 * ID from ExecuteScalar and the all-or-nothing batch of ExecuteSqlList. It also checks image
 * parameters and a chart query built the way the order analysis screen builds it. Every row these
 * tests write carries NetWorkID 990001 or the test company name, and the constructor deletes such
 * rows first, so each test starts from the same state. Each test instance opens its own connection
 * and Dispose closes it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using LorvaBex.Data.Operation.SqlOperation;
using Xunit;

namespace LMS.Tests.Database
{
    /// <summary>
    /// 002 SqlDBOperation as it stands, against the SQL Server stand-in (stubs/SqlServer) and MariaDB that
    /// scripts/start-services.sh starts; the rows go to the database LMS_Test.
    /// </summary>
    public class SqlDBOperationTests : IDisposable
    {
        /// <summary>
        /// Marks every order and car row these tests write so they can be found and deleted.
        /// </summary>
        const int NetWorkID = 990001;
        readonly SqlDBOperation db = new SqlDBOperation();

        public SqlDBOperationTests()
        {
            string port = Environment.GetEnvironmentVariable("LMS_SQLSERVER_PORT") ?? "14330";
            string user = Environment.GetEnvironmentVariable("LMS_DB_USER") ?? "sa";
            string password = Environment.GetEnvironmentVariable("LMS_DB_PASSWORD") ?? "lms";
            db.ConnectDB(string.Format("Data Source=127.0.0.1,{0};Initial Catalog=LMS_Test;User ID={1};Password={2};", port, user, password));
            db.Open();
            Assert.True(db.IsOpened, "the SQL Server stand-in does not answer: run scripts/start-services.sh");
            // Deleting by the marker clears leftovers from earlier runs and leaves other data
            // untouched.
            foreach (string table in new[] { "LMS_Order_Info", "LMS_Cars_Info" })
                db.ExecuteSql(string.Format("DELETE {0} WHERE NetWorkID={1}", table, NetWorkID));
            db.ExecuteSql("DELETE LMS_Company_Info WHERE CompanyName=N'测试物流公司'");
        }

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// Builds the insert as literal SQL; InsertOrder("订单-1", "2015-03-01 10:20:30.500") gives
        /// VALUES(N'订单-1',3,12.50,'2015-03-01 10:20:30.500',NULL,990001). The price is a string so
        /// it lands unquoted as a numeric literal.
        /// </summary>
        string InsertOrder(string orderNo, string receiptDate, int count = 3, string price = "12.50")
        {
            return string.Format("INSERT INTO LMS_Order_Info(OrderNo,OrderCount,TotalPrice,ReceiptDate,Remark,NetWorkID) VALUES(N'{0}',{1},{2},'{3}',NULL,{4})",
                orderNo, count, price, receiptDate, NetWorkID);
        }

        [Fact]
        public void FillToDataTableGivesTheTypesSqlServerWould()
        {
            db.ExecuteSql(InsertOrder("订单-1", "2015-03-01 10:20:30.500"));
            db.ExecuteSql(string.Format("INSERT INTO LMS_Cars_Info(LicenseNumber,BuyPrice,NetWorkID) VALUES(N'沪A-1',123456.75,{0})", NetWorkID));

            DataRow order = db.FillToDataTable(string.Format("Select * from LMS_Order_Info where NetWorkID={0}", NetWorkID)).Rows[0];
            // Identity, int, money and datetime columns must come back boxed as int, decimal and
            // DateTime, with milliseconds kept.
            Assert.IsType<int>(order["ID"]);
            Assert.Equal(3, (int)order["OrderCount"]);
            Assert.Equal(12.50m, (decimal)order["TotalPrice"]);
            Assert.Equal(new DateTime(2015, 3, 1, 10, 20, 30, 500), (DateTime)order["ReceiptDate"]);
            Assert.Equal("订单-1", (string)order["OrderNo"]);
            Assert.Equal(DBNull.Value, order["Remark"]);

            // Upper-case and bracketed names must reach the same table and column.
            DataRow car = db.FillToDataTable(string.Format("SELECT * FROM [LMS_CARS_INFO] WHERE [NETWORKID]={0}", NetWorkID)).Rows[0];
            // BuyPrice comes back as a double, not a decimal.
            Assert.Equal(123456.75, (double)car["BuyPrice"]);

            // COUNT(*) and SUM of an int column are int in SQL Server; a column without a name gets none
            DataTable sums = db.FillToDataTable(string.Format("SELECT COUNT(*), SUM(OrderCount) AS Total FROM LMS_ORDER_INFO WHERE NetWorkID={0}", NetWorkID));
            // The unnamed COUNT(*) column is read by position.
            Assert.Equal(1, (int)sums.Rows[0][0]);
            Assert.Equal(3, (int)sums.Rows[0]["Total"]);
        }

        [Fact]
        public void ExecuteScalarGivesTheNewID()
        {
            // Each call returns the ID of the row it inserted, so two inserts in a row differ by
            // one.
            int first = db.ExecuteScalar(InsertOrder("订单-2", "2015-03-02"));
            int second = db.ExecuteScalar(InsertOrder("订单-3", "2015-03-03"));
            Assert.True(first > 0);
            Assert.Equal(first + 1, second);
            Assert.Equal("订单-3", db.FillToDataTable("Select * from LMS_Order_Info where ID=" + second).Rows[0]["OrderNo"]);
            // A failing statement gives -1 instead of throwing.
            Assert.Equal(-1, db.ExecuteScalar("INSERT INTO LMS_NoSuchTable(A) VALUES(1)"));
        }

        [Fact]
        public void ExecuteSqlListCommitsOrRollsBackAsAWhole()
        {
            // Null means the whole batch committed.
            Assert.Null(db.ExecuteSqlList(new[] { InsertOrder("批-1", "2015-03-04"), InsertOrder("批-2", "2015-03-04") }));
            // The second statement fails, so 批-3 must be rolled back with it, and the method
            // returns its error text.
            Assert.Equal("批量提交数据出错", db.ExecuteSqlList(new[] { InsertOrder("批-3", "2015-03-04"), "UPDATE LMS_NoSuchTable SET A=1" }));

            DataTable rows = db.FillToDataTable(string.Format("Select * from LMS_Order_Info where NetWorkID={0} order by ID", NetWorkID));
            // Only the first batch's two rows exist, in ID order.
            Assert.Equal(new[] { "批-1", "批-2" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["OrderNo"]));
            // The failed batch must not leave a transaction open on the connection.
            Assert.False(db.IsInTransaction);
        }

        [Fact]
        public void ImageParameterStoresTheLogoBytes()
        {
            // 20000 bytes, each i*7 truncated to a byte, so the pattern repeats and covers many
            // byte values.
            byte[] logo = Enumerable.Range(0, 20000).Select(i => (byte)(i * 7)).ToArray();
            var parameter = new SqlParameter("@CompanyLogo", SqlDbType.Image) { Value = logo };
            // The return value is the affected row count.
            int n = db.ExecuteSql("INSERT INTO LMS_Company_Info(CompanyName,CompanyLogo) VALUES(N'测试物流公司',@CompanyLogo)", new DbParameter[] { parameter });
            Assert.Equal(1, n);

            DataRow company = db.FillToDataTable("Select * from LMS_Company_Info where CompanyName=N'测试物流公司'").Rows[0];
            Assert.Equal(logo, (byte[])company["CompanyLogo"]);
        }

        [Fact]
        public void ChartQueryWithConvertAndPlusGivesSqlServersLabels()
        {
            db.ExecuteSql(InsertOrder("图-1", "2015-03-01 08:00:00"));
            db.ExecuteSql(InsertOrder("图-2", "2015-03-01 18:00:00"));
            db.ExecuteSql(InsertOrder("图-3", "2015-04-12 09:00:00"));

            // OrderAnalysisForm's day grain, as it builds it, in ClinetDBOperation.GetOrderInfoForChartBySeek's template
            var where = new StringBuilder(" WHERE 1=1");
            where.Append(string.Format(" AND RECEIPTDATE>='{0}'", new DateTime(2015, 3, 1)));
            where.Append(string.Format(" AND RECEIPTDATE<='{0}'", new DateTime(2015, 5, 1)));
            where.Append(string.Format(" AND CONVERT(CHAR({0}),RECEIPTDATE,112)=CONVERT(CHAR({0}),A.RECEIPTDATE,112)", 8));
            where.Append(string.Format(" AND NetWorkID={0}", NetWorkID));
            // Joins date pieces with 年, 月 and 日; the year is the first four characters of style
            // 112 and the day the first two of style 105, e.g. 01-03-2015 gives 01.
            string time = string.Format("(SELECT CONVERT(CHAR({0}), A.RECEIPTDATE, 112)+'年' + CONVERT(CHAR({1}), A.RECEIPTDATE, 100)+'月' + CONVERT(CHAR({1}), A.RECEIPTDATE, 105)+'日')", 4, 2);
            // DISTINCT folds the orders of one day into one label; the inner COUNT(*) matches rows
            // whose CONVERT day equals the outer row's A.RECEIPTDATE day.
            string sql = string.Format(@"SELECT DISTINCT {0}  AS '时间',(SELECT COUNT(*) FROM [LMS_ORDER_INFO] {1}{2})AS '数量'  FROM [LMS_ORDER_INFO] A {1}{2}", time, where, "");

            DataTable chart = db.FillToDataTable(sql);
            // Rows are sorted because DISTINCT gives no order.
            var labels = chart.Rows.Cast<DataRow>().OrderBy(r => (string)r["时间"]).Select(r => (string)r["时间"] + "=" + (int)r["数量"]);
            // Two orders on 1 March and one on 12 April give these two labels.
            Assert.Equal(new[] { "2015年03月01日=2", "2015年04月12日=1" }, labels);
        }
    }
}
