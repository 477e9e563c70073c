using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Operation.ChildBase.ChildDepartment;
using LMS.Operation.ChildBase.ChildPost;
using LorvaBex.Code.vData;
using Xunit;
using static LMS.Tests.Screens.ScreenFixture;

namespace LMS.Tests.Screens
{
    /// <summary>Master data screens (jobs 13–24 of jobs.md) on the test database.</summary>
    [Collection("Screens")]
    public class BaseDataTests
    {
        readonly ScreenFixture fixture;

        public BaseDataTests(ScreenFixture fixture)
        {
            this.fixture = fixture;
            fixture.Login();
        }

        static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        static GridRow[] Rows(SuperGridControl grid)
        {
            return grid.PrimaryGrid.Rows.OfType<GridRow>().ToArray();
        }

        /// <summary>Job 15: a post created through the list's 新建 dialog shows in the list.</summary>
        [Fact]
        public void Job15_PostCreatedFromTheListShowsInIt()
        {
            string department = Unique("部门");
            using (var db = Db())
                Assert.Null(db.CreateDepartmentInfo(department, "", "", "", 0, 0, ""));
            string post = Unique("职位");
            using (var list = ShowLoaded(new PostDetailsForm()))
            {
                fixture.OnShown<CreatePostForm>(dialog =>
                {
                    var departments = Field<ComboBoxEx>(dialog, "DepartmentBox");
                    Assert.True(Pump(() => departments.DataSource != null));
                    Field<TextBoxX>(dialog, "PostNameBox").Text = post;
                    departments.SelectedIndex = departments.FindStringExact(department);
                    Click(dialog, "SaveButtonItem");
                    Pump(() => !dialog.Visible);
                });
                Click(list, "CreateButtonItem");
                Reload(list);
                GridRow row = Rows(Field<SuperGridControl>(list, "PostGridControl")).Single(r => (string)r["PostName"].Value == post);
                Assert.Equal(department, row["DepartmentID"].Value);
            }
            Assert.Empty(fixture.Errors);
        }

        /// <summary>
        /// Job 14: departments imported from the screen's own template (export 模板, fill, 导入) are created with their
        /// superior department; the list shows them.
        /// </summary>
        [Fact]
        public void Job14_DepartmentsImportFromTheTemplateWithTheirSuperior()
        {
            string parent = Unique("导入部门"), child = Unique("导入子部门");
            string file = Path.Combine(Path.GetTempPath(), Unique("dept") + ".xlsx");
            using (var list = ShowLoaded(new DepartmentDetailesForm()))
            {
                fixture.AnswerFileDialog(file);
                Click(list, "GetDomeButtonItem");
                Assert.True(Pump(() => fixture.Messages.Count > 0));
                Assert.Equal("文件导出成功!", fixture.Messages.Single());
                DataTable sheet = DataTableOperation.ExcelToDataTable(file);
                sheet.Rows.Add(sheet.NewRow().ItemArray);
                sheet.Rows[0]["部门名称"] = parent;
                sheet.Rows.Add(sheet.NewRow());
                sheet.Rows[1]["部门名称"] = child;
                sheet.Rows[1]["上级部门"] = parent;
                File.Delete(file);
                DataTableOperation.DataTableToExcel(sheet, file);

                fixture.AnswerFileDialog(file);
                Click(list, "TableInButtonItem");
                Assert.True(Pump(() => fixture.Messages.Count > 1));
                Assert.Equal("导入部门信息档案成功!", fixture.Messages[1]);
                Reload(list);
                GridRow[] rows = Rows(Field<SuperGridControl>(list, "DepartmentGrid"));
                Assert.Contains(rows, r => (string)r["DepartmentName"].Value == parent);
                Assert.Contains(rows, r => (string)r["DepartmentName"].Value == child);
            }
            using (var db = Db())
            {
                DataTable departments = db.GetDepartmentTable();
                int parentID = (int)departments.Select("DepartmentName='" + parent + "'").Single()["ID"];
                Assert.Equal(parentID, (int)departments.Select("DepartmentName='" + child + "'").Single()["SuperID"]);
            }
        }
    }
}
