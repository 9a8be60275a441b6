/*
 * Finds the attached DirectInput game controllers whose instance names match the supported panels,
 * and colours status labels to show which panels were found. It starts one polling task per
 * matched device. Each task reads buffered input, forwards button numbers to PerformAction, and,
 * while isPFXConnected is set, turns matching input values into text commands for SendCommand. The
 * joysticks collection links detection and polling: a task keeps running only while its device
 * object is still in the collection, and it releases that device when it stops. The rest of the
 * file writes to two log text boxes, handles the tray icon and menu items, drags the borderless
 * window, and saves values on close.
 */
using SharpDX.DirectInput;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Management;
using System.Net.Http;
using System.Runtime.CompilerServices;

namespace GARRINIX {
    public partial class MAIN : Form {
        /// <summary>
        /// Rebuilds the polled device set from the devices attached right now, so it can be called
        /// again whenever the hardware changes. Device names are compared exactly and
        /// case-sensitively, and unmatched controllers are only logged. Label updates go through
        /// Invoke because this can run off the UI thread; Invoke waits for the UI thread and needs
        /// the form's handle to exist.
        /// </summary>
        private void DetectDevices() {
       



            // Clearing first also stops any earlier polling tasks: each one checks
            // joysticks.Contains before every pass, exits once its object is gone, and then
            // unacquires and disposes it.
            joysticks.Clear();

            // AttachedOnly limits the list to devices plugged in now, so a panel removed since the
            // last call is left out and its label turns red below.
            IList<DeviceInstance> devices = directInput.GetDevices(SharpDX.DirectInput.DeviceClass.GameControl, DeviceEnumerationFlags.AttachedOnly);

            // One flag per panel group records whether any device for it was seen, so the labels
            // can be reset after the loop; a group missing from this scan loses its green state.
            bool todetectPUCDUV2 = false;
            bool todetectPUCDUV2CO = false;
            bool todetectXPAP = false;
            bool todetectXPAPADDON = false;
         

            foreach (var deviceInstance in devices) {
                displayText("Device detected: " + deviceInstance.InstanceName);
                // Three different names count as the same panel group and share label1; if more
                // than one is attached, each gets its own Joystick and polling task.
                if (deviceInstance.InstanceName == "PU CDU V2" || deviceInstance.InstanceName == "PU FLIGHT COMPUTER" || deviceInstance.InstanceName == "PU MCDU") {
                    todetectPUCDUV2 = true;

                    Invoke(new MethodInvoker(() => {
                                label1.ForeColor = Color.GreenYellow;
                    }));
                    Joystick PUCDUV2 = new Joystick(directInput, deviceInstance.InstanceGuid);
                    // BufferSize is how many input events DirectInput keeps between
                    // GetBufferedData calls; it must be set before Acquire, because buffer
                    // properties cannot change once a device is acquired.
                    PUCDUV2.Properties.BufferSize = 72;
                    PUCDUV2.Acquire();
                    joysticks.Add(PUCDUV2);

                    // The task captures this device object; it is what PollJoystick later looks
                    // for in joysticks.
                    Task.Run(() => PollJoystick(PUCDUV2));
                }
        
                if (deviceInstance.InstanceName == "PU AUTOPILOT") {
                    todetectXPAP = true;

                    Invoke(new MethodInvoker(() => {
                                label2.ForeColor = Color.GreenYellow;
                    }));
                    Joystick APMAIN = new Joystick(directInput, deviceInstance.InstanceGuid);
                    // The autopilot panel uses a buffer of 30 events, fewer than the 72 used for
                    // the CDU group.
                    APMAIN.Properties.BufferSize = 30;
                    APMAIN.Acquire();
                    joysticks.Add(APMAIN);

                    Task.Run(() => PollJoystick(APMAIN));
                }
                if (deviceInstance.InstanceName == "PU AUTOPILOT ADDON") {
                    todetectXPAPADDON = true;


                    Invoke(new MethodInvoker(() => {
                                label3.ForeColor = Color.GreenYellow;
                    }));
                    Joystick APADDON = new Joystick(directInput, deviceInstance.InstanceGuid);
                    APADDON.Properties.BufferSize = 22;
                    APADDON.Acquire();
                    joysticks.Add(APADDON);

                    Task.Run(() => PollJoystick(APADDON));
                }
                // The CO panel shows or hides label1co instead of changing a colour; the hide
                // happens after the loop when no such device was found.
                if (deviceInstance.InstanceName == "PU CDU V2 CO") {
                    todetectPUCDUV2CO = true;

                    Invoke(new MethodInvoker(() => {
                                label1co.Visible = true;
                    }));
                    Joystick PUCDUV2CO = new Joystick(directInput, deviceInstance.InstanceGuid);
                    PUCDUV2CO.Properties.BufferSize = 72;
                    PUCDUV2CO.Acquire();
                    joysticks.Add(PUCDUV2CO);

                    Task.Run(() => PollJoystick(PUCDUV2CO));
                }
            }
            // These resets run after every device has been checked, so a label turns red only when
            // no device in the whole list matched its group.
            if (!todetectPUCDUV2) {
                Invoke(new MethodInvoker(() => {
                            label1.ForeColor = Color.Red;
                }));
            }
            if (!todetectPUCDUV2CO) {
                Invoke(new MethodInvoker(() => {
                    label1co.Visible = false;
                }));
            }
            if (!todetectXPAP) {
                Invoke(new MethodInvoker(() => {
                            label2.ForeColor = Color.Red;
                }));
            }
            if (!todetectXPAPADDON) {
                Invoke(new MethodInvoker(() => {
                            label3.ForeColor = Color.Red;
                }));
            }
        }
        /// <summary>
        /// Polling loop for one device, run on a thread-pool task; it ends only when the device
        /// object leaves joysticks, and it owns the disposal of that object. A 5 ms delay separates
        /// the reads, and events arriving in between are queued in the device buffer up to
        /// BufferSize.
        /// </summary>
        async Task PollJoystick(Joystick joystick) {
            while (joysticks.Contains(joystick)) {
                // GetBufferedData returns only the events since the last read, so each press or
                // release is handled once; the returned array is empty when nothing happened.
                JoystickState state = joystick.GetCurrentState();
                JoystickUpdate[] data = joystick.GetBufferedData();
                foreach (var state1 in data) {
                    // Button offsets are consecutive from Buttons0, so the subtraction gives the
                    // button number from 0 to 127; for example, offset Buttons5 yields 5.
                    // DirectInput reports a pressed button as 128 (high bit set) and a released
                    // one as 0, which sets the boolean passed on.
                    if (state1.Offset >= JoystickOffset.Buttons0 && state1.Offset <= JoystickOffset.Buttons127) {
                        PerformAction(joystick.Information.InstanceName, state1.Offset - JoystickOffset.Buttons0, state1.Value == 128);
                    }
                    // Command prefixes: most mappings use the instruments path, and only the
                    // ET_mode mapping uses the autopilot path.
                    var cmdtemp = "command \"sim/instruments/";
                    var cmdtemp2 = "command \"sim/autopilot/";
                    // Matching here uses only state1.Value and ignores which button or axis sent
                    // it. Any update whose raw value equals a configured ID fires that command,
                    // even a release (value 0) or an axis position. The checks are separate ifs
                    // rather than else-if, so when several IDs share a value, every matching
                    // command is sent in this order.
                    if (isPFXConnected) {
                        // Each commandID entry is converted to a 16-bit integer on every event; an
                        // entry that cannot be converted makes Convert.ToInt16 throw, and the
                        // exception ends this polling task.
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[regularspeedMacthnum])) {
                            // The command text is the prefix, the name from exa320COMMANDS at the
                            // same index, and a newline. commandID, exa320COMMANDS and
                            // commandlabels are parallel arrays indexed by the same field.
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[regularspeedMacthnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[regularspeedMacthnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[regularspeedMacthnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[globalSwitchnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[globalSwitchnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[globalSwitchnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[globalSwitchnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[VMCTLnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[VMCTLnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[VMCTLnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[VMCTLnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[VSnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[VSnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[VSnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[VSnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[HDG2num])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[HDG2num] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[HDG2num] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[HDG2num]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[super_machnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[super_machnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[super_machnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[super_machnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[machnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[machnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[machnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[machnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[VNAVnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[VNAVnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[VNAVnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[VNAVnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[hdg_trknum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[hdg_trknum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[hdg_trknum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[hdg_trknum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[NAV1num])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[NAV1num] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[NAV1num] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[NAV1num]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[HDG1num])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[HDG1num] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[HDG1num] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[HDG1num]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[NAV2num])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[NAV2num] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[NAV2num] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[NAV2num]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[ALTnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[ALTnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[ALTnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[ALTnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[BCnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[BCnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[BCnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[BCnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[ATHRnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[ATHRnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[ATHRnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[ATHRnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[APPRnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[APPRnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[APPRnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[APPRnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[flch_armnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[flch_armnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[flch_armnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[flch_armnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[autobrake_toggle])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[autobrake_toggle] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[autobrake_toggle] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[autobrake_toggle]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[autobrake_downnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[autobrake_downnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[autobrake_downnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[autobrake_downnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[autobrake_upnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[autobrake_upnum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[autobrake_upnum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[autobrake_upnum]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[Namenum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[Namenum] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[Namenum] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[Namenum]);
                        }
                        // The two flaps mappings log the field flaps_up_down rather than the array
                        // entry that was sent.
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[flaps_down])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[flaps_down] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[flaps_down] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + flaps_up_down);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[flaps_up])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[flaps_up] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[flaps_up] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + flaps_up_down);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[gear_toggle])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[gear_toggle] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[gear_toggle] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[gear_toggle]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[seatbelt_toggle])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[seatbelt_toggle] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[seatbelt_toggle] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[seatbelt_toggle]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[no_smoke_toggle])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[no_smoke_toggle] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[no_smoke_toggle] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[no_smoke_toggle]);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[Gspeed_mode_toggle])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[Gspeed_mode_toggle] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[Gspeed_mode_toggle] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + PFXcommands.exa320COMMANDS[Gspeed_mode_toggle]);
                        }
                        // The four trim mappings log the field autoil_trim_cmd rather than the
                        // entry that was sent.
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[autopilot_ail_man_trim_up_iter_up])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[autopilot_ail_man_trim_up_iter_up] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[autopilot_ail_man_trim_up_iter_up] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + autoil_trim_cmd);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[autopilot_ail_man_trim_up_iter_down])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[autopilot_ail_man_trim_up_iter_down] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[autopilot_ail_man_trim_up_iter_down] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + autoil_trim_cmd);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[autopilot_ail_man_trim_down_iter_up])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[autopilot_ail_man_trim_down_iter_up] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[autopilot_ail_man_trim_down_iter_up] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + autoil_trim_cmd);
                        }
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[autopilot_ail_man_trim_down_iter_down])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[autopilot_ail_man_trim_down_iter_down] + "\n");
                            displayText("\n" + "Button Pressed : " + PFXcommands.commandlabels[autopilot_ail_man_trim_down_iter_down] + "\n");
                            PFXlog(DateTime.Now + " : SENT " + autoil_trim_cmd);
                        }
                        // This mapping compares against the field ET_modenum directly instead of a
                        // commandID entry, and it sends ET_mode under the autopilot prefix.
                        if (state1.Value == Convert.ToInt16(ET_modenum)) {
                            SendCommand(cmdtemp2 + ET_mode + "\n");
                            displayText("\n" + "Button Pressed : " + ET_modeLabel + "\n");
                            PFXlog(DateTime.Now + " : SENT " + ET_mode);
                        }

                        // Treated as a connection test: it sends like the others but logs under a
                        // separate TEST SENT tag.
                        if (state1.Value == Convert.ToInt16(PFXcommands.commandID[ATHR_REFnum])) {
                            SendCommand(cmdtemp + PFXcommands.exa320COMMANDS[ATHR_REFnum] + "\n");
                            displayText("\n" + "Connection Test Pressed Pressed : " + PFXcommands.exa320COMMANDS[ATHR_REFnum] + "\n");
                            PFXlog(DateTime.Now + " : TEST SENT : " + PFXcommands.exa320COMMANDS[ATHR_REFnum]);
                        }
                    }
                }
                // Yields for about 5 ms without holding a thread, then checks joysticks again
                // before the next read.
                await Task.Delay(5);
            }
            // Reached only after the device leaves joysticks; unacquiring before Dispose releases
            // DirectInput's hold on the device.
            joystick.Unacquire();
            joystick.Dispose();
        }
        /// <summary>
        /// Saves values first, so they are written even though closing goes on. The base call
        /// raises the FormClosing event, and the device-change registration held in
        /// deviceNotification is released last.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            PFXvaluesSave();
            base.OnFormClosing(e);
            UnregisterDeviceNotification(deviceNotification);
        }


        /// <summary>
        /// Appends a line to the main log from any thread. Off the UI thread it uses Invoke, which
        /// waits until the text is added, so a polling task pauses while the UI thread is busy.
        /// </summary>
        public void displayText(string f) { 

            if (richTextBox1.InvokeRequired) {
                richTextBox1.Invoke(new MethodInvoker(() => AddTextToRichTextBox(f)));
            }
            else {
                AddTextToRichTextBox(f);
            }
        }
        /// <summary>
        /// Same marshalling as displayText, but for the second log box used for sent-command
        /// entries.
        /// </summary>
        public void PFXlog(string x) {

            if (richTextBox2.InvokeRequired) {
                richTextBox2.Invoke(new MethodInvoker(() => AddTextToRichTextBox2(x)));
            }
            else {
                AddTextToRichTextBox2(x);
            }
         }
        /// <summary>
        /// Appends the line to the output string (with a leading newline) and to the text box (with
        /// a trailing newline). It then moves the caret to the end and scrolls, so the newest line
        /// stays in view.
        /// </summary>
        void AddTextToRichTextBox(string f) {
            
            output += "\n" + f;
            richTextBox1.AppendText(f + Environment.NewLine);
            richTextBox1.SelectionStart = richTextBox1.Text.Length;
            richTextBox1.ScrollToCaret();
        }
        /// <summary>
        /// Second-log version of the method above, keeping output2 in step with richTextBox2.
        /// </summary>
        void AddTextToRichTextBox2(string x) {
            
            output2 += "\n" + x;
            richTextBox2.AppendText(x + Environment.NewLine);
            richTextBox2.SelectionStart = richTextBox2.Text.Length;
            richTextBox2.ScrollToCaret();
        }
        /// <summary>
        /// Tray double-click toggles the window: a minimized window is shown and restored, and any
        /// other state is hidden and minimized.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (this.WindowState == FormWindowState.Minimized) {
                this.Show();
                this.WindowState = FormWindowState.Normal;
            }
            else {
                this.Hide();
                this.WindowState = FormWindowState.Minimized;
            }
        }
        /// <summary>
        /// Restores the window from the tray menu whatever its current state.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }
        /// <summary>
        /// The tray icon is hidden and disposed before exit so no icon lingers in the notification
        /// area. Environment.Exit(0) then ends the process with exit code 0.
        /// </summary>
        private void quitToolStripMenuItem_Click(object sender, EventArgs e) {
            notifyIcon1.Visible = false;
            notifyIcon1.Dispose();
            Application.Exit();
            Environment.Exit(0);
            Process.GetCurrentProcess().Kill();
        }
        /// <summary>
        /// Hides the window as well as minimizing it, so it stays reachable only through the tray
        /// icon.
        /// </summary>
        private void minimizebutton_Click(object sender, EventArgs e) {
            this.Hide();
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Stores where the pointer went down inside the form; MAIN_MouseMove uses it as the drag
        /// anchor.
        /// </summary>
        private void MAIN_MouseDown(object sender, MouseEventArgs e) {
            mousePoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Moves the form by the pointer's offset from the anchor while the left button is held.
        /// For example, if the press was at (10,10) and the pointer is now at (15,12), mouseX is -5
        /// and mouseY is -2, so the form moves 5 px right and 2 px down.
        /// </summary>
        private void MAIN_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                int mouseX = mousePoint.X - e.X;
                int mouseY = mousePoint.Y - e.Y; 
                Location = new Point(Left - mouseX, Top - mouseY);
            }
        }

        /// <summary>
        /// Shows the support panel; supportclose_Click hides it again.
        /// </summary>
        private void supportToolStripMenuItem_Click(object sender, EventArgs e) {
            supportlist.Visible = true;
        }

        private void supportclose_Click(object sender, EventArgs e) {
            supportlist.Visible = false;
        }

        /// <summary>
        /// Hides the thanks group box that thanksToolStripMenuItem_Click shows.
        /// </summary>
        private void button10_Click(object sender, EventArgs e) {
            specialthanksgb.Visible = false;
        }

        private void thanksToolStripMenuItem_Click(object sender, EventArgs e) {
            specialthanksgb.Visible = true;
        }

        /// <summary>
        /// Sets the window to a fixed 650 by 800 pixels.
        /// </summary>
        private void button11_Click(object sender, EventArgs e) {
            this.Size = new Size(650, 800);
        }

        /// <summary>
        /// Passes a fixed web address to Process.Start to open it outside the application.
        /// </summary>
        private void label19_Click(object sender, EventArgs e) {
            Process.Start("https://forums.x-plane.org/index.php?/profile/1000-sample-user/");
        }

        /// <summary>
        /// Standard form disposal: designer components are disposed only on an explicit dispose,
        /// not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
