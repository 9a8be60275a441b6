/*
 * Talks to one X-Plane endpoint over a single UDP socket: commands and dataref writes go out as
 * CMND and DREF packets, and each subscription is an RREF request whose list position is the index
 * X-Plane echoes back with the value. A background thread started by Start reads the replies,
 * fires a float callback when a value changes and then rebuilds string subscriptions from their
 * per-byte values. The subscriptions list is also the lock for the socket, the string list and the
 * started flag. Subscriptions made before Start are sent by Start, and Stop resends each index
 * with frequency 0 before closing.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PUConnect
{
    public class XPlaneCommand
    {
        public XPlaneCommand(string command, string description)
        {
            Command = command;
        }

        public string Command { get; }
    }

    // X-Plane's UDP interface: CMND, DREF and RREF packets to X-Plane, RREF answers back to the sender's port.
    public class XPlaneConnector
    {
        /// <summary>
        /// Value starts as NaN, so the first real number received counts as a change; a NaN reply
        /// never does, since float.Equals treats two NaNs as equal.
        /// </summary>
        private class Subscription
        {
            public string DataRef;
            public int Frequency;
            public Action<float> OnChange;
            public float Value = float.NaN;
        }

        private class StringSubscription
        {
            public byte[] Bytes;
            public bool Changed;
            public string Text;
            public Action<string> OnChange;
        }

        private readonly IPEndPoint xplane;
        private readonly List<Subscription> subscriptions = new List<Subscription>();
        private readonly List<StringSubscription> stringSubscriptions = new List<StringSubscription>();
        private UdpClient client;
        private bool started;

        public event Action<string> OnLog;

        public XPlaneConnector(string ip, int xplanePort)
        {
            xplane = new IPEndPoint(IPAddress.Parse(ip), xplanePort);
        }

        private UdpClient Client
        {
            get
            {
                lock (subscriptions)
                {
                    // Port 0 lets the system pick a free local port, and X-Plane sends RREF
                    // replies to that port; after Stop, the next send creates a new socket.
                    return client ?? (client = new UdpClient(0));
                }
            }
        }

        public void Start()
        {
            UdpClient udp = Client;
            lock (subscriptions)
            {
                started = true;
                SendSubscriptions(false);
            }
            new Thread(() => Receive(udp)) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            lock (subscriptions)
            {
                if (client == null) return;
                // Frequency 0 cancels each subscription before the socket closes; closing then
                // ends the receive thread, because client is null afterwards.
                SendSubscriptions(true);
                started = false;
                client.Close();
                client = null;
            }
        }

        public void SendCommand(XPlaneCommand command)
        {
            Send(Packet("CMND", Encoding.ASCII.GetBytes(command.Command)));
        }

        public void SetDataRefValue(string dataref, float value)
        {
            // 504 bytes: a 4-byte float, then the name zero-padded to 500 bytes; a longer name
            // makes CopyTo throw.
            byte[] body = new byte[504];
            BitConverter.GetBytes(value).CopyTo(body, 0);
            Encoding.ASCII.GetBytes(dataref).CopyTo(body, 4);
            Send(Packet("DREF", body));
        }

        public void Subscribe(string dataref, int frequency, Action<float> onchange)
        {
            lock (subscriptions)
            {
                subscriptions.Add(new Subscription { DataRef = dataref, Frequency = frequency, OnChange = onchange });
                // The new entry's list position is its RREF index; if the connector has not
                // started yet, Start sends it.
                if (started) SendRref(dataref, frequency, subscriptions.Count - 1);
            }
        }

        public void SubscribeString(string dataref, int length, Action<string> onchange)
        {
            var text = new StringSubscription { Bytes = new byte[length], OnChange = onchange };
            lock (subscriptions) stringSubscriptions.Add(text);
            for (int i = 0; i < length; i++)
            {
                int index = i;
                // Each byte is a separate dataref, name[0] to name[length-1], polled 5 times a
                // second; index is copied so that each callback writes its own byte.
                Subscribe($"{dataref}[{i}]", 5, value => { text.Bytes[index] = (byte)value; text.Changed = true; });
            }
        }

        private void SendSubscriptions(bool stop)
        {
            for (int i = 0; i < subscriptions.Count; i++)
            {
                SendRref(subscriptions[i].DataRef, stop ? 0 : subscriptions[i].Frequency, i);
                Thread.Sleep(1); // paced, so that X-Plane's receive buffer takes hundreds of subscriptions
            }
        }

        private void SendRref(string dataref, int frequency, int index)
        {
            // 408 bytes: frequency, index, then the name zero-padded to 400 bytes.
            byte[] body = new byte[408];
            BitConverter.GetBytes(frequency).CopyTo(body, 0);
            BitConverter.GetBytes(index).CopyTo(body, 4);
            Encoding.ASCII.GetBytes(dataref).CopyTo(body, 8);
            Send(Packet("RREF", body));
        }

        private static byte[] Packet(string header, byte[] body)
        {
            // The header takes 4 ASCII bytes and byte 4 stays zero, so the body starts at offset
            // 5.
            byte[] packet = new byte[5 + body.Length];
            Encoding.ASCII.GetBytes(header).CopyTo(packet, 0);
            body.CopyTo(packet, 5);
            return packet;
        }

        private void Send(byte[] packet)
        {
            try
            {
                Client.Send(packet, packet.Length, xplane);
            }
            catch (SocketException ex)
            {
                OnLog?.Invoke("X-Plane send error: " + ex.Message);
            }
        }

        private void Receive(UdpClient udp)
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] data;
                try
                {
                    data = udp.Receive(ref from);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (SocketException ex)
                {
                    // After Stop, client no longer matches this socket, so the thread ends instead
                    // of logging.
                    if (udp != client) return;
                    OnLog?.Invoke("X-Plane receive error: " + ex.Message);
                    continue;
                }

                if (data.Length < 5 || Encoding.ASCII.GetString(data, 0, 4) != "RREF") continue;

                // Replies are (int index, float value) pairs after the 5-byte header; a 21-byte
                // packet holds pairs at offsets 5 and 13, and trailing bytes short of 8 are
                // skipped.
                for (int i = 5; i + 8 <= data.Length; i += 8)
                {
                    int index = BitConverter.ToInt32(data, i);
                    float value = BitConverter.ToSingle(data, i + 4);
                    Subscription subscription;
                    lock (subscriptions)
                    {
                        if (index < 0 || index >= subscriptions.Count) continue;
                        subscription = subscriptions[index];
                    }
                    // The callback runs on this thread outside the lock; indexes with no
                    // subscription were skipped above.
                    if (subscription.Value.Equals(value)) continue;
                    subscription.Value = value;
                    subscription.OnChange(value);
                }

                StringSubscription[] texts;
                lock (subscriptions) texts = stringSubscriptions.ToArray();
                foreach (var text in texts)
                {
                    if (!text.Changed) continue;
                    text.Changed = false;
                    // Text ends at the first zero byte, so bytes 72, 105, 0 give "Hi"; if there is
                    // no zero byte, all bytes are used.
                    int end = Array.IndexOf(text.Bytes, (byte)0);
                    string value = Encoding.ASCII.GetString(text.Bytes, 0, end < 0 ? text.Bytes.Length : end);
                    if (value == text.Text) continue;
                    text.Text = value;
                    text.OnChange(value);
                }
            }
        }
    }
}
