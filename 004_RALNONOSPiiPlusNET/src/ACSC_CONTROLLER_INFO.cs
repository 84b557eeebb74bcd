/*
 * Native-layout controller record: an address, then three inline fixed 100-character ANSI text
 * fields, in sequential order.
 */
using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Represents the controller information.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ACSC_CONTROLLER_INFO
    {
        public in_addr IpAddress;
        /// <summary>
        /// Inline buffer of 100 ANSI chars; longer text is truncated when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string SerialNumber;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string PartNumber;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string Version;
    }
}
