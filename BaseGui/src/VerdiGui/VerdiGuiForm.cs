using System.Windows.Forms;
using BaseGui;

namespace VerdiGui
{
    /// <summary>
    /// The window for the Verdi family: the base window with the shared controls and the product's
    /// parameters in the details list.
    /// </summary>
    public class VerdiGuiForm : BaseGuiForm
    {
        public VerdiGuiForm()
        {
            Text = "Verdi GUI";
            dataLogger.connectionEvent += new DataLogger.ConnectionDelegate(OnConnection);
        }

        public VerdiGuiForm(Form mdiParent)
            : this()
        {
            MdiParent = mdiParent;
        }

        void OnConnection(bool connected, string portName, int baud)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                    Invoke(new DataLogger.ConnectionDelegate(OnConnection), connected, portName, baud);
                return;
            }
            Text = connected ? dataLogger.productDescription + " GUI for SN:" + dataLogger.serialNumber : "Verdi GUI";
        }
    }
}
