/*
 * Changes the logged-in user's password. SaveButton_Click checks the new password and picks the
 * user id from OperationFrame. It then encodes the old and new passwords and lets
 * ClinetDBOperation check and store them. The dialog closes with DialogResult.OK only on success.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using LorvaBex.Code.Encrypt;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;

namespace LMS.ChildForm
{
    /// <summary>
    /// 更改密码: 当前登录人员的原密码与新密码 (DES 加密后由 ClinetDBOperation.ChangePassword 保存)
    /// </summary>
    public partial class ChangePasswordForm : Office2007Form
    {
        public ChangePasswordForm()
        {
            InitializeComponent();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The new password must be non-blank after trimming and must equal the confirmation
            // exactly as typed, spaces included, although only the trimmed text is encoded and
            // saved.
            if (NewPasswordBox.Text.Trim().Length == 0 || NewPasswordBox.Text != vNewPasswordBox.Text)
            {
                MessageBox.Show("新密码为空或两次输入不一致!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //系统管理员的人员编号为 LogoID, 业务员为 OperatorID (见 LoginForm)
            int UserID = string.Equals(OperationFrame.Operator, "系统管理员") ? OperationFrame.LogoID : OperationFrame.OperatorID;
            bool Changed;
            using (ClinetDBOperation MyClinetDBOperation = new ClinetDBOperation())
            {
                // Both values are trimmed before encoding. A false result is reported as a wrong
                // old password and leaves the dialog open so the user can retry.
                Changed = MyClinetDBOperation.ChangePassword(UserID, new DES().DESEncode(PasswordBox.Text.Trim()), new DES().DESEncode(NewPasswordBox.Text.Trim()));
            }
            if (!Changed)
            {
                MessageBox.Show("原密码错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MessageBox.Show("密码已更改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
