/*
 * Tests of the serial side. Socat pseudo-terminal pairs stand for the PFX and CDU ports, and a WMI
 * text file named by PU_WMI lists them by PnP id. The tests read the lines and bytes the program
 * writes as simulator values arrive, and they call PFXValues directly to check how motor values
 * are derived.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GARRINIX.Tests
{
    public class SerialTests
    {
        [Fact]
        public void PfxGetsTheSimulatorsValuesOnItsPort()
        {
            string dir = App.TempDir();
            string port = Path.Combine(dir, "pfx");
            string wmi = Path.Combine(dir, "wmi.txt");
            string pfxPort = $"Win32_SerialPort;DeviceID={port};PNPDeviceID=USB\\VID_2401&PID_8297\\1\n";
            File.WriteAllText(wmi, pfxPort);
            // The pair exists before App so the port is there when the program searches at start.
            var (socat, pfx) = App.SerialPair(port);
            using (socat)
            using (pfx)
            using (var xplane = new FakeXPlane())
            using (var app = new App(wmi: wmi))
            {
                App.Until(() => app.Log.Contains("PFX found on " + port));
                Assert.Equal(Color.GreenYellow, app.Get<Label>("label15").ForeColor);
                App.Pump(300);
                Assert.Equal("PFX,0,0,0,0", pfx.ReadLine());

                xplane.ServeText("sim/aircraft/view/acf_ICAO", "B738");
                xplane.Serve("laminar/B738/flt_ctrls/flap_lever", 0.5f);
                // BytesToRead keeps ReadLine from waiting out its timeout; lines are consumed
                // until one shows 45 for all four values.
                App.Until(() => pfx.BytesToRead > 0 && pfx.ReadLine() == "PFX,45,45,45,45");
                App.Pump(300);
                pfx.DiscardInBuffer();
                App.Pump(300);
                // With the flap no longer changing, the lines after the dropped buffer are back to
                // zeros.
                Assert.Equal("PFX,0,0,0,0", pfx.ReadLine());

                // unplugged and plugged in again: one line each 200 ms, from one sending loop
                File.WriteAllText(wmi, "");
                app.DeviceChange(0x8004);
                App.Until(() => app.Log.Contains("PFX COM Closed"));
                File.WriteAllText(wmi, pfxPort);
                app.DeviceChange(0x8000);
                App.Until(() => app.Log.Split('\n').Count(line => line.StartsWith("PFX found on")) == 2);
                App.Pump(300);
                pfx.DiscardInBuffer();
                App.Pump(2000);
                // At one line per 200 ms, 2000 ms gives about 10; 12 allows jitter but fails for
                // two loops at about 20.
                Assert.InRange(pfx.ReadExisting().Split('\n').Length - 1, 1, 12);
                // Disposing a Process does not end it, so socat is killed here.
                socat.Kill();
            }
        }

        [Fact]
        public void CduExecLightFollowsXPlane()
        {
            string dir = App.TempDir();
            string port = Path.Combine(dir, "cdu");
            string wmi = Path.Combine(dir, "wmi.txt");
            File.WriteAllText(wmi, "Win32_PnPEntity;DeviceID=HID\\VID_3625&PID_8625\\1;Name=PU CDU V2\n" +
                                   $"Win32_SerialPort;DeviceID={port};PNPDeviceID=USB\\VID_3625&PID_8625\\1\n");
            var (socat, cdu) = App.SerialPair(port);
            using (socat)
            using (cdu)
            using (var xplane = new FakeXPlane())
            using (var app = new App(wmi: wmi))
            {
                // Checked without waiting: the CDU is expected to be found by the time App's
                // constructor returns.
                Assert.Contains("CDU V2 found on " + port, app.Log);
                xplane.Serve("sim/cockpit2/radios/indicators/fms_exec_light_pilot", 1);
                App.Pump(1300);
                // While on, only '1' bytes arrive, two or three in 1.3 s.
                Assert.Matches("^1{2,3}$", cdu.ReadExisting());

                xplane.Serve("sim/cockpit2/radios/indicators/fms_exec_light_pilot", 0);
                App.Pump(1000);
                // Off gives a single '0', after at most one leftover '1'.
                Assert.Matches("^1?0$", cdu.ReadExisting());
                socat.Kill();
            }
        }

        [Fact]
        public void PfxValueRules()
        {
            using (var app = new App())
            {
                // Disconnected so simulator values cannot overwrite the fields set below; the ICAO
                // label is set by hand.
                app.Click("XPdisconnect_Click");
                app.Get<Label>("icaolabel").Text = "ICAO : B738";
                app.Set("isPFXSending", true);

                // a flap change gives 45, scaled by the Flap percentage; the gear in transit 45 while it lasts
                app.Set("PFXZBFlap", 0.5);
                app.Get<NumericUpDown>("PFXFlapPM").Value = 100;
                app.Call("PFXValues");
                // The flap change's 45 doubled at +100 percent gives 90; the next call, without a
                // change, gives 0.
                Assert.Equal(90, app.Get<int>("yokeValue"));
                app.Call("PFXValues");
                Assert.Equal(0, app.Get<int>("yokeValue"));

                // each motor's percentage, and the 255 cap
                app.Set("PFXZBGear", 1.0);
                app.Get<NumericUpDown>("PFXThrottlePM").Value = -50;
                app.Get<NumericUpDown>("PFXLrudderPM").Value = 100;
                app.Set("PFXZBFlap", 1.0);
                app.Get<NumericUpDown>("PFXRrudderPM").Value = 100;
                app.Call("PFXValues");
                // 135 is the flap's 90 plus the gear's 45; the throttle at -50 percent halves it
                // to 67; the rudders at +100 percent would reach 270 and are capped at 255.
                Assert.Equal(135, app.Get<int>("yokeValue"));
                Assert.Equal(67, app.Get<int>("throttleValue"));
                Assert.Equal(255, app.Get<int>("LrudderValue"));
                Assert.Equal(255, app.Get<int>("RrudderValue"));

                // the left brake a third on the right rudder, the right brake a third on the left
                app.Set("PFXZBGear", 0.0);
                app.Get<NumericUpDown>("PFXLrudderPM").Value = 0;
                app.Get<NumericUpDown>("PFXRrudderPM").Value = 0;
                app.Set("PFXBrakeLeftV", 90);
                app.Set("PFXBrakeRightV", 30);
                app.Call("PFXValues");
                // 90 + 30 / 3 = 100 and 30 + 90 / 3 = 60, with no flap change, no gear transit and
                // the rudder percentages at 0.
                Assert.Equal(100, app.Get<int>("LrudderValue"));
                Assert.Equal(60, app.Get<int>("RrudderValue"));

                // test mode: the scroll bars drive the motors
                app.Get<CheckBox>("PFXtestmode").Checked = true;
                app.Get<VScrollBar>("yokeValuebar").Value = 155;
                app.Call("PFXValues");
                Assert.Equal(100, app.Get<int>("yokeValue"));

                // The rudder percentages were zeroed above; this zeroes the two still changed.
                foreach (string pm in new[] { "PFXFlapPM", "PFXThrottlePM" }) app.Get<NumericUpDown>(pm).Value = 0;
            }
        }
    }
}
