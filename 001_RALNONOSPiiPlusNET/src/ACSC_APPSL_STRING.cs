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
        /// Getter always returns null and the setter discards input.
        /// </summary>
        public string Value
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public override string ToString()
        {
            return Value;
        }
        /// <summary>
        /// Implicit conversion returns Value, so it always yields null here.
        /// </summary>
        public static implicit operator System.String(ACSC_APPSL_STRING otherStr)
        {
            return otherStr.Value;
        }
    }
}
