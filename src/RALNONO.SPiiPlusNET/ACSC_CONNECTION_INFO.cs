/*
 * Sequential ANSI record describing one controller link: a connection type followed by serial, PCI
 * and Ethernet settings, with the IP address held inline.
 */
using System;
using System.Runtime.InteropServices;


namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Represents the connection information.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ACSC_CONNECTION_INFO
    {
        /// <summary>
        /// Sequential layout means field order fixes each offset, so reordering changes the
        /// marshaled struct.
        /// </summary>
        public ACSC_CONNECTION_TYPE Type;
        public int SerialPort;
        public int SerialBaudRate;
        public int PCISlot;
        public int EthernetProtocol;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string EthernetIP;
        public int EthernetPort;
    }
}
