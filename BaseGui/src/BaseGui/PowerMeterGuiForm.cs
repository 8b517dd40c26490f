using System.Collections.Generic;
using System.Windows.Forms;

namespace BaseGui
{
    /// <summary>
    /// The base window for the power meter products: the shared controls, the product's parameters
    /// in the details list, and the external power meter's reading (EXTP, polled from
    /// dataLogger.powerMeter when one is configured).
    /// </summary>
    public class PowerMeterGuiForm : BaseGuiForm
    {
        public PowerMeterGuiForm()
        {
            Text = "Power Meter GUI";
            dataLogger.newDataEvent += new DataLogger.NewDataDelegate(OnNewData);
        }

        public PowerMeterGuiForm(Form mdiParent)
            : this()
        {
            MdiParent = mdiParent;
        }

        void OnNewData(LogDataList paramsList)
        {
            if (InvokeRequired)
            {
                if (!IsDisposed)
                    Invoke(new DataLogger.NewDataDelegate(OnNewData), paramsList);
                return;
            }
            LogData power = dataLogger.GetLatestData("EXTP");
            if (power == null || !power.dataValid)
                externalPowerText.Text = "External Power = N/C";
            else
                externalPowerText.Text = "External Power = " + power.data.ToString("F3") + " W";
        }
    }
}
