/*
 * Starts the program through the App harness and checks what it shows. The first test builds a
 * device folder of empty files named after two controllers and checks the detection log and status
 * labels. The second checks that two PFX percentage values survive disposing one App and starting
 * another.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GARRINIX.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartDetectsTheControllersInTheDeviceFolder()
        {
            string devices = App.TempDir();
            File.WriteAllText(Path.Combine(devices, "PU CDU V2"), "");
            File.WriteAllText(Path.Combine(devices, "PU AUTOPILOT ADDON"), "");

            using (var app = new App(devices))
            {
                App.Until(() => app.Log.Contains("Device detected: PU AUTOPILOT ADDON") && app.Log.Contains("Device detected: PU CDU V2"));
                Assert.Equal(Color.GreenYellow, app.Get<Label>("label1").ForeColor);
                Assert.Equal(Color.Red, app.Get<Label>("label2").ForeColor);
                Assert.Equal(Color.GreenYellow, app.Get<Label>("label3").ForeColor);

                // no PFX in the (absent) PU_WMI file: the PFX label stays as it was
                Color pfx = app.Get<Label>("label15").ForeColor;
                // Waiting another 1500 ms before the second read gives any late change to the PFX
                // label time to show up.
                App.Pump(1500);
                Assert.Equal(pfx, app.Get<Label>("label15").ForeColor);
                Assert.DoesNotContain("PFX found", app.Log);
                // Assert.Single fails if repeated detection passes log the CDU line more than
                // once.
                Assert.Single(app.Log.Split('\n'), line => line == "Device detected: PU CDU V2");
            }
        }

        [Fact]
        public void PfxPercentagesSurviveCloseAndNewStart()
        {
            using (var app = new App())
            {
                app.Get<NumericUpDown>("PFXFlapPM").Value = 40;
                app.Get<NumericUpDown>("PFXRrudderPM").Value = -25;
            }
            // Reload rereads the stored settings, so the second App must get values that were
            // saved when the first was disposed.
            Properties.Settings.Default.Reload();

            using (var app = new App())
            {
                Assert.Equal(40, app.Get<NumericUpDown>("PFXFlapPM").Value);
                Assert.Equal(-25, app.Get<NumericUpDown>("PFXRrudderPM").Value);
                // Setting both back to 0 keeps the saved values neutral for later runs.
                app.Get<NumericUpDown>("PFXFlapPM").Value = 0;
                app.Get<NumericUpDown>("PFXRrudderPM").Value = 0;
            }
        }
    }
}
