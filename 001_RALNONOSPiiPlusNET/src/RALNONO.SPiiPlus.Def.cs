namespace RALNONO.SPiiPlusNET
{
	using System;

			/// <summary>
			/// The members here take implicit values starting at 0 in the order listed, so
			/// inserting or reordering members changes the numbers passed on.
			/// </summary>
			public enum FRF_WINDOW_TYPE						{ Hanning, Rectangular, Hamming};
			public enum FRF_OVERLAP							{ NoOverlap, HalfSignal};
			public enum FRF_EXCITATION_TYPE					{ WhiteNoise, ChirpPeriodic, UserDefined};
			public enum FRF_DATA_TYPE						{ Plant, Controller, OpenLoop, ClosedLoop, Sensitivity};
			/// <summary>
			/// The values run from 0 (PositionVelocity) to 6 (DualLoop). A value outside this range
			/// maps to ACSC_FRF_INPUT_ENUM_VALUE_OUT_OF_RANGE only if the receiving code checks for
			/// it.
			/// </summary>
			public enum FRF_LOOP_TYPE						{ PositionVelocity, Position, Velocity, Current, Open, DualLoopOpen, DualLoop};
			public enum FRF_CHIRP_TYPE						{ LogarithmicChirp, LinearChirp};
			/// <summary>
			/// The values run from 0 to 5 in the order listed.
			/// </summary>
			public enum FRF_CROSS_COUPLING_TYPE             { OneDirectionOpen, OneDirection, Complete, CompleteOpen, CustomInput, CustomOutput};
			public enum FRF_FREQUENCY_DISTRIBUTION_TYPE     { Logarithmic, Linear};

    /// ++++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
	/// Constants for compiling the civil command calls.
	/// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    public enum GeneralDefinition
	{
		/// <summary>
		/// The value is compared as a whole number and is not a bit mask.
		/// </summary>
		ACSC_VER = 0x07030100,
		/// <summary>
		/// This is a count of channels. The values in this enum are independent limits, not flags.
		/// </summary>
		ACSC_MAXCHANNEL = 10,
		ACSC_INT_BINARY = 4,
		ACSC_REAL_BINARY = 8,
		ACSC_STRING_BINARY = 16,
		/// <summary>
		/// This is negative to mark a file target, and it is not a count.
		/// </summary>
		ACSC_FILE = -2,
		ACSC_DEFAULT_REMOTE_PORT = 9999,
		/// <summary>
		/// This is 128 axes, which matches axis indices 0 to 127. AxisMasks64To128 covers only the
		/// upper half.
		/// </summary>
		ACSC_AXES_MAX_NUMBER = 128,
		/// <summary>
		/// This is 65, while BufferMasks only has 64 bits (0 to 63), so a buffer at index 64 cannot
		/// be expressed in that mask.
		/// </summary>
		ACSC_BUFFERS_MAX_NUMBER = 65,
		ACSC_SP_MAX_NUMBER = 128,
		ACSC_DC_VAR_MAX_NUMBER=10,
        /// <summary>
        /// This is a line-count limit and is not a flag.
        /// </summary>
        ACSC_MAX_LINE=100000
    }
    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
	/// A list of device communication can be defined.
	/// Please note, that this applies to all type of channels: serial, CAN, Pipe, DFC/TCP/IP, etc.
	/// As previously mentioned, NONE means default. 
	/// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    [Flags]
    public enum CommOptions
	{
		/// <summary>
		/// Zero is the default communication behaviour, with no extra options.
		/// </summary>
		ACSC_NONE = 0x0,
		/// <summary>
		/// The unchecked cast makes ACSC_ALL equal -1 as an int, which sets every option bit,
		/// including bits not named here.
		/// </summary>
		ACSC_ALL = unchecked((int)0xFFFFFFFF),
		ACSC_COMM_USE_CHECKSUM = 0x0001,     // use the checksum in the serial communication
		ACSC_COMM_AUTORECOVER_HW_ERROR = 0x0002		// try to recover in case of hardware buffer overflow
    }
    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
	/// The global direction is the common direction for all axes.
	/// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    public enum GlobalDirection
	{
		/// <summary>
		/// The sign carries the direction, and zero is not defined.
		/// </summary>
		ACSC_NEGATIVE_DIRECTION = -1,
		ACSC_POSITIVE_DIRECTION = 1,
	}

    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// A bit mask field, see description of method GetAxisState.
    /// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    [Flags]
    public enum AxisStates
	{
		ACSC_NONE = 0x0,
		/// <summary>
		/// ACSC_ALL is -1 with every bit set, so it also covers bits that are not named.
		/// </summary>
		ACSC_ALL = unchecked((int)0xFFFFFFFF),
		ACSC_AST_LEAD = 1,
		ACSC_AST_DC = 2,
		ACSC_AST_PEG = 4,
		/// <summary>
		/// Bit 3 (8) has no name here, so PEGREADY is 16, not 8.
		/// </summary>
		ACSC_AST_PEGREADY = 16,
		ACSC_AST_MOVE = 32,
		ACSC_AST_ACC = 64,
		ACSC_AST_SEGMENT = 128,
		ACSC_AST_VELLOCK = 256,
		ACSC_AST_POSLOCK = 512,
		/// <summary>
		/// 0x4000000 is 1 &lt;&lt; 26, far above the other state bits.
		/// </summary>
		ACSC_AST_DECOMPON = 0x4000000  // Bit 26 is on if the last call to DecompStart was sucessful (CLC commands only)
    }
    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// A bit mask field, see description of method GetMotorState.
    /// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    [Flags]
    public enum IndexStates
	{
		ACSC_NONE = 0x0,
		ACSC_ALL = unchecked((int)0xFFFFFFFF),
		/// <summary>
		/// Each index or mark signal has its own bit, so they can be tested independently.
		/// </summary>
		ACSC_IST_IND = 1,
		ACSC_IST_IND2 = 2,
		ACSC_IST_MARK = 4,
		ACSC_IST_MARK2 = 8
    }
    
    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
	/// Config keys defines keys for methods GetConfiguration and SetConfiguration.
	/// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    public enum ConfigKey
	{
		/// <summary>
		/// These keys are not contiguous (1, 3, 4, 29, 204 to 206, 229) and are not flags, so they
		/// must not be combined or iterated as a range.
		/// </summary>
		ACSC_CONF_WORD1_KEY = 1,
		ACSC_CONF_INT_EDGE_KEY = 3,
		ACSC_CONF_ENCODER_KEY = 4,
		ACSC_CONF_MFLAGS9_KEY = 204,
		ACSC_CONF_DIGITAL_SOURCE_KEY = 205,
		ACSC_CONF_SP_OUT_PINS_KEY = 206,
		ACSC_CONF_OUT_KEY = 29,
		ACSC_CONF_BRAKE_OUT_KEY = 229
    }
    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// A bit mask field for data collection options.
    /// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    [Flags]
    public enum DataCollectionFlags
	{
		ACSC_NONE = 0x0,
		ACSC_ALL = unchecked((int)0xFFFFFFFF),
		/// <summary>
		/// Options are single bits and can be OR-combined, for example TEMPORAL | SYNC = 5.
		/// </summary>
		ACSC_DCF_TEMPORAL = 1,
		ACSC_DCF_CYCLIC = 2,
		ACSC_DCF_SYNC = 4,
		ACSC_DCF_WAIT = 8
    }
    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// A bit mask field, see description of method GetDecompArraysInfo.
    /// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    [Flags]
    public enum DynamicErrorCompensationFlags
	{
		ACSC_NONE = 0x0,
		ACSC_ALL = unchecked((int)0xFFFFFFFF),
		/// <summary>
		/// The low three bits are separate flags, not a 3-bit counter.
		/// </summary>
		ACSC_DECOMP_00 = 1,
		ACSC_DECOMP_01 = 2,
		ACSC_DECOMP_02 = 4,
		ACSC_DECOMP_PREVENT_COMP_INDEX_MARK_PEG = 8,
		ACSC_DECOMP_REFERENCED_AXIS = 16,
		ACSC_DECOMP_ANALOG_INPUT = 32,
		ACSC_DECOMP_FIRST_ANALOG_INPUT = 64,
		ACSC_DECOMP_SECOND_ANALOG_INPUT = 128,
		ACSC_DECOMP_THIRD_ANALOG_INPUT = 256
    }
    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// The Ethernet communication ports of the controller.
    /// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    public enum EthernetCommOption
	{
		/// <summary>
		/// These are port numbers, not flags.
		/// </summary>
		ACSC_SOCKET_DGRAM_PORT = 700,
		ACSC_SOCKET_STREAM_PORT = 701,
	}
    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// The definitions of the errors produced by methods.
    /// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    public enum ErrorCodes
	{
		/// <summary>
		/// Library errors are ACSC_ERRORBASE plus an offset. For example, ACSC_TIMEOUT is 100 + 30
		/// = 130. The offsets have gaps, so a numeric range check does not prove a value is named.
		/// </summary>
		ACSC_ERRORBASE = 100, // Base for all Acsc errors
		/// <summary>
		/// The unknown error is the base value itself, 100.
		/// </summary>
		ACSC_UNKNOWNERROR = ACSC_ERRORBASE,
		ACSC_ONLYSYNCHRONOUS = (ACSC_ERRORBASE + 1), // call command only synchronously
		ACSC_ENOENTLOGFILE = (ACSC_ERRORBASE + 2),  // ENOENT
		ACSC_OLD_FW = (ACSC_ERRORBASE + 3),  // firmware does not support new feature
		ACSC_MEMORY_OVERFLOW = (ACSC_ERRORBASE + 4),
		ACSC_EBADFLOGFILE = (ACSC_ERRORBASE + 9),
		ACSC_RTOS_NOT_INITIALIZED = (ACSC_ERRORBASE + 10), // Real time mode is not active in controller
		ACSC_SHM_NOT_INITIALIZED = (ACSC_ERRORBASE + 11), // Shared memory is not open in the controller
		ACSC_SHM_WRONG_TYPE = (ACSC_ERRORBASE + 12), // Wrong type in shared memory not open
		ACSC_SHM_INVALID_ADDRESS = (ACSC_ERRORBASE + 13), // Wrong address in Shared ememory
		ACSC_SHE_NOT_SUPPORTED = (ACSC_ERRORBASE + 14), // SHE is not supported in the controller
		ACSC_SHE_INITERROR = (ACSC_ERRORBASE + 15), // Error to init SHE
		ACSC_SHE_NOT_INITIALIZED = (ACSC_ERRORBASE + 16), // SHE Event was not initialized
		ACSC_SHE_ARG_READ_ERROR = (ACSC_ERRORBASE + 17), // Error to read arguments for the SHE Event
		ACSC_SHE_CLOSE_ERROR = (ACSC_ERRORBASE + 18), // Error to close SHE Event
		ACSC_ILLEGAL_FLAGS_SPEC = (ACSC_ERRORBASE + 19), // Illegal flags specified
		ACSC_EINVALLOGFILE = (ACSC_ERRORBASE + 22),  // EINVAL
		ACSC_EMFILELOGFILE = (ACSC_ERRORBASE + 24),  // EMFILE
		ACSC_ENOSPCLOGFILE = (ACSC_ERRORBASE + 28),  // ENOSPC
		ACSC_TIMEOUT = (ACSC_ERRORBASE + 30), // Timeout expired
		ACSC_SIMULATOR_NOT_RUN = (ACSC_ERRORBASE + 31), // Simulator is not running
		ACSC_INITFAILURE = (ACSC_ERRORBASE + 32), // Communication initialization failure in controller
		ACSC_SIMULATOR_RUN_EXT = (ACSC_ERRORBASE + 33),  // External simulator is running
		ACSC_INVALIDHANDLE = (ACSC_ERRORBASE + 34), // Handle is not open/valid
		ACSC_ALLCHANNELSBUSY = (ACSC_ERRORBASE + 35), // All channels are used, Handle cannot be opened
		ACSC_SIMULATOR_NOT_SET = (ACSC_ERRORBASE + 36),  // The connection simulator is not set
		ACSC_RECEIVEDTOOLONG = (ACSC_ERRORBASE + 37), // Communication line is too long
		ACSC_INVALIDBUFSIZE = (ACSC_ERRORBASE + 38), // Error to initiate the buffer size
		ACSC_INVALIDPARAMETERS = (ACSC_ERRORBASE + 39), // Parameter are not valid or equal to NULL
		ACSC_CLOSEDHISTORYBUF = (ACSC_ERRORBASE + 40), // The History buffer is closed
		ACSC_EMPTYNAMEVAR = (ACSC_ERRORBASE + 41), // Name of variables is empty
		ACSC_INPUTPAR = (ACSC_ERRORBASE + 42), // Error of the input parameter
		ACSC_RECEIVEDTOOSMALL = (ACSC_ERRORBASE + 43), // Received number of args is smaller than the actual expected
		ACSC_FUNCTIONNOTSUPPORTED = (ACSC_ERRORBASE + 45), // Function not supported
		ACSC_INITHISTORYBUFFAILED = (ACSC_ERRORBASE + 47), // Failed to initiate the history buffer
		ACSC_CLOSEDMESSAGEBUF = (ACSC_ERRORBASE + 50), // The message buffer is closed
		ACSC_SETCALLBACKERROR = (ACSC_ERRORBASE + 51), // Failed 
		ACSC_CALLBACKALREADYSET = (ACSC_ERRORBASE + 52), // The function callback is already been set for specific interrupt
		ACSC_CHECKSUMERROR = (ACSC_ERRORBASE + 53), // Checksum does not match the actual data
		ACSC_REPLIESSEQUENCEERROR = (ACSC_ERRORBASE + 54), // Error replies sequence from the controller
		ACSC_WAITFAILED = (ACSC_ERRORBASE + 55), // Waiting for the response has encountered an error
		ACSC_INITMESSAGEBUFFAILED = (ACSC_ERRORBASE + 57), // Failed to initiate the message buffer
		ACSC_OPERATIONABORTED = (ACSC_ERRORBASE + 58), // Another thread is waiting for the response
		ACSC_CANCELOPERATIONERROR = (ACSC_ERRORBASE + 59), // Error while cancelling for the response wait
		ACSC_COMMANDSQUEUEFULL = (ACSC_ERRORBASE + 60), // Command queue is full                                        
		ACSC_SENDINGFAILED = (ACSC_ERRORBASE + 62), // Failed to send data
		ACSC_RECEIVINGFAILED = (ACSC_ERRORBASE + 63), // Receiving response failed
		ACSC_CHAINSENDINGFAILED = (ACSC_ERRORBASE + 64), // Failed to send commands chain into RALNONO controller
		ACSC_DUPLICATED_IP = (ACSC_ERRORBASE + 65), // duplicated IP address of the handle
		ACSC_APPLICATION_NOT_FOUND = (ACSC_ERRORBASE + 66), // Appservice application was not found
		ACSC_ARRAY_EXPECTED = (ACSC_ERRORBASE + 67), // call functions DataGather or PlotIdata
		ACSC_INVALID_FILE_FORMAT = (ACSC_ERRORBASE + 68), // Invalid file format for controller database
		ACSC_APPSL_CRC = (ACSC_ERRORBASE + 71), // AppService CRC error
		ACSC_APPSL_HEADERCRC = (ACSC_ERRORBASE + 72), // AppService header CRC error
		ACSC_APPSL_FILESIZE = (ACSC_ERRORBASE + 73), // AppService file size error
		ACSC_APPSL_FILEOPEN = (ACSC_ERRORBASE + 74), // AppService file open error
		ACSC_APPSL_UNKNOWNFILE = (ACSC_ERRORBASE + 75), // AppService Unknown file error
		ACSC_APPSL_VERERROR = (ACSC_ERRORBASE + 76), // AppService version error
		ACSC_APPSL_SECTION_SIZE = (ACSC_ERRORBASE + 77), // AppService wrong section size
		ACSC_TLSERROR = (ACSC_ERRORBASE + 79), // Tls error   
		ACSC_INITDRIVERFAILED = (ACSC_ERRORBASE + 80), // Initialization communication driver failed
		ACSC_CAN_INITFAILURE = (ACSC_ERRORBASE + 81), // Error to initialize the CAN channel
		ACSC_CLOSED_BY_CONTROLLER = (ACSC_ERRORBASE + 82),  // connection terminated by the controller
		ACSC_INVALIDPOINTER = (ACSC_ERRORBASE + 85), // Invalid pointer error
		ACSC_SETPRIORITYERROR = (ACSC_ERRORBASE + 89), // Failed to set priority for RALNONO thread
		ACSC_DIRECTDPRAMACCESS = (ACSC_ERRORBASE + 90), // Failed to set priority for RALNONO thread
		ACSC_DDERROR = (ACSC_ERRORBASE + 91), // Error configuring for direct dpram access
		ACSC_INVALID_DPRAM_ADDR = (ACSC_ERRORBASE + 92), // Invalid address of dpram
		ACSC_OLD_SIMULATOR = (ACSC_ERRORBASE + 93), // The simulator does not support this operation
		ACSC_HW_PROBLEM = (ACSC_ERRORBASE + 94), // Hardware problem, command is disabled
		ACSC_FILE_NOT_FOUND = (ACSC_ERRORBASE + 95),  // File was not found in controller's disk
		ACSC_SERVEREXCEPTION = (ACSC_ERRORBASE + 97), // Controller server exception
		ACSC_STOPPED_RESPONDING = (ACSC_ERRORBASE + 98), // Controller stopped responding
		ACSC_DLL_UMD_VERSION = (ACSC_ERRORBASE + 99), // User mode driver version not aligned with dynamic library.
		/// <summary>
		/// The frequency-response and license errors continue the same numbering from offset 100,
		/// so ACSC_FRF_INPUT_START_FREQUENCY_OUT_OF_RANGE is 200.
		/// </summary>
		ACSC_FRF_INPUT_START_FREQUENCY_OUT_OF_RANGE = (ACSC_ERRORBASE + 100),
		ACSC_FRF_INPUT_END_FREQUENCY_OUT_OF_RANGE = (ACSC_ERRORBASE + 101),
		ACSC_FRF_INPUT_START_FREQUENCY_IS_HIGHER_THAN_END_FREQUENCY = (ACSC_ERRORBASE + 102),
		ACSC_FRF_INPUT_FREQPERDEC_OUT_OF_RANGE = (ACSC_ERRORBASE + 103),
		ACSC_FRF_INPUT_HR_FREQPERDEC_OUT_OF_RANGE = (ACSC_ERRORBASE + 104),
		ACSC_FRF_INPUT_FREQUENCY_RESOLUTION_LINEAR_OUT_OF_RANGE = (ACSC_ERRORBASE + 105),
		ACSC_FRF_INPUT_AMPLITUDE_OUT_OF_RANGE = (ACSC_ERRORBASE + 106),
		ACSC_FRF_INPUT_AXIS_OUT_OF_RANGE = (ACSC_ERRORBASE + 107),
		ACSC_FRF_INPUT_NUMBER_OF_REPETITIONS_OUT_OF_RANGE = (ACSC_ERRORBASE + 108),
		ACSC_FRF_INPUT_DURATION_OUT_OF_RANGE = (ACSC_ERRORBASE + 109),
		ACSC_FRF_INPUT_ENUM_VALUE_OUT_OF_RANGE = (ACSC_ERRORBASE + 110),
		ACSC_FRF_MEMORY_ALLOCATION_FAILED_AT_HOST = (ACSC_ERRORBASE + 111),
		ACSC_FRF_DATA_READ_FROM_CONTROLLER_INCONSISTENT = (ACSC_ERRORBASE + 112),
		ACSC_FRF_DSP_DOESNT_HAVE_REQUIRED_PARAMETERS = (ACSC_ERRORBASE + 113),
		ACSC_FRF_FAILED_TO_COMMUNICATE_WITH_CONTROLLER = (ACSC_ERRORBASE + 114),
		ACSC_FRF_FAILED_TO_READ_SERVO_PARAMETERS = (ACSC_ERRORBASE + 115),
		ACSC_FRF_DUMMY_AXIS_NOT_SUPPORTED = (ACSC_ERRORBASE + 116),
		ACSC_FRF_MOTOR_SHOULD_BE_SET_TO_CLOSED_LOOP = (ACSC_ERRORBASE + 117),
		ACSC_FRF_MOTOR_SHOULD_BE_ENABLED = (ACSC_ERRORBASE + 118),
		ACSC_FRF_MOTOR_SHOULD_COMMUTATED = (ACSC_ERRORBASE + 119),
		ACSC_FRF_SPDC_IS_ALREADY_IN_PROGRESS = (ACSC_ERRORBASE + 120),
		ACSC_FRF_ABORTED_BY_USER = (ACSC_ERRORBASE + 121),
		ACSC_FRF_MOTOR_DISABLED_DURING_MEASUREMENT = (ACSC_ERRORBASE + 122),
		ACSC_FRF_DISABLE_OR_FAULT_OCCURED_DURING_MEASUREMENT = (ACSC_ERRORBASE + 123),
		ACSC_FRF_FAULT_OCCURED_DURING_MEASUREMENT = (ACSC_ERRORBASE + 124),
		ACSC_FRF_ARRAY_SIZES_INCOMATIBLE = (ACSC_ERRORBASE + 125),
		ACSC_FRF_NUMBER_OF_POINTS_SHOULD_BE_POSITIVE = (ACSC_ERRORBASE + 126),
		ACSC_FRF_MEMORY_ALLOCATION_FAILED_AT_CONTROLLER = (ACSC_ERRORBASE + 127),
		ACSC_FRF_EXCITATION_DURATION_IS_TOO_LONG = (ACSC_ERRORBASE + 128),
		ACSC_FRF_USER_DEFINED_EXCITATION_SIGNAL_REQUIRED_BUT_NOT_DEFINED = (ACSC_ERRORBASE + 129),
		ACSC_FRF_USER_DEFINED_EXCITATION_SIGNAL_OUT_OF_BOUNDARIES = (ACSC_ERRORBASE + 130),
		ACSC_FRF_FRD_LENGTH_TOO_SHORT = (ACSC_ERRORBASE + 131),
		ACSC_FRF_FRD_FREQUENCIES_SHOULD_BE_CONTINUOUSLY_INCREASING = (ACSC_ERRORBASE + 132),
		ACSC_JITTER_ANALYSIS_JITTER_ARRAY_TOO_SHORT = (ACSC_ERRORBASE + 133),
		ACSC_JITTER_ANALYSIS_SAMPLING_FREQUENCY_NOT_VALID = (ACSC_ERRORBASE + 134),
		ACSC_JITTER_ANALYSIS_WINDOW_TYPE_NOT_SUPPORTED = (ACSC_ERRORBASE + 135),
		ACSC_JITTER_ANALYSIS_FREQUENCY_RANGE_NOT_VALID = (ACSC_ERRORBASE + 136),
		ACSC_JITTER_ANALYSIS_FREQUENCY_RESOLUTION_NOT_VALID = (ACSC_ERRORBASE + 137),
		ACSC_LICENSE_COMMON_PROBLEM = (ACSC_ERRORBASE + 138),
		ACSC_LICENSE_DONGLE_NOT_FOUND = (ACSC_ERRORBASE + 139),
		ACSC_LICENSE_ENTRY_NOT_FOUND = (ACSC_ERRORBASE + 140),
		ACSC_LICENSE_INVALID_HANDLE = (ACSC_ERRORBASE + 141),
		ACSC_LICENSE_NO_DATA_AVAILABLE = (ACSC_ERRORBASE + 142),
		ACSC_LICENSE_INVALID_PN = (ACSC_ERRORBASE + 143),
		ACSC_SC_INCORRECT_PROC_ALLOC = (ACSC_ERRORBASE + 144),
		ACSC_SC_MISSING_DRIVERS = (ACSC_ERRORBASE + 145),
		ACSC_SC_INCORRECT_MEMORY = (ACSC_ERRORBASE + 146),
		ACSC_SC_RTOS_SERVICE = (ACSC_ERRORBASE + 147),
		ACSC_SC_REBOOT = (ACSC_ERRORBASE + 148),
		ACSC_SC_DONGLE_VERSION = (ACSC_ERRORBASE + 149),
		ACSC_LICENSE_NONLICENSED_FEATURE_MATLAB = (ACSC_ERRORBASE + 150),
		ACSC_LICENSE_NONLICENSED_FEATURE_FRF = (ACSC_ERRORBASE + 151),
		ACSC_LICENSE_NONLICENSED_FEATURE_COMMON = (ACSC_ERRORBASE + 152),
		ACSC_FRF_GENERAL_ERROR = (ACSC_ERRORBASE + 153),
		ACSC_FRF_RECALCULATE_INCOMPATIBLE_DATA = (ACSC_ERRORBASE + 154),
		ACSC_FRF_LOOP_RECALCULATE_INCOMPATIBLE_DATA = (ACSC_ERRORBASE + 155),
		ACSC_FRF_SLVRAT_DATA_TOO_SHORT = (ACSC_ERRORBASE + 156),
		ACSC_FRF_SLVRAT_CALCULATION_PHASE_IS_INCOMPATIBLE = (ACSC_ERRORBASE + 157),
		ACSC_FRF_SLVRAT_CALCULATION_FAILED = (ACSC_ERRORBASE + 158),
		ACSC_FRF_INPUT_AXIS_ILLEGAL_DSP_NUMBER = (ACSC_ERRORBASE + 159),
		ACSC_FRF_CROSS_COUPLING_INPUT_NUMBER_OF_AXES_TOO_LOW = (ACSC_ERRORBASE + 160),
		ACSC_FRF_CROSS_COUPLING_INPUT_NUMBER_OF_AXES_TOO_HIGH = (ACSC_ERRORBASE + 161),
		ACSC_FRF_CROSS_COUPLING_CUSTOM_OUTPUT_DOESNT_EXIST = (ACSC_ERRORBASE + 162),
		ACSC_FRF_CROSS_COUPLING_UNSUPPORTED_FEATURE = (ACSC_ERRORBASE + 163),
		/// <summary>
		/// The hardware errors start at a separate base of 500, above the last library error (100 +
		/// 163 = 263). The two ranges do not overlap. Values use even offsets only: 502, 504, 506
		/// and 508.
		/// </summary>
		ACSC_HW_ERRORBASE = 500,
		ACSC_HW_NO_INT = (ACSC_HW_ERRORBASE + 2), // Controller does not support Interrupt mechanism
        ACSC_HW_INT_PERIOD = (ACSC_HW_ERRORBASE + 4), // Invalid period
		ACSC_HW_NO_INT_NOTIF = (ACSC_HW_ERRORBASE + 6), // No notification is defined for this interrupt
		ACSC_HW_SPiiFAILURE = (ACSC_HW_ERRORBASE + 8), // Failure in SPii controlelr
		/// <summary>
		/// The CAN device kinds 1, 2 and 11 sit in this enum even though they are not errors. They
		/// lie below ACSC_ERRORBASE, so they never match an error value, but casting an unknown
		/// small code to ErrorCodes can print these names.
		/// </summary>
		ACSC_CANDEVICE_CUSTOM1 = 1,          // Custom CAN interface such ESD
		ACSC_CANDEVICE_CUSTOM2 = 2,          // Custom CAN interface version 2
        ACSC_CANDEVICE_NI = 11,              // National Instruments CAN interface
    }

    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// A bit mask field of motion options.
    /// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    [Flags]
    public enum MotionFlags
    {
        ACSC_NONE = 0x0,
        /// <summary>
        /// ACSC_ALL is written through unchecked because 0xFFFFFFFF does not fit a signed int; it
        /// sets every bit, so ACSC_ALL.HasFlag(x) is true for any value, and testing against it
        /// says nothing about which options are set.
        /// </summary>
        ACSC_ALL = unchecked((int)0xFFFFFFFF),
        ACSC_AMF_WAIT = 1,      // Wait for the previous motion to complete before starting the new motion: For SPLINE available from FW V2.30
        /// <summary>
        /// This shares the value 1 with ACSC_AMF_WAIT. A set bit cannot tell the two apart, and
        /// ToString may print either name, so the meaning depends on the motion command the flags
        /// are passed to.
        /// </summary>
        ACSC_AMF_WEIGHT = 1,
        ACSC_AMF_RELATIVE = 2,
        ACSC_AMF_VELOCITY = 4,      // New target velocity defined
        /// <summary>
        /// Value 8 is shared by ACSC_AMF_ENDVELOCITY, ACSC_AMF_REQUIRED_VELOCITY and
        /// ACSC_AMF_FASTLOADINGPEG. Code that branches on this bit has to know which command kind
        /// it is building.
        /// </summary>
        ACSC_AMF_ENDVELOCITY = 8,      // New stopping velocity defined (LINEAR and PVT)
        ACSC_AMF_REQUIRED_VELOCITY = 8,      // New required velocity defined (PTP)
        ACSC_AMF_FASTLOADINGPEG = 8,      // Fast loading peg (C3 trigger mode)
        ACSC_AMF_POSITIONLOCK = 16,     // Trajectory/spline motion, break at position event. (LINEAR and PTP and Spline)
        ACSC_AMF_VELOCITYLOCK = 32,     // Trajectory/spline motion, break at velocity event. (LINEAR and PTP and Spline)
        /// <summary>
        /// Value 256 is shared by CYCLIC, CORNER and DYNAMIC_ERROR_COMPENSATION1D. Adding one of
        /// them to a mask also sets the others.
        /// </summary>
        ACSC_AMF_CYCLIC = 256,    // Cyclic velocity when ramping to new target velocity (TABLE and PTP and CAM and Spline)
        ACSC_AMF_CORNER = 256,    // Use corner deceleration function (Trajectory only)
        ACSC_AMF_DYNAMIC_ERROR_COMPENSATION1D = 256,
        /// <summary>
        /// Value 512 is shared by VARTIME, STALLED and TIME. Which one is meant depends only on the
        /// motion type.
        /// </summary>
        ACSC_AMF_VARTIME = 512,    // The duration of segments is determined automatically (BLENDED)
        ACSC_AMF_STALLED = 512,    // Motion stalled (PVT)
        ACSC_AMF_TIME = 512,    // Segment time defined (Spline) or Bspline segment definition by time (Bspline)        
        ACSC_AMF_CUBIC = 1024
        ,   // Cubic spline interpolation for new target position or second order B-spline only (TABLE)
        /// <summary>
        /// ACSC_AMF_2 is bit 11 (2048), and no other name here uses that bit.
        /// </summary>
        ACSC_AMF_2 = 2048,
        /// <summary>
        /// Value 4096 is also used by ACSC_AMF_ENVELOPE and ACSC_AMF_ENDLESS further down.
        /// </summary>
        ACSC_AMF_EXTRAPOLATED = 4096   // Extrapolated motion (PVT)
        ,
        ACSC_AMF_ENVELOPE = 4096   //--NURBS, extend the trajectory in case of axis limit 
        ,
        /// <summary>
        /// Value 8192 is shared by AXISLIMIT, NURBS_EXCEPTION_LENGTH and LOCAL.
        /// </summary>
        ACSC_AMF_AXISLIMIT = 8192,     // The parameter LStop of the partner axis (Trajectory only)
        ACSC_AMF_NURBS_EXCEPTION_LENGTH = 8192,     // Exception deviation in mm/inch or correction flag (NURBS, spline action)
        ACSC_AMF_LOCAL = 8192,     // New target position is relative to the zero segment base position or local coordinate system (BSPLINE)
        /// <summary>
        /// Value 16384 is shared by MAXIMUM, MAXIMUM_ARR_SIZE, BSEGTIME and ACSC_AMF_MODULE.
        /// MAXIMUM_ARR_SIZE is 16384 as a number too, so using it as a size and using it as a flag
        /// give the same bits.
        /// </summary>
        ACSC_AMF_MAXIMUM = 16384,    // The use of bigger internal resolution for higher trajectory accurancy. (Trajectory only)
        ACSC_AMF_MAXIMUM_ARR_SIZE = 16384,  // Maximum supported array size (16K spline, 2K table)
        ACSC_AMF_BSEGTIME = 16384,  // The 'target position' is segment time (under Bspline motion)
        /// <summary>
        /// Value 32768 is shared by SYNCHRONOUS and BSEGJERK.
        /// </summary>
        ACSC_AMF_SYNCHRONOUS = 32768,   // Synchronous motion: the same segment base time for all axes in a task
        ACSC_AMF_BSEGJERK = 32768,  // The 'target velocity' is segment jerk (Use it with ACSC_AMF_TIME, only second order Bspline)
        ACSC_AMF_JUNCTIONVELOCITY = 65536,    // The required velocity is the velocity at the end of segment  (Bspline)
        /// <summary>
        /// Value 131072 is shared by ANGLE, ACCURATE, BSEGACC and NURBS_EXCEPTION_ANGLE.
        /// </summary>
        ACSC_AMF_ANGLE = 131072,        // Angle of deviation in degrees or correction TRUE (NURBS, spline action)
        ACSC_AMF_ACCURATE = 131072,   // Additional precise cos calculations
        ACSC_AMF_BSEGACC = 131072,   // The 'target acceleration' is segment acceleration (Use it with ACSC_AMF_TIME)
        ACSC_AMF_NURBS_EXCEPTION_ANGLE = 131072,
        /// <summary>
        /// Value 262144 is shared by USERVARIABLES and MIN_AXIS_DIRECTION.
        /// </summary>
        ACSC_AMF_USERVARIABLES = 262144      // Trajectory creation by user C program
        ,
        ACSC_AMF_MIN_AXIS_DIRECTION = 262144,  // The velocity and acceleration are the minimal axis values 
        ACSC_AMF_INVERT_OUTPUT = 524288,       // Invert output state (MARK and OUT directives only)
        /// <summary>
        /// Value 1048576 is shared by five names: CURVEVELOCITY, DWELLTIME, DUMMY, FIXED_TIME and
        /// DYNAMICLOADINGPEG.
        /// </summary>
        ACSC_AMF_CURVEVELOCITY = 1048576,       // The motion velocity is a curve velocity (NURBS, spline motion)
        ACSC_AMF_DWELLTIME = 1048576,      // The last TRUE bit in the string until the output turns back
        ACSC_AMF_DUMMY = 1048576,      // The first axis in the coordinate system presents the time (BLENDED)
        ACSC_AMF_FIXED_TIME = 1048576,      // The different segments are created with the same duration (BLENDED)
        ACSC_AMF_DYNAMICLOADINGPEG = 1048576,  // Dynamic loading peg (C3 trigger mode)
        /// <summary>
        /// Value 2097152 is shared by CORNERDEVIATION and NURBS_CONSIDER_ACC.
        /// </summary>
        ACSC_AMF_CORNERDEVIATION = 2097152,    // The length of corner defined by the deviation
        ACSC_AMF_NURBS_CONSIDER_ACC = 2097152,    // Motion time is defined by acceleration (NURBS, spline motion)
        ACSC_AMF_CORNERRADIUS = 4194304,    // The length of corner defined by the radius
        ACSC_AMF_CORNERLENGTH = 8388608,    // The length of corner defined  by the project on axes
        /// <summary>
        /// Value 16777216 is shared by CURVEAUTO and DYNAMIC_ERROR_COMPENSATION2D.
        /// </summary>
        ACSC_AMF_CURVEAUTO = 16777216,   // The motion velocity is auto curve velocity (NURBS, spline motion)
        ACSC_AMF_DYNAMIC_ERROR_COMPENSATION2D = 16777216,
        ACSC_AMF_EXT_LOOP = 33554432,   // do not wait for external loop closure
        ACSC_AMF_EXT_LOOP_SYNC = 67108864,   // only wait for sync-only loop closure (not its refinement)
        ACSC_AMF_DELAY_MOTION = 134217728,   // this motion should not start until a call CNTL_TakeMotionControl() is received
        ACSC_AMF_LCI_STATE = 268435456,  // when take control use LCI state
        /// <summary>
        /// Value 536870912 is shared by LOCALCS and DYNAMIC_ERROR_COMPENSATION3D.
        /// </summary>
        ACSC_AMF_LOCALCS = 536870912,  // spline motion, the target position is in the local coordinate system; reference point is the zero segment starting position; only for X, Y and Z motion
        ACSC_AMF_DYNAMIC_ERROR_COMPENSATION3D = 536870912
        ,
        /// <summary>
        /// 1073741824 is bit 30, the highest single bit used here. Bit 31 would need unchecked, the
        /// way ACSC_ALL does.
        /// </summary>
        ACSC_AMF_KNOT = 1073741824, // knot in the middle of motion
        /// <summary>
        /// ENDLESS reuses 4096 and MODULE reuses 16384. They are not new bits, so appending them
        /// adds no capacity to the mask.
        /// </summary>
        ACSC_AMF_ENDLESS = 4096,
        ACSC_AMF_MODULE = 16384
    }
	/// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// InputMasks masks are used to group Input signals from various inputs.
    /// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    [Flags]
    public enum InputMasks : uint
    {
        ACSC_NONE = 0x0,
        /// <summary>
        /// The base type is uint, so 0xFFFFFFFF and bit 31 need no unchecked cast. Bit n stands for
        /// input n.
        /// </summary>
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
    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// A bit mask field, see description of method GetEtherCatStatus.
    /// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    [Flags]
    public enum EtherCATFlags
	{
		ACSC_NONE = 0x0,
		ACSC_ALL = unchecked((int)0xFFFFFFFF),
		/// <summary>
		/// The size bits 1, 2, 4 and 8 are independent bits. Setting more than one is possible at
		/// the type level, so which combinations are accepted depends on the method called.
		/// </summary>
		ACSC_ETHERCAT_1BYTE = 1,  // read write ETherCat variable as byte
		ACSC_ETHERCAT_2BYTES = 2,  // read write ETherCat variable as 2-byte
		ACSC_ETHERCAT_4BYTES = 4,  // read write ETherCat variable as 4-byte
		ACSC_ETHERCAT_FLOAT = 8,  // read write ETherCat variable as float
		/// <summary>
		/// The network selectors are separate bits (16 and 32).
		/// </summary>
		ACSC_ETHERCAT_NETWORK_0 = 16, // read write specific (0) network variable
		ACSC_ETHERCAT_NETWORK_1 = 32, // read write specific (1) network variable
		/// <summary>
		/// ACSC_BIT_OFFSET is bit 6 (64), above the size and network bits.
		/// </summary>
		ACSC_BIT_OFFSET = 64  // read write specific bit
    }
    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// InterruptType defines interrupts used by ACSC interrupt mechanism.
    /// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    public enum Interrupts
	{
		/// <summary>
		/// These values are plain interrupt numbers, not bits, so they must not be OR-combined. The
		/// enum has no Flags attribute and the values are not powers of two.
		/// </summary>
		ACSC_INTR_PEG = 3, // automatic peg (C1 trigger mode)
		ACSC_INTR_MARK1 = 7, // marking 1
		ACSC_INTR_MARK2 = 8, // marking 2
		ACSC_INTR_EMERGENCY = 15, // Emergency state
		ACSC_INTR_PHYSICAL_MOTION_END = 16, // physical motion end
		ACSC_INTR_LOGICAL_MOTION_END = 17, // logical motion end
		ACSC_INTR_MOTION_FAILURE = 18, // motion failure
		ACSC_INTR_MOTOR_FAILURE = 19, // motor failure
		ACSC_INTR_PROGRAM_END = 20, // program end
		ACSC_INTR_COMMAND = 21, // command
		/// <summary>
		/// Value 21 is shared with ACSC_INTR_COMMAND. A callback keyed by this number cannot tell
		/// the two apart, and ToString may show either name.
		/// </summary>
		ACSC_INTR_ACSPL_PROGRAM_EX = 21, // program end extended
		ACSC_INTR_ACSPL_PROGRAM = 22, // ACSPL+ PROGRAM END
		ACSC_INTR_INPUT = 23, // input
		ACSC_INTR_MOTION_START = 24, // motion start
		ACSC_INTR_MOTION_PHASE_CHANGE = 25, // motion phase changed
		ACSC_INTR_TRIGGER = 26, // Trigger event
		ACSC_INTR_NEWSEGM = 27, //new trajectory segment begins
		ACSC_INTR_SYSTEM_ERROR = 28, //Program failure
		ACSC_INTR_ETHERCAT_ERROR = 29, //Ethercat synchronization error
		ACSC_INTR_CYCLE = 30, //Interrupt cycle
		/// <summary>
		/// Value 30 is shared with ACSC_INTR_CYCLE, with the same ambiguity.
		/// </summary>
		ACSC_INTR_FPGA_UPGRADE = 30, //FPGA upgrade in process
		ACSC_INTR_MESSAGE = 31, // Controller sent emergency message
		ACSC_INTR_COMM_CHANNEL_CLOSED = 32, // Communication channel closed -- XC Only
		ACSC_INTR_SOFTWARE_ESTOP = 33 // Controlled motion (CM) software ESTOP
    }
    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// A bit mask field for axes 64 to 127.
    /// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    [Flags]
    public enum AxisMasks64To128 : ulong
	{
		ACSC_NONE = 0x00,
		/// <summary>
		/// This enum is ulong so that axis 127 can use bit 63. Bit n stands for axis 64 + n, so
		/// axis 100 is 1 &lt;&lt; 36, which is 0x1000000000.
		/// </summary>
		ACSC_ALL = 0xFFFFFFFFFFFFFFFF,
		ACSC_MASK_AXIS_64 = 0x1,
		ACSC_MASK_AXIS_65 = 0x2,
		ACSC_MASK_AXIS_66 = 0x4,
		ACSC_MASK_AXIS_67 = 0x8,
		ACSC_MASK_AXIS_68 = 0x10,
		ACSC_MASK_AXIS_69 = 0x20,
		ACSC_MASK_AXIS_70 = 0x40,
		ACSC_MASK_AXIS_71 = 0x80,
		ACSC_MASK_AXIS_72 = 0x100,
		ACSC_MASK_AXIS_73 = 0x200,
		ACSC_MASK_AXIS_74 = 0x400,
		ACSC_MASK_AXIS_75 = 0x800,
		ACSC_MASK_AXIS_76 = 0x1000,
		ACSC_MASK_AXIS_77 = 0x2000,
		ACSC_MASK_AXIS_78 = 0x4000,
		ACSC_MASK_AXIS_79 = 0x8000,
		ACSC_MASK_AXIS_80 = 0x10000,
		ACSC_MASK_AXIS_81 = 0x20000,
		ACSC_MASK_AXIS_82 = 0x40000,
		ACSC_MASK_AXIS_83 = 0x80000,
		ACSC_MASK_AXIS_84 = 0x100000,
		ACSC_MASK_AXIS_85 = 0x200000,
		ACSC_MASK_AXIS_86 = 0x400000,
		ACSC_MASK_AXIS_87 = 0x800000,
		ACSC_MASK_AXIS_88 = 0x1000000,
		ACSC_MASK_AXIS_89 = 0x2000000,
		ACSC_MASK_AXIS_90 = 0x4000000,
		ACSC_MASK_AXIS_91 = 0x8000000,
		ACSC_MASK_AXIS_92 = 0x10000000,
		ACSC_MASK_AXIS_93 = 0x20000000,
		ACSC_MASK_AXIS_94 = 0x40000000,
		ACSC_MASK_AXIS_95 = 0x80000000,
		ACSC_MASK_AXIS_96 = 0x100000000,
		ACSC_MASK_AXIS_97 = 0x200000000,
		ACSC_MASK_AXIS_98 = 0x400000000,
		ACSC_MASK_AXIS_99 = 0x800000000,
		ACSC_MASK_AXIS_100 = 0x1000000000,
		ACSC_MASK_AXIS_101 = 0x2000000000,
		ACSC_MASK_AXIS_102 = 0x4000000000,
		ACSC_MASK_AXIS_103 = 0x8000000000,
		ACSC_MASK_AXIS_104 = 0x10000000000,
		ACSC_MASK_AXIS_105 = 0x20000000000,
		ACSC_MASK_AXIS_106 = 0x40000000000,
		ACSC_MASK_AXIS_107 = 0x80000000000,
		ACSC_MASK_AXIS_108 = 0x100000000000,
		ACSC_MASK_AXIS_109 = 0x200000000000,
		ACSC_MASK_AXIS_110 = 0x400000000000,
		ACSC_MASK_AXIS_111 = 0x800000000000,
		ACSC_MASK_AXIS_112 = 0x1000000000000,
		ACSC_MASK_AXIS_113 = 0x2000000000000,
		ACSC_MASK_AXIS_114 = 0x4000000000000,
		ACSC_MASK_AXIS_115 = 0x8000000000000,
		ACSC_MASK_AXIS_116 = 0x10000000000000,
		ACSC_MASK_AXIS_117 = 0x20000000000000,
		ACSC_MASK_AXIS_118 = 0x40000000000000,
		ACSC_MASK_AXIS_119 = 0x80000000000000,
		ACSC_MASK_AXIS_120 = 0x100000000000000,
		ACSC_MASK_AXIS_121 = 0x200000000000000,
		ACSC_MASK_AXIS_122 = 0x400000000000000,
		ACSC_MASK_AXIS_123 = 0x800000000000000,
		ACSC_MASK_AXIS_124 = 0x1000000000000000,
		ACSC_MASK_AXIS_125 = 0x2000000000000000,
		ACSC_MASK_AXIS_126 = 0x4000000000000000,
		ACSC_MASK_AXIS_127 = 0x8000000000000000
    }
    /// +++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// A bit mask field, see description of method GetBufferState.
    /// </summary>
    /// +++++++++++++++++++++++++++++++++++++++++++++++++
    [Flags]
    public enum BufferMasks : ulong
	{
		ACSC_NONE = 0x00,
		/// <summary>
		/// This enum is ulong so that 64 buffers fit. Bit n stands for buffer n, so buffer 40 is 1
		/// &lt;&lt; 40, which is 0x10000000000.
		/// </summary>
		ACSC_ALL = 0xFFFFFFFFFFFFFFFF,
		ACSC_MASK_BUFFER_0 = 0x1,
		ACSC_MASK_BUFFER_1 = 0x2,
		ACSC_MASK_BUFFER_2 = 0x4,
		ACSC_MASK_BUFFER_3 = 0x8,
		ACSC_MASK_BUFFER_4 = 0x10,
		ACSC_MASK_BUFFER_5 = 0x20,
		ACSC_MASK_BUFFER_6 = 0x40,
		ACSC_MASK_BUFFER_7 = 0x80,
		ACSC_MASK_BUFFER_8 = 0x100,
		ACSC_MASK_BUFFER_9 = 0x200,
		ACSC_MASK_BUFFER_10 = 0x400,
		ACSC_MASK_BUFFER_11 = 0x800,
		ACSC_MASK_BUFFER_12 = 0x1000,
		ACSC_MASK_BUFFER_13 = 0x2000,
		ACSC_MASK_BUFFER_14 = 0x4000,
		ACSC_MASK_BUFFER_15 = 0x8000,
		ACSC_MASK_BUFFER_16 = 0x10000,
		ACSC_MASK_BUFFER_17 = 0x20000,
		ACSC_MASK_BUFFER_18 = 0x40000,
		ACSC_MASK_BUFFER_19 = 0x80000,
		ACSC_MASK_BUFFER_20 = 0x100000,
		ACSC_MASK_BUFFER_21 = 0x200000,
		ACSC_MASK_BUFFER_22 = 0x400000,
		ACSC_MASK_BUFFER_23 = 0x800000,
		ACSC_MASK_BUFFER_24 = 0x1000000,
		ACSC_MASK_BUFFER_25 = 0x2000000,
		ACSC_MASK_BUFFER_26 = 0x4000000,
		ACSC_MASK_BUFFER_27 = 0x8000000,
		ACSC_MASK_BUFFER_28 = 0x10000000,
		ACSC_MASK_BUFFER_29 = 0x20000000,
		ACSC_MASK_BUFFER_30 = 0x40000000,
		ACSC_MASK_BUFFER_31 = 0x80000000,
		ACSC_MASK_BUFFER_32 = 0x100000000,
		ACSC_MASK_BUFFER_33 = 0x200000000,
		ACSC_MASK_BUFFER_34 = 0x400000000,
		ACSC_MASK_BUFFER_35 = 0x800000000,
		ACSC_MASK_BUFFER_36 = 0x1000000000,
		ACSC_MASK_BUFFER_37 = 0x2000000000,
		ACSC_MASK_BUFFER_38 = 0x4000000000,
		ACSC_MASK_BUFFER_39 = 0x8000000000,
		ACSC_MASK_BUFFER_40 = 0x10000000000,
		ACSC_MASK_BUFFER_41 = 0x20000000000,
		ACSC_MASK_BUFFER_42 = 0x40000000000,
		ACSC_MASK_BUFFER_43 = 0x80000000000,
		ACSC_MASK_BUFFER_44 = 0x100000000000,
		ACSC_MASK_BUFFER_45 = 0x200000000000,
		ACSC_MASK_BUFFER_46 = 0x400000000000,
		ACSC_MASK_BUFFER_47 = 0x800000000000,
		ACSC_MASK_BUFFER_48 = 0x1000000000000,
		ACSC_MASK_BUFFER_49 = 0x2000000000000,
		ACSC_MASK_BUFFER_50 = 0x4000000000000,
		ACSC_MASK_BUFFER_51 = 0x8000000000000,
		ACSC_MASK_BUFFER_52 = 0x10000000000000,
		ACSC_MASK_BUFFER_53 = 0x20000000000000,
		ACSC_MASK_BUFFER_54 = 0x40000000000000,
		ACSC_MASK_BUFFER_55 = 0x80000000000000,
		ACSC_MASK_BUFFER_56 = 0x100000000000000,
		ACSC_MASK_BUFFER_57 = 0x200000000000000,
		ACSC_MASK_BUFFER_58 = 0x400000000000000,
		ACSC_MASK_BUFFER_59 = 0x800000000000000,
		ACSC_MASK_BUFFER_60 = 0x1000000000000000,
		ACSC_MASK_BUFFER_61 = 0x2000000000000000,
		ACSC_MASK_BUFFER_62 = 0x4000000000000000,
		ACSC_MASK_BUFFER_63 = 0x8000000000000000
    }
}
