using System;
using System.Text;

namespace RALNONO.SPiiPlusNET
{
	/// <summary>
	/// Flags identify what mechanism is responsible to safety controller states
	/// </summary>
	[Flags]
	public enum SafetyControlMasks : uint
	{
		ACSC_NONE = 0x00000000,
		/// <summary>
		/// Every bit is set, including the unused ones (0x08, 0x80000, 0x200000, 0x400000). A
		/// HasFlag test against ALL therefore only passes when those bits are also set.
		/// </summary>
		ACSC_ALL = 0xFFFFFFFF,
		ACSC_SAFETY_RL = 0x00000001,		// Right Limit
		ACSC_SAFETY_LL = 0x00000002,		// Left Limit 
		ACSC_SAFETY_NETWORK = 0x00000004,		// Network 
		ACSC_SAFETY_HOT = 0x00000010,		// Software \ Hardware Over Travel 
		ACSC_SAFETY_SRL = 0x00000020,		// Soft Right Limit 
		ACSC_SAFETY_SLL = 0x00000040,		// Soft Left Limit 
		ACSC_SAFETY_ENCNC = 0x00000080,		// Encoder not connected 
		ACSC_SAFETY_ENC2NC = 0x00000100,		// Second Encoder not connected 
		ACSC_SAFETY_DRIVE = 0x00000200,		// Drive 
		ACSC_SAFETY_ENC = 0x00000400,		// Encoder 
		ACSC_SAFETY_ENC2 = 0x00000800,		// Second Encoder
		ACSC_SAFETY_PE = 0x00001000,		// Position Error
		ACSC_SAFETY_CPE = 0x00002000,		// Cross Position Error
		ACSC_SAFETY_VL = 0x00004000,		// Velocity Limit 
		ACSC_SAFETY_AL = 0x00008000,		// Acceleration Limit
		ACSC_SAFETY_CL = 0x00010000,		// Current Limit
		/// <summary>
		/// Bit 0x80000 is skipped here, and 0x200000 and 0x400000 are skipped after HSSINC. Values
		/// must not be renumbered to close these gaps.
		/// </summary>
		ACSC_SAFETY_SP = 0x00020000,		// Servo Processor
		ACSC_SAFETY_STO = 0x00040000,		// Safety Torque Off
		ACSC_SAFETY_HSSINC = 0x00100000,		// High Speed Sercos Inconsistency
		ACSC_SAFETY_EXTNT = 0x00800000,		// Execution Not in Time
		ACSC_SAFETY_TEMP = 0x01000000,		// Temperature
		ACSC_SAFETY_PROG = 0x02000000,		// Program
		ACSC_SAFETY_MEM = 0x04000000,		// Memory
		ACSC_SAFETY_TIME = 0x08000000,		// Time
		ACSC_SAFETY_ES = 0x10000000,		// Emergency Stop
		ACSC_SAFETY_INT = 0x20000000, // Internal
		ACSC_SAFETY_INTGR = 0x40000000,	// Internal group error
		/// <summary>
		/// This is the top bit of the uint. If it is cast to int, it reads as a negative number.
		/// </summary>
		ACSC_SAFETY_FAILURE = 0x80000000 	// Failure bit is set
	}

}
