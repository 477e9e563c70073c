/*
 * Edits the local startup, tray, page-size and lock settings. The constructor reads the current
 * values through SystemConfigOperation into the controls, and Save writes them back and reloads
 * them.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using LMS.Operation.Class;

namespace LMS.ChildForm
{
    /// <summary>
    /// 本地配置: 开机启动, 关闭时最小化到托盘, 每页显示数量, 锁定时间 (SystemConfigOperation 保存于配置文件)
    /// </summary>
    public partial class ClinetConfigForm : Office2007Form
    {
        public ClinetConfigForm()
        {
            InitializeComponent();
            bool StartMode;
            bool CloseMode;
            int PageCount;
            int LockValue;
            SystemConfigOperation.LoacConfigOperation(out StartMode, out CloseMode, out PageCount, out LockValue);
            StartModeBox.Checked = StartMode;
            CloseModeBox.Checked = CloseMode;
            // The designer limits page count to 1–10000 and lock time to 0–1440 minutes, where 0
            // means no lock.
            PageCountBox.Value = PageCount;
            LockTimeBox.Value = LockValue;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The values are written first so that the reload that follows reads what was just
            // saved.
            SystemConfigOperation.SaveConfigOperation(StartModeBox.Checked, CloseModeBox.Checked, PageCountBox.Value, LockTimeBox.Value);
            //保存后立即生效
            SystemConfigOperation.LoadConfigOperation();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
