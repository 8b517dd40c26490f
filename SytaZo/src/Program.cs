using BaseGui;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SytaZo
{
    static class Program
    {
        /// <summary>
        /// Replaced on every pass of the main loop; after the loop it holds the last window closed,
        /// whose flags decide restart and update.
        /// </summary>
        static BaseGuiForm baseGui;             // the generic GUI: welcome screen or WDM
        static MainForm mainForm = null;        // the MDI-wrapper for Verdi/Daytona
        /// <summary>
        /// Set by OnConnection and also by GuiType, and reset before each window runs so a stale
        /// value never forces a restart.
        /// </summary>
        static bool switchGui = false;          // true if we need to change GUI next time through the loop
        static bool mdiMode = false;            // true if we're running in MDI-mode (for Verdi or Daytona)
        static bool overrideAutoConnect = false; // will override the WDM's auto connect flag
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Remember the .exe path.
            // Before starting the .exe, we will run an .exe to download a new version.
            string executingFilePath = Assembly.GetExecutingAssembly().Location;        // this works, unlike Application.ExecutablePath which returns the old path!
            // Written on every start so the updater run on exit knows which executable to
            // relaunch.
            Registry.SetValue(DataLogger.regKey, "ExePath", executingFilePath);
            // Command line "Ethernet <ip>" pre-selects a network connection; Ethernet mode and the
            // address are stored for the data logger to read, and any other arguments are ignored.
            if ((args.Length == 2) && (args[0] == "Ethernet"))
            {
                Registry.SetValue(DataLogger.regKey, "ConnectionMode", (int)DataLogger.ConnectionModes.Ethernet);
                Registry.SetValue(DataLogger.regKey, "LastLaserIP", args[1]);
            }
            // Loop until it's time to exit:
            do
            {
                object mdiValue = Registry.GetValue(DataLogger.regKey, "MDI", null);
                if (mdiValue != null)
                {
                    // The "MDI" value is cast straight to int, so it must be stored as a DWORD;
                    // once MDI mode is set it stays on for the rest of the run, even if the value
                    // changes.
                    int mode = (int)mdiValue;
                    if (mode == 1)      // 0 = no MDI, 1 = MDI
                    {
                        mdiMode = true;
                    }
                }
                // run the registry to find out if we should show the WDM first, or a specific GUI:
                // we use a separate registry value for this so the auto-connect feature can be unaffected:
                object keyValue = Registry.GetValue(DataLogger.regKey, "GuiType", null);
                string form = "WelcomeForm";
                if (keyValue != null)
                {
                    form = (string)keyValue;
                }
                if (mdiMode)
                {
                    mainForm = new MainForm();                  // needs to be created before the dataLogger that the gui is using
                    baseGui = mainForm.baseGuiForm;             // not really a form: uses an existing embedded form if it's already running.    
                    // we'll start out connected to that one
                    mainForm.baseGuiForm.dataLogger.connectionEvent += new DataLogger.ConnectionDelegate(OnConnection);
                    switchGui = false;
                    Application.Run(mainForm);                  // the form we start with goes last in this list
                }
                else
                {
                    // this is how we select which window is displayed:
                    switch (form)
                    {
                        case "WelcomeForm": baseGui = new WelcomeForm(); break;
                        case "AviaGuiForm":
                            baseGui = new AviaGuiLib.AviaGuiForm(); break;
                        case "AviaNextGuiForm":
                            baseGui = new AviaNextGui.AviaNextGuiForm(); break;
                        case "AviaMxGuiForm":
                            baseGui = new AviaMxGui.AviaMxGuiForm(); break;
                        // Several stored names from the product families all open the same Verdi
                        // window, so values written for any of them still load.
                        case "VerdiGuiForm":
                        case "ChameleonGuiForm":
                        case "ChameleonXRGuiForm":
                        case "TaliskerGuiForm":
                        case "PtarmiganGuiForm":
                        case "MambaGuiForm":
                        case "HarmonicsGuiForm":
                        case "ViewGuiForm":
                        case "MacAllanGuiForm":
                            baseGui = new VerdiGui.VerdiGuiForm(); break;
                        case "DaytonaGuiForm":
                            baseGui = new DaytonaGui.DaytonaGuiForm(); break;
                        case "PowerMeterGuiForm":
                            baseGui = new BaseGui.PowerMeterGuiForm(); break;
                        case "MonacoGuiForm":
                            baseGui = new MonacoGui.MonacoGuiForm(); break;
                        case "HyperNxGuiForm":
                            baseGui = new HyperNxGui.HyperNxGuiForm(); break;
                        case "HighlightGuiForm":
                            baseGui = new HighlightGui.HighlightGuiForm(); break;
                        // An unrecognised stored name falls back to the Avia window rather than
                        // the welcome screen.
                        default: baseGui = new AviaGuiLib.AviaGuiForm(); break;      // default
                    }
                    // Each new window gets its own handler; the old window's logger is gone with
                    // it, so handlers do not build up.
                    baseGui.dataLogger.connectionEvent += new DataLogger.ConnectionDelegate(OnConnection);
                    switchGui = false;
                    if (overrideAutoConnect)
                    {
                        baseGui.autoConnect = true;
                        overrideAutoConnect = false;
                    }
                    Application.Run(baseGui);
                    if (baseGui.GetType().Name == "WelcomeForm")   // if it was closed automatically on a connection, save the new GUI type
                    {
                        // A switch away from the WelcomeForm came from a live connection, so the
                        // next window is told to auto-connect once; the flag is cleared when that
                        // window is built so later passes use their own setting.
                        overrideAutoConnect = switchGui;
                        // The WelcomeForm has no product of its own, so the product found on its
                        // connection picks the window for the next pass; "WelcomeForm" is never
                        // stored, so an unknown product keeps the welcome screen as the starting
                        // point.
                        String newGuiType = GuiType(baseGui.dataLogger.productID);
                        if (baseGui.restartGui && (newGuiType != "WelcomeForm"))
                        {
                            Registry.SetValue(DataLogger.regKey, "GuiType", newGuiType);
                        }
                    }
                }
            } while ((switchGui || baseGui.restartGui) && (baseGui.executeOnExit == ""));
            if (baseGui.executeOnExit != "")    // this code is used for downloading new GUI code from our server
            {
                // The launcher exits right after starting this process, letting the updater
                // replace the running files.
                Process executableFile = Process.Start(baseGui.executeOnExit);
            }
        }

        // this function is called when the user connects to a laser: we use the info returned from a query to the laser's EEPROM
        // to decide what GUI we should be using; if it doesn't match the current one, we need to switch guis
        // if we're using the MdiWrapper, we need to pop the new gui out of the wrapper and basicly start over
        static void OnConnection(bool connected, string portName, int baudRate)
        {
            if (connected)
            {
                String currentGuiType = baseGui.GetType().Name;
                String newGuiType = GuiType(baseGui.dataLogger.productID);
                // Comparing the runtime type name with the string from GuiType only works because
                // every GuiType result matches a form class name; a product mapped to
                // "VerdiGuiForm" while a VerdiGuiForm is open causes no switch.
                switchGui = (currentGuiType != newGuiType);
                if (switchGui)
                {
                    // The new type is written before closing, because the main loop reads
                    // "GuiType" from the registry on its next pass to decide which window to
                    // build.
                    Registry.SetValue(DataLogger.regKey, "GuiType", newGuiType);   // this will be the next gui type 
                    if (mdiMode)
                    {
                        // In MDI mode the embedded GUI cannot be swapped in place, so closing the
                        // wrapper ends Application.Run and the loop builds a fresh wrapper.
                        mainForm.Close();           // this causes the main loop to pop off the embedded GUI and start over
                    }
                    else
                    {
                        baseGui.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Maps a product to the form class name that handles it; any product not listed, including
        /// none yet read, returns "WelcomeForm". Callers compare the result by string, so each name
        /// must equal a form class name or the case list in Main.
        /// </summary>
        static String GuiType(SqlCeWrapper.Products productID)
        {
            String newGuiType = "WelcomeForm";
            switch (productID)
            {
                case SqlCeWrapper.Products.VerdiV2:
                case SqlCeWrapper.Products.VerdiV5:
                case SqlCeWrapper.Products.Chameleon:
                case SqlCeWrapper.Products.ChameleonXR:
                case SqlCeWrapper.Products.MiraSeed:
                case SqlCeWrapper.Products.Talisker:
                case SqlCeWrapper.Products.Ptarmigan:
                case SqlCeWrapper.Products.Mamba:
                case SqlCeWrapper.Products.Harmonics:
                case SqlCeWrapper.Products.DiscoveryV2:
                case SqlCeWrapper.Products.View:
                case SqlCeWrapper.Products.MacAllan:
                case SqlCeWrapper.Products.Vitara:
                case SqlCeWrapper.Products.Mira:
                case SqlCeWrapper.Products.Discovery:
                case SqlCeWrapper.Products.ChameleonUltra:
                    // newGuiType is always "WelcomeForm" here, so this test always passes and
                    // switchGui is always set true for a known product; OnConnection then
                    // overwrites switchGui with its own comparison.
                    if (newGuiType != "VerdiGuiForm")
                    {
                        newGuiType = "VerdiGuiForm";
                        switchGui = true;
                    }
                    break;
                case SqlCeWrapper.Products.ATLAS:
                case SqlCeWrapper.Products.ATLAS_6000:
                case SqlCeWrapper.Products.ATLAS_3000:
                case SqlCeWrapper.Products.Raptor:
                case SqlCeWrapper.Products.Sabre:
                case SqlCeWrapper.Products.Matrix:
                case SqlCeWrapper.Products.Quantum_X_A:
                case SqlCeWrapper.Products.AviaX200:
                case SqlCeWrapper.Products.Avia:
                case SqlCeWrapper.Products.PulsedDiode:
                case SqlCeWrapper.Products.Avia_V:
                case SqlCeWrapper.Products.Avia_FHG:
                case SqlCeWrapper.Products.Daytona_A:
                case SqlCeWrapper.Products.Daytona_VIR:
                case SqlCeWrapper.Products.QB_E:
                case SqlCeWrapper.Products.QB_E_FHG:
                case SqlCeWrapper.Products.QB:
                    if (newGuiType != "AviaGuiForm")
                    {
                        newGuiType = "AviaGuiForm";
                        switchGui = true;
                    }
                    break;
                case SqlCeWrapper.Products.Aeris:
                case SqlCeWrapper.Products.MatrixNx:
                case SqlCeWrapper.Products.RaptorNxTixier:
                case SqlCeWrapper.Products.RaptorNxTisa:
                case SqlCeWrapper.Products.AtlasNx:
                case SqlCeWrapper.Products.AtlasNxTixier:
                case SqlCeWrapper.Products.LynxX:
                case SqlCeWrapper.Products.LynxXTisa:
                case SqlCeWrapper.Products.RediJ:
                    if (newGuiType != "AviaNextGuiForm")
                    {
                        newGuiType = "AviaNextGuiForm";
                        switchGui = true;
                    }
                    break;
                case SqlCeWrapper.Products.AtlasMx:
                    if (newGuiType != "AviaMxGuiForm")
                    {
                        newGuiType = "AviaMxGuiForm";
                        switchGui = true;
                    }
                    break;
                case SqlCeWrapper.Products.XswinMK2:
                case SqlCeWrapper.Products.Verve:     // MonacoGui
                    if (newGuiType != "MonacoGuiForm")
                    {
                        newGuiType = "MonacoGuiForm";
                        switchGui = true;
                    }
                    break;
                case SqlCeWrapper.Products.G4455:     // HyperNx
                    if (newGuiType != "HyperNxGuiForm")
                    {
                        newGuiType = "HyperNxGuiForm";
                        switchGui = true;
                    }
                    break;
                case SqlCeWrapper.Products.Daytona:
                case SqlCeWrapper.Products.DaytonaX_Tisa:
                case SqlCeWrapper.Products.DaytonaNX_Tisa:
                case SqlCeWrapper.Products.MiraDayForce:
                case SqlCeWrapper.Products.Brio_hz:
                case SqlCeWrapper.Products.Brio_hzLP:
                case SqlCeWrapper.Products.Brio_1k:
                case SqlCeWrapper.Products.VioletOL:
                case SqlCeWrapper.Products.FreeSpaceISO:
                    if (newGuiType != "DaytonaGuiForm")
                    {
                        newGuiType = "DaytonaGuiForm";
                        switchGui = true;
                    }
                    break;
                case SqlCeWrapper.Products.PowerMeter:
                    if (newGuiType != "PowerMeterGuiForm")
                    {
                        newGuiType = "PowerMeterGuiForm";
                        switchGui = true;
                    }
                    break;
                case SqlCeWrapper.Products.DTE_SWIR_S9:
                case SqlCeWrapper.Products.Cosmos:      // HighlightGui
                case SqlCeWrapper.Products.Cepheus:     // HighlightGui
                case SqlCeWrapper.Products.Gemini:      // HighlightGui
                    if (newGuiType != "HighlightGuiForm")
                    {
                        newGuiType = "HighlightGuiForm";
                        switchGui = true;
                    }
                    break;
            }
            return newGuiType;
        }
    }
}
