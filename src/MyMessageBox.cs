using System.Windows.Forms;

namespace ElnoNix
{
    /// <summary>
    /// Shows a message over its owner window.
    /// </summary>
    public static class MyMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
