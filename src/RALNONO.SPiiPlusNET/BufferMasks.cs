/*
 * Flags enum over a 64-bit unsigned value where bit n selects buffer n, for buffers 0 to 63,
 * combined by bitwise OR; for example ACSC_MASK_BUFFER_1 | ACSC_MASK_BUFFER_3 is 10, and ACSC_NONE
 * selects no buffer.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    [Flags]
    public enum BufferMasks : ulong
	{
		ACSC_NONE = 0,

		/// <summary>
		/// Every one of the 64 bits is set, so this value contains each ACSC_MASK_BUFFER_ member at
		/// once.
		/// </summary>
		ACSC_ALL = ulong.MaxValue,

		// refer to buffers in the range of 0-63 inclusively
		ACSC_MASK_BUFFER_0 = 1 << 0,
		ACSC_MASK_BUFFER_1 = 1 << 1,
		ACSC_MASK_BUFFER_2 = 1 << 2,
		ACSC_MASK_BUFFER_3 = 1 << 3,
		ACSC_MASK_BUFFER_4 = 1 << 4,
		ACSC_MASK_BUFFER_5 = 1 << 5,
		ACSC_MASK_BUFFER_6 = 1 << 6,
		ACSC_MASK_BUFFER_7 = 1 << 7,
		ACSC_MASK_BUFFER_8 = 1 << 8,
		ACSC_MASK_BUFFER_9 = 1 << 9,
		ACSC_MASK_BUFFER_10 = 1 << 10,
		ACSC_MASK_BUFFER_11 = 1 << 11,
		ACSC_MASK_BUFFER_12 = 1 << 12,
		ACSC_MASK_BUFFER_13 = 1 << 13,
		ACSC_MASK_BUFFER_14 = 1 << 14,
		ACSC_MASK_BUFFER_15 = 1 << 15,
		ACSC_MASK_BUFFER_16 = 1 << 16,
		ACSC_MASK_BUFFER_17 = 1 << 17,
		ACSC_MASK_BUFFER_18 = 1 << 18,
		ACSC_MASK_BUFFER_19 = 1 << 19,
		ACSC_MASK_BUFFER_20 = 1 << 20,
		ACSC_MASK_BUFFER_21 = 1 << 21,
		ACSC_MASK_BUFFER_22 = 1 << 22,
		ACSC_MASK_BUFFER_23 = 1 << 23,
		ACSC_MASK_BUFFER_24 = 1 << 24,
		ACSC_MASK_BUFFER_25 = 1 << 25,
		ACSC_MASK_BUFFER_26 = 1 << 26,
		ACSC_MASK_BUFFER_27 = 1 << 27,
		ACSC_MASK_BUFFER_28 = 1 << 28,
		ACSC_MASK_BUFFER_29 = 1 << 29,
		/// <summary>
		/// 1 &lt;&lt; 30 still fits in a positive int, so plain int literals work up to here.
		/// </summary>
		ACSC_MASK_BUFFER_30 = 1 << 30,
		/// <summary>
		/// The u suffix keeps bit 31 unsigned; int 1 &lt;&lt; 31 is negative and would not convert
		/// to the ulong underlying type as a constant.
		/// </summary>
		ACSC_MASK_BUFFER_31 = 1u << 31,
		/// <summary>
		/// A ulong operand is needed from here on, since an int shift count is masked to five bits
		/// and 1 &lt;&lt; 32 would yield 1 instead.
		/// </summary>
		ACSC_MASK_BUFFER_32 = 1ul << 32,
		ACSC_MASK_BUFFER_33 = 1ul << 33,
		ACSC_MASK_BUFFER_34 = 1ul << 34,
		ACSC_MASK_BUFFER_35 = 1ul << 35,
		ACSC_MASK_BUFFER_36 = 1ul << 36,
		ACSC_MASK_BUFFER_37 = 1ul << 37,
		ACSC_MASK_BUFFER_38 = 1ul << 38,
		ACSC_MASK_BUFFER_39 = 1ul << 39,
		ACSC_MASK_BUFFER_40 = 1ul << 40,
		ACSC_MASK_BUFFER_41 = 1ul << 41,
		ACSC_MASK_BUFFER_42 = 1ul << 42,
		ACSC_MASK_BUFFER_43 = 1ul << 43,
		ACSC_MASK_BUFFER_44 = 1ul << 44,
		ACSC_MASK_BUFFER_45 = 1ul << 45,
		ACSC_MASK_BUFFER_46 = 1ul << 46,
		ACSC_MASK_BUFFER_47 = 1ul << 47,
		ACSC_MASK_BUFFER_48 = 1ul << 48,
		ACSC_MASK_BUFFER_49 = 1ul << 49,
		ACSC_MASK_BUFFER_50 = 1ul << 50,
		ACSC_MASK_BUFFER_51 = 1ul << 51,
		ACSC_MASK_BUFFER_52 = 1ul << 52,
		ACSC_MASK_BUFFER_53 = 1ul << 53,
		ACSC_MASK_BUFFER_54 = 1ul << 54,
		ACSC_MASK_BUFFER_55 = 1ul << 55,
		ACSC_MASK_BUFFER_56 = 1ul << 56,
		ACSC_MASK_BUFFER_57 = 1ul << 57,
		ACSC_MASK_BUFFER_58 = 1ul << 58,
		ACSC_MASK_BUFFER_59 = 1ul << 59,
		ACSC_MASK_BUFFER_60 = 1ul << 60,
		ACSC_MASK_BUFFER_61 = 1ul << 61,
		ACSC_MASK_BUFFER_62 = 1ul << 62,
		ACSC_MASK_BUFFER_63 = 1ul << 63,
	}
}
