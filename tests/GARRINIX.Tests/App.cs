/*
 * Test harness around the real MAIN window. Environment variables point its device and WMI lookups
 * at files the test writes, and private fields and methods are reached by reflection. Static
 * helpers pump the message loop while polling, make temporary folders and build socat serial
 * pairs. FakeXPlane plays X-Plane's UDP side on port 49000: a background thread records every
 * packet and remembers RREF subscriptions. Tests then read Commands and DataRefWrites and Serve
 * values back to the subscriber.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GARRINIX.Tests
{
    // PU CONNECT's window as the program starts it, with PU_DEVICES and PU_WMI pointed at the test's files.
    internal sealed class App : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public readonly MAIN Main;

        /// <summary>
        /// The variables are set before the form is built so its lookups see this test's paths; a
        /// null argument removes the variable, so nothing carries over from an earlier test.
        /// </summary>
        public App(string devices = null, string wmi = null, Action<App> beforeLoad = null)
        {
            Environment.SetEnvironmentVariable("PU_DEVICES", devices);
            Environment.SetEnvironmentVariable("PU_WMI", wmi);
            Main = new MAIN();
            // Runs before Show, so its changes are in place when Load fires on first showing.
            beforeLoad?.Invoke(this);
            Main.Show();
            // The start's PFX search runs a second after Form_Load. Left to a later test with no window, its sending loop would fail that test once this window is gone.
            Until(() => Get<bool>("isPFXSending"));
        }

        public string Log => Get<RichTextBox>("richTextBox1").Text;

        /// <summary>
        /// The cast unboxes, so T must be the field's exact type, such as float for a float field;
        /// an unknown name makes GetField return null and this throw.
        /// </summary>
        public T Get<T>(string field) => (T)typeof(MAIN).GetField(field, Members).GetValue(Main);

        public void Set(string field, object value) => typeof(MAIN).GetField(field, Members).SetValue(Main, value);

        /// <summary>
        /// Looked up by name only, so an overloaded name throws AmbiguousMatchException; exceptions
        /// from the method arrive wrapped in TargetInvocationException.
        /// </summary>
        public object Call(string method, params object[] args) => typeof(MAIN).GetMethod(method, Members).Invoke(Main, args);

        public void Click(string handler) => Call(handler, Main, EventArgs.Empty);

        // Windows' WM_DEVICECHANGE: 0x8000 a device arrived, 0x8004 one was removed.
        public void DeviceChange(int change) => Call("WndProc", Message.Create(Main.Handle, 537, (IntPtr)change, IntPtr.Zero));

        /// <summary>
        /// Waiting pumps messages because callbacks reach labels through Invoke onto this thread,
        /// and a plain sleep would leave them queued. The condition is checked before the clock, so
        /// one that turns true at the deadline passes.
        /// </summary>
        public static void Until(Func<bool> condition, int timeout = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeout) throw new TimeoutException("condition not met in " + timeout + " ms");
                Pump(10);
            }
        }

        public static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pu-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // A socat pseudo-terminal pair: the program opens the first end, the test reads the second.
        public static (Process socat, SerialPort device) SerialPair(string port)
        {
            var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={port} pty,raw,echo=0,link={port}-device") { UseShellExecute = false });
            Until(() => File.Exists(port) && File.Exists(port + "-device"));
            // ReadTimeout makes ReadLine throw TimeoutException after 3 s instead of hanging the
            // test.
            var device = new SerialPort(port + "-device", 9600) { ReadTimeout = 3000 };
            device.Open();
            return (socat, device);
        }

        public void Dispose()
        {
            // Disconnecting first stops the timer, so no tick restarts the connector while the
            // window closes.
            Click("XPdisconnect_Click");
            Main.Close();
            Main.Dispose();
            Pump(50);
        }
    }

    // X-Plane's side of its UDP interface on 127.0.0.1:49000: records CMND, DREF and RREF packets and answers subscriptions.
    internal sealed class FakeXPlane : IDisposable
    {
        private readonly UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 49000));
        private readonly List<byte[]> packets = new List<byte[]>();
        /// <summary>
        /// Keyed by dataref name, so a later RREF overwrites the entry. An unsubscribe with
        /// frequency 0 then reads as 0, while a name never subscribed gives -1 from Frequency.
        /// </summary>
        private readonly Dictionary<string, (IPEndPoint subscriber, int index, int frequency)> subscriptions = new Dictionary<string, (IPEndPoint, int, int)>();

        public FakeXPlane()
        {
            new Thread(() =>
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                try
                {
                    // Dispose closes the socket and Receive then throws; the empty catch ends the
                    // loop, and IsBackground keeps the thread from holding the process open.
                    while (true)
                    {
                        byte[] data = udp.Receive(ref from);
                        lock (packets)
                        {
                            packets.Add(data);
                            // Read here as frequency Int32 at byte 5, index at 9, name from 13.
                            // The endpoint is copied because Receive reuses from.
                            if (Header(data) == "RREF")
                                subscriptions[Name(data, 13)] = (new IPEndPoint(from.Address, from.Port), BitConverter.ToInt32(data, 9), BitConverter.ToInt32(data, 5));
                        }
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public List<byte[]> Packets { get { lock (packets) return packets.ToList(); } }

        public IEnumerable<string> Commands => Packets.Where(p => Header(p) == "CMND").Select(p => Name(p, 5));

        public IEnumerable<string> DataRefWrites => Packets.Where(p => Header(p) == "DREF").Select(p => Name(p, 9) + " = " + BitConverter.ToSingle(p, 5));

        public int Frequency(string dataref) { lock (packets) return subscriptions.TryGetValue(dataref, out var s) ? s.frequency : -1; }

        public void Clear() { lock (packets) packets.Clear(); }

        public void Serve(string dataref, float value)
        {
            // Serving a dataref the program never subscribed to ends in TimeoutException after 10
            // s.
            App.Until(() => Frequency(dataref) > 0);
            (IPEndPoint subscriber, int index, int frequency) s;
            lock (packets) s = subscriptions[dataref];
            // "RREF," plus index and float: 5 + 4 + 4 = 13 bytes.
            byte[] packet = Encoding.ASCII.GetBytes("RREF,").Concat(BitConverter.GetBytes(s.index)).Concat(BitConverter.GetBytes(value)).ToArray();
            udp.Send(packet, packet.Length, s.subscriber);
        }

        public void ServeText(string dataref, string text)
        {
            // One value per character at dataref[i] plus a 0 after the last, so "B738" sends five
            // packets, indices 0 to 4.
            for (int i = 0; i < text.Length + 1; i++) Serve($"{dataref}[{i}]", i < text.Length ? text[i] : 0);
        }

        public static string Header(byte[] packet) => Encoding.ASCII.GetString(packet, 0, 4);

        public static string Name(byte[] packet, int offset)
        {
            int end = Array.IndexOf(packet, (byte)0, offset);
            return Encoding.ASCII.GetString(packet, offset, (end < 0 ? packet.Length : end) - offset);
        }

        public void Dispose() => udp.Close();
    }
}
