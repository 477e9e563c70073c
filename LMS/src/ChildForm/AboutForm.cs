/*
 * Shows a fixed about dialog: the constructor fills the version label from the running assembly's
 * version once InitializeComponent has created the label, and OK only closes the form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace LMS.ChildForm
{
    /// <summary>
    /// 关于: 软件名称与版本
    /// </summary>
    public partial class AboutForm : Office2007Form
    {
        public AboutForm()
        {
            InitializeComponent();
            VersionLabel.Text = string.Format("版本 {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
