/*
 * Checks that ReplaceTableColumn follows a DataRelation to put the looked-up name in place of a
 * code column. The parent table keeps its name and column order.
 */
using System;
using System.Data;
using LorvaBex.Code.vData;
using Xunit;

namespace LMS.Tests.LorvaBex
{
    public class DataTableOperationTests
    {
        [Fact]
        public void ReplaceTableColumnPutsTheLookedUpNameInPlaceOfTheCode()
        {
            // As ClinetDBOperation shows the province name in place of LMS_NetWork_Info.ProvinceID.
            DataSet set = new DataSet();
            DataTable network = set.Tables.Add("LMS_NetWork_Info");
            network.Columns.Add("ID", typeof(int));
            network.Columns.Add("ProvinceID", typeof(int));
            network.Columns.Add("NetWorkName", typeof(string));
            network.Rows.Add(1, 11, "总部");
            network.Rows.Add(2, 99, "分部");
            DataTable province = set.Tables.Add("LMS_Province_Info");
            province.Columns.Add("code", typeof(int));
            province.Columns.Add("name", typeof(string));
            province.Rows.Add(11, "北京");
            // Created without constraints so the code 99, which has no province, is allowed.
            DataRelation relation = set.Relations.Add("ProvinceRelation", network.Columns["ProvinceID"], province.Columns["code"], false);

            DataTable result = DataTableOperation.ReplaceTableColumn(relation, "ProvinceID", "name");

            Assert.Equal("LMS_NetWork_Info", result.TableName);
            Assert.Equal(new object[] { 1, "北京", "总部" }, result.Rows[0].ItemArray);
            // A code with no matching row gives DBNull in place of the name.
            Assert.Equal(new object[] { 2, DBNull.Value, "分部" }, result.Rows[1].ItemArray);
        }
    }
}
