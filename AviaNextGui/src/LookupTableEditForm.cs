using System;
using System.Drawing;
using System.Windows.Forms;

namespace AviaNextGui
{
    /// <summary>
    /// Asks for an amount to add to one column of the selected lookup table rows. The caller
    /// reads delta and radio after OK and changes the rows itself.
    /// </summary>
    public partial class LookupTableEditForm : Form
    {
        /// <summary>
        /// The amount to add, set from the box on OK. 0 at the start.
        /// </summary>
        public double delta = 0;
        /// <summary>
        /// The column the amount is added to, set on OK: 0 = TT, 1 = SHG, 2 = THG. TT at the start.
        /// </summary>
        public int radio = 0;

        public LookupTableEditForm(Font font)
        {
            this.Font = font;
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            delta = (double)deltaUpDown.Value;
            if (shgRadioButton.Checked)
            {
                radio = 1;
            }
            else if (thgRadioButton.Checked)
            {
                radio = 2;
            }
            else
            {
                radio = 0;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
