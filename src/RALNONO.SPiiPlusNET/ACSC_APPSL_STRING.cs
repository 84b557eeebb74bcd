using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Carries a length and a native pointer in place of an inline string.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ACSC_APPSL_STRING
    {
        int length;
        IntPtr handle;

        /// <summary>
        /// Reads the native text; setting it points the string at a new native copy of the value.
        /// </summary>
        public string Value
        {
            get
            {
                return handle == IntPtr.Zero ? null : Marshal.PtrToStringAnsi(handle);
            }
            set
            {
                handle = Marshal.StringToHGlobalAnsi(value);
                length = value == null ? 0 : value.Length;
            }
        }
        public override string ToString()
        {
            return Value;
        }
        public static implicit operator System.String(ACSC_APPSL_STRING otherStr)
        {
            return otherStr.Value;
        }
    }
}
