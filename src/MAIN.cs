/*
 * Main window of a WinForms app that sends input to X-Plane and to a local HTTP service. Button
 * methods forward a command string in one of three ways: as an X-Plane command through the shared
 * connector, as a dataref set to a fixed value from 0 to 5, or as an HTTP GET to a local port.
 * Results are echoed through displayText. The ToLiss navigation display helpers read the last
 * known ND mode and range fields and step them one position down or up by choosing which
 * fixed-value setter to call. The remaining fields hold UI state, axis and effect values,
 * connection objects and device-change constants for the rest of the partial class.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Compression;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using System.Management;

using Debug = System.Diagnostics.Debug;
using System.Threading;
using PUConnect;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.WinForms;

namespace GARRINIX
{
    public partial class MAIN : Form
    {
        private int xpscreenint = 0;
        private bool isRunning = false;
        private bool isLightOn = false;
        private int execoffcount = 0;
        private bool isRunning2 = false;
        private bool isLightOn2 = false;
        private int execoffcount2 = 0;
        private bool isPFXSending = false;
        private int PFXloopcount = 0;
        private bool isPFXConnected = false;
        private int yokeValue = 0;
        private int throttleValue = 0;
        private int LrudderValue =0;
        private int RrudderValue =0;
        private int yokeValueper = 0;
        private int throttleValueper = 0;
        private int LrudderValueper = 0;
        private int RrudderValueper = 0;
        private bool PFXtabvisible = false;
        private bool isDragging = false;
        private Point dragStartPoint;
        private int PFXFlapV=0;
        private double oldFlap=0;
        private double rFlap=0;
        private int PFXSpoilerV=0;
        private double oldSpoiler=0;
        private double rSpoiler=0;
        private int PFXGearV=0;
        private double oldGear=0;
        private double rGear=0;
        private int PFXMasterWarningV=0;
        private int PFXMasterCautionV=0;
        private int PFXBrakeLeftV=0;
        private int PFXBrakeRightV=0;

        private double rBrakeRight = 0;
        private double rBrakeLeft = 0;
        private int PFXReverseV =0;
        private int PFXTouchdownV = 0;
        private int PFXTouchdowncnt = 0;
        private double oldTouchdown =0;
        private double rTouchdown=0;
        private int PFXTaxiV = 0;
        private int PFXEngonV = 0;
        private int PFXGforceV = 0;

        private double PFXZBFlap;
        private double PFXZBSpoiler;
        private double PFXZBGear;

        private formXP webForm;
        /// <summary>
        /// Shared by SendCommand and the dataref setters. None of them checks it for null, so it
        /// has to be assigned before any button method runs, or the call throws
        /// NullReferenceException.
        /// </summary>
        private XPlaneConnector connector;
        private int XPconnection;
        private System.Timers.Timer connectionTimer;
        private bool connectorstart;
        /// <summary>
        /// Last known ToLiss captain ND mode and range. The plus/minus helpers only read these and
        /// never write them, so without a fresh value a second press sends the same target again.
        /// </summary>
        private float tolissNDmode;
        private float tolissNDrange;

        //Device Changing
        private const int WM_DEVICECHANGE = 537;
        /// <summary>
        /// Decimal forms of the Win32 DBT_ event codes carried in the wParam of a WM_DEVICECHANGE
        /// message: arrival when a device is plugged in, remove-complete after it is gone.
        /// </summary>
        private const int DBT_DEVICEARRIVAL = 32768;
        private const int DBT_DEVICEREMOVECOMPLETE = 32772;

        /// <summary>
        /// Win32 import that releases a handle returned by RegisterDeviceNotification. SetLastError
        /// lets Marshal.GetLastWin32Error report why a call failed. nint and IntPtr are the same
        /// type.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnregisterDeviceNotification(nint handle);
        private IntPtr deviceNotification;

        SharpDX.DirectInput.DirectInput directInput;

        public void btnInputXP(string command)
        {
            // An empty command is ignored silently, with nothing sent or logged. A null string
            // passes this check and reaches SendCommand.
            if (command == "") { return; }
            SendCommand(command);
        }

        public void bInputXPHTTP(string command)
        {
            if (command == "") { return; }
            SendButtonPressFF(command);
        }
        
        /// <summary>
        /// Writes the fixed value 0 to the named dataref, then logs the name with the digit
        /// appended; for example, AirbusFBW/NDmodeCapt shows up in the log as
        /// AirbusFBW/NDmodeCapt0. The siblings below differ only in that value (1 to 5), which the
        /// ND helpers use to pick a target position.
        /// </summary>
        public void btnInputXPCTRREF0(string command)
        {
            if (command == "") { return; }
            connector.SetDataRefValue(command, 0);
            displayText(command + "0");
        }
        public void btnInputXPCTRREF1(string command)
        {
            if (command == "") { return; }
            connector.SetDataRefValue(command, 1);
            displayText(command + "1");
        }
        public void btnInputXPCTRREF2(string command)
        {
            if (command == "") { return; }
            connector.SetDataRefValue(command, 2);
            displayText(command + "2");
        }
        public void btnInputXPCTRREF3(string command)
        {
            if (command == "") { return; }
            connector.SetDataRefValue(command, 3);
            displayText(command + "3");
        }
        public void btnInputXPCTRREF4(string command)
        {
            if (command == "") { return; }
            connector.SetDataRefValue(command, 4);
            displayText(command + "4");
        }
        public void btnInputXPCTRREF5(string command)
        {
            if (command == "") { return; }
            connector.SetDataRefValue(command, 5);
            displayText(command + "5");
        }

        //Send Command to XPlane for mainwindow button click
        public void SendCommand(string command)
        {
            // Wraps the name in an XPlaneCommand with an empty second argument and hands it to the
            // shared connector. The log line is written only after the send call returns, so if
            // the send throws, no "Command sent" line appears.
            XPlaneCommand cmd = new XPlaneCommand(command, "");
            connector.SendCommand(cmd);

            displayText("Command sent: " + command);
        }

        // Method to send a button press to PFControl via HTTP
        public void SendButtonPressFF(string button)
        {
            // A new HttpClient is created and disposed on each press, so no connection or setting
            // carries over between calls.
            using (var httpClient = new HttpClient())
            {
                // The button text is appended to the base address as the path with no escaping, so
                // a button of "gear" requests the base address followed by "gear". The call blocks
                // the calling thread until the reply or a timeout, which freezes the form if it is
                // invoked from the UI thread.
                try
                {
                    // Set the base URL of the PFControl API
                    var baseAddress = "http://localhost:18387/";

                    // Create the full URL with the button parameter
                    var url = $"{baseAddress}{button}";

                    // Send the GET request
                    var response = httpClient.GetAsync(url).ConfigureAwait(false).GetAwaiter().GetResult();
                    // Turns any non-2xx status into an HttpRequestException, which the first catch
                    // logs, so the body of an error reply is never shown.
                    response.EnsureSuccessStatusCode();

                    // Read the response
                    var responseContent = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                    displayText($"Button {button} pressed. Server responded with: {responseContent}");
                }
                catch (HttpRequestException ex)
                {
                    displayText($"Request error: {ex.Message}");
                }
                catch (TaskCanceledException)
                {
                    // HttpClient reports its timeout as TaskCanceledException; it is logged here
                    // instead of propagating. Exception types other than the two caught ones still
                    // reach the caller.
                    displayText("Request error: no answer in time");
                }


            }
        }

        

        /// <summary>
        /// Steps the captain ND mode one position down by sending the value one below the current
        /// one. The checks are separate ifs rather than else-ifs, but tolissNDmode is not changed
        /// by the calls inside, so at most one fires: with mode 3, only the second check matches
        /// and 2 is sent. At mode 0, or any value that is not a whole number from 1 to 4, nothing
        /// is sent, which keeps the mode from going below 0.
        /// </summary>
        public void tolissNDmodeminus(){
            if (tolissNDmode == 4) 
            {
                btnInputXPCTRREF3("AirbusFBW/NDmodeCapt");
            }
            if (tolissNDmode == 3) 
            {
                btnInputXPCTRREF2("AirbusFBW/NDmodeCapt");
            }

            if (tolissNDmode == 2) 
            {
                btnInputXPCTRREF1("AirbusFBW/NDmodeCapt");
            }

            if (tolissNDmode == 1) 
            {
                btnInputXPCTRREF0("AirbusFBW/NDmodeCapt");
            }
        }

         /// <summary>
         /// Mirror of the minus helper with an upper limit of 4: mode 0 sends 1, mode 3 sends 4,
         /// and mode 4 or higher sends nothing. The float field is compared by exact equality, so a
         /// value like 2.5 matches no branch.
         /// </summary>
         public void tolissNDmodeplus()
        {
            if (tolissNDmode == 0)
            {
                btnInputXPCTRREF1("AirbusFBW/NDmodeCapt");
            }
            if (tolissNDmode == 1)
            {
                btnInputXPCTRREF2("AirbusFBW/NDmodeCapt");
            }

            if (tolissNDmode == 2)
            {
                btnInputXPCTRREF3("AirbusFBW/NDmodeCapt");
            }

            if (tolissNDmode == 3)
            {
                btnInputXPCTRREF4("AirbusFBW/NDmodeCapt");
            }
        }


        /// <summary>
        /// Same downward stepping for the ND range over 0 to 5: range 5 sends 4, range 1 sends 0,
        /// and range 0 sends nothing.
        /// </summary>
        public void tolissNDrangeminus()
        {
            if (tolissNDrange == 5)
            {
                btnInputXPCTRREF4("AirbusFBW/NDrangeCapt");
            }
            if (tolissNDrange == 4)
            {
                btnInputXPCTRREF3("AirbusFBW/NDrangeCapt");
            }
            if (tolissNDrange == 3)
            {
                btnInputXPCTRREF2("AirbusFBW/NDrangeCapt");
            }

            if (tolissNDrange == 2)
            {
                btnInputXPCTRREF1("AirbusFBW/NDrangeCapt");
            }

            if (tolissNDrange == 1)
            {
                btnInputXPCTRREF0("AirbusFBW/NDrangeCapt");
            }
        }

        /// <summary>
        /// Raises the ND range by one, up to 5: range 4 sends 5 through the value-5 setter, while 5
        /// itself matches no branch, so the range stays capped.
        /// </summary>
        public void tolissNDrangeplus()
        {
            if (tolissNDrange == 0)
            {
                btnInputXPCTRREF1("AirbusFBW/NDrangeCapt");
            }
            if (tolissNDrange == 1)
            {
                btnInputXPCTRREF2("AirbusFBW/NDrangeCapt");
            }
            if (tolissNDrange == 2)
            {
                btnInputXPCTRREF3("AirbusFBW/NDrangeCapt");
            }

            if (tolissNDrange == 3)
            {
                btnInputXPCTRREF4("AirbusFBW/NDrangeCapt");
            }

            if (tolissNDrange == 4)
            {
                btnInputXPCTRREF5("AirbusFBW/NDrangeCapt");
            }
        }


        private Point mousePoint;

        /// <summary>
        /// components is the standard WinForms container for disposable components. The fields
        /// after it hold the form's controls, tray icon, context menu items and background worker,
        /// which the methods of this partial class read and update.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private RichTextBox richTextBox1;
        private Button XPdisconnect;
        private Button XPreconnect;
        private Label icaolabel;
        private Label tailnumberlabel;
        private Label deslabel;
        private Label label4;
        private Label label5;
        private Label label6;
        private CheckBox Rightcdu;
        private CheckBox nospa;
        private Button spabutton;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem quitToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Button minimizebutton;
        private ToolStripMenuItem updateToolStripMenuItem;
        private Label label1co;
        private GroupBox groupBox1;
        private TextBox commandtext;
        private Label label8;
        private Button button2;
        private Button button1;
        private TextBox httpcommandtext;
        private TextBox datareftext;
        private Button button5;
        private Button button4;
        private Button button3;
        private Button button6;
        private Button button7;
        private GroupBox updategb;
        private Button Updatebutton;
        private Button updategbclose;
        private Label label13;
        private Label updatelog;
        private Label Latestversion;
        private Label currentversion;
        private Label versionlabel;
        private TabControl PFXcontroltab;
        private TabPage tabPage8;
        private NumericUpDown PFXReversePM;
        private NumericUpDown PFXEngonPM;
        private NumericUpDown PFXTaxiPM;
        private NumericUpDown PFXTouchdownPM;
        private NumericUpDown PFXBrakePM;
        private NumericUpDown PFXCautionPM;
        private NumericUpDown PFXWarningPM;
        private NumericUpDown PFXGearPM;
        private NumericUpDown PFXSpoilerPM;
        private NumericUpDown PFXFlapPM;
        private Label label27;
        private Button button8;
        private Button PFXclosebtn1;
        private Label PFXReverselabel;
        private Label PFXEngonlabel;
        private Label PFXTaxilabel;
        private Label PFXTouchdownlabel;
        private Label PFXBrakelabel;
        private Label PFXCautionlabel;
        private Label PFXWarninglabel;
        private Label PFXGearlabel;
        private Label PFXSpoilerlabel;
        private Label PFXflaplabel;
        private TabPage tabPage9;
        private NumericUpDown PFXRrudderPM;
        private NumericUpDown PFXLrudderPM;
        private NumericUpDown PFXThrottlePM;
        private NumericUpDown PFXYokePM;
        private Button button9;
        private Button PFXclosebtn2;
        private Label RrudderValuelabel;
        private Label label28;
        private VScrollBar RrudderValuebar;
        private CheckBox PFXtestmode;
        private Label LrudderValuelabel;
        private Label throttleValuelabel;
        private Label yokeValuelabel;
        private Label label26;
        private Label label25;
        private Label label24;
        private VScrollBar LrudderValuebar;
        private VScrollBar throttleValuebar;
        private VScrollBar yokeValuebar;
        private Label label15;
        private RichTextBox richTextBox2;
        private Label label7;
        private ToolStripMenuItem supportToolStripMenuItem;
        private GroupBox supportlist;
        private Label label16;
        private Button supportclose;
        private ToolStripMenuItem thanksToolStripMenuItem;
        private GroupBox specialthanksgb;
        private Button button10;
        private Label label9;
        private Label label11;
        private Label label10;
        private Button button11;
        private Label label19;
        private Label label17;
    }
}
