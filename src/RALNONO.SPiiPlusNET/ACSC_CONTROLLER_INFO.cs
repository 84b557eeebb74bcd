using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Layout must match the native controller record; each string is a fixed inline buffer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ACSC_CONTROLLER_INFO
    {
        public struct in_addr
        {
            private uint addr;

            /// <summary>
            /// Exposed as long, but stored as a 32-bit value so it occupies four bytes in the layout.
            /// </summary>
            public long s_addr
            {
                get { return addr; }
                set { addr = (uint)value; }
            }

            /// <summary>
            /// The four bytes of the IPv4 address, in the order they were packed.
            /// </summary>
            public byte[] getBytes()
            {
                return BitConverter.GetBytes((uint)s_addr);
            }
        }

        public in_addr IpAddress;
        /// <summary>
        /// Each 100-character Ansi buffer is embedded inline, not passed as a pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string SerialNumber;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string PartNumber;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string Version;
    }
}
