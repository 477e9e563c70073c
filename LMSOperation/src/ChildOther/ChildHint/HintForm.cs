/*
 * A balloon popup that shows a bold title over a message and closes when the close mark, the
 * message or the balloon itself is clicked.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace LMS.Operation.ChildOther.ChildHint
{
    /// <summary>
    /// 桌面提示 (HINTMESSAGE,标题,内容): 主窗体在屏幕右下角显示, 到时自动关闭, 单击关闭
    /// </summary>
    public partial class HintForm : Balloon
    {
        public HintForm(string Title, string Value)
        {
            InitializeComponent();
            this.CaptionText = Title;
            this.Text = Title;
            // The bold tags rely on the label's text markup; the caption and Text keep the plain
            // title.
            this.TitleLabel.Text = "<b>" + Title + "</b>";
            this.HintLabel.Text = Value;
            this.CloseLabel.Click += new EventHandler(HintForm_Click);
            this.HintLabel.Click += new EventHandler(HintForm_Click);
            this.Click += new EventHandler(HintForm_Click);
        }

        private void HintForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
