using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using LMS.Data.Operation;
using LMS.Frame.TableFrame;
using LorvaBex.vAssembly.Level;
using Xunit;

namespace LMS.Tests.Data
{
    public class ClinetDataTests
    {
        [Fact]
        public void OperationLevelsAreFlagsTheRightsScreensCanAddAndTest()
        {
            // OperatorLevelForm parses each level name of vTableFrame.OutModuleOperation, adds the
            // ticked ones into Power and later ticks an operation when Power & level != 0.
            OperationLevel[] levels = vTableFrame.OutModuleOperation.Values.Distinct()
                .Select(name => (OperationLevel)Enum.Parse(typeof(OperationLevel), name)).ToArray();
            Assert.Equal(6, levels.Length);
            int power = 0;
            foreach (OperationLevel level in levels)
            {
                int bit = (int)level;
                Assert.True(bit > 0 && (bit & (bit - 1)) == 0, level + " is one bit");
                Assert.Equal(0, power & bit);
                power += bit;
                // A sub-module with any right opens its entry form (OperatorCheckLevel).
                Assert.NotEqual(OperationLevel.None, level & OperationLevel.显示);
            }
            foreach (OperationLevel level in levels)
            {
                Assert.NotEqual(OperationLevel.None, (OperationLevel)power & level);
            }
            // A root module is stored as "1"; a module without rights (Power 0) is hidden.
            Assert.NotEqual(OperationLevel.None, (OperationLevel)Enum.Parse(typeof(OperationLevel), "1") & OperationLevel.显示);
            Assert.Equal(0, (int)OperationLevel.不可见);
        }

        [Fact]
        public void EscapeSqlTextDoublesSingleQuotes()
        {
            MethodInfo escape = typeof(ClinetDBOperation).GetMethod("EscapeSqlText", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal("O''Brien''s", escape.Invoke(null, new object[] { "O'Brien's" }));
            Assert.Null(escape.Invoke(null, new object[] { null }));
        }

        [Fact]
        public void CompanyLogoParameterSurvivesTheWcfSerializer()
        {
            // CreateCompanyInfo/EditCompanyInfo send the logo as @CompanyLogo through ExecuteParamerterSql.
            byte[] logo = { 0x89, 0x50, 0x4E, 0x47, 0, 255 };
            SqlParameter parameter = new SqlParameter("@CompanyLogo", SqlDbType.Image) { Value = logo };
            SerSqlParameter[] sent = { new SerSqlParameter(parameter), new SerSqlParameter(new SqlParameter("@Empty", SqlDbType.Image) { Value = DBNull.Value }) };

            DataContractSerializer serializer = new DataContractSerializer(typeof(SerSqlParameter[]));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, sent);
            stream.Position = 0;
            SerSqlParameter[] received = (SerSqlParameter[])serializer.ReadObject(stream);

            SqlParameter restored = received[0].ToSqlParameter();
            Assert.Equal("@CompanyLogo", restored.ParameterName);
            Assert.Equal(SqlDbType.Image, restored.SqlDbType);
            Assert.Equal(logo, (byte[])restored.Value);
            Assert.Equal(DBNull.Value, received[1].ToSqlParameter().Value);
        }

        [Fact]
        public void LoginStatesAdmitNewUsersAndTheAdministrator()
        {
            // LoginForm parses UserStatus as EnabledStatus and refuses 禁用 and 离职.
            ClinetDBOperation.EnabledStatus added = (ClinetDBOperation.EnabledStatus)Enum.Parse(typeof(ClinetDBOperation.EnabledStatus), ((int)UserStatus.AddUser).ToString());
            Assert.NotEqual(ClinetDBOperation.EnabledStatus.禁用, added);
            Assert.NotEqual(ClinetDBOperation.EnabledStatus.离职, added);
            // OperatorLevelForm lists 启用中 users; GetLogoUser and PersonnelDetailForm list UserStatus<>0.
            Assert.Equal(ClinetDBOperation.EnabledStatus.启用中, added);
            Assert.Equal(0, (int)UserStatus.Normal);
            // CreateLoginUser(s) store 2 for a new login account: that user logs in.
            Assert.NotEqual(ClinetDBOperation.EnabledStatus.禁用, (ClinetDBOperation.EnabledStatus)2);
            // CreateBaseConnect creates the administrator with PersonnelType 2 and GroupID 1.
            Assert.Equal(2, (int)ClinetDBOperation.PersonnelType.系统管理员);
            Assert.Equal(2, (int)VActorType.Administrator);
            Assert.NotEqual(1, (int)PopedomType.NoPopedom);
            // CreatePersonnelForm's default type 一般职员 logs in as 业务员.
            Assert.Equal((int)ClinetDBOperation.PersonnelLevel.PERSONNEL, (int)ClinetDBOperation.PersonnelType.业务员);
        }

        [Fact]
        public void OrderTypesAndStatesMatchTheScreensThatListThem()
        {
            DataTable signStatus = ClinetDBTable.SignStatusTable;
            Func<ClinetDBOperation.TSignStatus, string> shown = s => signStatus.Select("ID=" + (int)s)[0]["SignStatus"].ToString();
            // CreateOrderForm starts in mode -1 and saves orders of type 1, listed by 承运订单明细 and loaded from stock.
            Assert.Equal(ClinetDBOperation.TOrderType.CreateOrder, (ClinetDBOperation.TOrderType)(-1));
            Assert.Equal(1, (int)ClinetDBOperation.OrderType.NetWorkOrder);
            Assert.Equal(1, (int)ClinetDBOperation.TOrderType.INOrder);
            Assert.Equal(1, (int)ClinetDBOperation.OrderType.PickUp);
            Assert.Equal("未签收", shown((ClinetDBOperation.TSignStatus)HaulageModule.ClinetDBOperation.SignStatus.NotSign));
            // CreatePlanOrderForm saves type 0 waiting for pickup; 发运配载 lists them for pickup loading.
            Assert.Equal(0, (int)ClinetDBOperation.TOrderType.送货);
            Assert.Equal((int)HaulageModule.ClinetDBOperation.SignStatus.Inputed, (int)ClinetDBOperation.TSignStatus.有货配载);
            Assert.Equal("待接货", shown(ClinetDBOperation.TSignStatus.有货配载));
            // Only 待确认 plan orders can be converted (PlanOrderDetailsForm, ConvertToOrderInfo).
            Assert.Equal("待确认", shown(ClinetDBOperation.TSignStatus.Cancel));
            // Pickup details (AcceptOrderLoading) are the ones departure turns into 待确认.
            Assert.Equal(ClinetDBOperation.TransStatus.AcceptTrans, ClinetDBOperation.TransStatus.NAccept);
        }
    }
}
