using System;
using System.Runtime.InteropServices;


namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Contains the detailed file system information of an application.
    /// This string is usually printed into a console when an APPL information command
    /// string is sent.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ACSC_APPSL_INFO_NATIVE
    {
        /// <summary>
        /// Field order and types must match the native layout exactly, because the marshaller reads
        /// it sequentially.
        /// </summary>
        public ACSC_APPSL_STRING filename;
        public ACSC_APPSL_STRING description;
        public int isNewFile;
        public ErrorCodes errCode;
        public uint attributes_num;
        /// <summary>
        /// Native pointer to attributes_num ACSC_APPSL_ATTRIBUTE entries; the marshaller does not
        /// convert it into a managed array.
        /// </summary>
        public IntPtr attributes;
        public uint sections_num;
        /// <summary>
        /// Native pointer to sections_num entries, read by hand in the same way as attributes.
        /// </summary>
        public IntPtr sections;
    }
}
