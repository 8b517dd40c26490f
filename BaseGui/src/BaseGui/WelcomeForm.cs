using System.Windows.Forms;

namespace BaseGui
{
    /// <summary>
    /// The window the start opens while no product is known. It connects as soon as it is shown;
    /// the product of the laser that answers decides the next window, which the start opens once
    /// this one asks to be rebuilt (restartGui).
    /// </summary>
    public class WelcomeForm : BaseGuiForm
    {
        public WelcomeForm()
        {
            Text = "SytaZo";
            autoConnect = true;
            dataLogger.connectionEvent += new DataLogger.ConnectionDelegate(OnConnection);
        }

        public WelcomeForm(Form mdiParent)
            : this()
        {
            MdiParent = mdiParent;
        }

        void OnConnection(bool connected, string portName, int baud)
        {
            if (connected && dataLogger.productID != SqlCeWrapper.Products.NoProduct)
                restartGui = true;
        }
    }
}
