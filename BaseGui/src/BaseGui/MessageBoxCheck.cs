using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BaseGui
{
    /// <summary>
    /// An OK/Cancel question with a "Don't ask me again" box. The answer to a question that was
    /// confirmed with the box ticked is kept in the registry, and the question is not asked again.
    /// </summary>
    public partial class MessageBoxCheck : Form
    {
        public MessageBoxCheck(Font font)
        {
            this.Font = font;
            InitializeComponent();
        }

        /// <summary>
        /// Asks the question unless the registry value valueName under regSubKey is set (not 0),
        /// in which case OK is returned without a window. If the box is ticked and the answer is
        /// OK, the value is set to 1 (a DWORD).
        /// </summary>
        /// <param name="regSubKey">A sub key of HKEY_CURRENT_USER, e.g. "Software\SytaZo"</param>
        /// <param name="valueName">The registry value that records "don't ask again"</param>
        /// <param name="caption">The window title</param>
        /// <param name="text">The question</param>
        /// <param name="owner">The window the dialog is modal to</param>
        /// <returns>DialogResult.OK or DialogResult.Cancel</returns>
        public DialogResult Show(string regSubKey, string valueName, string caption, string text, IWin32Window owner)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(regSubKey))
            {
                if (key != null)
                {
                    object value = key.GetValue(valueName);
                    if (value is int && (int)value != 0)
                        return DialogResult.OK;
                }
            }

            Text = caption;
            messageLabel.Text = text;
            DialogResult result = ShowDialog(owner);

            if (result == DialogResult.OK && dontAskCheckBox.Checked)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(regSubKey))
                {
                    key.SetValue(valueName, 1, RegistryValueKind.DWord);
                }
            }
            return result;
        }
    }
}
