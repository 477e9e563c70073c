/*
 * Helpers that wrap text in DotNetBar's HTML-like markup for headings, centred bold titles and a
 * red asterisk marking required fields, and that set fixed sizes on labels and panels.
 */
using DevComponents.DotNetBar;

namespace LMS.Operation.Class
{
    //CreatePerpose:用来操作找到表头信息
    internal static class FormHeadOperation
    {
        public static string GetHeadLabel(string vStr)
        {
            return "<font size='+4'><b>" + vStr + "</b></font>";
        }
        /// <summary>
        /// Extension form of GetHeadLabel that also sets the label height to 40.
        /// </summary>
        public static void SetHeadLabelX(this LabelX vLabel, string value)
        {
            vLabel.Text = "<font size='+4'><b>" + value + "</b></font>";
            vLabel.Height = 40;
        }
        public static void SetTitleLabelX(LabelX vLabel)
        {
            vLabel.Size = new System.Drawing.Size(200, 29);
            vLabel.Text = string.Format("<b><div align='center'>{0}</div></b>", vLabel.Text);
        }
        public static void SetPanelX(PanelEx value)
        {
            value.Size = new System.Drawing.Size(200, 429);
        }
        public static string SetFiledNeed(string vStr)
        {
            return vStr + "<font color='red'>*</font>";
        }
    }
}
