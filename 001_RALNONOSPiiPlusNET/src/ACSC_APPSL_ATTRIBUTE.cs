/*
 * Key-value pair of native strings, laid out sequentially so arrays of attributes can be read from
 * native memory.
 */
using System.Runtime.InteropServices;
using RALNONO.Infrastructure.Exceptions;

namespace RALNONO.SPiiPlusNET
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ACSC_APPSL_ATTRIBUTE
    {
        public ACSC_APPSL_STRING key;
        public ACSC_APPSL_STRING value;
    }
}
