/*
 * Combinable data collection flags, one bit each in the low four bits; ACSC_ALL is -1.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// DataCollectionFlags
    /// </summary>
    [Flags]
    public enum DataCollectionFlags
	{
		ACSC_NONE = 0,

		ACSC_ALL = -1,

		ACSC_DCF_TEMPORAL = 0x00000001,
		ACSC_DCF_CYCLIC = 0x00000002,
		ACSC_DCF_SYNC = 0x00000004,
		ACSC_DCF_WAIT = 0x00000008,
	}
}
