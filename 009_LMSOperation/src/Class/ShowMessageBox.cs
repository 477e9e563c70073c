using System.Windows.Forms;
namespace LMS.Operation.Class
{
    internal abstract class ShowMessageBox
    {

        /// <summary>
        /// 错误提示框
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowErrBox(string value, string Title = "提示", MessageBoxButtons MBox = MessageBoxButtons.OK)
        {
            // The Hand icon marks the box as an error.
            return MessageBox.Show(value, Title, MBox, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// 信息提示框
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowInfoBox(string value, string Title = "提示", MessageBoxButtons MBox = MessageBoxButtons.OK)
        {
            return MessageBox.Show(value, Title, MBox, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Warning box with the Exclamation icon; the title defaults to "提示" and the buttons to OK.
        /// </summary>
        public static DialogResult ShowWarningBox(string value, string Title = "提示", MessageBoxButtons MBox = MessageBoxButtons.OK)
        {
            return MessageBox.Show(value, Title, MBox, MessageBoxIcon.Exclamation);
        }
    }
}
