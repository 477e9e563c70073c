using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.vService;
using LMS.Operation.Class;
using LMS.Server;
using LMS.Tests.LorvaBex;
using LorvaBex.Data.Operation.SqlOperation;
using LorvaBex.Service.Server;
using LorvaBex.vAssembly.Level;
using LorvaBex.vControl.Forms;
using Xunit;

// The screens share static state (ClinetDBOperation.DBConnectStr, OperationFrame, ClinetSocket.Port, the
// Application's message loop): no two test collections run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LMS.Tests.Screens
{
    [CollectionDefinition("Screens")]
    public class ScreenCollection : ICollectionFixture<ScreenFixture>
    {
    }

    /// <summary>
    /// The client as it runs after LoginForm and OperationControls.InitCompanyInfo, against the test database LMS_Test:
    /// the data server (LMSServer's ServiceDBOperation) and the socket relay in this process on free ports, a test
    /// outlet, the head company row and the reference tables the first start loads, and the administrator signed in
    /// at the test outlet. MessageBoxes the screens show are answered (see Answers) and their texts kept (Messages).
    /// </summary>
    public class ScreenFixture : IDisposable
    {
        public const string TestNetWorkName = "测试网点S";
        /// <summary>The side bar (OperationControls) MainForm shows.</summary>
        public const string SideBarGUID = "C1C158F0-2974-47BA-BE0D-3B8E119309D9";

        readonly ServerHost host = new DataServerHost();
        readonly SocketRelay relay;
        readonly int relayPort = ServiceBindingTests.FreePort();

        /// <summary>net.tcp address of the in-process data server.</summary>
        public readonly string Url;
        /// <summary>The test outlet the operator works at.</summary>
        public readonly int NetWorkID;

        /// <summary>Texts of the MessageBoxes shown (and answered) so far.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The thread each MessageBox of Messages ran on (its message loop's).</summary>
        public readonly List<Thread> MessageThreads = new List<Thread>();
        /// <summary>Answers to give to the next MessageBoxes; when empty, OK / Yes.</summary>
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>Exceptions raised on the UI thread (Application.ThreadException) while the screens ran.</summary>
        public readonly List<Exception> Errors = new List<Exception>();

        public ScreenFixture()
        {
            // Mono's file dialog opens in the folder it used last (~/.mono/mwf_config); when that folder is gone (a removed
            // checkout) the dialog never shows and the screen waits for it: forget it
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mono", "mwf_config"));
            relay = new SocketRelay(relayPort);
            relay.Start();
            string port = Environment.GetEnvironmentVariable("LMS_SQLSERVER_PORT") ?? "14330";
            string user = Environment.GetEnvironmentVariable("LMS_DB_USER") ?? "sa";
            string password = Environment.GetEnvironmentVariable("LMS_DB_PASSWORD") ?? "lms";
            using (var db = new SqlDBOperation())
            {
                // SqlDBOperation keeps the connection string for the whole process: the server's sessions use it too.
                db.ConnectDB(string.Format("Data Source=127.0.0.1,{0};Initial Catalog=LMS_Test;User ID={1};Password={2};", port, user, password));
                db.Open();
                Assert.True(db.IsOpened, "the SQL Server stand-in does not answer: run scripts/start-services.sh");
            }
            int servicePort = ServiceBindingTests.FreePort();
            host.InitServiceHost(typeof(ServiceDBOperation), typeof(IServiceDBOperation), servicePort, ServiceBindingTests.FreePort(), vBinding.TCPNoSecurity);
            ServiceBindingTests.Start(host);
            Url = "net.tcp://127.0.0.1:" + servicePort + "/ServiceDBOperation";
            ClinetDBOperation.DBConnectStr = Url;
            ClinetSocket.Port = relayPort;

            using (var operation = new ClinetDBOperation())
            {
                NetWorkID = EnsureNetWork(operation, TestNetWorkName);
                // the head company (CompanyInfoMation creates it in a new installation)
                if (operation.GetSuperCompanyRow() == null)
                    Assert.Null(operation.CreateCompanyInfo("测试物流公司", "test@127.0.0.1", "021-0000000", "测试地址", "127.0.0.1",
                        "10", "021-0000001", 0, null));
                // the reference tables the first start (CreateBaseConnect) loads
                ClinetDBTable.OperationLevelTable = operation.GetGroupLevelTable();
                ClinetDBTable.OperationModuleTable = operation.GetModuleRTTable();
                ClinetDBTable.ProvinceTable = operation.GetProvinceTable();
                ClinetDBTable.CityTable = operation.GetCityTable();
            }
            Login();
            new Thread(Watch) { IsBackground = true, Name = "ScreenFixture.Watch" }.Start();
            Application.ThreadException += KeepError;
        }

        /// <summary>
        /// Sets the globals again as LoginForm (administrator) and OperationControls.InitCompanyInfo set them, the
        /// operator working at the test outlet; test classes call it in their constructor.
        /// </summary>
        public void Login()
        {
            ClinetDBOperation.DBConnectStr = Url;
            ClinetSocket.Port = relayPort;
            OperationFrame.Operator = "系统管理员";
            OperationFrame.PersonnelType = (int)ClinetDBOperation.PersonnelType.系统管理员;
            OperationFrame.GroupID = 0;
            OperationFrame.LogoID = 0;
            OperationFrame.WorkNo = "screenadmin";
            OperationFrame.OperatorID = 0;
            OperationFrame.OperatiorPostID = 0;
            OperationFrame.OperatorDepatID = 0;
            OperationFrame.NetWorkID = NetWorkID;
            OperationFrame.NetWorkName = TestNetWorkName;
            using (var operation = new ClinetDBOperation())
            {
                DataRow company = operation.GetSuperCompanyRow();
                OperationFrame.CompanyID = (int)company["ID"];
                OperationFrame.CompanyName = company["CompanyName"].ToString();
                ConvertNoFrame.OrdreNo = company["ConfigOrderNo"].ToString();
                ConvertNoFrame.TransOrderNo = company["ConfigTransNo"].ToString();
                ConvertNoFrame.PaymentNo = company["ConfigPaymentNo"].ToString();
                ConvertNoFrame.PayingNo = company["ConfigPayingNo"].ToString();
                ConvertNoFrame.DailyNo = company["ConfigDailyNo"].ToString();
                ConvertNoFrame.EditNoLevel = Convert.ToBoolean(company["EditNoLevel"]);
            }
            // the local settings (page size, lock time, close mode) as InitCompanyInfo loads them
            SystemConfigOperation.LoadConfigOperation();
            Messages.Clear();
            MessageThreads.Clear();
            Answers.Clear();
            Errors.Clear();
            lock (dialogActions)
                dialogActions.Clear();
        }

        /// <summary>The ID of the outlet of this name, created (enabled, no parent) when missing.</summary>
        public static int EnsureNetWork(ClinetDBOperation operation, string name)
        {
            operation.CreateNetWorkInfo(name, 0, 0, "测试路1号", 0, "021-1234567", DateTime.Now, 1, 0, string.Empty);
            DataTable table = operation.GetNetWorkTable();
            return (int)table.Select("NetWorkName='" + name + "'").Single()["ID"];
        }

        public void Dispose()
        {
            stopped = true;
            Application.ThreadException -= KeepError;
            relay.Stop();
            host.Stop();
        }

        void KeepError(object sender, ThreadExceptionEventArgs e)
        {
            Errors.Add(e.Exception);
        }

        readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> dialogActions = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        volatile bool stopped;

        /// <summary>
        /// Once a form of type T is shown (e.g. a modal dialog a button opens with ShowDialog) and has loaded, runs the
        /// action on it from inside that form's message loop; the action fills the dialog and presses its buttons.
        /// </summary>
        public void OnShown<T>(Action<T> action) where T : Form
        {
            OnShown(f => f.GetType() == typeof(T), f => action((T)f));
        }

        void OnShown(Func<Form, bool> match, Action<Form> action)
        {
            lock (dialogActions)
                dialogActions.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, action));
        }

        /// <summary>Once an OpenFileDialog / SaveFileDialog is shown, enters this file name and presses its Open/Save button.</summary>
        public void AnswerFileDialog(string path)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            Func<Form, FileDialog> owner = f => f.GetType().Name == "DialogForm" ? f.GetType().GetField("owner", flags).GetValue(f) as FileDialog : null;
            OnShown(f => owner(f) != null, f =>
            {
                FileDialog dialog = owner(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
            });
        }

        /// <summary>
        /// Watches the open forms from a thread of its own (the UI thread may sit in a modal loop, also one inside
        /// DoEvents, where Mono raises no Idle): each MessageBox is answered, and each form an OnShown action waits for
        /// gets the action, both posted to the form's own thread.
        /// </summary>
        void Watch()
        {
            var handled = new HashSet<Form>();
            while (!stopped)
            {
                Thread.Sleep(50);
                Form[] open;
                try
                {
                    open = Application.OpenForms.Cast<Form>().Where(f => f.IsHandleCreated && f.Visible).ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                handled.RemoveWhere(f => f.IsDisposed || !f.Visible);
                foreach (Form form in open.Where(f => !handled.Contains(f)))
                {
                    Action run = null;
                    if (form.GetType().Name == "MessageBoxForm")
                        run = () => Answer(form);
                    else
                        lock (dialogActions)
                        {
                            var pending = dialogActions.FirstOrDefault(a => a.Key(form));
                            if (pending.Key != null)
                            {
                                dialogActions.Remove(pending);
                                run = () => RunAction(pending.Value, form);
                            }
                        }
                    if (run == null)
                        continue;
                    handled.Add(form);
                    try
                    {
                        form.BeginInvoke(run);
                    }
                    catch (InvalidOperationException)
                    {
                        handled.Remove(form);
                    }
                }
            }
        }

        void Answer(Form box)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            var buttons = (MessageBoxButtons)box.GetType().GetField("msgbox_buttons", flags).GetValue(box);
            lock (Messages)
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", flags).GetValue(box));
                MessageThreads.Add(Thread.CurrentThread);
                box.DialogResult = Answers.Count > 0 ? Answers.Dequeue()
                    : buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
            }
        }

        void RunAction(Action<Form> action, Form form)
        {
            try
            {
                // the form's first load started in OnLoad, before it was shown: let it finish
                if (form is ZenneZoForm)
                {
                    BackgroundWorker worker = LoadWorker((ZenneZoForm)form);
                    Pump(() => !worker.IsBusy);
                    Settle();
                }
                action(form);
            }
            catch (Exception error)
            {
                Errors.Add(error);
                form.Close();
            }
        }

        // ---- helpers for the screen tests ----

        /// <summary>The prefix with eight random hex digits: a name no earlier run has used.</summary>
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>The rows of the grid's primary panel.</summary>
        public static DevComponents.DotNetBar.SuperGrid.GridRow[] Rows(DevComponents.DotNetBar.SuperGrid.SuperGridControl grid)
        {
            return grid.PrimaryGrid.Rows.OfType<DevComponents.DotNetBar.SuperGrid.GridRow>().ToArray();
        }

        /// <summary>Pumps the UI thread's messages until done() holds or the time is up; returns done().</summary>
        public static bool Pump(Func<bool> done, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>Pumps messages for a short while (lets posted BeginInvoke calls run).</summary>
        public static void Settle(int milliseconds = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static BackgroundWorker LoadWorker(ZenneZoForm form)
        {
            return (BackgroundWorker)typeof(ZenneZoForm).GetField("LoadWorker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Shows the form and waits until its first background load (LoadDoWork → LoadWorkerCompleted) is done, without error.</summary>
        public static T ShowLoaded<T>(T form) where T : ZenneZoForm
        {
            int done = 0;
            Exception error = null;
            BackgroundWorker worker = LoadWorker(form);
            worker.RunWorkerCompleted += (s, e) => { done++; error = error ?? e.Error; };
            form.Show();
            Assert.True(Pump(() => done > 0), form.GetType().Name + (worker.IsBusy ? " is still loading" : " did not finish loading"));
            Settle();
            Assert.Null(error);
            return form;
        }

        /// <summary>Runs the form's background load again (as an UPDATE message does) and waits until it is done.</summary>
        public static void Reload(ZenneZoForm form)
        {
            int done = 0;
            Exception error = null;
            RunWorkerCompletedEventHandler handler = (s, e) => { done++; error = e.Error; };
            BackgroundWorker worker = LoadWorker(form);
            Pump(() => !worker.IsBusy);
            worker.RunWorkerCompleted += handler;
            try
            {
                form.RunLoadWork();
                Assert.True(Pump(() => done > 0), form.GetType().Name + " did not finish loading");
                Settle();
                Assert.Null(error);
            }
            finally
            {
                worker.RunWorkerCompleted -= handler;
            }
        }

        /// <summary>A designer field of the form (control, ButtonItem, ...) by its name.</summary>
        public static T Field<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>Clicks a button (ButtonX / Button) or an item (ButtonItem ...) of the form, found by its field name.</summary>
        public static void Click(object form, string name)
        {
            object target = Field<object>(form, name);
            if (target is Button button)
                button.PerformClick();
            else if (target is DevComponents.DotNetBar.BaseItem item)
                item.RaiseClick();
            else
                throw new ArgumentException(name + " is no button");
            Settle(50);
        }

        /// <summary>
        /// A user's press on a grid cell as the SuperGrid stand-in's view raises it: the row becomes active, then
        /// CellMouseDown and CellClick (and CellDoubleClick for a double click).
        /// </summary>
        public static void ClickCell(DevComponents.DotNetBar.SuperGrid.SuperGridControl grid, DevComponents.DotNetBar.SuperGrid.GridRow row,
            string column, bool doubleClick = false)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            var cell = row.Cells[column];
            var press = new MouseEventArgs(MouseButtons.Left, doubleClick ? 2 : 1, 0, 0, 0);
            Type type = grid.GetType();
            type.GetMethod("ActivateFromView", flags).Invoke(grid, new object[] { row });
            type.GetMethod("RaiseCellMouseDown", flags).Invoke(grid, new object[] { cell, press });
            type.GetMethod("RaiseCellClick", flags).Invoke(grid, new object[] { cell, press });
            if (doubleClick)
                type.GetMethod("RaiseCellDoubleClick", flags).Invoke(grid, new object[] { cell, press });
            Settle(50);
        }

        /// <summary>Every control inside the control, nested ones included (a stand-in grid's DataGridViews).</summary>
        public static Control[] Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
        }

        /// <summary>A user's click on a tree node: the node's NodeClick handlers run.</summary>
        public static void ClickNode(DevComponents.AdvTree.Node node)
        {
            typeof(DevComponents.AdvTree.Node).GetMethod("RaiseNodeClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(node, null);
        }

        /// <summary>
        /// A user's entry in a grid cell as the SuperGrid stand-in's editor commits it: the value taken into the cell,
        /// then EndEdit. A null row is the insert row: a new row is added first.
        /// </summary>
        public static DevComponents.DotNetBar.SuperGrid.GridRow TypeInCell(DevComponents.DotNetBar.SuperGrid.SuperGridControl grid,
            DevComponents.DotNetBar.SuperGrid.GridRow row, string column, object value)
        {
            if (row == null)
                grid.PrimaryGrid.Rows.Add(row = new DevComponents.DotNetBar.SuperGrid.GridRow());
            row.Cells[column].Value = value;
            grid.GetType().GetMethod("RaiseEndEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { row.Cells[column] });
            return row;
        }

        /// <summary>A new client DB operation on the test database (use in a using block).</summary>
        public static ClinetDBOperation Db()
        {
            return new ClinetDBOperation();
        }

        /// <summary>A permission group of its own, made as CreateGroupForm makes one.</summary>
        public static int NewGroup()
        {
            string name = Unique("权限组");
            using (var db = Db())
            {
                Assert.Null(db.CreatePersonnelGroupInfo(name, ""));
                return (int)db.GetPersonnelGroupTable().Select("GroupName='" + name + "'").Single()["ID"];
            }
        }

        public static int ModuleID(string name)
        {
            return (int)ClinetDBTable.OperationModuleTable.Select("ModuleName='" + name + "'").Single()["ID"];
        }

        /// <summary>
        /// Signs in as a clerk (业务员) of the test outlet whose new permission group has this power over the named
        /// modules, and returns the rights check MainForm makes after the login and runs on each screen it opens.
        /// </summary>
        public static OperatorCheckLevel LoginAsClerk(OperationLevel power, params string[] modules)
        {
            int group = NewGroup();
            using (var db = Db())
            {
                DataTable levels = db.GetGroupLevelTable().Clone();
                foreach (string module in modules)
                    levels.Rows.Add(null, group, ModuleID(module), (int)power);
                foreach (DataRow row in levels.Rows)
                    row["ID"] = DBNull.Value;
                Assert.Null(db.CreateLevelRows(levels.Select(), group));
                // the tables the login loads (an OperatorCheckLevel takes them into a DataSet of its own)
                ClinetDBTable.OperationLevelTable = db.GetGroupLevelTable();
                ClinetDBTable.OperationModuleTable = db.GetModuleRTTable();
            }
            OperationFrame.Operator = "业务员";
            OperationFrame.PersonnelType = (int)ClinetDBOperation.PersonnelType.业务员;
            OperationFrame.GroupID = group;
            return new OperatorCheckLevel();
        }
    }
}
