/*
 * Hides CheckBox.Checked so reads from another thread are marshalled onto the control's thread
 * through Invoke. Writes go straight to the base property.
 */
using System.Windows.Forms;

namespace DraveLia
{
    /// <summary>
    /// Modified to allow thread-safe access to the Checked property.
    /// </summary>
    public class MyCheckBox : CheckBox
    {
        public new bool Checked
        {
            get
            {
                if (this.InvokeRequired)
                {
                    // A disposed control cannot be invoked, so a read from another thread reports
                    // false instead.
                    if (!this.IsDisposed)
                    {

                        GetCheckedDelegate d = new GetCheckedDelegate(GetChecked); 

                        return (bool)this.Invoke(d);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return base.Checked;
                }
            }
            set
            {
                base.Checked = value;
            }
        }

        private delegate bool GetCheckedDelegate();

        /// <summary>
        /// Invoke runs this on the control's thread, where InvokeRequired is false, so Checked
        /// returns base.Checked.
        /// </summary>
        private bool GetChecked()
        {
            return this.Checked;
        }
    }
}
