/*
 * Drives the master-data screens through their WinForms controls and checks what they save, either
 * in their reloaded grids or in the database through Db(). The controls are reached by field name
 * with the ScreenFixture helpers (Field, Click, ClickCell, Rows, Pump). Each test creates its own
 * records under Unique names, so it never depends on rows left by other tests. Dialogs that a
 * button opens are handled by registering a fixture.OnShown callback before the click that opens
 * them, and CreateFromList wraps that pattern for the create dialogs. The fixture's captured
 * Messages and Errors let a test assert what a screen reported, or that it reported nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using LMS.Data.Operation;
using LMS.Operation.ChildBase;
using LMS.Operation.ChildBase.ChildCar;
using LMS.Operation.ChildBase.ChildCargo;
using LMS.Operation.ChildBase.ChildCustomer;
using LMS.Operation.ChildBase.ChildDepartment;
using LMS.Operation.ChildBase.ChildLine;
using LMS.Operation.ChildBase.ChildNetWork;
using LMS.Operation.ChildBase.ChildPersonnel;
using LMS.Operation.ChildDispatch;
using LMS.Operation.ChildOilCard;
using LMS.Operation.ChildOther.ChildParame;
using LorvaBex.vControl.Forms;
using LorvaBex.vNet;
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
        /// <summary>
        /// Kept so the tests can register dialog handlers, answer file dialogs and read the
        /// messages and errors captured by the fixture.
        /// </summary>
        readonly ScreenFixture fixture;

        public BaseDataTests(ScreenFixture fixture)
        {
            this.fixture = fixture;
            // xUnit builds a new instance for each test, so the login runs before every test in
            // the class.
            fixture.Login();
        }

        /// <summary>Job 15: a post created through the list's 新建 dialog shows in the list.</summary>
        [Fact]
        public void Job15_PostCreatedFromTheListShowsInIt()
        {
            // The department is written straight to the database so the post dialog can offer it;
            // the test treats a null result from CreateDepartmentInfo as success.
            string department = Unique("部门");
            using (var db = Db())
                Assert.Null(db.CreateDepartmentInfo(department, "", "", "", 0, 0, ""));
            string post = Unique("职位");
            using (var list = ShowLoaded(new PostDetailsForm()))
            {
                // The handler must be registered before CreateButtonItem is clicked, because that
                // click shows the dialog and the callback fills and saves it once it appears.
                fixture.OnShown<CreatePostForm>(dialog =>
                {
                    var departments = Field<ComboBoxEx>(dialog, "DepartmentBox");
                    // The department box is filled after the dialog shows, so the test waits for
                    // its DataSource; FindStringExact on an unfilled box would find nothing.
                    Assert.True(Pump(() => departments.DataSource != null));
                    Field<TextBoxX>(dialog, "PostNameBox").Text = post;
                    departments.SelectedIndex = departments.FindStringExact(department);
                    Click(dialog, "SaveButtonItem");
                    // The result of this wait is ignored here; the check that the post landed
                    // comes from the grid below.
                    Pump(() => !dialog.Visible);
                });
                Click(list, "CreateButtonItem");
                // The grid is reloaded so the new post appears before its row is looked up.
                Reload(list);
                // Single fails if the unique post name is missing or listed twice; the
                // DepartmentID column of this grid holds the department's name, as asserted next.
                GridRow row = Rows(Field<SuperGridControl>(list, "PostGridControl")).Single(r => (string)r["PostName"].Value == post);
                Assert.Equal(department, row["DepartmentID"].Value);
            }
            // An empty Errors list means that no step raised an error through the fixture.
            Assert.Empty(fixture.Errors);
        }

        /// <summary>
        /// Job 14: departments imported from the screen's own template (export 模板, fill, 导入) are created with their
        /// superior department; the list shows them.
        /// </summary>
        [Fact]
        public void Job14_DepartmentsImportFromTheTemplateWithTheirSuperior()
        {
            // The parent and child names go into the sheet; the child refers to the parent by name
            // in the 上级部门 column.
            string parent = Unique("导入部门"), child = Unique("导入子部门");
            // The template is written to a uniquely named file in the temp folder, so runs never
            // share a file.
            string file = Path.Combine(Path.GetTempPath(), Unique("dept") + ".xlsx");
            using (var list = ShowLoaded(new DepartmentDetailesForm()))
            {
                // The next file dialog gets this path, so the export writes the template there.
                fixture.AnswerFileDialog(file);
                Click(list, "GetDomeButtonItem");
                // The export reports its success as a message, and the test waits for it before
                // reading the file.
                Assert.True(Pump(() => fixture.Messages.Count > 0));
                Assert.Equal("文件导出成功!", fixture.Messages.Single());
                // The exported template is read back, and its column headers name the cells that
                // are filled below.
                DataTable sheet = DataTableOperation.ExcelToDataTable(file);
                // Adds a blank row; the indices 0 and 1 used below assume that the exported
                // template holds headers only.
                sheet.Rows.Add(sheet.NewRow().ItemArray);
                sheet.Rows[0]["部门名称"] = parent;
                sheet.Rows.Add(sheet.NewRow());
                sheet.Rows[1]["部门名称"] = child;
                sheet.Rows[1]["上级部门"] = parent;
                // The old file is deleted so that DataTableToExcel writes the filled sheet as a
                // new file at the same path.
                File.Delete(file);
                DataTableOperation.DataTableToExcel(sheet, file);

                // The same path is then given to the import's open dialog.
                fixture.AnswerFileDialog(file);
                Click(list, "TableInButtonItem");
                // Messages[0] still holds the export message, so the import's message is the
                // second one.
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
                // The child's SuperID must equal the parent's ID, which shows that the import
                // resolved the superior's name to an ID.
                int parentID = (int)departments.Select("DepartmentName='" + parent + "'").Single()["ID"];
                Assert.Equal(parentID, (int)departments.Select("DepartmentName='" + child + "'").Single()["SuperID"]);
            }
        }

        /// <summary>Presses the list's create button, fills the dialog it opens, saves it and returns the reloaded list's rows.</summary>
        GridRow[] CreateFromList<TDialog>(ZenneZoForm list, string grid, Action<TDialog> fill, string create = "CreateButtonItem", string save = "SaveButtonItem") where TDialog : Form
        {
            // Set inside the handler. The assert after the click relies on the handler having run
            // by the time Click returns.
            bool closed = false;
            // Registered before the create click for the same reason as in Job15: the dialog
            // appears during that click.
            fixture.OnShown<TDialog>(dialog =>
            {
                fill(dialog);
                Click(dialog, save);
                closed = Pump(() => !dialog.Visible);
            });
            Click(list, create);
            // On failure the message lists the captured messages and errors, which usually say why
            // the save was refused.
            Assert.True(closed, typeof(TDialog).Name + " stayed open: " + string.Join(" ", fixture.Messages) + string.Join(" ", fixture.Errors));
            Reload(list);
            // Rows of the reloaded grid; callers pick their new record out of them by its unique
            // name.
            return Rows(Field<SuperGridControl>(list, grid));
        }

        /// <summary>
        /// Creates a department and returns its ID, looked up by name. Single throws if the name is
        /// missing or occurs twice, so callers pass Unique names.
        /// </summary>
        static int DepartmentID(string name)
        {
            using (var db = Db())
            {
                db.CreateDepartmentInfo(name, "", "", "", 0, 0, "");
                return (int)db.GetDepartmentTable().Select("DepartmentName='" + name + "'").Single()["ID"];
            }
        }

        /// <summary>
        /// Job 14 (delete): 删除部门信息 refuses a department with persons and one with a sub-department, with their messages, and
        /// deletes an empty one; 部门当前人数 counts the department's persons.
        /// </summary>
        [Fact]
        public void Job14_DepartmentWithPersonsOrASubDepartmentIsKeptAndAnEmptyOneDeleted()
        {
            // Four departments: staffed gets two persons, parent gets a sub-department, empty gets
            // neither, and child is the sub-department.
            string staffed = Unique("i25有人部门"), parent = Unique("i25上级部门"), child = Unique("i25子部门"), empty = Unique("i25空部门");
            int staffedID = DepartmentID(staffed), parentID = DepartmentID(parent);
            DepartmentID(empty);
            using (var db = Db())
            {
                // parentID goes in the superior-department argument, which makes child a
                // sub-department of parent.
                Assert.Null(db.CreateDepartmentInfo(child, "", "", "", 0, parentID, ""));
                // Both persons are placed in staffedID, so 部门当前人数 for that department should read
                // 2.
                foreach (string person in new[] { Unique("i25甲"), Unique("i25乙") })
                    Assert.Null(db.CreatePersonnelInfo(person, person, "男", "", "", "", "", staffedID, 0, "", 30, 0, DateTime.Now, "", fixture.NetWorkID, 0, "", 0));
            }
            using (var list = ShowLoaded(new DepartmentDetailesForm()))
            {
                var grid = Field<SuperGridControl>(list, "DepartmentGrid");
                Func<string, GridRow> row = name => Rows(grid).SingleOrDefault(r => (string)r["DepartmentName"].Value == name);
                Assert.Equal(2, row(staffed)["DepartmentNowCount"].Value);
                // Each department is selected and then deleted in this order; staffed and parent
                // are refused, each with its message, and only empty goes.
                foreach (string name in new[] { staffed, parent, empty })
                {
                    ClickCell(grid, row(name), "DepartmentName");
                    Click(list, "DeleteButtonItem");
                }
                // Waits until the grid no longer lists the empty department.
                Assert.True(Pump(() => row(empty) == null));
                // The messages arrive in the order of the loop: the persons message for staffed,
                // then the sub-department message for parent.
                Assert.Equal(new[] { "当前部门中有人员信息,请先对人员进行部门调整!", "当前部门中有子部门,请先删除子部门!" }, fixture.Messages);
            }
            // Afterwards the database still holds parent, child and staffed, but not empty; the
            // expected array is listed in the ordinal order the query sorts by.
            using (var db = Db())
                Assert.Equal(new[] { parent, child, staffed }, db.GetDepartmentTable().Select().Select(r => (string)r["DepartmentName"])
                    .Where(n => new[] { staffed, parent, child, empty }.Contains(n)).OrderBy(n => n, StringComparer.Ordinal));
        }

        /// <summary>
        /// Job 14 (trees): 查看公司架构, 人员管理 and 职位信息 list every top-level department under the company, a sub-department
        /// under its parent; a click on one draws its chart, or shows its persons.
        /// </summary>
        [Fact]
        public void Job14_DepartmentTreesListEveryTopLevelDepartment()
        {
            // tops[0] gets a sub-department, tops[1] gets one person, and tops[2] stays empty; all
            // three are top-level.
            string[] tops = { Unique("i30甲部门"), Unique("i30乙部门"), Unique("i30丙部门") };
            string child = Unique("i30子部门"), person = Unique("i30丁");
            int parentID = DepartmentID(tops[0]), staffedID = DepartmentID(tops[1]);
            DepartmentID(tops[2]);
            using (var db = Db())
            {
                Assert.Null(db.CreateDepartmentInfo(child, "", "", "", 0, parentID, ""));
                Assert.Null(db.CreatePersonnelInfo(person, person, "男", "", "", "", "", staffedID, 0, "", 30, 0, DateTime.Now, "", fixture.NetWorkID, 0, "", 0));
            }
            // Finds a department node one level under the tree's root node, which holds the
            // top-level departments.
            Func<AdvTree, string, Node> node = (tree, name) => tree.Nodes[0].Nodes.Cast<Node>().Single(n => n.Text == name);
            using (var frame = ShowLoaded(new DepartmentFrameForm()))
            {
                var tree = Field<AdvTree>(frame, "DepartmentAdvTree");
                // The sub-department is listed under its parent and not as a top-level node.
                Assert.Equal(child, node(tree, tops[0]).Nodes.Cast<Node>().Single().Text);
                // Clicking a node redraws the structure chart for that department, and the height
                // of the drawn image is then read.
                Func<string, int> chartHeight = name => { ClickNode(node(tree, name)); return Field<PictureBox>(frame, "FrameBox").Image.Height; };
                // A department with a sub-department draws a taller chart than a leaf one, and two
                // leaf departments draw charts of the same height.
                Assert.True(chartHeight(tops[0]) > chartHeight(tops[1]));
                Assert.Equal(chartHeight(tops[1]), chartHeight(tops[2]));
            }
            // A fresh form is used, so clearing its department table affects no chart drawn above.
            using (var frame = ShowLoaded(new DepartmentFrameForm()))
            {
                // with no department in its table there is no chart: the size slider empties the box
                Field<DataSet>(frame, "FormSet").Tables["LMS_Department_Info"].Rows.Clear();
                // Moving the size slider redraws the chart, and with no rows left the box is
                // emptied.
                Field<DevComponents.DotNetBar.SliderItem>(frame, "FrameSize").Value = 5;
                Assert.Null(Field<PictureBox>(frame, "FrameBox").Image);
            }
            using (var list = ShowLoaded(new PersonnelDetailForm()))
            {
                var tree = Field<AdvTree>(list, "DepartmentTree");
                // The personnel screen's department tree lists every top-level department as well.
                Assert.All(tops, name => node(tree, name));
                // Clicking tops[1] filters the personnel grid down to that department's single
                // person.
                ClickNode(node(tree, tops[1]));
                Assert.Equal(new[] { person }, Rows(Field<SuperGridControl>(list, "PersonnelGridControl")).Select(r => (string)r["UserName"].Value));
            }
            using (var list = ShowLoaded(new PostDetailsForm()))
                Assert.All(tops, name => node(Field<AdvTree>(list, "DepartmentTree"), name));
        }

        /// <summary>Job 14 (delete): a press on a row's header in 部门信息 makes that row the one 删除部门信息 deletes.</summary>
        [Fact]
        public void Job14_RowHeaderPressMakesTheRowTheOneDeleted()
        {
            string kept = Unique("i30留部门"), gone = Unique("i30删部门");
            DepartmentID(kept);
            DepartmentID(gone);
            using (var list = ShowLoaded(new DepartmentDetailesForm()))
            {
                var grid = Field<SuperGridControl>(list, "DepartmentGrid");
                Func<string, GridRow> row = name => Rows(grid).SingleOrDefault(r => (string)r["DepartmentName"].Value == name);
                // The underlying DataGridView is found among the grid's descendants, since the
                // row-header press has to reach it directly.
                var view = Descendants(grid).OfType<DataGridView>().First();
                // The row's position in Rows is used as its row index in the view, which assumes
                // both keep the same order.
                int index = Array.IndexOf(Rows(grid), row(gone));
                Rectangle bounds = view.GetRowDisplayRectangle(index, false);
                // The press lands in the middle of the row header: half the header width across,
                // and half the row height down from the row's top.
                var press = new MouseEventArgs(MouseButtons.Left, 1, view.RowHeadersWidth / 2, bounds.Top + bounds.Height / 2, 0);
                // OnMouseDown is protected, so it is invoked through reflection to simulate a real
                // press on the header.
                typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { press });
                // Lets the grid handle the press and make the row current before the delete button
                // is clicked.
                Settle(50);
                Click(list, "DeleteButtonItem");
                // If the row stays, the captured messages are shown to say why.
                Assert.True(Pump(() => row(gone) == null), string.Join(" ", fixture.Messages));
                // The other department must survive, which shows that the pressed row and no other
                // was deleted.
                Assert.NotNull(row(kept));
            }
        }

        /// <summary>Job 16: a person created through CreatePersonnelForm shows in the personnel list with department and outlet names.</summary>
        [Fact]
        public void Job16_PersonCreatedFromTheListShowsWithDepartmentAndOutlet()
        {
            string department = Unique("人事部"), name = Unique("张");
            // The department is created beforehand so the dialog's department box can select it by
            // ID.
            int departmentID = DepartmentID(department);
            using (var list = ShowLoaded(new PersonnelDetailForm()))
            {
                // This dialog's save button is named SaveButton, not the default SaveButtonItem.
                GridRow row = CreateFromList<CreatePersonnelForm>(list, "PersonnelGridControl", dialog =>
                {
                    Field<TextBoxX>(dialog, "WorkNoBox").Text = name;
                    Field<TextBoxX>(dialog, "UserNameBox").Text = name;
                    Field<ComboBoxEx>(dialog, "DepartmentBox").SelectedValue = departmentID;
                    Field<ComboBoxEx>(dialog, "NetWorkBox").SelectedValue = fixture.NetWorkID;
                    Field<ComboBoxEx>(dialog, "PIDTypeBox").SelectedIndex = 0;
                    Field<ComboBoxEx>(dialog, "PersonnelLevel").SelectedIndex = 1; // 驾驶人员
                    // Group value 0 is chosen so that the save does not depend on any personnel
                    // group existing.
                    Field<ComboBoxEx>(dialog, "PersonnelGroupBox").SelectedValue = 0;
                }, save: "SaveButton").Single(r => (string)r["UserName"].Value == name);
                Assert.Equal(department, row["DepartmentName"].Value);
                // The outlet name shown is the fixture's test outlet, chosen by ID in the dialog.
                Assert.Equal(ScreenFixture.TestNetWorkName, row["NetWorkName"].Value);
                // opened again (double click) and saved without touching the hire date or the level, the person keeps them
                int id = (int)row["ID"].Value;
                // The hire date is set to a fixed past day, so a save that reset it, for example
                // to today, would be caught.
                TransportData.Sql("UPDATE LMS_Personnel_Info SET WorkTime=@p0 WHERE ID=@p1", new DateTime(2020, 3, 1), id);
                bool closed = false;
                // This handler saves the reopened dialog without changing any field.
                fixture.OnShown<CreatePersonnelForm>(dialog =>
                {
                    Click(dialog, "SaveButton");
                    closed = Pump(() => !dialog.Visible);
                });
                // A double click on the row opens the person in CreatePersonnelForm for editing.
                ClickCell(Field<SuperGridControl>(list, "PersonnelGridControl"), row, "UserName", doubleClick: true);
                Assert.True(closed, "CreatePersonnelForm stayed open: " + string.Join(" ", fixture.Messages));
                DataRow person;
                using (var db = Db())
                    person = db.GetPersonnelTable(id).Rows[0];
                // Only the date part is compared, because WorkTime is a date and time value.
                Assert.Equal(new DateTime(2020, 3, 1), Convert.ToDateTime(person["WorkTime"]).Date);
                // The level chosen at creation (index 1, 驾驶人员) must still be stored as DRIVER
                // after the untouched save.
                Assert.Equal((int)ClinetDBOperation.PersonnelLevel.DRIVER, person["PersonnelType"]);
            }
        }

        /// <summary>Job 17: an outlet created through CreateNetWorkForm shows in the outlet list; 停用网点 disables it.</summary>
        [Fact]
        public void Job17_OutletCreatedFromTheListAndDisabled()
        {
            string name = Unique("网点");
            using (var list = ShowLoaded(new NetWorkDetailForm()))
            {
                GridRow row = CreateFromList<CreateNetWorkForm>(list, "NetWorkGridControl", dialog =>
                {
                    Field<TextBoxX>(dialog, "NetWorkNameBox").Text = name;
                    // Index 1 picks a province; the save may need one.
                    Field<ComboBoxEx>(dialog, "ProvinceBox").SelectedIndex = 1;
                    Field<TextBoxX>(dialog, "NetWorkTellBox").Text = "021-7654321";
                }).Single(r => (string)r["NetWorkName"].Value == name);
                int id = (int)row["ID"].Value;
                // Making the row active selects the outlet that the delete button acts on.
                Field<SuperGridControl>(list, "NetWorkGridControl").PrimaryGrid.SetActiveRow(row);
                // On this screen the delete button disables the outlet: it stays in the table with
                // IsEnabled set to 0.
                Click(list, "DeleteButtonItem");
                using (var db = Db())
                    Assert.True(Pump(() => (int)db.GetNetWorkTable(id).Rows[0]["IsEnabled"] == 0));
            }
        }

        /// <summary>Job 17: an outlet of 北京市 (11, the first province, city 1101) edited through CreateNetWorkForm keeps its city.</summary>
        [Fact]
        public void Job17_OutletOfTheFirstProvinceEditedKeepsItsCity()
        {
            string name = Unique("网点");
            int id;
            using (var db = Db())
            {
                // Province 11 and city 1101 go in as the province and city arguments, the first
                // province of the list as the summary states.
                Assert.Null(db.CreateNetWorkInfo(name, 11, 1101, "", 0, "010-1234567", DateTime.Today, 1, 0, ""));
                id = (int)db.GetNetWorkTable().Select("NetWorkName='" + name + "'").Single()["ID"];
            }
            bool closed = false;
            // The handler saves the edit dialog without changing anything, so any change to CityID
            // comes from how the dialog loads and saves.
            fixture.OnShown<CreateNetWorkForm>(dialog =>
            {
                Click(dialog, "SaveButtonItem");
                closed = Pump(() => !dialog.Visible);
            });
            using (var list = ShowLoaded(new NetWorkDetailForm()))
            {
                var grid = Field<SuperGridControl>(list, "NetWorkGridControl");
                // The double click opens the outlet in CreateNetWorkForm, and the registered
                // handler saves it.
                ClickCell(grid, Rows(grid).Single(r => (string)r["NetWorkName"].Value == name), "NetWorkName", doubleClick: true);
            }
            Assert.True(closed, "CreateNetWorkForm stayed open: " + string.Join(" ", fixture.Messages));
            using (var db = Db())
                Assert.Equal(1101, (int)db.GetNetWorkTable(id).Rows[0]["CityID"]);
        }

        /// <summary>Job 20: a vehicle created through CreateCarForm shows in the vehicle list, standing by at this outlet.</summary>
        [Fact]
        public void Job20_VehicleCreatedFromTheListStandsBy()
        {
            // Unique plate prefix, so the plate lookups below match just this vehicle.
            string plate = Unique("沪A");
            using (var list = ShowLoaded(new CarDetailsForm()))
                CreateFromList<CreateCarForm>(list, "CarInfoGridControl", dialog =>
                {
                    Field<TextBoxX>(dialog, "LicenseNumberBox").Text = plate;
                    Field<ComboBoxEx>(dialog, "CarTypeBox").SelectedIndex = 0;
                    Field<DoubleInput>(dialog, "TotalLoadBox").Value = 10;
                }).Single(r => (string)r["LicenseNumber"].Value == plate);
            using (var db = Db())
                Assert.Single(db.GetCarTable(fixture.NetWorkID, ClinetDBOperation.CarStatus.Standby).Select("LicenseNumber='" + plate + "'"));
        }

        /// <summary>Job 21: a trip-out of a standing-by vehicle entered through CreateUseCarForm shows in the vehicle-use log.</summary>
        [Fact]
        public void Job21_VehicleUseEnteredFromTheLogShowsInIt()
        {
            string plate = Unique("沪B"), driver = Unique("司机");
            // The vehicle is stored in Standby status at the fixture's outlet, which the summary
            // treats as the condition for offering it in the use dialog.
            using (var db = Db())
                Assert.Null(db.CreateCarInfo(plate, "9.6米", "", "", "", "厢式", 0, "", 10, 9, 8, 40, DateTime.Today, 1, (int)ClinetDBOperation.CarStatus.Standby, fixture.NetWorkID));
            using (var list = ShowLoaded(new CarUseDetailsForm()))
            {
                GridRow row = CreateFromList<CreateUseCarForm>(list, "UseCarDetailsGridControl", dialog =>
                {
                    var cars = Field<ComboBoxEx>(dialog, "LicenseNumberIDBox");
                    // The vehicle is picked by its plate text in the dialog's box.
                    cars.SelectedIndex = cars.FindStringExact(plate);
                    Field<TextBoxX>(dialog, "DriveNameBox").Text = driver;
                    // The return time is set five hours after the use time, so it falls after the
                    // departure.
                    Field<DateTimeInput>(dialog, "BackTimeBox").Value = Field<DateTimeInput>(dialog, "UseTimeBox").Value.AddHours(5);
                }).Single(r => (string)r["DriveName"].Value == driver);
                Assert.Equal(plate, row["LicenseNumber"].Value);
            }
        }

        /// <summary>Job 22: a sub-contractor created through CreateCarrierForm shows in the sub-contractor list.</summary>
        [Fact]
        public void Job22_CarrierCreatedFromTheListShowsInIt()
        {
            string name = Unique("分供方");
            using (var list = ShowLoaded(new CarrierDetailsForm()))
                Assert.Single(CreateFromList<CreateCarrierForm>(list, "CarrierDetailsGridControl", dialog =>
                {
                    Field<TextBoxX>(dialog, "CarrierNameBox").Text = name;
                    Field<TextBoxX>(dialog, "CarrierTellBox").Text = "13800000000";
                }), r => (string)r["CarrierName"].Value == name);
        }

        /// <summary>
        /// Job 18: a shipper created through CreateCustomerForm shows in the customer list; a receiver added to the
        /// chosen shipper through CreateReceiverForm shows under it.
        /// </summary>
        [Fact]
        public void Job18_ShipperAndItsReceiverCreatedFromTheCustomerScreen()
        {
            string shipper = Unique("发货方"), receiver = Unique("收货方");
            using (var list = ShowLoaded(new CustomerDetailsForm()))
            {
                GridRow row = CreateFromList<CreateCustomerForm>(list, "CustomerDetailsGridControl", dialog =>
                {
                    Field<TextBoxX>(dialog, "CustomerNameBox").Text = shipper;
                    Field<ComboBoxEx>(dialog, "ProvinceBox").SelectedIndex = 1;
                }, create: "CreateCustomerButtonItem").Single(r => (string)r["CustomerName"].Value == shipper);
                // Selecting the shipper's row makes it the shipper that the receiver dialog adds
                // to.
                ClickCell(Field<SuperGridControl>(list, "CustomerDetailsGridControl"), row, "CustomerName");
                CreateFromList<CreateReceiverForm>(list, "CustomerDetailsGridControl", dialog =>
                {
                    Field<TextBoxX>(dialog, "CustomerNameBox").Text = receiver;
                }, create: "CreateReceiverButtonItem");
                // The row is fetched again from the reloaded grid and clicked, which fills the
                // receiver grid for that shipper.
                row = Rows(Field<SuperGridControl>(list, "CustomerDetailsGridControl")).Single(r => (string)r["CustomerName"].Value == shipper);
                ClickCell(Field<SuperGridControl>(list, "CustomerDetailsGridControl"), row, "CustomerName");
                Assert.Single(Rows(Field<SuperGridControl>(list, "ReceiverDetailsGridControl")), r => (string)r["ReceiverName"].Value == receiver);
            }
        }

        /// <summary>
        /// Job 19: a route through two outlets; the map page's leg callbacks ("time,distance") are summed by MapDistance
        /// (2小时30分钟 + 1小时40分钟 = 4h10 shown as 4.10; 800米 + 12公里 = 12.8 km) and saved with the route.
        /// </summary>
        [Fact]
        public void Job19_RouteTakesTheMapsSummedDistanceAndTime()
        {
            string line = Unique("线路"), other = Unique("终点网点");
            using (var db = Db())
                EnsureNetWork(db, other);
            using (var list = ShowLoaded(new ManageLineForm()))
            {
                GridRow row = CreateFromList<CreateManageLineForm>(list, "ManageLineGridControl", dialog =>
                {
                    // Only the fixture's outlet and the other outlet are selected in the dialog's
                    // outlet list.
                    foreach (GridRow outlet in Rows(Field<SuperGridControl>(dialog, "NetWorkGridControl")))
                        outlet.IsSelected = (string)outlet["NetWorkName"].Value == other || (string)outlet["NetWorkName"].Value == ScreenFixture.TestNetWorkName;
                    // LeftButtonX moves the selected outlets into the route's outlet grid, which
                    // must then hold both.
                    Click(dialog, "LeftButtonX");
                    Assert.Equal(2, Rows(Field<SuperGridControl>(dialog, "SelectNetWorkGridControl")).Length);
                    Click(dialog, "GetLineMapButtonItem");
                    var map = Field<MapJavaStriptOperation>(dialog, "MyMapJavaStriptOperation");
                    // Each CallBack stands for the map page reporting one leg as time and
                    // distance.
                    map.CallBack("2小时30分钟,800米");
                    map.CallBack("1小时40分钟,12公里");
                    // The route's distance box is filled once MapDistance has summed the legs.
                    Assert.True(Pump(() => Field<DoubleInput>(dialog, "KilometreBox").Value > 0));
                    Field<TextBoxX>(dialog, "LineNameBox").Text = line;
                }).Single(r => (string)r["LineName"].Value == line);
                // 800 m plus 12 km gives 12.8 km.
                Assert.Equal(12.8, Convert.ToDouble(row["Kilometre"].Value), 3);
                // 2 h 30 min plus 1 h 40 min is 4 h 10 min, stored as hours and minutes (4.10),
                // not as decimal hours (4.17).
                Assert.Equal(4.10, Convert.ToDouble(row["LineTime"].Value), 3);
            }
        }

        /// <summary>
        /// Job 13: the company profile saves its document-number format (前缀/日期/位数); a format without the three
        /// parts is refused and nothing is saved.
        /// </summary>
        [Fact]
        public void Job13_CompanyProfileSavesAValidNumberFormatOnly()
        {
            string before;
            // The current format is kept so that the finally block can restore it.
            using (var db = Db())
                before = db.GetSuperCompanyRow()["ConfigOrderNo"].ToString();
            try
            {
                using (var form = ShowLoaded(new CompanyInfoMation()))
                {
                    // "YD" has no date and no digit count, so the save is refused with a message
                    // starting 单号格式不正确.
                    Field<TextBoxX>(form, "ConfigOrderNoBox").Text = "YD";
                    Click(form, "SaveButtonItem");
                    Assert.True(Pump(() => fixture.Messages.Count > 0));
                    Assert.StartsWith("单号格式不正确", fixture.Messages[0]);
                    // A prefix with the outlet-number placeholder, the system-date placeholder and
                    // 6 digits, separated by slashes: a format the save accepts.
                    Field<TextBoxX>(form, "ConfigOrderNoBox").Text = "YD{网点编号}/{系统日期}/6";
                    Click(form, "SaveButtonItem");
                    // The form disposes itself after a successful save; otherwise the captured
                    // messages are shown.
                    Assert.True(Pump(() => form.IsDisposed), string.Join(" ", fixture.Messages));
                }
                using (var db = Db())
                    Assert.Equal("YD{网点编号}/{系统日期}/6", db.GetSuperCompanyRow()["ConfigOrderNo"]);
            }
            finally
            {
                // The company's order-number format is restored even if an assert failed.
                using (var db = Db())
                {
                    DataRow company = db.GetSuperCompanyRow();
                    // SetCompayOrderNo writes all four number formats, so the other three are
                    // passed back with their current values.
                    db.SetCompayOrderNo((int)company["ID"], before, company["ConfigTransNo"].ToString(), company["ConfigPaymentNo"].ToString(), company["ConfigPayingNo"].ToString());
                }
            }
        }

        /// <summary>Job 23: a packing type added on the common-parameter screen is offered as packing on the cargo screen.</summary>
        [Fact]
        public void Job23_PackingParameterIsOfferedOnTheCargoScreen()
        {
            string packing = Unique("木箱");
            using (var form = ShowLoaded(new ParameDetailsForm()))
            {
                // Parameter type 0 is the packing type, listed as 包装 in the grid as asserted
                // below.
                Field<ComboBoxEx>(form, "ParameTypeBox").SelectedValue = 0;
                Field<TextBoxX>(form, "ParameBox").Text = packing;
                Click(form, "AddButtonItem");
                var grid = Field<SuperGridControl>(form, "ParameGridControl");
                // The grid is polled until the added parameter shows.
                Assert.True(Pump(() => Rows(grid).Any(r => (string)r["SystemParame"].Value == packing)));
                Assert.Equal("包装", Rows(grid).Single(r => (string)r["SystemParame"].Value == packing)["ParameTypeName"].Value);
            }
            // A new cargo form loads the parameters anew, so the packing just added should be in
            // its box.
            using (var cargo = ShowLoaded(new CreateCargoForm()))
                Assert.True(Field<ComboBoxEx>(cargo, "PackingBox").FindStringExact(packing) >= 0);
        }

        /// <summary>Job 24: a fuel card is created, lent out (领用) and given back (返还) with 300 used: its balance drops by 300.</summary>
        [Fact]
        public void Job24_FuelCardLentAndReturnedLosesTheUsedAmount()
        {
            string card = Unique("油卡");
            using (var form = ShowLoaded(new OilCardDetailsForm()))
            {
                var cards = Field<SuperGridControl>(form, "OilCardGridControl");
                var uses = Field<SuperGridControl>(form, "OilCardUseGridControl");
                Func<GridRow> cardRow = () => Rows(cards).SingleOrDefault(r => (string)r["OILCARDNO"].Value == card);
                Field<TextBoxX>(form, "OilCardNoBox").Text = card;
                // The card starts with a balance of 1000.
                Field<DoubleInput>(form, "OilCardMoneyBox").Value = 1000;
                Click(form, "CreateButtonItem");
                Assert.True(Pump(() => cardRow() != null));
                // Selecting the card makes it the card that the lend-out acts on.
                ClickCell(cards, cardRow(), "OILCARDNO");
                Field<TextBoxX>(form, "UseNoBox").Text = "U-" + card;
                // Lends the card out under the use number U- plus the card number.
                Click(form, "UseButtonItem");
                // the screen reloads and shows the first card's records again: choose the card once it has
                var progress = Field<DevComponents.DotNetBar.CircularProgressItem>(form, "FormProgressItem");
                // A reload is finished once the form's progress indicator stops.
                Func<bool> reloaded = () => Pump(() => !progress.IsRunning);
                Assert.True(reloaded());
                ClickCell(cards, cardRow(), "OILCARDNO");
                // The lend-out record is found by its use number in the selected card's records.
                GridRow use = Rows(uses).Single(r => (string)r["USENO"].Value == "U-" + card);
                uses.PrimaryGrid.SetActiveRow(use);
                Field<DoubleInput>(form, "UseMoneyBox").Value = 300;
                // Giving the card back with 300 used subtracts that amount from its balance.
                Click(form, "BackButtonItem");
                Assert.True(reloaded());
                // 1000 − 300 = 700, read from the reloaded card row.
                Assert.Equal(700m, Convert.ToDecimal(cardRow()["OILCARDMONEY"].Value));
            }
            // No message at all means that neither the lend-out nor the return was refused.
            Assert.Empty(fixture.Messages);
        }
    }
}
