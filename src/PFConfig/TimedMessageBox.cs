/*
 * Passes the text, caption and options to LORVINOR.MessageBoxTimer, copies its Result, disposes it
 * and returns that result.
 */
using System.Windows.Forms;

namespace PFConfig {
    internal static class TimedMessageBox {
        [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DialogResult Show (
            object text, // string με text
            object caption, // string με caption
            MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.Asterisk,
            int timeout = 60,
            bool topMost = false
        ) {
            // The casts throw InvalidCastException when text or caption is a non-string object,
            // while null passes through as a null string.
            var mb = new LORVINOR.MessageBoxTimer ((string)text, (string)caption, buttons, icon, timeout, topMost);
            // Result is read before Dispose, so the returned value is taken while the object is
            // still live.
            var r = mb.Result;
            mb.Dispose();

            return r;
        }
    }
}
