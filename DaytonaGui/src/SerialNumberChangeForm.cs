/*
 * A dialog for changing a laser's serial number and, on breadboard units, its head type. It shares
 * the parent's DataLogger. SetCurrentData fills the "current" and "new" fields from that logger
 * and the laser. OnTextChanged enables Apply only while a new value differs from the current one.
 * applyButton_Click sends each changed value to the laser and reads it back. Only when the laser
 * echoes the value does it update the database and the logger's cached fields, which the parent
 * sees too. It then reloads the fields and closes once nothing differs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseGui;
using static BaseGui.SqlCeWrapper;

namespace DaytonaGui
{
    public class SerialNumberChangeForm : Form
    {
        /// <summary>
        /// Taken from the parent form, not copied, so the serialNumber, productID and
        /// productDescription written here change the parent's state as well.
        /// </summary>
        DataLogger dataLogger;

        private IContainer components = null;
        private Label label1;
        private Label label2;
        private TextBox currentSerialTextBox;
        private Label label3;
        private TextBox newSerialTextBox;
        private ComboBox newHeadTypeComboBox;
        private TextBox currentHeadTypeTextBox;
        private Label label4;
        private Button applyButton;
        private Button cancelButton;

        public SerialNumberChangeForm(BaseGuiForm baseGuiForm)
        {
            // This is set before InitializeComponent so the controls created there use the
            // parent's font.
            this.Font = baseGuiForm.Font;
            InitializeComponent();
            dataLogger = baseGuiForm.dataLogger;
            // Head types can be chosen only on breadboard units. On other units the combo stays
            // disabled and holds the current head type, so it never counts as a change.
            if (dataLogger.productID == Products.USPL_BREADBOARD ||
                dataLogger.productID == Products.PSR2_BREADBOARD ||
                dataLogger.productID == Products.PSR4_BREADBOARD ||
                dataLogger.productID == Products.PICOPROBESOUV_BREADBOARD)
            {
                // Each item is the whole value sent after "LM=". Its three-letter prefix later
                // selects the product: for example "DGR, 0, 0" maps to PSR2_BREADBOARD in
                // applyButton_Click.
                newHeadTypeComboBox.Items.Add("DUV, 0, 0");
                newHeadTypeComboBox.Items.Add("DFV, 0, 0");
                newHeadTypeComboBox.Items.Add("DGR, 0, 0");
                newHeadTypeComboBox.Items.Add("DIR, 0, 0");
            }
            else
            {
                newHeadTypeComboBox.Enabled = false;
            }
            // Must run after dataLogger is assigned, because it reads both the cached serial and
            // the laser.
            SetCurrentData();
        }

        private void SetCurrentData()
        {
            // The serial comes from the logger's cached value, while the head type below is read
            // live from the laser.
            currentSerialTextBox.Text = dataLogger.serialNumber;
            newSerialTextBox.Text = dataLogger.serialNumber;
            string s;
            // If ?LM cannot be read, the head type fields keep their previous text, which is empty
            // on first load.
            if (dataLogger.iSerial.GetParam("?LM", out s))
            {
                currentHeadTypeTextBox.Text = s;
                newHeadTypeComboBox.Text = s;
            }
            // Apply is enabled only while the serial or head type differs from the current value.
            applyButton.Enabled = (newSerialTextBox.Text != currentSerialTextBox.Text) ||
                                  (newHeadTypeComboBox.Text != currentHeadTypeTextBox.Text);
        }

        /// <summary>
        /// Handles both the new serial's TextChanged and the combo's SelectedIndexChanged.
        /// </summary>
        private void OnTextChanged(object sender, EventArgs e)
        {
            // Plain string inequality is ordinal, so any difference in case or spacing counts as a
            // change. A serial of "1234" against a current "1234 " enables Apply.
            applyButton.Enabled = (newSerialTextBox.Text != currentSerialTextBox.Text) ||
                                  (newHeadTypeComboBox.Text != currentHeadTypeTextBox.Text);
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            // Choosing Cancel here leaves the form open with nothing sent.
            if (MessageBox.Show(this, "This will change the serial number of the laser, and associate all of the data recorded in the GUI and the datalogger with the new serial number.\r\n\r\nDo you want to continue?", "Change Serial Number", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                UseWaitCursor = true;
                if (newSerialTextBox.Text != currentSerialTextBox.Text)
                {
                    // For example, a new serial of "A100" sends "HSN=A100". Whether this succeeded
                    // is judged only by the read-back below.
                    dataLogger.iSerial.SendCommand("HSN=" + newSerialTextBox.Text);
                    string s;
                    // The value is read back from the laser, and the database is touched only when
                    // the laser reports exactly the requested serial. This keeps the database from
                    // recording a serial the laser did not accept.
                    if (dataLogger.iSerial.GetParam("?HSN", out s) && s == newSerialTextBox.Text)
                    {
                        // The change is keyed by systemID, so data already recorded under this
                        // system follows the new serial.
                        if (dataLogger.sqlCe.ChangeSerialNumber(dataLogger.systemID, newSerialTextBox.Text))
                        {
                            // The cached serial changes only after both the laser and the database
                            // accepted the value. On either failure it keeps the old serial, so
                            // the next SetCurrentData shows the old one again.
                            dataLogger.serialNumber = newSerialTextBox.Text;
                        }
                        else
                        {
                            MessageBox.Show(this, "Error: Could not change the serial number in the GUI's database", "Change Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Error: Could not change the serial number on the laser", "Change Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // The head type is tried even if the serial change above failed. The two changes
                // are independent.
                if (newHeadTypeComboBox.Text != currentHeadTypeTextBox.Text)
                {
                    // For example, choosing "DIR, 0, 0" sends "LM=DIR, 0, 0".
                    dataLogger.iSerial.SendCommand("LM=" + newHeadTypeComboBox.Text);
                    string s;
                    if (dataLogger.iSerial.GetParam("?LM", out s) && s == newHeadTypeComboBox.Text)
                    {
                        // Starts from the current product so that a prefix matching none of the
                        // branches below leaves it unchanged.
                        Products product = dataLogger.productID;
                        // Both the P and D prefixes map to the same breadboard product. An
                        // unmatched prefix keeps the current product, and ChangeProduct is still
                        // called with it.
                        if (newHeadTypeComboBox.Text.StartsWith("PIR") ||
                            newHeadTypeComboBox.Text.StartsWith("DIR"))
                        {
                            product = Products.PICOPROBESOUV_BREADBOARD;
                        }
                        else if (newHeadTypeComboBox.Text.StartsWith("PGR") ||
                                 newHeadTypeComboBox.Text.StartsWith("DGR"))
                        {
                            product = Products.PSR2_BREADBOARD;
                        }
                        else if (newHeadTypeComboBox.Text.StartsWith("PUV") ||
                                 newHeadTypeComboBox.Text.StartsWith("DUV"))
                        {
                            product = Products.USPL_BREADBOARD;
                        }
                        else if (newHeadTypeComboBox.Text.StartsWith("PFV") ||
                             newHeadTypeComboBox.Text.StartsWith("DFV"))
                        {
                            product = Products.PSR4_BREADBOARD;
                        }
                        // Keyed by systemID, like the serial change, so the product is changed for
                        // the whole system record.
                        if (dataLogger.sqlCe.ChangeProduct(dataLogger.systemID, product))
                        {
                            dataLogger.productID = product;
                            // The description is refreshed from the database so it matches the new
                            // product.
                            dataLogger.productDescription = dataLogger.sqlCe.GetProductDescription(product);
                        }
                        else
                        {
                            MessageBox.Show(this, "Error: Could not change the head type in the GUI's database", "Change Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Error: Could not change the head type on the laser", "Change Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Re-reads the laser. This resets both "new" fields to the current values, so
                // Apply stays enabled only when ?LM cannot be read back, and then the form stays
                // open.
                SetCurrentData();
                UseWaitCursor = false;
                if (!applyButton.Enabled)
                {
                    // Closes only when the reload shows no pending difference. A failed change
                    // that was also read back unchanged closes the form with only the error box as
                    // feedback.
                    Close();
                }
            }
        }

        /// <summary>
        /// Releases the components container when it exists, then lets the base Form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Apply starts disabled and is the AcceptButton, so Enter triggers it
        /// only once SetCurrentData or OnTextChanged has enabled it. The Cancel button carries
        /// DialogResult.Cancel and is the CancelButton, so it and Escape close the dialog without
        /// applying.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.currentSerialTextBox = new TextBox();
            this.label3 = new Label();
            this.newSerialTextBox = new TextBox();
            this.newHeadTypeComboBox = new ComboBox();
            this.currentHeadTypeTextBox = new TextBox();
            this.label4 = new Label();
            this.applyButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(104, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Current";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(216, 14);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "New";
            // 
            // currentSerialTextBox
            // 
            this.currentSerialTextBox.Location = new Point(74, 30);
            this.currentSerialTextBox.Name = "currentSerialTextBox";
            this.currentSerialTextBox.ReadOnly = true;
            this.currentSerialTextBox.Size = new Size(100, 20);
            this.currentSerialTextBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 33);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Serial";
            // 
            // newSerialTextBox
            // 
            this.newSerialTextBox.Location = new Point(180, 30);
            this.newSerialTextBox.Name = "newSerialTextBox";
            this.newSerialTextBox.Size = new Size(100, 20);
            this.newSerialTextBox.TabIndex = 1;
            this.newSerialTextBox.TextChanged += new EventHandler(this.OnTextChanged);
            // 
            // newHeadTypeComboBox
            // 
            this.newHeadTypeComboBox.FormattingEnabled = true;
            this.newHeadTypeComboBox.Location = new Point(180, 56);
            this.newHeadTypeComboBox.Name = "newHeadTypeComboBox";
            this.newHeadTypeComboBox.Size = new Size(100, 21);
            this.newHeadTypeComboBox.TabIndex = 2;
            this.newHeadTypeComboBox.SelectedIndexChanged += new EventHandler(this.OnTextChanged);
            // 
            // currentHeadTypeTextBox
            // 
            this.currentHeadTypeTextBox.Location = new Point(74, 56);
            this.currentHeadTypeTextBox.Name = "currentHeadTypeTextBox";
            this.currentHeadTypeTextBox.ReadOnly = true;
            this.currentHeadTypeTextBox.Size = new Size(100, 20);
            this.currentHeadTypeTextBox.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 59);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Head type";
            // 
            // applyButton
            // 
            this.applyButton.Enabled = false;
            this.applyButton.Location = new Point(71, 83);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new Size(75, 23);
            this.applyButton.TabIndex = 3;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new EventHandler(this.applyButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(152, 83);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // SerialNumberChangeForm
            // 
            this.AcceptButton = this.applyButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(298, 115);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.newHeadTypeComboBox);
            this.Controls.Add(this.newSerialTextBox);
            this.Controls.Add(this.currentHeadTypeTextBox);
            this.Controls.Add(this.currentSerialTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialNumberChangeForm";
            this.Text = "Change Serial Number";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
