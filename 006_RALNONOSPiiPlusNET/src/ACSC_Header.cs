using System;
using CallingConvention = System.Runtime.InteropServices.CallingConvention;
using DllImportAttribute = System.Runtime.InteropServices.DllImportAttribute;
using MarshalAsAttribute = System.Runtime.InteropServices.MarshalAsAttribute;

namespace RALNONO.SPiiPlusNET
{
  #region Enums

  #region Enums added in Spii.NET
  /// <summary>
  /// Types of connection to controller
  /// </summary>
  public enum ACSC_CONNECTION_TYPE
  {
    /// <summary>
    /// Connection is not connected to any controller
    /// </summary>
    ACSC_NOT_CONNECTED,

    /// <summary>
    /// Connected by serial channel
    /// </summary>
    ACSC_SERIAL,

    /// <summary>
    /// Connected by PCI channel
    /// </summary>
    ACSC_PCI,

    /// <summary>
    /// Connected by Ethernet / TCP / UDP channel
    /// </summary>
    ACSC_ETHERNET,

    /// <summary>
    /// Direct connection
    /// </summary>
    ACSC_DIRECT
  }

  /// <summary>
  /// Axes names
  /// </summary>
  public enum Axis 
  {
    /// <summary>
    /// No axis
    /// </summary>
    ACSC_NONE     = -1,

    /// <summary>
    /// All instance axes
    /// automatic for .NET controller application
    /// </summary>
    ACSC_PAR_ALL  = -2,

    /// <summary>
    /// SYSTEM axis
    /// </summary>
    ACSC_SYSTEM   = -3,

    /// <summary>
    /// Axis 0
    /// </summary>
    ACSC_AXIS_0   = 0,  

    /// <summary>
    /// Axis 1
    /// </summary>
    ACSC_AXIS_1   = 1,  

    /// <summary>
    /// Axis 2
    /// </summary>
    ACSC_AXIS_2   = 2,  

    /// <summary>
    /// Axis 3
    /// </summary>
    ACSC_AXIS_3   = 3,  

    /// <summary>
    /// Axis 4
    /// </summary>
    ACSC_AXIS_4   = 4,  
    
    /// <summary>
    /// Axis 5
    /// </summary>
    ACSC_AXIS_5   = 5,  

    /// <summary>
    /// Axis 6
    /// </summary>
    ACSC_AXIS_6   = 6,  

    /// <summary>
    /// Axis 7
    /// </summary>
    ACSC_AXIS_7   = 7,  

    /// <summary>
    /// Axis 8
    /// </summary>
    ACSC_AXIS_8   = 8,  

    /// <summary>
    /// Axis 9
    /// </summary>
    ACSC_AXIS_9   = 9,  

    /// <summary>
    /// Axis 10
    /// </summary>
    ACSC_AXIS_10  = 10,  

    /// <summary>
    /// Axis 11
    /// </summary>
    ACSC_AXIS_11  = 11,  

    /// <summary>
    /// Axis 12
    /// </summary>
    ACSC_AXIS_12  = 12,  

    /// <summary>
    /// Axis 13
    /// </summary>
    ACSC_AXIS_13  = 13,  

    /// <summary>
    /// Axis 14
    /// </summary>
    ACSC_AXIS_14  = 14,  

    /// <summary>
    /// Axis 15
    /// </summary>
    ACSC_AXIS_15  = 15,  

    /// <summary>
    /// Axis 16
    /// </summary>
    ACSC_AXIS_16  = 16,  

    /// <summary>
    /// Axis 17
    /// </summary>
    ACSC_AXIS_17  = 17,  

    /// <summary>
    /// Axis 18
    /// </summary>
    ACSC_AXIS_18  = 18,  

    /// <summary>
    /// Axis 19
    /// </summary>
    ACSC_AXIS_19  = 19,  

    /// <summary>
    /// Axis 20
    /// </summary>
    ACSC_AXIS_20  = 20,  

    /// <summary>
    /// Axis 21
    /// </summary>
    ACSC_AXIS_21  = 21,  

    /// <summary>
    /// Axis 22
    /// </summary>
    ACSC_AXIS_22  = 22,  

    /// <summary>
    /// Axis 23
    /// </summary>
    ACSC_AXIS_23  = 23,  

    /// <summary>
    /// Axis 24
    /// </summary>
    ACSC_AXIS_24  = 24,  

    /// <summary>
    /// Axis 25
    /// </summary>
    ACSC_AXIS_25  = 25,  

    /// <summary>
    /// Axis 26
    /// </summary>
    ACSC_AXIS_26  = 26,  

    /// <summary>
    /// Axis 27
    /// </summary>
    ACSC_AXIS_27  = 27,  

    /// <summary>
    /// Axis 28
    /// </summary>
    ACSC_AXIS_28  = 28,  

    /// <summary>
    /// Axis 29
    /// </summary>
    ACSC_AXIS_29  = 29,  

    /// <summary>
    /// Axis 30
    /// </summary>
    ACSC_AXIS_30  = 30,  

    /// <summary>
    /// Axis 31
    /// </summary>
    ACSC_AXIS_31  = 31,  

    /// <summary>
    /// Axis 32
    /// </summary>
    ACSC_AXIS_32  = 32,  

    /// <summary>
    /// Axis 33
    /// </summary>
    ACSC_AXIS_33  = 33,  

    /// <summary>
    /// Axis 34
    /// </summary>
    ACSC_AXIS_34  = 34,  

    /// <summary>
    /// Axis 35
    /// </summary>
    ACSC_AXIS_35  = 35,  

    /// <summary>
    /// Axis 36
    /// </summary>
    ACSC_AXIS_36  = 36,  

    /// <summary>
    /// Axis 37
    /// </summary>
    ACSC_AXIS_37  = 37,  

    /// <summary>
    /// Axis 38
    /// </summary>
    ACSC_AXIS_38  = 38,  

    /// <summary>
    /// Axis 39
    /// </summary>
    ACSC_AXIS_39  = 39,  

    /// <summary>
    /// Axis 40
    /// </summary>
    ACSC_AXIS_40  = 40,  
    
    /// <summary>
    /// Axis 41
    /// </summary>
    ACSC_AXIS_41  = 41,  

    /// <summary>
    /// Axis 42
    /// </summary>
    ACSC_AXIS_42  = 42,  

    /// <summary>
    /// Axis 43
    /// </summary>
    ACSC_AXIS_43  = 43,  

    /// <summary>
    /// Axis 44
    /// </summary>
    ACSC_AXIS_44  = 44,  

    /// <summary>
    /// Axis 45
    /// </summary>
    ACSC_AXIS_45  = 45,  

    /// <summary>
    /// Axis 46
    /// </summary>
    ACSC_AXIS_46  = 46,  

    /// <summary>
    /// Axis 47
    /// </summary>
    ACSC_AXIS_47  = 47,  

    /// <summary>
    /// Axis 48
    /// </summary>
    ACSC_AXIS_48  = 48,  

    /// <summary>
    /// Axis 49
    /// </summary>
    ACSC_AXIS_49  = 49,  

    /// <summary>
    /// Axis 50
    /// </summary>
    ACSC_AXIS_50  = 50,  

    /// <summary>
    /// Axis 51
    /// </summary>
    ACSC_AXIS_51  = 51,  

    /// <summary>
    /// Axis 52
    /// </summary>
    ACSC_AXIS_52  = 52,  

    /// <summary>
    /// Axis 53
    /// </summary>
    ACSC_AXIS_53  = 53,  

    /// <summary>
    /// Axis 54
    /// </summary>
    ACSC_AXIS_54  = 54,  

    /// <summary>
    /// Axis 55
    /// </summary>
    ACSC_AXIS_55  = 55,  

    /// <summary>
    /// Axis 56
    /// </summary>
    ACSC_AXIS_56  = 56,  

    /// <summary>
    /// Axis 57
    /// </summary>
    ACSC_AXIS_57  = 57,  

    /// <summary>
    /// Axis 58
    /// </summary>
    ACSC_AXIS_58  = 58,  

    /// <summary>
    /// Axis 59
    /// </summary>
    ACSC_AXIS_59  = 59,  

    /// <summary>
    /// Axis 60
    /// </summary>
    ACSC_AXIS_60  = 60,  
    
    /// <summary>
    /// Axis 61
    /// </summary>
    ACSC_AXIS_61  = 61,  

    /// <summary>
    /// Axis 62
    /// </summary>
    ACSC_AXIS_62  = 62,  

    /// <summary>
    /// Axis 63
    /// </summary>
    ACSC_AXIS_63  = 63,  

    /// <summary>
    /// Axis 64
    /// </summary>
    ACSC_AXIS_64  = 64,  

    /// <summary>
    /// Axis 65
    /// </summary>
    ACSC_AXIS_65  = 65,  

    /// <summary>
    /// Axis 66
    /// </summary>
    ACSC_AXIS_66  = 66,  

    /// <summary>
    /// Axis 67
    /// </summary>
    ACSC_AXIS_67  = 67,  

    /// <summary>
    /// Axis 68
    /// </summary>
    ACSC_AXIS_68  = 68,  

    /// <summary>
    /// Axis 69
    /// </summary>
    ACSC_AXIS_69  = 69,  

    /// <summary>
    /// Axis 70
    /// </summary>
    ACSC_AXIS_70  = 70,  

    /// <summary>
    /// Axis 71
    /// </summary>
    ACSC_AXIS_71  = 71,  

    /// <summary>
    /// Axis 72
    /// </summary>
    ACSC_AXIS_72  = 72,  

    /// <summary>
    /// Axis 73
    /// </summary>
    ACSC_AXIS_73  = 73,  

    /// <summary>
    /// Axis 74
    /// </summary>
    ACSC_AXIS_74  = 74,  

    /// <summary>
    /// Axis 75
    /// </summary>
    ACSC_AXIS_75  = 75,  

    /// <summary>
    /// Axis 76
    /// </summary>
    ACSC_AXIS_76  = 76,  

    /// <summary>
    /// Axis 77
    /// </summary>
    ACSC_AXIS_77  = 77,  

    /// <summary>
    /// Axis 78
    /// </summary>
    ACSC_AXIS_78  = 78,  

    /// <summary>
    /// Axis 79
    /// </summary>
    ACSC_AXIS_79  = 79,  

    /// <summary>
    /// Axis 80
    /// </summary>
    ACSC_AXIS_80  = 80, 

    /// <summary>
    /// Axis 81
    /// </summary>
    ACSC_AXIS_81  = 81,  

    /// <summary>
    /// Axis 82
    /// </summary>
    ACSC_AXIS_82  = 82,  

    /// <summary>
    /// Axis 83
    /// </summary>
    ACSC_AXIS_83  = 83,  

    /// <summary>
    /// Axis 84
    /// </summary>
    ACSC_AXIS_84  = 84,  

    /// <summary>
    /// Axis 85
    /// </summary>
    ACSC_AXIS_85  = 85,  

    /// <summary>
    /// Axis 86
    /// </summary>
    ACSC_AXIS_86  = 86,  

    /// <summary>
    /// Axis 87
    /// </summary>
    ACSC_AXIS_87  = 87,  

    /// <summary>
    /// Axis 88
    /// </summary>
    ACSC_AXIS_88  = 88,  

    /// <summary>
    /// Axis 89
    /// </summary>
    ACSC_AXIS_89  = 89,  

    /// <summary>
    /// Axis 90
    /// </summary>
    ACSC_AXIS_90  = 90,  
    
    /// <summary>
    /// Axis 91
    /// </summary>
    ACSC_AXIS_91  = 91,  

    /// <summary>
    /// Axis 92
    /// </summary>
    ACSC_AXIS_92  = 92,  

    /// <summary>
    /// Axis 93
    /// </summary>
    ACSC_AXIS_93  = 93,  

    /// <summary>
    /// Axis 94
    /// </summary>
    ACSC_AXIS_94  = 94,  

    /// <summary>
    /// Axis 95
    /// </summary>
    ACSC_AXIS_95  = 95,  

    /// <summary>
    /// Axis 96
    /// </summary>
    ACSC_AXIS_96  = 96,  

    /// <summary>
    /// Axis 97
    /// </summary>
    ACSC_AXIS_97  = 97,  

    /// <summary>
    /// Axis 98
    /// </summary>
    ACSC_AXIS_98  = 98,  

    /// <summary>
    /// Axis 99
    /// </summary>
    ACSC_AXIS_99  = 99,  

    /// <summary>
    /// Axis 100
    /// </summary>
    ACSC_AXIS_100 = 100,  

    /// <summary>
    /// Axis 101
    /// </summary>
    ACSC_AXIS_101 = 101,  

    /// <summary>
    /// Axis 102
    /// </summary>
    ACSC_AXIS_102 = 102,  

    /// <summary>
    /// Axis 103
    /// </summary>
    ACSC_AXIS_103 = 103,  

    /// <summary>
    /// Axis 104
    /// </summary>
    ACSC_AXIS_104 = 104,  

    /// <summary>
    /// Axis 105
    /// </summary>
    ACSC_AXIS_105 = 105,  

    /// <summary>
    /// Axis 106
    /// </summary>
    ACSC_AXIS_106 = 106,  

    /// <summary>
    /// Axis 107
    /// </summary>
    ACSC_AXIS_107 = 107, 

    /// <summary>
    /// Axis 108
    /// </summary>
    ACSC_AXIS_108 = 108,  

    /// <summary>
    /// Axis 109
    /// </summary>
    ACSC_AXIS_109 = 109,  

    /// <summary>
    /// Axis 110
    /// </summary>
    ACSC_AXIS_110 = 110, 

    /// <summary>
    /// Axis 111
    /// </summary>
    ACSC_AXIS_111 = 111,  

    /// <summary>
    /// Axis 112
    /// </summary>
    ACSC_AXIS_112 = 112,  

    /// <summary>
    /// Axis 113
    /// </summary>
    ACSC_AXIS_113 = 113,  

    /// <summary>
    /// Axis 114
    /// </summary>
    ACSC_AXIS_114 = 114,  

    /// <summary>
    /// Axis 115
    /// </summary>
    ACSC_AXIS_115 = 115,  

    /// <summary>
    /// Axis 116
    /// </summary>
    ACSC_AXIS_116 = 116, 

    /// <summary>
    /// Axis 117
    /// </summary>
    ACSC_AXIS_117 = 117,  

    /// <summary>
    /// Axis 118
    /// </summary>
    ACSC_AXIS_118 = 118,  

    /// <summary>
    /// Axis 119
    /// </summary>
    ACSC_AXIS_119 = 119,  

    /// <summary>
    /// Axis 120
    /// </summary>
    ACSC_AXIS_120 = 120,  
    
    /// <summary>
    /// Axis 121
    /// </summary>
    ACSC_AXIS_121 = 121,  

    /// <summary>
    /// Axis 122
    /// </summary>
    ACSC_AXIS_122 = 122,  

    /// <summary>
    /// Axis 123
    /// </summary>
    ACSC_AXIS_123 = 123,  

    /// <summary>
    /// Axis 124
    /// </summary>
    ACSC_AXIS_124 = 124,  

    /// <summary>
    /// Axis 125
    /// </summary>
    ACSC_AXIS_125 = 125,  

    /// <summary>
    /// Axis 126
    /// </summary>
    ACSC_AXIS_126 = 126,  

    /// <summary>
    /// Axis 127
    /// </summary>
    ACSC_AXIS_127 = 127,  

  }

  /// <summary>
  /// Axes bits masks for querying bits 0..63
  /// </summary>
  [Flags]
  public enum AxisMasks : ulong
  {
    /// <summary>
    /// No axes
    /// </summary>
    ACSC_NONE    = 0x0000000000000000,

    /// <summary>
    /// All axes
    /// </summary>       
    ACSC_ALL    = 0xffffffffffffffff,

    /// <summary>
    /// Axes #0
    /// </summary>       
    ACSC_MASK_AXIS_0    = 0x0000000000000001,
    
    /// <summary>
    /// Axes #1
    /// </summary>    
    ACSC_MASK_AXIS_1    = 0x0000000000000002,
    
    /// <summary>
    /// Axes #2
    /// </summary>    
    ACSC_MASK_AXIS_2    = 0x0000000000000004,
    
    /// <summary>
    /// Axes #3
    /// </summary>    
    ACSC_MASK_AXIS_3    = 0x0000000000000008,
    
    /// <summary>
    /// Axes #4
    /// </summary>    
    ACSC_MASK_AXIS_4    = 0x0000000000000010,
    
    /// <summary>
    /// Axes #5
    /// </summary>    
    ACSC_MASK_AXIS_5    = 0x0000000000000020,
    
    /// <summary>
    /// Axes #6
    /// </summary>    
    ACSC_MASK_AXIS_6    = 0x0000000000000040,
    
    /// <summary>
    /// Axes #7
    /// </summary>    
    ACSC_MASK_AXIS_7    = 0x0000000000000080,

    /// <summary>
    /// Axes #8
    /// </summary>    
    ACSC_MASK_AXIS_8    = 0x0000000000000100,
    
    /// <summary>
    /// Axes #9
    /// </summary>    
    ACSC_MASK_AXIS_9    = 0x0000000000000200,
    
    /// <summary>
    /// Axes #10
    /// </summary>    
    ACSC_MASK_AXIS_10   = 0x0000000000000400,
    
    /// <summary>
    /// Axes #11
    /// </summary>    
    ACSC_MASK_AXIS_11   = 0x0000000000000800,
    
    /// <summary>
    /// Axes #12
    /// </summary>    
    ACSC_MASK_AXIS_12   = 0x0000000000001000,
    
    /// <summary>
    /// Axes #13
    /// </summary>    
    ACSC_MASK_AXIS_13   = 0x0000000000002000,
    
    /// <summary>
    /// Axes #14
    /// </summary>    
    ACSC_MASK_AXIS_14   = 0x0000000000004000,
    
    /// <summary>
    /// Axes #15
    /// </summary>    
    ACSC_MASK_AXIS_15   = 0x0000000000008000,

    /// <summary>
    /// Axes #16
    /// </summary>    
    ACSC_MASK_AXIS_16   = 0x0000000000010000,
    
    /// <summary>
    /// Axes #17
    /// </summary>    
    ACSC_MASK_AXIS_17   = 0x0000000000020000,
    
    /// <summary>
    /// Axes #18
    /// </summary>    
    ACSC_MASK_AXIS_18   = 0x0000000000040000,
    
    /// <summary>
    /// Axes #19
    /// </summary>    
    ACSC_MASK_AXIS_19   = 0x0000000000080000,
    
    /// <summary>
    /// Axes #20
    /// </summary>    
    ACSC_MASK_AXIS_20   = 0x0000000000100000,
    
    /// <summary>
    /// Axes #21
    /// </summary>    
    ACSC_MASK_AXIS_21   = 0x0000000000200000,
    
    /// <summary>
    /// Axes #22
    /// </summary>    
    ACSC_MASK_AXIS_22   = 0x0000000000400000,
    
    /// <summary>
    /// Axes #23
    /// </summary>    
    ACSC_MASK_AXIS_23   = 0x0000000000800000,

    /// <summary>
    /// Axes #24
    /// </summary>    
    ACSC_MASK_AXIS_24   = 0x0000000001000000,
    
    /// <summary>
    /// Axes #25
    /// </summary>    
    ACSC_MASK_AXIS_25   = 0x0000000002000000,
    
    /// <summary>
    /// Axes #26
    /// </summary>    
    ACSC_MASK_AXIS_26   = 0x0000000004000000,
    
    /// <summary>
    /// Axes #27
    /// </summary>    
    ACSC_MASK_AXIS_27   = 0x0000000008000000,
    
    /// <summary>
    /// Axes #28
    /// </summary>    
    ACSC_MASK_AXIS_28   = 0x0000000010000000,
    
    /// <summary>
    /// Axes #29
    /// </summary>    
    ACSC_MASK_AXIS_29   = 0x0000000020000000,
    
    /// <summary>
    /// Axes #30
    /// </summary>    
    ACSC_MASK_AXIS_30   = 0x0000000040000000,
    
    /// <summary>
    /// Axes #31
    /// </summary>    
    ACSC_MASK_AXIS_31   = 0x0000000080000000,

    /// <summary>
    /// Axes #32
    /// </summary>    
    ACSC_MASK_AXIS_32   = 0x0000000100000000,
    
    /// <summary>
    /// Axes #33
    /// </summary>    
    ACSC_MASK_AXIS_33   = 0x0000000200000000,
    
    /// <summary>
    /// Axes #34
    /// </summary>    
    ACSC_MASK_AXIS_34   = 0x0000000400000000,
    
    /// <summary>
    /// Axes #35
    /// </summary>    
    ACSC_MASK_AXIS_35   = 0x0000000800000000,
    
    /// <summary>
    /// Axes #36
    /// </summary>    
    ACSC_MASK_AXIS_36   = 0x0000001000000000,
    
    /// <summary>
    /// Axes #37
    /// </summary>    
    ACSC_MASK_AXIS_37   = 0x0000002000000000,
    
    /// <summary>
    /// Axes #38
    /// </summary>    
    ACSC_MASK_AXIS_38   = 0x0000004000000000,
    
    /// <summary>
    /// Axes #39
    /// </summary>    
    ACSC_MASK_AXIS_39   = 0x0000008000000000,

    /// <summary>
    /// Axes #40
    /// </summary>    
    ACSC_MASK_AXIS_40   = 0x0000010000000000,
    
    /// <summary>
    /// Axes #41
    /// </summary>    
    ACSC_MASK_AXIS_41   = 0x0000020000000000,
    
    /// <summary>
    /// Axes #42
    /// </summary>    
    ACSC_MASK_AXIS_42   = 0x0000040000000000,
    
    /// <summary>
    /// Axes #43
    /// </summary>    
    ACSC_MASK_AXIS_43   = 0x0000080000000000,
    
    /// <summary>
    /// Axes #44
    /// </summary>    
    ACSC_MASK_AXIS_44   = 0x0000100000000000,
    
    /// <summary>
    /// Axes #45
    /// </summary>    
    ACSC_MASK_AXIS_45   = 0x0000200000000000,
    
    /// <summary>
    /// Axes #46
    /// </summary>    
    ACSC_MASK_AXIS_46   = 0x0000400000000000,
    
    /// <summary>
    /// Axes #47
    /// </summary>    
    ACSC_MASK_AXIS_47   = 0x0000800000000000,

    /// <summary>
    /// Axes #48
    /// </summary>    
    ACSC_MASK_AXIS_48   = 0x0001000000000000,
    
    /// <summary>
    /// Axes #49
    /// </summary>    
    ACSC_MASK_AXIS_49   = 0x0002000000000000,
    
    /// <summary>
    /// Axes #50
    /// </summary>    
    ACSC_MASK_AXIS_50   = 0x0004000000000000,
    
    /// <summary>
    /// Axes #51
    /// </summary>    
    ACSC_MASK_AXIS_51   = 0x0008000000000000,
    
    /// <summary>
    /// Axes #52
    /// </summary>    
    ACSC_MASK_AXIS_52   = 0x0010000000000000,
    
    /// <summary>
    /// Axes #53
    /// </summary>    
    ACSC_MASK_AXIS_53   = 0x0020000000000000,
    
    /// <summary>
    /// Axes #54
    /// </summary>    
    ACSC_MASK_AXIS_54   = 0x0040000000000000,
    
    /// <summary>
    /// Axes #55
    /// </summary>    
    ACSC_MASK_AXIS_55   = 0x0080000000000000,

    /// <summary>
    /// Axes #56
    /// </summary>    
    ACSC_MASK_AXIS_56   = 0x0100000000000000,
    
    /// <summary>
    /// Axes #57
    /// </summary>    
    ACSC_MASK_AXIS_57   = 0x0200000000000000,
    
    /// <summary>
    /// Axes #58
    /// </summary>    
    ACSC_MASK_AXIS_58   = 0x0400000000000000,
    
    /// <summary>
    /// Axes #59
    /// </summary>    
    ACSC_MASK_AXIS_59   = 0x0800000000000000,
    
    /// <summary>
    /// Axes #60
    /// </summary>    
    ACSC_MASK_AXIS_60   = 0x1000000000000000,
    
    /// <summary>
    /// Axes #61
    /// </summary>    
    ACSC_MASK_AXIS_61   = 0x2000000000000000,
    
    /// <summary>
    /// Axes #62
    /// </summary>    
    ACSC_MASK_AXIS_62   = 0x4000000000000000,
    
    /// <summary>
    /// Axes #63
    /// </summary>    
    ACSC_MASK_AXIS_63   = 0x8000000000000000,
  }

  /// <summary>
  /// Axes states
  /// </summary>
  [Flags]
  public enum AxisStates
  {
    /// <summary>
    /// No states
    /// </summary>
    ACSC_NONE           = 0x0000000000000000,

    /// <summary>
    /// All states
    /// </summary>
    ACSC_ALL            = unchecked( (int)0xFFFFffff ),

    /// <summary>
    /// The axis is in acceleration phase of the motion.
    /// </summary>       
    ACSC_AST_LEAD       = 0x00000001,
    
    /// <summary>
    /// The axis is in deceleration phase of the motion.
    /// </summary>    
    ACSC_AST_DC         = 0x00000002,
    
    /// <summary>
    /// Added in Spii v2.20
    /// PEG is active (Start, or No. Pulses, or Pulse Width <> 0).
    /// </summary>    
    ACSC_AST_PEG        = 0x00000004,
    
    /// <summary>
    /// Added in Spii v2.20
    /// Waiting for Position
    /// </summary>    
    ACSC_AST_PEGREADY   = 0x00000010,
    
    /// <summary>
    /// The axis is in a motion.
    /// </summary>    
    ACSC_AST_MOVE       = 0x00000020,

    /// <summary>
    /// The axis is in acceleration.
    /// </summary>    
    ACSC_AST_ACC        = 0x00000040,
   
    /// <summary>
    /// The axis is moving within a segment.
    /// Added in SPiiPlus version v2.80
    /// </summary>    
    ACSC_AST_SEGMENT    = 0x00000080, 

    /// <summary>
    /// TRUE if velocity saturation is enabled
    /// </summary>
    ACSC_AST_VELLOCK    = 0x00000100,
    
    /// <summary>
    /// TRUE if position lock is enabled
    /// </summary>
    ACSC_AST_POSLOCK    = 0x00000200,

    /// <summary>
    /// TRUE if Flexible Position Function for Decompose is enabled
    /// </summary>
    ACSC_AST_DECOMPON   = 0x04000000
  }

  /// <summary>
  /// Types of data returned from a SPiiPlus controller for a corresponding command
  /// </summary>
  public enum ACSC_RETURN_TYPE
  {
    /// <summary>
    /// Same as STRING_TYPE
    /// </summary>
    Default_Type =     0,

    /// <summary>
    /// An array of bytes consisting of the ASCII codes
    /// </summary>
    String_Type =      0,    

    /// <summary>
    /// Buffer is an array of bytes that may contain an arbitrary binary data
    /// </summary>
    Buffer_Type =      1,    

    /// <summary>
    /// Integers produced just like with String data
    /// </summary>
    Integer_Type =     2,    

    /// <summary>
    /// Floating point numbers produced just like with String data
    /// </summary>
    Real_Type =        3,    

    /// <summary>
    /// Floating point numbers.
    /// Data is transferred in binary format for efficiency and accuracy.
    /// </summary>
    Scalar_Type =      4,    

    /// <summary>
    /// An array of floating point numbers
    /// </summary>
    Vector_Type =      5,    

    /// <summary>
    /// A rectangular array of floating point numbers with known dimensions.
    /// NOTE: the .NET languages with the exception of the ‘C’ language family 
    /// provide no standard tools to work with matrices that could simplify working with them.
    /// </summary>
    Matrix_Type =      6,

    /// <summary>
    /// Same as Vector_Type but each value has its own type
    /// </summary>
    Typeless_Type =    7,   

    /// <summary>
    /// Data that may be transferred by a special auxiliary function (ACSC_READBINARY, ACSC_WRITEBINARY)
    /// </summary>
    Binary_Type =      8,    

    /// <summary>
    /// Same as STRING_TYPE but transferred according to the special ACSPL rules.
    /// </summary>
    ACSPL_String_Type = 9,
    
    /// <summary>
    /// The value represents a composite structure.
    /// The client reads elements of this structure one by one by means of the ACSC_READINT or ACSC_READREAL functions
    /// </summary>
    Struct_Type =      10,   
   }

  /// <summary>
  /// Values that are used to specify the detalization level 
  /// of a synchronous response
  /// </summary>
  public enum ACSC_LOG_DETALIZATION_LEVEL
  {
    /// <summary>
    /// Minimum detalization level
    /// </summary>
    Minimum   = 0x00000000,

    /// <summary>
    /// Medium detalization level
    /// </summary>
    Medium    = 0x00000001,

    /// <summary>
    /// Maximum detalization level
    /// </summary>
    Maximum   = 0x00000002
  };

  /// <summary>
  /// Values that are used to specify options of
  /// log data presentation
  /// </summary>
  public enum ACSC_LOG_DATA_PRESENTATION
  {
    /// <summary>
    /// Compact form
    /// </summary>
    Compact   = 0x00000000,

    /// <summary>
    /// Formatted form
    /// </summary>
    Formatted = 0x00000001,

    /// <summary>
    /// Full form
    /// </summary>
    Full      = 0x00000002
  };

  /// <summary>
  /// The enumerator of incoming file types
  /// </summary>
  public enum ACSC_APPSL_FILETYPE 
  {
    /// <summary>
    /// Adjustment file
    /// </summary>
    ACSC_ADJ, 
    
    /// <summary>
    /// Firmware file
    /// </summary>
    ACSC_SP,  
    
    /// <summary>
    /// User program file
    /// </summary>
    ACSC_ACSPL,  
    
    /// <summary>
    /// Parameters file
    /// </summary>
    ACSC_PAR,
    
    /// <summary>
    /// Application specific file
    /// </summary>
    ACSC_USER,
    
    /// <summary>
    /// File with protected strings
    /// </summary>
    ACSC_PROT_STRING,
    
    /// <summary>
    /// File with protected strings area 2
    /// </summary>
    ACSC_PROT2_STRING
};

  /// <summary>
  /// ACSPL+ variable types
  /// </summary>
  public enum AcsplVariableType
  {
    /// <summary>
    /// Variable integer type
    /// </summary>
    ACSC_INT_TYPE = 1, 
    
    /// <summary>
    /// Variable real type
    /// </summary>
    ACSC_REAL_TYPE,    
    
    /// <summary>
    /// Static variable integer type
    /// </summary>
    ACSC_STATIC_INT_TYPE, 
    
    /// <summary>
    /// Static variable real type
    /// </summary>
    ACSC_STATIC_REAL_TYPE
  }

  #endregion

  #endregion
}
