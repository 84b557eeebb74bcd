/*
 * Single-bit flags from 0x1 up to 0x100 that combine by OR, for example ACSC_DECOMP_00 |
 * ACSC_DECOMP_02 is 5; ACSC_ALL as -1 sets all 32 bits.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Possible flags of method SetDynamicErrorCompensationState
    /// </summary>
    [Flags]
    public enum DynamicErrorCompensationFlags
	{
		ACSC_NONE = 0,

		ACSC_ALL = -1,

		ACSC_DECOMP_00 = 0x00000001,
		ACSC_DECOMP_01 = 0x00000002,
		ACSC_DECOMP_02 = 0x00000004,
		ACSC_DECOMP_PREVENT_COMP_INDEX_MARK_PEG = 0x00000008,
		ACSC_DECOMP_REFERENCED_AXIS = 0x00000010,
		ACSC_DECOMP_ANALOG_INPUT = 0x00000020,
		ACSC_DECOMP_FIRST_ANALOG_INPUT = 0x00000040,
		ACSC_DECOMP_SECOND_ANALOG_INPUT = 0x00000080,
		ACSC_DECOMP_THIRD_ANALOG_INPUT = 0x00000100,
	}
}
