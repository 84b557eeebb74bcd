/*
 * Defines the shared numeric vocabulary of a controller interface and has no behaviour of its own.
 * Plain enums carry codes such as error numbers, interrupt kinds, configuration keys and FRF
 * choices. The [Flags] enums give each axis, buffer, input or option its own bit, and callers OR
 * those bits into one mask. The structs group values and IntPtr fields into flat records, and C#
 * lays out structs sequentially by default. Every value, and every field's order and type, must
 * match whatever reads it on the other side, because nothing here checks them.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Unrelated constants grouped in one enum. It has no [Flags] attribute, so each member is read
    /// as a standalone number, not as a bit to combine.
    /// </summary>
    public enum GeneralDefinition
    {
        /// <summary>
        /// Packs four byte-sized fields, highest first: 7&lt;&lt;24 = 117440512, 3&lt;&lt;16 =
        /// 196608, 1&lt;&lt;8 = 256 and 0, giving 117637376. A field is read back with (value
        /// &gt;&gt; 24) &amp; 0xFF and so on down. Each part must stay below 256, or it spills into
        /// the field above it.
        /// </summary>
        ACSC_VER = (7 << 24) + (3 << 16) + (1 << 8) + 0,
        ACSC_MAXCHANNEL = 10,
        ACSC_INT_BINARY = 4,
        ACSC_REAL_BINARY = 8,
        ACSC_STRING_BINARY = 16,
        /// <summary>
        /// The only negative member, so it cannot equal any of the non-negative counts and sizes
        /// beside it.
        /// </summary>
        ACSC_FILE = -2,
        ACSC_DEFAULT_REMOTE_PORT = 9999,
        /// <summary>
        /// AxisMasks64To128 names one bit for each axis from 64 through 127, so one 64-bit mask
        /// covers half of this count.
        /// </summary>
        ACSC_AXES_MAX_NUMBER = 128,
        /// <summary>
        /// BufferMasks has bits only for buffers 0 through 63, so with 65 buffers one buffer number
        /// has no bit in that mask.
        /// </summary>
        ACSC_BUFFERS_MAX_NUMBER = 65,
        ACSC_SP_MAX_NUMBER = 128,
        ACSC_DC_VAR_MAX_NUMBER = 10,
        ACSC_MAX_LINE = 100000,
    }

    /// <summary>
    /// Members without initializers start at 0 and count up, so Logarithmic = 0 and Linear = 1.
    /// This enum is a field in FRF_INPUT and FRF_DURATION_CALCULATION_PARAMETERS, so reordering its
    /// members changes the numbers those structs carry.
    /// </summary>
    public enum FRF_FREQUENCY_DISTRIBUTION_TYPE
    {
        Logarithmic,
        Linear
    }

    /// <summary>
    /// WhiteNoise is set to 0 explicitly, and the others follow as ChirpPeriodic = 1 and
    /// UserDefined = 2. UserDefined is the choice that FRF_INPUT's userDefinedExcitationSignal
    /// pointer and its length field go with.
    /// </summary>
    public enum FRF_EXCITATION_TYPE
    {
        WhiteNoise = 0,
        ChirpPeriodic,
        UserDefined
    }

    public enum FRF_CHIRP_TYPE
    {
        LogarithmicChirp = 0,
        LinearChirp,
    }

    /// <summary>
    /// Numbered 0 to 2 in declaration order. This type is also a field of JITTER_ANALYSIS_INPUT, so
    /// one reorder shifts the values for both FRF and jitter input.
    /// </summary>
    public enum FRF_WINDOW_TYPE
    {
        Hanning,
        Rectangular,
        Hamming,
    }

    /// <summary>
    /// Numbered 0 to 4 in order, from PositionVelocity = 0 to Open = 4. Inserting a member anywhere
    /// but the end renumbers every member after it.
    /// </summary>
    public enum FRF_LOOP_TYPE
    {
        PositionVelocity,
        Position,
        Velocity,
        Current,
        Open,
    }

    public enum FRF_OVERLAP
    {
        NoOverlap,
        HalfSignal,
    }

    /// <summary>
    /// The values are +1 and -1, not 0 and 1, so default(GlobalDirection), which is 0, matches
    /// neither named member. Code that casts or switches on it needs its own case for 0.
    /// </summary>
    public enum GlobalDirection
    {
        ACSC_POSITIVE_DIRECTION = 1,
        ACSC_NEGATIVE_DIRECTION = -1,
    }

    /// <summary>
    /// Bit n, counted from 0, stands for axis 64 + n. For example ACSC_MASK_AXIS_70 = 0x40 is bit
    /// 6, and 64 + 6 = 70. Combine axes with | and test one with (mask &amp; ACSC_MASK_AXIS_70) !=
    /// 0. The ulong base lets bit 63 (axis 127) exist without a sign bit, and ACSC_ALL sets all 64
    /// bits.
    /// </summary>
    [Flags]
    public enum AxisMasks64To128 : ulong
    {
        ACSC_NONE = 0,
        ACSC_ALL = 0xFFFFFFFFFFFFFFFF,
        ACSC_MASK_AXIS_64 = 0x0001,
        ACSC_MASK_AXIS_65 = 0x0002,
        ACSC_MASK_AXIS_66 = 0x0004,
        ACSC_MASK_AXIS_67 = 0x0008,
        ACSC_MASK_AXIS_68 = 0x0010,
        ACSC_MASK_AXIS_69 = 0x0020,
        ACSC_MASK_AXIS_70 = 0x0040,
        ACSC_MASK_AXIS_71 = 0x0080,
        ACSC_MASK_AXIS_72 = 0x0100,
        ACSC_MASK_AXIS_73 = 0x0200,
        ACSC_MASK_AXIS_74 = 0x0400,
        ACSC_MASK_AXIS_75 = 0x0800,
        ACSC_MASK_AXIS_76 = 0x1000,
        ACSC_MASK_AXIS_77 = 0x2000,
        ACSC_MASK_AXIS_78 = 0x4000,
        ACSC_MASK_AXIS_79 = 0x8000,
        ACSC_MASK_AXIS_80 = 0x00010000,
        ACSC_MASK_AXIS_81 = 0x00020000,
        ACSC_MASK_AXIS_82 = 0x00040000,
        ACSC_MASK_AXIS_83 = 0x00080000,
        ACSC_MASK_AXIS_84 = 0x00100000,
        ACSC_MASK_AXIS_85 = 0x00200000,
        ACSC_MASK_AXIS_86 = 0x00400000,
        ACSC_MASK_AXIS_87 = 0x00800000,
        ACSC_MASK_AXIS_88 = 0x01000000,
        ACSC_MASK_AXIS_89 = 0x02000000,
        ACSC_MASK_AXIS_90 = 0x04000000,
        ACSC_MASK_AXIS_91 = 0x08000000,
        ACSC_MASK_AXIS_92 = 0x10000000,
        ACSC_MASK_AXIS_93 = 0x20000000,
        ACSC_MASK_AXIS_94 = 0x40000000,
        /// <summary>
        /// Axis 95 is bit 31. The literal 0x80000000 is a uint in C#, and it widens to ulong
        /// without changing its value.
        /// </summary>
        ACSC_MASK_AXIS_95 = 0x80000000,
        /// <summary>
        /// From bit 32 upward the literals use the C# 7 digit separator to split the upper and
        /// lower 32-bit halves. 0x00000001_00000000 is bit 32, which is axis 96.
        /// </summary>
        ACSC_MASK_AXIS_96 = 0x00000001_00000000,
        ACSC_MASK_AXIS_97 = 0x00000002_00000000,
        ACSC_MASK_AXIS_98 = 0x00000004_00000000,
        ACSC_MASK_AXIS_99 = 0x00000008_00000000,
        ACSC_MASK_AXIS_100 = 0x00000010_00000000,
        ACSC_MASK_AXIS_101 = 0x00000020_00000000,
        ACSC_MASK_AXIS_102 = 0x00000040_00000000,
        ACSC_MASK_AXIS_103 = 0x00000080_00000000,
        ACSC_MASK_AXIS_104 = 0x00000100_00000000,
        ACSC_MASK_AXIS_105 = 0x00000200_00000000,
        ACSC_MASK_AXIS_106 = 0x00000400_00000000,
        ACSC_MASK_AXIS_107 = 0x00000800_00000000,
        ACSC_MASK_AXIS_108 = 0x00001000_00000000,
        ACSC_MASK_AXIS_109 = 0x00002000_00000000,
        ACSC_MASK_AXIS_110 = 0x00004000_00000000,
        ACSC_MASK_AXIS_111 = 0x00008000_00000000,
        ACSC_MASK_AXIS_112 = 0x00010000_00000000,
        ACSC_MASK_AXIS_113 = 0x00020000_00000000,
        ACSC_MASK_AXIS_114 = 0x00040000_00000000,
        ACSC_MASK_AXIS_115 = 0x00080000_00000000,
        ACSC_MASK_AXIS_116 = 0x00100000_00000000,
        ACSC_MASK_AXIS_117 = 0x00200000_00000000,
        ACSC_MASK_AXIS_118 = 0x00400000_00000000,
        ACSC_MASK_AXIS_119 = 0x00800000_00000000,
        ACSC_MASK_AXIS_120 = 0x01000000_00000000,
        ACSC_MASK_AXIS_121 = 0x02000000_00000000,
        ACSC_MASK_AXIS_122 = 0x04000000_00000000,
        ACSC_MASK_AXIS_123 = 0x08000000_00000000,
        ACSC_MASK_AXIS_124 = 0x10000000_00000000,
        ACSC_MASK_AXIS_125 = 0x20000000_00000000,
        ACSC_MASK_AXIS_126 = 0x40000000_00000000,
        ACSC_MASK_AXIS_127 = 0x80000000_00000000,
    }
    
    /// <summary>
    /// The base type is int, so ACSC_ALL = ~0 is -1, with all 32 bits set. No member uses bit 0x8:
    /// PEG is 0x4 and PEGREADY jumps to 0x10. ACSC_AST_DECOMPON is bit 26. Test a state with (state
    /// &amp; flag) != 0, because any combined value can arrive.
    /// </summary>
    [Flags]
    public enum AxisStates
    {
        ACSC_NONE = 0,
        ACSC_ALL = ~0,
        ACSC_AST_LEAD = 0x00000001,
        ACSC_AST_DC = 0x00000002,
        ACSC_AST_PEG = 0x00000004,
        ACSC_AST_PEGREADY = 0x00000010,
        ACSC_AST_MOVE = 0x00000020,
        ACSC_AST_ACC = 0x00000040,
        ACSC_AST_SEGMENT = 0x00000080,
        ACSC_AST_VELLOCK = 0x00000100,
        ACSC_AST_POSLOCK = 0x00000200,
        ACSC_AST_DECOMPON = 0x04000000
    }

    /// <summary>
    /// Bit n stands for buffer n. For example 0x0000000000000400 is bit 10, which is
    /// ACSC_MASK_BUFFER_10. Selecting buffers 2 and 5 gives 0x4 | 0x20 = 0x24.
    /// </summary>
    [Flags]
    public enum BufferMasks : ulong
    {
        ACSC_NONE = 0,
        ACSC_ALL = 0xFFFFFFFFFFFFFFFF,
        ACSC_MASK_BUFFER_0 = 0x0000000000000001,
        ACSC_MASK_BUFFER_1 = 0x0000000000000002,
        ACSC_MASK_BUFFER_2 = 0x0000000000000004,
        ACSC_MASK_BUFFER_3 = 0x0000000000000008,
        ACSC_MASK_BUFFER_4 = 0x0000000000000010,
        ACSC_MASK_BUFFER_5 = 0x0000000000000020,
        ACSC_MASK_BUFFER_6 = 0x0000000000000040,
        ACSC_MASK_BUFFER_7 = 0x0000000000000080,
        ACSC_MASK_BUFFER_8 = 0x0000000000000100,
        ACSC_MASK_BUFFER_9 = 0x0000000000000200,
        ACSC_MASK_BUFFER_10 = 0x0000000000000400,
        ACSC_MASK_BUFFER_11 = 0x0000000000000800,
        ACSC_MASK_BUFFER_12 = 0x0000000000001000,
        ACSC_MASK_BUFFER_13 = 0x0000000000002000,
        ACSC_MASK_BUFFER_14 = 0x0000000000004000,
        ACSC_MASK_BUFFER_15 = 0x0000000000008000,
        ACSC_MASK_BUFFER_16 = 0x0000000000010000,
        ACSC_MASK_BUFFER_17 = 0x0000000000020000,
        ACSC_MASK_BUFFER_18 = 0x0000000000040000,
        ACSC_MASK_BUFFER_19 = 0x0000000000080000,
        ACSC_MASK_BUFFER_20 = 0x0000000000100000,
        ACSC_MASK_BUFFER_21 = 0x0000000000200000,
        ACSC_MASK_BUFFER_22 = 0x0000000000400000,
        ACSC_MASK_BUFFER_23 = 0x0000000000800000,
        ACSC_MASK_BUFFER_24 = 0x0000000001000000,
        ACSC_MASK_BUFFER_25 = 0x0000000002000000,
        ACSC_MASK_BUFFER_26 = 0x0000000004000000,
        ACSC_MASK_BUFFER_27 = 0x0000000008000000,
        ACSC_MASK_BUFFER_28 = 0x0000000010000000,
        ACSC_MASK_BUFFER_29 = 0x0000000020000000,
        ACSC_MASK_BUFFER_30 = 0x0000000040000000,
        ACSC_MASK_BUFFER_31 = 0x0000000080000000,
        ACSC_MASK_BUFFER_32 = 0x0000000100000000,
        ACSC_MASK_BUFFER_33 = 0x0000000200000000,
        ACSC_MASK_BUFFER_34 = 0x0000000400000000,
        ACSC_MASK_BUFFER_35 = 0x0000000800000000,
        ACSC_MASK_BUFFER_36 = 0x0000001000000000,
        ACSC_MASK_BUFFER_37 = 0x0000002000000000,
        ACSC_MASK_BUFFER_38 = 0x0000004000000000,
        ACSC_MASK_BUFFER_39 = 0x0000008000000000,
        ACSC_MASK_BUFFER_40 = 0x0000010000000000,
        ACSC_MASK_BUFFER_41 = 0x0000020000000000,
        ACSC_MASK_BUFFER_42 = 0x0000040000000000,
        ACSC_MASK_BUFFER_43 = 0x0000080000000000,
        ACSC_MASK_BUFFER_44 = 0x0000100000000000,
        ACSC_MASK_BUFFER_45 = 0x0000200000000000,
        ACSC_MASK_BUFFER_46 = 0x0000400000000000,
        ACSC_MASK_BUFFER_47 = 0x0000800000000000,
        ACSC_MASK_BUFFER_48 = 0x0001000000000000,
        ACSC_MASK_BUFFER_49 = 0x0002000000000000,
        ACSC_MASK_BUFFER_50 = 0x0004000000000000,
        ACSC_MASK_BUFFER_51 = 0x0008000000000000,
        ACSC_MASK_BUFFER_52 = 0x0010000000000000,
        ACSC_MASK_BUFFER_53 = 0x0020000000000000,
        ACSC_MASK_BUFFER_54 = 0x0040000000000000,
        ACSC_MASK_BUFFER_55 = 0x0080000000000000,
        ACSC_MASK_BUFFER_56 = 0x0100000000000000,
        ACSC_MASK_BUFFER_57 = 0x0200000000000000,
        ACSC_MASK_BUFFER_58 = 0x0400000000000000,
        ACSC_MASK_BUFFER_59 = 0x0800000000000000,
        ACSC_MASK_BUFFER_60 = 0x1000000000000000,
        ACSC_MASK_BUFFER_61 = 0x2000000000000000,
        ACSC_MASK_BUFFER_62 = 0x4000000000000000,
        ACSC_MASK_BUFFER_63 = 0x8000000000000000
    }

    /// <summary>
    /// Two separate option bits. Using both gives ACSC_COMM_USE_CHECKSUM |
    /// ACSC_COMM_AUTORECOVER_HW_ERROR = 3, and ACSC_NONE (0) turns both off.
    /// </summary>
    [Flags]
    public enum CommOptions
    {
        ACSC_NONE = 0,
        ACSC_ALL = ~0,
        ACSC_COMM_USE_CHECKSUM = 0x00000001,
        ACSC_COMM_AUTORECOVER_HW_ERROR = 0x00000002,
    }

    /// <summary>
    /// The keys are explicit and have gaps (1, 3, 4, 29, 204 to 206, 229). The type is not [Flags],
    /// so OR-ing two keys yields a number that is not a key. For example 4 | 1 = 5, and no member
    /// has that value.
    /// </summary>
    public enum ConfigKey
    {
        ACSC_CONF_WORD1_KEY = 1,
        ACSC_CONF_INT_EDGE_KEY = 3,
        ACSC_CONF_ENCODER_KEY = 4,
        ACSC_CONF_MFLAGS9_KEY = 204,
        ACSC_CONF_DIGITAL_SOURCE_KEY = 205,
        ACSC_CONF_SP_OUT_PINS_KEY = 206,
        ACSC_CONF_OUT_KEY = 29,
        ACSC_CONF_BRAKE_OUT_KEY = 229,
    }

    /// <summary>
    /// Each option is its own bit, so asking for cyclic and synchronized collection at once sends
    /// ACSC_DCF_CYCLIC | ACSC_DCF_SYNC = 0x6.
    /// </summary>
    [Flags]
    public enum DataCollectionFlags
    {
        ACSC_NONE = 0,
        ACSC_ALL = ~0,
        ACSC_DCF_TEMPORAL = 0x00000001,
        ACSC_DCF_CYCLIC = 0x00000002,
        ACSC_DCF_SYNC = 0x00000004,
        ACSC_DCF_WAIT = 0x00000008,
    }

    /// <summary>
    /// Every named value is one bit, from 0x1 to 0x100, and callers may OR them together. For
    /// example ACSC_DECOMP_ANALOG_INPUT | ACSC_DECOMP_FIRST_ANALOG_INPUT = 0x60.
    /// </summary>
    [Flags]
    public enum DynamicErrorCompensationFlags
    {
        ACSC_NONE = 0,
        ACSC_ALL = ~0,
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

    /// <summary>
    /// ACSC_ERRORBASE and ACSC_UNKNOWNERROR share the value 100. C# allows duplicate values, so
    /// converting 100 to a name may return either one, and code should compare values, not names.
    /// The codes have gaps (105 to 108, for example), and Enum.IsDefined returns false for those. A
    /// cast from an unlisted int still succeeds.
    /// </summary>
    public enum ErrorCodes
    {
        ACSC_ERRORBASE = 100,
        ACSC_UNKNOWNERROR = 100,
        ACSC_ONLYSYNCHRONOUS = 101,
        ACSC_ENOENTLOGFILE = 102,
        ACSC_OLD_FW = 103,
        ACSC_MEMORY_OVERFLOW = 104,
        ACSC_EBADFLOGFILE = 109,
        ACSC_RTOS_NOT_INITIALIZED = 110,
        ACSC_SHM_NOT_INITIALIZED = 111,
        ACSC_SHM_WRONG_TYPE = 112,
        ACSC_SHM_INVALID_ADDRESS = 113,
        ACSC_SHE_NOT_SUPPORTED = 114,
        ACSC_SHE_INITERROR = 115,
        ACSC_SHE_NOT_INITIALIZED = 116,
        ACSC_SHE_ARG_READ_ERROR = 117,
        ACSC_SHE_CLOSE_ERROR = 118,
        ACSC_ILLEGAL_FLAGS_SPEC = 119,
        ACSC_EINVALLOGFILE = 122,
        ACSC_EMFILELOGFILE = 124,
        ACSC_ENOSPCLOGFILE = 128,
        ACSC_TIMEOUT = 130,
        ACSC_SIMULATOR_NOT_RUN = 131,
        ACSC_INITFAILURE = 132,
        ACSC_SIMULATOR_RUN_EXT = 133,
        ACSC_INVALIDHANDLE = 134,
        ACSC_ALLCHANNELSBUSY = 135,
        ACSC_SIMULATOR_NOT_SET = 136,
        ACSC_RECEIVEDTOOLONG = 137,
        ACSC_INVALIDBUFSIZE = 138,
        ACSC_INVALIDPARAMETERS = 139,
        ACSC_CLOSEDHISTORYBUF = 140,
        ACSC_EMPTYNAMEVAR = 141,
        ACSC_INPUTPAR = 142,
        ACSC_RECEIVEDTOOSMALL = 143,
        ACSC_FUNCTIONNOTSUPPORTED = 145,
        ACSC_INITHISTORYBUFFAILED = 147,
        ACSC_CLOSEDMESSAGEBUF = 150,
        ACSC_SETCALLBACKERROR = 151,
        ACSC_CALLBACKALREADYSET = 152,
        ACSC_CHECKSUMERROR = 153,
        ACSC_REPLIESSEQUENCEERROR = 154,
        ACSC_WAITFAILED = 155,
        ACSC_INITMESSAGEBUFFAILED = 157,
        ACSC_OPERATIONABORTED = 158,
        ACSC_CANCELOPERATIONERROR = 159,
        ACSC_COMMANDSQUEUEFULL = 160,
        ACSC_SENDINGFAILED = 162,
        ACSC_RECEIVINGFAILED = 163,
        ACSC_CHAINSENDINGFAILED = 164,
        ACSC_DUPLICATED_IP = 165,
        ACSC_APPLICATION_NOT_FOUND = 166,
        ACSC_ARRAY_EXPECTED = 167,
        ACSC_INVALID_FILE_FORMAT = 168,
        ACSC_APPSL_CRC = 171,
        ACSC_APPSL_HEADERCRC = 172,
        ACSC_APPSL_FILESIZE = 173,
        ACSC_APPSL_FILEOPEN = 174,
        ACSC_APPSL_UNKNOWNFILE = 175,
        ACSC_APPSL_VERERROR = 176,
        ACSC_APPSL_SECTION_SIZE = 177,
        ACSC_TLSERROR = 179,
        ACSC_INITDRIVERFAILED = 180,
        ACSC_CAN_INITFAILURE = 181,
        ACSC_CLOSED_BY_CONTROLLER = 182,
        ACSC_INVALIDPOINTER = 185,
        ACSC_SETPRIORITYERROR = 189,
        ACSC_DIRECTDPRAMACCESS = 190,
        ACSC_DDERROR = 191,
        ACSC_INVALID_DPRAM_ADDR = 192,
        ACSC_OLD_SIMULATOR = 193,
        ACSC_HW_PROBLEM = 194,
        ACSC_FILE_NOT_FOUND = 195,
        ACSC_SERVEREXCEPTION = 197,
        ACSC_STOPPED_RESPONDING = 198,
        ACSC_DLL_UMD_VERSION = 199,
        /* FRF */
        ACSC_FRF_INPUT_START_FREQUENCY_OUT_OF_RANGE = 200,
        /// <summary>
        /// From 200 through 263 the codes run without gaps across the FRF, jitter, license and
        /// server-check groups. A range test such as 200 &lt;= code &lt;= 263 therefore covers
        /// those groups together.
        /// </summary>
        ACSC_FRF_INPUT_END_FREQUENCY_OUT_OF_RANGE = 201,
        ACSC_FRF_INPUT_START_FREQUENCY_IS_HIGHER_THAN_END_FREQUENCY = 202,
        ACSC_FRF_INPUT_FREQPERDEC_OUT_OF_RANGE = 203,
        ACSC_FRF_INPUT_HR_FREQPERDEC_OUT_OF_RANGE = 204,
        ACSC_FRF_INPUT_FREQUENCY_RESOLUTION_LINEAR_OUT_OF_RANGE = 205,
        ACSC_FRF_INPUT_AMPLITUDE_OUT_OF_RANGE = 206,
        ACSC_FRF_INPUT_AXIS_OUT_OF_RANGE = 207,
        ACSC_FRF_INPUT_NUMBER_OF_REPETITIONS_OUT_OF_RANGE = 208,
        ACSC_FRF_INPUT_DURATION_OUT_OF_RANGE = 209,
        ACSC_FRF_INPUT_ENUM_VALUE_OUT_OF_RANGE = 210,
        ACSC_FRF_MEMORY_ALLOCATION_FAILED_AT_HOST = 211,
        ACSC_FRF_DATA_READ_FROM_CONTROLLER_INCONSISTENT = 212,
        ACSC_FRF_DSP_DOESNT_HAVE_REQUIRED_PARAMETERS = 213,
        ACSC_FRF_FAILED_TO_COMMUNICATE_WITH_CONTROLLER = 214,
        ACSC_FRF_FAILED_TO_READ_SERVO_PARAMETERS = 215,
        ACSC_FRF_DUMMY_AXIS_NOT_SUPPORTED = 216,
        ACSC_FRF_MOTOR_SHOULD_BE_SET_TO_CLOSED_LOOP = 217,
        ACSC_FRF_MOTOR_SHOULD_BE_ENABLED = 218,
        ACSC_FRF_MOTOR_SHOULD_COMMUTATED = 219,
        ACSC_FRF_SPDC_IS_ALREADY_IN_PROGRESS = 220,
        ACSC_FRF_ABORTED_BY_USER = 221,
        ACSC_FRF_MOTOR_DISABLED_DURING_MEASUREMENT = 222,
        ACSC_FRF_DISABLE_OR_FAULT_OCCURED_DURING_MEASUREMENT = 223,
        ACSC_FRF_FAULT_OCCURED_DURING_MEASUREMENT = 224,
        ACSC_FRF_ARRAY_SIZES_INCOMATIBLE = 225,
        ACSC_FRF_NUMBER_OF_POINTS_SHOULD_BE_POSITIVE = 226,
        ACSC_FRF_MEMORY_ALLOCATION_FAILED_AT_CONTROLLER = 227,
        ACSC_FRF_EXCITATION_DURATION_IS_TOO_LONG = 228,
        ACSC_FRF_USER_DEFINED_EXCITATION_SIGNAL_REQUIRED_BUT_NOT_DEFINED = 229,
        ACSC_FRF_USER_DEFINED_EXCITATION_SIGNAL_OUT_OF_BOUNDARIES = 230,
        ACSC_FRF_FRD_LENGTH_TOO_SHORT = 231,
        ACSC_FRF_FRD_FREQUENCIES_SHOULD_BE_CONTINUOUSLY_INCREASING = 232,
        /* Jitter */
        ACSC_JITTER_ANALYSIS_JITTER_ARRAY_TOO_SHORT = 233,
        ACSC_JITTER_ANALYSIS_SAMPLING_FREQUENCY_NOT_VALID = 234,
        ACSC_JITTER_ANALYSIS_WINDOW_TYPE_NOT_SUPPORTED = 235,
        ACSC_JITTER_ANALYSIS_FREQUENCY_RANGE_NOT_VALID = 236,
        ACSC_JITTER_ANALYSIS_FREQUENCY_RESOLUTION_NOT_VALID = 237,
        /* license errors */
        ACSC_LICENSE_COMMON_PROBLEM = 238,
        ACSC_LICENSE_DONGLE_NOT_FOUND = 239,
        ACSC_LICENSE_ENTRY_NOT_FOUND = 240,
        ACSC_LICENSE_INVALID_HANDLE = 241,
        ACSC_LICENSE_NO_DATA_AVAILABLE = 242,
        ACSC_LICENSE_INVALID_PN = 243,
        /* server check errors */
        ACSC_SC_INCORRECT_PROC_ALLOC = 244,
        ACSC_SC_MISSING_DRIVERS = 245,
        ACSC_SC_INCORRECT_MEMORY = 246,
        ACSC_SC_RTOS_SERVICE = 247,
        ACSC_SC_REBOOT = 248,
        ACSC_SC_DONGLE_VERSION = 249,
        ACSC_LICENSE_NONLICENSED_FEATURE_MATLAB = 250,
        ACSC_LICENSE_NONLICENSED_FEATURE_FRF = 251,
        ACSC_LICENSE_NONLICENSED_FEATURE_COMMON = 252,
        ACSC_FRF_GENERAL_ERROR = 253,
        ACSC_FRF_RECALCULATE_INCOMPATIBLE_DATA = 254,
        ACSC_FRF_LOOP_RECALCULATE_INCOMPATIBLE_DATA = 255,
        ACSC_FRF_SLVRAT_DATA_TOO_SHORT = 256,
        ACSC_FRF_SLVRAT_CALCULATION_PHASE_IS_INCOMPATIBLE = 257,
        ACSC_FRF_SLVRAT_CALCULATION_FAILED = 258,
        ACSC_FRF_INPUT_AXIS_ILLEGAL_DSP_NUMBER = 259,
        ACSC_FRF_CROSS_COUPLING_INPUT_NUMBER_OF_AXES_TOO_LOW = 260,
        ACSC_FRF_CROSS_COUPLING_INPUT_NUMBER_OF_AXES_TOO_HIGH = 261,
        ACSC_FRF_CROSS_COUPLING_CUSTOM_OUTPUT_DOESNT_EXIST = 262,
        ACSC_FRF_CROSS_COUPLING_UNSUPPORTED_FEATURE = 263,

        /* RBTS HW error codes */
        ACSC_HW_ERRORBASE = 500,
        /// <summary>
        /// The hardware codes above ACSC_HW_ERRORBASE (500) use only even numbers: 502, 504, 506
        /// and 508.
        /// </summary>
        ACSC_HW_NO_INT = 502,
        ACSC_HW_INT_PERIOD = 504,
        ACSC_HW_NO_INT_NOTIF = 506,
        ACSC_HW_SPiiFAILURE = 508,
        /// <summary>
        /// These three values (1, 2, 11) are below ACSC_ERRORBASE. A test such as code &gt;=
        /// ACSC_ERRORBASE therefore leaves them out, even though they sit in the same enum.
        /// </summary>
        ACSC_CANDEVICE_CUSTOM1 = 1,
        ACSC_CANDEVICE_CUSTOM2 = 2,
        ACSC_CANDEVICE_NI = 11
    }

    /// <summary>
    /// The literals are written 64 bits wide, but the enum's base type is int. It still compiles
    /// because every value fits in the low 7 bits. Size, float, network and bit-offset choices are
    /// separate bits. For example ACSC_ETHERCAT_4BYTES | ACSC_ETHERCAT_NETWORK_1 = 0x24.
    /// </summary>
    [Flags]
    public enum EtherCATFlags
    {
        ACSC_NONE = 0,
        ACSC_ALL = ~0,
        ACSC_ETHERCAT_1BYTE = 0x0000000000000001,
        ACSC_ETHERCAT_2BYTES = 0x0000000000000002,
        ACSC_ETHERCAT_4BYTES = 0x0000000000000004,
        ACSC_ETHERCAT_FLOAT = 0x0000000000000008,
        ACSC_ETHERCAT_NETWORK_0 = 0x0000000000000010,
        ACSC_ETHERCAT_NETWORK_1 = 0x0000000000000020,
        ACSC_BIT_OFFSET = 0x0000000000000040,
    }

    public enum EthernetCommOption
    {
        ACSC_SOCKET_DGRAM_PORT = 700,
        /// <summary>
        /// Has no initializer, so it takes the previous value plus one: 701.
        /// </summary>
        ACSC_SOCKET_STREAM_PORT
    }

    /// <summary>
    /// Holds the frequency settings also found in FRF_INPUT, with FreqPerDec and
    /// HighResolutionFreqPerDec as ints and the frequencies as doubles. Because C# structs are laid
    /// out sequentially by default, changing field order or types changes the memory layout.
    /// </summary>
    public struct FRF_DURATION_CALCULATION_PARAMETERS
    {
        public FRF_FREQUENCY_DISTRIBUTION_TYPE FrequencyDistributionType;
        public double StartFreqHz;
        public double EndFreqHz;
        public int FreqPerDec;
        public double HighResolutionStart;
        public int HighResolutionFreqPerDec;
        public double FrequencyHzResolutionForLinear;
    };

    /// <summary>
    /// Has no access modifier, so it is internal to the assembly, unlike the public
    /// FRF_DURATION_CALCULATION_PARAMETERS. The IntPtr fields carry addresses only. The struct does
    /// not keep the arrays they point to alive or pinned, so those arrays must stay valid for as
    /// long as the struct is in use. Each pointer has a count beside it:
    /// userDefinedExcitationSignal with its length, and inRaw and outRaw with lengthRaw.
    /// </summary>
    struct FRF_INPUT
    {
        public int axis;
        public FRF_LOOP_TYPE loopType;
        public FRF_EXCITATION_TYPE excitationType;
        public FRF_CHIRP_TYPE chirpType;
        public FRF_WINDOW_TYPE windowType;
        public FRF_FREQUENCY_DISTRIBUTION_TYPE frequencyDistributionType;
        public FRF_OVERLAP overlap;
        public double startFreqHz;
        public double endFreqHz;
        public int freqPerDec;
        public double excitationAmplitudePercentIp;
        public int numberOfRepetitions;
        public double highResolutionStart;
        public int highResolutionFreqPerDec;
        public double durationSec;
        public IntPtr userDefinedExcitationSignal;
        public int userDefinedExcitationSignalLength;
        public IntPtr inRaw;
        public IntPtr outRaw;
        public int lengthRaw;
        /// <summary>
        /// An int rather than a bool, so it keeps a fixed 4-byte slot at the end of the sequential
        /// layout.
        /// </summary>
        public int recalculate;
    };

    /// <summary>
    /// Input buffers are passed as IntPtr plus uint length pairs: jitterArrayPtr with jitterLength,
    /// and frequencyBandsHzArrayPtr with frequencyBandsHzLength. The memory behind every pointer
    /// must stay valid while this struct is in use. windowType reuses the FRF window enum, so its
    /// values 0 to 2 apply here too.
    /// </summary>
    struct JITTER_ANALYSIS_INPUT
    {
        public IntPtr jitterArrayPtr;
        public uint jitterLength;
        public uint samplingFrequencyHz;
        public double desiredFrequencyResolutionHz;
        public IntPtr jitterFrequencyBandsCumulativeAmplitudeRMSthresholdArrayPtr;
        public IntPtr frequencyBandsHzArrayPtr;
        public uint frequencyBandsHzLength;
        public FRF_WINDOW_TYPE windowType;
    };

    /// <summary>
    /// Results come back as IntPtr arrays with uint lengths, plus the scalar doubles jitterRMS and
    /// jitterAmplitudePeak2Peak. jitterFrequencyBandsResultBool is an int, so any nonzero value
    /// must be read as the true case, not only 1.
    /// </summary>
    struct JITTER_ANALYSIS_OUTPUT
    {
        public IntPtr jitterAmplitudeRMSArrayPtr;
        public IntPtr jitterCumulativeAmplitudeRMSArrayPtr;
        public IntPtr frequencyHzArrayPtr;
        public uint frequencyLength;
        public IntPtr jitterFrequencyBandsCumulativeAmplitudeRMSArrayPtr;
        public IntPtr frequencyBandsHzArrayPtr;
        public uint frequencyBandsHzLength;
        public int jitterFrequencyBandsResultBool;
        public double jitterRMS;
        public double jitterAmplitudePeak2Peak;
    };

    /// <summary>
    /// Four single-bit states in the low nibble (0x1, 0x2, 0x4, 0x8). They can be set together, for
    /// example ACSC_IST_IND | ACSC_IST_MARK = 0x5.
    /// </summary>
    [Flags]
    public enum IndexStates
    {
        ACSC_NONE = 0,
        ACSC_ALL = ~0,
        ACSC_IST_IND = 0x00000001,
        ACSC_IST_IND2 = 0x00000002,
        ACSC_IST_MARK = 0x00000004,
        ACSC_IST_MARK2 = 0x00000008

    }

    /// <summary>
    /// The uint base keeps bit 31 (ACSC_MASK_INPUT_31 = 0x80000000) positive. Bit n stands for
    /// input n. For example 0x00000400 is input 10, and inputs 0 and 1 together give 0x3.
    /// </summary>
    [Flags]
    public enum InputMasks : uint
    {
        ACSC_NONE = 0,
        ACSC_ALL = 0xFFFFFFFF,
        ACSC_MASK_INPUT_0 = 0x00000001,
        ACSC_MASK_INPUT_1 = 0x00000002,
        ACSC_MASK_INPUT_2 = 0x00000004,
        ACSC_MASK_INPUT_3 = 0x00000008,
        ACSC_MASK_INPUT_4 = 0x00000010,
        ACSC_MASK_INPUT_5 = 0x00000020,
        ACSC_MASK_INPUT_6 = 0x00000040,
        ACSC_MASK_INPUT_7 = 0x00000080,
        ACSC_MASK_INPUT_8 = 0x00000100,
        ACSC_MASK_INPUT_9 = 0x00000200,
        ACSC_MASK_INPUT_10 = 0x00000400,
        ACSC_MASK_INPUT_11 = 0x00000800,
        ACSC_MASK_INPUT_12 = 0x00001000,
        ACSC_MASK_INPUT_13 = 0x00002000,
        ACSC_MASK_INPUT_14 = 0x00004000,
        ACSC_MASK_INPUT_15 = 0x00008000,
        ACSC_MASK_INPUT_16 = 0x00010000,
        ACSC_MASK_INPUT_17 = 0x00020000,
        ACSC_MASK_INPUT_18 = 0x00040000,
        ACSC_MASK_INPUT_19 = 0x00080000,
        ACSC_MASK_INPUT_20 = 0x00100000,
        ACSC_MASK_INPUT_21 = 0x00200000,
        ACSC_MASK_INPUT_22 = 0x00400000,
        ACSC_MASK_INPUT_23 = 0x00800000,
        ACSC_MASK_INPUT_24 = 0x01000000,
        ACSC_MASK_INPUT_25 = 0x02000000,
        ACSC_MASK_INPUT_26 = 0x04000000,
        ACSC_MASK_INPUT_27 = 0x08000000,
        ACSC_MASK_INPUT_28 = 0x10000000,
        ACSC_MASK_INPUT_29 = 0x20000000,
        ACSC_MASK_INPUT_30 = 0x40000000,
        ACSC_MASK_INPUT_31 = 0x80000000
    }

    /// <summary>
    /// ACSC_INTR_PHYSICAL_MOTION_END is set to 16, and the members after it count up by one each:
    /// LOGICAL_MOTION_END = 17 through COMMAND = 21.
    /// </summary>
    public enum Interrupts
    {
        ACSC_INTR_PEG = 3,
        ACSC_INTR_MARK1 = 7,
        ACSC_INTR_MARK2 = 8,
        ACSC_INTR_EMERGENCY = 15,
        ACSC_INTR_PHYSICAL_MOTION_END = 16,
        ACSC_INTR_LOGICAL_MOTION_END,
        ACSC_INTR_MOTION_FAILURE,
        ACSC_INTR_MOTOR_FAILURE,
        ACSC_INTR_PROGRAM_END,
        ACSC_INTR_COMMAND,
        /// <summary>
        /// Aliases 21. ACSC_INTR_ACSPL_PROGRAM then continues from this alias as 22, and the run
        /// goes on to CYCLE = 30. Inserting a member anywhere above this point shifts every
        /// implicit value below it.
        /// </summary>
        ACSC_INTR_ACSPL_PROGRAM_EX = ACSC_INTR_COMMAND,
        ACSC_INTR_ACSPL_PROGRAM,
        ACSC_INTR_INPUT,
        ACSC_INTR_MOTION_START,
        ACSC_INTR_MOTION_PHASE_CHANGE,
        ACSC_INTR_TRIGGER,
        ACSC_INTR_NEWSEGM,
        ACSC_INTR_SYSTEM_ERROR,
        ACSC_INTR_ETHERCAT_ERROR,
        ACSC_INTR_CYCLE,
        /// <summary>
        /// Aliases 30. The members after it continue as MESSAGE = 31, COMM_CHANNEL_CLOSED = 32 and
        /// SOFTWARE_ESTOP = 33.
        /// </summary>
        ACSC_INTR_FPGA_UPGRADE = ACSC_INTR_CYCLE,
        ACSC_INTR_MESSAGE,
        ACSC_INTR_COMM_CHANNEL_CLOSED,
        ACSC_INTR_SOFTWARE_ESTOP
    }
}
