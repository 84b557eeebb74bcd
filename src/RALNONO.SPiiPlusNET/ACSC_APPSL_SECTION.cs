/*
 * Native description of one section of a motion application file, with its type, name, size,
 * offset, CRC and in-use flag; Data reads the raw buffer as text.
 */
using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ACSC_APPSL_SECTION
    {
        public ACSC_APPSL_FILETYPE type;
        public ACSC_APPSL_STRING filename;
        public ACSC_APPSL_STRING description;
        public UInt32 size;
        public UInt32 offset;
        public UInt32 CRC;
        /// <summary>
        /// ApplicationFileInfo counts any nonzero value as in use, and it returns a section index
        /// only when exactly one section is in use.
        /// </summary>
        public int inuse;
        public int error;
        /// <summary>
        /// Native buffer pointer; the Data property reads its size bytes as text.
        /// </summary>
        public IntPtr pData;
        public String Data
        {
            get
            {
                // Reads exactly size bytes, so the text need not be null-terminated; for example,
                // size 5 gives five characters.
                return pData == IntPtr.Zero ? null : Marshal.PtrToStringAnsi(pData, (int)size);
            }
        }
    }
}
