/*
 * A static KeyPress handler that limits a TextBox's keystrokes to backspace, the digits and a
 * decimal point.
 */
namespace LorvaBex.vControl.vEvent
{
    using System.Windows.Forms;

    /// <summary>
    /// 通用事件
    /// </summary>
    public abstract class ControlEvent
    {
        //只能输入数字和float
        public static void TextBoxDoubleCheckEvnet(object sender, KeyPressEventArgs e)
        {
            TextBox t = sender as TextBox;
            // Every key is rejected by default, and only the branches below accept one.
            e.Handled = true;
            if (e.KeyChar == (char)8)//(char)8为退格
            {
                e.Handled = false;
            } else if(e.KeyChar > '/' && e.KeyChar <':') //数字0~9
            {
                e.Handled = false;
            }else if (e.KeyChar == '.')
            {
                //空文本框不能有.和-
                if (t.Text.Length > 0)
                {
                    float modeInt;
                    // Appending the dot and parsing rejects a second dot: "12" gives "12.", which
                    // parses, but "1.2" gives "1.2.", which does not.
                    if (float.TryParse(t.Text + e.KeyChar.ToString(), out modeInt))
                    {
                        e.Handled = false;
                    }
                }
            }
        }
    }
}
