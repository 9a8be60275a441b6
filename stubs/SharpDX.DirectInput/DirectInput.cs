// Stand-in for SharpDX.DirectInput (DirectInput's game controllers), which this machine does not have.
// PU_DEVICES names a folder: each file in it is one attached controller, named by the file's name;
// each line added to a file is one button update "<button index> <value>" (128 pressed, 0 released).
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SharpDX.DirectInput
{
    public enum DeviceClass { GameControl = 4 }

    [Flags]
    public enum DeviceEnumerationFlags { AttachedOnly = 1 }

    public enum DeviceType { Joystick = 20 }

    public enum JoystickOffset { Buttons0 = 48, Buttons127 = 175 }

    public class DeviceInfo
    {
    }

    public class DeviceInstance
    {
        public string InstanceName { get; internal set; }
        public Guid InstanceGuid { get; internal set; }
        internal string Path;
    }

    public class JoystickState
    {
    }

    public struct JoystickUpdate
    {
        public JoystickOffset Offset { get; set; }
        public int Value { get; set; }
    }

    public class DirectInput
    {
        /// <summary>
        /// Both arguments are ignored in this stub and every file in the PU_DEVICES folder counts
        /// as attached, while SharpDX filters by class and flags.
        /// </summary>
        public IList<DeviceInstance> GetDevices(DeviceClass deviceClass, DeviceEnumerationFlags flags)
        {
            var devices = new List<DeviceInstance>();
            string folder = Environment.GetEnvironmentVariable("PU_DEVICES");
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) return devices;

            foreach (string path in Directory.GetFiles(folder))
            {
                string name = System.IO.Path.GetFileName(path);
                using (var md5 = MD5.Create())
                {
                    devices.Add(new DeviceInstance { InstanceName = name, InstanceGuid = new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(name))), Path = path });
                }
            }
            return devices;
        }
    }

    public class JoystickProperties
    {
        /// <summary>
        /// Stored but unused in this stub, unlike SharpDX, where it sizes the device's buffer.
        /// </summary>
        public int BufferSize { get; set; }
    }

    public class Joystick : IDisposable
    {
        private long position;
        private bool acquired;

        public Joystick(DirectInput directInput, Guid instanceGuid)
        {
            foreach (var device in directInput.GetDevices(DeviceClass.GameControl, DeviceEnumerationFlags.AttachedOnly))
            {
                if (device.InstanceGuid == instanceGuid) Information = device;
            }
            if (Information == null) throw new ArgumentException("No attached device " + instanceGuid);
        }

        public DeviceInstance Information { get; }

        public JoystickProperties Properties { get; } = new JoystickProperties();

        public void Acquire()
        {
            position = new FileInfo(Information.Path).Length;
            acquired = true;
        }

        public void Unacquire()
        {
            acquired = false;
        }

        public void Dispose()
        {
            Unacquire();
        }

        /// <summary>
        /// Always an empty state here, while SharpDX fills buttons and axes from the device.
        /// </summary>
        public JoystickState GetCurrentState()
        {
            return new JoystickState();
        }

        public JoystickUpdate[] GetBufferedData()
        {
            if (!acquired) throw new InvalidOperationException("The device is not acquired.");
            var updates = new List<JoystickUpdate>();
            using (var stream = new FileStream(Information.Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            {
                if (stream.Length <= position) return updates.ToArray();
                stream.Position = position;
                byte[] added = new byte[stream.Length - position];
                int read = stream.Read(added, 0, added.Length);
                int end = Array.LastIndexOf(added, (byte)'\n', read - 1);
                if (end < 0) return updates.ToArray();
                position += end + 1;

                foreach (string line in Encoding.ASCII.GetString(added, 0, end).Split('\n'))
                {
                    string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length != 2) continue;
                    updates.Add(new JoystickUpdate { Offset = JoystickOffset.Buttons0 + int.Parse(parts[0]), Value = int.Parse(parts[1]) });
                }
            }
            return updates.ToArray();
        }
    }
}
