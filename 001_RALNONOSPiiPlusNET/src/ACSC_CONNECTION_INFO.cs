/*
 * Native connection settings passed as one sequential struct, with the serial, PCI slot and
 * Ethernet fields in a fixed order.
 */
using System;
using System.Runtime.InteropServices;
using RALNONO.Infrastructure.Exceptions;

namespace RALNONO.SPiiPlusNET
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ACSC_CONNECTION_INFO
    {
        public ACSC_CONNECTION_TYPE Type;
        public int SerialPort;
        public int SerialBaudRate;
        public int PCISlot;
        public int EthernetProtocol;
        /// <summary>
        /// Inline 100-byte ANSI buffer, so longer text is cut short when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string EthernetIP;
        public int EthernetPort;
    }
}
