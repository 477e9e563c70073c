/*
 * Fills a companion control with ConvertTo.ConvertToHeadCharacter of another control's trimmed
 * text. When the source is blank, the target is cleared only if Clear is set.
 */
using System.Windows.Forms;
using LorvaBex.Code;
namespace LMS.Operation.Class
{
    /// <summary>
    /// 编码相关处理
    /// </summary>
    internal abstract class NameBoxEncode
    {


        /// <summary>
        /// 根据名称配置编码
        /// </summary>
        /// <param name="vControl"></param>
        /// <param name="OnControl"></param>
        /// <param name="Clear"></param>
        public static void EncodeControl(Control vControl, Control OnControl,bool Clear=false)
        {
            // Text made only of whitespace counts as empty. Without Clear, the target then keeps
            // whatever it already shows.
            if (vControl.Text.Trim().Length > 0)
            {
                OnControl.Text = ConvertTo.ConvertToHeadCharacter(vControl.Text.Trim());
                return;
            }
            if (Clear)
            {
                OnControl.Text = string.Empty;
            }

        }


    }
}
