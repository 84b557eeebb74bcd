/*
 * Declares the enumerations used as typed numeric arguments and results in the RALNONO.SPiiPlusNET
 * namespace, holding no logic or state. Each member's value is its meaning, so a cast to the
 * backing integer yields exactly the number written here. Four of the enums are bit-flag sets,
 * where members combine with bitwise OR and a single ACSC_ALL member sets every bit. The others
 * are plain lists, several reserving negative values for "none" or "all" ahead of a run of indices
 * that starts at zero.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
  #region Enums

  /// <summary>
  /// Has only one member, so any other value reaches code only through a cast.
  /// </summary>
  public enum SerialCommOption : int
  {
    ACSC_AUTO = -1,
  }

  /// <summary>
  /// The values are not consecutive (1, 2, 10, 11, 13 to 16), so looping over keys by incrementing
  /// an integer would land on undefined values such as 3 or 12.
  /// </summary>
  public enum SystemInfoKey : int
  {
    ACSC_SYS_MODEL_KEY		= 1,
    ACSC_SYS_VERSION_KEY  = 2,
    ACSC_SYS_NBUFFERS_KEY = 10,
    ACSC_SYS_DBUF_INDEX_KEY = 11,
    ACSC_SYS_NAXES_KEY = 13,
    ACSC_SYS_NNODES_KEY = 14,
    ACSC_SYS_NDCCH_KEY = 15,
    ACSC_SYS_ECAT_KEY = 16,
  }

  /// <summary>
  /// The bits are not contiguous (0x8, 0x10 and 0x40 are unused), so bit positions can't be derived
  /// from member order; for example, ACSC_PST_COMPILED | ACSC_PST_RUN gives 0x3.
  /// </summary>
  [System.Flags]
  public enum ProgramStates : int
  {
    ACSC_NONE = 0,
    ACSC_PST_COMPILED = 0x1,
    ACSC_PST_RUN = 0x2,
    ACSC_PST_SUSPEND = 0x4,
    ACSC_PST_DEBUG = 0x20,
    ACSC_PST_AUTO = 0x80,
    ACSC_PST_BUFHOLD = 0x100,
    /// <summary>
    /// In an int, -1 has all 32 bits set, so it covers every member here and any undefined bit too.
    /// </summary>
    ACSC_ALL = -1,
  }

  /// <summary>
  /// Each member is its own bit, so a combination such as ACSC_DEC_INT_TYPE | ACSC_HEX_INT_TYPE
  /// gives 0x14 and can be tested with HasFlag or a bitwise AND.
  /// </summary>
  [System.Flags]
  public enum RepresentationTypes : int
  {
    ACSC_NONE = 0,
    ACSC_OCT_INT_TYPE = 0x1,
    ACSC_BIN_INT_TYPE = 0x2,
    ACSC_DEC_INT_TYPE = 0x4,
    ACSC_DEC_REAL_TYPE = 0x8,
    ACSC_HEX_INT_TYPE = 0x10,
    ACSC_ALL = -1,
  }

  /// <summary>
  /// Backed by uint so that the top bit, 0x80000000, and the all-ones mask fit as positive
  /// literals, which an int-backed enum would not accept without an unchecked cast.
  /// </summary>
  [System.Flags]
  public enum SafetyControlMasks : uint
  {
    ACSC_NONE = 0,
    ACSC_SAFETY_RL = 0x1,
    ACSC_SAFETY_LL = 0x2,
    ACSC_SAFETY_NETWORK = 0x4,
    ACSC_SAFETY_HOT = 0x10,
    ACSC_SAFETY_SRL = 0x20,
    ACSC_SAFETY_SLL = 0x40,
    ACSC_SAFETY_ENCNC = 0x80,
    ACSC_SAFETY_ENC2NC = 0x100,
    ACSC_SAFETY_DRIVE = 0x200,
    ACSC_SAFETY_ENC = 0x400,
    ACSC_SAFETY_ENC2 = 0x800,
    ACSC_SAFETY_PE = 0x1000,
    ACSC_SAFETY_CPE = 0x2000,
    ACSC_SAFETY_VL = 0x4000,
    ACSC_SAFETY_AL = 0x8000,
    ACSC_SAFETY_CL = 0x10000,
    ACSC_SAFETY_SP = 0x20000,
    /// <summary>
    /// Bits 0x80000, 0x200000 and 0x400000 are left without members, so the named masks do not
    /// cover every bit between the lowest and highest ones.
    /// </summary>
    ACSC_SAFETY_STO = 0x40000,
    ACSC_SAFETY_HSSINC = 0x100000,
    ACSC_SAFETY_EXTNT = 0x800000,
    ACSC_SAFETY_TEMP = 0x1000000,
    ACSC_SAFETY_PROG = 0x2000000,
    ACSC_SAFETY_MEM = 0x4000000,
    ACSC_SAFETY_TIME = 0x8000000,
    ACSC_SAFETY_ES = 0x10000000,
    ACSC_SAFETY_INT = 0x20000000,
    ACSC_SAFETY_INTGR = 0x40000000,
    ACSC_SAFETY_FAILURE = 0x80000000,
    /// <summary>
    /// Sets all 32 bits, including the unassigned ones above, so it is wider than the OR of the
    /// named members.
    /// </summary>
    ACSC_ALL = 0xFFFFFFFF,
  }

  /// <summary>
  /// The two values are +1 and -1, so the member can act as a sign; multiplying by -1 turns one
  /// direction into the other.
  /// </summary>
  public enum RotationDirection : int
  {
    ACSC_COUNTERCLOCKWISE	= 1,
    ACSC_CLOCKWISE		= -1,
  }

  /// <summary>
  /// -1 and -2 sit outside the index range 0 to 64, which holds 65 numbered buffers, so code that
  /// treats a member as an index must screen out the negative ones first.
  /// </summary>
  public enum ProgramBuffer : int
  {
    ACSC_NONE       = -1,
    ACSC_BUFFER_ALL = -2,
    ACSC_BUFFER_0 = 0,
    ACSC_BUFFER_1 = 1,
    ACSC_BUFFER_2 = 2,
    ACSC_BUFFER_3 = 3,
    ACSC_BUFFER_4 = 4,
    ACSC_BUFFER_5 = 5,
    ACSC_BUFFER_6 = 6,
    ACSC_BUFFER_7 = 7,
    ACSC_BUFFER_8 = 8,
    ACSC_BUFFER_9 = 9,
    ACSC_BUFFER_10 = 10,
    ACSC_BUFFER_11 = 11,
    ACSC_BUFFER_12 = 12,
    ACSC_BUFFER_13 = 13,
    ACSC_BUFFER_14 = 14,
    ACSC_BUFFER_15 = 15,
    ACSC_BUFFER_16 = 16,
    ACSC_BUFFER_17 = 17,
    ACSC_BUFFER_18 = 18,
    ACSC_BUFFER_19 = 19,
    ACSC_BUFFER_20 = 20,
    ACSC_BUFFER_21 = 21,
    ACSC_BUFFER_22 = 22,
    ACSC_BUFFER_23 = 23,
    ACSC_BUFFER_24 = 24,
    ACSC_BUFFER_25 = 25,
    ACSC_BUFFER_26 = 26,
    ACSC_BUFFER_27 = 27,
    ACSC_BUFFER_28 = 28,
    ACSC_BUFFER_29 = 29,
    ACSC_BUFFER_30 = 30,
    ACSC_BUFFER_31 = 31,
    ACSC_BUFFER_32 = 32,
    ACSC_BUFFER_33 = 33,
    ACSC_BUFFER_34 = 34,
    ACSC_BUFFER_35 = 35,
    ACSC_BUFFER_36 = 36,
    ACSC_BUFFER_37 = 37,
    ACSC_BUFFER_38 = 38,
    ACSC_BUFFER_39 = 39,
    ACSC_BUFFER_40 = 40,
    ACSC_BUFFER_41 = 41,
    ACSC_BUFFER_42 = 42,
    ACSC_BUFFER_43 = 43,
    ACSC_BUFFER_44 = 44,
    ACSC_BUFFER_45 = 45,
    ACSC_BUFFER_46 = 46,
    ACSC_BUFFER_47 = 47,
    ACSC_BUFFER_48 = 48,
    ACSC_BUFFER_49 = 49,
    ACSC_BUFFER_50 = 50,
    ACSC_BUFFER_51 = 51,
    ACSC_BUFFER_52 = 52,
    ACSC_BUFFER_53 = 53,
    ACSC_BUFFER_54 = 54,
    ACSC_BUFFER_55 = 55,
    ACSC_BUFFER_56 = 56,
    ACSC_BUFFER_57 = 57,
    ACSC_BUFFER_58 = 58,
    ACSC_BUFFER_59 = 59,
    ACSC_BUFFER_60 = 60,
    ACSC_BUFFER_61 = 61,
    ACSC_BUFFER_62 = 62,
    ACSC_BUFFER_63 = 63,
    ACSC_BUFFER_64 = 64,
  }

  public enum Zone : int
  {
    /// <summary>
    /// Its value 10 equals the count of ACSC_ZONE_0 to ACSC_ZONE_9 and matches no zone index, so it
    /// works as an exclusive upper bound, as in a loop i &lt; 10.
    /// </summary>
    ACSC_ZONES_MAX_NUMBER = 10,
    ACSC_ZONE_0=0,
    ACSC_ZONE_1=1,
    ACSC_ZONE_2=2,
    ACSC_ZONE_3=3,
    ACSC_ZONE_4=4,
    ACSC_ZONE_5=5,
    ACSC_ZONE_6=6,
    ACSC_ZONE_7=7,
    ACSC_ZONE_8=8,
    ACSC_ZONE_9=9,
  }

  /// <summary>
  /// As with ProgramBuffer, -1 and -2 are outside the index range 0 to 127, which holds 128
  /// numbered entries.
  /// </summary>
  public enum ServoProcessor : int
  {
    ACSC_NONE = -1,
    ACSC_SP_ALL = -2,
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
    ACSC_SP_127 = 127,
  }

  /// <summary>
  /// ACSC_SPDCF_REAL_TYPE is the only named bit, so the default value 0 means that bit is clear.
  /// </summary>
  [System.Flags]
  public enum ServoProcessorDataCollectionFlags : int
  {
    ACSC_NONE = 0,
    ACSC_SPDCF_REAL_TYPE = 1,
    ACSC_ALL = -1,
  }

  #endregion
}
