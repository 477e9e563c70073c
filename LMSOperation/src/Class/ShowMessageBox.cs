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
            return Show(value, Title, MBox, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// 信息提示框
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowInfoBox(string value, string Title = "提示", MessageBoxButtons MBox = MessageBoxButtons.OK)
        {
            return Show(value, Title, MBox, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Warning box with the Exclamation icon; the title defaults to "提示" and the buttons to OK.
        /// </summary>
        public static DialogResult ShowWarningBox(string value, string Title = "提示", MessageBoxButtons MBox = MessageBoxButtons.OK)
        {
            return Show(value, Title, MBox, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Shows the box on the UI thread, also when called from a worker thread (the caller waits for the answer):
        /// Mono's Windows Forms runs a box shown on a worker thread in a message loop of that thread, where a key
        /// typed into it can end the client.
        /// </summary>
        private static DialogResult Show(string value, string Title, MessageBoxButtons MBox, MessageBoxIcon Icon)
        {
            Form UIForm = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (UIForm != null && UIForm.InvokeRequired)
            {
                return (DialogResult)UIForm.Invoke(new System.Func<DialogResult>(() => MessageBox.Show(value, Title, MBox, Icon)));
            }
            return MessageBox.Show(value, Title, MBox, Icon);
        }
    }
}
