#region Namespace inclusions
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using DraveLia;
using CommsLibrary;
using BaseGui;
using Microsoft.Win32;
using AviaGuiLib;
using AviaNextGui;
using AviaMxGui;
using VerdiGui;
using DaytonaGui;
#endregion

namespace SytaZo
{
    /// <summary>
    /// MainForm
    /// </summary>
#if COMVISIBLE
    [System.Runtime.InteropServices.ComVisible(true)]
#else
    [System.Runtime.InteropServices.ComVisible(false)]
#endif
    public class MainForm : System.Windows.Forms.Form
    {
        #region Variable declarations

        #region GUI variables
        internal BaseGuiForm baseGuiForm;
        #endregion

        #region Misc variables
        private System.ComponentModel.IContainer components;
        #endregion

        #endregion

        #region Class Implementation
        private System.Windows.Forms.MenuStrip mainFormMenu;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileExitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowTileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowCascadeMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewLaserStatusMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewGraphMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearGraphsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsExportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewCommandMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsTimeSpanMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewDataTableMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsLoggingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsScriptMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpAboutMenuItem;

        /// <summary>
        /// Constructor for MainForm
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();

            // Read last GUI type from the Registry
            object tempGuiType = Microsoft.Win32.Registry.GetValue(BaseGui.DataLogger.regKey, "GuiType", null);
            String sTempGuiType = "WelcomeForm";
            if (tempGuiType != null)
                sTempGuiType = (String)tempGuiType;
            
            switch (sTempGuiType)
            {
                case "WelcomeForm":
                    baseGuiForm = new WelcomeForm(this);
                    break;
                case "AviaGuiForm":
                    baseGuiForm = new AviaGuiForm(this);
                    break;
                case "AviaNextGuiForm":
                    baseGuiForm = new AviaNextGuiForm(this);
                    break;
                case "AviaMxGuiForm":
                    baseGuiForm = new AviaMxGuiForm(this);
                    break;
                case "ChameleonGuiForm":
                case "VerdiGuiForm":
                case "TaliskerGuiForm":
                case "PtarmiganGuiForm":
                case "MambaGuiForm":
                case "HarmonicsGuiForm":
                case "ViewGuiForm":
                case "ChameleonXRGuiForm":
                case "MacAllanGuiForm":
                    baseGuiForm = new VerdiGuiForm(this);
                    break;
                case "DaytonaGuiForm":
                    baseGuiForm = new DaytonaGuiForm(this);
                    break;
                case "PowerMeterGuiForm":
                    baseGuiForm = new PowerMeterGuiForm(this);
                    break;
                case "MonacoGuiForm":
                    baseGuiForm = new MonacoGui.MonacoGuiForm(this);
                    break;
                case "HyperNxGuiForm":
                    baseGuiForm = new HyperNxGui.HyperNxGuiForm(this);
                    break;
                case "HighlightGuiForm":
                    baseGuiForm = new HighlightGui.HighlightGuiForm(this);
                    break;
                default:
                    baseGuiForm = new AviaGuiForm(this);
                    break;
            }

            baseGuiForm.Show();
        }

        /// <summary>
        /// Close
        /// </summary>
        public new void Close()
        {
            if (this.InvokeRequired)
            {
                if (!this.IsDisposed)
                {
                    CloseDelegate delegateInstance = new CloseDelegate(Close);
                    this.Invoke(delegateInstance);
                }
            }
            else
            {
                base.Close();
            }
        }

        #region Delegates
        delegate void CloseDelegate();
        #endregion

        #region Main menu handlers
        private void MainForm_Shown(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// fileExitMenuItem_Click
        /// </summary>
        private void fileExitMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// closeToolStripMenuItem_Click: closes the active window inside the wrapper.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.ActiveMdiChild != null)
                this.ActiveMdiChild.Close();
        }

        /// <summary>
        /// helpAboutMenuItem_Click
        /// </summary>
        private void helpAboutMenuItem_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(this, "SytaZo\r\nVersion " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version,
                "About SytaZo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// windowTileMenuItem_Click
        /// </summary>
        private void windowTileMenuItem_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
        }

        /// <summary>
        /// windowCascadeMenuItem_Click
        /// </summary>
        private void windowCascadeMenuItem_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }

        /// <summary>
        /// viewLaserStatusMenuItem_Click
        /// </summary>
        private void viewLaserStatusMenuItem_Click(object sender, System.EventArgs e)
        {
            StatusForm newStatusForm = new StatusForm(baseGuiForm);
            newStatusForm.MdiParent = this;
            newStatusForm.Show();
        }

        /// <summary>
        /// viewGraphMenuItem_Click
        /// </summary>
        private void viewGraphMenuItem_Click(object sender, System.EventArgs e)
        {
            TimeGraphForm newTimeGraphForm = new TimeGraphForm(baseGuiForm);
            newTimeGraphForm.MdiParent = this;
            newTimeGraphForm.Show();
        }

        /// <summary>
        /// clearGraphsMenuItem_Click
        /// </summary>
        private void clearGraphsMenuItem_Click(object sender, System.EventArgs e)
        {
            baseGuiForm.ViewDataFrom = DateTime.Now;
        }

        /// <summary>
        /// toolsExportMenuItem_Click
        /// </summary>
        private void toolsExportMenuItem_Click(object sender, System.EventArgs e)
        {
            ExportForm exportForm = new ExportForm(baseGuiForm);
            exportForm.MdiParent = this;
            exportForm.Show();
        }

        /// <summary>
        /// viewCommandMenuItem_Click
        /// </summary>
        private void viewCommandMenuItem_Click(object sender, System.EventArgs e)
        {
            TerminalForm tf = new TerminalForm(this, baseGuiForm.dataLogger.iSerial);
            tf.MdiParent = this;
            tf.Show();
        }

        /// <summary>
        /// toolsTimeSpanMenuItem_Click
        /// </summary>
        private void toolsTimeSpanMenuItem_Click(object sender, System.EventArgs e)
        {
            ScaleForm scaleDlg = new ScaleForm(null, baseGuiForm);
            scaleDlg.MdiParent = this;
            scaleDlg.Show();
        }

        /// <summary>
        /// viewDataTableMenuItem_Click
        /// </summary>
        private void viewDataTableMenuItem_Click(object sender, System.EventArgs e)
        {
            DataTableForm dataForm = new DataTableForm(baseGuiForm);
            dataForm.MdiParent = this;
            dataForm.Show();
        }

        /// <summary>
        /// toolsLoggingMenuItem_Click
        /// </summary>
        private void toolsLoggingMenuItem_Click(object sender, System.EventArgs e)
        {
            SettingsForm settingsForm = new SettingsForm(baseGuiForm);
            settingsForm.ShowDialog();
        }

        /// <summary>
        /// toolsScriptMenuItem_Click
        /// </summary>
        private void toolsScriptMenuItem_Click(object sender, System.EventArgs e)
        {
            ScriptForm scriptForm = new ScriptForm(baseGuiForm);
            scriptForm.MdiParent = this;
            scriptForm.Show();
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainFormMenu = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fileExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLaserStatusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewGraphMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCommandMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewDataTableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearGraphsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsTimeSpanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsLoggingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsScriptMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowTileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowCascadeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpAboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainFormMenu
            // 
            this.mainFormMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.helpMenuItem});
            this.mainFormMenu.Location = new System.Drawing.Point(0, 0);
            this.mainFormMenu.MdiWindowListItem = this.windowToolStripMenuItem;
            this.mainFormMenu.Name = "mainFormMenu";
            this.mainFormMenu.Size = new System.Drawing.Size(592, 24);
            this.mainFormMenu.TabIndex = 1;
            this.mainFormMenu.Text = "mainFormMenu";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem,
            this.toolStripSeparator1,
            this.fileExitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileMenuItem.Text = "&File";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(108, 6);
            // 
            // fileExitMenuItem
            // 
            this.fileExitMenuItem.Name = "fileExitMenuItem";
            this.fileExitMenuItem.Size = new System.Drawing.Size(111, 22);
            this.fileExitMenuItem.Text = "E&xit";
            this.fileExitMenuItem.Click += new System.EventHandler(this.fileExitMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewLaserStatusMenuItem,
            this.viewGraphMenuItem,
            this.viewCommandMenuItem,
            this.viewDataTableMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // viewLaserStatusMenuItem
            // 
            this.viewLaserStatusMenuItem.Name = "viewLaserStatusMenuItem";
            this.viewLaserStatusMenuItem.Size = new System.Drawing.Size(171, 22);
            this.viewLaserStatusMenuItem.Text = "&Status window";
            this.viewLaserStatusMenuItem.Click += new System.EventHandler(this.viewLaserStatusMenuItem_Click);
            // 
            // viewGraphMenuItem
            // 
            this.viewGraphMenuItem.Name = "viewGraphMenuItem";
            this.viewGraphMenuItem.Size = new System.Drawing.Size(171, 22);
            this.viewGraphMenuItem.Text = "&Graph window";
            this.viewGraphMenuItem.Click += new System.EventHandler(this.viewGraphMenuItem_Click);
            // 
            // viewCommandMenuItem
            // 
            this.viewCommandMenuItem.Name = "viewCommandMenuItem";
            this.viewCommandMenuItem.Size = new System.Drawing.Size(171, 22);
            this.viewCommandMenuItem.Text = "&Command window";
            this.viewCommandMenuItem.Click += new System.EventHandler(this.viewCommandMenuItem_Click);
            // 
            // viewDataTableMenuItem
            // 
            this.viewDataTableMenuItem.Name = "viewDataTableMenuItem";
            this.viewDataTableMenuItem.Size = new System.Drawing.Size(171, 22);
            this.viewDataTableMenuItem.Text = "&Data table";
            this.viewDataTableMenuItem.Click += new System.EventHandler(this.viewDataTableMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearGraphsMenuItem,
            this.toolsTimeSpanMenuItem,
            this.toolsExportMenuItem,
            this.toolsLoggingMenuItem,
            this.toolsScriptMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // clearGraphsMenuItem
            // 
            this.clearGraphsMenuItem.Name = "clearGraphsMenuItem";
            this.clearGraphsMenuItem.Size = new System.Drawing.Size(171, 22);
            this.clearGraphsMenuItem.Text = "&Clear graphs";
            this.clearGraphsMenuItem.Click += new System.EventHandler(this.clearGraphsMenuItem_Click);
            // 
            // toolsTimeSpanMenuItem
            // 
            this.toolsTimeSpanMenuItem.Name = "toolsTimeSpanMenuItem";
            this.toolsTimeSpanMenuItem.Size = new System.Drawing.Size(171, 22);
            this.toolsTimeSpanMenuItem.Text = "&Set graph scale...";
            this.toolsTimeSpanMenuItem.Click += new System.EventHandler(this.toolsTimeSpanMenuItem_Click);
            // 
            // toolsExportMenuItem
            // 
            this.toolsExportMenuItem.Name = "toolsExportMenuItem";
            this.toolsExportMenuItem.Size = new System.Drawing.Size(171, 22);
            this.toolsExportMenuItem.Text = "&Export to Excel...";
            this.toolsExportMenuItem.Click += new System.EventHandler(this.toolsExportMenuItem_Click);
            // 
            // toolsLoggingMenuItem
            // 
            this.toolsLoggingMenuItem.Name = "toolsLoggingMenuItem";
            this.toolsLoggingMenuItem.Size = new System.Drawing.Size(171, 22);
            this.toolsLoggingMenuItem.Text = "&Options...";
            this.toolsLoggingMenuItem.Click += new System.EventHandler(this.toolsLoggingMenuItem_Click);
            // 
            // toolsScriptMenuItem
            // 
            this.toolsScriptMenuItem.Name = "toolsScriptMenuItem";
            this.toolsScriptMenuItem.Size = new System.Drawing.Size(171, 22);
            this.toolsScriptMenuItem.Text = "S&cript editor...";
            this.toolsScriptMenuItem.Click += new System.EventHandler(this.toolsScriptMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowTileMenuItem,
            this.windowCascadeMenuItem,
            this.toolStripSeparator2});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.windowToolStripMenuItem.Text = "&Window";
            // 
            // windowTileMenuItem
            // 
            this.windowTileMenuItem.Name = "windowTileMenuItem";
            this.windowTileMenuItem.Size = new System.Drawing.Size(126, 22);
            this.windowTileMenuItem.Text = "&Tile";
            this.windowTileMenuItem.Click += new System.EventHandler(this.windowTileMenuItem_Click);
            // 
            // windowCascadeMenuItem
            // 
            this.windowCascadeMenuItem.Name = "windowCascadeMenuItem";
            this.windowCascadeMenuItem.Size = new System.Drawing.Size(126, 22);
            this.windowCascadeMenuItem.Text = "&Cascade";
            this.windowCascadeMenuItem.Click += new System.EventHandler(this.windowCascadeMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(123, 6);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpAboutMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpMenuItem.Text = "&Help";
            // 
            // helpAboutMenuItem
            // 
            this.helpAboutMenuItem.Name = "helpAboutMenuItem";
            this.helpAboutMenuItem.Size = new System.Drawing.Size(78, 22);
            this.helpAboutMenuItem.Text = "&About...";
            this.helpAboutMenuItem.Click += new System.EventHandler(this.helpAboutMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 566);
            this.Controls.Add(this.mainFormMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainFormMenu;
            this.Name = "MainForm";
            this.Text = "SytaZo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.mainFormMenu.ResumeLayout(false);
            this.mainFormMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
