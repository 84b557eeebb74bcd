/*
 * Option flags; ACSC_ALL is -1, setting all 32 bits.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    [Flags]
    public enum CommOptions
	{
		ACSC_NONE = 0,

		ACSC_ALL = -1,

		ACSC_COMM_USE_CHECKSUM = 0x00000001,
		ACSC_COMM_AUTORECOVER_HW_ERROR = 0x00000002,
	}
}
