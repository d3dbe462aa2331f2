using System.Windows.Forms;

namespace Telrebex.Flight.Recorder.Common
{
    internal static class MessageBoxEx
    {
        /// <summary>
        /// Shows the message box over its owner and returns the button the user chose.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }
}
