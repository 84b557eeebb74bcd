/*
 * Holds the named integer constants that the wrapper exchanges with the native controller library.
 * These cover error codes, interrupt kinds, status and option bit masks, frequency-response (FRF)
 * and jitter-analysis settings, buffer and axis numbers, and communication defaults. Enums marked
 * Flags are meant to be combined with bitwise OR and tested with AND. The others pick one value.
 * Several enums give two or more names the same number, so turning a value back into a name with
 * ToString or Enum.GetName may return any of the aliases. The FRF enums have the default int
 * underlying type, so each takes four bytes as a field of the sequential-layout FRF and jitter
 * structures.
 */
namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Values are not contiguous: gaps such as 105 to 108 or 120 to 121 have no name, and casting
    /// such an int gives a value whose ToString is just the number. Error codes run from 100 to 263
    /// and then from 500 to 508.
    /// </summary>
    public enum ErrorCodes
    {
        /// <summary>
        /// ACSC_ERRORBASE and ACSC_UNKNOWNERROR share 100, so the lowest error code and the base
        /// marker are the same number.
        /// </summary>
        ACSC_ERRORBASE = 100,
        ACSC_UNKNOWNERROR = 100,
        ACSC_ONLYSYNCHRONOUS = 101,
        ACSC_ENOENTLOGFILE = 102,
        ACSC_OLD_FW = 103,
        ACSC_MEMORY_OVERFLOW = 104,
        ACSC_EBADFLOGFILE = 109,
        ACSC_RTOS_NOT_INITIALIZED = 110,
        ACSC_SHM_NOT_INITIALIZED = 111,		// SHM: Shared Memory Interface ( RT Applications)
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
        ACSC_INVALID_FILE_FORMAT = 168,		// Attempt to load not Binary format file (ACA,APX,APT)
        ACSC_APPSL_CRC = 171,				// Application Module Loader( Load Format Errors)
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
        ACSC_HW_PROBLEM = 194,				// RT - Controller Thread Initialization
        ACSC_FILE_NOT_FOUND = 195,			// File not found exception
        ACSC_SERVEREXCEPTION = 197,
        ACSC_STOPPED_RESPONDING = 198,
        ACSC_DLL_UMD_VERSION = 199,
        ACSC_FRF_INPUT_START_FREQUENCY_OUT_OF_RANGE = 200,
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
        ACSC_JITTER_ANALYSIS_JITTER_ARRAY_TOO_SHORT = 233,
        ACSC_JITTER_ANALYSIS_SAMPLING_FREQUENCY_NOT_VALID = 234,
        ACSC_JITTER_ANALYSIS_WINDOW_TYPE_NOT_SUPPORTED = 235,
        ACSC_JITTER_ANALYSIS_FREQUENCY_RANGE_NOT_VALID = 236,
        ACSC_JITTER_ANALYSIS_FREQUENCY_RESOLUTION_NOT_VALID = 237,
        ACSC_LICENSE_COMMON_PROBLEM = 238,
        ACSC_LICENSE_DONGLE_NOT_FOUND = 239,
        ACSC_LICENSE_ENTRY_NOT_FOUND = 240,
        ACSC_LICENSE_INVALID_HANDLE = 241,
        ACSC_LICENSE_NO_DATA_AVAILABLE = 242,
        ACSC_LICENSE_INVALID_PN = 243,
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
        /// <summary>
        /// The hardware group starts at its own base of 500 and steps by two: 502, 504, 506 and
        /// 508.
        /// </summary>
        ACSC_HW_ERRORBASE = 500,			// HW : Motor setup / RT - Encoder Initialization
        ACSC_HW_NO_INT = 502,
        ACSC_HW_INT_PERIOD = 504,
        ACSC_HW_NO_INT_NOTIF = 506,
        ACSC_HW_SPiiFAILURE = 508,			// Hardware and firmware type are mismatched

        /// <summary>
        /// These CAN device identifiers sit in the error enum but lie below ACSC_ERRORBASE, so 1, 2
        /// and 11 do not collide with any error value.
        /// </summary>
        ACSC_CANDEVICE_CUSTOM1 = 1,			// custom CAN devices
        ACSC_CANDEVICE_CUSTOM2 = 2,

        ACSC_CANDEVICE_NI = 11,
    }


    /// <summary>
    /// Not a Flags enum: values are small ordinals, not powers of two, so ORing them loses
    /// information. For example, PEG (3) OR MARK1 (7) gives 7, the same as MARK1 alone.
    /// ACSC_INTR_COMMAND and ACSC_INTR_ACSPL_PROGRAM_EX share 21, and ACSC_INTR_CYCLE and
    /// ACSC_INTR_FPGA_UPGRADE share 30.
    /// </summary>
    public enum Interrupts
    {
        ACSC_INTR_PEG = 3,
        ACSC_INTR_MARK1 = 7,
        ACSC_INTR_MARK2 = 8,
        ACSC_INTR_EMERGENCY = 15,
        ACSC_INTR_PHYSICAL_MOTION_END = 16,
        ACSC_INTR_LOGICAL_MOTION_END = 17,
        ACSC_INTR_MOTION_FAILURE = 18,
        ACSC_INTR_MOTOR_FAILURE = 19,
        ACSC_INTR_PROGRAM_END = 20,
        ACSC_INTR_COMMAND = 21,
        ACSC_INTR_ACSPL_PROGRAM_EX = 21,
        ACSC_INTR_ACSPL_PROGRAM = 22,
        ACSC_INTR_INPUT = 23,
        ACSC_INTR_MOTION_START = 24,
        ACSC_INTR_MOTION_PHASE_CHANGE = 25,
        ACSC_INTR_TRIGGER = 26,
        ACSC_INTR_NEWSEGM = 27,
        ACSC_INTR_SYSTEM_ERROR = 28,
        ACSC_INTR_ETHERCAT_ERROR = 29,
        ACSC_INTR_CYCLE = 30,
        ACSC_INTR_FPGA_UPGRADE = 30,
        ACSC_INTR_MESSAGE = 31,
        ACSC_INTR_COMM_CHANNEL_CLOSED = 32,
        ACSC_INTR_SOFTWARE_ESTOP = 33
    }


    /// <summary>
    /// Used by FRF_INPUT, FRF_CROSS_COUPLING_INPUT and JITTER_ANALYSIS_INPUT. The explicit numbers
    /// matter because the field crosses to native code as a raw 32-bit integer, so reordering
    /// members would change what the native side receives.
    /// </summary>
    public enum FRF_WINDOW_TYPE        // Integer representing  sampled wave form 
    {
        Hanning = 0,
        Rectangular = 1,
        Hamming = 2
    }


    /// <summary>
    /// Appears three times in the structures: as FRF_INPUT.LoopType and as both OpenLoopDataType
    /// and ClosedLoopDataType in FRF_CALCULATE_LOOP_DATA.
    /// </summary>
    public enum FRF_LOOP_TYPE            // Integer representing type of control  loop 
    {
        PositionVelocity = 0,
        Position = 1,
        Velocity = 2,
        Current = 3,
        Open = 4,
        DualLoopOpen = 5,
        DualLoop = 6
    }


    /// <summary>
    /// FRF_INPUT carries a UserDefinedExcitation pointer, a time-stamp pointer and a length next to
    /// this field. The error list also has a code for a user-defined signal that is required but
    /// not defined.
    /// </summary>
    public enum FRF_EXCITATION_TYPE     // Type of sampled wave form
    {
        WhiteNoise = 0,
        ChirpPeriodic = 1,
        UserDefined = 2
    }


    /// <summary>
    /// Both FRF input structures hold a ChirpType field directly after ExcitationType.
    /// </summary>
    public enum FRF_CHIRP_TYPE     // Type of sampled wave form
    {
        LogarithmicChirp = 0,
        LinearChirp = 1
    }



    /// <summary>
    /// Zero means no overlap, so a zero-initialised FRF structure defaults to NoOverlap.
    /// </summary>
    public enum FRF_OVERLAP    // Integer representing FFT overlap
    {
        NoOverlap = 0,
        HalfSignal = 1
    }


    /// <summary>
    /// Selects which result FRF_CALCULATE_LOOP_DATA.DataToCalculate asks for. The same struct
    /// supplies the position-velocity, position and velocity data pointers to work from.
    /// </summary>
    public enum FRF_DATA_TYPE
    {
        Plant = 0,
        Controller = 1,
        OpenLoop = 2,
        ClosedLoop = 3,
        Sensitivity = 4
    }



    /// <summary>
    /// The structures that hold this field also carry both FreqPerDec and HighResolution settings
    /// and FrequencyHzResolutionForLinear. FRF_DURATION_CALCULATION_PARAMETERS is the one public
    /// struct built around it.
    /// </summary>
    public enum FRF_FREQUENCY_DISTRIBUTION_TYPE
    {
        Logarithmic = 0,
        Linear = 1
    }


    /// <summary>
    /// CustomInput and CustomOutput sit beside the CustomInputName and CustomOutputName string
    /// fields of FRF_CROSS_COUPLING_INPUT. Error 262 reports a custom output that does not exist.
    /// </summary>
    public enum FRF_CROSS_COUPLING_TYPE
    {
        OneDirectionOpen = 0,
        OneDirection = 1,
        Complete = 2,
        CompleteOpen = 3,
        CustomInput = 4,
        CustomOutput = 5
    }


    /// <summary>
    /// ACSC_ALL is -1, which in two's complement sets all 32 bits. ACSC_NONE is 0, and
    /// HasFlag(ACSC_NONE) returns true for any value. Bits 0x8, 0x10 and 0x40 have no name. A
    /// compiled, running program reads as 0x1 | 0x2 = 0x3, and testing (state &amp; ACSC_PST_RUN)
    /// != 0 picks out the run bit.
    /// </summary>
    [System.Flags]
    public enum ProgramStates
    {
        ACSC_NONE = 0x00,
        ACSC_ALL = -1,
        ACSC_PST_COMPILED = 0x1,
        ACSC_PST_RUN = 0x2,
        ACSC_PST_SUSPEND = 0x4,		// Suspend flag has to be set separately
        ACSC_PST_DEBUG = 0x20,
        ACSC_PST_AUTO = 0x80	// Program is selected as auto-run
    }


    /// <summary>
    /// Named bits are 0x1, 0x10, 0x20 and 0x40, leaving 0x2 to 0x8 unnamed. An enabled motor that
    /// is moving reads 0x1 | 0x20 = 0x21.
    /// </summary>
    [System.Flags]
    public enum MotorStates
    {
        ACSC_NONE = 0x00,
        ACSC_ALL = -1,
        ACSC_MST_ENABLE = 0x1,
        ACSC_MST_INPOS = 0x10,
        ACSC_MST_MOVE = 0x20,
        ACSC_MST_ACC = 0x40
    }


    /// <summary>
    /// Four single bits; for example, a state with both mark bits reads 0x4 | 0x8 = 0xC.
    /// </summary>
    [System.Flags]
    public enum IndexStates
    {
        ACSC_NONE = 0x00,
        ACSC_ALL = -1,
        ACSC_IST_IND = 0x1,
        ACSC_IST_IND2 = 0x2,
        ACSC_IST_MARK = 0x4,
        ACSC_IST_MARK2 = 0x8
    }



    /// <summary>
    /// Most bits carry several names, so the same bit stands for different options depending on the
    /// call that receives it. For example, 0x100 is CYCLIC, CORNER and DYNAMIC_ERROR_COMPENSATION1D
    /// at once. A wait on a relative move is 0x1 | 0x2 = 0x3. The highest named bit is 0x40000000,
    /// since 0x80000000 does not fit in the signed int underlying type.
    /// </summary>
    [System.Flags]
    public enum MotionFlags
    {
        ACSC_NONE = 0x00,
        ACSC_ALL = -1,
        ACSC_AMF_WAIT = 0x1,		// Wait until the motion end
        ACSC_AMF_WEIGHT = 0x1,
        ACSC_AMF_RELATIVE = 0x2,		// Relative target position
        ACSC_AMF_VELOCITY = 0x4,		// Internal use only
        ACSC_AMF_ENDVELOCITY = 0x8,
        ACSC_AMF_REQUIRED_VELOCITY = 0x8,
        ACSC_AMF_FASTLOADINGPEG = 0x8,
        ACSC_AMF_POSITIONLOCK = 0x10,
        ACSC_AMF_VELOCITYLOCK = 0x20,
        /// <summary>
        /// These three names share one bit; the trailing comments tell which motion kind reads it
        /// which way.
        /// </summary>
        ACSC_AMF_CYCLIC = 0x100,    // used for circular and NURBS motions
        ACSC_AMF_CORNER = 0x100,    // used for V building
        ACSC_AMF_DYNAMIC_ERROR_COMPENSATION1D = 0x100,
        ACSC_AMF_VARTIME = 0x200,    // Time as it for dwell
        ACSC_AMF_STALLED = 0x200,
        ACSC_AMF_TIME = 0x200,
        ACSC_AMF_CUBIC = 0x400,
        ACSC_AMF_2 = 0x800,    // Second motion on the axis
        ACSC_AMF_EXTRAPOLATED = 0x1000,
        ACSC_AMF_ENVELOPE = 0x1000,
        ACSC_AMF_AXISLIMIT = 0x2000,    // NURBS - Exception Layer
        ACSC_AMF_NURBS_EXCEPTION_LENGTH = 0x2000,
        ACSC_AMF_LOCAL = 0x2000,    // NURBS - Exception Layer
        ACSC_AMF_MAXIMUM = 0x4000,
        ACSC_AMF_MAXIMUM_ARR_SIZE = 0x4000,
        ACSC_AMF_BSEGTIME = 0x4000,    // GENESYS
        ACSC_AMF_SYNCHRONOUS = 0x8000,
        ACSC_AMF_BSEGJERK = 0x8000,    // GENESYS
        /// <summary>
        /// 0x10000 is the only bit from 0x10000 upward that carries a single name.
        /// </summary>
        ACSC_AMF_JUNCTIONVELOCITY = 0x10000,
        ACSC_AMF_ANGLE = 0x20000,
        ACSC_AMF_ACCURATE = 0x20000,
        ACSC_AMF_BSEGACC = 0x20000,    // GENESYS
        ACSC_AMF_NURBS_EXCEPTION_ANGLE = 0x20000,    // NURBS - Exception Layer
        ACSC_AMF_USERVARIABLES = 0x40000,    // OBSOLETE
        ACSC_AMF_MIN_AXIS_DIRECTION = 0x40000,
        ACSC_AMF_INVERT_OUTPUT = 0x80000,
        ACSC_AMF_CURVEVELOCITY = 0x100000,
        ACSC_AMF_DWELLTIME = 0x100000,
        ACSC_AMF_DUMMY = 0x100000,    // extrapolation only
        ACSC_AMF_FIXED_TIME = 0x100000,    // used for MPG syncronization
        ACSC_AMF_DYNAMICLOADINGPEG = 0x100000,
        ACSC_AMF_CORNERDEVIATION = 0x200000,
        ACSC_AMF_NURBS_CONSIDER_ACC = 0x200000,
        ACSC_AMF_CORNERRADIUS = 0x400000,
        ACSC_AMF_CORNERLENGTH = 0x800000,
        ACSC_AMF_CURVEAUTO = 0x1000000,
        ACSC_AMF_DYNAMIC_ERROR_COMPENSATION2D = 0x1000000,
        ACSC_AMF_EXT_LOOP = 0x2000000,    // second motion output goes to
        ACSC_AMF_EXT_LOOP_SYNC = 0x4000000,    // external loop counter when no motion enabled
        ACSC_AMF_DELAY_MOTION = 0x8000000,
        ACSC_AMF_LCI_STATE = 0x10000000,
        ACSC_AMF_LOCALCS = 0x20000000,
        ACSC_AMF_DYNAMIC_ERROR_COMPENSATION3D = 0x20000000,
        ACSC_AMF_KNOT = 0x40000000,
        /// <summary>
        /// ENDLESS reuses 0x1000 with EXTRAPOLATED and ENVELOPE, and MODULE reuses 0x4000 with
        /// MAXIMUM, MAXIMUM_ARR_SIZE and BSEGTIME. Listing them last does not give them new bits.
        /// </summary>
        ACSC_AMF_ENDLESS = 0x1000,
        ACSC_AMF_MODULE = 0x4000
    }


    /// <summary>
    /// Five separate bits, listed out of numeric order, so several can be ORed together, for
    /// example DEC_INT | HEX_INT = 0x14. The values 0x04, 0x08 and 0x10 reappear in
    /// GeneralDefinition under other names. Because the two are different enum types, mixing them
    /// needs an explicit cast.
    /// </summary>
    [System.Flags]
    public enum RepresentationTypes
    {
        ACSC_NONE = 0x00,
        ACSC_ALL = -1,
        ACSC_DEC_REAL_TYPE = 0x08,
        ACSC_DEC_INT_TYPE = 0x04,
        ACSC_BIN_INT_TYPE = 0x02,
        ACSC_OCT_INT_TYPE = 0x01,
        ACSC_HEX_INT_TYPE = 0x10
    }


    /// <summary>
    /// Not a Flags enum but a bag of unrelated constants. Each is used by casting to int, and
    /// several members have equal values only by coincidence.
    /// </summary>
    public enum GeneralDefinition
    {
        ACSC_VER = 0x07030100,
        ACSC_MAXCHANNEL = 10,
        //--------------------------RepresentationTypes duplicated-----------------
        ACSC_INT_BINARY = 0x04,   //*< This flag enables internal binary representation */
        /// <summary>
        /// Same number as ACSC_DEC_REAL_TYPE (0x08) in RepresentationTypes.
        /// </summary>
        ACSC_REAL_BINARY = 0x08,   //*< This flag enables internal binary representation */
        ACSC_STRING_BINARY = 0x10,   //*< This flag enables internal binary representation */
        //--------------------------RepresentationTypes duplicated-----------------
        ACSC_FILE = -2,
        /// <summary>
        /// Unlike the ports in EthernetCommOption, this value is written in decimal.
        /// </summary>
        ACSC_DEFAULT_REMOTE_PORT = 9999,
        ACSC_AXES_MAX_NUMBER = 128,
        /// <summary>
        /// Matches ProgramBuffer, whose numbered members run from 0 to 64, which is 65 buffers.
        /// </summary>
        ACSC_BUFFERS_MAX_NUMBER = 65,
        ACSC_SP_MAX_NUMBER = 128,
        ACSC_DC_VAR_MAX_NUMBER = 10,
        /// <summary>
        /// Written in decimal, so it is exactly one hundred thousand.
        /// </summary>
        ACSC_MAX_LINE = 100000
    }


    /// <summary>
    /// Zero-based axis indices 0 to 7; OldAxisMasks holds the matching one-bit masks.
    /// </summary>
    public enum OldAxis
    {
        ACSC_AXIS_X = 0,
        ACSC_AXIS_Y = 1,
        ACSC_AXIS_Z = 2,
        ACSC_AXIS_T = 3,
        ACSC_AXIS_A = 4,
        ACSC_AXIS_B = 5,
        ACSC_AXIS_C = 6,
        ACSC_AXIS_D = 7
    }


    /// <summary>
    /// Each mask equals 1 shifted left by the OldAxis index. For example, ACSC_AXIS_Z is 2, and 1
    /// &lt;&lt; 2 = 0x04, which is ACSC_MASK_AXIS_Z. X and Y together give 0x03.
    /// </summary>
    [System.Flags]
    public enum OldAxisMasks
    {
        ACSC_NONE = 0x00,
        ACSC_ALL = -1,
        ACSC_MASK_AXIS_X = 0x01,
        ACSC_MASK_AXIS_Y = 0x02,
        ACSC_MASK_AXIS_Z = 0x04,
        ACSC_MASK_AXIS_T = 0x08,
        ACSC_MASK_AXIS_A = 0x10,
        ACSC_MASK_AXIS_B = 0x20,
        ACSC_MASK_AXIS_C = 0x40,
        ACSC_MASK_AXIS_D = 0x80
    }


    /// <summary>
    /// Declared as uint so that input 31 (0x80000000) and ACSC_ALL (0xFFFFFFFF) fit. A signed enum
    /// would need -1 for all bits, as the other Flags enums use. Input n has mask 1u &lt;&lt; n;
    /// for example, input 10 gives 0x400.
    /// </summary>
    [System.Flags]
    public enum InputMasks : uint
    {
        ACSC_NONE = 0x00,
        ACSC_ALL = 0xFFFFFFFF,
        ACSC_MASK_INPUT_0 = 0x0001,
        ACSC_MASK_INPUT_1 = 0x0002,
        ACSC_MASK_INPUT_2 = 0x0004,
        ACSC_MASK_INPUT_3 = 0x0008,
        ACSC_MASK_INPUT_4 = 0x0010,
        ACSC_MASK_INPUT_5 = 0x0020,
        ACSC_MASK_INPUT_6 = 0x0040,
        ACSC_MASK_INPUT_7 = 0x0080,
        ACSC_MASK_INPUT_8 = 0x0100,
        ACSC_MASK_INPUT_9 = 0x0200,
        ACSC_MASK_INPUT_10 = 0x0400,
        ACSC_MASK_INPUT_11 = 0x0800,
        ACSC_MASK_INPUT_12 = 0x1000,
        ACSC_MASK_INPUT_13 = 0x2000,
        ACSC_MASK_INPUT_14 = 0x4000,
        ACSC_MASK_INPUT_15 = 0x8000,
        ACSC_MASK_INPUT_16 = 0x10000,
        ACSC_MASK_INPUT_17 = 0x20000,
        ACSC_MASK_INPUT_18 = 0x40000,
        ACSC_MASK_INPUT_19 = 0x80000,
        ACSC_MASK_INPUT_20 = 0x100000,
        ACSC_MASK_INPUT_21 = 0x200000,
        ACSC_MASK_INPUT_22 = 0x400000,
        ACSC_MASK_INPUT_23 = 0x800000,
        ACSC_MASK_INPUT_24 = 0x1000000,
        ACSC_MASK_INPUT_25 = 0x2000000,
        ACSC_MASK_INPUT_26 = 0x4000000,
        ACSC_MASK_INPUT_27 = 0x8000000,
        ACSC_MASK_INPUT_28 = 0x10000000,
        ACSC_MASK_INPUT_29 = 0x20000000,
        ACSC_MASK_INPUT_30 = 0x40000000,
        ACSC_MASK_INPUT_31 = 0x80000000
    }


    /// <summary>
    /// Not a Flags enum: numbered buffers are indices 0 to 64. ACSC_NONE (-1) and ACSC_BUFFER_ALL
    /// (-2) are negative sentinels, so they can never be mistaken for a real buffer index.
    /// </summary>
    public enum ProgramBuffer
    {
        ACSC_NONE = -1,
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
        ACSC_BUFFER_64 = 64
    }


    /// <summary>
    /// Declared as uint so the top bit, ACSC_SAFETY_FAILURE (0x80000000), fits. Bits 0x8, 0x80000,
    /// 0x200000 and 0x400000 have no name. Both hardware limits together read 0x1 | 0x2 = 0x3.
    /// </summary>
    [System.Flags]
    public enum SafetyControlMasks : uint
    {
        ACSC_NONE = 0x00,
        ACSC_ALL = 0xFFFFFFFF,
        ACSC_SAFETY_RL = 0x00000001,	// Right Limit input
        ACSC_SAFETY_LL = 0x00000002,	// Left Limit input
        ACSC_SAFETY_NETWORK = 0x00000004,	// Network has been initialized
        ACSC_SAFETY_HOT = 0x00000010,	// Limit crossing (moving off limit) is forbidden
        ACSC_SAFETY_SRL = 0x00000020,	// Soft Right Limit
        ACSC_SAFETY_SLL = 0x00000040,	// Soft Left Limit
        ACSC_SAFETY_ENCNC = 0x00000080,	// Redundant encoder non-connection
        ACSC_SAFETY_ENC2NC = 0x00000100,	// Redundant encoder No.2 non-connection
        ACSC_SAFETY_DRIVE = 0x00000200,	// Amplifier not ready input
        ACSC_SAFETY_ENC = 0x00000400,	// Encoder error/missing
        ACSC_SAFETY_ENC2 = 0x00000800,	// Redundant encoder error/missing
        ACSC_SAFETY_PE = 0x00001000,	// Position error limit
        ACSC_SAFETY_CPE = 0x00002000,	// Contour position error limit
        ACSC_SAFETY_VL = 0x00004000,	// Velocity limit
        ACSC_SAFETY_AL = 0x00008000,	// Acceleration limit
        ACSC_SAFETY_CL = 0x00010000,	// Current limit
        ACSC_SAFETY_SP = 0x00020000,	// Software panic
        ACSC_SAFETY_STO = 0x00040000,	// Safe torque off
        ACSC_SAFETY_HSSINC = 0x00100000,	// Compensated Hall Sensor / encoder non-connection
        ACSC_SAFETY_EXTNT = 0x00800000,	// Limit switch is deactivated
        ACSC_SAFETY_TEMP = 0x01000000,	// Motor temperature has reached its limit
        ACSC_SAFETY_PROG = 0x02000000,	// Error flag set by an ACSPL program
        ACSC_SAFETY_MEM = 0x04000000,	// Invalid/corrupted memory type has been detected (forced to be persistent)
        ACSC_SAFETY_TIME = 0x08000000,	// Task time limit error
        ACSC_SAFETY_ES = 0x10000000,	// Emergency switch has been activated
        ACSC_SAFETY_INT = 0x20000000,	// Internal sub-system error (forced to be persistent)
        ACSC_SAFETY_INTGR = 0x40000000,	// Safety integrity level violation
        ACSC_SAFETY_FAILURE = 0x80000000	// Variable state reading error
    }


    /// <summary>
    /// Size bits (1, 2 and 4 bytes), a float bit, two network-select bits and a bit-offset bit
    /// occupy separate positions, so they can be combined. For example, a two-byte item on network
    /// 1 is 0x2 | 0x20 = 0x22.
    /// </summary>
    [System.Flags]
    public enum EtherCATFlags
    {
        ACSC_NONE = 0x0,
        ACSC_ALL = -1,
        ACSC_ETHERCAT_1BYTE = 0x1,
        ACSC_ETHERCAT_2BYTES = 0x2,
        ACSC_ETHERCAT_4BYTES = 0x4,
        ACSC_ETHERCAT_FLOAT = 0x8,
        ACSC_ETHERCAT_NETWORK_0 = 0x10,
        ACSC_ETHERCAT_NETWORK_1 = 0x20,
        ACSC_BIT_OFFSET = 0x40
    }


    /// <summary>
    /// Conditions to satisfy to get access to the functions of protected program buffers
    /// (DefineControllerProtection). A caller passes its value.
    /// </summary>
    [System.Flags]
    public enum ControllerProtectionFlags
    {
    }


    /// <summary>
    /// Values are +1 and -1, so 0, the default of an unset field or a new struct member of this
    /// type, is not a named member.
    /// </summary>
    public enum GlobalDirection
    {
        ACSC_POSITIVE_DIRECTION = 1,
        ACSC_NEGATIVE_DIRECTION = -1
    }


    /// <summary>
    /// As with GlobalDirection, 0 has no name here; the sign alone carries the direction.
    /// </summary>
    public enum RotationDirection
    {
        ACSC_COUNTERCLOCKWISE = 1,	// Positive rotations direction
        ACSC_CLOCKWISE = -1	// Negative rotation direction
    }


    /// <summary>
    /// The only member is -1, so any other number passed through this type is an ordinary value,
    /// not an option.
    /// </summary>
    public enum SerialCommOption
    {
        ACSC_AUTO = -1,	// Baud rate is automatically detected (can run 9600 or 38400bps)
    }


    public enum EthernetCommOption
    {
        /// <summary>
        /// In decimal, 0x02BC is 700 and 0x02BD is 701, so the datagram and stream ports are
        /// adjacent.
        /// </summary>
        ACSC_SOCKET_DGRAM_PORT = 0x02BC,	// Datagram port
        ACSC_SOCKET_STREAM_PORT = 0x02BD,	// Stream port

    }// General network communication settings
}
