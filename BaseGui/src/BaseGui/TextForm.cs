using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BaseGui
{
    /// <summary>
    /// Edits one line of text. With requireNumber or requireFloat set, OK is refused (the dialog
    /// stays open and errorLabel says why) until the text is a whole number or a number.
    /// </summary>
    public partial class TextForm : Form
    {
        /// <summary>
        /// The text shown in the text box when the dialog opens; set from the text box on OK.
        /// A number is stored without surrounding spaces.
        /// </summary>
        public string editText = "";
        /// <summary>
        /// Only a whole number (invariant culture, e.g. "-12") is accepted.
        /// </summary>
        public bool requireNumber;
        /// <summary>
        /// Only a number (invariant culture, '.' as decimal point, e.g. "1.5" or "2e-3") is
        /// accepted.
        /// </summary>
        public bool requireFloat;

        public TextForm(Font font)
        {
            this.Font = font;
            InitializeComponent();
        }

        private void TextForm_Load(object sender, EventArgs e)
        {
            textBox.Text = editText;
            textBox.SelectAll();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            string text = textBox.Text;

            if (requireNumber)
            {
                int number;
                if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                {
                    errorLabel.Text = "\"" + text + "\" is not a whole number.";
                    textBox.Focus();
                    return;
                }
                text = text.Trim();
            }
            else if (requireFloat)
            {
                float number;
                if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                    || float.IsNaN(number) || float.IsInfinity(number))
                {
                    errorLabel.Text = "\"" + text + "\" is not a number (use '.' as the decimal point).";
                    textBox.Focus();
                    return;
                }
                text = text.Trim();
            }

            editText = text;
            DialogResult = DialogResult.OK;
        }
    }
}
