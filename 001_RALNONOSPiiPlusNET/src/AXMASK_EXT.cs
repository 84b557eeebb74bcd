/*
 * Axis mask spread over four consecutive 64-bit words, two of them reserved, making a 32-byte
 * native layout.
 */
using System.Runtime.InteropServices;
using RALNONO.Infrastructure.Exceptions;
using System.Runtime.ConstrainedExecution;
using System.Security;

namespace RALNONO.SPiiPlusNET
{
    [StructLayout(LayoutKind.Sequential)]
    public struct AXMASK_EXT
    {
        public ulong AXMASK64;
        public ulong AXMASK128;
        public ulong Reserved1;
        public ulong Reserved2;
    }
}
