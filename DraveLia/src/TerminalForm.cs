/*
 * A form that fills its client area with a TerminalControl and connects it to the given serial
 * interface. The constructor takes the parent's font before the designer layout runs. When the
 * parent is not an MDI child, this form also follows the parent's minimize and restore.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using CommsLibrary;

namespace DraveLia
{
    [ComVisible(false)]
    public class TerminalForm : Form
    {
        private Form parent;

        public TerminalControl textBox;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TerminalForm(Form parent, ISerial iSerial)
        {
            // Set before InitializeComponent so the designer layout is built with the parent's
            // font.
            Font = parent.Font;

            InitializeComponent();

            this.parent = parent;
            Connect(iSerial);

            // The parent's size is tracked only when it is not an MDI child.
            if (parent.MdiParent == null)
                parent.SizeChanged += new EventHandler(ParentForm_SizeChanged);
        }

        public void Connect(ISerial iSerial)
        {
            textBox.Connect(iSerial);
        }

        void ParentForm_SizeChanged(object sender, EventArgs e)
        {
            // Only Minimized and Normal are mirrored; a maximized parent leaves this form's state
            // unchanged.
            if (parent.WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Minimized;
            else if (parent.WindowState == FormWindowState.Normal)
                WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalForm));
            this.textBox = new DraveLia.TerminalControl();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox.Location = new System.Drawing.Point(0, 0);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox.Size = new System.Drawing.Size(292, 266);
            this.textBox.TabIndex = 0;
            // 
            // TerminalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.textBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TerminalForm";
            this.Text = "Command Terminal";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
