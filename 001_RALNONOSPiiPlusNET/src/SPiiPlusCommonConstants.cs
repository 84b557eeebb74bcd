using System;

namespace RALNONO.SPiiPlusNET
{
	/// <summary>
	/// SPiiPlus Axis identifiers
	/// </summary>
	public enum OldAxis
	{
		/// <summary>
		/// Axis numbers 0 to 7 are the bit positions used by OldAxisMasks, so the mask for an axis
		/// is 1 shifted left by its value. For example, Z is 2, so its mask is 1 &lt;&lt; 2 =
		/// 0x0004.
		/// </summary>
		ACSC_AXIS_X = 0,        // X axis identifier
		ACSC_AXIS_Y = 1,        // Y axis identifier
		ACSC_AXIS_Z = 2,        // Z axis identifier
		ACSC_AXIS_T = 3,        // T axis identifier
		ACSC_AXIS_A = 4,        // A axis identifier
		ACSC_AXIS_B = 5,        // B axis identifier
		ACSC_AXIS_C = 6,        // C axis identifier
		ACSC_AXIS_D = 7         // D axis identifier
	}

	/// <summary>
	/// Masks for SPiiPlus axes to be used in some of the SPiiPlus Library functions
	/// </summary>
	[Flags]
	public enum OldAxisMasks
	{
		/// <summary>
		/// Zero as a flag matches everything under HasFlag, so test for "no axes" with equality
		/// instead.
		/// </summary>
		ACSC_NONE = 0x00,       // All flags are dropped
		/// <summary>
		/// -1 sets every bit of the int, including bits above D. A HasFlag test against any axis
		/// therefore succeeds, and ALL never equals the OR of the eight axis masks, which is
		/// 0x00FF.
		/// </summary>
		ACSC_ALL = -1,			// All flags are set
		ACSC_MASK_AXIS_X = 0x0001,	// X axis mask
		ACSC_MASK_AXIS_Y = 0x0002,	// Y axis mask
		ACSC_MASK_AXIS_Z = 0x0004,	// Z axis mask
		ACSC_MASK_AXIS_T = 0x0008,	// T axis mask
		ACSC_MASK_AXIS_A = 0x0010,	// A axis mask
		ACSC_MASK_AXIS_B = 0x0020,	// B axis mask
		ACSC_MASK_AXIS_C = 0x0040,	// C axis mask
		ACSC_MASK_AXIS_D = 0x0080	// D axis mask
	}


	/// <summary>
	/// Motor State flags to be used in SPiiPlus Motor State functions
	/// </summary>
	[Flags]
	public enum MotorStates
	{
		ACSC_NONE = 0x00,   // All flags are dropped
		ACSC_ALL = -1,   // All flags are set
		/// <summary>
		/// These values are fixed bit positions, and 0x02 to 0x08 are deliberately left unused.
		/// Changing a value would misread the state word.
		/// </summary>
		ACSC_MST_ENABLE = 0x00000001,   // Flag to monitor motor enabling
		ACSC_MST_INPOS = 0x00000010,   // Flag to monitor motor In-Position
		ACSC_MST_MOVE = 0x00000020,   // Flag to monitor motor MOVE state
		ACSC_MST_ACC = 0x00000040,   // Flag to monitor Accelerating\Decelerating state
	}

	/// <summary>
	/// Program STate flags to be used in SPiiPlus Program State functions
	/// </summary>
	[Flags]
	public enum ProgramStates
	{
		ACSC_NONE = 0x00,   // All flags are dropped
		ACSC_ALL = -1,   // All flags are set
		/// <summary>
		/// Bits 0x08, 0x10 and 0x40 are not assigned. Keep each value as it stands, because these
		/// are bit positions.
		/// </summary>
		ACSC_PST_COMPILED = 0x00000001,   // Program is compiled
		ACSC_PST_RUN = 0x00000002,   // Program is executed. In both normal and suspended states
		ACSC_PST_SUSPEND = 0x00000004,   // Program is suspended. No statements are executed.
		ACSC_PST_DEBUG = 0x00000020,   // Debug mode
		ACSC_PST_AUTO = 0x00000080,   // Automatic mode
	}

	/// <summary>
	/// Program Buffers
	/// </summary>
	public enum ProgramBuffer
	{
		/// <summary>
		/// The negative values are markers, not buffers. Real buffer numbers run from 0 to 64,
		/// which is 65 entries.
		/// </summary>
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
	/// Data Representation Types to be used in setting DC device and raw commands
	/// </summary>
	[Flags]
	public enum RepresentationTypes
	{
		/// <summary>
		/// The values are bit positions rather than declaration order. The real-number format
		/// (0x08) sits apart from the four integer bases, so one real bit and one integer bit can
		/// be combined.
		/// </summary>
		ACSC_NONE = 0x0000,     // Clear to zero settings
		ACSC_ALL = -1,       // Set to all representations
		ACSC_DEC_REAL_TYPE = 0x0008,     // Real type representation is Decimal
		ACSC_DEC_INT_TYPE = 0x0004,     // Integer type representation is Decimal 
		ACSC_BIN_INT_TYPE = 0x0002,     // Integer type representation is Binary
		ACSC_OCT_INT_TYPE = 0x0001,     // Integer type representation is Octal
		ACSC_HEX_INT_TYPE = 0x0010      // Integer type representation is Hexadecimal
	}

	/// <summary>
	/// Rotation Direction flags to be used as input argument in some spline functions
	/// </summary>
	public enum RotationDirection
	{
		/// <summary>
		/// The two directions are opposite signs of the same magnitude, so negating a value flips
		/// the direction. Zero is not a valid member.
		/// </summary>
		ACSC_CLOCKWISE = -1,    // Clockwise rotation direction
		ACSC_COUNTERCLOCKWISE = 1     // Counter-clockwise rotation direction
	}

}
