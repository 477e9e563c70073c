/*
 * Drives the client's first-start wizard and its login window end to end against a live data
 * service, which is started on a free port over the test database. The constructor opens a direct
 * SQL connection and removes any administrator and the two test work numbers. It then starts the
 * service host, points the client's static connect string at it and saves the user's registry
 * connect value; Dispose puts that value back before stopping the host. Both tests work the forms
 * through their own controls and spin the message loop with Pump while background work finishes,
 * then check the database or the static operator fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Frame.vService;
using LMS.Operation.ChildOther;
using LMS.Operation.Class;
using LMS.Server;
using LMS.Tests.LorvaBex;
using LorvaBex.Code.Encrypt;
using LorvaBex.Data.Operation.SqlOperation;
using LorvaBex.Service.Server;
using Microsoft.Win32;
using Xunit;

namespace LMS.Tests.Client
{
    /// <summary>
    /// The client's first start (CreateBaseConnect) and login (LoginForm), driven through their own controls,
    /// against the data server started here on the test database LMS_Test (scripts/start-services.sh).
    /// </summary>
    [Collection("WinForms")]
    public class ClientStartTests : IDisposable
    {
        readonly ServerHost host = new DataServerHost();
        /// <summary>
        /// Direct SQL connection used for cleanup and to check what the forms wrote.
        /// </summary>
        readonly SqlDBOperation db = new SqlDBOperation();
        /// <summary>
        /// Port the client connects to; the wizard is given this same number.
        /// </summary>
        readonly int servicePort = ServiceBindingTests.FreePort();
        /// <summary>
        /// The registry connect value found before the test ran, or null if there was none.
        /// </summary>
        readonly string savedConnect;

        public ClientStartTests()
        {
            string port = Environment.GetEnvironmentVariable("LMS_SQLSERVER_PORT") ?? "14330";
            string user = Environment.GetEnvironmentVariable("LMS_DB_USER") ?? "sa";
            string password = Environment.GetEnvironmentVariable("LMS_DB_PASSWORD") ?? "lms";
            db.ConnectDB(string.Format("Data Source=127.0.0.1,{0};Initial Catalog=LMS_Test;User ID={1};Password={2};", port, user, password));
            db.Open();
            // Fails early when the database is not reachable, instead of failing later inside a
            // form.
            Assert.True(db.IsOpened, "the SQL Server stand-in does not answer: run scripts/start-services.sh");
            // an empty database: no administrator yet
            db.ExecuteSql("DELETE LMS_Personnel_Info WHERE PersonnelType=2 OR WorkNo IN ('testadmin','loginadmin')", new object[0]);
            // Serves ServiceDBOperation under the IServiceDBOperation contract on servicePort,
            // with a second free port and a TCP binding without security.
            host.InitServiceHost(typeof(ServiceDBOperation), typeof(IServiceDBOperation), servicePort, ServiceBindingTests.FreePort(), vBinding.TCPNoSecurity);
            ServiceBindingTests.Start(host);
            // Static connect string used by ClinetDBOperation; the first-start test expects the
            // wizard to save exactly this address.
            ClinetDBOperation.DBConnectStr = "net.tcp://127.0.0.1:" + servicePort + "/ServiceDBOperation";
            // the wizard saves the server address for the user: keep the user's own
            savedConnect = ReadConnect();
        }

        public void Dispose()
        {
            // CreateSubKey opens the key or creates it, so restoring works even when the key did
            // not exist before.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(DBConnectOperation.SoftNode))
            {
                // Null means the value did not exist before; DeleteValue with false does not throw
                // when it is already absent.
                if (savedConnect == null)
                    key.DeleteValue(DBConnectOperation.ServiceConnect, false);
                else
                    key.SetValue(DBConnectOperation.ServiceConnect, savedConnect);
            }
            host.Stop();
            db.Dispose();
        }

        static string ReadConnect()
        {
            // OpenSubKey gives null for a missing key, and the as cast gives null for a value that
            // is missing or not a string.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(DBConnectOperation.SoftNode))
                return key == null ? null : key.GetValue(DBConnectOperation.ServiceConnect) as string;
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            // Searches all nested controls; Single throws unless exactly one control has the name,
            // so a renamed control fails loudly.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Pump(Func<bool> done, int seconds = 60)
        {
            // Pump returns on success or timeout alike, so callers check the condition again
            // afterwards.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                // Runs queued window messages so form callbacks and page changes are processed on
                // this thread; at 10 ms a pass, a 20-second wait is at most about 2000 passes.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void FirstStartSavesTheServerAndCreatesTheAdministrator()
        {
            // Both reference tables are cleared so the later wait can only succeed once this
            // wizard has loaded them again.
            ClinetDBTable.OperationModuleTable = null;
            ClinetDBTable.CityTable = null;
            using (var form = new CreateBaseConnect())
            {
                form.Show();
                var wizard = Find<DevComponents.DotNetBar.Wizard>(form, "WizardButtonItem");
                // The wizard's Next button, found among its panel buttons by its text; the same
                // button is clicked for every step.
                Button next = wizard.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == wizard.NextButtonText);
                next.PerformClick();
                Find<DevComponents.Editors.IpAddressInput>(form, "ServiceIpAddress").Text = "127.0.0.1";
                Find<DevComponents.Editors.IntegerInput>(form, "ServicePort").Value = servicePort;
                next.PerformClick();
                // connected, no administrator yet: the wizard asks for one
                Pump(() => wizard.SelectedPage.Name == "AdminiUserPage");
                // Repeats the Pump condition so a timeout shows up as a failed assertion.
                Assert.Equal("AdminiUserPage", wizard.SelectedPage.Name);
                // The registry holds the address encrypted; decrypting it must give the service's
                // net.tcp address.
                Assert.Equal(ClinetDBOperation.DBConnectStr, new DecryptEncrypt().Decrypto(ReadConnect()));
                // the wizard's two threads loading the reference tables finish before the server stops
                Pump(() => { try { return ClinetDBTable.OperationModuleTable != null && ClinetDBTable.CityTable.Rows.Count > 0; } catch (NullReferenceException) { return false; } }, 20);

                Find<TextBox>(form, "UserNameBox").Text = "testadmin";
                Find<TextBox>(form, "UserPasswordBox").Text = "pw123";
                Find<TextBox>(form, "vUserPasswordBox").Text = "pw123";
                next.PerformClick();
                // Reaching EndPage right after the click means the administrator was created.
                Assert.Equal("EndPage", wizard.SelectedPage.Name);
            }
            // Read through the direct connection after the form is disposed, bypassing the
            // service.
            DataTable admins = db.FillToDataTable("Select * from LMS_Personnel_Info where PersonnelType=2");
            Assert.Single(admins.Rows);
            Assert.Equal("testadmin", admins.Rows[0]["WorkNo"]);
            // The password is stored in its DES-encoded form, the same encoding this test
            // computes.
            Assert.Equal(new DES().DESEncode("pw123"), admins.Rows[0]["Password"]);
        }

        [Fact]
        public void TheAdministratorLogsIn()
        {
            // the administrator as the first start creates it
            using (var operation = new ClinetDBOperation())
                Assert.Null(operation.CreatePersonnelInfo("loginadmin", "loginadmin", string.Empty, string.Empty, string.Empty, string.Empty,
                    string.Empty, 0, 0, string.Empty, 0, 0, DateTime.Now, "pw456", 0, 2, string.Empty, 1));
            // Cleared so the assertions below show that this login set the operator.
            OperationFrame.Operator = null;
            using (var form = new LoginForm())
            {
                form.Show();
                Find<Control>(form, "LogoUserBox").Text = "loginadmin";
                Find<TextBox>(form, "PassworkBox").Text = "pw456";
                Find<Button>(form, "LogonButton").PerformClick();
                // A successful login closes and disposes the window; Pump waits for that.
                Pump(() => form.IsDisposed);
                Assert.True(form.IsDisposed, "the login window stays open");
            }
            // Operator holds the type name 系统管理员 for the PersonnelType 2 account.
            Assert.Equal("系统管理员", OperationFrame.Operator);
            Assert.Equal("loginadmin", OperationFrame.WorkNo);
            Assert.Equal(2, OperationFrame.PersonnelType);
        }
    }
}
