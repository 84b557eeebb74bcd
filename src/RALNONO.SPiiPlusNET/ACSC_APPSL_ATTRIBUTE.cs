using System;
using System.Runtime.InteropServices;


namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Attribute definition.
    /// A file can have different attributes for different workspaces/applications.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ACSC_APPSL_ATTRIBUTE
    {
        /// <summary>
        /// Attribute key.
        /// </summary>
        public ACSC_APPSL_STRING key;
        /// <summary>
        /// Attribute value.
        /// </summary>
        public ACSC_APPSL_STRING value;
    }

}
