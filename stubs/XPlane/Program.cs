// Stand-in for X-Plane's UDP interface on 127.0.0.1:49000 (X-Plane itself is not on this machine).
// Arguments "name=value" set datarefs; a value that is not a number is text, served byte by byte as name[0], name[1] ...
// Lines "name=value" on standard input change them while it runs.
// Prints "CMND <name>" and "DREF <name> = <value>" for what it receives; keeps RREF subscriptions
// and sends each subscriber its values at their frequency.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace XPlane
{
    internal class Program
    {
        private class Subscription
        {
            public IPEndPoint Subscriber;
            public int Index;
            public string DataRef;
            public double Interval;
            public DateTime Next;
        }

        private static readonly Dictionary<string, float> values = new Dictionary<string, float>();
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>();
        private static readonly List<Subscription> subscriptions = new List<Subscription>();
        private static UdpClient udp;

        private static void Main(string[] args)
        {
            foreach (string arg in args) Set(arg);
            // Binds only to loopback, so, unlike X-Plane, it takes no packets from other machines.
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 49000));
            Console.WriteLine("X-Plane stand-in listening on 127.0.0.1:49000");
            new Thread(Receive) { IsBackground = true }.Start();
            new Thread(SendSubscriptions) { IsBackground = true }.Start();

            string line;
            while ((line = Console.ReadLine()) != null) Set(line);
            Thread.Sleep(Timeout.Infinite);
        }

        private static void Set(string assignment)
        {
            int equals = assignment.IndexOf('=');
            if (equals <= 0) return;
            string name = assignment.Substring(0, equals).Trim();
            string value = assignment.Substring(equals + 1).Trim();
            lock (values)
            {
                if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float number))
                {
                    values[name] = number;
                    texts.Remove(name);
                }
                else
                {
                    texts[name] = value;
                }
            }
        }

        private static float Get(string dataref)
        {
            lock (values)
            {
                Match element = Regex.Match(dataref, @"^(.*)\[(\d+)\]$");
                if (element.Success && texts.TryGetValue(element.Groups[1].Value, out string text))
                {
                    int i = int.Parse(element.Groups[2].Value);
                    return i < text.Length ? text[i] : 0;
                }
                return values.TryGetValue(dataref, out float value) ? value : 0;
            }
        }

        private static string Name(byte[] data, int offset)
        {
            int end = Array.IndexOf(data, (byte)0, offset);
            return Encoding.ASCII.GetString(data, offset, (end < 0 ? data.Length : end) - offset);
        }

        private static void Receive()
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] data = udp.Receive(ref from);
                if (data.Length < 5) continue;
                string header = Encoding.ASCII.GetString(data, 0, 4);

                if (header == "CMND")
                {
                    // The command is only printed; X-Plane would run it.
                    Console.WriteLine("CMND " + Name(data, 5));
                }
                else if (header == "DREF" && data.Length >= 9)
                {
                    float value = BitConverter.ToSingle(data, 5);
                    string name = Name(data, 9);
                    // The value is only stored for later RREF replies; X-Plane would change the
                    // simulator's state.
                    lock (values) values[name] = value;
                    Console.WriteLine("DREF " + name + " = " + value.ToString(CultureInfo.InvariantCulture));
                }
                else if (header == "RREF" && data.Length >= 13)
                {
                    int frequency = BitConverter.ToInt32(data, 5);
                    int index = BitConverter.ToInt32(data, 9);
                    string name = Name(data, 13);
                    var subscriber = new IPEndPoint(from.Address, from.Port);
                    lock (subscriptions)
                    {
                        subscriptions.RemoveAll(s => s.Subscriber.Equals(subscriber) && s.Index == index);
                        if (frequency > 0)
                            subscriptions.Add(new Subscription { Subscriber = subscriber, Index = index, DataRef = name, Interval = 1000.0 / frequency, Next = DateTime.Now });
                    }
                }
            }
        }

        private static void SendSubscriptions()
        {
            while (true)
            {
                DateTime now = DateTime.Now;
                var due = new List<Subscription>();
                lock (subscriptions)
                {
                    foreach (var subscription in subscriptions.Where(s => s.Next <= now))
                    {
                        subscription.Next = now.AddMilliseconds(subscription.Interval);
                        due.Add(subscription);
                    }
                }

                foreach (var group in due.GroupBy(s => s.Subscriber))
                {
                    var packet = new List<byte>(Encoding.ASCII.GetBytes("RREF,"));
                    foreach (var subscription in group)
                    {
                        packet.AddRange(BitConverter.GetBytes(subscription.Index));
                        packet.AddRange(BitConverter.GetBytes(Get(subscription.DataRef)));
                    }
                    try
                    {
                        udp.Send(packet.ToArray(), packet.Count, group.Key);
                    }
                    catch (SocketException)
                    {
                    }
                }
                Thread.Sleep(10);
            }
        }
    }
}
