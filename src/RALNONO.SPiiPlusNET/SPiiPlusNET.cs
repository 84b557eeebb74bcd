/*
 * Defines three bit-flag enums whose named values are single bits meant to be combined with
 * bitwise OR, each with a zero value for none.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    [Flags]
    public enum EtherCatFlags : int
    {
        ACSC_NONE = 0,
        /// <summary>
        /// As a 32-bit int, -1 has every bit set, so it includes each flag below and any
        /// combination of them.
        /// </summary>
        ACSC_ALL = -1,
        ACSC_ETHERCAT_1BYTE = 0x1,
        ACSC_ETHERCAT_2BYTES = 0x2,
        ACSC_ETHERCAT_4BYTES = 0x4,
        ACSC_ETHERCAT_FLOAT = 0x8
    }
    [Flags]
    public enum BsegFlags : int
    {
        ACSC_NONE = 0,
        ACSC_ALL = -1,
        ACSC_AMF_DWELLTIME = 0x100000,
        ACSC_AMF_BSEGTIME = 0x4000,
        ACSC_AMF_BSEGACC = 0x20000,
        ACSC_AMF_BSEGJERK = 0x8000,
        ACSC_AMF_CURVEAUTO = 0x1000000
    }
    [Flags]
    public enum CornerFlags : int
    {
        ACSC_NONE = 0,
        ACSC_ALL = -1,
        ACSC_AMF_CORNERDEVIATION = 0x200000,
        ACSC_AMF_CORNERRADIUS = 0x400000,
        ACSC_AMF_CORNERLENGTH = 0x800000
    }
}
