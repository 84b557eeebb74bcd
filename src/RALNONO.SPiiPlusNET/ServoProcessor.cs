/*
 * Declares integer identifiers for servo processors, with 0 to 127 naming one processor each and
 * two negative values standing apart as the none and all selectors, plus a flag set for servo
 * processor data collection. Both enums carry fixed int values, so the numbers, not the member
 * names, are what matter when a member is cast to int.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
	/// <summary>
	/// SPiiPlus Servo Processor identifiers to be used in SPiiPlus Library primitives
	/// </summary>
	public enum ServoProcessor
	{
		/// <summary>
		/// Negative values sit outside the 0 to 127 range of single processors, so a test for a
		/// non-negative value separates one concrete processor from the none and all selectors.
		/// </summary>
		ACSC_NONE = -1,
		ACSC_SP_ALL = -2,
		/// <summary>
		/// Each member's value equals its index, so casting an int from 0 to 127 to this enum
		/// yields the matching member without a lookup. A value above 127 still casts without error
		/// but matches no named member.
		/// </summary>
		ACSC_SP_0 = 0,
		ACSC_SP_1 = 1,
		ACSC_SP_2 = 2,
		ACSC_SP_3 = 3,
		ACSC_SP_4 = 4,
		ACSC_SP_5 = 5,
		ACSC_SP_6 = 6,
		ACSC_SP_7 = 7,
		ACSC_SP_8 = 8,
		ACSC_SP_9 = 9,
		ACSC_SP_10 = 10,
		ACSC_SP_11 = 11,
		ACSC_SP_12 = 12,
		ACSC_SP_13 = 13,
		ACSC_SP_14 = 14,
		ACSC_SP_15 = 15,
		ACSC_SP_16 = 16,
		ACSC_SP_17 = 17,
		ACSC_SP_18 = 18,
		ACSC_SP_19 = 19,
		ACSC_SP_20 = 20,
		ACSC_SP_21 = 21,
		ACSC_SP_22 = 22,
		ACSC_SP_23 = 23,
		ACSC_SP_24 = 24,
		ACSC_SP_25 = 25,
		ACSC_SP_26 = 26,
		ACSC_SP_27 = 27,
		ACSC_SP_28 = 28,
		ACSC_SP_29 = 29,
		ACSC_SP_30 = 30,
		ACSC_SP_31 = 31,
		ACSC_SP_32 = 32,
		ACSC_SP_33 = 33,
		ACSC_SP_34 = 34,
		ACSC_SP_35 = 35,
		ACSC_SP_36 = 36,
		ACSC_SP_37 = 37,
		ACSC_SP_38 = 38,
		ACSC_SP_39 = 39,
		ACSC_SP_40 = 40,
		ACSC_SP_41 = 41,
		ACSC_SP_42 = 42,
		ACSC_SP_43 = 43,
		ACSC_SP_44 = 44,
		ACSC_SP_45 = 45,
		ACSC_SP_46 = 46,
		ACSC_SP_47 = 47,
		ACSC_SP_48 = 48,
		ACSC_SP_49 = 49,
		ACSC_SP_50 = 50,
		ACSC_SP_51 = 51,
		ACSC_SP_52 = 52,
		ACSC_SP_53 = 53,
		ACSC_SP_54 = 54,
		ACSC_SP_55 = 55,
		ACSC_SP_56 = 56,
		ACSC_SP_57 = 57,
		ACSC_SP_58 = 58,
		ACSC_SP_59 = 59,
		ACSC_SP_60 = 60,
		ACSC_SP_61 = 61,
		ACSC_SP_62 = 62,
		ACSC_SP_63 = 63,
		ACSC_SP_64 = 64,
		ACSC_SP_65 = 65,
		ACSC_SP_66 = 66,
		ACSC_SP_67 = 67,
		ACSC_SP_68 = 68,
		ACSC_SP_69 = 69,
		ACSC_SP_70 = 70,
		ACSC_SP_71 = 71,
		ACSC_SP_72 = 72,
		ACSC_SP_73 = 73,
		ACSC_SP_74 = 74,
		ACSC_SP_75 = 75,
		ACSC_SP_76 = 76,
		ACSC_SP_77 = 77,
		ACSC_SP_78 = 78,
		ACSC_SP_79 = 79,
		ACSC_SP_80 = 80,
		ACSC_SP_81 = 81,
		ACSC_SP_82 = 82,
		ACSC_SP_83 = 83,
		ACSC_SP_84 = 84,
		ACSC_SP_85 = 85,
		ACSC_SP_86 = 86,
		ACSC_SP_87 = 87,
		ACSC_SP_88 = 88,
		ACSC_SP_89 = 89,
		ACSC_SP_90 = 90,
		ACSC_SP_91 = 91,
		ACSC_SP_92 = 92,
		ACSC_SP_93 = 93,
		ACSC_SP_94 = 94,
		ACSC_SP_95 = 95,
		ACSC_SP_96 = 96,
		ACSC_SP_97 = 97,
		ACSC_SP_98 = 98,
		ACSC_SP_99 = 99,
		ACSC_SP_100 = 100,
		ACSC_SP_101 = 101,
		ACSC_SP_102 = 102,
		ACSC_SP_103 = 103,
		ACSC_SP_104 = 104,
		ACSC_SP_105 = 105,
		ACSC_SP_106 = 106,
		ACSC_SP_107 = 107,
		ACSC_SP_108 = 108,
		ACSC_SP_109 = 109,
		ACSC_SP_110 = 110,
		ACSC_SP_111 = 111,
		ACSC_SP_112 = 112,
		ACSC_SP_113 = 113,
		ACSC_SP_114 = 114,
		ACSC_SP_115 = 115,
		ACSC_SP_116 = 116,
		ACSC_SP_117 = 117,
		ACSC_SP_118 = 118,
		ACSC_SP_119 = 119,
		ACSC_SP_120 = 120,
		ACSC_SP_121 = 121,
		ACSC_SP_122 = 122,
		ACSC_SP_123 = 123,
		ACSC_SP_124 = 124,
		ACSC_SP_125 = 125,
		ACSC_SP_126 = 126,
		ACSC_SP_127 = 127
	}

	/// <summary>
	/// Data Collection Flags to be used in SPiiPlus Servo Processor Data Collection primitives
	/// Usually can be a combination of the following flags
	/// </summary>
	[Flags]
	public enum ServoProcessorDataCollectionFlags
	{
		/// <summary>
		/// Because this value is zero, HasFlag(ACSC_NONE) returns true for every value of this
		/// enum.
		/// </summary>
		ACSC_NONE = 0,
		/// <summary>
		/// As an int, -1 has all 32 bits set, so it contains every flag; for example, ACSC_ALL
		/// &amp; ACSC_SPDCF_REAL_TYPE equals 1.
		/// </summary>
		ACSC_ALL = -1,
		/// <summary>
		/// Bit 0 is the only named flag, so 0 and 1 cover every combination of named flags.
		/// </summary>
		ACSC_SPDCF_REAL_TYPE = 0x00000001        // Collected data type is either real or integer
	}
}
