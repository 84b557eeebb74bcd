/*
 * Native layout of a motion application record, which ApplicationFileInfo reads into managed
 * fields and writes back to the same memory.
 */
using System;
using System.Runtime.InteropServices;
using RALNONO.Infrastructure.Exceptions;

namespace RALNONO.SPiiPlusNET
{
    [StructLayout(LayoutKind.Sequential)]
    public struct ACSC_APPSL_INFO_NATIVE
    {
        /// <summary>
        /// Filename of Motion Application described in this structure.
        /// </summary>
        public ACSC_APPSL_STRING filename;
        public ACSC_APPSL_STRING description;
        public Int32 isNewFile;
        public ErrorCodes errCode;
        public UInt32 attributes_num;
        /// <summary>
        /// Points to attributes_num consecutive attribute structs, just as sections points to
        /// sections_num section structs.
        /// </summary>
        public IntPtr attributes;
        public UInt32 sections_num;
        public IntPtr sections;
    }
}
