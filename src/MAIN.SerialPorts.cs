/*
 * Finds two CDU serial devices and a PFX device by matching USB vendor and product IDs through
 * WMI, opens each at 9600 baud with 8 data bits, no parity and one stop bit, and drives them. The
 * CDUs get an EXEC lamp signal: "1" repeated every 500 ms, or a single "0". The PFX gets a text
 * line of four clamped values every 200 ms. The form registers for device-change messages when it
 * is built, and WndProc reruns PFX detection on each arrival or removal; the CDU searches are run
 * from Form_Load, not from WndProc. The PFX*Values methods produce per-effect values that
 * PFXValues sums, scales by user percentage controls and caps, and a background loop sends and
 * shows them, passing UI updates to the form thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using SharpDX.DirectInput;
using PUConnect;

namespace GARRINIX
{
    public partial class MAIN : Form
    {
        /// <summary>
        /// Serial link to the unit with VID_3625&amp;PID_8625. RunDeviceSearch configures and opens
        /// it, and the EXEC lamp methods write to it.
        /// </summary>
        private SerialPort MCDUserial = new SerialPort();
        /// <summary>
        /// Serial link to the CO unit with VID_3635&amp;PID_8635. RunDeviceSearch2 configures and
        /// opens it, and the second set of EXEC lamp methods writes to it.
        /// </summary>
        private SerialPort MCDUserialCO = new SerialPort();
        /// <summary>
        /// PFX link. AssignSerialPortForPFX opens it, StopPFXSending closes it, and the
        /// StartPFXSending loop writes to it.
        /// </summary>
        private SerialPort PFXserial = new SerialPort();

        /// <summary>
        /// Holds the sum of the four outputs last shown by PFXstatusupdate. Starting at -1 makes
        /// the first call with any non-negative total refresh the labels.
        /// </summary>
        private int oldTotalValue = -1; //PFX 라벨 업데이트 변수

        private List<Joystick> joysticks = new List<Joystick>();

        private string output = "";
        private string output2 = "";

        private string currentVersiondate = "250313";
        private string updateUrl = GARRINIX.Properties.Settings.Default.updateUrl;
        private string downloadUrl = GARRINIX.Properties.Settings.Default.downloadUrl;

        /// <summary>
        /// Together with xplanePort, this points the XPlaneConnector built in the constructor at
        /// port 49000 on the local machine.
        /// </summary>
        private string xplaneIP = "127.0.0.1";
        private int xplanePort = 49000;
        private string previousValue = "";
        private string previousValue2 = "";
        private string previousValue3 = "";

        private double _prevSpoilerValue = -1;
        private double _prevFlapValue = -1;

        /// <summary>
        /// SetLastError = true lets Marshal.GetLastWin32Error report the cause when the call
        /// returns IntPtr.Zero.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "RegisterDeviceNotification", SetLastError = true)]
        private static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr notificationFilter, uint flags);

        /// <summary>
        /// InitializeComponent must run first because the notify icon, context menu and other
        /// controls it creates are used below. The device registration reads this.Handle, which
        /// creates the window handle at this point. The device searches wait for Form_Load.
        /// </summary>
        public MAIN()
        {
            InitializeComponent();
            RegisterDeviceNotification();
            directInput = new DirectInput();
            this.Load += Form_Load;

            connector = new XPlaneConnector(xplaneIP, xplanePort);
            // Log messages from the connector go to the same displayText output as the serial
            // messages in this class.
            connector.OnLog += displayText;
            InitializeTimer();

            ShowInTaskbar = true;
            notifyIcon1.Visible = true;
            notifyIcon1.ContextMenuStrip = contextMenuStrip1;
        }

        /// <summary>
        /// Startup order matters here. PFXdetect returns at its first await, so PFXvaluesLoad
        /// restores the percentage controls about a second before the PFX loop first reads them.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            DetectDevices();
            RunDeviceSearch();
            RunDeviceSearch2();
            updatecheck();
            PFXdetect();
            PFXvaluesLoad();
        }

        /// <summary>
        /// Builds a notification filter in unmanaged memory and registers this window with it. The
        /// resulting handle is kept in deviceNotification. If registration fails, the user is shown
        /// a message and the form keeps running.
        /// </summary>
        private void RegisterDeviceNotification()
        {
            DEV_BROADCAST_DEVICEINTERFACE dbi = default(DEV_BROADCAST_DEVICEINTERFACE);
            // dbcc_size must hold the marshalled size of the structure, so the OS can tell how
            // much of the buffer to read.
            dbi.dbcc_size = Marshal.SizeOf(dbi);
            dbi.dbcc_devicetype = 5;
            dbi.dbcc_classguid = Guid.Empty;

            IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf(dbi));
            Marshal.StructureToPtr(dbi, buffer, true);

            deviceNotification = RegisterDeviceNotification(this.Handle, buffer, 0);
            // The buffer is freed as soon as the call returns. Only the handle in
            // deviceNotification outlives this method.
            Marshal.FreeHGlobal(buffer);
            if (deviceNotification == IntPtr.Zero)
            {
                MessageBox.Show("Failed to register for device notifications.");
            }
        }

        /// <summary>
        /// Handles WM_DEVICECHANGE. Arrival and remove-complete both rerun DetectDevices and
        /// PFXdetect, and other wParam values fall through. base.WndProc must still run for every
        /// message, including these, or the form stops painting and responding.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
            {
                switch ((int)m.WParam)
                {
                    case DBT_DEVICEARRIVAL: // 장치 연결
                        DetectDevices();
                        // Each event starts its own one-second-delayed PFX check, so several quick
                        // events lead to several checks running one after another.
                        PFXdetect();
                        break;
                    case DBT_DEVICEREMOVECOMPLETE: // 장치 제거
                        DetectDevices();
                        PFXdetect();
                        break;
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Finds the first CDU. It walks the WMI HID entries, parses VID and PID from each device
        /// ID, and on a 3625/8625 match looks for the serial port whose PNPDeviceID carries the
        /// same pair. It then opens that port and calls requestexec. The return after a successful
        /// open ends both loops, so at most one port is opened even if several match. A failed open
        /// is logged and the search moves on to the next candidate.
        /// </summary>
        private void RunDeviceSearch()
        {
            // WMI를 사용하여 HID 장치 검색
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE DeviceID LIKE 'HID%'");

            foreach (ManagementObject device in searcher.Get())
            {
                // Either property may be missing. The null-conditional turns a missing value into
                // null, and the check below then skips that entry.
                string deviceId = device["DeviceID"]?.ToString();
                string name = device["Name"]?.ToString();

                if (!string.IsNullOrEmpty(deviceId) && !string.IsNullOrEmpty(name))
                {
                    // VID와 PID를 추출
                    var parts = deviceId.Split('\\');
                    // Example: a DeviceID of HID\VID_3625&PID_8625\... splits on the backslash
                    // into "HID", "VID_3625&PID_8625" and the rest. IDs with no backslash are
                    // skipped.
                    if (parts.Length > 1)
                    {
                        var vidPid = parts[1].Split('&');
                        string vid = null;
                        string pid = null;

                        foreach (var part in vidPid)
                        {
                            // Substring(4) drops the "VID_" or "PID_" prefix, so "VID_3625" gives
                            // "3625". The match is case-sensitive, and a later segment with the
                            // same prefix overwrites the earlier one.
                            if (part.StartsWith("VID_"))
                                vid = part.Substring(4);
                            else if (part.StartsWith("PID_"))
                                pid = part.Substring(4);
                        }

                        if (vid != null && pid != null && vid == "3625" && pid == "8625")
                        {
                            // COM 포트 확인
                            ManagementObjectSearcher comSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort");
                            // The HID match only decides whether to look further. The port that
                            // gets opened is the Win32_SerialPort entry whose PNPDeviceID contains
                            // the pair, not the HID entry itself.
                            foreach (ManagementObject comPort in comSearcher.Get())
                            {
                                string pnpId = comPort["PNPDeviceID"]?.ToString();

                                if (!string.IsNullOrEmpty(pnpId) && pnpId.Contains("VID_3625&PID_8625"))
                                {
                                    string assignedPort = comPort["DeviceID"]?.ToString();
                                    displayText("CDU V2 found on " + assignedPort);

                                    try
                                    {
                                        // If MCDUserial is already open, setting PortName throws
                                        // InvalidOperationException. That exception lands in the
                                        // catch below and is only logged.
                                        MCDUserial.PortName = assignedPort;
                                        MCDUserial.BaudRate = 9600;
                                        MCDUserial.DataBits = 8;
                                        MCDUserial.StopBits = StopBits.One;
                                        MCDUserial.Parity = Parity.None;
                                        MCDUserial.Open();
                                        // requestexec runs only after Open has succeeded.
                                        requestexec();
                                        return;
                                    }
                                    catch (Exception ex)
                                    {
                                        displayText($"Error opening serial port: {ex.Message}");
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Performs the same search as RunDeviceSearch for the CO unit. It matches 3635/8635, opens
        /// MCDUserialCO and calls requestexecCO, and it has the same single-open return and the
        /// same logging on failure.
        /// </summary>
        private void RunDeviceSearch2()
        {
            // WMI를 사용하여 HID 장치 검색
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE DeviceID LIKE 'HID%'");

            foreach (ManagementObject device in searcher.Get())
            {
                string deviceId = device["DeviceID"]?.ToString();
                string name = device["Name"]?.ToString();

                if (!string.IsNullOrEmpty(deviceId) && !string.IsNullOrEmpty(name))
                {
                    // VID와 PID를 추출
                    var parts = deviceId.Split('\\');
                    if (parts.Length > 1)
                    {
                        var vidPid = parts[1].Split('&');
                        string vid = null;
                        string pid = null;

                        foreach (var part in vidPid)
                        {
                            if (part.StartsWith("VID_"))
                                vid = part.Substring(4);
                            else if (part.StartsWith("PID_"))
                                pid = part.Substring(4);
                        }

                        if (vid != null && pid != null && vid == "3635" && pid == "8635")
                        {
                            // COM 포트 확인
                            ManagementObjectSearcher comSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort");
                            foreach (ManagementObject comPort in comSearcher.Get())
                            {
                                string pnpId = comPort["PNPDeviceID"]?.ToString();

                                if (!string.IsNullOrEmpty(pnpId) && pnpId.Contains("VID_3635&PID_8635"))
                                {
                                    string assignedPort = comPort["DeviceID"]?.ToString();
                                    displayText("CDU CO V2 found on " + assignedPort);

                                    try
                                    {
                                        MCDUserialCO.PortName = assignedPort;
                                        MCDUserialCO.BaudRate = 9600;
                                        MCDUserialCO.DataBits = 8;
                                        MCDUserialCO.StopBits = StopBits.One;
                                        MCDUserialCO.Parity = Parity.None;
                                        MCDUserialCO.Open();
                                        requestexecCO();
                                        return;
                                    }
                                    catch (Exception ex)
                                    {
                                        displayText($"Error opening serial port: {ex.Message}");
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Keeps the EXEC lamp of the first unit lit by writing "1" every 500 ms while isRunning
        /// and isLightOn both stay true. execlightoff clears both flags, so the loop stops at its
        /// next check, up to 500 ms later. Nothing awaits this task, so an exception from Write
        /// stays on the returned task.
        /// </summary>
        private async Task StartExecLightControlAsync()
        {
            isRunning = true;

            while (isRunning && isLightOn)
            {
                execlighton();
                await Task.Delay(500);
            }
        }

        private void execlighton()
        {
            // A closed port skips the write, but the loop keeps ticking. The lamp comes back on if
            // the port opens while the loop runs.
            if (MCDUserial.IsOpen)
            {
                MCDUserial.Write("1");
            }
        }

        /// <summary>
        /// Turns the lamp off by writing "0" once and clearing both flags that keep the 500 ms loop
        /// alive. execoffcount grows on every call and is not reset here, so the log line appears
        /// from the fourth call onward.
        /// </summary>
        private void execlightoff()
        {
            execoffcount++;
            if (execoffcount > 3)
            {
                displayText("EXEC light off");
            }

            if (MCDUserial.IsOpen)
            {
                MCDUserial.Write("0");
            }

            isRunning = false;
            isLightOn = false;
        }

        /// <summary>
        /// isLightOn prevents a second loop from starting while one is active. The task is not
        /// awaited, so StartLight returns immediately.
        /// </summary>
        private void StartLight()
        {
            if (!isLightOn)
            {
                isLightOn = true;
                StartExecLightControlAsync();
            }
        }

        private void StopLight()
        {
            execlightoff();
        }

        /// <summary>
        /// Same 500 ms "1" loop as StartExecLightControlAsync, for MCDUserialCO, controlled by
        /// isRunning2 and isLightOn2.
        /// </summary>
        private async Task StartExecLightControlAsync2()
        {
            isRunning2 = true;

            while (isRunning2 && isLightOn2)
            {
                execlighton2();
                await Task.Delay(500);
            }
        }

        private void execlighton2()
        {
            if (MCDUserialCO.IsOpen)
            {
                MCDUserialCO.Write("1");
            }
        }

        /// <summary>
        /// Mirrors execlightoff for the CO unit. execoffcount2 is separate, so each unit starts
        /// logging on its own fourth off call.
        /// </summary>
        private void execlightoff2()
        {
            execoffcount2++;
            if (execoffcount2 > 3)
            {
                displayText("EXEC CO light off");
            }

            if (MCDUserialCO.IsOpen)
            {
                MCDUserialCO.Write("0");
            }

            isRunning2 = false;
            isLightOn2 = false;

        }

        /// <summary>
        /// Starts the CO loop only if it is not already flagged as lit.
        /// </summary>
        private void StartLight2()
        {
            if (!isLightOn2)
            {
                isLightOn2 = true;
                StartExecLightControlAsync2();
            }
        }

        private void StopLight2()
        {
            execlightoff2();
        }

        /// <summary>
        /// Sends the text box contents through SendCommand. An empty box does nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string command = commandtext.Text;
            if (command != "")
            {
                SendCommand(command);
            }
            else return;
        }
      
        /// <summary>
        /// Writes 0.0 to the dataref named in the text box and logs the name with the digit
        /// appended, so "name" is logged as "name0". button3, button4, button5 and button7 do the
        /// same with 1, 2, 3 and 4.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string command = commandtext.Text;
            if (command != "")
            {
                connector.SetDataRefValue(command, 0.0f);

                displayText($"{command}0");
            }
            else return;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            string command = commandtext.Text;
            if (command != "")
            {
                connector.SetDataRefValue(command, 1.0f);

                displayText($"{command}1");
            }
            else return;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            string command = commandtext.Text;
            if (command != "")
            {
                connector.SetDataRefValue(command, 2.0f);
                displayText($"{command}2");
            }
            else return;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            string command = commandtext.Text;
            if (command != "")
            {
                connector.SetDataRefValue(command, 3.0f);
                displayText($"{command}3");
            }
            else return;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            string command = commandtext.Text;
            if (command != "")
            {
                connector.SetDataRefValue(command, 4.0f);
                displayText($"{command}4");
            }
            else return;
        }

        /// <summary>
        /// Passes the text box contents to SendButtonPressFF. Empty text is ignored.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            string command = commandtext.Text;
            if (command != "")
            {
                SendButtonPressFF(command);
            }
            else return;
        }

        /// <summary>
        /// Computes the four PFX outputs. In normal mode, each output is the sum of all effect
        /// values, except that each rudder takes only a third of the opposite brake. The sum is
        /// then scaled by that output's percentage control and capped. In test mode the outputs
        /// come from the bars instead. Only the flap, spoiler, gear and master-warning methods are
        /// called here; the other effect values are used as they currently stand.
        /// </summary>
        public void PFXValues()
        {
            PFXFlapValues();
            PFXSpoilerValues();
            PFXGearValues();
            PFXMasterWarning();


            if (!PFXtestmode.Checked)
            {
                yokeValue = PFXFlapV + PFXSpoilerV + PFXGearV + PFXMasterCautionV + PFXMasterWarningV 
                            + PFXBrakeLeftV + PFXBrakeRightV + PFXTouchdownV + PFXGforceV + PFXTaxiV
                            + PFXEngonV + PFXReverseV;
                // Scaling example: an effect sum of 90 with PFXYokePM at 20 gives (int)(90 * 1.2)
                // = 108, and at -50 it gives 45. The cast truncates toward zero.
                yokeValue = (int)(yokeValue * (1.0 + (double)PFXYokePM.Value / 100));
                // Anything above 254 is set to 255, so 300 becomes 255 while 254 stays 254. No
                // lower limit is applied.
                if (yokeValue > 254) yokeValue = 255;
                
                throttleValue = PFXFlapV + PFXSpoilerV + PFXGearV + PFXMasterCautionV + PFXMasterWarningV
                                + PFXBrakeLeftV + PFXBrakeRightV + PFXTouchdownV + PFXGforceV + PFXTaxiV
                                + PFXEngonV + PFXReverseV;
                throttleValue = (int)(throttleValue * (1.0 + (double)PFXThrottlePM.Value / 100));
                if (throttleValue > 254) throttleValue = 255;
                
                // The right brake enters the left rudder sum at a third, using integer division.
                // With both brakes at 45, this part is 45 + 45 / 3 = 60.
                LrudderValue = PFXFlapV + PFXSpoilerV + PFXGearV + PFXMasterCautionV + PFXMasterWarningV
                                + PFXBrakeLeftV + PFXBrakeRightV / 3 + PFXTouchdownV + PFXGforceV + PFXTaxiV
                                + PFXEngonV + PFXReverseV;
                LrudderValue = (int)(LrudderValue * (1.0 + (double)PFXLrudderPM.Value / 100));
                if (LrudderValue > 254) LrudderValue = 255;
                
                RrudderValue = PFXFlapV + PFXSpoilerV + PFXGearV + PFXMasterCautionV + PFXMasterWarningV +
                                PFXBrakeLeftV / 3 + PFXBrakeRightV + PFXTouchdownV + PFXGforceV + PFXTaxiV
                                + PFXEngonV + PFXReverseV;
                RrudderValue = (int)(RrudderValue * (1.0 + (double)PFXRrudderPM.Value / 100));
                if (RrudderValue > 254) RrudderValue = 255;
            }

            else
            {
                // The bars are read inverted. With Maximum 255, a bar at Value 55 gives 200, and
                // the same percentage scaling and cap then apply.
                yokeValue = yokeValuebar.Maximum - yokeValuebar.Value;
                yokeValue = (int)(yokeValue * (1.0 + (double)PFXYokePM.Value / 100));
                if (yokeValue > 254) yokeValue = 255;
                
                throttleValue = throttleValuebar.Maximum - throttleValuebar.Value;
                throttleValue = (int)(throttleValue * (1.0 + (double)PFXThrottlePM.Value / 100));
                if (throttleValue > 254) throttleValue = 255;
                
                LrudderValue = LrudderValuebar.Maximum - LrudderValuebar.Value;
                LrudderValue = (int)(LrudderValue * (1.0 + (double)PFXLrudderPM.Value / 100));
                if (LrudderValue > 254) LrudderValue = 255;
                
                RrudderValue = RrudderValuebar.Maximum - RrudderValuebar.Value;
                RrudderValue = (int)(RrudderValue * (1.0 + (double)PFXRrudderPM.Value / 100));
                if (RrudderValue > 254) RrudderValue = 255;
            }
        }

        /// <summary>
        /// This is async void, so callers on the UI thread (Form_Load and WndProc) are not blocked.
        /// After a one-second pause it reconciles the PFX port and then tries to start the send
        /// loop. An exception after the await goes to the UI context, not back to the caller.
        /// </summary>
        public async void PFXdetect()
        {
            await Task.Delay(1000);
            AssignSerialPortForPFX();
            // This call happens even when no port was found. A loop then still runs and keeps
            // computing and showing values while the port is closed.
            StartPFXSending();
        }

        /// <summary>
        /// Scans the WMI serial ports for a PNPDeviceID containing VID_2401&amp;PID_8297. On a
        /// match it turns label15 green. If the port is not open yet, it opens it and resets
        /// isPFXSending. A match on a port that is already open only marks the device as found. If
        /// nothing matches but the device was marked connected, it marks it disconnected, turns the
        /// label red and closes the port.
        /// </summary>
        private void AssignSerialPortForPFX()
        {
            bool foundMatchingPort = false;

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort");

            foreach (ManagementObject queryObj in searcher.Get())
            {
                string pnpDeviceID = queryObj["PNPDeviceID"]?.ToString();

                if (!string.IsNullOrEmpty(pnpDeviceID))
                {
                    if (pnpDeviceID.Contains("VID_2401&PID_8297"))
                    {
                        string portName = queryObj["DeviceID"]?.ToString();
                        displayText("PFX found on " + portName);

                        // Invoke runs the colour change on the thread that owns label15.
                        label15.Invoke((MethodInvoker)(() =>
                        {
                            label15.ForeColor = System.Drawing.Color.GreenYellow;
                        }));

                        // COM 포트가 이미 열려 있지 않은 경우에만 열기

                        if (!PFXserial.IsOpen)
                        {
                            // A successful open marks the device connected and sets isPFXSending
                            // to false. That lets StartPFXSending pass its guard and start a fresh
                            // loop, whose new loop count ends any older loop.
                            try
                            {
                                PFXserial.PortName = portName;
                                PFXserial.BaudRate = 9600;
                                PFXserial.DataBits = 8;
                                PFXserial.StopBits = StopBits.One;
                                PFXserial.Parity = Parity.None;
                                PFXserial.Open();

                                isPFXConnected = true;
                                foundMatchingPort = true;
                                isPFXSending = false;
                                // The return skips the remaining ports and also the disconnect
                                // check below.
                                return;
                            }
                            catch (Exception ex)
                            {
                                // A failed open is logged, and scanning stops there.
                                displayText($"Error opening PFXserial port: {ex.Message}");
                                return;
                            }
                        }

                        // Reached only when the port is already open. The device is still present,
                        // so the disconnect branch below must not run.
                        foundMatchingPort = true;
                    }
                }
            }

            // 매칭된 포트가 없으면 Close
            if (!foundMatchingPort && isPFXConnected)
            {
                isPFXConnected = false;
                isPFXSending = false;
                // this.Invoke runs displayText and the colour change on the form's thread.
                this.Invoke((MethodInvoker)(() =>
                {
                    displayText("PFX COM Closed");
                    label15.ForeColor = System.Drawing.Color.Red;
                }));
                // After the port closes, the next loop iteration sees IsOpen as false and only
                // computes and displays values.
                StopPFXSending();
            }

        }

        /// <summary>
        /// Starts the 200 ms PFX loop on a thread-pool task unless isPFXSending says one is already
        /// sending. Each start increments PFXloopcount and keeps its own copy in PFXloop. Any older
        /// loop sees that the count has moved on and exits at its next check.
        /// </summary>
        private async void StartPFXSending()
        {
            // 이미 실행 중이면 중복 실행 방지
            if (isPFXSending)
                return;

            isPFXSending = true;
            // Example: a loop started when the count became 3 runs while PFXloopcount is 3. A
            // restart raises the count to 4, and the old loop leaves on its next pass.
            int PFXloop = ++PFXloopcount; // 새 루프가 시작되면 이전 루프 종료

            await Task.Run(async () =>
            {
                while (PFXloop == PFXloopcount)
                {
                    // While the port is closed, the loop still computes values, updates the
                    // display and refreshes the labels every 200 ms, but writes nothing.
                    if (!PFXserial.IsOpen)
                    {
                        PFXValues();
                        string dataToSend =
                            $"PFX,{yokeValue},{throttleValue},{LrudderValue},{RrudderValue}\n";

                        if (!PFXtestmode.Checked)
                        {
                            PFXshowValue();
                        }
                        else
                        {
                            PFXteston();
                        }

                        PFXstatusupdate();

                        await Task.Delay(200); // 200ms 주기
                        // continue skips the send branch below.
                        continue;
                    }

                    // If the port is open but isPFXSending is false, this iteration only waits 200
                    // ms.
                    if ((PFXserial.IsOpen) && isPFXSending)
                    {
                        // If the device is flagged as disconnected while the port is open, this
                        // loop ends and clears isPFXSending so that a later StartPFXSending can
                        // begin a new loop.
                        if (!isPFXConnected)
                        {
                            isPFXSending = false;
                            break;
                        }

                        PFXValues();
                        // Line format is PFX,yoke,throttle,left rudder,right rudder followed by a
                        // newline, for example PFX,108,108,60,60.
                        string dataToSend =
                        $"PFX,{yokeValue},{throttleValue},{LrudderValue},{RrudderValue}\n";

                        // Only IOException and InvalidOperationException are caught; they are
                        // written to the console and the loop continues. Any other exception type
                        // propagates out of the task and ends the loop.
                        try
                        {
                            PFXserial.Write(dataToSend);
                            Console.WriteLine("Sent: " + dataToSend);
                        }
                        catch (Exception ex) when (ex is IOException || ex is InvalidOperationException)
                        {
                            Console.WriteLine("Serial Port Error: " + ex.Message);
                        }

                        // In normal mode the bars move to match the outputs. In test mode only the
                        // percent labels update, so the bars stay where the user put them.
                        if (!PFXtestmode.Checked)
                        {
                            PFXshowValue();
                        }
                        else
                        {
                            PFXteston();
                        }

                        PFXstatusupdate();

                        await Task.Delay(200);
                    }
                    else
                        await Task.Delay(200);
                }
            });

        }

        /// <summary>
        /// Refreshes the effect labels on the UI thread, but only when yoke + throttle + left +
        /// right differs from the last total. A change that keeps the sum equal, such as yoke +10
        /// and throttle -10, leaves the labels unchanged.
        /// </summary>
        public void PFXstatusupdate()
        {
            int currentTotal = yokeValue + throttleValue + LrudderValue + RrudderValue;

            if (oldTotalValue != currentTotal)
            {
                // 현재값을 oldTotalValue에 저장
                oldTotalValue = currentTotal;
                this.Invoke((MethodInvoker)(() =>
                {
                    PFXflaplabel.Text = $"FLAP : {PFXFlapV}";
                    PFXSpoilerlabel.Text = $"SPOILER : {PFXSpoilerV}";
                    PFXGearlabel.Text = $"GEAR : {PFXGearV}";
                    PFXWarninglabel.Text = $"WARNING : {PFXMasterWarningV}";
                    PFXCautionlabel.Text = $"CAUTION : {PFXMasterCautionV}";
                    // Shows the average of the two brakes using integer division, so 45 and 0 give
                    // 22.
                    PFXBrakelabel.Text = $"BRAKE : {(PFXBrakeLeftV + PFXBrakeRightV) / 2}";
                    PFXTouchdownlabel.Text = $"TOUCHDOWN : {PFXTouchdownV}";
                    PFXTaxilabel.Text = $"TAXI : {PFXTaxiV}";
                    PFXEngonlabel.Text = $"ENG ON : {PFXEngonV}";
                    PFXReverselabel.Text = $"REVERSE : {PFXReverseV}";
                }));
            }
        }

        /// <summary>
        /// Converts each output to a whole percentage of 255 and shows the bars and labels on the
        /// UI thread. Example: 200 * 100 / 255 = 78 after integer division.
        /// </summary>
        public void PFXshowValue()
        {
            yokeValueper = yokeValue * 100 / 255;
            throttleValueper = throttleValue * 100 / 255;             
            LrudderValueper = LrudderValue * 100 / 255;               
            RrudderValueper = RrudderValue * 100 / 255;

            this.Invoke((MethodInvoker)(() =>
            {
                // Each bar is set to 255 - value, the inverse of the test-mode reading. Setting a
                // Value outside a bar's Minimum..Maximum range throws ArgumentOutOfRangeException,
                // so each output must stay within that range here.
                yokeValuebar.Value = 255 - yokeValue;
                throttleValuebar.Value = 255 - throttleValue;
                LrudderValuebar.Value = 255 - LrudderValue;
                RrudderValuebar.Value = 255 - RrudderValue;
                yokeValuelabel.Text = yokeValueper.ToString();
                throttleValuelabel.Text = throttleValueper.ToString();
                LrudderValuelabel.Text = LrudderValueper.ToString();
                RrudderValuelabel.Text = RrudderValueper.ToString();
            }));
        }

        /// <summary>
        /// Test-mode display. It uses the same percentage maths as PFXshowValue, but only the
        /// labels change, so the bars stay where the user dragged them.
        /// </summary>
        public void PFXteston()
        {
            yokeValueper = yokeValue * 100 / 255;
            throttleValueper = throttleValue * 100 / 255;             
            LrudderValueper = LrudderValue * 100 / 255;               
            RrudderValueper = RrudderValue * 100 / 255;

            this.Invoke((MethodInvoker)(() =>
            {
                yokeValuelabel.Text = yokeValueper.ToString();
                throttleValuelabel.Text = throttleValueper.ToString();
                LrudderValuelabel.Text = LrudderValueper.ToString();
                RrudderValuelabel.Text = RrudderValueper.ToString();
            }));
        }

        /// <summary>
        /// Clears the sending flag and closes the port if it is open. A running loop then falls
        /// into its closed-port branch instead of exiting, because its loop count has not changed.
        /// </summary>
        private void StopPFXSending()
        {
            // 루프 종료
            isPFXSending = false;

            // 포트 닫기
            if (PFXserial.IsOpen)
            {
                PFXserial.Close();
            }
        }

        /// <summary>
        /// Toggles the PFX control panel and richTextBox2 together. PFXtabvisible tracks which
        /// state is currently shown.
        /// </summary>
        private void label15_Click(object sender, EventArgs e)
        {
            if (!PFXtabvisible)
            {
                PFXcontroltab.Visible = true;
                richTextBox2.Visible = true;
                PFXtabvisible = true;
            }
            else
            {
                PFXcontroltab.Visible = false;
                PFXtabvisible = false;
                richTextBox2.Visible = false;
            }
        }

        /// <summary>
        /// Both close buttons hide the panel and richTextBox2 and reset PFXtabvisible, so the next
        /// label15 click shows them again.
        /// </summary>
        private void PFXclosebtn1_Click(object sender, EventArgs e)
        {
            PFXcontroltab.Visible = false;
            PFXtabvisible = false;
            richTextBox2.Visible = false;
        }

        private void PFXclosebtn2_Click(object sender, EventArgs e)
        {
            PFXcontroltab.Visible = false;
            PFXtabvisible = false;
            richTextBox2.Visible = false;
        }

        /// <summary>
        /// e.Location is relative to button8. Because the button moves with the panel, the offset
        /// from this point to later mouse positions equals the panel's movement.
        /// </summary>
        private void button8_MouseDown(object sender, MouseEventArgs e)
        {
            // 마우스 드래그를 시작할 때
            isDragging = true;
            dragStartPoint = e.Location;
        }

        private void button8_MouseMove(object sender, MouseEventArgs e)
        {
            // 마우스가 이동할 때 창을 드래그
            if (isDragging)
            {
                // 새로운 위치 계산
                int newLeft = PFXcontroltab.Left + (e.X - dragStartPoint.X);
                // Example: with the panel at Left 100 and the drag started at X 10, a mouse at X
                // 40 gives newLeft 130.
                int newTop = PFXcontroltab.Top + (e.Y - dragStartPoint.Y);

                // 창이 폼을 벗어나지 않도록 위치를 제한
                int rightLimit = this.ClientSize.Width - PFXcontroltab.Width;
                // These limits keep the whole panel inside the client area. With a client width of
                // 800 and a panel width of 300, rightLimit is 500, so a newLeft of 620 becomes 500
                // and -20 becomes 0. If the panel is wider than the client, the limit is negative
                // and Math.Max pins the panel at 0.
                int bottomLimit = this.ClientSize.Height - PFXcontroltab.Height;

                // X 좌표 제한
                newLeft = Math.Max(0, Math.Min(newLeft, rightLimit));

                // Y 좌표 제한
                newTop = Math.Max(0, Math.Min(newTop, bottomLimit));

                // 제한된 위치에 창을 이동
                PFXcontroltab.Location = new Point(newLeft, newTop);
            }
        }

        /// <summary>
        /// isDragging is shared with button9's handlers, so releasing either button ends the drag
        /// flag.
        /// </summary>
        private void button8_MouseUp(object sender, MouseEventArgs e)
        {
            // 드래그 종료
            isDragging = false;
        }

        /// <summary>
        /// Same drag behaviour as button8, with button9 as the handle.
        /// </summary>
        private void button9_MouseDown(object sender, MouseEventArgs e)
        {
            // 마우스 드래그를 시작할 때
            isDragging = true;
            dragStartPoint = e.Location;
        }

        private void button9_MouseMove(object sender, MouseEventArgs e)
        {
            // 마우스가 이동할 때 창을 드래그
            if (isDragging)
            {
                // 새로운 위치 계산
                int newLeft = PFXcontroltab.Left + (e.X - dragStartPoint.X);
                int newTop = PFXcontroltab.Top + (e.Y - dragStartPoint.Y);

                // 창이 폼을 벗어나지 않도록 위치를 제한
                int rightLimit = this.ClientSize.Width - PFXcontroltab.Width;
                int bottomLimit = this.ClientSize.Height - PFXcontroltab.Height;

                // X 좌표 제한
                newLeft = Math.Max(0, Math.Min(newLeft, rightLimit));

                // Y 좌표 제한
                newTop = Math.Max(0, Math.Min(newTop, bottomLimit));

                // 제한된 위치에 창을 이동
                PFXcontroltab.Location = new Point(newLeft, newTop);
            }
        }

        private void button9_MouseUp(object sender, MouseEventArgs e)
        {
            // 드래그 종료
            isDragging = false;
        }

        /// <summary>
        /// Produces a one-tick pulse: 45 when rFlap changed since the previous call, otherwise 0,
        /// then scaled by PFXFlapPM. rFlap is refreshed from PFXZBFlap only when icaolabel reads
        /// exactly "ICAO : B738"; otherwise it keeps its current value. Example: if the flap moves
        /// between two ticks and PM is 10, the value is (int)(45 * 1.1) = 49 for one tick and 0
        /// after that.
        /// </summary>
        public void PFXFlapValues()
        {
            if (icaolabel.Text == "ICAO : B738")
            {
                rFlap = PFXZBFlap;
            }
            PFXFlapV = (oldFlap != rFlap) ? 45 : 0;
            oldFlap = rFlap;
            PFXFlapV = (int)(PFXFlapV * (1.0 + (double)PFXFlapPM.Value / 100));
        }


        /// <summary>
        /// Same pulse as PFXFlapValues, for spoilers, driven by rSpoiler and PFXSpoilerPM.
        /// </summary>
        public void PFXSpoilerValues()
        {
            if (icaolabel.Text == "ICAO : B738")
            {
                rSpoiler = PFXZBSpoiler;
            }
            
            PFXSpoilerV = (oldSpoiler != rSpoiler) ? 45 : 0;
            oldSpoiler = rSpoiler;

            PFXSpoilerV = (int)(PFXSpoilerV * (1.0 + (double)PFXSpoilerPM.Value / 100));
        }

        /// <summary>
        /// Unlike flap and spoiler, this is a level rather than a pulse. For B738 it stays at 45,
        /// scaled by PFXGearPM, for as long as PFXZBGear is non-zero.
        /// </summary>
        public void PFXGearValues()
        {
            if (icaolabel.Text == "ICAO : B738")
            {
                PFXGearV = (PFXZBGear != 0) ? 45 : 0;
            }
            PFXGearV = (int)(PFXGearV * (1.0 + (double)PFXGearPM.Value / 100));
        }

        public void PFXMasterWarning()
        {
        }

        public void PFXMasterCaution()
        {
        }

        public void PFXBrakeValues()
        {
        }

        public void PFXReverseValues()
        {
        }

        /// <summary>
        /// Sets a touchdown value when rTouchdown changes. The value is rTouchdown × 10, rounded by
        /// Convert.ToInt32 (halves go to the even number), capped at 254 and then scaled, so 3.2
        /// gives 32, or 48 with PM 50. Each call without a change increments the counter, and on
        /// the fifth such call the value drops to 0.
        /// </summary>
        public void PFXTouchdownValues()
        {
            if (oldTouchdown != rTouchdown)
            {
                oldTouchdown = rTouchdown;
                double scaledValue = rTouchdown * 10;
                PFXTouchdownV = Math.Min(Convert.ToInt32(scaledValue), 254);

                PFXTouchdownV = (int)(PFXTouchdownV * (1.0 + (double)PFXTouchdownPM.Value / 100));
                PFXTouchdowncnt = 0;
            }
            
            else
            {
                PFXTouchdowncnt++;
                if (PFXTouchdowncnt >= 5) PFXTouchdownV = 0;
            }
        }

        public void PFXTaxiValues()
        {
        }

        public void PFXEngonValues()
        {
        }

        public void PFXGforceValues()
        {
        }

        /// <summary>
        /// In test mode with the PFX connected, moving the bar sets yokeValue from the inverted
        /// position (Maximum - Value). Otherwise, setting e.NewValue to the bar's current Value
        /// keeps the bar where it is.
        /// </summary>
        private void yokeValuebar_Scroll(object sender, ScrollEventArgs e)
        {
            if (isPFXConnected && PFXtestmode.Checked)
            {
                int reversedValue = yokeValuebar.Maximum - yokeValuebar.Value;
                this.yokeValue = reversedValue;
            }
            else
            {
                e.NewValue = yokeValuebar.Value;
            }
        }

        /// <summary>
        /// Same behaviour as yokeValuebar_Scroll, for throttleValue.
        /// </summary>
        private void throttleValuebar_Scroll(object sender, ScrollEventArgs e)
        {
            if (isPFXConnected && PFXtestmode.Checked)
            {
                int reversedValue = throttleValuebar.Maximum - throttleValuebar.Value;
                this.throttleValue = reversedValue;
            }
            else
            {
                e.NewValue = throttleValuebar.Value;
            }
        }

        /// <summary>
        /// Same behaviour as yokeValuebar_Scroll, for LrudderValue.
        /// </summary>
        private void LrudderValuebar_Scroll(object sender, ScrollEventArgs e)
        {
            if (isPFXConnected && PFXtestmode.Checked)
            {
                int reversedValue = LrudderValuebar.Maximum - LrudderValuebar.Value;
                this.LrudderValue = reversedValue;
            }
            else
            {
                e.NewValue = LrudderValuebar.Value;
            }
        }
        /// <summary>
        /// Same behaviour as yokeValuebar_Scroll, for RrudderValue.
        /// </summary>
        private void RrudderValuebar_Scroll(object sender, ScrollEventArgs e)
        {
            if (isPFXConnected && PFXtestmode.Checked)
            {
                int reversedValue = RrudderValuebar.Maximum - RrudderValuebar.Value;
                this.RrudderValue = reversedValue;
            }
            else
            {
                e.NewValue = RrudderValuebar.Value;
            }
        }

        /// <summary>
        /// Copies every percentage control and the nospa checkbox into application settings. Save()
        /// writes them out; without it they would last only for this run. PFXWarningPM maps to
        /// PFXMasterWarningSaved and PFXCautionPM maps to PFXMasterCautionSaved.
        /// </summary>
        public void PFXvaluesSave()
        {
            GARRINIX.Properties.Settings.Default.PFXFlapSaved = PFXFlapPM.Value;
            GARRINIX.Properties.Settings.Default.PFXSpoilerSaved = PFXSpoilerPM.Value;
            GARRINIX.Properties.Settings.Default.PFXGearSaved = PFXGearPM.Value;
            GARRINIX.Properties.Settings.Default.PFXMasterWarningSaved = PFXWarningPM.Value;
            GARRINIX.Properties.Settings.Default.PFXMasterCautionSaved = PFXCautionPM.Value;
            GARRINIX.Properties.Settings.Default.PFXBrakeSaved = PFXBrakePM.Value;
            GARRINIX.Properties.Settings.Default.PFXTouchdownSaved = PFXTouchdownPM.Value;
            GARRINIX.Properties.Settings.Default.PFXTaxiSaved = PFXTaxiPM.Value;
            GARRINIX.Properties.Settings.Default.PFXEngonSaved = PFXEngonPM.Value;
            GARRINIX.Properties.Settings.Default.PFXReverseSaved = PFXReversePM.Value;
            GARRINIX.Properties.Settings.Default.PFXYokeSaved = PFXYokePM.Value;
            GARRINIX.Properties.Settings.Default.PFXThrottleSaved = PFXThrottlePM.Value;
            GARRINIX.Properties.Settings.Default.PFXLrudderSaved = PFXLrudderPM.Value;
            GARRINIX.Properties.Settings.Default.PFXRrudderSaved = PFXRrudderPM.Value;
            GARRINIX.Properties.Settings.Default.nospaSaved = nospa.Checked;
            GARRINIX.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Reverse of PFXvaluesSave, called from Form_Load. The controls it fills are the
        /// percentages that PFXValues and the effect methods read on every loop tick.
        /// </summary>
        public void PFXvaluesLoad()
        {
            PFXFlapPM.Value = GARRINIX.Properties.Settings.Default.PFXFlapSaved;
            PFXSpoilerPM.Value = GARRINIX.Properties.Settings.Default.PFXSpoilerSaved;
            PFXGearPM.Value = GARRINIX.Properties.Settings.Default.PFXGearSaved;
            PFXWarningPM.Value = GARRINIX.Properties.Settings.Default.PFXMasterWarningSaved;
            PFXCautionPM.Value = GARRINIX.Properties.Settings.Default.PFXMasterCautionSaved;
            PFXBrakePM.Value = GARRINIX.Properties.Settings.Default.PFXBrakeSaved;
            PFXTouchdownPM.Value = GARRINIX.Properties.Settings.Default.PFXTouchdownSaved;
            PFXTaxiPM.Value = GARRINIX.Properties.Settings.Default.PFXTaxiSaved;
            PFXEngonPM.Value = GARRINIX.Properties.Settings.Default.PFXEngonSaved;
            PFXReversePM.Value = GARRINIX.Properties.Settings.Default.PFXReverseSaved;
            PFXYokePM.Value = GARRINIX.Properties.Settings.Default.PFXYokeSaved;
            PFXThrottlePM.Value = GARRINIX.Properties.Settings.Default.PFXThrottleSaved;
            PFXLrudderPM.Value = GARRINIX.Properties.Settings.Default.PFXLrudderSaved;
            PFXRrudderPM.Value = GARRINIX.Properties.Settings.Default.PFXRrudderSaved;
            nospa.Checked = GARRINIX.Properties.Settings.Default.nospaSaved;
        }
    }
}
