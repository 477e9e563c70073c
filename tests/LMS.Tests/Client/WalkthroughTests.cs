/*
 * Exercises two main-window dialogs through their controls, using the shared screen fixture that
 * signs in before each test and records the message boxes the forms show. The password test
 * creates a throwaway administrator and makes it the signed-in login. It then tries a wrong and
 * then the right old password, checks the stored password through OnLogoUser and deletes the
 * account. The reload test opens the department list, inserts a department behind its back, sends
 * the update message to its window handle and waits for the grid to show the new row.
 */
using System;
using System.Linq;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using LMS.ChildForm;
using LMS.Operation.ChildBase.ChildDepartment;
using LMS.Frame.SystemFrame;
using LMS.Tests.Screens;
using LorvaBex.Code.API;
using LorvaBex.Code.Encrypt;
using Xunit;
using static LMS.Tests.Screens.ScreenFixture;

namespace LMS.Tests.Client
{
    /// <summary>The main window's own dialogs (006 LMS.ChildForm), driven through their controls.</summary>
    [Collection("Screens")]
    public class WalkthroughTests
    {
        readonly ScreenFixture fixture;

        /// <summary>
        /// xUnit builds a new instance per test, so every test starts signed in.
        /// </summary>
        public WalkthroughTests(ScreenFixture fixture)
        {
            this.fixture = fixture;
            fixture.Login();
        }

        /// <summary>Job 6: 更改密码 refuses a wrong old password and stores the new one as LoginForm checks it.</summary>
        [Fact]
        public void Job6_ChangePasswordFormChangesTheSignedInAdministratorsPassword()
        {
            // Eight hex digits from a new Guid, e.g. pw3f2a9c1b, keep the work number unique
            // across runs.
            string workNo = "pw" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = Db())
            {
                Assert.Null(db.CreatePersonnelInfo(workNo, workNo, "", "", "", "", "", 0, 0, "", 0, 0, DateTime.Now, "old1", 0, 2, "", 1));
                // the administrator as LoginForm signs it in (fixture: Operator 系统管理员)
                OperationFrame.LogoID = (int)db.OnLogoUser(workNo, new DES().DESEncode("old1"))["ID"];
            }
            // The form checks the old password against the login held in OperationFrame.LogoID.
            using (var form = new ChangePasswordForm())
            {
                form.Show();
                Field<TextBoxX>(form, "PasswordBox").Text = "wrong";
                Field<TextBoxX>(form, "NewPasswordBox").Text = "new1";
                Field<TextBoxX>(form, "vNewPasswordBox").Text = "new1";
                Click(form, "SaveButton");
                // Messages collects the texts the form shows, so the last one answers this save.
                Assert.Equal("原密码错误!", fixture.Messages.Last());
                Field<TextBoxX>(form, "PasswordBox").Text = "old1";
                Click(form, "SaveButton");
                Assert.Equal("密码已更改!", fixture.Messages.Last());
            }
            using (var db = Db())
            {
                // OnLogoUser gives null when the pair does not match, so the old password no
                // longer signs in.
                Assert.Null(db.OnLogoUser(workNo, new DES().DESEncode("old1")));
                Assert.NotNull(db.OnLogoUser(workNo, new DES().DESEncode("new1")));
                // Removes the account, found through its new password, so reruns leave no extra
                // administrators.
                db.DeletePersonnelInfo((int)db.OnLogoUser(workNo, new DES().DESEncode("new1"))["ID"]);
            }
        }

        /// <summary>
        /// Job 9: the update message MainForm.SendChildUpdateMessage sends to an open list (on an UPDATE over the socket
        /// relay) reloads that list.
        /// </summary>
        [Fact]
        public void Job9_UpdateMessageReloadsTheOpenList()
        {
            string department = "部门" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var list = ShowLoaded(new DepartmentDetailesForm()))
            {
                using (var db = Db())
                    Assert.Null(db.CreateDepartmentInfo(department, "", "", "", 0, 0, ""));
                ((IWMessage)new WMessage()).SendFormMessage(list.Handle, MessageFormat.UpdateForm);
                var grid = Field<SuperGridControl>(list, "DepartmentGrid");
                // Pump here returns whether the condition came true, so the assertion fails on
                // timeout.
                Assert.True(Pump(() => grid.PrimaryGrid.Rows.OfType<GridRow>().Any(r => (string)r["DepartmentName"].Value == department)));
            }
        }
    }
}
