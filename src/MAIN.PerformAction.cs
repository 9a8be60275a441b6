/*
 * Turns one button event from an external panel into simulator command strings. PerformAction gets
 * a device name, a button index and the isPressed flag. It then picks a command table from the
 * exact text of icaolabel, tailnumberlabel and deslabel, and from the Rightcdu checkbox. The
 * chosen string goes to btnInputXP, to a btnInputXPCTRREF0/1/2 variant, to bInputXPHTTP or to a
 * tolissND helper. The two CDU device names act only when isPressed is true, while the autopilot
 * add-on device sends paired commands on press and on release. Labels are compared as whole
 * strings, prefixes included, and any event that matches no branch makes no call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Http;
using System.Management;
using System.Speech.Synthesis;
using System.Security.Cryptography;
using GARRINIX;
using SharpDX.DirectInput;
using DeviceInfo = SharpDX.DirectInput.DeviceInfo;
using DeviceType = SharpDX.DirectInput.DeviceType;
using System.Net.NetworkInformation;
using System.IO.Compression;
using System.Windows.Forms.VisualStyles;

namespace GARRINIX
{
    public partial class MAIN : Form
    {
        /// <summary>
        /// Verarbeitet Knopfdrücke von verschiedenen Geräten und sendet entsprechende Befehle an den Flugsimulator.
        /// </summary>
        /// <param name="deviceName">Der Name des Geräts, das die Knopfdrück-Aktion ausgelöst hat.</param>
        /// <param name="buttonIndex">Der Index des gedrückten Knopfs.</param>
        /// <param name="isPressed">Ein Boolean-Wert, der angibt, ob der Knopf gedrückt ist (true) oder nicht (false).</param>
        public void PerformAction(string deviceName, int buttonIndex, bool isPressed)
        {
            // Überprüft, ob der Gerätename "PU CDU V2" ist.
            if (deviceName == "PU CDU V2")
            {
                // Überprüft, ob der Knopf gedrückt wurde.
                if (isPressed)
                {
                    // Überprüft, ob der ICAO-Typ des Flugzeugs B738, B736, B737 oder B739 ist.
                    if (icaolabel.Text == "ICAO : B738" || icaolabel.Text == "ICAO : B736" || icaolabel.Text == "ICAO : B737" || icaolabel.Text == "ICAO : B739")
                    {
                        // Überprüft, ob die Tailnummer des Flugzeugs "N816NN" ist.
                        if (tailnumberlabel.Text == "Tailnumber : N816NN")
                        {
                            // Überprüft, ob die CDU auf der rechten Seite verwendet wird.
                            if (Rightcdu.Checked == false)
                            {
                                // Überprüft den gedrückten Button und sendet entsprechende Befehle für die Boeing 737NG CDU.
                                if (buttonIndex == 0) { btnInputXP("sim/FMS/ls_1l"); }
                                else if (buttonIndex == 1) { btnInputXP("sim/FMS/ls_2l"); }
                                else if (buttonIndex == 2) { btnInputXP("sim/FMS/ls_3l"); }
                                else if (buttonIndex == 3) { btnInputXP("sim/FMS/ls_4l"); }
                                else if (buttonIndex == 4) { btnInputXP("sim/FMS/ls_5l"); }
                                else if (buttonIndex == 5) { btnInputXP("sim/FMS/ls_6l"); }
                                else if (buttonIndex == 6) { btnInputXP("sim/FMS/ls_1r"); }
                                else if (buttonIndex == 7) { btnInputXP("sim/FMS/ls_2r"); }
                                else if (buttonIndex == 8) { btnInputXP("sim/FMS/ls_3r"); }
                                else if (buttonIndex == 9) { btnInputXP("sim/FMS/ls_4r"); }
                                else if (buttonIndex == 10) { btnInputXP("sim/FMS/ls_5r"); }
                                else if (buttonIndex == 11) { btnInputXP("sim/FMS/ls_6r"); }
                                else if (buttonIndex == 12) { btnInputXP("sim/FMS/index"); }
                                else if (buttonIndex == 13) { btnInputXP("sim/FMS/fpln"); }
                                else if (buttonIndex == 14) { btnInputXP("sim/FMS/clb"); }
                                else if (buttonIndex == 15) { btnInputXP("sim/FMS/crz"); }
                                else if (buttonIndex == 16) { btnInputXP("sim/FMS/des"); }
                                else if (buttonIndex == 17) { btnInputXP(""); }
                                else if (buttonIndex == 18) { btnInputXP("sim/FMS/menu"); }
                                else if (buttonIndex == 19) { btnInputXP("sim/FMS/legs"); }
                                else if (buttonIndex == 20) { btnInputXP("sim/FMS/dep_arr"); }
                                else if (buttonIndex == 21) { btnInputXP("sim/FMS/hold"); }
                                else if (buttonIndex == 22) { btnInputXP("sim/FMS/prog"); }
                                else if (buttonIndex == 23) { btnInputXP("sim/FMS/exec"); }
                                else if (buttonIndex == 24) { btnInputXP(""); }
                                else if (buttonIndex == 25) { btnInputXP("sim/FMS/fix"); }
                                else if (buttonIndex == 26) { btnInputXP("sim/FMS/prev"); }
                                else if (buttonIndex == 27) { btnInputXP("sim/FMS/next"); }
                                else if (buttonIndex == 28) { btnInputXP("sim/FMS/dir_intc"); }
                                else if (buttonIndex == 29) { btnInputXP("sim/FMS/navrad"); }
                                else if (buttonIndex == 30) { btnInputXP("sim/FMS/key_1"); }
                                else if (buttonIndex == 31) { btnInputXP("sim/FMS/key_2"); }
                                else if (buttonIndex == 32) { btnInputXP("sim/FMS/key_3"); }
                                else if (buttonIndex == 33) { btnInputXP("sim/FMS/key_4"); }
                                else if (buttonIndex == 34) { btnInputXP("sim/FMS/key_5"); }
                                else if (buttonIndex == 35) { btnInputXP("sim/FMS/key_6"); }
                                else if (buttonIndex == 36) { btnInputXP("sim/FMS/key_7"); }
                                else if (buttonIndex == 37) { btnInputXP("sim/FMS/key_8"); }
                                else if (buttonIndex == 38) { btnInputXP("sim/FMS/key_9"); }
                                else if (buttonIndex == 39) { btnInputXP("sim/FMS/key_period"); }
                                else if (buttonIndex == 40) { btnInputXP("sim/FMS/key_0"); }
                                else if (buttonIndex == 41) { btnInputXP("sim/FMS/key_minus"); }
                                else if (buttonIndex == 42) { btnInputXP("sim/FMS/key_A"); }
                                else if (buttonIndex == 43) { btnInputXP("sim/FMS/key_B"); }
                                else if (buttonIndex == 44) { btnInputXP("sim/FMS/key_C"); }
                                else if (buttonIndex == 45) { btnInputXP("sim/FMS/key_D"); }
                                else if (buttonIndex == 46) { btnInputXP("sim/FMS/key_E"); }
                                else if (buttonIndex == 47) { btnInputXP("sim/FMS/key_F"); }
                                else if (buttonIndex == 48) { btnInputXP("sim/FMS/key_G"); }
                                else if (buttonIndex == 49) { btnInputXP("sim/FMS/key_H"); }
                                else if (buttonIndex == 50) { btnInputXP("sim/FMS/key_I"); }
                                else if (buttonIndex == 51) { btnInputXP("sim/FMS/key_J"); }
                                else if (buttonIndex == 52) { btnInputXP("sim/FMS/key_K"); }
                                else if (buttonIndex == 53) { btnInputXP("sim/FMS/key_L"); }
                                else if (buttonIndex == 54) { btnInputXP("sim/FMS/key_M"); }
                                else if (buttonIndex == 55) { btnInputXP("sim/FMS/key_N"); }
                                else if (buttonIndex == 56) { btnInputXP("sim/FMS/key_O"); }
                                else if (buttonIndex == 57) { btnInputXP("sim/FMS/key_P"); }
                                else if (buttonIndex == 58) { btnInputXP("sim/FMS/key_Q"); }
                                else if (buttonIndex == 59) { btnInputXP("sim/FMS/key_R"); }
                                else if (buttonIndex == 60) { btnInputXP("sim/FMS/key_S"); }
                                else if (buttonIndex == 61) { btnInputXP("sim/FMS/key_T"); }
                                else if (buttonIndex == 62) { btnInputXP("sim/FMS/key_U"); }
                                else if (buttonIndex == 63) { btnInputXP("sim/FMS/key_V"); }
                                else if (buttonIndex == 64) { btnInputXP("sim/FMS/key_W"); }
                                else if (buttonIndex == 65) { btnInputXP("sim/FMS/key_X"); }
                                else if (buttonIndex == 66) { btnInputXP("sim/FMS/key_Y"); }
                                else if (buttonIndex == 67) { btnInputXP("sim/FMS/key_Z"); }
                                else if (buttonIndex == 68) { btnInputXP("sim/FMS/key_space"); }
                                else if (buttonIndex == 69) { btnInputXP("sim/FMS/key_delete"); }
                                else if (buttonIndex == 70) { btnInputXP("sim/FMS/key_slash"); }
                                else if (buttonIndex == 71) { btnInputXP("sim/FMS/key_clear"); }
                            }
                            else
                            {
                                // This table runs when the ICAO label is one of the four 737
                                // strings, the tail label reads exactly "Tailnumber : N816NN" and
                                // Rightcdu is checked. It copies the left table key for key, with
                                // sim/FMS2 in place of sim/FMS. The layout is: 0 to 5 are the left
                                // line-select keys from top to bottom, and 6 to 11 the right ones.
                                // Digits 1 to 9 sit at 30 to 38, with period at 39, 0 at 40 and
                                // minus at 41. Index 42 plus n gives the n-th letter counted from
                                // zero, so index 44 sends sim/FMS2/key_C. No index above 71 or
                                // below 0 matches, so such events make no call.
                                if (buttonIndex == 0) { btnInputXP("sim/FMS2/ls_1l"); }
                                else if (buttonIndex == 1) { btnInputXP("sim/FMS2/ls_2l"); }
                                else if (buttonIndex == 2) { btnInputXP("sim/FMS2/ls_3l"); }
                                else if (buttonIndex == 3) { btnInputXP("sim/FMS2/ls_4l"); }
                                else if (buttonIndex == 4) { btnInputXP("sim/FMS2/ls_5l"); }
                                else if (buttonIndex == 5) { btnInputXP("sim/FMS2/ls_6l"); }
                                else if (buttonIndex == 6) { btnInputXP("sim/FMS2/ls_1r"); }
                                else if (buttonIndex == 7) { btnInputXP("sim/FMS2/ls_2r"); }
                                else if (buttonIndex == 8) { btnInputXP("sim/FMS2/ls_3r"); }
                                else if (buttonIndex == 9) { btnInputXP("sim/FMS2/ls_4r"); }
                                else if (buttonIndex == 10) { btnInputXP("sim/FMS2/ls_5r"); }
                                else if (buttonIndex == 11) { btnInputXP("sim/FMS2/ls_6r"); }
                                else if (buttonIndex == 12) { btnInputXP("sim/FMS2/index"); }
                                else if (buttonIndex == 13) { btnInputXP("sim/FMS2/fpln"); }
                                else if (buttonIndex == 14) { btnInputXP("sim/FMS2/clb"); }
                                else if (buttonIndex == 15) { btnInputXP("sim/FMS2/crz"); }
                                else if (buttonIndex == 16) { btnInputXP("sim/FMS2/des"); }
                                else if (buttonIndex == 17) { btnInputXP(""); }
                                else if (buttonIndex == 18) { btnInputXP("sim/FMS2/menu"); }
                                else if (buttonIndex == 19) { btnInputXP("sim/FMS2/legs"); }
                                else if (buttonIndex == 20) { btnInputXP("sim/FMS2/dep_arr"); }
                                else if (buttonIndex == 21) { btnInputXP("sim/FMS2/hold"); }
                                else if (buttonIndex == 22) { btnInputXP("sim/FMS2/prog"); }
                                else if (buttonIndex == 23) { btnInputXP("sim/FMS2/exec"); }
                                else if (buttonIndex == 24) { btnInputXP(""); }
                                else if (buttonIndex == 25) { btnInputXP("sim/FMS2/fix"); }
                                else if (buttonIndex == 26) { btnInputXP("sim/FMS2/prev"); }
                                else if (buttonIndex == 27) { btnInputXP("sim/FMS2/next"); }
                                else if (buttonIndex == 28) { btnInputXP("sim/FMS2/dir_intc"); }
                                else if (buttonIndex == 29) { btnInputXP("sim/FMS2/navrad"); }
                                else if (buttonIndex == 30) { btnInputXP("sim/FMS2/key_1"); }
                                else if (buttonIndex == 31) { btnInputXP("sim/FMS2/key_2"); }
                                else if (buttonIndex == 32) { btnInputXP("sim/FMS2/key_3"); }
                                else if (buttonIndex == 33) { btnInputXP("sim/FMS2/key_4"); }
                                else if (buttonIndex == 34) { btnInputXP("sim/FMS2/key_5"); }
                                else if (buttonIndex == 35) { btnInputXP("sim/FMS2/key_6"); }
                                else if (buttonIndex == 36) { btnInputXP("sim/FMS2/key_7"); }
                                else if (buttonIndex == 37) { btnInputXP("sim/FMS2/key_8"); }
                                else if (buttonIndex == 38) { btnInputXP("sim/FMS2/key_9"); }
                                else if (buttonIndex == 39) { btnInputXP("sim/FMS2/key_period"); }
                                else if (buttonIndex == 40) { btnInputXP("sim/FMS2/key_0"); }
                                else if (buttonIndex == 41) { btnInputXP("sim/FMS2/key_minus"); }
                                else if (buttonIndex == 42) { btnInputXP("sim/FMS2/key_A"); }
                                else if (buttonIndex == 43) { btnInputXP("sim/FMS2/key_B"); }
                                else if (buttonIndex == 44) { btnInputXP("sim/FMS2/key_C"); }
                                else if (buttonIndex == 45) { btnInputXP("sim/FMS2/key_D"); }
                                else if (buttonIndex == 46) { btnInputXP("sim/FMS2/key_E"); }
                                else if (buttonIndex == 47) { btnInputXP("sim/FMS2/key_F"); }
                                else if (buttonIndex == 48) { btnInputXP("sim/FMS2/key_G"); }
                                else if (buttonIndex == 49) { btnInputXP("sim/FMS2/key_H"); }
                                else if (buttonIndex == 50) { btnInputXP("sim/FMS2/key_I"); }
                                else if (buttonIndex == 51) { btnInputXP("sim/FMS2/key_J"); }
                                else if (buttonIndex == 52) { btnInputXP("sim/FMS2/key_K"); }
                                else if (buttonIndex == 53) { btnInputXP("sim/FMS2/key_L"); }
                                else if (buttonIndex == 54) { btnInputXP("sim/FMS2/key_M"); }
                                else if (buttonIndex == 55) { btnInputXP("sim/FMS2/key_N"); }
                                else if (buttonIndex == 56) { btnInputXP("sim/FMS2/key_O"); }
                                else if (buttonIndex == 57) { btnInputXP("sim/FMS2/key_P"); }
                                else if (buttonIndex == 58) { btnInputXP("sim/FMS2/key_Q"); }
                                else if (buttonIndex == 59) { btnInputXP("sim/FMS2/key_R"); }
                                else if (buttonIndex == 60) { btnInputXP("sim/FMS2/key_S"); }
                                else if (buttonIndex == 61) { btnInputXP("sim/FMS2/key_T"); }
                                else if (buttonIndex == 62) { btnInputXP("sim/FMS2/key_U"); }
                                else if (buttonIndex == 63) { btnInputXP("sim/FMS2/key_V"); }
                                else if (buttonIndex == 64) { btnInputXP("sim/FMS2/key_W"); }
                                else if (buttonIndex == 65) { btnInputXP("sim/FMS2/key_X"); }
                                else if (buttonIndex == 66) { btnInputXP("sim/FMS2/key_Y"); }
                                else if (buttonIndex == 67) { btnInputXP("sim/FMS2/key_Z"); }
                                else if (buttonIndex == 68) { btnInputXP("sim/FMS2/key_space"); }
                                else if (buttonIndex == 69) { btnInputXP("sim/FMS2/key_delete"); }
                                else if (buttonIndex == 70) { btnInputXP("sim/FMS2/key_slash"); }
                                else if (buttonIndex == 71) { btnInputXP("sim/FMS2/key_clear"); }
                            }
                        }
                        // Überprüft, ob die CDU auf der rechten Seite verwendet wird.
                        // Wenn nicht, werden Befehle für die Linke CDU an den Simulator gesendet.
                        else if (Rightcdu.Checked == false)
                        {
                            // Überprüft den gedrückten Button und sendet entsprechende Befehle für die Boeing 737NG CDU.
                            if (buttonIndex == 0) { btnInputXP("laminar/B738/button/fmc1_1L"); }
                            else if (buttonIndex == 1) { btnInputXP("laminar/B738/button/fmc1_2L"); }
                            else if (buttonIndex == 2) { btnInputXP("laminar/B738/button/fmc1_3L"); }
                            else if (buttonIndex == 3) { btnInputXP("laminar/B738/button/fmc1_4L"); }
                            else if (buttonIndex == 4) { btnInputXP("laminar/B738/button/fmc1_5L"); }
                            else if (buttonIndex == 5) { btnInputXP("laminar/B738/button/fmc1_6L"); }
                            else if (buttonIndex == 6) { btnInputXP("laminar/B738/button/fmc1_1R"); }
                            else if (buttonIndex == 7) { btnInputXP("laminar/B738/button/fmc1_2R"); }
                            else if (buttonIndex == 8) { btnInputXP("laminar/B738/button/fmc1_3R"); }
                            else if (buttonIndex == 9) { btnInputXP("laminar/B738/button/fmc1_4R"); }
                            else if (buttonIndex == 10) { btnInputXP("laminar/B738/button/fmc1_5R"); }
                            else if (buttonIndex == 11) { btnInputXP("laminar/B738/button/fmc1_6R"); }
                            else if (buttonIndex == 12) { btnInputXP("laminar/B738/button/fmc1_init_ref"); }
                            else if (buttonIndex == 13) { btnInputXP("laminar/B738/button/fmc1_rte"); }
                            else if (buttonIndex == 14) { btnInputXP("laminar/B738/button/fmc1_clb"); }
                            else if (buttonIndex == 15) { btnInputXP("laminar/B738/button/fmc1_crz"); }
                            else if (buttonIndex == 16) { btnInputXP("laminar/B738/button/fmc1_des"); }
                            else if (buttonIndex == 17) { btnInputXP(""); }
                            else if (buttonIndex == 18) { btnInputXP("laminar/B738/button/fmc1_menu"); }
                            else if (buttonIndex == 19) { btnInputXP("laminar/B738/button/fmc1_legs"); }
                            else if (buttonIndex == 20) { btnInputXP("laminar/B738/button/fmc1_dep_app"); }
                            else if (buttonIndex == 21) { btnInputXP("laminar/B738/button/fmc1_hold"); }
                            else if (buttonIndex == 22) { btnInputXP("laminar/B738/button/fmc1_prog"); }
                            else if (buttonIndex == 23) { btnInputXP("laminar/B738/button/fmc1_exec"); }
                            else if (buttonIndex == 24) { btnInputXP("laminar/B738/button/fmc1_n1_lim"); }
                            else if (buttonIndex == 25) { btnInputXP("laminar/B738/button/fmc1_fix"); }
                            else if (buttonIndex == 26) { btnInputXP("laminar/B738/button/fmc1_prev_page"); }
                            else if (buttonIndex == 27) { btnInputXP("laminar/B738/button/fmc1_next_page"); }
                            else if (buttonIndex == 28) { btnInputXP(""); }
                            else if (buttonIndex == 29) { btnInputXP(""); }
                            else if (buttonIndex == 30) { btnInputXP("laminar/B738/button/fmc1_1"); }
                            else if (buttonIndex == 31) { btnInputXP("laminar/B738/button/fmc1_2"); }
                            else if (buttonIndex == 32) { btnInputXP("laminar/B738/button/fmc1_3"); }
                            else if (buttonIndex == 33) { btnInputXP("laminar/B738/button/fmc1_4"); }
                            else if (buttonIndex == 34) { btnInputXP("laminar/B738/button/fmc1_5"); }
                            else if (buttonIndex == 35) { btnInputXP("laminar/B738/button/fmc1_6"); }
                            else if (buttonIndex == 36) { btnInputXP("laminar/B738/button/fmc1_7"); }
                            else if (buttonIndex == 37) { btnInputXP("laminar/B738/button/fmc1_8"); }
                            else if (buttonIndex == 38) { btnInputXP("laminar/B738/button/fmc1_9"); }
                            else if (buttonIndex == 39) { btnInputXP("laminar/B738/button/fmc1_period"); }
                            else if (buttonIndex == 40) { btnInputXP("laminar/B738/button/fmc1_0"); }
                            else if (buttonIndex == 41) { btnInputXP("laminar/B738/button/fmc1_minus"); }
                            else if (buttonIndex == 42) { btnInputXP("laminar/B738/button/fmc1_A"); }
                            else if (buttonIndex == 43) { btnInputXP("laminar/B738/button/fmc1_B"); }
                            else if (buttonIndex == 44) { btnInputXP("laminar/B738/button/fmc1_C"); }
                            else if (buttonIndex == 45) { btnInputXP("laminar/B738/button/fmc1_D"); }
                            else if (buttonIndex == 46) { btnInputXP("laminar/B738/button/fmc1_E"); }
                            else if (buttonIndex == 47) { btnInputXP("laminar/B738/button/fmc1_F"); }
                            else if (buttonIndex == 48) { btnInputXP("laminar/B738/button/fmc1_G"); }
                            else if (buttonIndex == 49) { btnInputXP("laminar/B738/button/fmc1_H"); }
                            else if (buttonIndex == 50) { btnInputXP("laminar/B738/button/fmc1_I"); }
                            else if (buttonIndex == 51) { btnInputXP("laminar/B738/button/fmc1_J"); }
                            else if (buttonIndex == 52) { btnInputXP("laminar/B738/button/fmc1_K"); }
                            else if (buttonIndex == 53) { btnInputXP("laminar/B738/button/fmc1_L"); }
                            else if (buttonIndex == 54) { btnInputXP("laminar/B738/button/fmc1_M"); }
                            else if (buttonIndex == 55) { btnInputXP("laminar/B738/button/fmc1_N"); }
                            else if (buttonIndex == 56) { btnInputXP("laminar/B738/button/fmc1_O"); }
                            else if (buttonIndex == 57) { btnInputXP("laminar/B738/button/fmc1_P"); }
                            else if (buttonIndex == 58) { btnInputXP("laminar/B738/button/fmc1_Q"); }
                            else if (buttonIndex == 59) { btnInputXP("laminar/B738/button/fmc1_R"); }
                            else if (buttonIndex == 60) { btnInputXP("laminar/B738/button/fmc1_S"); }
                            else if (buttonIndex == 61) { btnInputXP("laminar/B738/button/fmc1_T"); }
                            else if (buttonIndex == 62) { btnInputXP("laminar/B738/button/fmc1_U"); }
                            else if (buttonIndex == 63) { btnInputXP("laminar/B738/button/fmc1_V"); }
                            else if (buttonIndex == 64) { btnInputXP("laminar/B738/button/fmc1_W"); }
                            else if (buttonIndex == 65) { btnInputXP("laminar/B738/button/fmc1_X"); }
                            else if (buttonIndex == 66) { btnInputXP("laminar/B738/button/fmc1_Y"); }
                            else if (buttonIndex == 67) { btnInputXP("laminar/B738/button/fmc1_Z"); }
                            else if (buttonIndex == 68) { btnInputXP("laminar/B738/button/fmc1_SP"); }
                            else if (buttonIndex == 69) { btnInputXP("laminar/B738/button/fmc1_del"); }
                            else if (buttonIndex == 70) { btnInputXP("laminar/B738/button/fmc1_slash"); }
                            else if (buttonIndex == 71) { btnInputXP("laminar/B738/button/fmc1_clr"); }
                        }
                        else
                        {
                            // Überprüft den gedrückten Button und sendet entsprechende Befehle für die Boeing 738 FMC2.
                            if (buttonIndex == 0) { btnInputXP("laminar/B738/button/fmc2_1L"); }
                            else if (buttonIndex == 1) { btnInputXP("laminar/B738/button/fmc2_2L"); }
                            else if (buttonIndex == 2) { btnInputXP("laminar/B738/button/fmc2_3L"); }
                            else if (buttonIndex == 3) { btnInputXP("laminar/B738/button/fmc2_4L"); }
                            else if (buttonIndex == 4) { btnInputXP("laminar/B738/button/fmc2_5L"); }
                            else if (buttonIndex == 5) { btnInputXP("laminar/B738/button/fmc2_6L"); }
                            else if (buttonIndex == 6) { btnInputXP("laminar/B738/button/fmc2_1R"); }
                            else if (buttonIndex == 7) { btnInputXP("laminar/B738/button/fmc2_2R"); }
                            else if (buttonIndex == 8) { btnInputXP("laminar/B738/button/fmc2_3R"); }
                            else if (buttonIndex == 9) { btnInputXP("laminar/B738/button/fmc2_4R"); }
                            else if (buttonIndex == 10) { btnInputXP("laminar/B738/button/fmc2_5R"); }
                            else if (buttonIndex == 11) { btnInputXP("laminar/B738/button/fmc2_6R"); }
                            else if (buttonIndex == 12) { btnInputXP("laminar/B738/button/fmc2_init_ref"); }
                            else if (buttonIndex == 13) { btnInputXP("laminar/B738/button/fmc2_rte"); }
                            else if (buttonIndex == 14) { btnInputXP("laminar/B738/button/fmc2_clb"); }
                            else if (buttonIndex == 15) { btnInputXP("laminar/B738/button/fmc2_crz"); }
                            else if (buttonIndex == 16) { btnInputXP("laminar/B738/button/fmc2_des"); }
                            else if (buttonIndex == 17) { btnInputXP(""); }
                            else if (buttonIndex == 18) { btnInputXP("laminar/B738/button/fmc2_menu"); }
                            else if (buttonIndex == 19) { btnInputXP("laminar/B738/button/fmc2_legs"); }
                            else if (buttonIndex == 20) { btnInputXP("laminar/B738/button/fmc2_dep_app"); }
                            else if (buttonIndex == 21) { btnInputXP("laminar/B738/button/fmc2_hold"); }
                            else if (buttonIndex == 22) { btnInputXP("laminar/B738/button/fmc2_prog"); }
                            else if (buttonIndex == 23) { btnInputXP("laminar/B738/button/fmc2_exec"); }
                            else if (buttonIndex == 24) { btnInputXP("laminar/B738/button/fmc2_n1_lim"); }
                            else if (buttonIndex == 25) { btnInputXP("laminar/B738/button/fmc2_fix"); }
                            else if (buttonIndex == 26) { btnInputXP("laminar/B738/button/fmc2_prev_page"); }
                            else if (buttonIndex == 27) { btnInputXP("laminar/B738/button/fmc2_next_page"); }
                            else if (buttonIndex == 28) { btnInputXP(""); }
                            else if (buttonIndex == 29) { btnInputXP(""); }
                            else if (buttonIndex == 30) { btnInputXP("laminar/B738/button/fmc2_1"); }
                            else if (buttonIndex == 31) { btnInputXP("laminar/B738/button/fmc2_2"); }
                            else if (buttonIndex == 32) { btnInputXP("laminar/B738/button/fmc2_3"); }
                            else if (buttonIndex == 33) { btnInputXP("laminar/B738/button/fmc2_4"); }
                            else if (buttonIndex == 34) { btnInputXP("laminar/B738/button/fmc2_5"); }
                            else if (buttonIndex == 35) { btnInputXP("laminar/B738/button/fmc2_6"); }
                            else if (buttonIndex == 36) { btnInputXP("laminar/B738/button/fmc2_7"); }
                            else if (buttonIndex == 37) { btnInputXP("laminar/B738/button/fmc2_8"); }
                            else if (buttonIndex == 38) { btnInputXP("laminar/B738/button/fmc2_9"); }
                            else if (buttonIndex == 39) { btnInputXP("laminar/B738/button/fmc2_period"); }
                            else if (buttonIndex == 40) { btnInputXP("laminar/B738/button/fmc2_0"); }
                            else if (buttonIndex == 41) { btnInputXP("laminar/B738/button/fmc2_minus"); }
                            else if (buttonIndex == 42) { btnInputXP("laminar/B738/button/fmc2_A"); }
                            else if (buttonIndex == 43) { btnInputXP("laminar/B738/button/fmc2_B"); }
                            else if (buttonIndex == 44) { btnInputXP("laminar/B738/button/fmc2_C"); }
                            else if (buttonIndex == 45) { btnInputXP("laminar/B738/button/fmc2_D"); }
                            else if (buttonIndex == 46) { btnInputXP("laminar/B738/button/fmc2_E"); }
                            else if (buttonIndex == 47) { btnInputXP("laminar/B738/button/fmc2_F"); }
                            else if (buttonIndex == 48) { btnInputXP("laminar/B738/button/fmc2_G"); }
                            else if (buttonIndex == 49) { btnInputXP("laminar/B738/button/fmc2_H"); }
                            else if (buttonIndex == 50) { btnInputXP("laminar/B738/button/fmc2_I"); }
                            else if (buttonIndex == 51) { btnInputXP("laminar/B738/button/fmc2_J"); }
                            else if (buttonIndex == 52) { btnInputXP("laminar/B738/button/fmc2_K"); }
                            else if (buttonIndex == 53) { btnInputXP("laminar/B738/button/fmc2_L"); }
                            else if (buttonIndex == 54) { btnInputXP("laminar/B738/button/fmc2_M"); }
                            else if (buttonIndex == 55) { btnInputXP("laminar/B738/button/fmc2_N"); }
                            else if (buttonIndex == 56) { btnInputXP("laminar/B738/button/fmc2_O"); }
                            else if (buttonIndex == 57) { btnInputXP("laminar/B738/button/fmc2_P"); }
                            else if (buttonIndex == 58) { btnInputXP("laminar/B738/button/fmc2_Q"); }
                            else if (buttonIndex == 59) { btnInputXP("laminar/B738/button/fmc2_R"); }
                            else if (buttonIndex == 60) { btnInputXP("laminar/B738/button/fmc2_S"); }
                            else if (buttonIndex == 61) { btnInputXP("laminar/B738/button/fmc2_T"); }
                            else if (buttonIndex == 62) { btnInputXP("laminar/B738/button/fmc2_U"); }
                            else if (buttonIndex == 63) { btnInputXP("laminar/B738/button/fmc2_V"); }
                            else if (buttonIndex == 64) { btnInputXP("laminar/B738/button/fmc2_W"); }
                            else if (buttonIndex == 65) { btnInputXP("laminar/B738/button/fmc2_X"); }
                            else if (buttonIndex == 66) { btnInputXP("laminar/B738/button/fmc2_Y"); }
                            else if (buttonIndex == 67) { btnInputXP("laminar/B738/button/fmc2_Z"); }
                            else if (buttonIndex == 68) { btnInputXP("laminar/B738/button/fmc2_SP"); }
                            else if (buttonIndex == 69) { btnInputXP("laminar/B738/button/fmc2_del"); }
                            else if (buttonIndex == 70) { btnInputXP("laminar/B738/button/fmc2_slash"); }
                            else if (buttonIndex == 71) { btnInputXP("laminar/B738/button/fmc2_clr"); }
                        }
                    }
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs A32N, A319, A20N, A321, A21N, A346, A350 oder A359 ist.
                    else if (icaolabel.Text == "ICAO : A32N" || icaolabel.Text == "ICAO : A319" || icaolabel.Text == "ICAO : A20N" || icaolabel.Text == "ICAO : A321" || icaolabel.Text == "ICAO : A21N" || icaolabel.Text == "ICAO : A346" || icaolabel.Text == "ICAO : A350" || icaolabel.Text == "ICAO : A359")
                    {
                        // Überprüfen Sie, ob die Beschreibung des Flugzeugs "Airbus A320-253N" ist.
                       
                        if (deslabel.Text == "Description : Airbus A320-253N")
                        {
                            // Überprüfen Sie, ob die rechte CDU nicht ausgewählt ist.
                            if (Rightcdu.Checked == false)
                            {
                                // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                                if (buttonIndex == 0) { btnInputXP("sim/FMS/ls_1l"); }
                                else if (buttonIndex == 1) { btnInputXP("sim/FMS/ls_2l"); }
                                else if (buttonIndex == 2) { btnInputXP("sim/FMS/ls_3l"); }
                                else if (buttonIndex == 3) { btnInputXP("sim/FMS/ls_4l"); }
                                else if (buttonIndex == 4) { btnInputXP("sim/FMS/ls_5l"); }
                                else if (buttonIndex == 5) { btnInputXP("sim/FMS/ls_6l"); }
                                else if (buttonIndex == 6) { btnInputXP("sim/FMS/ls_1r"); }
                                else if (buttonIndex == 7) { btnInputXP("sim/FMS/ls_2r"); }
                                else if (buttonIndex == 8) { btnInputXP("sim/FMS/ls_3r"); }
                                else if (buttonIndex == 9) { btnInputXP("sim/FMS/ls_4r"); }
                                else if (buttonIndex == 10) { btnInputXP("sim/FMS/ls_5r"); }
                                else if (buttonIndex == 11) { btnInputXP("sim/FMS/ls_6r"); }
                                else if (buttonIndex == 12) { btnInputXP("sim/FMS/dir_intc"); }
                                else if (buttonIndex == 13) { btnInputXP("sim/FMS/prog"); }
                                else if (buttonIndex == 14) { btnInputXP("sim/FMS/perf"); }
                                else if (buttonIndex == 15) { btnInputXP("sim/FMS/index"); }
                                else if (buttonIndex == 16) { btnInputXP("sim/FMS/data"); }
                                else if (buttonIndex == 17) { btnInputXP(""); }
                                else if (buttonIndex == 18) { btnInputXP("sim/FMS/fpln"); }
                                else if (buttonIndex == 19) { btnInputXP("sim/FMS/navrad"); }
                                else if (buttonIndex == 20) { btnInputXP("sim/FMS/fuel_pred"); }
                                else if (buttonIndex == 21) { btnInputXP(""); }
                                else if (buttonIndex == 22) { btnInputXP(""); }
                                else if (buttonIndex == 23) { btnInputXP("sim/FMS/menu"); }
                                else if (buttonIndex == 24) { btnInputXP("sim/FMS/airport"); }
                                else if (buttonIndex == 25) { btnInputXP(""); }
                                else if (buttonIndex == 26) { btnInputXP("sim/FMS/prev"); }
                                else if (buttonIndex == 27) { btnInputXP("sim/FMS/up"); }
                                else if (buttonIndex == 28) { btnInputXP("sim/FMS/next"); }
                                else if (buttonIndex == 29) { btnInputXP("sim/FMS/down"); }
                                else if (buttonIndex == 30) { btnInputXP("sim/FMS/key_1"); }
                                else if (buttonIndex == 31) { btnInputXP("sim/FMS/key_2"); }
                                else if (buttonIndex == 32) { btnInputXP("sim/FMS/key_3"); }
                                else if (buttonIndex == 33) { btnInputXP("sim/FMS/key_4"); }
                                else if (buttonIndex == 34) { btnInputXP("sim/FMS/key_5"); }
                                else if (buttonIndex == 35) { btnInputXP("sim/FMS/key_6"); }
                                else if (buttonIndex == 36) { btnInputXP("sim/FMS/key_7"); }
                                else if (buttonIndex == 37) { btnInputXP("sim/FMS/key_8"); }
                                else if (buttonIndex == 38) { btnInputXP("sim/FMS/key_9"); }
                                else if (buttonIndex == 39) { btnInputXP("sim/FMS/key_period"); }
                                else if (buttonIndex == 40) { btnInputXP("sim/FMS/key_0"); }
                                else if (buttonIndex == 41) { btnInputXP("sim/FMS/key_minus"); }
                                else if (buttonIndex == 42) { btnInputXP("sim/FMS/key_A"); }
                                else if (buttonIndex == 43) { btnInputXP("sim/FMS/key_B"); }
                                else if (buttonIndex == 44) { btnInputXP("sim/FMS/key_C"); }
                                else if (buttonIndex == 45) { btnInputXP("sim/FMS/key_D"); }
                                else if (buttonIndex == 46) { btnInputXP("sim/FMS/key_E"); }
                                else if (buttonIndex == 47) { btnInputXP("sim/FMS/key_F"); }
                                else if (buttonIndex == 48) { btnInputXP("sim/FMS/key_G"); }
                                else if (buttonIndex == 49) { btnInputXP("sim/FMS/key_H"); }
                                else if (buttonIndex == 50) { btnInputXP("sim/FMS/key_I"); }
                                else if (buttonIndex == 51) { btnInputXP("sim/FMS/key_J"); }
                                else if (buttonIndex == 52) { btnInputXP("sim/FMS/key_K"); }
                                else if (buttonIndex == 53) { btnInputXP("sim/FMS/key_L"); }
                                else if (buttonIndex == 54) { btnInputXP("sim/FMS/key_M"); }
                                else if (buttonIndex == 55) { btnInputXP("sim/FMS/key_N"); }
                                else if (buttonIndex == 56) { btnInputXP("sim/FMS/key_O"); }
                                else if (buttonIndex == 57) { btnInputXP("sim/FMS/key_P"); }
                                else if (buttonIndex == 58) { btnInputXP("sim/FMS/key_Q"); }
                                else if (buttonIndex == 59) { btnInputXP("sim/FMS/key_R"); }
                                else if (buttonIndex == 60) { btnInputXP("sim/FMS/key_S"); }
                                else if (buttonIndex == 61) { btnInputXP("sim/FMS/key_T"); }
                                else if (buttonIndex == 62) { btnInputXP("sim/FMS/key_U"); }
                                else if (buttonIndex == 63) { btnInputXP("sim/FMS/key_V"); }
                                else if (buttonIndex == 64) { btnInputXP("sim/FMS/key_W"); }
                                else if (buttonIndex == 65) { btnInputXP("sim/FMS/key_X"); }
                                else if (buttonIndex == 66) { btnInputXP("sim/FMS/key_Y"); }
                                else if (buttonIndex == 67) { btnInputXP("sim/FMS/key_Z"); }
                                else if (buttonIndex == 68) { btnInputXP("sim/FMS/key_slash"); }
                                else if (buttonIndex == 69) { btnInputXP("sim/FMS/key_space"); }
                                else if (buttonIndex == 70) { btnInputXP("sim/FMS/key_overfly"); }
                                else if (buttonIndex == 71) { btnInputXP("sim/FMS/key_clear"); }
                            }
                            else
                            {
                                // Wenn die rechte CDU ausgewählt ist, führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                                if (buttonIndex == 0) { btnInputXP("sim/FMS2/ls_1l"); }
                                else if (buttonIndex == 1) { btnInputXP("sim/FMS2/ls_2l"); }
                                else if (buttonIndex == 2) { btnInputXP("sim/FMS2/ls_3l"); }
                                else if (buttonIndex == 3) { btnInputXP("sim/FMS2/ls_4l"); }
                                else if (buttonIndex == 4) { btnInputXP("sim/FMS2/ls_5l"); }
                                else if (buttonIndex == 5) { btnInputXP("sim/FMS2/ls_6l"); }
                                else if (buttonIndex == 6) { btnInputXP("sim/FMS2/ls_1r"); }
                                else if (buttonIndex == 7) { btnInputXP("sim/FMS2/ls_2r"); }
                                else if (buttonIndex == 8) { btnInputXP("sim/FMS2/ls_3r"); }
                                else if (buttonIndex == 9) { btnInputXP("sim/FMS2/ls_4r"); }
                                else if (buttonIndex == 10) { btnInputXP("sim/FMS2/ls_5r"); }
                                else if (buttonIndex == 11) { btnInputXP("sim/FMS2/ls_6r"); }
                                else if (buttonIndex == 12) { btnInputXP("sim/FMS2/dir_intc"); }
                                else if (buttonIndex == 13) { btnInputXP("sim/FMS2/prog"); }
                                else if (buttonIndex == 14) { btnInputXP("sim/FMS2/perf"); }
                                else if (buttonIndex == 15) { btnInputXP("sim/FMS2/index"); }
                                else if (buttonIndex == 16) { btnInputXP("sim/FMS2/data"); }
                                else if (buttonIndex == 17) { btnInputXP(""); }
                                else if (buttonIndex == 18) { btnInputXP("sim/FMS2/fpln"); }
                                else if (buttonIndex == 19) { btnInputXP("sim/FMS2/navrad"); }
                                else if (buttonIndex == 20) { btnInputXP("sim/FMS2/fuel_pred"); }
                                else if (buttonIndex == 21) { btnInputXP(""); }
                                else if (buttonIndex == 22) { btnInputXP(""); }
                                else if (buttonIndex == 23) { btnInputXP("sim/FMS2/menu"); }
                                else if (buttonIndex == 24) { btnInputXP("sim/FMS2/airport"); }
                                else if (buttonIndex == 25) { btnInputXP(""); }
                                else if (buttonIndex == 26) { btnInputXP("sim/FMS2/prev"); }
                                else if (buttonIndex == 27) { btnInputXP("sim/FMS2/up"); }
                                else if (buttonIndex == 28) { btnInputXP("sim/FMS2/next"); }
                                else if (buttonIndex == 29) { btnInputXP("sim/FMS2/down"); }
                                else if (buttonIndex == 30) { btnInputXP("sim/FMS2/key_1"); }
                                else if (buttonIndex == 31) { btnInputXP("sim/FMS2/key_2"); }
                                else if (buttonIndex == 32) { btnInputXP("sim/FMS2/key_3"); }
                                else if (buttonIndex == 33) { btnInputXP("sim/FMS2/key_4"); }
                                else if (buttonIndex == 34) { btnInputXP("sim/FMS2/key_5"); }
                                else if (buttonIndex == 35) { btnInputXP("sim/FMS2/key_6"); }
                                else if (buttonIndex == 36) { btnInputXP("sim/FMS2/key_7"); }
                                else if (buttonIndex == 37) { btnInputXP("sim/FMS2/key_8"); }
                                else if (buttonIndex == 38) { btnInputXP("sim/FMS2/key_9"); }
                                else if (buttonIndex == 39) { btnInputXP("sim/FMS2/key_period"); }
                                else if (buttonIndex == 40) { btnInputXP("sim/FMS2/key_0"); }
                                else if (buttonIndex == 41) { btnInputXP("sim/FMS2/key_minus"); }
                                else if (buttonIndex == 42) { btnInputXP("sim/FMS2/key_A"); }
                                else if (buttonIndex == 43) { btnInputXP("sim/FMS2/key_B"); }
                                else if (buttonIndex == 44) { btnInputXP("sim/FMS2/key_C"); }
                                else if (buttonIndex == 45) { btnInputXP("sim/FMS2/key_D"); }
                                else if (buttonIndex == 46) { btnInputXP("sim/FMS2/key_E"); }
                                else if (buttonIndex == 47) { btnInputXP("sim/FMS2/key_F"); }
                                else if (buttonIndex == 48) { btnInputXP("sim/FMS2/key_G"); }
                                else if (buttonIndex == 49) { btnInputXP("sim/FMS2/key_H"); }
                                else if (buttonIndex == 50) { btnInputXP("sim/FMS2/key_I"); }
                                else if (buttonIndex == 51) { btnInputXP("sim/FMS2/key_J"); }
                                else if (buttonIndex == 52) { btnInputXP("sim/FMS2/key_K"); }
                                else if (buttonIndex == 53) { btnInputXP("sim/FMS2/key_L"); }
                                else if (buttonIndex == 54) { btnInputXP("sim/FMS2/key_M"); }
                                else if (buttonIndex == 55) { btnInputXP("sim/FMS2/key_N"); }
                                else if (buttonIndex == 56) { btnInputXP("sim/FMS2/key_O"); }
                                else if (buttonIndex == 57) { btnInputXP("sim/FMS2/key_P"); }
                                else if (buttonIndex == 58) { btnInputXP("sim/FMS2/key_Q"); }
                                else if (buttonIndex == 59) { btnInputXP("sim/FMS2/key_R"); }
                                else if (buttonIndex == 60) { btnInputXP("sim/FMS2/key_S"); }
                                else if (buttonIndex == 61) { btnInputXP("sim/FMS2/key_T"); }
                                else if (buttonIndex == 62) { btnInputXP("sim/FMS2/key_U"); }
                                else if (buttonIndex == 63) { btnInputXP("sim/FMS2/key_V"); }
                                else if (buttonIndex == 64) { btnInputXP("sim/FMS2/key_W"); }
                                else if (buttonIndex == 65) { btnInputXP("sim/FMS2/key_X"); }
                                else if (buttonIndex == 66) { btnInputXP("sim/FMS2/key_Y"); }
                                else if (buttonIndex == 67) { btnInputXP("sim/FMS2/key_Z"); }
                                else if (buttonIndex == 68) { btnInputXP("sim/FMS2/key_slash"); }
                                else if (buttonIndex == 69) { btnInputXP("sim/FMS2/key_space"); }
                                else if (buttonIndex == 70) { btnInputXP("sim/FMS2/key_overfly"); }
                                else if (buttonIndex == 71) { btnInputXP("sim/FMS2/key_clear"); }
                            }
                        }
                        // Überprüfen Sie, ob die rechte CDU nicht ausgewählt ist.
                        else if (Rightcdu.Checked == false)
                        {
                            // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                            if (buttonIndex == 0) { btnInputXP("AirbusFBW/MCDU1LSK1L"); }
                            else if (buttonIndex == 1) { btnInputXP("AirbusFBW/MCDU1LSK2L"); }
                            else if (buttonIndex == 2) { btnInputXP("AirbusFBW/MCDU1LSK3L"); }
                            else if (buttonIndex == 3) { btnInputXP("AirbusFBW/MCDU1LSK4L"); }
                            else if (buttonIndex == 4) { btnInputXP("AirbusFBW/MCDU1LSK5L"); }
                            else if (buttonIndex == 5) { btnInputXP("AirbusFBW/MCDU1LSK6L"); }
                            else if (buttonIndex == 6) { btnInputXP("AirbusFBW/MCDU1LSK1R"); }
                            else if (buttonIndex == 7) { btnInputXP("AirbusFBW/MCDU1LSK2R"); }
                            else if (buttonIndex == 8) { btnInputXP("AirbusFBW/MCDU1LSK3R"); }
                            else if (buttonIndex == 9) { btnInputXP("AirbusFBW/MCDU1LSK4R"); }
                            else if (buttonIndex == 10) { btnInputXP("AirbusFBW/MCDU1LSK5R"); }
                            else if (buttonIndex == 11) { btnInputXP("AirbusFBW/MCDU1LSK6R"); }
                            else if (buttonIndex == 12) { btnInputXP("AirbusFBW/MCDU1DirTo"); }
                            else if (buttonIndex == 13) { btnInputXP("AirbusFBW/MCDU1Prog"); }
                            else if (buttonIndex == 14) { btnInputXP("AirbusFBW/MCDU1Perf"); }
                            else if (buttonIndex == 15) { btnInputXP("AirbusFBW/MCDU1Init"); }
                            else if (buttonIndex == 16) { btnInputXP("AirbusFBW/MCDU1Data"); }
                            else if (buttonIndex == 17) { btnInputXP(""); }
                            else if (buttonIndex == 18) { btnInputXP("AirbusFBW/MCDU1Fpln"); }
                            else if (buttonIndex == 19) { btnInputXP("AirbusFBW/MCDU1RadNav"); }
                            else if (buttonIndex == 20) { btnInputXP("AirbusFBW/MCDU1FuelPred"); }
                            else if (buttonIndex == 21) { btnInputXP("AirbusFBW/MCDU1SecFpln"); }
                            else if (buttonIndex == 22) { btnInputXP("AirbusFBW/MCDU1ATC"); }
                            else if (buttonIndex == 23) { btnInputXP("AirbusFBW/MCDU1Menu"); }
                            else if (buttonIndex == 24) { btnInputXP("AirbusFBW/MCDU1Airport"); }
                            else if (buttonIndex == 25) { btnInputXP(""); }
                            else if (buttonIndex == 26) { btnInputXP("AirbusFBW/MCDU1SlewLeft"); }
                            else if (buttonIndex == 27) { btnInputXP("AirbusFBW/MCDU1SlewUp"); }
                            else if (buttonIndex == 28) { btnInputXP("AirbusFBW/MCDU1SlewRight"); }
                            else if (buttonIndex == 29) { btnInputXP("AirbusFBW/MCDU1SlewDown"); }
                            else if (buttonIndex == 30) { btnInputXP("AirbusFBW/MCDU1Key1"); }
                            else if (buttonIndex == 31) { btnInputXP("AirbusFBW/MCDU1Key2"); }
                            else if (buttonIndex == 32) { btnInputXP("AirbusFBW/MCDU1Key3"); }
                            else if (buttonIndex == 33) { btnInputXP("AirbusFBW/MCDU1Key4"); }
                            else if (buttonIndex == 34) { btnInputXP("AirbusFBW/MCDU1Key5"); }
                            else if (buttonIndex == 35) { btnInputXP("AirbusFBW/MCDU1Key6"); }
                            else if (buttonIndex == 36) { btnInputXP("AirbusFBW/MCDU1Key7"); }
                            else if (buttonIndex == 37) { btnInputXP("AirbusFBW/MCDU1Key8"); }
                            else if (buttonIndex == 38) { btnInputXP("AirbusFBW/MCDU1Key9"); }
                            else if (buttonIndex == 39) { btnInputXP("AirbusFBW/MCDU1KeyDecimal"); }
                            else if (buttonIndex == 40) { btnInputXP("AirbusFBW/MCDU1Key0"); }
                            else if (buttonIndex == 41) { btnInputXP("AirbusFBW/MCDU1KeyPM"); }
                            else if (buttonIndex == 42) { btnInputXP("AirbusFBW/MCDU1KeyA"); }
                            else if (buttonIndex == 43) { btnInputXP("AirbusFBW/MCDU1KeyB"); }
                            else if (buttonIndex == 44) { btnInputXP("AirbusFBW/MCDU1KeyC"); }
                            else if (buttonIndex == 45) { btnInputXP("AirbusFBW/MCDU1KeyD"); }
                            else if (buttonIndex == 46) { btnInputXP("AirbusFBW/MCDU1KeyE"); }
                            else if (buttonIndex == 47) { btnInputXP("AirbusFBW/MCDU1KeyF"); }
                            else if (buttonIndex == 48) { btnInputXP("AirbusFBW/MCDU1KeyG"); }
                            else if (buttonIndex == 49) { btnInputXP("AirbusFBW/MCDU1KeyH"); }
                            else if (buttonIndex == 50) { btnInputXP("AirbusFBW/MCDU1KeyI"); }
                            else if (buttonIndex == 51) { btnInputXP("AirbusFBW/MCDU1KeyJ"); }
                            else if (buttonIndex == 52) { btnInputXP("AirbusFBW/MCDU1KeyK"); }
                            else if (buttonIndex == 53) { btnInputXP("AirbusFBW/MCDU1KeyL"); }
                            else if (buttonIndex == 54) { btnInputXP("AirbusFBW/MCDU1KeyM"); }
                            else if (buttonIndex == 55) { btnInputXP("AirbusFBW/MCDU1KeyN"); }
                            else if (buttonIndex == 56) { btnInputXP("AirbusFBW/MCDU1KeyO"); }
                            else if (buttonIndex == 57) { btnInputXP("AirbusFBW/MCDU1KeyP"); }
                            else if (buttonIndex == 58) { btnInputXP("AirbusFBW/MCDU1KeyQ"); }
                            else if (buttonIndex == 59) { btnInputXP("AirbusFBW/MCDU1KeyR"); }
                            else if (buttonIndex == 60) { btnInputXP("AirbusFBW/MCDU1KeyS"); }
                            else if (buttonIndex == 61) { btnInputXP("AirbusFBW/MCDU1KeyT"); }
                            else if (buttonIndex == 62) { btnInputXP("AirbusFBW/MCDU1KeyU"); }
                            else if (buttonIndex == 63) { btnInputXP("AirbusFBW/MCDU1KeyV"); }
                            else if (buttonIndex == 64) { btnInputXP("AirbusFBW/MCDU1KeyW"); }
                            else if (buttonIndex == 65) { btnInputXP("AirbusFBW/MCDU1KeyX"); }
                            else if (buttonIndex == 66) { btnInputXP("AirbusFBW/MCDU1KeyY"); }
                            else if (buttonIndex == 67) { btnInputXP("AirbusFBW/MCDU1KeyZ"); }
                            else if (buttonIndex == 68) { btnInputXP("AirbusFBW/MCDU1KeySlash"); }
                            else if (buttonIndex == 69) { btnInputXP("AirbusFBW/MCDU1KeySpace"); }
                            else if (buttonIndex == 70) { btnInputXP("AirbusFBW/MCDU1KeyOverfly"); }
                            else if (buttonIndex == 71) { btnInputXP("AirbusFBW/MCDU1KeyClear"); }
                        }
                        else
                        {
                            // Wenn die rechte CDU ausgewählt ist, führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                            if (buttonIndex == 0) { btnInputXP("AirbusFBW/MCDU2LSK1L"); }
                            else if (buttonIndex == 1) { btnInputXP("AirbusFBW/MCDU2LSK2L"); }
                            else if (buttonIndex == 2) { btnInputXP("AirbusFBW/MCDU2LSK3L"); }
                            else if (buttonIndex == 3) { btnInputXP("AirbusFBW/MCDU2LSK4L"); }
                            else if (buttonIndex == 4) { btnInputXP("AirbusFBW/MCDU2LSK5L"); }
                            else if (buttonIndex == 5) { btnInputXP("AirbusFBW/MCDU2LSK6L"); }
                            else if (buttonIndex == 6) { btnInputXP("AirbusFBW/MCDU2LSK1R"); }
                            else if (buttonIndex == 7) { btnInputXP("AirbusFBW/MCDU2LSK2R"); }
                            else if (buttonIndex == 8) { btnInputXP("AirbusFBW/MCDU2LSK3R"); }
                            else if (buttonIndex == 9) { btnInputXP("AirbusFBW/MCDU2LSK4R"); }
                            else if (buttonIndex == 10) { btnInputXP("AirbusFBW/MCDU2LSK5R"); }
                            else if (buttonIndex == 11) { btnInputXP("AirbusFBW/MCDU2LSK6R"); }
                            else if (buttonIndex == 12) { btnInputXP("AirbusFBW/MCDU2DirTo"); }
                            else if (buttonIndex == 13) { btnInputXP("AirbusFBW/MCDU2Prog"); }
                            else if (buttonIndex == 14) { btnInputXP("AirbusFBW/MCDU2Perf"); }
                            else if (buttonIndex == 15) { btnInputXP("AirbusFBW/MCDU2Init"); }
                            else if (buttonIndex == 16) { btnInputXP("AirbusFBW/MCDU2Data"); }
                            else if (buttonIndex == 17) { btnInputXP(""); }
                            else if (buttonIndex == 18) { btnInputXP("AirbusFBW/MCDU2Fpln"); }
                            else if (buttonIndex == 19) { btnInputXP("AirbusFBW/MCDU2RadNav"); }
                            else if (buttonIndex == 20) { btnInputXP("AirbusFBW/MCDU2FuelPred"); }
                            else if (buttonIndex == 21) { btnInputXP("AirbusFBW/MCDU2SecFpln"); }
                            else if (buttonIndex == 22) { btnInputXP("AirbusFBW/MCDU2ATC"); }
                            else if (buttonIndex == 23) { btnInputXP("AirbusFBW/MCDU2Menu"); }
                            else if (buttonIndex == 24) { btnInputXP("AirbusFBW/MCDU2Airport"); }
                            else if (buttonIndex == 25) { btnInputXP(""); }
                            else if (buttonIndex == 26) { btnInputXP("AirbusFBW/MCDU2SlewLeft"); }
                            else if (buttonIndex == 27) { btnInputXP("AirbusFBW/MCDU2SlewUp"); }
                            else if (buttonIndex == 28) { btnInputXP("AirbusFBW/MCDU2SlewRight"); }
                            else if (buttonIndex == 29) { btnInputXP("AirbusFBW/MCDU2SlewDown"); }
                            else if (buttonIndex == 30) { btnInputXP("AirbusFBW/MCDU2Key1"); }
                            else if (buttonIndex == 31) { btnInputXP("AirbusFBW/MCDU2Key2"); }
                            else if (buttonIndex == 32) { btnInputXP("AirbusFBW/MCDU2Key3"); }
                            else if (buttonIndex == 33) { btnInputXP("AirbusFBW/MCDU2Key4"); }
                            else if (buttonIndex == 34) { btnInputXP("AirbusFBW/MCDU2Key5"); }
                            else if (buttonIndex == 35) { btnInputXP("AirbusFBW/MCDU2Key6"); }
                            else if (buttonIndex == 36) { btnInputXP("AirbusFBW/MCDU2Key7"); }
                            else if (buttonIndex == 37) { btnInputXP("AirbusFBW/MCDU2Key8"); }
                            else if (buttonIndex == 38) { btnInputXP("AirbusFBW/MCDU2Key9"); }
                            else if (buttonIndex == 39) { btnInputXP("AirbusFBW/MCDU2KeyDecimal"); }
                            else if (buttonIndex == 40) { btnInputXP("AirbusFBW/MCDU2Key0"); }
                            else if (buttonIndex == 41) { btnInputXP("AirbusFBW/MCDU2KeyPM"); }
                            else if (buttonIndex == 42) { btnInputXP("AirbusFBW/MCDU2KeyA"); }
                            else if (buttonIndex == 43) { btnInputXP("AirbusFBW/MCDU2KeyB"); }
                            else if (buttonIndex == 44) { btnInputXP("AirbusFBW/MCDU2KeyC"); }
                            else if (buttonIndex == 45) { btnInputXP("AirbusFBW/MCDU2KeyD"); }
                            else if (buttonIndex == 46) { btnInputXP("AirbusFBW/MCDU2KeyE"); }
                            else if (buttonIndex == 47) { btnInputXP("AirbusFBW/MCDU2KeyF"); }
                            else if (buttonIndex == 48) { btnInputXP("AirbusFBW/MCDU2KeyG"); }
                            else if (buttonIndex == 49) { btnInputXP("AirbusFBW/MCDU2KeyH"); }
                            else if (buttonIndex == 50) { btnInputXP("AirbusFBW/MCDU2KeyI"); }
                            else if (buttonIndex == 51) { btnInputXP("AirbusFBW/MCDU2KeyJ"); }
                            else if (buttonIndex == 52) { btnInputXP("AirbusFBW/MCDU2KeyK"); }
                            else if (buttonIndex == 53) { btnInputXP("AirbusFBW/MCDU2KeyL"); }
                            else if (buttonIndex == 54) { btnInputXP("AirbusFBW/MCDU2KeyM"); }
                            else if (buttonIndex == 55) { btnInputXP("AirbusFBW/MCDU2KeyN"); }
                            else if (buttonIndex == 56) { btnInputXP("AirbusFBW/MCDU2KeyO"); }
                            else if (buttonIndex == 57) { btnInputXP("AirbusFBW/MCDU2KeyP"); }
                            else if (buttonIndex == 58) { btnInputXP("AirbusFBW/MCDU2KeyQ"); }
                            else if (buttonIndex == 59) { btnInputXP("AirbusFBW/MCDU2KeyR"); }
                            else if (buttonIndex == 60) { btnInputXP("AirbusFBW/MCDU2KeyS"); }
                            else if (buttonIndex == 61) { btnInputXP("AirbusFBW/MCDU2KeyT"); }
                            else if (buttonIndex == 62) { btnInputXP("AirbusFBW/MCDU2KeyU"); }
                            else if (buttonIndex == 63) { btnInputXP("AirbusFBW/MCDU2KeyV"); }
                            else if (buttonIndex == 64) { btnInputXP("AirbusFBW/MCDU2KeyW"); }
                            else if (buttonIndex == 65) { btnInputXP("AirbusFBW/MCDU2KeyX"); }
                            else if (buttonIndex == 66) { btnInputXP("AirbusFBW/MCDU2KeyY"); }
                            else if (buttonIndex == 67) { btnInputXP("AirbusFBW/MCDU2KeyZ"); }
                            else if (buttonIndex == 68) { btnInputXP("AirbusFBW/MCDU2KeySlash"); }
                            else if (buttonIndex == 69) { btnInputXP("AirbusFBW/MCDU2KeySpace"); }
                            else if (buttonIndex == 70) { btnInputXP("AirbusFBW/MCDU2KeyOverfly"); }
                            else if (buttonIndex == 71) { btnInputXP("AirbusFBW/MCDU2KeyClear"); }
                        }
                    }
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs "A320" ist.
                    else if (icaolabel.Text == "ICAO : A320")
                    {
                        // Überprüfen Sie, ob die Beschreibung des Flugzeugs "Airbus A320neo by JARDesign" ist.
                        if (deslabel.Text == "Description : Airbus A320neo by JARDesign")
                        {


                            // This branch runs when the ICAO label is exactly "ICAO : A320" and
                            // the description matches the string tested above. Unlike the other
                            // MCDU tables, it calls btnInputXPCTRREF1 with jd/mcdu paths and never
                            // reads Rightcdu, so both CDU selections reach the same paths. Letters
                            // are lower case here: index 42 gives click_a and index 67 gives
                            // click_z. The next two branches handle every other A320 description
                            // with a320/MCDU1 or MCDU2 paths. There, left keys 0 to 5 map to the
                            // odd Line numbers and right keys 6 to 11 to the even ones, so index 2
                            // sends Line5 and index 8 sends Line6.
                            if (buttonIndex == 0) { btnInputXPCTRREF1("jd/mcdu/click_l1"); }
                            else if (buttonIndex == 1) { btnInputXPCTRREF1("jd/mcdu/click_l2"); }
                            else if (buttonIndex == 2) { btnInputXPCTRREF1("jd/mcdu/click_l3"); }
                            else if (buttonIndex == 3) { btnInputXPCTRREF1("jd/mcdu/click_l4"); }
                            else if (buttonIndex == 4) { btnInputXPCTRREF1("jd/mcdu/click_l5"); }
                            else if (buttonIndex == 5) { btnInputXPCTRREF1("jd/mcdu/click_l6"); }
                            else if (buttonIndex == 6) { btnInputXPCTRREF1("jd/mcdu/click_r1"); }
                            else if (buttonIndex == 7) { btnInputXPCTRREF1("jd/mcdu/click_r2"); }
                            else if (buttonIndex == 8) { btnInputXPCTRREF1("jd/mcdu/click_r3"); }
                            else if (buttonIndex == 9) { btnInputXPCTRREF1("jd/mcdu/click_r4"); }
                            else if (buttonIndex == 10) { btnInputXPCTRREF1("jd/mcdu/click_r5"); }
                            else if (buttonIndex == 11) { btnInputXPCTRREF1("jd/mcdu/click_r6"); }
                            else if (buttonIndex == 12) { btnInputXPCTRREF1("jd/mcdu/click_dir"); }
                            else if (buttonIndex == 13) { btnInputXPCTRREF1("jd/mcdu/click_prog"); }
                            else if (buttonIndex == 14) { btnInputXPCTRREF1("jd/mcdu/click_perf"); }
                            else if (buttonIndex == 15) { btnInputXPCTRREF1("jd/mcdu/click_int"); }
                            else if (buttonIndex == 16) { btnInputXPCTRREF1("jd/mcdu/click_data"); }
                            else if (buttonIndex == 17) { btnInputXPCTRREF1(""); }
                            else if (buttonIndex == 18) { btnInputXPCTRREF1("jd/mcdu/click_fpln"); }
                            else if (buttonIndex == 19) { btnInputXPCTRREF1("jd/mcdu/click_radnav"); }
                            else if (buttonIndex == 20) { btnInputXPCTRREF1("jd/mcdu/click_fuel"); }
                            else if (buttonIndex == 21) { btnInputXPCTRREF1("jd/mcdu/click_sec"); }
                            else if (buttonIndex == 22) { btnInputXPCTRREF1("jd/mcdu/click_atc"); }
                            else if (buttonIndex == 23) { btnInputXPCTRREF1("jd/mcdu/click_mcdumenu"); }
                            else if (buttonIndex == 24) { btnInputXPCTRREF1("jd/mcdu/click_airp"); }
                            else if (buttonIndex == 25) { btnInputXPCTRREF1(""); }
                            else if (buttonIndex == 26) { btnInputXPCTRREF1("jd/mcdu/click_left"); }
                            else if (buttonIndex == 27) { btnInputXPCTRREF1("jd/mcdu/click_up"); }
                            else if (buttonIndex == 28) { btnInputXPCTRREF1("jd/mcdu/click_right"); }
                            else if (buttonIndex == 29) { btnInputXPCTRREF1("jd/mcdu/click_dn"); }
                            else if (buttonIndex == 30) { btnInputXPCTRREF1("jd/mcdu/click_1"); }
                            else if (buttonIndex == 31) { btnInputXPCTRREF1("jd/mcdu/click_2"); }
                            else if (buttonIndex == 32) { btnInputXPCTRREF1("jd/mcdu/click_3"); }
                            else if (buttonIndex == 33) { btnInputXPCTRREF1("jd/mcdu/click_4"); }
                            else if (buttonIndex == 34) { btnInputXPCTRREF1("jd/mcdu/click_5"); }
                            else if (buttonIndex == 35) { btnInputXPCTRREF1("jd/mcdu/click_6"); }
                            else if (buttonIndex == 36) { btnInputXPCTRREF1("jd/mcdu/click_7"); }
                            else if (buttonIndex == 37) { btnInputXPCTRREF1("jd/mcdu/click_8"); }
                            else if (buttonIndex == 38) { btnInputXPCTRREF1("jd/mcdu/click_9"); }
                            else if (buttonIndex == 39) { btnInputXPCTRREF1("jd/mcdu/click_dot"); }
                            else if (buttonIndex == 40) { btnInputXPCTRREF1("jd/mcdu/click_0"); }
                            else if (buttonIndex == 41) { btnInputXPCTRREF1("jd/mcdu/click_plusmin"); }
                            else if (buttonIndex == 42) { btnInputXPCTRREF1("jd/mcdu/click_a"); }
                            else if (buttonIndex == 43) { btnInputXPCTRREF1("jd/mcdu/click_b"); }
                            else if (buttonIndex == 44) { btnInputXPCTRREF1("jd/mcdu/click_c"); }
                            else if (buttonIndex == 45) { btnInputXPCTRREF1("jd/mcdu/click_d"); }
                            else if (buttonIndex == 46) { btnInputXPCTRREF1("jd/mcdu/click_e"); }
                            else if (buttonIndex == 47) { btnInputXPCTRREF1("jd/mcdu/click_f"); }
                            else if (buttonIndex == 48) { btnInputXPCTRREF1("jd/mcdu/click_g"); }
                            else if (buttonIndex == 49) { btnInputXPCTRREF1("jd/mcdu/click_h"); }
                            else if (buttonIndex == 50) { btnInputXPCTRREF1("jd/mcdu/click_i"); }
                            else if (buttonIndex == 51) { btnInputXPCTRREF1("jd/mcdu/click_j"); }
                            else if (buttonIndex == 52) { btnInputXPCTRREF1("jd/mcdu/click_k"); }
                            else if (buttonIndex == 53) { btnInputXPCTRREF1("jd/mcdu/click_l"); }
                            else if (buttonIndex == 54) { btnInputXPCTRREF1("jd/mcdu/click_m"); }
                            else if (buttonIndex == 55) { btnInputXPCTRREF1("jd/mcdu/click_n"); }
                            else if (buttonIndex == 56) { btnInputXPCTRREF1("jd/mcdu/click_o"); }
                            else if (buttonIndex == 57) { btnInputXPCTRREF1("jd/mcdu/click_p"); }
                            else if (buttonIndex == 58) { btnInputXPCTRREF1("jd/mcdu/click_q"); }
                            else if (buttonIndex == 59) { btnInputXPCTRREF1("jd/mcdu/click_r"); }
                            else if (buttonIndex == 60) { btnInputXPCTRREF1("jd/mcdu/click_s"); }
                            else if (buttonIndex == 61) { btnInputXPCTRREF1("jd/mcdu/click_t"); }
                            else if (buttonIndex == 62) { btnInputXPCTRREF1("jd/mcdu/click_u"); }
                            else if (buttonIndex == 63) { btnInputXPCTRREF1("jd/mcdu/click_v"); }
                            else if (buttonIndex == 64) { btnInputXPCTRREF1("jd/mcdu/click_w"); }
                            else if (buttonIndex == 65) { btnInputXPCTRREF1("jd/mcdu/click_x"); }
                            else if (buttonIndex == 66) { btnInputXPCTRREF1("jd/mcdu/click_y"); }
                            else if (buttonIndex == 67) { btnInputXPCTRREF1("jd/mcdu/click_z"); }
                            else if (buttonIndex == 68) { btnInputXPCTRREF1("jd/mcdu/click_slash"); }
                            else if (buttonIndex == 69) { btnInputXPCTRREF1("jd/mcdu/click_sp"); }
                            else if (buttonIndex == 70) { btnInputXPCTRREF1("jd/mcdu/click_ovfy"); }
                            else if (buttonIndex == 71) { btnInputXPCTRREF1("jd/mcdu/click_clr"); }

                        }
                        else if (Rightcdu.Checked == false)
                        {
                            // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                            if (buttonIndex == 0) { btnInputXPCTRREF1("a320/MCDU1/Line1"); }
                            else if (buttonIndex == 1) { btnInputXPCTRREF1("a320/MCDU1/Line3"); }
                            else if (buttonIndex == 2) { btnInputXPCTRREF1("a320/MCDU1/Line5"); }
                            else if (buttonIndex == 3) { btnInputXPCTRREF1("a320/MCDU1/Line7"); }
                            else if (buttonIndex == 4) { btnInputXPCTRREF1("a320/MCDU1/Line9"); }
                            else if (buttonIndex == 5) { btnInputXPCTRREF1("a320/MCDU1/Line11"); }
                            else if (buttonIndex == 6) { btnInputXPCTRREF1("a320/MCDU1/Line2"); }
                            else if (buttonIndex == 7) { btnInputXPCTRREF1("a320/MCDU1/Line4"); }
                            else if (buttonIndex == 8) { btnInputXPCTRREF1("a320/MCDU1/Line6"); }
                            else if (buttonIndex == 9) { btnInputXPCTRREF1("a320/MCDU1/Line8"); }
                            else if (buttonIndex == 10) { btnInputXPCTRREF1("a320/MCDU1/Line10"); }
                            else if (buttonIndex == 11) { btnInputXPCTRREF1("a320/MCDU1/Line12"); }
                            else if (buttonIndex == 12) { btnInputXPCTRREF1("a320/MCDU1/Page1"); }
                            else if (buttonIndex == 13) { btnInputXPCTRREF1("a320/MCDU1/Page2"); }
                            else if (buttonIndex == 14) { btnInputXPCTRREF1("a320/MCDU1/Page3"); }
                            else if (buttonIndex == 15) { btnInputXPCTRREF1("a320/MCDU1/Page4"); }
                            else if (buttonIndex == 16) { btnInputXPCTRREF1("a320/MCDU1/Page5"); }
                            else if (buttonIndex == 17) { btnInputXPCTRREF1(""); }
                            else if (buttonIndex == 18) { btnInputXPCTRREF1("a320/MCDU1/Page6"); }
                            else if (buttonIndex == 19) { btnInputXPCTRREF1("a320/MCDU1/Page7"); }
                            else if (buttonIndex == 20) { btnInputXPCTRREF1("a320/MCDU1/Page8"); }
                            else if (buttonIndex == 21) { btnInputXPCTRREF1("a320/MCDU1/Page9"); }
                            else if (buttonIndex == 22) { btnInputXPCTRREF1("a320/MCDU1/Page10"); }
                            else if (buttonIndex == 23) { btnInputXPCTRREF1("a320/MCDU1/Page11"); }
                            else if (buttonIndex == 24) { btnInputXPCTRREF1("a320/MCDU1/Page12"); }
                            else if (buttonIndex == 25) { btnInputXPCTRREF1(""); }
                            else if (buttonIndex == 26) { btnInputXPCTRREF1("a320/MCDU1/Page13"); }
                            else if (buttonIndex == 27) { btnInputXPCTRREF1("a320/MCDU1/Page14"); }
                            else if (buttonIndex == 28) { btnInputXPCTRREF1("a320/MCDU1/Page15"); }
                            else if (buttonIndex == 29) { btnInputXPCTRREF1("a320/MCDU1/Page16"); }
                            else if (buttonIndex == 30) { btnInputXPCTRREF1("a320/MCDU1/Num1"); }
                            else if (buttonIndex == 31) { btnInputXPCTRREF1("a320/MCDU1/Num2"); }
                            else if (buttonIndex == 32) { btnInputXPCTRREF1("a320/MCDU1/Num3"); }
                            else if (buttonIndex == 33) { btnInputXPCTRREF1("a320/MCDU1/Num4"); }
                            else if (buttonIndex == 34) { btnInputXPCTRREF1("a320/MCDU1/Num5"); }
                            else if (buttonIndex == 35) { btnInputXPCTRREF1("a320/MCDU1/Num6"); }
                            else if (buttonIndex == 36) { btnInputXPCTRREF1("a320/MCDU1/Num7"); }
                            else if (buttonIndex == 37) { btnInputXPCTRREF1("a320/MCDU1/Num8"); }
                            else if (buttonIndex == 38) { btnInputXPCTRREF1("a320/MCDU1/Num9"); }
                            else if (buttonIndex == 39) { btnInputXPCTRREF1("a320/MCDU1/Num10"); }
                            else if (buttonIndex == 40) { btnInputXPCTRREF1("a320/MCDU1/Num11"); }
                            else if (buttonIndex == 41) { btnInputXPCTRREF1("a320/MCDU1/Num12"); }
                            else if (buttonIndex == 42) { btnInputXPCTRREF1("a320/MCDU1/Key1"); }
                            else if (buttonIndex == 43) { btnInputXPCTRREF1("a320/MCDU1/Key2"); }
                            else if (buttonIndex == 44) { btnInputXPCTRREF1("a320/MCDU1/Key3"); }
                            else if (buttonIndex == 45) { btnInputXPCTRREF1("a320/MCDU1/Key4"); }
                            else if (buttonIndex == 46) { btnInputXPCTRREF1("a320/MCDU1/Key5"); }
                            else if (buttonIndex == 47) { btnInputXPCTRREF1("a320/MCDU1/Key6"); }
                            else if (buttonIndex == 48) { btnInputXPCTRREF1("a320/MCDU1/Key7"); }
                            else if (buttonIndex == 49) { btnInputXPCTRREF1("a320/MCDU1/Key8"); }
                            else if (buttonIndex == 50) { btnInputXPCTRREF1("a320/MCDU1/Key9"); }
                            else if (buttonIndex == 51) { btnInputXPCTRREF1("a320/MCDU1/Key10"); }
                            else if (buttonIndex == 52) { btnInputXPCTRREF1("a320/MCDU1/Key11"); }
                            else if (buttonIndex == 53) { btnInputXPCTRREF1("a320/MCDU1/Key12"); }
                            else if (buttonIndex == 54) { btnInputXPCTRREF1("a320/MCDU1/Key13"); }
                            else if (buttonIndex == 55) { btnInputXPCTRREF1("a320/MCDU1/Key14"); }
                            else if (buttonIndex == 56) { btnInputXPCTRREF1("a320/MCDU1/Key15"); }
                            else if (buttonIndex == 57) { btnInputXPCTRREF1("a320/MCDU1/Key16"); }
                            else if (buttonIndex == 58) { btnInputXPCTRREF1("a320/MCDU1/Key17"); }
                            else if (buttonIndex == 59) { btnInputXPCTRREF1("a320/MCDU1/Key18"); }
                            else if (buttonIndex == 60) { btnInputXPCTRREF1("a320/MCDU1/Key19"); }
                            else if (buttonIndex == 61) { btnInputXPCTRREF1("a320/MCDU1/Key20"); }
                            else if (buttonIndex == 62) { btnInputXPCTRREF1("a320/MCDU1/Key21"); }
                            else if (buttonIndex == 63) { btnInputXPCTRREF1("a320/MCDU1/Key22"); }
                            else if (buttonIndex == 64) { btnInputXPCTRREF1("a320/MCDU1/Key23"); }
                            else if (buttonIndex == 65) { btnInputXPCTRREF1("a320/MCDU1/Key24"); }
                            else if (buttonIndex == 66) { btnInputXPCTRREF1("a320/MCDU1/Key25"); }
                            else if (buttonIndex == 67) { btnInputXPCTRREF1("a320/MCDU1/Key26"); }
                            else if (buttonIndex == 68) { btnInputXPCTRREF1("a320/MCDU1/Key27"); }
                            else if (buttonIndex == 69) { btnInputXPCTRREF1("a320/MCDU1/key28"); }
                            else if (buttonIndex == 70) { btnInputXPCTRREF1("a320/MCDU1/key29"); }
                            else if (buttonIndex == 71) { btnInputXPCTRREF1("a320/MCDU1/key30"); }
                        }
                        else
                        {
                            // Wenn die rechte CDU ausgewählt ist, führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                            if (buttonIndex == 0) { btnInputXPCTRREF1("a320/MCDU2/Line1"); }
                            else if (buttonIndex == 1) { btnInputXPCTRREF1("a320/MCDU2/Line3"); }
                            else if (buttonIndex == 2) { btnInputXPCTRREF1("a320/MCDU2/Line5"); }
                            else if (buttonIndex == 3) { btnInputXPCTRREF1("a320/MCDU2/Line7"); }
                            else if (buttonIndex == 4) { btnInputXPCTRREF1("a320/MCDU2/Line9"); }
                            else if (buttonIndex == 5) { btnInputXPCTRREF1("a320/MCDU2/Line11"); }
                            else if (buttonIndex == 6) { btnInputXPCTRREF1("a320/MCDU2/Line2"); }
                            else if (buttonIndex == 7) { btnInputXPCTRREF1("a320/MCDU2/Line4"); }
                            else if (buttonIndex == 8) { btnInputXPCTRREF1("a320/MCDU2/Line6"); }
                            else if (buttonIndex == 9) { btnInputXPCTRREF1("a320/MCDU2/Line8"); }
                            else if (buttonIndex == 10) { btnInputXPCTRREF1("a320/MCDU2/Line10"); }
                            else if (buttonIndex == 11) { btnInputXPCTRREF1("a320/MCDU2/Line12"); }
                            else if (buttonIndex == 12) { btnInputXPCTRREF1("a320/MCDU2/Page1"); }
                            else if (buttonIndex == 13) { btnInputXPCTRREF1("a320/MCDU2/Page2"); }
                            else if (buttonIndex == 14) { btnInputXPCTRREF1("a320/MCDU2/Page3"); }
                            else if (buttonIndex == 15) { btnInputXPCTRREF1("a320/MCDU2/Page4"); }
                            else if (buttonIndex == 16) { btnInputXPCTRREF1("a320/MCDU2/Page5"); }
                            else if (buttonIndex == 17) { btnInputXPCTRREF1(""); }
                            else if (buttonIndex == 18) { btnInputXPCTRREF1("a320/MCDU2/Page6"); }
                            else if (buttonIndex == 19) { btnInputXPCTRREF1("a320/MCDU2/Page7"); }
                            else if (buttonIndex == 20) { btnInputXPCTRREF1("a320/MCDU2/Page8"); }
                            else if (buttonIndex == 21) { btnInputXPCTRREF1("a320/MCDU2/Page9"); }
                            else if (buttonIndex == 22) { btnInputXPCTRREF1("a320/MCDU2/Page10"); }
                            else if (buttonIndex == 23) { btnInputXPCTRREF1("a320/MCDU2/Page11"); }
                            else if (buttonIndex == 24) { btnInputXPCTRREF1("a320/MCDU2/Page12"); }
                            else if (buttonIndex == 25) { btnInputXPCTRREF1(""); }
                            else if (buttonIndex == 26) { btnInputXPCTRREF1("a320/MCDU2/Page13"); }
                            else if (buttonIndex == 27) { btnInputXPCTRREF1("a320/MCDU2/Page14"); }
                            else if (buttonIndex == 28) { btnInputXPCTRREF1("a320/MCDU2/Page15"); }
                            else if (buttonIndex == 29) { btnInputXPCTRREF1("a320/MCDU2/Page16"); }
                            else if (buttonIndex == 30) { btnInputXPCTRREF1("a320/MCDU2/Num1"); }
                            else if (buttonIndex == 31) { btnInputXPCTRREF1("a320/MCDU2/Num2"); }
                            else if (buttonIndex == 32) { btnInputXPCTRREF1("a320/MCDU2/Num3"); }
                            else if (buttonIndex == 33) { btnInputXPCTRREF1("a320/MCDU2/Num4"); }
                            else if (buttonIndex == 34) { btnInputXPCTRREF1("a320/MCDU2/Num5"); }
                            else if (buttonIndex == 35) { btnInputXPCTRREF1("a320/MCDU2/Num6"); }
                            else if (buttonIndex == 36) { btnInputXPCTRREF1("a320/MCDU2/Num7"); }
                            else if (buttonIndex == 37) { btnInputXPCTRREF1("a320/MCDU2/Num8"); }
                            else if (buttonIndex == 38) { btnInputXPCTRREF1("a320/MCDU2/Num9"); }
                            else if (buttonIndex == 39) { btnInputXPCTRREF1("a320/MCDU2/Num10"); }
                            else if (buttonIndex == 40) { btnInputXPCTRREF1("a320/MCDU2/Num11"); }
                            else if (buttonIndex == 41) { btnInputXPCTRREF1("a320/MCDU2/Num12"); }
                            else if (buttonIndex == 42) { btnInputXPCTRREF1("a320/MCDU2/Key1"); }
                            else if (buttonIndex == 43) { btnInputXPCTRREF1("a320/MCDU2/Key2"); }
                            else if (buttonIndex == 44) { btnInputXPCTRREF1("a320/MCDU2/Key3"); }
                            else if (buttonIndex == 45) { btnInputXPCTRREF1("a320/MCDU2/Key4"); }
                            else if (buttonIndex == 46) { btnInputXPCTRREF1("a320/MCDU2/Key5"); }
                            else if (buttonIndex == 47) { btnInputXPCTRREF1("a320/MCDU2/Key6"); }
                            else if (buttonIndex == 48) { btnInputXPCTRREF1("a320/MCDU2/Key7"); }
                            else if (buttonIndex == 49) { btnInputXPCTRREF1("a320/MCDU2/Key8"); }
                            else if (buttonIndex == 50) { btnInputXPCTRREF1("a320/MCDU2/Key9"); }
                            else if (buttonIndex == 51) { btnInputXPCTRREF1("a320/MCDU2/Key10"); }
                            else if (buttonIndex == 52) { btnInputXPCTRREF1("a320/MCDU2/Key11"); }
                            else if (buttonIndex == 53) { btnInputXPCTRREF1("a320/MCDU2/Key12"); }
                            else if (buttonIndex == 54) { btnInputXPCTRREF1("a320/MCDU2/Key13"); }
                            else if (buttonIndex == 55) { btnInputXPCTRREF1("a320/MCDU2/Key14"); }
                            else if (buttonIndex == 56) { btnInputXPCTRREF1("a320/MCDU2/Key15"); }
                            else if (buttonIndex == 57) { btnInputXPCTRREF1("a320/MCDU2/Key16"); }
                            else if (buttonIndex == 58) { btnInputXPCTRREF1("a320/MCDU2/Key17"); }
                            else if (buttonIndex == 59) { btnInputXPCTRREF1("a320/MCDU2/Key18"); }
                            else if (buttonIndex == 60) { btnInputXPCTRREF1("a320/MCDU2/Key19"); }
                            else if (buttonIndex == 61) { btnInputXPCTRREF1("a320/MCDU2/Key20"); }
                            else if (buttonIndex == 62) { btnInputXPCTRREF1("a320/MCDU2/Key21"); }
                            else if (buttonIndex == 63) { btnInputXPCTRREF1("a320/MCDU2/Key22"); }
                            else if (buttonIndex == 64) { btnInputXPCTRREF1("a320/MCDU2/Key23"); }
                            else if (buttonIndex == 65) { btnInputXPCTRREF1("a320/MCDU2/Key24"); }
                            else if (buttonIndex == 66) { btnInputXPCTRREF1("a320/MCDU2/Key25"); }
                            else if (buttonIndex == 67) { btnInputXPCTRREF1("a320/MCDU2/Key26"); }
                            else if (buttonIndex == 68) { btnInputXPCTRREF1("a320/MCDU2/Key27"); }
                            else if (buttonIndex == 69) { btnInputXPCTRREF1("a320/MCDU2/key28"); }
                            else if (buttonIndex == 70) { btnInputXPCTRREF1("a320/MCDU2/key29"); }
                            else if (buttonIndex == 71) { btnInputXPCTRREF1("a320/MCDU2/key30"); }
                        }
                    }
                    // Überprüfen Sie, ob icaolabel.Text dem Wert "ICAO : B77L" oder "ICAO : B77W" oder "ICAO : B772" entspricht.
                    else if (icaolabel.Text == "ICAO : B77L" || icaolabel.Text == "ICAO : B77W" || icaolabel.Text == "ICAO : B772")
                    {
                        // Überprüfen Sie, welchen Button auf der CDU gedrückt wurde, und führen Sie die zugehörige Aktion aus.
                        if (buttonIndex == 0) { bInputXPHTTP("LLSK1"); }
                        else if (buttonIndex == 1) { bInputXPHTTP("LLSK2"); }
                        else if (buttonIndex == 2) { bInputXPHTTP("LLSK3"); }
                        else if (buttonIndex == 3) { bInputXPHTTP("LLSK4"); }
                        else if (buttonIndex == 4) { bInputXPHTTP("LLSK5"); }
                        else if (buttonIndex == 5) { bInputXPHTTP("LLSK6"); }
                        else if (buttonIndex == 6) { bInputXPHTTP("RLSK1"); }
                        else if (buttonIndex == 7) { bInputXPHTTP("RLSK2"); }
                        else if (buttonIndex == 8) { bInputXPHTTP("RLSK3"); }
                        else if (buttonIndex == 9) { bInputXPHTTP("RLSK4"); }
                        else if (buttonIndex == 10) { bInputXPHTTP("RLSK5"); }
                        else if (buttonIndex == 11) { bInputXPHTTP("RLSK6"); }
                        else if (buttonIndex == 12) { bInputXPHTTP("INITREF"); }
                        else if (buttonIndex == 13) { bInputXPHTTP("RTE"); }
                        else if (buttonIndex == 14) { bInputXPHTTP("DEPARR"); }
                        else if (buttonIndex == 15) { bInputXPHTTP("ALTN"); }
                        else if (buttonIndex == 16) { bInputXPHTTP("VNAV"); }
                        else if (buttonIndex == 17) { bInputXPHTTP(""); }
                        else if (buttonIndex == 18) { bInputXPHTTP("FIX"); }
                        else if (buttonIndex == 19) { bInputXPHTTP("LEGS"); }
                        else if (buttonIndex == 20) { bInputXPHTTP("HOLD"); }
                        else if (buttonIndex == 21) { bInputXPHTTP("FMCCOMM"); }
                        else if (buttonIndex == 22) { bInputXPHTTP("PROG"); }
                        else if (buttonIndex == 23) { bInputXPHTTP("EXEC"); }
                        else if (buttonIndex == 24) { bInputXPHTTP("MCDUMENU"); }
                        else if (buttonIndex == 25) { bInputXPHTTP("NAVRAD"); }
                        else if (buttonIndex == 26) { bInputXPHTTP("PREVPAGE"); }
                        else if (buttonIndex == 27) { bInputXPHTTP("NEXTPAGE"); }
                        else if (buttonIndex == 28) { bInputXPHTTP(""); }
                        else if (buttonIndex == 29) { bInputXPHTTP(""); }
                        else if (buttonIndex == 30) { bInputXPHTTP("1"); }
                        else if (buttonIndex == 31) { bInputXPHTTP("2"); }
                        else if (buttonIndex == 32) { bInputXPHTTP("3"); }
                        else if (buttonIndex == 33) { bInputXPHTTP("4"); }
                        else if (buttonIndex == 34) { bInputXPHTTP("5"); }
                        else if (buttonIndex == 35) { bInputXPHTTP("6"); }
                        else if (buttonIndex == 36) { bInputXPHTTP("7"); }
                        else if (buttonIndex == 37) { bInputXPHTTP("8"); }
                        else if (buttonIndex == 38) { bInputXPHTTP("9"); }
                        else if (buttonIndex == 39) { bInputXPHTTP("DOT"); }
                        else if (buttonIndex == 40) { bInputXPHTTP("0"); }
                        else if (buttonIndex == 41) { bInputXPHTTP("MINUS"); }
                        else if (buttonIndex == 42) { bInputXPHTTP("A"); }
                        else if (buttonIndex == 43) { bInputXPHTTP("B"); }
                        else if (buttonIndex == 44) { bInputXPHTTP("C"); }
                        else if (buttonIndex == 45) { bInputXPHTTP("D"); }
                        else if (buttonIndex == 46) { bInputXPHTTP("E"); }
                        else if (buttonIndex == 47) { bInputXPHTTP("F"); }
                        else if (buttonIndex == 48) { bInputXPHTTP("G"); }
                        else if (buttonIndex == 49) { bInputXPHTTP("H"); }
                        else if (buttonIndex == 50) { bInputXPHTTP("I"); }
                        else if (buttonIndex == 51) { bInputXPHTTP("J"); }
                        else if (buttonIndex == 52) { bInputXPHTTP("K"); }
                        else if (buttonIndex == 53) { bInputXPHTTP("L"); }
                        else if (buttonIndex == 54) { bInputXPHTTP("M"); }
                        else if (buttonIndex == 55) { bInputXPHTTP("N"); }
                        else if (buttonIndex == 56) { bInputXPHTTP("O"); }
                        else if (buttonIndex == 57) { bInputXPHTTP("P"); }
                        else if (buttonIndex == 58) { bInputXPHTTP("Q"); }
                        else if (buttonIndex == 59) { bInputXPHTTP("R"); }
                        else if (buttonIndex == 60) { bInputXPHTTP("S"); }
                        else if (buttonIndex == 61) { bInputXPHTTP("T"); }
                        else if (buttonIndex == 62) { bInputXPHTTP("U"); }
                        else if (buttonIndex == 63) { bInputXPHTTP("V"); }
                        else if (buttonIndex == 64) { bInputXPHTTP("W"); }
                        else if (buttonIndex == 65) { bInputXPHTTP("X"); }
                        else if (buttonIndex == 66) { bInputXPHTTP("Y"); }
                        else if (buttonIndex == 67) { bInputXPHTTP("Z"); }
                        else if (buttonIndex == 68) { bInputXPHTTP("SP"); }
                        else if (buttonIndex == 69) { bInputXPHTTP("DEL"); }
                        else if (buttonIndex == 70) { bInputXPHTTP("SL"); }
                        else if (buttonIndex == 71) { bInputXPHTTP("CLR"); }
                    }
                    // Überprüfen Sie, ob icaolabel.Text dem Wert "ICAO : B752", "ICAO : B764", "ICAO : B763" oder "ICAO : B762" entspricht.
                    else if (icaolabel.Text == "ICAO : B752" || icaolabel.Text == "ICAO : B764" || icaolabel.Text == "ICAO : B763" || icaolabel.Text == "ICAO : B762")
                    {
                        // Überprüfen Sie, welchen Button auf der CDU gedrückt wurde, und führen Sie die zugehörige Aktion aus.
                        if (buttonIndex == 0) { bInputXPHTTP("LLSK1"); }
                        else if (buttonIndex == 1) { bInputXPHTTP("LLSK2"); }
                        else if (buttonIndex == 2) { bInputXPHTTP("LLSK3"); }
                        else if (buttonIndex == 3) { bInputXPHTTP("LLSK4"); }
                        else if (buttonIndex == 4) { bInputXPHTTP("LLSK5"); }
                        else if (buttonIndex == 5) { bInputXPHTTP("LLSK6"); }
                        else if (buttonIndex == 6) { bInputXPHTTP("RLSK1"); }
                        else if (buttonIndex == 7) { bInputXPHTTP("RLSK2"); }
                        else if (buttonIndex == 8) { bInputXPHTTP("RLSK3"); }
                        else if (buttonIndex == 9) { bInputXPHTTP("RLSK4"); }
                        else if (buttonIndex == 10) { bInputXPHTTP("RLSK5"); }
                        else if (buttonIndex == 11) { bInputXPHTTP("RLSK6"); }
                        else if (buttonIndex == 12) { bInputXPHTTP("INITREF"); }
                        else if (buttonIndex == 13) { bInputXPHTTP("RTE"); }
                        else if (buttonIndex == 14) { bInputXPHTTP("CLB"); }
                        else if (buttonIndex == 15) { bInputXPHTTP("CRZ"); }
                        else if (buttonIndex == 16) { bInputXPHTTP("DES"); }
                        else if (buttonIndex == 17) { bInputXPHTTP(""); }
                        else if (buttonIndex == 18) { bInputXPHTTP("DIRINTC"); }
                        else if (buttonIndex == 19) { bInputXPHTTP("LEGS"); }
                        else if (buttonIndex == 20) { bInputXPHTTP("DEPARR"); }
                        else if (buttonIndex == 21) { bInputXPHTTP("HOLD"); }
                        else if (buttonIndex == 22) { bInputXPHTTP("PROG"); }
                        else if (buttonIndex == 23) { bInputXPHTTP("EXEC"); }
                        else if (buttonIndex == 24) { bInputXPHTTP("MCDUMENU"); }
                        else if (buttonIndex == 25) { bInputXPHTTP("FIX"); }
                        else if (buttonIndex == 26) { bInputXPHTTP("PREVPAGE"); }
                        else if (buttonIndex == 27) { bInputXPHTTP("NEXTPAGE"); }
                        else if (buttonIndex == 28) { bInputXPHTTP(""); }
                        else if (buttonIndex == 29) { bInputXPHTTP(""); }
                        else if (buttonIndex == 30) { bInputXPHTTP("1"); }
                        else if (buttonIndex == 31) { bInputXPHTTP("2"); }
                        else if (buttonIndex == 32) { bInputXPHTTP("3"); }
                        else if (buttonIndex == 33) { bInputXPHTTP("4"); }
                        else if (buttonIndex == 34) { bInputXPHTTP("5"); }
                        else if (buttonIndex == 35) { bInputXPHTTP("6"); }
                        else if (buttonIndex == 36) { bInputXPHTTP("7"); }
                        else if (buttonIndex == 37) { bInputXPHTTP("8"); }
                        else if (buttonIndex == 38) { bInputXPHTTP("9"); }
                        else if (buttonIndex == 39) { bInputXPHTTP("DOT"); }
                        else if (buttonIndex == 40) { bInputXPHTTP("0"); }
                        else if (buttonIndex == 41) { bInputXPHTTP("MINUS"); }
                        else if (buttonIndex == 42) { bInputXPHTTP("A"); }
                        else if (buttonIndex == 43) { bInputXPHTTP("B"); }
                        else if (buttonIndex == 44) { bInputXPHTTP("C"); }
                        else if (buttonIndex == 45) { bInputXPHTTP("D"); }
                        else if (buttonIndex == 46) { bInputXPHTTP("E"); }
                        else if (buttonIndex == 47) { bInputXPHTTP("F"); }
                        else if (buttonIndex == 48) { bInputXPHTTP("G"); }
                        else if (buttonIndex == 49) { bInputXPHTTP("H"); }
                        else if (buttonIndex == 50) { bInputXPHTTP("I"); }
                        else if (buttonIndex == 51) { bInputXPHTTP("J"); }
                        else if (buttonIndex == 52) { bInputXPHTTP("K"); }
                        else if (buttonIndex == 53) { bInputXPHTTP("L"); }
                        else if (buttonIndex == 54) { bInputXPHTTP("M"); }
                        else if (buttonIndex == 55) { bInputXPHTTP("N"); }
                        else if (buttonIndex == 56) { bInputXPHTTP("O"); }
                        else if (buttonIndex == 57) { bInputXPHTTP("P"); }
                        else if (buttonIndex == 58) { bInputXPHTTP("Q"); }
                        else if (buttonIndex == 59) { bInputXPHTTP("R"); }
                        else if (buttonIndex == 60) { bInputXPHTTP("S"); }
                        else if (buttonIndex == 61) { bInputXPHTTP("T"); }
                        else if (buttonIndex == 62) { bInputXPHTTP("U"); }
                        else if (buttonIndex == 63) { bInputXPHTTP("V"); }
                        else if (buttonIndex == 64) { bInputXPHTTP("W"); }
                        else if (buttonIndex == 65) { bInputXPHTTP("X"); }
                        else if (buttonIndex == 66) { bInputXPHTTP("Y"); }
                        else if (buttonIndex == 67) { bInputXPHTTP("Z"); }
                        else if (buttonIndex == 68) { bInputXPHTTP("SP"); }
                        else if (buttonIndex == 69) { bInputXPHTTP("DEL"); }
                        else if (buttonIndex == 70) { bInputXPHTTP("SL"); }
                        else if (buttonIndex == 71) { bInputXPHTTP("CLR"); }
                    }
                    // Überprüfen Sie, ob icaolabel.Text dem Wert "ICAO : B748" oder "ICAO : B748F" entspricht.
                    else if (icaolabel.Text == "ICAO : B748" || icaolabel.Text == "ICAO : B748F")
                    {
                        // Überprüfen Sie, welchen Button auf der CDU gedrückt wurde, und führen Sie die zugehörige Aktion aus.
                        if (buttonIndex == 0) { btnInputXPCTRREF1("SSG/UFMC/LK1"); }
                        else if (buttonIndex == 1) { btnInputXPCTRREF1("SSG/UFMC/LK2"); }
                        else if (buttonIndex == 2) { btnInputXPCTRREF1("SSG/UFMC/LK3"); }
                        else if (buttonIndex == 3) { btnInputXPCTRREF1("SSG/UFMC/LK4"); }
                        else if (buttonIndex == 4) { btnInputXPCTRREF1("SSG/UFMC/LK5"); }
                        else if (buttonIndex == 5) { btnInputXPCTRREF1("SSG/UFMC/LK6"); }
                        else if (buttonIndex == 6) { btnInputXPCTRREF1("SSG/UFMC/RK1"); }
                        else if (buttonIndex == 7) { btnInputXPCTRREF1("SSG/UFMC/RK2"); }
                        else if (buttonIndex == 8) { btnInputXPCTRREF1("SSG/UFMC/RK3"); }
                        else if (buttonIndex == 9) { btnInputXPCTRREF1("SSG/UFMC/RK4"); }
                        else if (buttonIndex == 10) { btnInputXPCTRREF1("SSG/UFMC/RK5"); }
                        else if (buttonIndex == 11) { btnInputXPCTRREF1("SSG/UFMC/RK6"); }
                        else if (buttonIndex == 12) { btnInputXPCTRREF1("SSG/UFMC/INITREF"); }
                        else if (buttonIndex == 13) { btnInputXPCTRREF1("SSG/UFMC/RTE"); }
                        else if (buttonIndex == 14) { btnInputXPCTRREF1("SSG/UFMC/DEPARR"); }
                        else if (buttonIndex == 15) { btnInputXPCTRREF1("SSG/UFMC/ATC"); }
                        else if (buttonIndex == 16) { btnInputXPCTRREF1("SSG/UFMC/VNAV"); }
                        else if (buttonIndex == 17) { btnInputXPCTRREF1(""); }
                        else if (buttonIndex == 18) { btnInputXPCTRREF1("SSG/UFMC/FIX"); }
                        else if (buttonIndex == 19) { btnInputXPCTRREF1("SSG/UFMC/LEGS"); }
                        else if (buttonIndex == 20) { btnInputXPCTRREF1("SSG/UFMC/HOLD"); }
                        else if (buttonIndex == 21) { btnInputXPCTRREF1("SSG/UFMC/FMCCOMM"); }
                        else if (buttonIndex == 22) { btnInputXPCTRREF1("SSG/UFMC/PROG"); }
                        else if (buttonIndex == 23) { btnInputXPCTRREF1("SSG/UFMC/EXEC"); }
                        else if (buttonIndex == 24) { btnInputXPCTRREF1("SSG/UFMC/MENU"); }
                        else if (buttonIndex == 25) { btnInputXPCTRREF1("SSG/UFMC/NAVRAD"); }
                        else if (buttonIndex == 26) { btnInputXPCTRREF1("SSG/UFMC/PREVPAGE"); }
                        else if (buttonIndex == 27) { btnInputXPCTRREF1("SSG/UFMC/NEXTPAGE"); }
                        else if (buttonIndex == 28) { btnInputXPCTRREF1(""); }
                        else if (buttonIndex == 29) { btnInputXPCTRREF1(""); }
                        else if (buttonIndex == 30) { btnInputXPCTRREF1("SSG/UFMC/1"); }
                        else if (buttonIndex == 31) { btnInputXPCTRREF1("SSG/UFMC/2"); }
                        else if (buttonIndex == 32) { btnInputXPCTRREF1("SSG/UFMC/3"); }
                        else if (buttonIndex == 33) { btnInputXPCTRREF1("SSG/UFMC/4"); }
                        else if (buttonIndex == 34) { btnInputXPCTRREF1("SSG/UFMC/5"); }
                        else if (buttonIndex == 35) { btnInputXPCTRREF1("SSG/UFMC/6"); }
                        else if (buttonIndex == 36) { btnInputXPCTRREF1("SSG/UFMC/7"); }
                        else if (buttonIndex == 37) { btnInputXPCTRREF1("SSG/UFMC/8"); }
                        else if (buttonIndex == 38) { btnInputXPCTRREF1("SSG/UFMC/9"); }
                        else if (buttonIndex == 39) { btnInputXPCTRREF1("SSG/UFMC/punto"); }
                        else if (buttonIndex == 40) { btnInputXPCTRREF1("SSG/UFMC/0"); }
                        else if (buttonIndex == 41) { btnInputXPCTRREF1("SSG/UFMC/menos"); }
                        else if (buttonIndex == 42) { btnInputXPCTRREF1("SSG/UFMC/A"); }
                        else if (buttonIndex == 43) { btnInputXPCTRREF1("SSG/UFMC/B"); }
                        else if (buttonIndex == 44) { btnInputXPCTRREF1("SSG/UFMC/C"); }
                        else if (buttonIndex == 45) { btnInputXPCTRREF1("SSG/UFMC/D"); }
                        else if (buttonIndex == 46) { btnInputXPCTRREF1("SSG/UFMC/E"); }
                        else if (buttonIndex == 47) { btnInputXPCTRREF1("SSG/UFMC/F"); }
                        else if (buttonIndex == 48) { btnInputXPCTRREF1("SSG/UFMC/G"); }
                        else if (buttonIndex == 49) { btnInputXPCTRREF1("SSG/UFMC/H"); }
                        else if (buttonIndex == 50) { btnInputXPCTRREF1("SSG/UFMC/I"); }
                        else if (buttonIndex == 51) { btnInputXPCTRREF1("SSG/UFMC/J"); }
                        else if (buttonIndex == 52) { btnInputXPCTRREF1("SSG/UFMC/K"); }
                        else if (buttonIndex == 53) { btnInputXPCTRREF1("SSG/UFMC/L"); }
                        else if (buttonIndex == 54) { btnInputXPCTRREF1("SSG/UFMC/M"); }
                        else if (buttonIndex == 55) { btnInputXPCTRREF1("SSG/UFMC/N"); }
                        else if (buttonIndex == 56) { btnInputXPCTRREF1("SSG/UFMC/O"); }
                        else if (buttonIndex == 57) { btnInputXPCTRREF1("SSG/UFMC/P"); }
                        else if (buttonIndex == 58) { btnInputXPCTRREF1("SSG/UFMC/Q"); }
                        else if (buttonIndex == 59) { btnInputXPCTRREF1("SSG/UFMC/R"); }
                        else if (buttonIndex == 60) { btnInputXPCTRREF1("SSG/UFMC/S"); }
                        else if (buttonIndex == 61) { btnInputXPCTRREF1("SSG/UFMC/T"); }
                        else if (buttonIndex == 62) { btnInputXPCTRREF1("SSG/UFMC/U"); }
                        else if (buttonIndex == 63) { btnInputXPCTRREF1("SSG/UFMC/V"); }
                        else if (buttonIndex == 64) { btnInputXPCTRREF1("SSG/UFMC/W"); }
                        else if (buttonIndex == 65) { btnInputXPCTRREF1("SSG/UFMC/X"); }
                        else if (buttonIndex == 66) { btnInputXPCTRREF1("SSG/UFMC/Y"); }
                        else if (buttonIndex == 67) { btnInputXPCTRREF1("SSG/UFMC/Z"); }
                        else if (buttonIndex == 68) { btnInputXPCTRREF1("SSG/UFMC/espacio"); }
                        else if (buttonIndex == 69) { btnInputXPCTRREF1("SSG/UFMC/DEL"); }
                        else if (buttonIndex == 70) { btnInputXPCTRREF1("SSG/UFMC/barra"); }
                        else if (buttonIndex == 71) { btnInputXPCTRREF1("SSG/UFMC/CLR"); }
                    }

                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs "B744" ist.
                    else if (icaolabel.Text == "ICAO : B744")
                    {
                        // Überprüfen Sie, ob die Tailnummer des Flugzeugs "N721PC" oder die Beschreibung "Boeing 747 LCF" ist.
                        if (tailnumberlabel.Text == "Tailnumber : N721PC" || deslabel.Text == "Description : Boeing 747 LCF")
                        {
                            // Überprüfen Sie, ob die rechte CDU nicht ausgewählt ist.
                            if (Rightcdu.Checked == false)
                            {
                                // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                                if (buttonIndex == 0) { btnInputXP("laminar/B747/fms1/ls_key/L1"); }
                                else if (buttonIndex == 1) { btnInputXP("laminar/B747/fms1/ls_key/L2"); }
                                else if (buttonIndex == 2) { btnInputXP("laminar/B747/fms1/ls_key/L3"); }
                                else if (buttonIndex == 3) { btnInputXP("laminar/B747/fms1/ls_key/L4"); }
                                else if (buttonIndex == 4) { btnInputXP("laminar/B747/fms1/ls_key/L5"); }
                                else if (buttonIndex == 5) { btnInputXP("laminar/B747/fms1/ls_key/L6"); }
                                else if (buttonIndex == 6) { btnInputXP("laminar/B747/fms1/ls_key/R1"); }
                                else if (buttonIndex == 7) { btnInputXP("laminar/B747/fms1/ls_key/R2"); }
                                else if (buttonIndex == 8) { btnInputXP("laminar/B747/fms1/ls_key/R3"); }
                                else if (buttonIndex == 9) { btnInputXP("laminar/B747/fms1/ls_key/R4"); }
                                else if (buttonIndex == 10) { btnInputXP("laminar/B747/fms1/ls_key/R5"); }
                                else if (buttonIndex == 11) { btnInputXP("laminar/B747/fms1/ls_key/R6"); }
                                else if (buttonIndex == 12) { btnInputXP("laminar/B747/fms1/func_key/index"); }
                                else if (buttonIndex == 13) { btnInputXP("laminar/B747/fms1/func_key/fpln"); }
                                else if (buttonIndex == 14) { btnInputXP("laminar/B747/fms1/func_key/clb"); }
                                else if (buttonIndex == 15) { btnInputXP("laminar/B747/fms1/func_key/crz"); }
                                else if (buttonIndex == 16) { btnInputXP("laminar/B747/fms1/func_key/des"); }
                                else if (buttonIndex == 17) { btnInputXP(""); }
                                else if (buttonIndex == 18) { btnInputXP("laminar/B747/fms1/func_key/dir_intc"); }
                                else if (buttonIndex == 19) { btnInputXP("laminar/B747/fms1/func_key/legs"); }
                                else if (buttonIndex == 20) { btnInputXP("laminar/B747/fms1/func_key/dep_arr"); }
                                else if (buttonIndex == 21) { btnInputXP("laminar/B747/fms1/func_key/hold"); }
                                else if (buttonIndex == 22) { btnInputXP("laminar/B747/fms1/func_key/prog"); }
                                else if (buttonIndex == 23) { btnInputXP("laminar/B747/fms1/key/exec"); }
                                else if (buttonIndex == 24) { btnInputXP("laminar/B747/fms1/func_key/fix"); }
                                else if (buttonIndex == 25) { btnInputXP("laminar/B747/fms1/func_key/navrad"); }
                                else if (buttonIndex == 26) { btnInputXP("laminar/B747/fms1/func_key/prev_pg"); }
                                else if (buttonIndex == 27) { btnInputXP("laminar/B747/fms1/func_key/next_pg"); }
                                else if (buttonIndex == 28) { btnInputXP(""); }
                                else if (buttonIndex == 29) { btnInputXP(""); }
                                else if (buttonIndex == 30) { btnInputXP("laminar/B747/fms1/alphanum_key/1"); }
                                else if (buttonIndex == 31) { btnInputXP("laminar/B747/fms1/alphanum_key/2"); }
                                else if (buttonIndex == 32) { btnInputXP("laminar/B747/fms1/alphanum_key/3"); }
                                else if (buttonIndex == 33) { btnInputXP("laminar/B747/fms1/alphanum_key/4"); }
                                else if (buttonIndex == 34) { btnInputXP("laminar/B747/fms1/alphanum_key/5"); }
                                else if (buttonIndex == 35) { btnInputXP("laminar/B747/fms1/alphanum_key/6"); }
                                else if (buttonIndex == 36) { btnInputXP("laminar/B747/fms1/alphanum_key/7"); }
                                else if (buttonIndex == 37) { btnInputXP("laminar/B747/fms1/alphanum_key/8"); }
                                else if (buttonIndex == 38) { btnInputXP("laminar/B747/fms1/alphanum_key/9"); }
                                else if (buttonIndex == 39) { btnInputXP("laminar/B747/fms1/key/period"); }
                                else if (buttonIndex == 40) { btnInputXP("laminar/B747/fms1/alphanum_key/0"); }
                                else if (buttonIndex == 41) { btnInputXP("laminar/B747/fms1/key/minus"); }
                                else if (buttonIndex == 42) { btnInputXP("laminar/B747/fms1/alphanum_key/A"); }
                                else if (buttonIndex == 43) { btnInputXP("laminar/B747/fms1/alphanum_key/B"); }
                                else if (buttonIndex == 44) { btnInputXP("laminar/B747/fms1/alphanum_key/C"); }
                                else if (buttonIndex == 45) { btnInputXP("laminar/B747/fms1/alphanum_key/D"); }
                                else if (buttonIndex == 46) { btnInputXP("laminar/B747/fms1/alphanum_key/E"); }
                                else if (buttonIndex == 47) { btnInputXP("laminar/B747/fms1/alphanum_key/F"); }
                                else if (buttonIndex == 48) { btnInputXP("laminar/B747/fms1/alphanum_key/G"); }
                                else if (buttonIndex == 49) { btnInputXP("laminar/B747/fms1/alphanum_key/H"); }
                                else if (buttonIndex == 50) { btnInputXP("laminar/B747/fms1/alphanum_key/I"); }
                                else if (buttonIndex == 51) { btnInputXP("laminar/B747/fms1/alphanum_key/J"); }
                                else if (buttonIndex == 52) { btnInputXP("laminar/B747/fms1/alphanum_key/K"); }
                                else if (buttonIndex == 53) { btnInputXP("laminar/B747/fms1/alphanum_key/L"); }
                                else if (buttonIndex == 54) { btnInputXP("laminar/B747/fms1/alphanum_key/M"); }
                                else if (buttonIndex == 55) { btnInputXP("laminar/B747/fms1/alphanum_key/N"); }
                                else if (buttonIndex == 56) { btnInputXP("laminar/B747/fms1/alphanum_key/O"); }
                                else if (buttonIndex == 57) { btnInputXP("laminar/B747/fms1/alphanum_key/P"); }
                                else if (buttonIndex == 58) { btnInputXP("laminar/B747/fms1/alphanum_key/Q"); }
                                else if (buttonIndex == 59) { btnInputXP("laminar/B747/fms1/alphanum_key/R"); }
                                else if (buttonIndex == 60) { btnInputXP("laminar/B747/fms1/alphanum_key/S"); }
                                else if (buttonIndex == 61) { btnInputXP("laminar/B747/fms1/alphanum_key/T"); }
                                else if (buttonIndex == 62) { btnInputXP("laminar/B747/fms1/alphanum_key/U"); }
                                else if (buttonIndex == 63) { btnInputXP("laminar/B747/fms1/alphanum_key/V"); }
                                else if (buttonIndex == 64) { btnInputXP("laminar/B747/fms1/alphanum_key/W"); }
                                else if (buttonIndex == 65) { btnInputXP("laminar/B747/fms1/alphanum_key/X"); }
                                else if (buttonIndex == 66) { btnInputXP("laminar/B747/fms1/alphanum_key/Y"); }
                                else if (buttonIndex == 67) { btnInputXP("laminar/B747/fms1/alphanum_key/Z"); }
                                else if (buttonIndex == 68) { btnInputXP("laminar/B747/fms1/key/space"); }
                                else if (buttonIndex == 69) { btnInputXP("laminar/B747/fms1/key/del"); }
                                else if (buttonIndex == 70) { btnInputXP("laminar/B747/fms1/key/slash"); }
                                else if (buttonIndex == 71) { btnInputXP("laminar/B747/fms1/key/clear"); }
                            }
                            // Überprüfen Sie, ob die rechte CDU ausgewählt ist.
                            else
                            {
                                // Wenn die rechte CDU ausgewählt ist, führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                                if (buttonIndex == 0) { btnInputXP("laminar/B747/fms2/ls_key/L1"); }
                                else if (buttonIndex == 1) { btnInputXP("laminar/B747/fms2/ls_key/L2"); }
                                else if (buttonIndex == 2) { btnInputXP("laminar/B747/fms2/ls_key/L3"); }
                                else if (buttonIndex == 3) { btnInputXP("laminar/B747/fms2/ls_key/L4"); }
                                else if (buttonIndex == 4) { btnInputXP("laminar/B747/fms2/ls_key/L5"); }
                                else if (buttonIndex == 5) { btnInputXP("laminar/B747/fms2/ls_key/L6"); }
                                else if (buttonIndex == 6) { btnInputXP("laminar/B747/fms2/ls_key/R1"); }
                                else if (buttonIndex == 7) { btnInputXP("laminar/B747/fms2/ls_key/R2"); }
                                else if (buttonIndex == 8) { btnInputXP("laminar/B747/fms2/ls_key/R3"); }
                                else if (buttonIndex == 9) { btnInputXP("laminar/B747/fms2/ls_key/R4"); }
                                else if (buttonIndex == 10) { btnInputXP("laminar/B747/fms2/ls_key/R5"); }
                                else if (buttonIndex == 11) { btnInputXP("laminar/B747/fms2/ls_key/R6"); }
                                else if (buttonIndex == 12) { btnInputXP("laminar/B747/fms2/func_key/index"); }
                                else if (buttonIndex == 13) { btnInputXP("laminar/B747/fms2/func_key/fpln"); }
                                else if (buttonIndex == 14) { btnInputXP("laminar/B747/fms2/func_key/clb"); }
                                else if (buttonIndex == 15) { btnInputXP("laminar/B747/fms2/func_key/crz"); }
                                else if (buttonIndex == 16) { btnInputXP("laminar/B747/fms2/func_key/des"); }
                                else if (buttonIndex == 17) { btnInputXP(""); }
                                else if (buttonIndex == 18) { btnInputXP("laminar/B747/fms2/func_key/dir_intc"); }
                                else if (buttonIndex == 19) { btnInputXP("laminar/B747/fms2/func_key/legs"); }
                                else if (buttonIndex == 20) { btnInputXP("laminar/B747/fms2/func_key/dep_app"); }
                                else if (buttonIndex == 21) { btnInputXP("laminar/B747/fms2/func_key/hold"); }
                                else if (buttonIndex == 22) { btnInputXP("laminar/B747/fms2/func_key/prog"); }
                                else if (buttonIndex == 23) { btnInputXP("laminar/B747/fms2/key/exec"); }
                                else if (buttonIndex == 24) { btnInputXP("laminar/B747/fms2/func_key/fix"); }
                                else if (buttonIndex == 25) { btnInputXP("laminar/B747/fms2/func_key/navrad"); }
                                else if (buttonIndex == 26) { btnInputXP("laminar/B747/fms2/func_key/prev_pg"); }
                                else if (buttonIndex == 27) { btnInputXP("laminar/B747/fms2/func_key/next_pg"); }
                                else if (buttonIndex == 28) { btnInputXP(""); }
                                else if (buttonIndex == 29) { btnInputXP(""); }
                                else if (buttonIndex == 30) { btnInputXP("laminar/B747/fms2/alphanum_key/_1"); }
                                else if (buttonIndex == 31) { btnInputXP("laminar/B747/fms2/alphanum_key/_2"); }
                                else if (buttonIndex == 32) { btnInputXP("laminar/B747/fms2/alphanum_key/_3"); }
                                else if (buttonIndex == 33) { btnInputXP("laminar/B747/fms2/alphanum_key/_4"); }
                                else if (buttonIndex == 34) { btnInputXP("laminar/B747/fms2/alphanum_key/_5"); }
                                else if (buttonIndex == 35) { btnInputXP("laminar/B747/fms2/alphanum_key/_6"); }
                                else if (buttonIndex == 36) { btnInputXP("laminar/B747/fms2/alphanum_key/_7"); }
                                else if (buttonIndex == 37) { btnInputXP("laminar/B747/fms2/alphanum_key/_8"); }
                                else if (buttonIndex == 38) { btnInputXP("laminar/B747/fms2/alphanum_key/_9"); }
                                else if (buttonIndex == 39) { btnInputXP("laminar/B747/fms2/key/_period"); }
                                else if (buttonIndex == 40) { btnInputXP("laminar/B747/fms2/alphanum_key/_0"); }
                                else if (buttonIndex == 41) { btnInputXP("laminar/B747/fms2/key/_minus"); }
                                else if (buttonIndex == 42) { btnInputXP("laminar/B747/fms2/alphanum_key/_A"); }
                                else if (buttonIndex == 43) { btnInputXP("laminar/B747/fms2/alphanum_key/_B"); }
                                else if (buttonIndex == 44) { btnInputXP("laminar/B747/fms2/alphanum_key/_C"); }
                                else if (buttonIndex == 45) { btnInputXP("laminar/B747/fms2/alphanum_key/_D"); }
                                else if (buttonIndex == 46) { btnInputXP("laminar/B747/fms2/alphanum_key/_E"); }
                                else if (buttonIndex == 47) { btnInputXP("laminar/B747/fms2/alphanum_key/_F"); }
                                else if (buttonIndex == 48) { btnInputXP("laminar/B747/fms2/alphanum_key/_G"); }
                                else if (buttonIndex == 49) { btnInputXP("laminar/B747/fms2/alphanum_key/_H"); }
                                else if (buttonIndex == 50) { btnInputXP("laminar/B747/fms2/alphanum_key/_I"); }
                                else if (buttonIndex == 51) { btnInputXP("laminar/B747/fms2/alphanum_key/_J"); }
                                else if (buttonIndex == 52) { btnInputXP("laminar/B747/fms2/alphanum_key/_K"); }
                                else if (buttonIndex == 53) { btnInputXP("laminar/B747/fms2/alphanum_key/_L"); }
                                else if (buttonIndex == 54) { btnInputXP("laminar/B747/fms2/alphanum_key/_M"); }
                                else if (buttonIndex == 55) { btnInputXP("laminar/B747/fms2/alphanum_key/_N"); }
                                else if (buttonIndex == 56) { btnInputXP("laminar/B747/fms2/alphanum_key/_O"); }
                                else if (buttonIndex == 57) { btnInputXP("laminar/B747/fms2/alphanum_key/_P"); }
                                else if (buttonIndex == 58) { btnInputXP("laminar/B747/fms2/alphanum_key/_Q"); }
                                else if (buttonIndex == 59) { btnInputXP("laminar/B747/fms2/alphanum_key/_R"); }
                                else if (buttonIndex == 60) { btnInputXP("laminar/B747/fms2/alphanum_key/_S"); }
                                else if (buttonIndex == 61) { btnInputXP("laminar/B747/fms2/alphanum_key/_T"); }
                                else if (buttonIndex == 62) { btnInputXP("laminar/B747/fms2/alphanum_key/_U"); }
                                else if (buttonIndex == 63) { btnInputXP("laminar/B747/fms2/alphanum_key/_V"); }
                                else if (buttonIndex == 64) { btnInputXP("laminar/B747/fms2/alphanum_key/_W"); }
                                else if (buttonIndex == 65) { btnInputXP("laminar/B747/fms2/alphanum_key/_X"); }
                                else if (buttonIndex == 66) { btnInputXP("laminar/B747/fms2/alphanum_key/_Y"); }
                                else if (buttonIndex == 67) { btnInputXP("laminar/B747/fms2/alphanum_key/_Z"); }
                                else if (buttonIndex == 68) { btnInputXP("laminar/B747/fms2/key/space"); }
                                else if (buttonIndex == 69) { btnInputXP("laminar/B747/fms2/key/del"); }
                                else if (buttonIndex == 70) { btnInputXP("laminar/B747/fms2/key/slash"); }
                                else if (buttonIndex == 71) { btnInputXP("laminar/B747/fms2/key/clear"); }
                            }
                        }
                        // Überprüfen Sie, ob die Tailnummer des Flugzeugs eine andere Nummer ist.
                        else
                        {
                            // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                            if (buttonIndex == 0) { btnInputXP("sim/FMS/ls_1l"); }
                            else if (buttonIndex == 1) { btnInputXP("sim/FMS/ls_2l"); }
                            else if (buttonIndex == 2) { btnInputXP("sim/FMS/ls_3l"); }
                            else if (buttonIndex == 3) { btnInputXP("sim/FMS/ls_4l"); }
                            else if (buttonIndex == 4) { btnInputXP("sim/FMS/ls_5l"); }
                            else if (buttonIndex == 5) { btnInputXP("sim/FMS/ls_6l"); }
                            else if (buttonIndex == 6) { btnInputXP("sim/FMS/ls_1r"); }
                            else if (buttonIndex == 7) { btnInputXP("sim/FMS/ls_2r"); }
                            else if (buttonIndex == 8) { btnInputXP("sim/FMS/ls_3r"); }
                            else if (buttonIndex == 9) { btnInputXP("sim/FMS/ls_4r"); }
                            else if (buttonIndex == 10) { btnInputXP("sim/FMS/ls_5r"); }
                            else if (buttonIndex == 11) { btnInputXP("sim/FMS/ls_6r"); }
                            else if (buttonIndex == 12) { btnInputXP("sim/FMS/index"); }
                            else if (buttonIndex == 13) { btnInputXP("sim/FMS/fpln"); }
                            else if (buttonIndex == 14) { btnInputXP("sim/FMS/dep_arr"); }
                            else if (buttonIndex == 15) { btnInputXP("sim/FMS/clb"); }
                            else if (buttonIndex == 16) { btnInputXP("sim/FMS/crz"); }
                            else if (buttonIndex == 17) { btnInputXP("sim/FMS/des"); }
                            else if (buttonIndex == 18) { btnInputXP("sim/FMS/fix"); }
                            else if (buttonIndex == 19) { btnInputXP("sim/FMS/legs"); }
                            else if (buttonIndex == 20) { btnInputXP("sim/FMS/hold"); }
                            else if (buttonIndex == 21) { btnInputXP("sim/FMS/dir_intc"); }
                            else if (buttonIndex == 22) { btnInputXP("sim/FMS/prog"); }
                            else if (buttonIndex == 23) { btnInputXP("sim/FMS/exec"); }
                            else if (buttonIndex == 24) { btnInputXP("sim/FMS/menu"); }
                            else if (buttonIndex == 25) { btnInputXP("sim/FMS/navrad"); }
                            else if (buttonIndex == 26) { btnInputXP("sim/FMS/prev"); }
                            else if (buttonIndex == 27) { btnInputXP("sim/FMS/next"); }
                            else if (buttonIndex == 28) { btnInputXP(""); }
                            else if (buttonIndex == 29) { btnInputXP(""); }
                            else if (buttonIndex == 30) { btnInputXP("sim/FMS/key_1"); }
                            else if (buttonIndex == 31) { btnInputXP("sim/FMS/key_2"); }
                            else if (buttonIndex == 32) { btnInputXP("sim/FMS/key_3"); }
                            else if (buttonIndex == 33) { btnInputXP("sim/FMS/key_4"); }
                            else if (buttonIndex == 34) { btnInputXP("sim/FMS/key_5"); }
                            else if (buttonIndex == 35) { btnInputXP("sim/FMS/key_6"); }
                            else if (buttonIndex == 36) { btnInputXP("sim/FMS/key_7"); }
                            else if (buttonIndex == 37) { btnInputXP("sim/FMS/key_8"); }
                            else if (buttonIndex == 38) { btnInputXP("sim/FMS/key_9"); }
                            else if (buttonIndex == 39) { btnInputXP("sim/FMS/key_period"); }
                            else if (buttonIndex == 40) { btnInputXP("sim/FMS/key_0"); }
                            else if (buttonIndex == 41) { btnInputXP("sim/FMS/key_minus"); }
                            else if (buttonIndex == 42) { btnInputXP("sim/FMS/key_A"); }
                            else if (buttonIndex == 43) { btnInputXP("sim/FMS/key_B"); }
                            else if (buttonIndex == 44) { btnInputXP("sim/FMS/key_C"); }
                            else if (buttonIndex == 45) { btnInputXP("sim/FMS/key_D"); }
                            else if (buttonIndex == 46) { btnInputXP("sim/FMS/key_E"); }
                            else if (buttonIndex == 47) { btnInputXP("sim/FMS/key_F"); }
                            else if (buttonIndex == 48) { btnInputXP("sim/FMS/key_G"); }
                            else if (buttonIndex == 49) { btnInputXP("sim/FMS/key_H"); }
                            else if (buttonIndex == 50) { btnInputXP("sim/FMS/key_I"); }
                            else if (buttonIndex == 51) { btnInputXP("sim/FMS/key_J"); }
                            else if (buttonIndex == 52) { btnInputXP("sim/FMS/key_K"); }
                            else if (buttonIndex == 53) { btnInputXP("sim/FMS/key_L"); }
                            else if (buttonIndex == 54) { btnInputXP("sim/FMS/key_M"); }
                            else if (buttonIndex == 55) { btnInputXP("sim/FMS/key_N"); }
                            else if (buttonIndex == 56) { btnInputXP("sim/FMS/key_O"); }
                            else if (buttonIndex == 57) { btnInputXP("sim/FMS/key_P"); }
                            else if (buttonIndex == 58) { btnInputXP("sim/FMS/key_Q"); }
                            else if (buttonIndex == 59) { btnInputXP("sim/FMS/key_R"); }
                            else if (buttonIndex == 60) { btnInputXP("sim/FMS/key_S"); }
                            else if (buttonIndex == 61) { btnInputXP("sim/FMS/key_T"); }
                            else if (buttonIndex == 62) { btnInputXP("sim/FMS/key_U"); }
                            else if (buttonIndex == 63) { btnInputXP("sim/FMS/key_V"); }
                            else if (buttonIndex == 64) { btnInputXP("sim/FMS/key_W"); }
                            else if (buttonIndex == 65) { btnInputXP("sim/FMS/key_X"); }
                            else if (buttonIndex == 66) { btnInputXP("sim/FMS/key_Y"); }
                            else if (buttonIndex == 67) { btnInputXP("sim/FMS/key_Z"); }
                            else if (buttonIndex == 68) { btnInputXP("sim/FMS/key_space"); }
                            else if (buttonIndex == 69) { btnInputXP("sim/FMS/key_delete"); }
                            else if (buttonIndex == 70) { btnInputXP("sim/FMS/key_slash"); }
                            else if (buttonIndex == 71) { btnInputXP("sim/FMS/key_clear"); }
                        }
                    }
                    // Überprüfe, ob der ICAO-Typ des Flugzeugs "PRM1" ist.
                    else if (icaolabel.Text == "ICAO : PRM1")
                    {
                        // Überprüfe, welcher Button gedrückt wurde, und führe die entsprechende Aktion aus.
                        if (buttonIndex == 0) { btnInputXP("sim/FMS/ls_1l"); }
                        else if (buttonIndex == 1) { btnInputXP("sim/FMS/ls_2l"); }
                        else if (buttonIndex == 2) { btnInputXP("sim/FMS/ls_3l"); }
                        else if (buttonIndex == 3) { btnInputXP("sim/FMS/ls_4l"); }
                        else if (buttonIndex == 4) { btnInputXP("sim/FMS/ls_5l"); }
                        else if (buttonIndex == 5) { btnInputXP("sim/FMS/ls_6l"); }
                        else if (buttonIndex == 6) { btnInputXP("sim/FMS/ls_1r"); }
                        else if (buttonIndex == 7) { btnInputXP("sim/FMS/ls_2r"); }
                        else if (buttonIndex == 8) { btnInputXP("sim/FMS/ls_3r"); }
                        else if (buttonIndex == 9) { btnInputXP("sim/FMS/ls_4r"); }
                        else if (buttonIndex == 10) { btnInputXP("sim/FMS/ls_5r"); }
                        else if (buttonIndex == 11) { btnInputXP("sim/FMS/ls_6r"); }
                        else if (buttonIndex == 12) { btnInputXP("sim/FMS/index"); }
                        else if (buttonIndex == 13) { btnInputXP("sim/FMS/fpln"); }
                        else if (buttonIndex == 14) { btnInputXP("sim/FMS/clb"); }
                        else if (buttonIndex == 15) { btnInputXP("sim/FMS/crz"); }
                        else if (buttonIndex == 16) { btnInputXP("sim/FMS/des"); }
                        else if (buttonIndex == 17) { btnInputXP(""); }
                        else if (buttonIndex == 18) { btnInputXP("sim/FMS/dir_intc"); }
                        else if (buttonIndex == 19) { btnInputXP("sim/FMS/legs"); }
                        else if (buttonIndex == 20) { btnInputXP("sim/FMS/dep_arr"); }
                        else if (buttonIndex == 21) { btnInputXP("sim/FMS/hold"); }
                        else if (buttonIndex == 22) { btnInputXP("sim/FMS/prog"); }
                        else if (buttonIndex == 23) { btnInputXP("sim/FMS/exec"); }
                        else if (buttonIndex == 24) { btnInputXP("sim/FMS/fix"); }
                        else if (buttonIndex == 25) { btnInputXP("sim/FMS/navrad"); }
                        else if (buttonIndex == 26) { btnInputXP("sim/FMS/prev"); }
                        else if (buttonIndex == 27) { btnInputXP("sim/FMS/next"); }
                        else if (buttonIndex == 28) { btnInputXP(""); }
                        else if (buttonIndex == 29) { btnInputXP(""); }
                        else if (buttonIndex == 30) { btnInputXP("sim/FMS/key_1"); }
                        else if (buttonIndex == 31) { btnInputXP("sim/FMS/key_2"); }
                        else if (buttonIndex == 32) { btnInputXP("sim/FMS/key_3"); }
                        else if (buttonIndex == 33) { btnInputXP("sim/FMS/key_4"); }
                        else if (buttonIndex == 34) { btnInputXP("sim/FMS/key_5"); }
                        else if (buttonIndex == 35) { btnInputXP("sim/FMS/key_6"); }
                        else if (buttonIndex == 36) { btnInputXP("sim/FMS/key_7"); }
                        else if (buttonIndex == 37) { btnInputXP("sim/FMS/key_8"); }
                        else if (buttonIndex == 38) { btnInputXP("sim/FMS/key_9"); }
                        else if (buttonIndex == 39) { btnInputXP("sim/FMS/key_period"); }
                        else if (buttonIndex == 40) { btnInputXP("sim/FMS/key_0"); }
                        else if (buttonIndex == 41) { btnInputXP("sim/FMS/key_minus"); }
                        else if (buttonIndex == 42) { btnInputXP("sim/FMS/key_A"); }
                        else if (buttonIndex == 43) { btnInputXP("sim/FMS/key_B"); }
                        else if (buttonIndex == 44) { btnInputXP("sim/FMS/key_C"); }
                        else if (buttonIndex == 45) { btnInputXP("sim/FMS/key_D"); }
                        else if (buttonIndex == 46) { btnInputXP("sim/FMS/key_E"); }
                        else if (buttonIndex == 47) { btnInputXP("sim/FMS/key_F"); }
                        else if (buttonIndex == 48) { btnInputXP("sim/FMS/key_G"); }
                        else if (buttonIndex == 49) { btnInputXP("sim/FMS/key_H"); }
                        else if (buttonIndex == 50) { btnInputXP("sim/FMS/key_I"); }
                        else if (buttonIndex == 51) { btnInputXP("sim/FMS/key_J"); }
                        else if (buttonIndex == 52) { btnInputXP("sim/FMS/key_K"); }
                        else if (buttonIndex == 53) { btnInputXP("sim/FMS/key_L"); }
                        else if (buttonIndex == 54) { btnInputXP("sim/FMS/key_M"); }
                        else if (buttonIndex == 55) { btnInputXP("sim/FMS/key_N"); }
                        else if (buttonIndex == 56) { btnInputXP("sim/FMS/key_O"); }
                        else if (buttonIndex == 57) { btnInputXP("sim/FMS/key_P"); }
                        else if (buttonIndex == 58) { btnInputXP("sim/FMS/key_Q"); }
                        else if (buttonIndex == 59) { btnInputXP("sim/FMS/key_R"); }
                        else if (buttonIndex == 60) { btnInputXP("sim/FMS/key_S"); }
                        else if (buttonIndex == 61) { btnInputXP("sim/FMS/key_T"); }
                        else if (buttonIndex == 62) { btnInputXP("sim/FMS/key_U"); }
                        else if (buttonIndex == 63) { btnInputXP("sim/FMS/key_V"); }
                        else if (buttonIndex == 64) { btnInputXP("sim/FMS/key_W"); }
                        else if (buttonIndex == 65) { btnInputXP("sim/FMS/key_X"); }
                        else if (buttonIndex == 66) { btnInputXP("sim/FMS/key_Y"); }
                        else if (buttonIndex == 67) { btnInputXP("sim/FMS/key_Z"); }
                        else if (buttonIndex == 68) { btnInputXP("sim/FMS/key_space"); }
                        else if (buttonIndex == 69) { btnInputXP("sim/FMS/key_delete"); }
                        else if (buttonIndex == 70) { btnInputXP("sim/FMS/key_slash"); }
                        else if (buttonIndex == 71) { btnInputXP("sim/FMS/key_clear"); }
                    }
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs "A333" ist.
                    else if (icaolabel.Text == "ICAO : A333")
                    {
                        // Überprüfen Sie, ob die rechte CDU nicht ausgewählt ist.
                        if (Rightcdu.Checked == false)
                        {
                            // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                            if (buttonIndex == 0) { btnInputXP("sim/FMS/ls_1l"); }
                            else if (buttonIndex == 1) { btnInputXP("sim/FMS/ls_2l"); }
                            else if (buttonIndex == 2) { btnInputXP("sim/FMS/ls_3l"); }
                            else if (buttonIndex == 3) { btnInputXP("sim/FMS/ls_4l"); }
                            else if (buttonIndex == 4) { btnInputXP("sim/FMS/ls_5l"); }
                            else if (buttonIndex == 5) { btnInputXP("sim/FMS/ls_6l"); }
                            else if (buttonIndex == 6) { btnInputXP("sim/FMS/ls_1r"); }
                            else if (buttonIndex == 7) { btnInputXP("sim/FMS/ls_2r"); }
                            else if (buttonIndex == 8) { btnInputXP("sim/FMS/ls_3r"); }
                            else if (buttonIndex == 9) { btnInputXP("sim/FMS/ls_4r"); }
                            else if (buttonIndex == 10) { btnInputXP("sim/FMS/ls_5r"); }
                            else if (buttonIndex == 11) { btnInputXP("sim/FMS/ls_6r"); }
                            else if (buttonIndex == 12) { btnInputXP("sim/FMS/dir_intc"); }
                            else if (buttonIndex == 13) { btnInputXP("sim/FMS/prog"); }
                            else if (buttonIndex == 14) { btnInputXP("sim/FMS/perf"); }
                            else if (buttonIndex == 15) { btnInputXP("sim/FMS/index"); }
                            else if (buttonIndex == 16) { btnInputXP("sim/FMS/data"); }
                            else if (buttonIndex == 17) { btnInputXP(""); }
                            else if (buttonIndex == 18) { btnInputXP("sim/FMS/fpln"); }
                            else if (buttonIndex == 19) { btnInputXP("sim/FMS/navrad"); }
                            else if (buttonIndex == 20) { btnInputXP("sim/FMS/fuel_pred"); }
                            else if (buttonIndex == 21) { btnInputXP(""); }
                            else if (buttonIndex == 22) { btnInputXP(""); }
                            else if (buttonIndex == 23) { btnInputXP("sim/FMS/menu"); }
                            else if (buttonIndex == 24) { btnInputXP("sim/FMS/airport"); }
                            else if (buttonIndex == 25) { btnInputXP(""); }
                            else if (buttonIndex == 26) { btnInputXP("sim/FMS/prev"); }
                            else if (buttonIndex == 27) { btnInputXP("sim/FMS/up"); }
                            else if (buttonIndex == 28) { btnInputXP("sim/FMS/next"); }
                            else if (buttonIndex == 29) { btnInputXP("sim/FMS/down"); }
                            else if (buttonIndex == 30) { btnInputXP("sim/FMS/key_1"); }
                            else if (buttonIndex == 31) { btnInputXP("sim/FMS/key_2"); }
                            else if (buttonIndex == 32) { btnInputXP("sim/FMS/key_3"); }
                            else if (buttonIndex == 33) { btnInputXP("sim/FMS/key_4"); }
                            else if (buttonIndex == 34) { btnInputXP("sim/FMS/key_5"); }
                            else if (buttonIndex == 35) { btnInputXP("sim/FMS/key_6"); }
                            else if (buttonIndex == 36) { btnInputXP("sim/FMS/key_7"); }
                            else if (buttonIndex == 37) { btnInputXP("sim/FMS/key_8"); }
                            else if (buttonIndex == 38) { btnInputXP("sim/FMS/key_9"); }
                            else if (buttonIndex == 39) { btnInputXP("sim/FMS/key_period"); }
                            else if (buttonIndex == 40) { btnInputXP("sim/FMS/key_0"); }
                            else if (buttonIndex == 41) { btnInputXP("sim/FMS/key_minus"); }
                            else if (buttonIndex == 42) { btnInputXP("sim/FMS/key_A"); }
                            else if (buttonIndex == 43) { btnInputXP("sim/FMS/key_B"); }
                            else if (buttonIndex == 44) { btnInputXP("sim/FMS/key_C"); }
                            else if (buttonIndex == 45) { btnInputXP("sim/FMS/key_D"); }
                            else if (buttonIndex == 46) { btnInputXP("sim/FMS/key_E"); }
                            else if (buttonIndex == 47) { btnInputXP("sim/FMS/key_F"); }
                            else if (buttonIndex == 48) { btnInputXP("sim/FMS/key_G"); }
                            else if (buttonIndex == 49) { btnInputXP("sim/FMS/key_H"); }
                            else if (buttonIndex == 50) { btnInputXP("sim/FMS/key_I"); }
                            else if (buttonIndex == 51) { btnInputXP("sim/FMS/key_J"); }
                            else if (buttonIndex == 52) { btnInputXP("sim/FMS/key_K"); }
                            else if (buttonIndex == 53) { btnInputXP("sim/FMS/key_L"); }
                            else if (buttonIndex == 54) { btnInputXP("sim/FMS/key_M"); }
                            else if (buttonIndex == 55) { btnInputXP("sim/FMS/key_N"); }
                            else if (buttonIndex == 56) { btnInputXP("sim/FMS/key_O"); }
                            else if (buttonIndex == 57) { btnInputXP("sim/FMS/key_P"); }
                            else if (buttonIndex == 58) { btnInputXP("sim/FMS/key_Q"); }
                            else if (buttonIndex == 59) { btnInputXP("sim/FMS/key_R"); }
                            else if (buttonIndex == 60) { btnInputXP("sim/FMS/key_S"); }
                            else if (buttonIndex == 61) { btnInputXP("sim/FMS/key_T"); }
                            else if (buttonIndex == 62) { btnInputXP("sim/FMS/key_U"); }
                            else if (buttonIndex == 63) { btnInputXP("sim/FMS/key_V"); }
                            else if (buttonIndex == 64) { btnInputXP("sim/FMS/key_W"); }
                            else if (buttonIndex == 65) { btnInputXP("sim/FMS/key_X"); }
                            else if (buttonIndex == 66) { btnInputXP("sim/FMS/key_Y"); }
                            else if (buttonIndex == 67) { btnInputXP("sim/FMS/key_Z"); }
                            else if (buttonIndex == 68) { btnInputXP("sim/FMS/key_slash"); }
                            else if (buttonIndex == 69) { btnInputXP("sim/FMS/key_space"); }
                            else if (buttonIndex == 70) { btnInputXP("sim/FMS/key_overfly"); }
                            else if (buttonIndex == 71) { btnInputXP("sim/FMS/key_clear"); }

                        }
                        else
                        {
                            // This is the right-side table for "ICAO : A333", used when Rightcdu
                            // is checked. Index for index it matches the left table above, with
                            // sim/FMS2 in place of sim/FMS. Its order matches the sim/FMS tables
                            // of the "Airbus A320-253N" description: 12 dir_intc, 15 index, 18
                            // fpln, 26 to 29 prev, up, next, down, and 68 to 71 slash, space,
                            // overfly, clear. The Boeing-style tables put space at 68 and delete
                            // at 69 instead. So the same index sends a different key depending on
                            // the aircraft.
                            if (buttonIndex == 0) { btnInputXP("sim/FMS2/ls_1l"); }
                            else if (buttonIndex == 1) { btnInputXP("sim/FMS2/ls_2l"); }
                            else if (buttonIndex == 2) { btnInputXP("sim/FMS2/ls_3l"); }
                            else if (buttonIndex == 3) { btnInputXP("sim/FMS2/ls_4l"); }
                            else if (buttonIndex == 4) { btnInputXP("sim/FMS2/ls_5l"); }
                            else if (buttonIndex == 5) { btnInputXP("sim/FMS2/ls_6l"); }
                            else if (buttonIndex == 6) { btnInputXP("sim/FMS2/ls_1r"); }
                            else if (buttonIndex == 7) { btnInputXP("sim/FMS2/ls_2r"); }
                            else if (buttonIndex == 8) { btnInputXP("sim/FMS2/ls_3r"); }
                            else if (buttonIndex == 9) { btnInputXP("sim/FMS2/ls_4r"); }
                            else if (buttonIndex == 10) { btnInputXP("sim/FMS2/ls_5r"); }
                            else if (buttonIndex == 11) { btnInputXP("sim/FMS2/ls_6r"); }
                            else if (buttonIndex == 12) { btnInputXP("sim/FMS2/dir_intc"); }
                            else if (buttonIndex == 13) { btnInputXP("sim/FMS2/prog"); }
                            else if (buttonIndex == 14) { btnInputXP("sim/FMS2/perf"); }
                            else if (buttonIndex == 15) { btnInputXP("sim/FMS2/index"); }
                            else if (buttonIndex == 16) { btnInputXP("sim/FMS2/data"); }
                            else if (buttonIndex == 17) { btnInputXP(""); }
                            else if (buttonIndex == 18) { btnInputXP("sim/FMS2/fpln"); }
                            else if (buttonIndex == 19) { btnInputXP("sim/FMS2/navrad"); }
                            else if (buttonIndex == 20) { btnInputXP("sim/FMS2/fuel_pred"); }
                            else if (buttonIndex == 21) { btnInputXP(""); }
                            else if (buttonIndex == 22) { btnInputXP(""); }
                            else if (buttonIndex == 23) { btnInputXP("sim/FMS2/menu"); }
                            else if (buttonIndex == 24) { btnInputXP("sim/FMS2/airport"); }
                            else if (buttonIndex == 25) { btnInputXP(""); }
                            else if (buttonIndex == 26) { btnInputXP("sim/FMS2/prev"); }
                            else if (buttonIndex == 27) { btnInputXP("sim/FMS2/up"); }
                            else if (buttonIndex == 28) { btnInputXP("sim/FMS2/next"); }
                            else if (buttonIndex == 29) { btnInputXP("sim/FMS2/down"); }
                            else if (buttonIndex == 30) { btnInputXP("sim/FMS2/key_1"); }
                            else if (buttonIndex == 31) { btnInputXP("sim/FMS2/key_2"); }
                            else if (buttonIndex == 32) { btnInputXP("sim/FMS2/key_3"); }
                            else if (buttonIndex == 33) { btnInputXP("sim/FMS2/key_4"); }
                            else if (buttonIndex == 34) { btnInputXP("sim/FMS2/key_5"); }
                            else if (buttonIndex == 35) { btnInputXP("sim/FMS2/key_6"); }
                            else if (buttonIndex == 36) { btnInputXP("sim/FMS2/key_7"); }
                            else if (buttonIndex == 37) { btnInputXP("sim/FMS2/key_8"); }
                            else if (buttonIndex == 38) { btnInputXP("sim/FMS2/key_9"); }
                            else if (buttonIndex == 39) { btnInputXP("sim/FMS2/key_period"); }
                            else if (buttonIndex == 40) { btnInputXP("sim/FMS2/key_0"); }
                            else if (buttonIndex == 41) { btnInputXP("sim/FMS2/key_minus"); }
                            else if (buttonIndex == 42) { btnInputXP("sim/FMS2/key_A"); }
                            else if (buttonIndex == 43) { btnInputXP("sim/FMS2/key_B"); }
                            else if (buttonIndex == 44) { btnInputXP("sim/FMS2/key_C"); }
                            else if (buttonIndex == 45) { btnInputXP("sim/FMS2/key_D"); }
                            else if (buttonIndex == 46) { btnInputXP("sim/FMS2/key_E"); }
                            else if (buttonIndex == 47) { btnInputXP("sim/FMS2/key_F"); }
                            else if (buttonIndex == 48) { btnInputXP("sim/FMS2/key_G"); }
                            else if (buttonIndex == 49) { btnInputXP("sim/FMS2/key_H"); }
                            else if (buttonIndex == 50) { btnInputXP("sim/FMS2/key_I"); }
                            else if (buttonIndex == 51) { btnInputXP("sim/FMS2/key_J"); }
                            else if (buttonIndex == 52) { btnInputXP("sim/FMS2/key_K"); }
                            else if (buttonIndex == 53) { btnInputXP("sim/FMS2/key_L"); }
                            else if (buttonIndex == 54) { btnInputXP("sim/FMS2/key_M"); }
                            else if (buttonIndex == 55) { btnInputXP("sim/FMS2/key_N"); }
                            else if (buttonIndex == 56) { btnInputXP("sim/FMS2/key_O"); }
                            else if (buttonIndex == 57) { btnInputXP("sim/FMS2/key_P"); }
                            else if (buttonIndex == 58) { btnInputXP("sim/FMS2/key_Q"); }
                            else if (buttonIndex == 59) { btnInputXP("sim/FMS2/key_R"); }
                            else if (buttonIndex == 60) { btnInputXP("sim/FMS2/key_S"); }
                            else if (buttonIndex == 61) { btnInputXP("sim/FMS2/key_T"); }
                            else if (buttonIndex == 62) { btnInputXP("sim/FMS2/key_U"); }
                            else if (buttonIndex == 63) { btnInputXP("sim/FMS2/key_V"); }
                            else if (buttonIndex == 64) { btnInputXP("sim/FMS2/key_W"); }
                            else if (buttonIndex == 65) { btnInputXP("sim/FMS2/key_X"); }
                            else if (buttonIndex == 66) { btnInputXP("sim/FMS2/key_Y"); }
                            else if (buttonIndex == 67) { btnInputXP("sim/FMS2/key_Z"); }
                            else if (buttonIndex == 68) { btnInputXP("sim/FMS2/key_slash"); }
                            else if (buttonIndex == 69) { btnInputXP("sim/FMS2/key_space"); }
                            else if (buttonIndex == 70) { btnInputXP("sim/FMS2/key_overfly"); }
                            else if (buttonIndex == 71) { btnInputXP("sim/FMS2/key_clear"); }

                        }
                    }
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs "AT75" ist.
                    else if (icaolabel.Text == "ICAO : AT75")
                    {
                        // Überprüfen Sie, ob die rechte CDU nicht ausgewählt ist.
                        if (Rightcdu.Checked == false)
                        {
                            // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                            if (buttonIndex == 0) { btnInputXP("sim/FMS/ls_1l"); }
                            else if (buttonIndex == 1) { btnInputXP("sim/FMS/ls_2l"); }
                            else if (buttonIndex == 2) { btnInputXP("sim/FMS/ls_3l"); }
                            else if (buttonIndex == 3) { btnInputXP("sim/FMS/ls_4l"); }
                            else if (buttonIndex == 4) { btnInputXP("sim/FMS/ls_5l"); }
                            else if (buttonIndex == 5) { btnInputXP("sim/FMS/ls_6l"); }
                            else if (buttonIndex == 6) { btnInputXP("sim/FMS/ls_1r"); }
                            else if (buttonIndex == 7) { btnInputXP("sim/FMS/ls_2r"); }
                            else if (buttonIndex == 8) { btnInputXP("sim/FMS/ls_3r"); }
                            else if (buttonIndex == 9) { btnInputXP("sim/FMS/ls_4r"); }
                            else if (buttonIndex == 10) { btnInputXP("sim/FMS/ls_5r"); }
                            else if (buttonIndex == 11) { btnInputXP("sim/FMS/ls_6r"); }
                            else if (buttonIndex == 12) { btnInputXP("sim/FMS/index"); }
                            else if (buttonIndex == 13) { btnInputXP("sim/FMS/fpln"); }
                            else if (buttonIndex == 14) { btnInputXP("sim/FMS/clb"); }
                            else if (buttonIndex == 15) { btnInputXP("sim/FMS/crz"); }
                            else if (buttonIndex == 16) { btnInputXP("sim/FMS/des"); }
                            else if (buttonIndex == 17) { btnInputXP(""); }
                            else if (buttonIndex == 18) { btnInputXP("sim/FMS/menu"); }
                            else if (buttonIndex == 19) { btnInputXP("sim/FMS/legs"); }
                            else if (buttonIndex == 20) { btnInputXP("sim/FMS/dep_arr"); }
                            else if (buttonIndex == 21) { btnInputXP("sim/FMS/hold"); }
                            else if (buttonIndex == 22) { btnInputXP("sim/FMS/prog"); }
                            else if (buttonIndex == 23) { btnInputXP("sim/FMS/exec"); }
                            else if (buttonIndex == 24) { btnInputXP(""); }
                            else if (buttonIndex == 25) { btnInputXP("sim/FMS/fix"); }
                            else if (buttonIndex == 26) { btnInputXP("sim/FMS/prev"); }
                            else if (buttonIndex == 27) { btnInputXP("sim/FMS/next"); }
                            else if (buttonIndex == 28) { btnInputXP("sim/FMS/dir_intc"); }
                            else if (buttonIndex == 29) { btnInputXP("sim/FMS/navrad"); }
                            else if (buttonIndex == 30) { btnInputXP("sim/FMS/key_1"); }
                            else if (buttonIndex == 31) { btnInputXP("sim/FMS/key_2"); }
                            else if (buttonIndex == 32) { btnInputXP("sim/FMS/key_3"); }
                            else if (buttonIndex == 33) { btnInputXP("sim/FMS/key_4"); }
                            else if (buttonIndex == 34) { btnInputXP("sim/FMS/key_5"); }
                            else if (buttonIndex == 35) { btnInputXP("sim/FMS/key_6"); }
                            else if (buttonIndex == 36) { btnInputXP("sim/FMS/key_7"); }
                            else if (buttonIndex == 37) { btnInputXP("sim/FMS/key_8"); }
                            else if (buttonIndex == 38) { btnInputXP("sim/FMS/key_9"); }
                            else if (buttonIndex == 39) { btnInputXP("sim/FMS/key_period"); }
                            else if (buttonIndex == 40) { btnInputXP("sim/FMS/key_0"); }
                            else if (buttonIndex == 41) { btnInputXP("sim/FMS/key_minus"); }
                            else if (buttonIndex == 42) { btnInputXP("sim/FMS/key_A"); }
                            else if (buttonIndex == 43) { btnInputXP("sim/FMS/key_B"); }
                            else if (buttonIndex == 44) { btnInputXP("sim/FMS/key_C"); }
                            else if (buttonIndex == 45) { btnInputXP("sim/FMS/key_D"); }
                            else if (buttonIndex == 46) { btnInputXP("sim/FMS/key_E"); }
                            else if (buttonIndex == 47) { btnInputXP("sim/FMS/key_F"); }
                            else if (buttonIndex == 48) { btnInputXP("sim/FMS/key_G"); }
                            else if (buttonIndex == 49) { btnInputXP("sim/FMS/key_H"); }
                            else if (buttonIndex == 50) { btnInputXP("sim/FMS/key_I"); }
                            else if (buttonIndex == 51) { btnInputXP("sim/FMS/key_J"); }
                            else if (buttonIndex == 52) { btnInputXP("sim/FMS/key_K"); }
                            else if (buttonIndex == 53) { btnInputXP("sim/FMS/key_L"); }
                            else if (buttonIndex == 54) { btnInputXP("sim/FMS/key_M"); }
                            else if (buttonIndex == 55) { btnInputXP("sim/FMS/key_N"); }
                            else if (buttonIndex == 56) { btnInputXP("sim/FMS/key_O"); }
                            else if (buttonIndex == 57) { btnInputXP("sim/FMS/key_P"); }
                            else if (buttonIndex == 58) { btnInputXP("sim/FMS/key_Q"); }
                            else if (buttonIndex == 59) { btnInputXP("sim/FMS/key_R"); }
                            else if (buttonIndex == 60) { btnInputXP("sim/FMS/key_S"); }
                            else if (buttonIndex == 61) { btnInputXP("sim/FMS/key_T"); }
                            else if (buttonIndex == 62) { btnInputXP("sim/FMS/key_U"); }
                            else if (buttonIndex == 63) { btnInputXP("sim/FMS/key_V"); }
                            else if (buttonIndex == 64) { btnInputXP("sim/FMS/key_W"); }
                            else if (buttonIndex == 65) { btnInputXP("sim/FMS/key_X"); }
                            else if (buttonIndex == 66) { btnInputXP("sim/FMS/key_Y"); }
                            else if (buttonIndex == 67) { btnInputXP("sim/FMS/key_Z"); }
                            else if (buttonIndex == 68) { btnInputXP("sim/FMS/key_space"); }
                            else if (buttonIndex == 69) { btnInputXP("sim/FMS/key_delete"); }
                            else if (buttonIndex == 70) { btnInputXP("sim/FMS/key_slash"); }
                            else if (buttonIndex == 71) { btnInputXP("sim/FMS/key_clear"); }
                        }
                        else
                        {
                            // This is the right-side table for "ICAO : AT75" when Rightcdu is
                            // checked. It uses the same layout as the left table above and the
                            // N816NN 737 tables: 18 menu, 25 fix, 28 dir_intc, 29 navrad, then 68
                            // space, 69 delete, 70 slash, 71 clear. The PRM1 table instead puts
                            // dir_intc at 18, fix at 24 and navrad at 25. So an edit to one
                            // aircraft's index order must not be copied blindly into another's.
                            if (buttonIndex == 0) { btnInputXP("sim/FMS2/ls_1l"); }
                            else if (buttonIndex == 1) { btnInputXP("sim/FMS2/ls_2l"); }
                            else if (buttonIndex == 2) { btnInputXP("sim/FMS2/ls_3l"); }
                            else if (buttonIndex == 3) { btnInputXP("sim/FMS2/ls_4l"); }
                            else if (buttonIndex == 4) { btnInputXP("sim/FMS2/ls_5l"); }
                            else if (buttonIndex == 5) { btnInputXP("sim/FMS2/ls_6l"); }
                            else if (buttonIndex == 6) { btnInputXP("sim/FMS2/ls_1r"); }
                            else if (buttonIndex == 7) { btnInputXP("sim/FMS2/ls_2r"); }
                            else if (buttonIndex == 8) { btnInputXP("sim/FMS2/ls_3r"); }
                            else if (buttonIndex == 9) { btnInputXP("sim/FMS2/ls_4r"); }
                            else if (buttonIndex == 10) { btnInputXP("sim/FMS2/ls_5r"); }
                            else if (buttonIndex == 11) { btnInputXP("sim/FMS2/ls_6r"); }
                            else if (buttonIndex == 12) { btnInputXP("sim/FMS2/index"); }
                            else if (buttonIndex == 13) { btnInputXP("sim/FMS2/fpln"); }
                            else if (buttonIndex == 14) { btnInputXP("sim/FMS2/clb"); }
                            else if (buttonIndex == 15) { btnInputXP("sim/FMS2/crz"); }
                            else if (buttonIndex == 16) { btnInputXP("sim/FMS2/des"); }
                            else if (buttonIndex == 17) { btnInputXP(""); }
                            else if (buttonIndex == 18) { btnInputXP("sim/FMS2/menu"); }
                            else if (buttonIndex == 19) { btnInputXP("sim/FMS2/legs"); }
                            else if (buttonIndex == 20) { btnInputXP("sim/FMS2/dep_arr"); }
                            else if (buttonIndex == 21) { btnInputXP("sim/FMS2/hold"); }
                            else if (buttonIndex == 22) { btnInputXP("sim/FMS2/prog"); }
                            else if (buttonIndex == 23) { btnInputXP("sim/FMS2/exec"); }
                            else if (buttonIndex == 24) { btnInputXP(""); }
                            else if (buttonIndex == 25) { btnInputXP("sim/FMS2/fix"); }
                            else if (buttonIndex == 26) { btnInputXP("sim/FMS2/prev"); }
                            else if (buttonIndex == 27) { btnInputXP("sim/FMS2/next"); }
                            else if (buttonIndex == 28) { btnInputXP("sim/FMS2/dir_intc"); }
                            else if (buttonIndex == 29) { btnInputXP("sim/FMS2/navrad"); }
                            else if (buttonIndex == 30) { btnInputXP("sim/FMS2/key_1"); }
                            else if (buttonIndex == 31) { btnInputXP("sim/FMS2/key_2"); }
                            else if (buttonIndex == 32) { btnInputXP("sim/FMS2/key_3"); }
                            else if (buttonIndex == 33) { btnInputXP("sim/FMS2/key_4"); }
                            else if (buttonIndex == 34) { btnInputXP("sim/FMS2/key_5"); }
                            else if (buttonIndex == 35) { btnInputXP("sim/FMS2/key_6"); }
                            else if (buttonIndex == 36) { btnInputXP("sim/FMS2/key_7"); }
                            else if (buttonIndex == 37) { btnInputXP("sim/FMS2/key_8"); }
                            else if (buttonIndex == 38) { btnInputXP("sim/FMS2/key_9"); }
                            else if (buttonIndex == 39) { btnInputXP("sim/FMS2/key_period"); }
                            else if (buttonIndex == 40) { btnInputXP("sim/FMS2/key_0"); }
                            else if (buttonIndex == 41) { btnInputXP("sim/FMS2/key_minus"); }
                            else if (buttonIndex == 42) { btnInputXP("sim/FMS2/key_A"); }
                            else if (buttonIndex == 43) { btnInputXP("sim/FMS2/key_B"); }
                            else if (buttonIndex == 44) { btnInputXP("sim/FMS2/key_C"); }
                            else if (buttonIndex == 45) { btnInputXP("sim/FMS2/key_D"); }
                            else if (buttonIndex == 46) { btnInputXP("sim/FMS2/key_E"); }
                            else if (buttonIndex == 47) { btnInputXP("sim/FMS2/key_F"); }
                            else if (buttonIndex == 48) { btnInputXP("sim/FMS2/key_G"); }
                            else if (buttonIndex == 49) { btnInputXP("sim/FMS2/key_H"); }
                            else if (buttonIndex == 50) { btnInputXP("sim/FMS2/key_I"); }
                            else if (buttonIndex == 51) { btnInputXP("sim/FMS2/key_J"); }
                            else if (buttonIndex == 52) { btnInputXP("sim/FMS2/key_K"); }
                            else if (buttonIndex == 53) { btnInputXP("sim/FMS2/key_L"); }
                            else if (buttonIndex == 54) { btnInputXP("sim/FMS2/key_M"); }
                            else if (buttonIndex == 55) { btnInputXP("sim/FMS2/key_N"); }
                            else if (buttonIndex == 56) { btnInputXP("sim/FMS2/key_O"); }
                            else if (buttonIndex == 57) { btnInputXP("sim/FMS2/key_P"); }
                            else if (buttonIndex == 58) { btnInputXP("sim/FMS2/key_Q"); }
                            else if (buttonIndex == 59) { btnInputXP("sim/FMS2/key_R"); }
                            else if (buttonIndex == 60) { btnInputXP("sim/FMS2/key_S"); }
                            else if (buttonIndex == 61) { btnInputXP("sim/FMS2/key_T"); }
                            else if (buttonIndex == 62) { btnInputXP("sim/FMS2/key_U"); }
                            else if (buttonIndex == 63) { btnInputXP("sim/FMS2/key_V"); }
                            else if (buttonIndex == 64) { btnInputXP("sim/FMS2/key_W"); }
                            else if (buttonIndex == 65) { btnInputXP("sim/FMS2/key_X"); }
                            else if (buttonIndex == 66) { btnInputXP("sim/FMS2/key_Y"); }
                            else if (buttonIndex == 67) { btnInputXP("sim/FMS2/key_Z"); }
                            else if (buttonIndex == 68) { btnInputXP("sim/FMS2/key_space"); }
                            else if (buttonIndex == 69) { btnInputXP("sim/FMS2/key_delete"); }
                            else if (buttonIndex == 70) { btnInputXP("sim/FMS2/key_slash"); }
                            else if (buttonIndex == 71) { btnInputXP("sim/FMS2/key_clear"); }

                        }
                    }
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs "MD82" ist.
                    else if (icaolabel.Text == "ICAO : MD82")
                    {

                        // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                        if (buttonIndex == 0) { btnInputXP("sim/FMS/ls_1l"); }
                        else if (buttonIndex == 1) { btnInputXP("sim/FMS/ls_2l"); }
                        else if (buttonIndex == 2) { btnInputXP("sim/FMS/ls_3l"); }
                        else if (buttonIndex == 3) { btnInputXP("sim/FMS/ls_4l"); }
                        else if (buttonIndex == 4) { btnInputXP("sim/FMS/ls_5l"); }
                        else if (buttonIndex == 5) { btnInputXP("sim/FMS/ls_6l"); }
                        else if (buttonIndex == 6) { btnInputXP("sim/FMS/ls_1r"); }
                        else if (buttonIndex == 7) { btnInputXP("sim/FMS/ls_2r"); }
                        else if (buttonIndex == 8) { btnInputXP("sim/FMS/ls_3r"); }
                        else if (buttonIndex == 9) { btnInputXP("sim/FMS/ls_4r"); }
                        else if (buttonIndex == 10) { btnInputXP("sim/FMS/ls_5r"); }
                        else if (buttonIndex == 11) { btnInputXP("sim/FMS/ls_6r"); }
                        else if (buttonIndex == 12) { btnInputXP("sim/FMS/index"); }
                        else if (buttonIndex == 13) { btnInputXP("sim/FMS/fpln"); }
                        else if (buttonIndex == 14) { btnInputXP("sim/FMS/clb"); }
                        else if (buttonIndex == 15) { btnInputXP("sim/FMS/crz"); }
                        else if (buttonIndex == 16) { btnInputXP("sim/FMS/des"); }
                        else if (buttonIndex == 17) { btnInputXP(""); }
                        else if (buttonIndex == 18) { btnInputXP("sim/FMS/menu"); }
                        else if (buttonIndex == 19) { btnInputXP("sim/FMS/legs"); }
                        else if (buttonIndex == 20) { btnInputXP("sim/FMS/dep_arr"); }
                        else if (buttonIndex == 21) { btnInputXP("sim/FMS/hold"); }
                        else if (buttonIndex == 22) { btnInputXP("sim/FMS/prog"); }
                        else if (buttonIndex == 23) { btnInputXP("sim/FMS/exec"); }
                        else if (buttonIndex == 24) { btnInputXP(""); }
                        else if (buttonIndex == 25) { btnInputXP("sim/FMS/fix"); }
                        else if (buttonIndex == 26) { btnInputXP("sim/FMS/prev"); }
                        else if (buttonIndex == 27) { btnInputXP("sim/FMS/next"); }
                        else if (buttonIndex == 28) { btnInputXP("sim/FMS/dir_intc"); }
                        else if (buttonIndex == 29) { btnInputXP("sim/FMS/navrad"); }
                        else if (buttonIndex == 30) { btnInputXP("sim/FMS/key_1"); }
                        else if (buttonIndex == 31) { btnInputXP("sim/FMS/key_2"); }
                        else if (buttonIndex == 32) { btnInputXP("sim/FMS/key_3"); }
                        else if (buttonIndex == 33) { btnInputXP("sim/FMS/key_4"); }
                        else if (buttonIndex == 34) { btnInputXP("sim/FMS/key_5"); }
                        else if (buttonIndex == 35) { btnInputXP("sim/FMS/key_6"); }
                        else if (buttonIndex == 36) { btnInputXP("sim/FMS/key_7"); }
                        else if (buttonIndex == 37) { btnInputXP("sim/FMS/key_8"); }
                        else if (buttonIndex == 38) { btnInputXP("sim/FMS/key_9"); }
                        else if (buttonIndex == 39) { btnInputXP("sim/FMS/key_period"); }
                        else if (buttonIndex == 40) { btnInputXP("sim/FMS/key_0"); }
                        else if (buttonIndex == 41) { btnInputXP("sim/FMS/key_minus"); }
                        else if (buttonIndex == 42) { btnInputXP("sim/FMS/key_A"); }
                        else if (buttonIndex == 43) { btnInputXP("sim/FMS/key_B"); }
                        else if (buttonIndex == 44) { btnInputXP("sim/FMS/key_C"); }
                        else if (buttonIndex == 45) { btnInputXP("sim/FMS/key_D"); }
                        else if (buttonIndex == 46) { btnInputXP("sim/FMS/key_E"); }
                        else if (buttonIndex == 47) { btnInputXP("sim/FMS/key_F"); }
                        else if (buttonIndex == 48) { btnInputXP("sim/FMS/key_G"); }
                        else if (buttonIndex == 49) { btnInputXP("sim/FMS/key_H"); }
                        else if (buttonIndex == 50) { btnInputXP("sim/FMS/key_I"); }
                        else if (buttonIndex == 51) { btnInputXP("sim/FMS/key_J"); }
                        else if (buttonIndex == 52) { btnInputXP("sim/FMS/key_K"); }
                        else if (buttonIndex == 53) { btnInputXP("sim/FMS/key_L"); }
                        else if (buttonIndex == 54) { btnInputXP("sim/FMS/key_M"); }
                        else if (buttonIndex == 55) { btnInputXP("sim/FMS/key_N"); }
                        else if (buttonIndex == 56) { btnInputXP("sim/FMS/key_O"); }
                        else if (buttonIndex == 57) { btnInputXP("sim/FMS/key_P"); }
                        else if (buttonIndex == 58) { btnInputXP("sim/FMS/key_Q"); }
                        else if (buttonIndex == 59) { btnInputXP("sim/FMS/key_R"); }
                        else if (buttonIndex == 60) { btnInputXP("sim/FMS/key_S"); }
                        else if (buttonIndex == 61) { btnInputXP("sim/FMS/key_T"); }
                        else if (buttonIndex == 62) { btnInputXP("sim/FMS/key_U"); }
                        else if (buttonIndex == 63) { btnInputXP("sim/FMS/key_V"); }
                        else if (buttonIndex == 64) { btnInputXP("sim/FMS/key_W"); }
                        else if (buttonIndex == 65) { btnInputXP("sim/FMS/key_X"); }
                        else if (buttonIndex == 66) { btnInputXP("sim/FMS/key_Y"); }
                        else if (buttonIndex == 67) { btnInputXP("sim/FMS/key_Z"); }
                        else if (buttonIndex == 68) { btnInputXP("sim/FMS/key_space"); }
                        else if (buttonIndex == 69) { btnInputXP("sim/FMS/key_delete"); }
                        else if (buttonIndex == 70) { btnInputXP("sim/FMS/key_slash"); }
                        else if (buttonIndex == 71) { btnInputXP("sim/FMS/key_clear"); }
                    }
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs "A345" oder "A330" ist.
                    else if (icaolabel.Text == "ICAO : A345" || icaolabel.Text == "ICAO : A330")
                    {
                        // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                        if (buttonIndex == 0) { btnInputXPCTRREF1("jd/mcdu/click_l1"); }
                        else if (buttonIndex == 1) { btnInputXPCTRREF1("jd/mcdu/click_l2"); }
                        else if (buttonIndex == 2) { btnInputXPCTRREF1("jd/mcdu/click_l3"); }
                        else if (buttonIndex == 3) { btnInputXPCTRREF1("jd/mcdu/click_l4"); }
                        else if (buttonIndex == 4) { btnInputXPCTRREF1("jd/mcdu/click_l5"); }
                        else if (buttonIndex == 5) { btnInputXPCTRREF1("jd/mcdu/click_l6"); }
                        else if (buttonIndex == 6) { btnInputXPCTRREF1("jd/mcdu/click_r1"); }
                        else if (buttonIndex == 7) { btnInputXPCTRREF1("jd/mcdu/click_r2"); }
                        else if (buttonIndex == 8) { btnInputXPCTRREF1("jd/mcdu/click_r3"); }
                        else if (buttonIndex == 9) { btnInputXPCTRREF1("jd/mcdu/click_r4"); }
                        else if (buttonIndex == 10) { btnInputXPCTRREF1("jd/mcdu/click_r5"); }
                        else if (buttonIndex == 11) { btnInputXPCTRREF1("jd/mcdu/click_r6"); }
                        else if (buttonIndex == 12) { btnInputXPCTRREF1("jd/mcdu/click_dir"); }
                        else if (buttonIndex == 13) { btnInputXPCTRREF1("jd/mcdu/click_prog"); }
                        else if (buttonIndex == 14) { btnInputXPCTRREF1("jd/mcdu/click_perf"); }
                        else if (buttonIndex == 15) { btnInputXPCTRREF1("jd/mcdu/click_int"); }
                        else if (buttonIndex == 16) { btnInputXPCTRREF1("jd/mcdu/click_data"); }
                        else if (buttonIndex == 17) { btnInputXPCTRREF1("jd/mcdu/click_res"); }
                        else if (buttonIndex == 18) { btnInputXPCTRREF1("jd/mcdu/click_fpln"); }
                        else if (buttonIndex == 19) { btnInputXPCTRREF1("jd/mcdu/click_radnav"); }
                        else if (buttonIndex == 20) { btnInputXPCTRREF1("jd/mcdu/click_fuel"); }
                        else if (buttonIndex == 21) { btnInputXPCTRREF1("jd/mcdu/click_sec"); }
                        else if (buttonIndex == 22) { btnInputXPCTRREF1("jd/mcdu/click_atc"); }
                        else if (buttonIndex == 23) { btnInputXPCTRREF1("jd/mcdu/click_mcdumenu"); }
                        else if (buttonIndex == 24) { btnInputXPCTRREF1("jd/mcdu/click_airp"); }
                        else if (buttonIndex == 25) { btnInputXPCTRREF1("jd/mcdu/click_res"); }
                        else if (buttonIndex == 26) { btnInputXPCTRREF1("jd/mcdu/click_left"); }
                        else if (buttonIndex == 27) { btnInputXPCTRREF1("jd/mcdu/click_up"); }
                        else if (buttonIndex == 28) { btnInputXPCTRREF1("jd/mcdu/click_right"); }
                        else if (buttonIndex == 29) { btnInputXPCTRREF1("jd/mcdu/click_dn"); }
                        else if (buttonIndex == 30) { btnInputXPCTRREF1("jd/mcdu/click_1"); }
                        else if (buttonIndex == 31) { btnInputXPCTRREF1("jd/mcdu/click_2"); }
                        else if (buttonIndex == 32) { btnInputXPCTRREF1("jd/mcdu/click_3"); }
                        else if (buttonIndex == 33) { btnInputXPCTRREF1("jd/mcdu/click_4"); }
                        else if (buttonIndex == 34) { btnInputXPCTRREF1("jd/mcdu/click_5"); }
                        else if (buttonIndex == 35) { btnInputXPCTRREF1("jd/mcdu/click_6"); }
                        else if (buttonIndex == 36) { btnInputXPCTRREF1("jd/mcdu/click_7"); }
                        else if (buttonIndex == 37) { btnInputXPCTRREF1("jd/mcdu/click_8"); }
                        else if (buttonIndex == 38) { btnInputXPCTRREF1("jd/mcdu/click_9"); }
                        else if (buttonIndex == 39) { btnInputXPCTRREF1("jd/mcdu/click_dot"); }
                        else if (buttonIndex == 40) { btnInputXPCTRREF1("jd/mcdu/click_0"); }
                        else if (buttonIndex == 41) { btnInputXPCTRREF1("jd/mcdu/click_plusmin"); }
                        else if (buttonIndex == 42) { btnInputXPCTRREF1("jd/mcdu/click_a"); }
                        else if (buttonIndex == 43) { btnInputXPCTRREF1("jd/mcdu/click_b"); }
                        else if (buttonIndex == 44) { btnInputXPCTRREF1("jd/mcdu/click_c"); }
                        else if (buttonIndex == 45) { btnInputXPCTRREF1("jd/mcdu/click_d"); }
                        else if (buttonIndex == 46) { btnInputXPCTRREF1("jd/mcdu/click_e"); }
                        else if (buttonIndex == 47) { btnInputXPCTRREF1("jd/mcdu/click_f"); }
                        else if (buttonIndex == 48) { btnInputXPCTRREF1("jd/mcdu/click_g"); }
                        else if (buttonIndex == 49) { btnInputXPCTRREF1("jd/mcdu/click_h"); }
                        else if (buttonIndex == 50) { btnInputXPCTRREF1("jd/mcdu/click_i"); }
                        else if (buttonIndex == 51) { btnInputXPCTRREF1("jd/mcdu/click_j"); }
                        else if (buttonIndex == 52) { btnInputXPCTRREF1("jd/mcdu/click_k"); }
                        else if (buttonIndex == 53) { btnInputXPCTRREF1("jd/mcdu/click_l"); }
                        else if (buttonIndex == 54) { btnInputXPCTRREF1("jd/mcdu/click_m"); }
                        else if (buttonIndex == 55) { btnInputXPCTRREF1("jd/mcdu/click_n"); }
                        else if (buttonIndex == 56) { btnInputXPCTRREF1("jd/mcdu/click_o"); }
                        else if (buttonIndex == 57) { btnInputXPCTRREF1("jd/mcdu/click_p"); }
                        else if (buttonIndex == 58) { btnInputXPCTRREF1("jd/mcdu/click_q"); }
                        else if (buttonIndex == 59) { btnInputXPCTRREF1("jd/mcdu/click_r"); }
                        else if (buttonIndex == 60) { btnInputXPCTRREF1("jd/mcdu/click_s"); }
                        else if (buttonIndex == 61) { btnInputXPCTRREF1("jd/mcdu/click_t"); }
                        else if (buttonIndex == 62) { btnInputXPCTRREF1("jd/mcdu/click_u"); }
                        else if (buttonIndex == 63) { btnInputXPCTRREF1("jd/mcdu/click_v"); }
                        else if (buttonIndex == 64) { btnInputXPCTRREF1("jd/mcdu/click_w"); }
                        else if (buttonIndex == 65) { btnInputXPCTRREF1("jd/mcdu/click_x"); }
                        else if (buttonIndex == 66) { btnInputXPCTRREF1("jd/mcdu/click_y"); }
                        else if (buttonIndex == 67) { btnInputXPCTRREF1("jd/mcdu/click_z"); }
                        else if (buttonIndex == 68) { btnInputXPCTRREF1("jd/mcdu/click_slash"); }
                        else if (buttonIndex == 69) { btnInputXPCTRREF1("jd/mcdu/click_sp"); }
                        else if (buttonIndex == 70) { btnInputXPCTRREF1("jd/mcdu/click_ovfy"); }
                        else if (buttonIndex == 71) { btnInputXPCTRREF1("jd/mcdu/click_clr"); }
                    }
                }
            }

            // Überprüfen Sie, ob der Geräte-Name "PU CDU V2 CO" ist.
            if (deviceName == "PU CDU V2 CO")
            {
                // Überprüfen Sie, ob der Button gedrückt wurde.
                if (isPressed)
                {
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs "PRM1" ist.
                    if (icaolabel.Text == "ICAO : PRM1")
                    {
                        // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                        if (buttonIndex == 0) { btnInputXP("sim/FMS2/ls_1l"); }
                        else if (buttonIndex == 1) { btnInputXP("sim/FMS2/ls_2l"); }
                        else if (buttonIndex == 2) { btnInputXP("sim/FMS2/ls_3l"); }
                        else if (buttonIndex == 3) { btnInputXP("sim/FMS2/ls_4l"); }
                        else if (buttonIndex == 4) { btnInputXP("sim/FMS2/ls_5l"); }
                        else if (buttonIndex == 5) { btnInputXP("sim/FMS2/ls_6l"); }
                        else if (buttonIndex == 6) { btnInputXP("sim/FMS2/ls_1r"); }
                        else if (buttonIndex == 7) { btnInputXP("sim/FMS2/ls_2r"); }
                        else if (buttonIndex == 8) { btnInputXP("sim/FMS2/ls_3r"); }
                        else if (buttonIndex == 9) { btnInputXP("sim/FMS2/ls_4r"); }
                        else if (buttonIndex == 10) { btnInputXP("sim/FMS2/ls_5r"); }
                        else if (buttonIndex == 11) { btnInputXP("sim/FMS2/ls_6r"); }
                        else if (buttonIndex == 12) { btnInputXP("sim/FMS2/index"); }
                        else if (buttonIndex == 13) { btnInputXP("sim/FMS2/fpln"); }
                        else if (buttonIndex == 14) { btnInputXP("sim/FMS2/clb"); }
                        else if (buttonIndex == 15) { btnInputXP("sim/FMS2/crz"); }
                        else if (buttonIndex == 16) { btnInputXP("sim/FMS2/des"); }
                        else if (buttonIndex == 17) { btnInputXP(""); }
                        else if (buttonIndex == 18) { btnInputXP("sim/FMS2/dir_intc"); }
                        else if (buttonIndex == 19) { btnInputXP("sim/FMS2/legs"); }
                        else if (buttonIndex == 20) { btnInputXP("sim/FMS2/dep_arr"); }
                        else if (buttonIndex == 21) { btnInputXP("sim/FMS2/hold"); }
                        else if (buttonIndex == 22) { btnInputXP("sim/FMS2/prog"); }
                        else if (buttonIndex == 23) { btnInputXP("sim/FMS2/exec"); }
                        else if (buttonIndex == 24) { btnInputXP("sim/FMS2/fix"); }
                        else if (buttonIndex == 25) { btnInputXP("sim/FMS2/navrad"); }
                        else if (buttonIndex == 26) { btnInputXP("sim/FMS2/prev"); }
                        else if (buttonIndex == 27) { btnInputXP("sim/FMS2/next"); }
                        else if (buttonIndex == 28) { btnInputXP(""); }
                        else if (buttonIndex == 29) { btnInputXP(""); }
                        else if (buttonIndex == 30) { btnInputXP("sim/FMS2/key_1"); }
                        else if (buttonIndex == 31) { btnInputXP("sim/FMS2/key_2"); }
                        else if (buttonIndex == 32) { btnInputXP("sim/FMS2/key_3"); }
                        else if (buttonIndex == 33) { btnInputXP("sim/FMS2/key_4"); }
                        else if (buttonIndex == 34) { btnInputXP("sim/FMS2/key_5"); }
                        else if (buttonIndex == 35) { btnInputXP("sim/FMS2/key_6"); }
                        else if (buttonIndex == 36) { btnInputXP("sim/FMS2/key_7"); }
                        else if (buttonIndex == 37) { btnInputXP("sim/FMS2/key_8"); }
                        else if (buttonIndex == 38) { btnInputXP("sim/FMS2/key_9"); }
                        else if (buttonIndex == 39) { btnInputXP("sim/FMS2/key_period"); }
                        else if (buttonIndex == 40) { btnInputXP("sim/FMS2/key_0"); }
                        else if (buttonIndex == 41) { btnInputXP("sim/FMS2/key_minus"); }
                        else if (buttonIndex == 42) { btnInputXP("sim/FMS2/key_A"); }
                        else if (buttonIndex == 43) { btnInputXP("sim/FMS2/key_B"); }
                        else if (buttonIndex == 44) { btnInputXP("sim/FMS2/key_C"); }
                        else if (buttonIndex == 45) { btnInputXP("sim/FMS2/key_D"); }
                        else if (buttonIndex == 46) { btnInputXP("sim/FMS2/key_E"); }
                        else if (buttonIndex == 47) { btnInputXP("sim/FMS2/key_F"); }
                        else if (buttonIndex == 48) { btnInputXP("sim/FMS2/key_G"); }
                        else if (buttonIndex == 49) { btnInputXP("sim/FMS2/key_H"); }
                        else if (buttonIndex == 50) { btnInputXP("sim/FMS2/key_I"); }
                        else if (buttonIndex == 51) { btnInputXP("sim/FMS2/key_J"); }
                        else if (buttonIndex == 52) { btnInputXP("sim/FMS2/key_K"); }
                        else if (buttonIndex == 53) { btnInputXP("sim/FMS2/key_L"); }
                        else if (buttonIndex == 54) { btnInputXP("sim/FMS2/key_M"); }
                        else if (buttonIndex == 55) { btnInputXP("sim/FMS2/key_N"); }
                        else if (buttonIndex == 56) { btnInputXP("sim/FMS2/key_O"); }
                        else if (buttonIndex == 57) { btnInputXP("sim/FMS2/key_P"); }
                        else if (buttonIndex == 58) { btnInputXP("sim/FMS2/key_Q"); }
                        else if (buttonIndex == 59) { btnInputXP("sim/FMS2/key_R"); }
                        else if (buttonIndex == 60) { btnInputXP("sim/FMS2/key_S"); }
                        else if (buttonIndex == 61) { btnInputXP("sim/FMS2/key_T"); }
                        else if (buttonIndex == 62) { btnInputXP("sim/FMS2/key_U"); }
                        else if (buttonIndex == 63) { btnInputXP("sim/FMS2/key_V"); }
                        else if (buttonIndex == 64) { btnInputXP("sim/FMS2/key_W"); }
                        else if (buttonIndex == 65) { btnInputXP("sim/FMS2/key_X"); }
                        else if (buttonIndex == 66) { btnInputXP("sim/FMS2/key_Y"); }
                        else if (buttonIndex == 67) { btnInputXP("sim/FMS2/key_Z"); }
                        else if (buttonIndex == 68) { btnInputXP("sim/FMS2/key_space"); }
                        else if (buttonIndex == 69) { btnInputXP("sim/FMS2/key_delete"); }
                        else if (buttonIndex == 70) { btnInputXP("sim/FMS2/key_slash"); }
                        else if (buttonIndex == 71) { btnInputXP("sim/FMS2/key_clear"); }
                    }
                }
            }


            // Überprüfen Sie, ob der Geräte-Name "PU AUTOPILOT" ist.
            else if (deviceName == "PU AUTOPILOT")
            {
                // Bei allen Buttons außer Index 2 wird die Methode beendet.
                if (buttonIndex != 2)
                {
                    // Every button other than index 2 leaves PerformAction here, whether isPressed
                    // is true or false. This else-if hangs off the "PU CDU V2 CO" test, not off
                    // the first "PU CDU V2" test. So an event from "PU CDU V2" is also compared
                    // with the device names in this chain, none of which equal it.
                    return;
                }
            }
            // Überprüfen Sie, ob der Geräte-Name "PU AUTOPILOT ADDON" ist.
            else if (deviceName == "PU AUTOPILOT ADDON")
            {
                // Überprüfen Sie, ob der Button gedrückt wurde.
                if (isPressed)
                {
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs "B738" ist.
                    if (icaolabel.Text == "ICAO : B738")
                    {
                        // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                        if (buttonIndex == 0) { btnInputXP(""); }
                        // Every entry in this table is a separate if, not an else-if. Each one
                        // compares buttonIndex with a different constant, so at most one body runs
                        // per call. A second entry for an index already listed would make both
                        // bodies run on the same press.
                        if (buttonIndex == 1) { btnInputXP(""); }
                        // On press, index 2 sends the strobe path under
                        // laminar/B738/toggle_switch. The release table further down sends
                        // position_light_off for the same index, so the state of the panel switch
                        // is carried by which of the two paths is sent. Only the exact ICAO string
                        // "ICAO : B738" reaches this table; the other 737 variants accepted by the
                        // CDU branch get no add-on action.
                        if (buttonIndex == 2) { btnInputXP("laminar/B738/toggle_switch/position_light_strobe"); }
                        // The beacon uses the shared sim/lights command family rather than the
                        // laminar/B738 paths around it. The release branch pairs it with
                        // sim/lights/beacon_lights_off for the same index.
                        if (buttonIndex == 3) { btnInputXP("sim/lights/beacon_lights_on"); }
                        if (buttonIndex == 4) { btnInputXP(""); }
                        // The wing light uses laminar/B738/switch/wing_light_on on press. When
                        // isPressed is false, wing_light_off is sent for index 5, so the two
                        // commands always travel as a pair.
                        if (buttonIndex == 5) { btnInputXP("laminar/B738/switch/wing_light_on"); }
                        // The logo light follows the same pattern as the wing light above: an _on
                        // path here and the matching logo_light_off path in the release table.
                        if (buttonIndex == 6) { btnInputXP("laminar/B738/switch/logo_light_on"); }
                        // One press sends two commands, right rwy_light first and then left. The
                        // release table sends the two _off paths in the same right-then-left
                        // order. If a side is added or removed, change both tables so press and
                        // release still touch the same lights.
                        if (buttonIndex == 7) { btnInputXP("laminar/B738/switch/rwy_light_right_on"); btnInputXP("laminar/B738/switch/rwy_light_left_on"); }
                        // Landing lights use the shared sim/lights family, as the beacon does. The
                        // release table sends sim/lights/landing_lights_off for this index.
                        if (buttonIndex == 8) { btnInputXP("sim/lights/landing_lights_on"); }
                        // The taxi light is driven through the taxi_light_brightness_on
                        // toggle_switch path. Its release counterpart is
                        // taxi_light_brightness_off.
                        if (buttonIndex == 9) { btnInputXP("laminar/B738/toggle_switch/taxi_light_brightness_on"); }
                        // The same seatbelt_sign_dn path is passed to btnInputXP twice in a row,
                        // so one press makes two calls. The release table sends seatbelt_sign_up
                        // twice in the same way, which keeps the call counts equal in both
                        // directions.
                        if (buttonIndex == 10) { btnInputXP("laminar/B738/toggle_switch/seatbelt_sign_dn"); btnInputXP("laminar/B738/toggle_switch/seatbelt_sign_dn"); }
                        // No-smoking is the only entry in the method that uses btnInputXPCTRREF2;
                        // on press it sends laminar/B738/toggle_switch/no_smoking_pos. The release
                        // table passes the same path to btnInputXPCTRREF0. Changing the variant
                        // here without changing the release line would break that pairing.
                        if (buttonIndex == 11) { btnInputXPCTRREF2("laminar/B738/toggle_switch/no_smoking_pos"); }
                        // Wing heat passes its path to btnInputXPCTRREF1 on press. The release
                        // table passes the identical path to btnInputXPCTRREF0, so the two differ
                        // only in which variant is called.
                        if (buttonIndex == 12) { btnInputXPCTRREF1("laminar/B738/ice/wing_heat_pos"); }
                        // Engine heat sends the eng1 path, then the eng2 path, through
                        // btnInputXPCTRREF1. The release line sends both through btnInputXPCTRREF0
                        // in the same order, so one button covers both engines.
                        if (buttonIndex == 13) { btnInputXPCTRREF1("laminar/B738/ice/eng1_heat_pos"); btnInputXPCTRREF1("laminar/B738/ice/eng2_heat_pos"); }
                        // Four window-heat paths are sent in a fixed order: right forward, right
                        // side, left forward, left side. The release table uses the same order
                        // with btnInputXPCTRREF0. A missing path in either list would leave one
                        // window out of that direction.
                        if (buttonIndex == 14) { btnInputXPCTRREF1("laminar/B738/ice/window_heat_r_fwd_pos"); btnInputXPCTRREF1("laminar/B738/ice/window_heat_r_side_pos"); btnInputXPCTRREF1("laminar/B738/ice/window_heat_l_fwd_pos"); btnInputXPCTRREF1("laminar/B738/ice/window_heat_l_side_pos"); }
                        // The captain and first-officer probe paths are sent together through
                        // btnInputXPCTRREF1. The release table sends both through
                        // btnInputXPCTRREF0.
                        if (buttonIndex == 15) { btnInputXPCTRREF1("laminar/B738/toggle_switch/capt_probes_pos"); btnInputXPCTRREF1("laminar/B738/toggle_switch/fo_probes_pos"); }
                        // Indices 16 to 21 drive the captain's EFIS controls and act only on
                        // press. The release table for this aircraft stops at index 15, so when
                        // isPressed is false these buttons make no call.
                        if (buttonIndex == 16) { btnInputXP("laminar/B738/EFIS_control/capt/push_button/ctr_press"); }
                        // Indices 17 and 18 form a down/up pair for the captain's map mode, and
                        // each press sends one command. The A32N group uses the same two indices
                        // but calls tolissNDmodeminus and tolissNDmodeplus instead of a path
                        // string.
                        if (buttonIndex == 17) { btnInputXP("laminar/B738/EFIS_control/capt/map_mode_dn"); }
                        // Map mode up is the partner of index 17. Since nothing is sent when
                        // isPressed is false, holding the button down still produces only one
                        // command.
                        if (buttonIndex == 18) { btnInputXP("laminar/B738/EFIS_control/capt/map_mode_up"); }
                        // Index 19 sends the traffic push-button path. The A32N group has no entry
                        // for index 19, so this button does nothing for those types.
                        if (buttonIndex == 19) { btnInputXP("laminar/B738/EFIS_control/capt/push_button/tfc_press"); }
                        // Indices 20 and 21 step the captain's map range down and up, one command
                        // per press. For the A32N group the same indices go to tolissNDrangeminus
                        // and tolissNDrangeplus.
                        if (buttonIndex == 20) { btnInputXP("laminar/B738/EFIS_control/capt/map_range_dn"); }
                        // The map range up path ends this table. Indices 0, 1 and 4 pass an empty
                        // string, and any index above 21 matches no if here.
                        if (buttonIndex == 21) { btnInputXP("laminar/B738/EFIS_control/capt/map_range_up"); }
                    }
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs A32N, A319, A20N, A321, A346 oder A350 ist.
                    else if (icaolabel.Text == "ICAO : A32N" || icaolabel.Text == "ICAO : A319" || icaolabel.Text == "ICAO : A20N" || icaolabel.Text == "ICAO : A321" || icaolabel.Text == "ICAO : A346" || icaolabel.Text == "ICAO : A350")
                    {
                        // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                        if (buttonIndex == 2)
                        {
                            // For this group, index 2 calls btnInputXP with StrobeLightUp twice.
                            // The release table sends StrobeLightDown twice, so press and release
                            // issue the same number of steps in opposite directions. A21N and A359
                            // pass the ICAO test of the CDU branch but are missing from this list,
                            // so those types get no add-on action on press or on release.
                            btnInputXP("toliss_airbus/lightcommands/StrobeLightUp");
                            // This second, identical call makes the count two. Removing it would
                            // leave one Up step per press against two Down steps per release.
                            btnInputXP("toliss_airbus/lightcommands/StrobeLightUp");
                        }
                        // Beacon uses the BeaconOn command here and BeaconOff when isPressed is
                        // false, one call each, both through btnInputXP.
                        if (buttonIndex == 3) { btnInputXP("toliss_airbus/lightcommands/BeaconOn"); }
                        // Index 4 sends NavLightUp once on press. The release table sends
                        // NavLightDown once for this index.
                        if (buttonIndex == 4) { btnInputXP("toliss_airbus/lightcommands/NavLightUp"); }
                        // The wing light is a single WingLightOn on press and a single
                        // WingLightOff on release.
                        if (buttonIndex == 5) { btnInputXP("toliss_airbus/lightcommands/WingLightOn"); }
                        if (buttonIndex == 6) { btnInputXP("toliss_airbus/lightcommands/NavLightUp"); }
                        // Index 7 sends TurnoffLightOn. Its release counterpart, TurnoffLightOff,
                        // is likewise a single btnInputXP call.
                        if (buttonIndex == 7) { btnInputXP("toliss_airbus/lightcommands/TurnoffLightOn"); }
                        // Index 8 makes six calls in the order left landing, left landing, right
                        // landing, right landing, nose, nose, each one an Up command. The release
                        // table sends the six matching Down commands in the same order. Keep both
                        // lists the same length so the steps balance.
                        if (buttonIndex == 8) { btnInputXP("toliss_airbus/lightcommands/LLandLightUp"); btnInputXP("toliss_airbus/lightcommands/LLandLightUp"); btnInputXP("toliss_airbus/lightcommands/RLandLightUp"); btnInputXP("toliss_airbus/lightcommands/RLandLightUp"); btnInputXP("toliss_airbus/lightcommands/NoseLightUp"); btnInputXP("toliss_airbus/lightcommands/NoseLightUp"); }
                        // Index 9 uses two mechanisms in one press. It first makes three
                        // btnInputXPCTRREF1 calls with taxi-light paths, then one btnInputXP call
                        // with a nose-light command. The order is fixed by the statement order
                        // inside the block.
                        if (buttonIndex == 9)
                        {
                            // This is the first of three taxi-light paths sent through
                            // btnInputXPCTRREF1. The release block sends the same path through
                            // btnInputXPCTRREF0.
                            btnInputXPCTRREF1("ckpt/oh/taxiLight/anim");
                            // This path sits under sim/cockpit/electrical. The next line sends the
                            // same name under sim/cockpit2/electrical, so both command families
                            // are addressed on each press.
                            btnInputXPCTRREF1("sim/cockpit/electrical/taxi_light_on");
                            // This is the sim/cockpit2 twin of the previous path. It is again
                            // paired with a btnInputXPCTRREF0 call of the same path on release.
                            btnInputXPCTRREF1("sim/cockpit2/electrical/taxi_light_on");
                            // One NoseLightUp command follows the three CTRREF1 calls, so the nose
                            // light is also stepped on this press.
                            btnInputXP("toliss_airbus/lightcommands/NoseLightUp");
                        }
                        // The seatbelt sign uses a single ckpt/oh path through btnInputXPCTRREF1.
                        // The release table clears the same path with btnInputXPCTRREF0.
                        if (buttonIndex == 10) { btnInputXPCTRREF1("ckpt/oh/seatbelts/anim"); }
                        // No-smoking sends two paths, AirbusFBW/NoSmokingSignsOn and then
                        // ckpt/oh/nosmoking/anim, both through btnInputXPCTRREF1. The release line
                        // sends the same two paths through btnInputXPCTRREF0.
                        if (buttonIndex == 11) { btnInputXPCTRREF1("AirbusFBW/NoSmokingSignsOn"); btnInputXPCTRREF1("ckpt/oh/nosmoking/anim"); }
                        // Wing anti-ice uses the antiicecommands family through btnInputXP: WingOn
                        // on press and WingOff on release.
                        if (buttonIndex == 12) { btnInputXP("toliss_airbus/antiicecommands/WingOn"); }
                        // Engine anti-ice sends ENG1On and then ENG2On. The release line sends
                        // ENG1Off and ENG2Off in the same order.
                        if (buttonIndex == 13) { btnInputXP("toliss_airbus/antiicecommands/ENG1On"); btnInputXP("toliss_airbus/antiicecommands/ENG2On"); }
                        // Probe heat passes two AirbusFBW paths to btnInputXPCTRREF1. The release
                        // line repeats the same two paths with btnInputXPCTRREF0. Indices 15, 16
                        // and 19 have no entry for this group.
                        if (buttonIndex == 14) { btnInputXPCTRREF1("AirbusFBW/ProbeHeatSwitch"); btnInputXPCTRREF1("AirbusFBW/PRobeHeatLights"); }
                        // Indices 17, 18, 20 and 21 call the tolissND helper methods instead of
                        // passing a path string. The release table has no entries for them, so
                        // each press produces one helper call and nothing happens when isPressed
                        // is false.
                        if (buttonIndex == 17) { tolissNDmodeminus(); }
                        // Map mode plus is the partner of index 17's minus. It sits on the same
                        // index as map_mode_up in the B738 table.
                        if (buttonIndex == 18) { tolissNDmodeplus(); }
                        // Range minus sits on index 20, as map_range_dn does in the B738 table, so
                        // the physical layout matches between the two aircraft families.
                        if (buttonIndex == 20) { tolissNDrangeminus(); }
                        // Range plus on index 21 ends this group's press table; any higher index
                        // matches nothing here.
                        if (buttonIndex == 21) { tolissNDrangeplus(); }
                    }
                    else if (icaolabel.Text == "ICAO : A320")
                    {
                        // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                        if (buttonIndex == 2) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 3) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 4) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 5) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 6) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 7) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 8) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 9) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 10) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 11) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 12) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 13) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 14) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 15) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 16) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 17) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 18) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 19) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 20) { btnInputXPCTRREF1(""); }
                        if (buttonIndex == 21) { btnInputXPCTRREF1(""); }
                    }
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs "B77L" oder "B77W" ist.
                    else if (icaolabel.Text == "ICAO : B77L" || icaolabel.Text == "ICAO : B77W")
                    {
                        // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                        if (buttonIndex == 2) { btnInputXPCTRREF1("anim/45/switch"); }
                        // In this table each index passes its numbered anim paths to
                        // btnInputXPCTRREF1 on press. The release table passes identical path
                        // lists to btnInputXPCTRREF0. B772 passes the CDU branch's ICAO test but
                        // is not in this list, so that type gets no add-on action.
                        if (buttonIndex == 3) { btnInputXPCTRREF1("anim/129/button"); }
                        // Index 4 sends a single anim path. When isPressed is false, the release
                        // table sends that same path through btnInputXPCTRREF0.
                        if (buttonIndex == 4) { btnInputXPCTRREF1("anim/130/button"); }
                        // Index 5 uses anim/132 and index 6 uses anim/131, so the path numbers do
                        // not follow the index order. The release table keeps the same crossing,
                        // so keep the two tables in step when editing either.
                        if (buttonIndex == 5) { btnInputXPCTRREF1("anim/132/button"); }
                        // Index 6 is the other half of the crossed pair noted above. It is one
                        // path through btnInputXPCTRREF1.
                        if (buttonIndex == 6) { btnInputXPCTRREF1("anim/131/button"); }
                        // Index 7 sends two anim switch paths in a fixed order. The release line
                        // sends the same two paths, in the same order, through btnInputXPCTRREF0.
                        if (buttonIndex == 7) { btnInputXPCTRREF1("anim/42/switch"); btnInputXPCTRREF1("anim/43/switch"); }
                        // Index 8 sends three paths per press, anim/40, anim/88 and anim/89, in
                        // that order. The release table repeats all three with btnInputXPCTRREF0.
                        if (buttonIndex == 8) { btnInputXPCTRREF1("anim/40/switch"); btnInputXPCTRREF1("anim/88/switch"); btnInputXPCTRREF1("anim/89/switch"); }
                        // Index 9 is a single anim switch path, matched one to one by the release
                        // table.
                        if (buttonIndex == 9) { btnInputXPCTRREF1("anim/44/switch"); }
                        // Index 14 sends four button paths and is the only entry above 9. Indices
                        // 10 to 13 and 15 onward have no action for these types, on press or on
                        // release.
                        if (buttonIndex == 14) { btnInputXPCTRREF1("anim/103/button"); btnInputXPCTRREF1("anim/104/button"); btnInputXPCTRREF1("anim/105/button"); btnInputXPCTRREF1("anim/106/button"); }
                    }
                }
                // Wenn der Button nicht gedrückt wurde, führen Sie die entsprechenden Aktionen basierend auf dem ICAO-Typ des Flugzeugs aus.
                else
                {
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs "B738" ist.
                    if (icaolabel.Text == "ICAO : B738")
                    {
                        // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                        if (buttonIndex == 0) { btnInputXP(""); }
                        if (buttonIndex == 1) { btnInputXP(""); }
                        // When isPressed is false, index 2 sends position_light_off, the
                        // counterpart of the strobe path sent on press. This release table covers
                        // indices 0 to 15 only, so the EFIS buttons 16 to 21 act on press alone.
                        if (buttonIndex == 2) { btnInputXP("laminar/B738/toggle_switch/position_light_off"); }
                        // Beacon release uses the shared sim/lights/beacon_lights_off path, which
                        // pairs with beacon_lights_on in the press table.
                        if (buttonIndex == 3) { btnInputXP("sim/lights/beacon_lights_off"); }
                        if (buttonIndex == 4) { btnInputXP(""); }
                        // The wing light off path pairs with wing_light_on sent for the same index
                        // on press.
                        if (buttonIndex == 5) { btnInputXP("laminar/B738/switch/wing_light_off"); }
                        // The runway lights are switched off right then left, the same order the
                        // press table uses for the _on paths.
                        if (buttonIndex == 6) { btnInputXP("laminar/B738/switch/logo_light_off"); }
                        // The landing lights off path uses the shared sim/lights family, as the
                        // press side does.
                        if (buttonIndex == 7) { btnInputXP("laminar/B738/switch/rwy_light_right_off"); btnInputXP("laminar/B738/switch/rwy_light_left_off"); }
                        // The taxi light brightness off path pairs with taxi_light_brightness_on
                        // in the press table.
                        if (buttonIndex == 8) { btnInputXP("sim/lights/landing_lights_off"); }
                        // seatbelt_sign_up is passed twice, matching the two seatbelt_sign_dn
                        // calls made on press.
                        if (buttonIndex == 9) { btnInputXP("laminar/B738/toggle_switch/taxi_light_brightness_off"); }
                        // Release passes the no_smoking_pos path to btnInputXPCTRREF0. On press,
                        // the same path goes to btnInputXPCTRREF2, unlike the other heat and sign
                        // entries, which use btnInputXPCTRREF1.
                        if (buttonIndex == 10) { btnInputXP("laminar/B738/toggle_switch/seatbelt_sign_up"); btnInputXP("laminar/B738/toggle_switch/seatbelt_sign_up"); }
                        // Wing heat release calls btnInputXPCTRREF0 with the path that the press
                        // table gives to btnInputXPCTRREF1.
                        if (buttonIndex == 11) { btnInputXPCTRREF0("laminar/B738/toggle_switch/no_smoking_pos"); }
                        // Both engine heat paths are cleared in eng1 then eng2 order, matching the
                        // press side.
                        if (buttonIndex == 12) { btnInputXPCTRREF0("laminar/B738/ice/wing_heat_pos"); }
                        // The four window-heat paths are sent through btnInputXPCTRREF0 in the
                        // same right-forward, right-side, left-forward, left-side order used on
                        // press.
                        if (buttonIndex == 13) { btnInputXPCTRREF0("laminar/B738/ice/eng1_heat_pos"); btnInputXPCTRREF0("laminar/B738/ice/eng2_heat_pos"); }
                        // The captain and first-officer probe paths close the B738 release table.
                        // Nothing is sent for indices above 15.
                        if (buttonIndex == 14) { btnInputXPCTRREF0("laminar/B738/ice/window_heat_r_fwd_pos"); btnInputXPCTRREF0("laminar/B738/ice/window_heat_r_side_pos"); btnInputXPCTRREF0("laminar/B738/ice/window_heat_l_fwd_pos"); btnInputXPCTRREF0("laminar/B738/ice/window_heat_l_side_pos"); }
                        if (buttonIndex == 15) { btnInputXPCTRREF0("laminar/B738/toggle_switch/capt_probes_pos"); btnInputXPCTRREF0("laminar/B738/toggle_switch/fo_probes_pos"); }
                    }
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs A32N, A319, A20N, A321, A346 oder A350 ist.
                    else if (icaolabel.Text == "ICAO : A32N" || icaolabel.Text == "ICAO : A319" || icaolabel.Text == "ICAO : A20N" || icaolabel.Text == "ICAO : A321" || icaolabel.Text == "ICAO : A346" || icaolabel.Text == "ICAO : A350")
                    {
                        // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                        if (buttonIndex == 0) { btnInputXP(""); }
                        if (buttonIndex == 1) { btnInputXP(""); }
                        // StrobeLightDown is sent twice, balancing the two StrobeLightUp calls
                        // made on press for index 2. A21N and A359 are missing here as well, so
                        // they get no release action either.
                        if (buttonIndex == 2) { btnInputXP("toliss_airbus/lightcommands/StrobeLightDown"); btnInputXP("toliss_airbus/lightcommands/StrobeLightDown"); }
                        // BeaconOff pairs with the single BeaconOn call made on press.
                        if (buttonIndex == 3) { btnInputXP("toliss_airbus/lightcommands/BeaconOff"); }
                        // Index 4 sends NavLightDown once when isPressed is false.
                        if (buttonIndex == 4) { btnInputXP("toliss_airbus/lightcommands/NavLightDown"); }
                        // WingLightOff pairs with WingLightOn on press.
                        if (buttonIndex == 5) { btnInputXP("toliss_airbus/lightcommands/WingLightOff"); }
                        if (buttonIndex == 6) { btnInputXP("toliss_airbus/lightcommands/NavLightDown"); }
                        // TurnoffLightOff pairs with TurnoffLightOn on press.
                        if (buttonIndex == 7) { btnInputXP("toliss_airbus/lightcommands/TurnoffLightOff"); }
                        // Six Down commands are sent, two each for left landing, right landing and
                        // nose, in the same order as the six Up commands of the press table.
                        if (buttonIndex == 8) { btnInputXP("toliss_airbus/lightcommands/LLandLightDown"); btnInputXP("toliss_airbus/lightcommands/LLandLightDown"); btnInputXP("toliss_airbus/lightcommands/RLandLightDown"); btnInputXP("toliss_airbus/lightcommands/RLandLightDown"); btnInputXP("toliss_airbus/lightcommands/NoseLightDown"); btnInputXP("toliss_airbus/lightcommands/NoseLightDown"); }
                        // Index 9 on release makes three btnInputXPCTRREF0 calls with the
                        // taxi-light paths, then two NoseLightDown commands through btnInputXP.
                        if (buttonIndex == 9)
                        {
                            // This ckpt/oh taxi-light path is the one the press block gives to
                            // btnInputXPCTRREF1.
                            btnInputXPCTRREF0("ckpt/oh/taxiLight/anim");
                            // The sim/cockpit path follows in the same position it has in the
                            // press block.
                            btnInputXPCTRREF0("sim/cockpit/electrical/taxi_light_on");
                            // The sim/cockpit2 twin is sent third, keeping the same order as on
                            // press.
                            btnInputXPCTRREF0("sim/cockpit2/electrical/taxi_light_on");
                            // The first of two NoseLightDown commands, sent after the three
                            // CTRREF0 calls.
                            btnInputXP("toliss_airbus/lightcommands/NoseLightDown");
                            // This second identical call makes two nose-light Down steps for index
                            // 9 when isPressed is false.
                            btnInputXP("toliss_airbus/lightcommands/NoseLightDown");
                        }
                        // The seatbelt sign path goes to btnInputXPCTRREF0, the release partner of
                        // the CTRREF1 call made on press.
                        if (buttonIndex == 10) { btnInputXPCTRREF0("ckpt/oh/seatbelts/anim"); }
                        // Both no-smoking paths are sent through btnInputXPCTRREF0 in the same
                        // order as on press.
                        if (buttonIndex == 11) { btnInputXPCTRREF0("AirbusFBW/NoSmokingSignsOn"); btnInputXPCTRREF0("ckpt/oh/nosmoking/anim"); }
                        // WingOff pairs with WingOn in the press table.
                        if (buttonIndex == 12) { btnInputXP("toliss_airbus/antiicecommands/WingOff"); }
                        // ENG1Off and ENG2Off are sent in that order, mirroring ENG1On and ENG2On
                        // on press.
                        if (buttonIndex == 13) { btnInputXP("toliss_airbus/antiicecommands/ENG1Off"); btnInputXP("toliss_airbus/antiicecommands/ENG2Off"); }
                        // The two probe-heat paths end this group's release table. Indices 15 and
                        // above make no call when isPressed is false, which leaves the ND helper
                        // buttons acting on press only.
                        if (buttonIndex == 14) { btnInputXPCTRREF0("AirbusFBW/ProbeHeatSwitch"); btnInputXPCTRREF0("AirbusFBW/PRobeHeatLights"); }
                    }
                    else if (icaolabel.Text == "ICAO : A320")
                    {
                        // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                        if (buttonIndex == 2) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 3) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 4) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 5) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 6) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 7) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 8) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 9) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 10) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 11) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 12) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 13) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 14) { btnInputXPCTRREF0(""); }
                        if (buttonIndex == 15) { btnInputXPCTRREF0(""); }
                    }
                    // Überprüfen Sie, ob der ICAO-Typ des Flugzeugs "B77L" oder "B77W" ist.
                    else if (icaolabel.Text == "ICAO : B77L" || icaolabel.Text == "ICAO : B77W")
                    {
                        // Führen Sie die entsprechende Aktion basierend auf dem gedrückten Button aus.
                        if (buttonIndex == 2) { btnInputXPCTRREF0("anim/45/switch"); }
                        // This release table for B77L and B77W sends btnInputXPCTRREF0 with the
                        // same path that btnInputXPCTRREF1 got on press for each index.
                        if (buttonIndex == 3) { btnInputXPCTRREF0("anim/129/button"); }
                        // Index 4 releases its single anim path.
                        if (buttonIndex == 4) { btnInputXPCTRREF0("anim/130/button"); }
                        // Index 5 keeps anim/132, matching the crossed numbering of the press
                        // table.
                        if (buttonIndex == 5) { btnInputXPCTRREF0("anim/132/button"); }
                        // Index 6 keeps anim/131, the other half of the crossed pair.
                        if (buttonIndex == 6) { btnInputXPCTRREF0("anim/131/button"); }
                        // Index 7 releases its two switch paths in the press order.
                        if (buttonIndex == 7) { btnInputXPCTRREF0("anim/42/switch"); btnInputXPCTRREF0("anim/43/switch"); }
                        // Index 8 releases the same three paths sent on press, in the same order.
                        if (buttonIndex == 8) { btnInputXPCTRREF0("anim/40/switch"); btnInputXPCTRREF0("anim/88/switch"); btnInputXPCTRREF0("anim/89/switch"); }
                        // Index 9 releases its single switch path.
                        if (buttonIndex == 9) { btnInputXPCTRREF0("anim/44/switch"); }
                        // Index 14 releases its four button paths. No other index above 9 has a
                        // release action for these types.
                        if (buttonIndex == 14) { btnInputXPCTRREF0("anim/103/button"); btnInputXPCTRREF0("anim/104/button"); btnInputXPCTRREF0("anim/105/button"); btnInputXPCTRREF0("anim/106/button"); }
                    }
                }
            }
        }
    }
}
