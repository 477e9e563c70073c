using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Operation.ChildBase.ChildPost;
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
    }
}
