/*
 * Flags enum over a 64-bit unsigned value where bit n selects axis n, so axes 0 to 63 combine by
 * bitwise OR. For example ACSC_MASK_AXIS_0 | ACSC_MASK_AXIS_2 equals 5, and ACSC_NONE is the empty
 * set.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    [Flags]
    public enum AxisMasks : ulong
	{
		ACSC_NONE = 0,

		/// <summary>
		/// All 64 bits are set, so it includes every ACSC_MASK_AXIS_ member.
		/// </summary>
		ACSC_ALL = ulong.MaxValue,

		// refer to axes in the range of 0-63 inclusively
		ACSC_MASK_AXIS_0 = 1 << 0,
		ACSC_MASK_AXIS_1 = 1 << 1,
		ACSC_MASK_AXIS_2 = 1 << 2,
		ACSC_MASK_AXIS_3 = 1 << 3,
		ACSC_MASK_AXIS_4 = 1 << 4,
		ACSC_MASK_AXIS_5 = 1 << 5,
		ACSC_MASK_AXIS_6 = 1 << 6,
		ACSC_MASK_AXIS_7 = 1 << 7,
		ACSC_MASK_AXIS_8 = 1 << 8,
		ACSC_MASK_AXIS_9 = 1 << 9,
		ACSC_MASK_AXIS_10 = 1 << 10,
		ACSC_MASK_AXIS_11 = 1 << 11,
		ACSC_MASK_AXIS_12 = 1 << 12,
		ACSC_MASK_AXIS_13 = 1 << 13,
		ACSC_MASK_AXIS_14 = 1 << 14,
		ACSC_MASK_AXIS_15 = 1 << 15,
		ACSC_MASK_AXIS_16 = 1 << 16,
		ACSC_MASK_AXIS_17 = 1 << 17,
		ACSC_MASK_AXIS_18 = 1 << 18,
		ACSC_MASK_AXIS_19 = 1 << 19,
		ACSC_MASK_AXIS_20 = 1 << 20,
		ACSC_MASK_AXIS_21 = 1 << 21,
		ACSC_MASK_AXIS_22 = 1 << 22,
		ACSC_MASK_AXIS_23 = 1 << 23,
		ACSC_MASK_AXIS_24 = 1 << 24,
		ACSC_MASK_AXIS_25 = 1 << 25,
		ACSC_MASK_AXIS_26 = 1 << 26,
		ACSC_MASK_AXIS_27 = 1 << 27,
		ACSC_MASK_AXIS_28 = 1 << 28,
		ACSC_MASK_AXIS_29 = 1 << 29,
		ACSC_MASK_AXIS_30 = 1 << 30,
		/// <summary>
		/// Written as 1u because int 1 &lt;&lt; 31 is negative and cannot be converted to the ulong
		/// underlying type as a constant.
		/// </summary>
		ACSC_MASK_AXIS_31 = 1u << 31,
		/// <summary>
		/// From bit 32 up the shift needs a ulong operand: an int shift count is masked to five
		/// bits, so 1 &lt;&lt; 32 would give 1.
		/// </summary>
		ACSC_MASK_AXIS_32 = 1ul << 32,
		ACSC_MASK_AXIS_33 = 1ul << 33,
		ACSC_MASK_AXIS_34 = 1ul << 34,
		ACSC_MASK_AXIS_35 = 1ul << 35,
		ACSC_MASK_AXIS_36 = 1ul << 36,
		ACSC_MASK_AXIS_37 = 1ul << 37,
		ACSC_MASK_AXIS_38 = 1ul << 38,
		ACSC_MASK_AXIS_39 = 1ul << 39,
		ACSC_MASK_AXIS_40 = 1ul << 40,
		ACSC_MASK_AXIS_41 = 1ul << 41,
		ACSC_MASK_AXIS_42 = 1ul << 42,
		ACSC_MASK_AXIS_43 = 1ul << 43,
		ACSC_MASK_AXIS_44 = 1ul << 44,
		ACSC_MASK_AXIS_45 = 1ul << 45,
		ACSC_MASK_AXIS_46 = 1ul << 46,
		ACSC_MASK_AXIS_47 = 1ul << 47,
		ACSC_MASK_AXIS_48 = 1ul << 48,
		ACSC_MASK_AXIS_49 = 1ul << 49,
		ACSC_MASK_AXIS_50 = 1ul << 50,
		ACSC_MASK_AXIS_51 = 1ul << 51,
		ACSC_MASK_AXIS_52 = 1ul << 52,
		ACSC_MASK_AXIS_53 = 1ul << 53,
		ACSC_MASK_AXIS_54 = 1ul << 54,
		ACSC_MASK_AXIS_55 = 1ul << 55,
		ACSC_MASK_AXIS_56 = 1ul << 56,
		ACSC_MASK_AXIS_57 = 1ul << 57,
		ACSC_MASK_AXIS_58 = 1ul << 58,
		ACSC_MASK_AXIS_59 = 1ul << 59,
		ACSC_MASK_AXIS_60 = 1ul << 60,
		ACSC_MASK_AXIS_61 = 1ul << 61,
		ACSC_MASK_AXIS_62 = 1ul << 62,
		ACSC_MASK_AXIS_63 = 1ul << 63,
	}
}
