/*
 * Sends a parameterless window message to a handle through user32 SendMessage. When that library
 * cannot be loaded, it delivers the same message by calling the owning control's protected WndProc
 * through reflection. Both interface overloads funnel into one private sender and report true
 * whatever the target does with the message.
 */
namespace LorvaBex.Code.API
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class WMessage : IWMessage
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool IWMessage.SendFormMessage(IntPtr vPrt, MessageFormat vFormat)
        {
            WMessage.Send(vPrt, Convert.ToUInt32(vFormat));
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        bool IWMessage.SendFormMessage(IntPtr vPrt, uint vMsg)
        {
            WMessage.Send(vPrt, vMsg);
            return true;
        }

        /// <summary>
        /// SendMessage; where user32 is missing (Mono), the message goes straight to the window procedure of the
        /// control owning the handle, as SendMessage does within the process.
        /// </summary>
        private static void Send(IntPtr vPrt, uint vMsg)
        {
            try
            {
                // SendMessage waits until the target's window procedure has handled the message,
                // and its return value is discarded here.
                WMessage.SendMessage(vPrt, vMsg, Convert.ToInt32(0), string.Empty);
            }
            catch (DllNotFoundException)
            {
                // FromHandle finds only controls created in this process, so for any other handle
                // the message is dropped without an error.
                System.Windows.Forms.Control vControl = System.Windows.Forms.Control.FromHandle(vPrt);
                if (vControl != null)
                {
                    typeof(System.Windows.Forms.Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(vControl, new object[] { System.Windows.Forms.Message.Create(vPrt, (int)vMsg, IntPtr.Zero, IntPtr.Zero) });
                }
            }
        }

        [DllImport("user32.dll ", EntryPoint = "SendMessage", ThrowOnUnmappableChar = true)]
        private static extern IntPtr SendMessage([In] IntPtr p0, uint p1, int p2, string p3);
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WMessage()
        {
        }
    }
}
