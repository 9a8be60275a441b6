/*
 * Checks the UDP packets XPlaneConnector sends, and its callbacks, against a FakeXPlane at the
 * address the connector is given. FakeXPlane records every packet it receives and can send values
 * back. The first test traces the byte layout of the command, dataref-write and subscribe packets,
 * plus the packet Stop sends. The second checks that number callbacks fire only when the value
 * changes, and that string subscriptions stop at the first zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PUConnect;
using Xunit;

namespace GARRINIX.Tests
{
    public class XPlaneConnectorTests
    {
        [Fact]
        public void PacketsFollowXPlanesUdpFormats()
        {
            using (var xplane = new FakeXPlane())
            {
                var connector = new XPlaneConnector("127.0.0.1", 49000);
                connector.SendCommand(new XPlaneCommand("sim/FMS/exec", ""));
                connector.SetDataRefValue("AirbusFBW/NDmodeCapt", 2.5f);
                connector.Subscribe("sim/cockpit/autopilot/mode", 7, value => { });
                connector.Start();
                App.Until(() => xplane.Packets.Count == 3);
                connector.Stop();
                App.Until(() => xplane.Packets.Count == 4);

                byte[][] packets = xplane.Packets.ToArray();
                // CMND is the header followed by the command name, with no padding and no trailing
                // zero.
                Assert.Equal(Encoding.ASCII.GetBytes("CMND\0sim/FMS/exec"), packets[0]);

                // 509 = 5-byte header + 4-byte float + 500-byte zero-padded name.
                Assert.Equal(509, packets[1].Length);
                Assert.Equal("DREF\0", Encoding.ASCII.GetString(packets[1], 0, 5));
                Assert.Equal(2.5f, BitConverter.ToSingle(packets[1], 5));
                Assert.Equal("AirbusFBW/NDmodeCapt", FakeXPlane.Name(packets[1], 9));
                // All bytes after the name must be zero.
                Assert.All(packets[1].Skip(9 + "AirbusFBW/NDmodeCapt".Length), b => Assert.Equal(0, b));

                // 413 = 5-byte header + 4-byte frequency (the 7 passed to Subscribe) + 4-byte
                // index (0) + 400-byte name, which starts at offset 13.
                Assert.Equal(413, packets[2].Length);
                Assert.Equal("RREF\0", Encoding.ASCII.GetString(packets[2], 0, 5));
                Assert.Equal(7, BitConverter.ToInt32(packets[2], 5));
                Assert.Equal(0, BitConverter.ToInt32(packets[2], 9));
                Assert.Equal("sim/cockpit/autopilot/mode", FakeXPlane.Name(packets[2], 13));

                // Stop resends the subscription with frequency 0, which cancels it in X-Plane's
                // RREF format.
                Assert.Equal(0, BitConverter.ToInt32(packets[3], 5));
            }
        }

        [Fact]
        public void SubscriptionsCallBackOnChangeAndJoinStringsUpToTheFirstZero()
        {
            using (var xplane = new FakeXPlane())
            {
                var numbers = new List<float>();
                var texts = new List<string>();
                var connector = new XPlaneConnector("127.0.0.1", 49000);
                connector.Subscribe("laminar/B738/flt_ctrls/flap_lever", 5, value => { lock (numbers) numbers.Add(value); });
                connector.SubscribeString("sim/aircraft/view/acf_ICAO", 6, value => { lock (texts) texts.Add(value); });
                connector.Start();

                xplane.Serve("laminar/B738/flt_ctrls/flap_lever", 0.25f);
                // The repeated 0.25 must not trigger a callback, so only two numbers are expected.
                xplane.Serve("laminar/B738/flt_ctrls/flap_lever", 0.25f);
                xplane.Serve("laminar/B738/flt_ctrls/flap_lever", 0.5f);
                xplane.ServeText("sim/aircraft/view/acf_ICAO", "A32N");
                // The 'X' written at index 5 lies past the end of "A32N", so it must never appear
                // in a joined string.
                xplane.Serve("sim/aircraft/view/acf_ICAO[5]", 'X');
                App.Until(() => { lock (numbers) return numbers.Count == 2; });
                // The extra 200 ms gives the string callbacks, and any unwanted third number, time
                // to arrive before Stop and the asserts.
                App.Pump(200);
                connector.Stop();

                Assert.Equal(new[] { 0.25f, 0.5f }, numbers);
                Assert.Equal("A32N", texts.Last());
                Assert.DoesNotContain(texts, t => t.Contains("X"));
            }
        }
    }
}
