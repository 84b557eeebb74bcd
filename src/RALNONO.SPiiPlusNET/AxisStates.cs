/*
 * 32-bit flags enum of axis state bits; ACSC_ALL casts 0xFFFFFFFF unchecked to int, giving -1 with
 * every bit set.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    [Flags]
    public enum AxisStates
	{
		ACSC_NONE = 0,

		ACSC_ALL = unchecked((int)0xFFFFFFFF),

		ACSC_AST_LEAD = 0x00000001,
		ACSC_AST_DC = 0x00000002,
		ACSC_AST_PEG = 0x00000004,
		ACSC_AST_PEGREADY = 0x00000010,
		ACSC_AST_MOVE = 0x00000020,
		ACSC_AST_ACC = 0x00000040,
		ACSC_AST_SEGMENT = 0x00000080,
		ACSC_AST_VELLOCK = 0x00000100,
		ACSC_AST_POSLOCK = 0x00000200,
		ACSC_AST_DECOMPON = 0x04000000,
	}
}
