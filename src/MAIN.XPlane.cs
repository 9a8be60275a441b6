/*
 * Connects the window to X-Plane through connector. Datarefs are subscribed first. Their callbacks
 * either update labels on the window's thread or store values in fields that other code reads. A
 * one-second timer then starts the connector, and the connectorstart flag keeps it from being
 * started twice. Disconnect and reconnect stop the connector and reset that flag; disconnect also
 * stops the timer, while reconnect restarts it.
 */
using System;
using System.Windows.Forms;

namespace GARRINIX
{
    public partial class MAIN
    {
        private void InitializeTimer()
        {
            // Text callbacks touch labels, so they go through Invoke onto the window's thread; the
            // numeric ones only store the value.
            connector.SubscribeString("sim/aircraft/view/acf_ICAO", 40, value => Invoke(new MethodInvoker(() => icaolabel.Text = "ICAO : " + value)));
            connector.SubscribeString("sim/aircraft/view/acf_tailnum", 40, value => Invoke(new MethodInvoker(() => tailnumberlabel.Text = "Tailnumber : " + value)));
            connector.SubscribeString("sim/aircraft/view/acf_descrip", 260, value => Invoke(new MethodInvoker(() => deslabel.Text = "Description : " + value)));
            connector.Subscribe("AirbusFBW/NDmodeCapt", 5, value => tolissNDmode = value);
            connector.Subscribe("AirbusFBW/NDrangeCapt", 5, value => tolissNDrange = value);
            connector.Subscribe("laminar/B738/flt_ctrls/flap_lever", 5, value => PFXZBFlap = value);
            connector.Subscribe("laminar/B738/flt_ctrls/speedbrake_lever", 5, value => PFXZBSpoiler = value);
            connector.Subscribe("laminar/B738/annunciator/nose_gear_transit", 5, value => PFXZBGear = value);

            connectionTimer = new System.Timers.Timer(1000);
            // Elapsed runs on a pool thread every second. The flag lets the first tick after a
            // connect start the connector, and later ticks return at once.
            connectionTimer.Elapsed += (sender, e) =>
            {
                if (connectorstart) return;
                connectorstart = true;
                connector.Start();
                displayText("X-Plane connector started (" + xplaneIP + ":" + xplanePort + ")");
            };
            connectionTimer.Start();
        }

        private void requestexec()
        {
            connector.Subscribe("sim/cockpit2/radios/indicators/fms_exec_light_pilot", 5, value =>
            {
                // Any nonzero value, fractional ones included, turns the light on.
                if (value != 0) StartLight();
                else StopLight();
            });
        }

        private void requestexecCO()
        {
            connector.Subscribe("sim/cockpit2/radios/indicators/fms_exec_light_copilot", 5, value =>
            {
                if (value != 0) StartLight2();
                else StopLight2();
            });
        }

        private void XPdisconnect_Click(object sender, EventArgs e)
        {
            // The timer stops first so no tick can restart the connector between its stop and the
            // flag reset.
            connectionTimer.Stop();
            connector.Stop();
            connectorstart = false;
            displayText("X-Plane disconnected");
        }

        private void XPreconnect_Click(object sender, EventArgs e)
        {
            // With the flag cleared, the next tick, about a second later, starts the connector
            // again.
            connector.Stop();
            connectorstart = false;
            connectionTimer.Start();
        }
    }
}
