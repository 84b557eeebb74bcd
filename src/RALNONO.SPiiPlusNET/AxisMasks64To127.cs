using System;

namespace RALNONO.SPiiPlusNET
{
  /// <summary>
  /// Axes bits masks for querying bits 64..127
  /// </summary>
  [Flags]
  public enum AxisMasks64To127 : ulong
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
    /// Axes #64
    /// </summary>       
    ACSC_MASK_AXIS_64    = 0x0000000000000001,
    
    /// <summary>
    /// Axes #65
    /// </summary>    
    ACSC_MASK_AXIS_65    = 0x0000000000000002,
    
    /// <summary>
    /// Axes #66
    /// </summary>    
    ACSC_MASK_AXIS_66    = 0x0000000000000004,
    
    /// <summary>
    /// Axes #67
    /// </summary>    
    ACSC_MASK_AXIS_67    = 0x0000000000000008,
    
    /// <summary>
    /// Axes #68
    /// </summary>    
    ACSC_MASK_AXIS_68    = 0x0000000000000010,
    
    /// <summary>
    /// Axes #69
    /// </summary>    
    ACSC_MASK_AXIS_69    = 0x0000000000000020,
    
    /// <summary>
    /// Axes #70
    /// </summary>    
    ACSC_MASK_AXIS_70    = 0x0000000000000040,
    
    /// <summary>
    /// Axes #71
    /// </summary>    
    ACSC_MASK_AXIS_71    = 0x0000000000000080,

    /// <summary>
    /// Axes #72
    /// </summary>    
    ACSC_MASK_AXIS_72    = 0x0000000000000100,
    
    /// <summary>
    /// Axes #73
    /// </summary>    
    ACSC_MASK_AXIS_73    = 0x0000000000000200,
    
    /// <summary>
    /// Axes #74
    /// </summary>    
    ACSC_MASK_AXIS_74   = 0x0000000000000400,
    
    /// <summary>
    /// Axes #75
    /// </summary>    
    ACSC_MASK_AXIS_75   = 0x0000000000000800,
    
    /// <summary>
    /// Axes #76
    /// </summary>    
    ACSC_MASK_AXIS_76   = 0x0000000000001000,
    
    /// <summary>
    /// Axes #77
    /// </summary>    
    ACSC_MASK_AXIS_77   = 0x0000000000002000,
    
    /// <summary>
    /// Axes #78
    /// </summary>    
    ACSC_MASK_AXIS_78   = 0x0000000000004000,
    
    /// <summary>
    /// Axes #79
    /// </summary>    
    ACSC_MASK_AXIS_79   = 0x0000000000008000,

    /// <summary>
    /// Axes #80
    /// </summary>    
    ACSC_MASK_AXIS_80   = 0x0000000000010000,
    
    /// <summary>
    /// Axes #81
    /// </summary>    
    ACSC_MASK_AXIS_81   = 0x0000000000020000,
    
    /// <summary>
    /// Axes #82
    /// </summary>    
    ACSC_MASK_AXIS_82   = 0x0000000000040000,
    
    /// <summary>
    /// Axes #83
    /// </summary>    
    ACSC_MASK_AXIS_83   = 0x0000000000080000,
    
    /// <summary>
    /// Axes #84
    /// </summary>    
    ACSC_MASK_AXIS_84   = 0x0000000000100000,
    
    /// <summary>
    /// Axes #85
    /// </summary>    
    ACSC_MASK_AXIS_85   = 0x0000000000200000,
    
    /// <summary>
    /// Axes #86
    /// </summary>    
    ACSC_MASK_AXIS_86   = 0x0000000000400000,
    
    /// <summary>
    /// Axes #87
    /// </summary>    
    ACSC_MASK_AXIS_87   = 0x0000000000800000,

    /// <summary>
    /// Axes #88
    /// </summary>    
    ACSC_MASK_AXIS_88   = 0x0000000001000000,
    
    /// <summary>
    /// Axes #89
    /// </summary>    
    ACSC_MASK_AXIS_89   = 0x0000000002000000,
    
    /// <summary>
    /// Axes #90
    /// </summary>    
    ACSC_MASK_AXIS_90   = 0x0000000004000000,
    
    /// <summary>
    /// Axes #91
    /// </summary>    
    ACSC_MASK_AXIS_91   = 0x0000000008000000,
    
    /// <summary>
    /// Axes #92
    /// </summary>    
    ACSC_MASK_AXIS_92   = 0x0000000010000000,
    
    /// <summary>
    /// Axes #93
    /// </summary>    
    ACSC_MASK_AXIS_93   = 0x0000000020000000,
    
    /// <summary>
    /// Axes #94
    /// </summary>    
    ACSC_MASK_AXIS_94   = 0x0000000040000000,
    
    /// <summary>
    /// Axes #95
    /// </summary>    
    ACSC_MASK_AXIS_95   = 0x0000000080000000,

    /// <summary>
    /// Axes #96
    /// </summary>    
    ACSC_MASK_AXIS_96   = 0x0000000100000000,
    
    /// <summary>
    /// Axes #97
    /// </summary>    
    ACSC_MASK_AXIS_97   = 0x0000000200000000,
    
    /// <summary>
    /// Axes #98
    /// </summary>    
    ACSC_MASK_AXIS_98   = 0x0000000400000000,
    
    /// <summary>
    /// Axes #99
    /// </summary>    
    ACSC_MASK_AXIS_99   = 0x0000000800000000,
    
    /// <summary>
    /// Axes #100
    /// </summary>    
    ACSC_MASK_AXIS_100 = 0x0000001000000000,
    
    /// <summary>
    /// Axes #101
    /// </summary>    
    ACSC_MASK_AXIS_101 = 0x0000002000000000,
    
    /// <summary>
    /// Axes #102
    /// </summary>    
    ACSC_MASK_AXIS_102 = 0x0000004000000000,
    
    /// <summary>
    /// Axes #103
    /// </summary>    
    ACSC_MASK_AXIS_103 = 0x0000008000000000,

    /// <summary>
    /// Axes #104
    /// </summary>    
    ACSC_MASK_AXIS_104 = 0x0000010000000000,
    
    /// <summary>
    /// Axes #105
    /// </summary>    
    ACSC_MASK_AXIS_105 = 0x0000020000000000,
    
    /// <summary>
    /// Axes #106
    /// </summary>    
    ACSC_MASK_AXIS_106 = 0x0000040000000000,
    
    /// <summary>
    /// Axes #107
    /// </summary>    
    ACSC_MASK_AXIS_107 = 0x0000080000000000,
    
    /// <summary>
    /// Axes #108
    /// </summary>    
    ACSC_MASK_AXIS_108 = 0x0000100000000000,
    
    /// <summary>
    /// Axes #109
    /// </summary>    
    ACSC_MASK_AXIS_109 = 0x0000200000000000,
    
    /// <summary>
    /// Axes #110
    /// </summary>    
    ACSC_MASK_AXIS_110 = 0x0000400000000000,
    
    /// <summary>
    /// Axes #111
    /// </summary>    
    ACSC_MASK_AXIS_111 = 0x0000800000000000,

    /// <summary>
    /// Axes #112
    /// </summary>    
    ACSC_MASK_AXIS_112 = 0x0001000000000000,
    
    /// <summary>
    /// Axes #113
    /// </summary>    
    ACSC_MASK_AXIS_113 = 0x0002000000000000,
    
    /// <summary>
    /// Axes #114
    /// </summary>    
    ACSC_MASK_AXIS_114 = 0x0004000000000000,
    
    /// <summary>
    /// Axes #115
    /// </summary>    
    ACSC_MASK_AXIS_115 = 0x0008000000000000,
    
    /// <summary>
    /// Axes #116
    /// </summary>    
    ACSC_MASK_AXIS_116 = 0x0010000000000000,
    
    /// <summary>
    /// Axes #117
    /// </summary>    
    ACSC_MASK_AXIS_117 = 0x0020000000000000,
    
    /// <summary>
    /// Axes #118
    /// </summary>    
    ACSC_MASK_AXIS_118 = 0x0040000000000000,
    
    /// <summary>
    /// Axes #119
    /// </summary>    
    ACSC_MASK_AXIS_119 = 0x0080000000000000,

    /// <summary>
    /// Axes #120
    /// </summary> 
    ACSC_MASK_AXIS_120 = 0x0100000000000000,

    /// <summary>
    /// Axes #121
    /// </summary> 
    ACSC_MASK_AXIS_121 = 0x0200000000000000,

    /// <summary>
    /// Axes #122
    /// </summary> 
    ACSC_MASK_AXIS_122 = 0x0400000000000000,

    /// <summary>
    /// Axes #123
    /// </summary> 
    ACSC_MASK_AXIS_123 = 0x0800000000000000,

    /// <summary>
    /// Axes #124
    /// </summary> 
    ACSC_MASK_AXIS_124 = 0x1000000000000000,

    /// <summary>
    /// Axes #125
    /// </summary> 
    ACSC_MASK_AXIS_125 = 0x2000000000000000,

    /// <summary>
    /// Axes #126
    /// </summary> 
    ACSC_MASK_AXIS_126 = 0x4000000000000000,

    /// <summary>
    /// Axes #127
    /// </summary> 
    ACSC_MASK_AXIS_127 = 0x8000000000000000,

}
}
