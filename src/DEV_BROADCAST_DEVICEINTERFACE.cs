/*
 * Lays out the Win32 device-interface broadcast header field by field; dbcc_name holds only the
 * name's first character.
 */
using System;
using System.Runtime.InteropServices;

namespace GARRINIX
{
    [StructLayout(LayoutKind.Sequential)]
    public struct DEV_BROADCAST_DEVICEINTERFACE
    {
        public int dbcc_size;
        public int dbcc_devicetype;
        public int dbcc_reserved;
        public Guid dbcc_classguid;
        public char dbcc_name;
    }
}
