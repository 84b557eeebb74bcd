/*
 * Four sequential unsigned 64-bit words, the last two named reserved.
 */
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct AXMASK_EXT
    {
        public ulong AXMASK64;
        public ulong AXMASK128;
        public ulong Reserved1;
        public ulong Reserved2;
    }
}
