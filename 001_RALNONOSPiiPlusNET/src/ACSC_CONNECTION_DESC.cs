/*
 * Native connection description, where Application is marshalled inline as a 100-byte ANSI buffer
 * ahead of the handle and process id.
 */
using System;
using System.Runtime.InteropServices;
using RALNONO.Infrastructure.Exceptions;

namespace RALNONO.SPiiPlusNET
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ACSC_CONNECTION_DESC
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string Application;
        public IntPtr Handle;
        public UInt32 ProcessId;
    }
}
