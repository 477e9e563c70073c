namespace LorvaBex.vControl.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    using DevComponents.DotNetBar;

    /// <summary>
    /// 窗体基类: 后台加载数据, 操作权限, 提示信息
    /// </summary>
    public class ZenneZoForm : Office2007Form
    {
        /// <summary>
        /// 后台加载线程
        /// </summary>
        private BackgroundWorker LoadWorker;

        /// <summary>
        /// 控件提示信息
        /// </summary>
        private SuperTooltip FormSuperTooltip;

        public ZenneZoForm()
        {
            LoadWorker = new BackgroundWorker();
            LoadWorker.DoWork += new DoWorkEventHandler(LoadWorker_DoWork);
            LoadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoadWorker_RunWorkerCompleted);
            FormSuperTooltip = new SuperTooltip();
            // 窗体快捷键 (F5 保存, F6 保存并新增, Esc 取消) 由各窗体的 KeyDown 处理, 焦点在子控件上时也须先经过窗体
            KeyPreview = true;
        }

        /// <summary>
        /// 更新消息 (ClinetSocket 的 UPDATE,窗体名, 经主窗体 SendChildUpdateMessage 转发): 重新加载
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == (int)LorvaBex.Code.API.MessageFormat.UpdateForm && !DesignMode)
            {
                RunLoadWork();
            }
            base.WndProc(ref m);
        }

        #region 后台加载

        /// <summary>
        /// 窗体载入时开始第一次加载
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                RunLoadWork();
            }
        }

        /// <summary>
        /// 开始后台加载: LoadDoWork 在后台线程执行, 完成后 LoadWorkerCompleted 在界面线程执行.
        /// 加载进行中时再次调用被忽略.
        /// </summary>
        public void RunLoadWork()
        {
            if (LoadWorker.IsBusy)
            {
                return;
            }
            LoadWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 后台加载 (后台线程)
        /// </summary>
        protected virtual void LoadDoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// 加载完成 (界面线程); 加载中的异常在 e.Error
        /// </summary>
        protected virtual void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void LoadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadDoWork(sender, e);
        }

        private void LoadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (IsDisposed || Disposing)
            {
                return;
            }
            // 没有界面同步上下文时完成事件在线程池上, 转回界面线程
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                {
                    BeginInvoke(new Action(() => LoadWorker_RunWorkerCompleted(sender, e)));
                }
                return;
            }
            LoadWorkerCompleted(sender, e);
        }

        /// <summary>
        /// 从后台线程把界面操作交给窗体; 窗体已关闭释放时不再执行
        /// </summary>
        protected void PostToForm(Action action)
        {
            try
            {
                if (!IsDisposed)
                {
                    BeginInvoke(action);
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        #endregion

        #region 操作权限 (OperationLevel 缺少对应权限时调用, 子窗体关闭各自的按钮)

        /// <summary>
        /// 关闭创建操作 (CreateLevel)
        /// </summary>
        public virtual void CloseCreateOperation()
        {
        }

        /// <summary>
        /// 关闭编辑操作 (EditLevel)
        /// </summary>
        public virtual void CloseEditOperation()
        {
        }

        /// <summary>
        /// 关闭删除操作 (DeleteLevel)
        /// </summary>
        public virtual void CloseDeleteOperation()
        {
        }

        /// <summary>
        /// 关闭其他操作 (OtherLevel)
        /// </summary>
        public virtual void CloseOtherOperation()
        {
        }

        /// <summary>
        /// 关闭备用操作 (SpareLevel)
        /// </summary>
        public virtual void CloseSpareOperation()
        {
        }

        /// <summary>
        /// 关闭执行操作 (ExecLevel)
        /// </summary>
        public virtual void CloseExecOperation()
        {
        }

        #endregion

        /// <summary>
        /// 设置控件的提示信息 (vBody 可含 &lt;b&gt;, &lt;font&gt; 等标记)
        /// </summary>
        /// <param name="vControl">控件或项 (TextBoxX, SuperTabItem ...)</param>
        /// <param name="vHeader">标题</param>
        /// <param name="vBody">内容</param>
        /// <param name="vFooter">脚注</param>
        /// <param name="vBodyImage">内容图片</param>
        /// <param name="vFooterImage">脚注图片</param>
        protected void SetSuperTooltip(object vControl, string vHeader, string vBody, string vFooter = null, Image vBodyImage = null, Image vFooterImage = null)
        {
            Control vTarget = vControl as Control;
            if (vTarget != null)
            {
                FormSuperTooltip.SetSuperTooltip(vTarget, new SuperTooltipInfo(vHeader, vFooter, vBody, vBodyImage, vFooterImage, eTooltipColor.Gray));
                return;
            }
            // 项 (SuperTabItem 等) 不是控件: 用项自己的提示文字 (去掉标记)
            BaseItem vItem = vControl as BaseItem;
            if (vItem != null)
            {
                vItem.Tooltip = Regex.Replace(vHeader + "\n" + vBody, "<[^>]*>", string.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                LoadWorker.Dispose();
                FormSuperTooltip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
