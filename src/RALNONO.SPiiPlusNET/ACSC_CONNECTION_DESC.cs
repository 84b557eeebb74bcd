using System;
using System.Runtime.InteropServices;


namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Layout must stay sequential and in this field order to match the native descriptor.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ACSC_CONNECTION_DESC
    {
        /// <summary>
        /// Inline fixed 100-char buffer; longer text is truncated on marshalling, including the
        /// terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string Application;	/**< A null terminated string of max size ACSC_MAX_CONNECTION_APPLICATION.*/
        /// <summary>
        /// Handle is IntPtr so the struct stays 32/64-bit correct.
        /// </summary>
        public IntPtr Handle;	/**< A void pointer to a user configured information.*/
        public uint ProcessId;
    }
}
