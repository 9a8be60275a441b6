/*
 * xUnit tests that drive the real window with device files and FakeXPlane. Each button line
 * appended to a file in the PU_DEVICES folder reaches the program as a key. The tests check which
 * commands and dataref writes arrive for each aircraft, which is set by serving ICAO text. They
 * also cover the test panel, an HTTP button press answered by a local listener on port 18387, and
 * disconnecting and reconnecting.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GARRINIX.Tests
{
    public class KeyTests
    {
        /// <summary>
        /// The file starts empty because only lines appended after the program acquires the device
        /// become updates.
        /// </summary>
        private static string Device(string name)
        {
            string path = Path.Combine(App.TempDir(), name);
            File.WriteAllText(path, "");
            return path;
        }

        private static void LoadAircraft(FakeXPlane xplane, App app, string icao)
        {
            xplane.ServeText("sim/aircraft/view/acf_ICAO", icao);
            // Waiting for the label makes sure the program has taken the aircraft before a key is
            // sent.
            App.Until(() => app.Get<Label>("icaolabel").Text == "ICAO : " + icao);
        }

        [Fact]
        public void CduKeyReachesXPlaneForTheLoadedAircraft()
        {
            string cdu = Device("PU CDU V2");
            using (var xplane = new FakeXPlane())
            using (var app = new App(Path.GetDirectoryName(cdu)))
            {
                LoadAircraft(xplane, app, "B738");
                xplane.ServeText("sim/aircraft/view/acf_tailnum", "N738PU");
                xplane.ServeText("sim/aircraft/view/acf_descrip", "Boeing 737-800");
                App.Until(() => app.Get<Label>("deslabel").Text == "Description : Boeing 737-800");
                Assert.Equal("Tailnumber : N738PU", app.Get<Label>("tailnumberlabel").Text);

                // Button 23 pressed then released; only the press may send a command.
                File.AppendAllText(cdu, "23 128\n23 0\n");
                App.Until(() => xplane.Commands.Contains("laminar/B738/button/fmc1_exec"));

                // devices detected again: the key still sends its command once
                app.DeviceChange(0x8000);
                // The pause lets re-detection finish, so a second reader left over from it would
                // show as an extra command.
                App.Pump(100);
                app.Get<CheckBox>("Rightcdu").Checked = true;
                File.AppendAllText(cdu, "23 128\n");
                App.Until(() => xplane.Commands.Contains("laminar/B738/button/fmc2_exec"));
                App.Pump(200);
                // Exactly two: one press before re-detection and one after, with no release or
                // duplicate.
                Assert.Equal(2, xplane.Commands.Count());

                // a ToLiss Airbus: the right CDU's line-select key goes to MCDU 2
                LoadAircraft(xplane, app, "A32N");
                // Rightcdu stays checked, so button 0 acts as the right CDU's key here and in the
                // cases below.
                File.AppendAllText(cdu, "0 128\n");
                App.Until(() => xplane.Commands.Count() == 3);
                Assert.Equal("AirbusFBW/MCDU2LSK1L", xplane.Commands.Last());

                // the right CDU on an A333, an AT75 and the N816NN 737 goes to the second FMS
                LoadAircraft(xplane, app, "A333");
                // Arguments are device name, button index and pressed, bypassing the device file.
                app.Call("PerformAction", "PU CDU V2", 0, true);
                LoadAircraft(xplane, app, "AT75");
                app.Call("PerformAction", "PU CDU V2", 0, true);
                LoadAircraft(xplane, app, "B738");
                xplane.ServeText("sim/aircraft/view/acf_tailnum", "N816NN");
                // The tail number arrives apart from the ICAO, so it gets its own wait before the
                // key.
                App.Until(() => app.Get<Label>("tailnumberlabel").Text == "Tailnumber : N816NN");
                app.Call("PerformAction", "PU CDU V2", 0, true);
                App.Until(() => xplane.Commands.Count() >= 6);
                Assert.Equal(new[] { "sim/FMS2/ls_1l", "sim/FMS2/ls_1l", "sim/FMS2/ls_1l" }, xplane.Commands.Skip(3));
            }
        }

        [Fact]
        public void AddonKeyPressAndReleaseSetTheDataRef()
        {
            string addon = Device("PU AUTOPILOT ADDON");
            using (var xplane = new FakeXPlane())
            using (var app = new App(Path.GetDirectoryName(addon)))
            {
                LoadAircraft(xplane, app, "B738");
                // Unlike the CDU key, release acts too: press writes 1, release 0.
                File.AppendAllText(addon, "12 128\n");
                App.Until(() => xplane.DataRefWrites.Contains("laminar/B738/ice/wing_heat_pos = 1"));
                File.AppendAllText(addon, "12 0\n");
                App.Until(() => xplane.DataRefWrites.Contains("laminar/B738/ice/wing_heat_pos = 0"));
            }
        }

        [Fact]
        public void TolissNdModeAndRangeStepFromTheSimulatorsValues()
        {
            using (var xplane = new FakeXPlane())
            using (var app = new App())
            {
                LoadAircraft(xplane, app, "A32N");
                xplane.Serve("AirbusFBW/NDmodeCapt", 2);
                App.Until(() => app.Get<float>("tolissNDmode") == 2);

                // Button 18 steps the served mode up, 2 + 1 = 3; after 3 is served, button 17
                // steps it down to 2.
                app.Call("PerformAction", "PU AUTOPILOT ADDON", 18, true);
                App.Until(() => xplane.DataRefWrites.Any());
                // The pause before an exact list proves one press makes one write.
                App.Pump(100);
                Assert.Equal(new[] { "AirbusFBW/NDmodeCapt = 3" }, xplane.DataRefWrites);

                xplane.Serve("AirbusFBW/NDmodeCapt", 3);
                App.Until(() => app.Get<float>("tolissNDmode") == 3);
                xplane.Clear();
                app.Call("PerformAction", "PU AUTOPILOT ADDON", 17, true);
                App.Until(() => xplane.DataRefWrites.Any());
                App.Pump(100);
                Assert.Equal(new[] { "AirbusFBW/NDmodeCapt = 2" }, xplane.DataRefWrites);

                // the range steps from the simulator's range, whatever the mode
                xplane.Serve("AirbusFBW/NDrangeCapt", 4);
                App.Until(() => app.Get<float>("tolissNDrange") == 4);
                xplane.Clear();
                app.Call("PerformAction", "PU AUTOPILOT ADDON", 20, true);
                // No value is served between the presses, so both step from 4: 20 gives 3 and 21
                // gives 5, rather than the second stepping from the first's 3.
                app.Call("PerformAction", "PU AUTOPILOT ADDON", 21, true);
                App.Until(() => xplane.DataRefWrites.Count() >= 2);
                App.Pump(100);
                Assert.Equal(new[] { "AirbusFBW/NDrangeCapt = 3", "AirbusFBW/NDrangeCapt = 5" }, xplane.DataRefWrites);
            }
        }

        [Fact]
        public void TestPanelSendsTheTypedText()
        {
            using (var pfcontrol = new HttpListener())
            using (var xplane = new FakeXPlane())
            using (var app = new App())
            {
                pfcontrol.Prefixes.Add("http://localhost:18387/");
                pfcontrol.Start();
                // Accepting starts before any click so the later press reaches this listener.
                var press = pfcontrol.GetContextAsync();

                app.Click("button1_Click");
                app.Click("button4_Click");
                App.Pump(200);
                // With the text box empty, neither button sends anything beyond the subscription
                // packets.
                Assert.Empty(xplane.Packets.Where(p => FakeXPlane.Header(p) != "RREF"));

                app.Get<TextBox>("commandtext").Text = "sim/FMS/exec";
                app.Click("button1_Click");
                app.Get<TextBox>("commandtext").Text = "sim/cockpit/autopilot/mode";
                app.Click("button4_Click");
                App.Until(() => xplane.Commands.Contains("sim/FMS/exec") && xplane.DataRefWrites.Contains("sim/cockpit/autopilot/mode = 2"));

                app.Get<TextBox>("commandtext").Text = "EXEC";
                // Answered from another thread started before the click, since the click runs on
                // this thread and may wait for the reply.
                var answer = new Thread(() =>
                {
                    var context = press.Result;
                    byte[] body = Encoding.ASCII.GetBytes("pressed " + context.Request.Url.AbsolutePath.TrimStart('/'));
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });
                answer.Start();
                app.Click("button6_Click");
                App.Until(() => app.Log.Contains("Button EXEC pressed. Server responded with: pressed EXEC"));
            }
        }

        [Fact]
        public void DisconnectEndsTheSubscriptionsUntilReconnect()
        {
            using (var xplane = new FakeXPlane())
            using (var app = new App())
            {
                App.Until(() => xplane.Frequency("AirbusFBW/NDmodeCapt") > 0);
                app.Click("XPdisconnect_Click");
                // Frequency 0 means an RREF with frequency 0 arrived, for the numeric and the text
                // dataref alike.
                App.Until(() => xplane.Frequency("AirbusFBW/NDmodeCapt") == 0);
                Assert.Equal(0, xplane.Frequency("sim/aircraft/view/acf_ICAO[0]"));

                // 1.5 s exceeds the 1 s timer period, so a timer still running would have
                // resubscribed.
                App.Pump(1500);
                Assert.Equal(0, xplane.Frequency("AirbusFBW/NDmodeCapt"));
                app.Click("XPreconnect_Click");
                App.Until(() => xplane.Frequency("AirbusFBW/NDmodeCapt") > 0);
            }
        }
    }
}
