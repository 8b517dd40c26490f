/*
 * Declares private delegate types that give the form's spot-status, spot-number and start-failure
 * callbacks their signatures, usable with Control.Invoke for cross-thread calls.
 */
using System.Configuration.Install;
using System.Drawing.Imaging;
using System.Windows.Forms;

using BaseGui;

namespace DaytonaGui {
	public partial class DaytonaGuiForm : BaseGui.BaseGuiForm {
		private delegate void DisplaySpotStatusDelegate(int site, double hours, int siteGood);
		private delegate void SetSpotNumberDelegate(int newSpotNumber);
		private delegate void ShowStartFailureMessageDelegate();
	}
}
