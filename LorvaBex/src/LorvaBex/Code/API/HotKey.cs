/*
 * Declares the user32 hot-key calls for managed code. RegisterHotKey binds a modifier-and-key
 * combination to a window handle under a caller-chosen id, and UnregisterHotKey releases it by the
 * same handle and id, so each registration needs a matching unregister with identical arguments.
 * Modifier flags from the enum are passed to the native call unchanged.
 */
namespace LorvaBex.Code.API
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class HotKey
    {
        /// <summary>
        /// Flag values match the Win32 MOD_ constants, so members combine with bitwise OR: Ctrl |
        /// Shift is 2 + 4 = 6, and None (0) registers the bare key with no modifier.
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }

        #region 方法

        /// <summary>
        /// 函数说明
        /// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/winui/winui/windowsuserinterface/userinput/keyboardinput/aboutkeyboardinput.asp
        /// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/winui/winui/windowsuserinterface/userinput/keyboardinput/keyboardinputreference/keyboardinputfunctions/registerhotkey.asp
        /// hWnd:  窗口句柄
        /// id:  被注册的某个热键的标识符，在603－0xBFFF之间
        /// afModifiers:  指定一个值以定义热键的功能，这个参数可以是以下值中的一个
        ///      0×0001 ALT 
        ///      0×0002 CONTROL 
        ///      0×0004 SHIFT 
        ///      0×0008 WIN 
        /// vk:   虚拟键盘的键值
        /// 如果没有热键已经为此而被注册，则返回非零值。不然返回零值。
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="id"></param>
        /// <param name="fsModifi"></param>
        /// <param name="vk"></param>
        /// <returns></returns>
        [DllImport("user32.dll", SetLastError=true)]
        public static extern bool RegisterHotKey(IntPtr hwnd, int id, KeyModifiers fsModifi, Keys vk);

        /// <summary>
        /// 函数说明     
        /// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/winui/winui/windowsuserinterface/userinput/keyboardinput/aboutkeyboardinput.asp
        /// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/winui/winui/windowsuserinterface/userinput/keyboardinput/keyboardinputreference/keyboardinputfunctions/unregisterhotkey.asp
        /// hWnd: 将与要被解除的热键有关联的窗口句柄
        /// id:   要解除的热键标识符
        /// 如果函数执行成功，返回值是不为零。如果函数执行失败，返回值是零。
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        [DllImport("user32.dll", SetLastError=true)]
        public static extern bool UnregisterHotKey(IntPtr hwnd, int id);

        #endregion
        /// <summary>
        /// The class holds no state; both imports are static and are called without creating an
        /// instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HotKey()
        {
        }
    }
}
