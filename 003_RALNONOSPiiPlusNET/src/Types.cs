/*
 * Wraps the four 64-bit words of the AXMASK_EXT record in typed, read-only views and declares the
 * structs, enums and delegates that the PInvoke wrappers use at the native boundary. Each mask
 * view copies all four words from one AXMASK_EXT in its constructor. The views differ only in
 * which words are cast to a flags enum and which are kept as raw UInt64. None of these structs
 * carries a StructLayout attribute, so C# gives them sequential layout: their field order is their
 * memory order. RALNONOException turns an integer result code into a throwable error that keeps
 * that code.
 */
using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// The first word becomes AxisMasks flags, where bit n stands for axis n. The second word is
    /// cast to AxisMasks64To128 and exposed under the name AxisMasks0To128. The last two words are
    /// copied as they are.
    /// </summary>
    public struct AxisMasksStruct
    {
        public AxisMasks AxisMasks0To63 { get; }
        public AxisMasks64To128 AxisMasks0To128 { get; }
        public UInt64 Reserved1 { get; }
        public UInt64 Reserved2 { get; }

        /// <summary>
        /// The casts reinterpret bits without checking them, so bits that have no named member
        /// survive unchanged. For example, AXMASK64 = 0x5 reads back as ACSC_MASK_AXIS_0 |
        /// ACSC_MASK_AXIS_2.
        /// </summary>
        public AxisMasksStruct(AXMASK_EXT par)
        {
            AxisMasks0To63 = (AxisMasks)par.AXMASK64;
            AxisMasks0To128 = (AxisMasks64To128)par.AXMASK128;
            Reserved1 = par.Reserved1;
            Reserved2 = par.Reserved2;
        }
    }

    /// <summary>
    /// Only the first word is typed here, as BufferMasks. The second word keeps its raw value under
    /// the name Reserved0, so no bits are dropped in the conversion.
    /// </summary>
    public struct BufferMasksStruct
    {
        public BufferMasks BufferMasks0To64 { get; }
        public UInt64 Reserved0 { get; }
        public UInt64 Reserved1 { get; }
        public UInt64 Reserved2 { get; }

        public BufferMasksStruct(AXMASK_EXT par)
        {
            BufferMasks0To64 = (BufferMasks)par.AXMASK64;
            Reserved0 = par.AXMASK128;
            Reserved1 = par.Reserved1;
            Reserved2 = par.Reserved2;
        }
    }

    /// <summary>
    /// Follows the same pattern as BufferMasksStruct: the first word is cast to InputMasks and the
    /// other three are kept raw.
    /// </summary>
    public struct InputsMasksStruct
    {
        public InputMasks InputMasks { get; }
        public UInt64 Reserved0 { get; }
        public UInt64 Reserved1 { get; }
        public UInt64 Reserved2 { get; }

        public InputsMasksStruct(AXMASK_EXT par)
        {
            InputMasks = (InputMasks)par.AXMASK64;
            Reserved0 = par.AXMASK128;
            Reserved1 = par.Reserved1;
            Reserved2 = par.Reserved2;
        }
    }

    /// <summary>
    /// Keeps all four words untyped, for callers that want to do the bit arithmetic on the UInt64
    /// values themselves.
    /// </summary>
    public struct DefaultAxisMasksStruct
    {
        public UInt64 Masks0To63 { get; }
        public UInt64 Masks64To128 { get; }
        public UInt64 Reserved1 { get; }
        public UInt64 Reserved2 { get; }

        public DefaultAxisMasksStruct(AXMASK_EXT par)
        {
            Masks0To63 = par.AXMASK64;
            Masks64To128 = par.AXMASK128;
            Reserved1 = par.Reserved1;
            Reserved2 = par.Reserved2;
        }
    }

    /// <summary>
    /// The code is stored as a plain int, so ErrorCode returns whatever number was passed in,
    /// including values that have no ErrorCodes member.
    /// </summary>
    public class RALNONOException : Exception
    {
        // The RALNONOException class provides a means for reporting errors returned by the controller.
        private int _code;
        /// <summary>
        /// Converts the enum to its underlying int, so both constructors store codes the same way.
        /// </summary>
        public RALNONOException(ErrorCodes code, string message = "") : base(message) { _code = (int)code; }
        public RALNONOException(int code, string message = "") : base(message) { _code = code; }
        public int ErrorCode { get { return _code; } }
    }

    /// <summary>
    /// One name/value pair. The attributes pointer in ACSC_APPSL_INFO_NATIVE refers to these pairs.
    /// </summary>
    public struct ACSC_APPSL_ATTRIBUTE
    {
        //Attribute name
        public ACSC_APPSL_STRING key;
        //Attribute value
        public ACSC_APPSL_STRING value;
    }
    
    /// <summary>
    /// The explicit values 0 to 5 are the numbers stored in ACSC_APPSL_SECTION.type. Reordering the
    /// members would not change them, but editing the values would.
    /// </summary>
    public enum ACSC_APPSL_FILETYPE : int
    {
        ACSC_ADJ = 0,
        ACSC_SP = 1,
        ACSC_ACSPL = 2,
        ACSC_PAR = 3,
        ACSC_USER = 4,
        ACSC_PROT_STRING = 5,
    };
    
    /// <summary>
    /// The attributes and sections fields are raw pointers with no length of their own. The count
    /// field just before each one is the only thing that tells a reader how many elements to walk.
    /// isNewFile is an int, not a bool, so zero and non-zero carry the meaning.
    /// </summary>
    public struct ACSC_APPSL_INFO_NATIVE
    {
        //File name
        public ACSC_APPSL_STRING filename;
        //File description
        public ACSC_APPSL_STRING description;
        //File is newly created (No file-line protection violation)
        public int isNewFile;
        //Error Code
        public ErrorCodes errCode;
        //Attributes count
        public UInt32 attributes_num;
        //Attributes structure
        public IntPtr attributes;
        //Sections count
        public UInt32 sections_num;
        //Sections structure
        public IntPtr sections;
    }
    
    /// <summary>
    /// The size and offset fields are unsigned 32-bit, so each section's extent is limited to the
    /// UInt32 range. pData is left as a raw pointer for the caller to read.
    /// </summary>
    public struct ACSC_APPSL_SECTION
    {
        //Section type
        public ACSC_APPSL_FILETYPE type;
        //File name
        public ACSC_APPSL_STRING filename;
        //File description
        public ACSC_APPSL_STRING description;
        //Section size
        public UInt32 size;
        //Section offset
        public UInt32 offset;
        //Section CRC
        public UInt32 CRC;
        //Section is inuse bit
        public Int32 inuse;
        //Section error bit
        public Int32 error;
        //Pointer to section data
        public IntPtr pData;
    }
    
    public struct ACSC_CONNECTION_DESC
    {
        /// <summary>
        /// ByValTStr embeds the string inline as a fixed 100-character array inside the struct,
        /// instead of as a pointer. A longer string is truncated when it is marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string Application;
        /// <summary>
        /// Because IntPtr is 4 or 8 bytes depending on the process, this struct's size differs
        /// between 32-bit and 64-bit processes. That is the same split the PInvoke wrappers make on
        /// IntPtr.Size.
        /// </summary>
        public IntPtr Handle;
        public UInt32 ProcessId;
    }
    
    public struct ACSC_CONNECTION_INFO
    {
        public ACSC_CONNECTION_TYPE Type;
        /// <summary>
        /// SerialPort, PCISlot and the Ethernet fields are all present whatever the Type is. Type
        /// selects which of them is meaningful.
        /// </summary>
        public int SerialPort;
        public int SerialBaudRate;
        public int PCISlot;
        public int EthernetProtocol;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string EthernetIP;
        public int EthernetPort;
    }
    
    /// <summary>
    /// ACSC_NOT_CONNECTED is 0, so a default-initialised ACSC_CONNECTION_INFO reports no
    /// connection.
    /// </summary>
    public enum ACSC_CONNECTION_TYPE : int
    {
        ACSC_NOT_CONNECTED = 0,
        ACSC_SERIAL = 1,
        ACSC_PCI = 2,
        ACSC_ETHERNET = 3,
        ACSC_DIRECT = 4
    }
    
    /// <summary>
    /// Each of the three strings is embedded inline with the same 100-character limit as the
    /// connection structs.
    /// </summary>
    public struct ACSC_CONTROLLER_INFO
    {
        public in_addr IpAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string SerialNumber;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string PartNumber;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string Version;
    }
    /// <summary>
    /// If an instance of this delegate is handed to native code, the managed object must stay
    /// referenced for as long as native code may call it. The garbage collector does not track
    /// references held on the native side.
    /// </summary>
    public delegate int ACSC_INTR_CALLBACK_FUNC(int Param);
    public delegate int ACSC_INTR_CALLBACK_FUNC_EXT(int Param, IntPtr CardContext);
    public enum ACSC_LOG_DATA_PRESENTATION : int
    {
        Compact = 0,
        Formatted = 1,
        Full = 2,
    }
    public enum ACSC_LOG_DETALIZATION_LEVEL : int
    {
        Minimum = 0,
        Medium = 1,
        Maximum = 2,
    }
    public struct ACSC_PCI_SLOT
    {
        public UInt32 BusNumber;
        public UInt32 SlotNumber;
        public UInt32 Function;
    }
    /// <summary>
    /// Default_Type and String_Type share the value 0, so they are one and the same value.
    /// Enum.ToString of 0 can show either name, so compare the values, not the names.
    /// </summary>
    public enum ACSC_RETURN_TYPE : int
    {
        Default_Type = 0,
        String_Type = 0,
        Buffer_Type = 1,
        Integer_Type = 2,
        Real_Type = 3,
        Scalar_Type = 4,
        Vector_Type = 5,
        Matrix_Type = 6,
        Typeless_Type = 7,
        Binary_Type = 8
    }
    /// <summary>
    /// This variant receives a single 64-bit mask, which can hold axes 0 to 63 only.
    /// </summary>
    public delegate int ACSC_USER_CALLBACK_FUNCTION(UInt64 Param, IntPtr CardContext);
    /// <summary>
    /// This variant receives the full four-word AXMASK_EXT. That value can be passed straight to
    /// any of the *MasksStruct constructors above.
    /// </summary>
    public delegate int ACSC_USER_CALLBACK_FUNCTION_EXT(AXMASK_EXT Mask, IntPtr CardContext);
    public delegate int ACSC_USER_CONDITION_FUNC(IntPtr Handle);
    /// <summary>
    /// Four consecutive UInt64 fields make 32 bytes in sequential order. AXMASK64 holds bits for
    /// indices 0 to 63 and AXMASK128 holds the next word.
    /// </summary>
    public struct AXMASK_EXT
    {
        public UInt64 AXMASK64;
        public UInt64 AXMASK128;
        public UInt64 Reserved1;
        public UInt64 Reserved2;
    }
    /// <summary>
    /// The values start at 1, so 0 is not a valid variable type here.
    /// </summary>
    public enum AcsplVariableType : int
    {
        ACSC_INT_TYPE = 1,
        ACSC_REAL_TYPE = 2,
        ACSC_STATIC_INT_TYPE = 3,
        ACSC_STATIC_REAL_TYPE = 4,
    }
    /// <summary>
    /// Negative values are special selectors and are not real axes. The indices 0 to 127 give 128
    /// addressable axes, twice the number that fit in one AxisMasks word.
    /// </summary>
    public enum Axis : int
    {
        ACSC_NONE = -1,
        ACSC_PAR_ALL = -2,
        ACSC_SYSTEM = -3,
        ACSC_AXIS_0 = 0,
        ACSC_AXIS_1 = 1,
        ACSC_AXIS_2 = 2,
        ACSC_AXIS_3 = 3,
        ACSC_AXIS_4 = 4,
        ACSC_AXIS_5 = 5,
        ACSC_AXIS_6 = 6,
        ACSC_AXIS_7 = 7,
        ACSC_AXIS_8 = 8,
        ACSC_AXIS_9 = 9,
        ACSC_AXIS_10 = 10,
        ACSC_AXIS_11 = 11,
        ACSC_AXIS_12 = 12,
        ACSC_AXIS_13 = 13,
        ACSC_AXIS_14 = 14,
        ACSC_AXIS_15 = 15,
        ACSC_AXIS_16 = 16,
        ACSC_AXIS_17 = 17,
        ACSC_AXIS_18 = 18,
        ACSC_AXIS_19 = 19,
        ACSC_AXIS_20 = 20,
        ACSC_AXIS_21 = 21,
        ACSC_AXIS_22 = 22,
        ACSC_AXIS_23 = 23,
        ACSC_AXIS_24 = 24,
        ACSC_AXIS_25 = 25,
        ACSC_AXIS_26 = 26,
        ACSC_AXIS_27 = 27,
        ACSC_AXIS_28 = 28,
        ACSC_AXIS_29 = 29,
        ACSC_AXIS_30 = 30,
        ACSC_AXIS_31 = 31,
        ACSC_AXIS_32 = 32,
        ACSC_AXIS_33 = 33,
        ACSC_AXIS_34 = 34,
        ACSC_AXIS_35 = 35,
        ACSC_AXIS_36 = 36,
        ACSC_AXIS_37 = 37,
        ACSC_AXIS_38 = 38,
        ACSC_AXIS_39 = 39,
        ACSC_AXIS_40 = 40,
        ACSC_AXIS_41 = 41,
        ACSC_AXIS_42 = 42,
        ACSC_AXIS_43 = 43,
        ACSC_AXIS_44 = 44,
        ACSC_AXIS_45 = 45,
        ACSC_AXIS_46 = 46,
        ACSC_AXIS_47 = 47,
        ACSC_AXIS_48 = 48,
        ACSC_AXIS_49 = 49,
        ACSC_AXIS_50 = 50,
        ACSC_AXIS_51 = 51,
        ACSC_AXIS_52 = 52,
        ACSC_AXIS_53 = 53,
        ACSC_AXIS_54 = 54,
        ACSC_AXIS_55 = 55,
        ACSC_AXIS_56 = 56,
        ACSC_AXIS_57 = 57,
        ACSC_AXIS_58 = 58,
        ACSC_AXIS_59 = 59,
        ACSC_AXIS_60 = 60,
        ACSC_AXIS_61 = 61,
        ACSC_AXIS_62 = 62,
        ACSC_AXIS_63 = 63,
        ACSC_AXIS_64 = 64,
        ACSC_AXIS_65 = 65,
        ACSC_AXIS_66 = 66,
        ACSC_AXIS_67 = 67,
        ACSC_AXIS_68 = 68,
        ACSC_AXIS_69 = 69,
        ACSC_AXIS_70 = 70,
        ACSC_AXIS_71 = 71,
        ACSC_AXIS_72 = 72,
        ACSC_AXIS_73 = 73,
        ACSC_AXIS_74 = 74,
        ACSC_AXIS_75 = 75,
        ACSC_AXIS_76 = 76,
        ACSC_AXIS_77 = 77,
        ACSC_AXIS_78 = 78,
        ACSC_AXIS_79 = 79,
        ACSC_AXIS_80 = 80,
        ACSC_AXIS_81 = 81,
        ACSC_AXIS_82 = 82,
        ACSC_AXIS_83 = 83,
        ACSC_AXIS_84 = 84,
        ACSC_AXIS_85 = 85,
        ACSC_AXIS_86 = 86,
        ACSC_AXIS_87 = 87,
        ACSC_AXIS_88 = 88,
        ACSC_AXIS_89 = 89,
        ACSC_AXIS_90 = 90,
        ACSC_AXIS_91 = 91,
        ACSC_AXIS_92 = 92,
        ACSC_AXIS_93 = 93,
        ACSC_AXIS_94 = 94,
        ACSC_AXIS_95 = 95,
        ACSC_AXIS_96 = 96,
        ACSC_AXIS_97 = 97,
        ACSC_AXIS_98 = 98,
        ACSC_AXIS_99 = 99,
        ACSC_AXIS_100 = 100,
        ACSC_AXIS_101 = 101,
        ACSC_AXIS_102 = 102,
        ACSC_AXIS_103 = 103,
        ACSC_AXIS_104 = 104,
        ACSC_AXIS_105 = 105,
        ACSC_AXIS_106 = 106,
        ACSC_AXIS_107 = 107,
        ACSC_AXIS_108 = 108,
        ACSC_AXIS_109 = 109,
        ACSC_AXIS_110 = 110,
        ACSC_AXIS_111 = 111,
        ACSC_AXIS_112 = 112,
        ACSC_AXIS_113 = 113,
        ACSC_AXIS_114 = 114,
        ACSC_AXIS_115 = 115,
        ACSC_AXIS_116 = 116,
        ACSC_AXIS_117 = 117,
        ACSC_AXIS_118 = 118,
        ACSC_AXIS_119 = 119,
        ACSC_AXIS_120 = 120,
        ACSC_AXIS_121 = 121,
        ACSC_AXIS_122 = 122,
        ACSC_AXIS_123 = 123,
        ACSC_AXIS_124 = 124,
        ACSC_AXIS_125 = 125,
        ACSC_AXIS_126 = 126,
        ACSC_AXIS_127 = 127,
    }
    /// <summary>
    /// Each ACSC_MASK_AXIS_n member equals 1UL &lt;&lt; n, so members combine with bitwise OR. For
    /// example, axis 33 is 0x200000000. ACSC_ALL is 2^64 − 1, meaning all 64 bits are set. Axes 64
    /// to 127 from the Axis enum cannot be expressed in this enum and need AXMASK_EXT's second
    /// word.
    /// </summary>
    [FlagsAttribute]
    public enum AxisMasks : ulong
    {
        ACSC_NONE = ((ulong)0U),
        ACSC_ALL = unchecked((ulong)18446744073709551615UL),
        ACSC_MASK_AXIS_0 = ((ulong)0x1U),
        ACSC_MASK_AXIS_1 = ((ulong)0x2U),
        ACSC_MASK_AXIS_2 = ((ulong)0x4U),
        ACSC_MASK_AXIS_3 = ((ulong)0x8U),
        ACSC_MASK_AXIS_4 = ((ulong)0x10U),
        ACSC_MASK_AXIS_5 = ((ulong)0x20U),
        ACSC_MASK_AXIS_6 = ((ulong)0x40U),
        ACSC_MASK_AXIS_7 = ((ulong)0x80U),
        ACSC_MASK_AXIS_8 = ((ulong)0x100U),
        ACSC_MASK_AXIS_9 = ((ulong)0x200U),
        ACSC_MASK_AXIS_10 = ((ulong)0x400U),
        ACSC_MASK_AXIS_11 = ((ulong)0x800U),
        ACSC_MASK_AXIS_12 = ((ulong)0x1000U),
        ACSC_MASK_AXIS_13 = ((ulong)0x2000U),
        ACSC_MASK_AXIS_14 = ((ulong)0x4000U),
        ACSC_MASK_AXIS_15 = ((ulong)0x8000U),
        ACSC_MASK_AXIS_16 = ((ulong)0x10000U),
        ACSC_MASK_AXIS_17 = ((ulong)0x20000U),
        ACSC_MASK_AXIS_18 = ((ulong)0x40000U),
        ACSC_MASK_AXIS_19 = ((ulong)0x80000U),
        ACSC_MASK_AXIS_20 = ((ulong)0x100000U),
        ACSC_MASK_AXIS_21 = ((ulong)0x200000U),
        ACSC_MASK_AXIS_22 = ((ulong)0x400000U),
        ACSC_MASK_AXIS_23 = ((ulong)0x800000U),
        ACSC_MASK_AXIS_24 = ((ulong)0x1000000U),
        ACSC_MASK_AXIS_25 = ((ulong)0x2000000U),
        ACSC_MASK_AXIS_26 = ((ulong)0x4000000U),
        ACSC_MASK_AXIS_27 = ((ulong)0x8000000U),
        ACSC_MASK_AXIS_28 = ((ulong)0x10000000U),
        ACSC_MASK_AXIS_29 = ((ulong)0x20000000U),
        ACSC_MASK_AXIS_30 = ((ulong)0x40000000U),
        ACSC_MASK_AXIS_31 = ((ulong)0x80000000U),
        ACSC_MASK_AXIS_32 = ((ulong)0x100000000U),
        ACSC_MASK_AXIS_33 = ((ulong)0x200000000U),
        ACSC_MASK_AXIS_34 = ((ulong)0x400000000U),
        ACSC_MASK_AXIS_35 = ((ulong)0x800000000U),
        ACSC_MASK_AXIS_36 = ((ulong)0x1000000000U),
        ACSC_MASK_AXIS_37 = ((ulong)0x2000000000U),
        ACSC_MASK_AXIS_38 = ((ulong)0x4000000000U),
        ACSC_MASK_AXIS_39 = ((ulong)0x8000000000U),
        ACSC_MASK_AXIS_40 = ((ulong)0x10000000000U),
        ACSC_MASK_AXIS_41 = ((ulong)0x20000000000U),
        ACSC_MASK_AXIS_42 = ((ulong)0x40000000000U),
        ACSC_MASK_AXIS_43 = ((ulong)0x80000000000U),
        ACSC_MASK_AXIS_44 = ((ulong)0x100000000000U),
        ACSC_MASK_AXIS_45 = ((ulong)0x200000000000U),
        ACSC_MASK_AXIS_46 = ((ulong)0x400000000000U),
        ACSC_MASK_AXIS_47 = ((ulong)0x800000000000U),
        ACSC_MASK_AXIS_48 = ((ulong)0x1000000000000U),
        ACSC_MASK_AXIS_49 = ((ulong)0x2000000000000U),
        ACSC_MASK_AXIS_50 = ((ulong)0x4000000000000U),
        ACSC_MASK_AXIS_51 = ((ulong)0x8000000000000U),
        ACSC_MASK_AXIS_52 = ((ulong)0x10000000000000U),
        ACSC_MASK_AXIS_53 = ((ulong)0x20000000000000U),
        ACSC_MASK_AXIS_54 = ((ulong)0x40000000000000U),
        ACSC_MASK_AXIS_55 = ((ulong)0x80000000000000U),
        ACSC_MASK_AXIS_56 = ((ulong)0x100000000000000U),
        ACSC_MASK_AXIS_57 = ((ulong)0x200000000000000U),
        ACSC_MASK_AXIS_58 = ((ulong)0x400000000000000U),
        ACSC_MASK_AXIS_59 = ((ulong)0x800000000000000U),
        ACSC_MASK_AXIS_60 = ((ulong)0x1000000000000000U),
        ACSC_MASK_AXIS_61 = ((ulong)0x2000000000000000U),
        ACSC_MASK_AXIS_62 = ((ulong)0x4000000000000000U),
        ACSC_MASK_AXIS_63 = ((ulong)0x8000000000000000U),
    }
}
