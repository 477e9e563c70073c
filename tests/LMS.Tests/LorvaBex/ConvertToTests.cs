/*
 * Checks the text helpers in ConvertTo: INSERT and UPDATE statements built from a DataRow,
 * network-name initials and Chinese capital money amounts. NewRow builds a one-row table whose
 * Remark holds quotes and SQL keywords and whose OrderID is left null. OutsideLiterals strips
 * every quoted literal, so a test can check that no keyword escaped its quotes.
 */
using System;
using System.Data;
using System.Text;
using LorvaBex.Code;
using Xunit;

namespace LMS.Tests.LorvaBex
{
    public class ConvertToTests
    {
        /// <summary>
        /// Remark value with quotes, a closing parenthesis and a statement separator.
        /// </summary>
        private const string Attack = "O'Brien'); DROP TABLE LMS_Test_Info;--";

        /// <summary>
        /// OrderID is never set, so it stays DBNull and must be written as NULL.
        /// </summary>
        private static DataRow NewRow()
        {
            DataTable table = new DataTable("LMS_Test_Info");
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("CityName", typeof(string));
            table.Columns.Add("Remark", typeof(string));
            table.Columns.Add("Price", typeof(decimal));
            table.Columns.Add("OrderID", typeof(int));
            table.Columns.Add("CreateTime", typeof(DateTime));
            DataRow row = table.NewRow();
            row["ID"] = 7;
            row["Name"] = "abc";
            row["CityName"] = "北京";
            row["Remark"] = Attack;
            row["Price"] = 12.5m;
            row["CreateTime"] = new DateTime(2014, 8, 3, 10, 10, 0);
            table.Rows.Add(row);
            return row;
        }

        // The SQL with the string literals taken out: what the server would run as code.
        private static string OutsideLiterals(string sql)
        {
            StringBuilder code = new StringBuilder();
            bool inText = false;
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '\'')
                {
                    // Inside a literal a doubled quote is an escaped quote and does not end it;
                    // e.g. a'b''c'd leaves ad.
                    if (inText && i + 1 < sql.Length && sql[i + 1] == '\'') { i++; continue; }
                    inText = !inText;
                    continue;
                }
                if (!inText) code.Append(sql[i]);
            }
            // An unbalanced quote fails the test.
            Assert.False(inText);
            return code.ToString();
        }

        [Fact]
        public void InsertSkipsIdQuotesTextAndDatesAndWritesNull()
        {
            DataRow row = NewRow();
            // With true the ID column is left out, only the Chinese value gets N'', quotes are
            // doubled and the date is written as yyyy-MM-dd HH:mm:ss.
            string sql = row.ConvertToSQLInsert(true);
            Assert.Equal("INSERT INTO LMS_Test_Info(Name,CityName,Remark,Price,OrderID,CreateTime) VALUES('abc',N'北京','O''Brien''); DROP TABLE LMS_Test_Info;--',12.5,NULL,'2014-08-03 10:10:00')", sql);
            Assert.DoesNotContain("DROP", OutsideLiterals(sql));
            // Default form (brackets, no N''): the date is still a quoted literal SQL Server reads.
            Assert.Equal("INSERT INTO LMS_Test_Info([Name],[CityName],[Remark],[Price],[OrderID],[CreateTime]) VALUES('abc','北京','O''Brien''); DROP TABLE LMS_Test_Info;--',12.5,NULL,'2014-08-03 10:10:00')",
                ConvertTo.ConvertToSQLInsert(row));
            // A parameter column (the company logo) is left to an @parameter.
            Assert.Equal("INSERT INTO LMS_Test_Info(Name,CityName,Remark,Price,OrderID,CreateTime) VALUES('abc',N'北京','O''Brien''); DROP TABLE LMS_Test_Info;--',@Price,NULL,'2014-08-03 10:10:00')",
                ConvertTo.ConvertToSQLInsert(row, true, "Price"));
        }

        [Fact]
        public void UpdateSetsEveryColumnButIdAndAppendsWhere()
        {
            DataRow row = NewRow();
            // The where text is appended as given after the SET list.
            string sql = ConvertTo.ConvertToSQLUpDate(row, " where ID=" + row["ID"], true, vDBContext.BaseDBContext.DBA);
            Assert.Equal("UPDATE LMS_Test_Info SET Name='abc',CityName=N'北京',Remark='O''Brien''); DROP TABLE LMS_Test_Info;--',Price=12.5,OrderID=NULL,CreateTime='2014-08-03 10:10:00' where ID=7", sql);
            Assert.DoesNotContain("DROP", OutsideLiterals(sql));
        }

        [Theory]
        [InlineData("北京总部", "BJZB")]
        [InlineData("长沙网点a1", "CSWDA1")]
        public void HeadCharactersGiveTheNumberPrefixOfANetwork(string name, string prefix)
        {
            // ConvertNoFrame starts order and transfer numbers with these letters.
            Assert.Equal(prefix, ConvertTo.ConvertToHeadCharacter(name));
        }

        [Theory]
        [InlineData("1005.5", "壹仟零伍元伍角整")]
        [InlineData("100010000.05", "壹亿零壹万元零伍分")]
        public void MoneyTextIsTheChineseCapitalAmount(string amount, string capital)
        {
            // E.g. 1005.5 reads as 1005 yuan and 5 jiao, with 零 for the zero hundreds and tens.
            Assert.Equal(capital, ConvertTo.ConverToMoneyStr(amount));
        }
    }
}
