using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using LMS.ChildForm;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.ChildBase.ChildCar;
using LMS.Operation.ChildBase.ChildDepartment;
using LMS.Operation.ChildBase.ChildPost;
using LMS.Operation.ChildDispatch;
using LMS.Operation.ChildOperation;
using LMS.Operation.ChildOther;
using LMS.Operation.ChildWorkflow;
using LMS.Operation.Class;
using LorvaBex.vAssembly.Level;
using Xunit;
using static LMS.Tests.Screens.ScreenFixture;

namespace LMS.Tests.Screens
{
    /// <summary>Session and system jobs (3–8, 12 of jobs.md): the shell, lock, local settings, rights, log, flow chart.</summary>
    [Collection("Screens")]
    public class SystemTests
    {
        readonly ScreenFixture fixture;

        public SystemTests(ScreenFixture fixture)
        {
            this.fixture = fixture;
            fixture.Login();
        }

        static GridRow[] Rows(GridPanel panel)
        {
            return panel.Rows.OfType<GridRow>().ToArray();
        }

        /// <summary>
        /// Job 3: MainForm's side bar (as InitMainForm builds it) opens 部门信息 as a maximised MDI child, a second
        /// click brings the same window back, and an ACTION by form name (quick lookup, flow chart) opens another.
        /// </summary>
        [Fact]
        public void Job3_SideBarOpensOneWindowPerScreenAndActionOpensByName()
        {
            using (var main = new LMS.MainForm())
            {
                typeof(LMS.MainForm).GetMethod("InitOperatorControl", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
                main.Show();
                Settle();
                var sideBar = Field<OperationControls>(main, "vOperation");
                sideBar.DepartmentButtonItem.RaiseClick();
                Assert.True(Pump(() => main.MdiChildren.OfType<DepartmentDetailesForm>().Any()));
                Form first = main.MdiChildren.OfType<DepartmentDetailesForm>().Single();
                Assert.Equal(FormWindowState.Maximized, first.WindowState);
                sideBar.DepartmentButtonItem.RaiseClick();
                Assert.Same(first, main.MdiChildren.OfType<DepartmentDetailesForm>().Single());
                main.ActionChildFormMessage("PostDetailsForm");
                Assert.True(Pump(() => main.MdiChildren.OfType<PostDetailsForm>().Any()));
                foreach (Form child in main.MdiChildren)
                    child.Dispose();
            }
        }

        /// <summary>
        /// Job 4: the lock window lets the signed-in operator back only with the password LoginForm checks; a wrong one
        /// keeps it locked, and it cannot simply be closed.
        /// </summary>
        [Fact]
        public void Job4_LockWindowOpensOnlyForTheOperatorsPassword()
        {
            string workNo = Unique("lock");
            using (var db = Db())
                Assert.Null(db.CreatePersonnelInfo(workNo, workNo, "", "", "", "", "", 0, 0, "", 0, 0, DateTime.Now, "pw-lock", fixture.NetWorkID, 1, "", 1));
            OperationFrame.WorkNo = workNo;
            using (var form = ShowLoaded(new LockSystemForm()))
            {
                form.Close();
                Settle();
                Assert.True(form.Visible);
                var password = Field<TextBoxX>(form, "PasswordBox");
                password.Text = "wrong";
                Click(form, "UnLockButton");
                Assert.True(Pump(() => password.WatermarkText == "密码不正确!"));
                Assert.False(form.IsDisposed);
                password.Text = "pw-lock";
                Click(form, "UnLockButton");
                Assert.True(Pump(() => form.IsDisposed));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        /// <summary>Job 5: the local settings window saves page size, lock time and close mode; they are in force and read back.</summary>
        [Fact]
        public void Job5_LocalSettingsAreSavedAndTakeEffect()
        {
            bool start, close;
            int page, lockTime;
            SystemConfigOperation.LoacConfigOperation(out start, out close, out page, out lockTime);
            try
            {
                using (var form = new ClinetConfigForm())
                {
                    form.Show();
                    Field<IntegerInput>(form, "PageCountBox").Value = 37;
                    Field<IntegerInput>(form, "LockTimeBox").Value = 5;
                    Field<CheckBoxX>(form, "CloseModeBox").Checked = true;
                    Click(form, "SaveButton");
                }
                Assert.Equal(37, ClinetConfigFrame.PageCount);
                Assert.Equal(5, ClinetConfigFrame.LockTime);
                Assert.True(ClinetConfigFrame.CloseFormMode);
                using (var again = new ClinetConfigForm())
                {
                    Assert.Equal(37, Field<IntegerInput>(again, "PageCountBox").Value);
                    Assert.True(Field<CheckBoxX>(again, "CloseModeBox").Checked);
                }
            }
            finally
            {
                SystemConfigOperation.SaveConfigOperation(start, close, page, lockTime);
                SystemConfigOperation.LoadConfigOperation();
            }
        }

        /// <summary>Job 5: a column hidden from a list's column menu stays hidden when the list is opened again (grid layout file).</summary>
        [Fact]
        public void Job5_HiddenColumnStaysHiddenOnReopen()
        {
            Func<CarrierDetailsForm, ToolStripMenuItem> item = f =>
                (ToolStripMenuItem)Field<SuperGridControl>(f, "CarrierDetailsGridControl").ContextMenuStrip.Items["CarrierTell"];
            using (var list = ShowLoaded(new CarrierDetailsForm()))
            {
                Assert.True(item(list).Checked);
                item(list).PerformClick();
            }
            try
            {
                using (var list = ShowLoaded(new CarrierDetailsForm()))
                {
                    Assert.False(Field<SuperGridControl>(list, "CarrierDetailsGridControl").PrimaryGrid.Columns["CarrierTell"].Visible);
                    Assert.False(item(list).Checked);
                }
            }
            finally
            {
                using (var list = ShowLoaded(new CarrierDetailsForm()))
                    if (!item(list).Checked)
                        item(list).PerformClick();
            }
        }

        /// <summary>Picks the group in the rights screen's group list; returns the module list it then shows.</summary>
        static SuperGridControl PickGroup(OperatorLevelForm form, int group)
        {
            var groups = Field<SuperGridControl>(form, "GroupGridControl");
            ClickCell(groups, Rows(groups.PrimaryGrid).Single(r => (int)r["ID"].Value == group), "GroupName");
            Settle(500);
            return Field<SuperGridControl>(form, "OperatorLevelGrid");
        }

        /// <summary>保存权限配置, waiting until the save is done.</summary>
        static void SaveRights(OperatorLevelForm form)
        {
            Click(form, "SaveButtonItem");
            Assert.True(Pump(() => Field<ButtonItem>(form, "SaveButtonItem").Enabled && !Field<CircularProgressItem>(form, "FormProgressItem").IsRunning));
        }

        /// <summary>
        /// Job 7: in the rights screen, a group given 职位信息 (which ticks all its operations) without 删除职位信息 is saved
        /// with that module's power = create | edit, and its parent module opened.
        /// </summary>
        [Fact]
        public void Job7_RightsScreenSavesTheTickedOperationsOfAGroup()
        {
            int group = NewGroup();
            using (var form = ShowLoaded(new OperatorLevelForm()))
            {
                var modules = PickGroup(form, group);
                GridRow post = modules.PrimaryGrid.Rows.OfType<GridRow>()
                    .SelectMany(top => { top.Expanded = true; return top.Rows.OfType<GridPanel>().SelectMany(Rows); })
                    .Single(r => (string)r["ModuleName"].Value == "职位信息");
                post["Open"].Value = true;
                ClickCell(modules, post, "Open");
                post.Expanded = true;
                GridRow operations = Rows(post.Rows.OfType<GridPanel>().Single()).Single();
                Assert.Equal(true, operations["删除职位信息"].Value);
                operations["删除职位信息"].Value = false;
                SaveRights(form);
            }
            Assert.Empty(fixture.Messages);
            DataRow[] levels = ClinetDBTable.OperationLevelTable.Select("GroupID=" + group);
            OperationLevel power = (OperationLevel)(int)levels.Single(r => (int)r["ModuleID"] == ModuleID("职位信息"))["Power"];
            Assert.Equal(OperationLevel.CreateLevel | OperationLevel.EditLevel, power);
            Assert.Contains(levels, r => (int)r["ModuleID"] == ModuleID("基础管理"));
        }

        /// <summary>
        /// Job 7: in a sub-module list with more rows than fit, the wheel scrolls the lowest, 经营收支, into view with its
        /// tick box over its cell; ticked there, it is saved with the group.
        /// </summary>
        [Fact]
        public void Job7_SubModuleScrolledIntoViewIsTickedAndSaved()
        {
            int group = NewGroup();
            using (var form = ShowLoaded(new OperatorLevelForm()))
            {
                form.Height = 500;
                var modules = PickGroup(form, group);
                GridRow finance = Rows(modules.PrimaryGrid).Single(r => (string)r["ModuleName"].Value == "财务管理");
                ClickCell(modules, finance, "ModuleName");
                Settle();
                GridRow[] subModules = Rows(finance.Rows.OfType<GridPanel>().Single());
                var view = Descendants(modules).OfType<DataGridView>().Single(v => v.RowCount == subModules.Length);
                Assert.True(view.DisplayedRowCount(false) < subModules.Length);
                var wheel = new MouseEventArgs(MouseButtons.None, 0, 10, view.Height / 2, -120);
                for (int turn = 0; turn < subModules.Length; turn++)
                    typeof(DataGridView).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { wheel });
                Settle();
                var box = (CheckBox)subModules.Single(r => (string)r["ModuleName"].Value == "经营收支")["Open"].RenderControl;
                Assert.True(box.Parent == view && box.Visible && view.ClientRectangle.Contains(box.Bounds), box.Bounds.ToString());
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
                Settle(50);
                SaveRights(form);
            }
            Assert.Empty(fixture.Messages);
            Assert.Contains(ClinetDBTable.OperationLevelTable.Select("GroupID=" + group), r => (int)r["ModuleID"] == ModuleID("经营收支"));
        }

        /// <summary>
        /// Job 7: a clerk's group rights decide the side bar (only the granted screens are enabled) and the screens
        /// (a screen's missing operations are switched off; a screen without rights does not stay open).
        /// </summary>
        [Fact]
        public void Job7_GroupRightsEnableTheSideBarAndTheScreensOperations()
        {
            var rights = LoginAsClerk(OperationLevel.CreateLevel, "职位信息");
            using (var sideBar = new OperationControls(SideBarGUID))
            {
                rights.SetOperatorMobleLevel(sideBar);
                Assert.True(sideBar.PostButtonItem.Enabled);
                Assert.False(sideBar.CarButtonItem.Enabled);
            }
            // a side bar asked for with another GUID is disposed at once
            using (var other = new OperationControls(Guid.NewGuid().ToString()))
                Assert.True(other.IsDisposed);
            using (var posts = new PostDetailsForm())
            {
                rights.CheckLevel(posts);
                Assert.True(Field<ButtonItem>(posts, "CreateButtonItem").Enabled);
                Assert.False(Field<ButtonItem>(posts, "DeleteButtonItem").Enabled);
            }
            var cars = new CarDetailsForm();
            rights.CheckLevel(cars);
            cars.Show();
            Assert.True(Pump(() => cars.IsDisposed));
        }

        /// <summary>Job 8: opening a screen writes the operation log: who, at which outlet, which screen.</summary>
        [Fact]
        public void Job8_OpeningAScreenIsLogged()
        {
            string who = Unique("操作员");
            OperationFrame.Operator = who;
            using (var form = ShowLoaded(new PostDetailsForm()))
            using (var db = Db())
            {
                DataRow log = db.GetOperationLogTable(DateTime.Today, DateTime.Today, fixture.NetWorkID).Select("Operator='" + who + "'").Single();
                Assert.Equal(form.Text, log["OperationMoble"]);
                Assert.Equal(ScreenFixture.TestNetWorkName, log["NetWorkName"]);
            }
        }

        /// <summary>Job 12: each box of the transport flow chart that opens a list asks the shell (ACTION over the relay) for a screen that exists.</summary>
        [Fact]
        public void Job12_FlowChartBoxesAskForExistingScreens()
        {
            var received = new BlockingCollection<string>();
            var listener = new ClinetSocket();
            listener.SocketMessageEvent += message => received.Add(message.vMessage.ToString());
            new Thread(listener.StartSocket) { IsBackground = true }.Start();
            Thread.Sleep(500);
            Type[] screens = typeof(ConvertNoFrame).Assembly.GetTypes();
            using (var chart = ShowLoaded(new TransportationWrokflow()))
            {
                foreach (string box in new[] { "ReceivingButtonX", "OrderDetailsbuttonItem", "StorageDetailsbuttonItem", "TransfeOperationButton", "CarrierTransTackButton" })
                {
                    Click(chart, box);
                    string message;
                    Assert.True(received.TryTake(out message, 5000), box + " sent nothing");
                    string[] parts = message.Split(',');
                    Assert.Equal("ACTION", parts[0]);
                    Assert.True(screens.Any(t => t.Name == parts[1] && typeof(Form).IsAssignableFrom(t)), box + " asks for " + parts[1]);
                }
            }
        }
    }
}
