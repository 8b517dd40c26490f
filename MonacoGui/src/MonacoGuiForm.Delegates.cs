/*
 * Declares private delegate types on the form for displaying spot status and setting the spot
 * number.
 */
using System.Windows.Forms;
using BaseGui;
using DraveLia;
using CommsLibrary;

namespace MonacoGui
{
    public partial class MonacoGuiForm : BaseGuiForm
    {
        /// <summary>
        /// Four values per call: site, hours, start count and site good.
        /// </summary>
        private delegate void DisplaySpotStatusDelegate( int site, double hours, int startCount, int siteGood );
        /// <summary>
        /// Takes the new spot number.
        /// </summary>
        private delegate void SetSpotNumberDelegate( int newSpotNumber );
    }
}
