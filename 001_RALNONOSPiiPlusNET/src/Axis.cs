using System;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// The values run from 0 to 5 with no gaps. A range check on input can therefore compare
    /// against 0 and ACSC_PROT_STRING.
    /// </summary>
    public enum ACSC_APPSL_FILETYPE
    {
        ACSC_ADJ = 0,                                           //ADJ file
        ACSC_SP = 1,                                            //SP files
        ACSC_ACSPL = 2,                                         //ACSPL file
        ACSC_PAR = 3,                                           //PAR file
        ACSC_USER = 4,                                          //User file
        /// <summary>
        /// Unlike the other members, this one names a protection string and not a file kind.
        /// </summary>
        ACSC_PROT_STRING = 5                                    //Protection string
    }

    /// <summary>
    /// The numeric values are fixed by explicit assignment. Reordering the members does not change
    /// them, but renumbering does.
    /// </summary>
    public enum ACSC_CONNECTION_TYPE //used to show the type of connection
    {
        /// <summary>
        /// ACSC_NOT_CONNECTED is 0, so default(ACSC_CONNECTION_TYPE) and a freshly created field
        /// both read as not connected.
        /// </summary>
        ACSC_NOT_CONNECTED = 0, //Not Connected
        ACSC_SERIAL = 1,        //Connection type is through Serial (RS232)
        ACSC_PCI = 2,           //Connection type is through PCI bus
        ACSC_ETHERNET = 3,      //Connection type is through Ethernet
        ACSC_DIRECT = 4         //Connectiontype is through Direct (same computer)
    }

    /// <summary>
    /// Minimum is 0, so the default detail level is the lowest one.
    /// </summary>
    public enum ACSC_LOG_DETALIZATION_LEVEL //Log Detalization
    {
        Minimum = 0,
        Medium = 1,
        Maximum = 2
    }

    /// <summary>
    /// Compact is 0, so the default presentation is the most compact form. The values rise in step
    /// with the amount of layout.
    /// </summary>
    public enum ACSC_LOG_DATA_PRESENTATION //Log Presentation
    {
        Compact = 0,
        Formatted = 1,
        Full = 2
    }

    /// <summary>
    /// Numbering starts at 1, so default(AcsplVariableType) is 0, which matches no named member. An
    /// uninitialised field of this type must be set before use.
    /// </summary>
    public enum AcsplVariableType
    {
        /// <summary>
        /// ACSC_INT_TYPE and ACSC_REAL_TYPE are paired with static variants that sit two above
        /// them. For example, int 1 pairs with static int 3, and real 2 pairs with static real 4.
        /// </summary>
        ACSC_INT_TYPE = 1,
        ACSC_REAL_TYPE = 2,
        ACSC_STATIC_INT_TYPE = 3,
        ACSC_STATIC_REAL_TYPE = 4
    }

    /// <summary>
    /// Every member has an explicit value. A new member must not reuse a number unless it is meant
    /// as an alias, as String_Type is.
    /// </summary>
    public enum ACSC_RETURN_TYPE
    {
        /// <summary>
        /// Default_Type and String_Type share the value 0. ToString and Enum.GetName return only
        /// one of the two names, and a switch cannot list both as separate cases.
        /// </summary>
        Default_Type = 0,
        String_Type = 0,
        Buffer_Type = 1,
        Integer_Type = 2,
        Real_Type    = 3,
        Scalar_Type  = 4,
        Vector_Type  = 5,
        Matrix_Type  = 6,
        Typeless_Type = 7,
        /// <summary>
        /// Binary_Type is the highest value. A range check over this enum should run from 0 to 8.
        /// </summary>
        Binary_Type = 8
    }

    /// <summary>Enum defines the Axis number on which some operations will be performed.</summary>
    public enum Axis //32-bit Axisnumber
    {
        /// <summary>None</summary>
        ACSC_NONE = -1,
        /// <summary>PAR. ALL</summary>
        ACSC_PAR_ALL = -2,
        /// <summary>Hardware</summary>
        ACSC_SYSTEM = -3,
        /// <summary>Axis   0</summary>
        ACSC_AXIS_0 = 0,
        /// <summary>Axis   1</summary>
        ACSC_AXIS_1 = 1,
        /// <summary>Axis   2</summary>
        ACSC_AXIS_2 = 2,
        /// <summary>Axis   3</summary>
        ACSC_AXIS_3 = 3,
        /// <summary>Axis   4</summary>
        ACSC_AXIS_4 = 4,
        /// <summary>Axis   5</summary>
        ACSC_AXIS_5 = 5,
        /// <summary>Axis   6</summary>
        ACSC_AXIS_6 = 6,
        /// <summary>Axis   7</summary>
        ACSC_AXIS_7 = 7,
        /// <summary>Axis   8</summary>
        ACSC_AXIS_8 = 8,
        /// <summary>Axis   9</summary>
        ACSC_AXIS_9 = 9,
        /// <summary>Axis  10</summary>
        ACSC_AXIS_10 = 10,
        /// <summary>Axis  11</summary>
        ACSC_AXIS_11 = 11,
        /// <summary>Axis  12</summary>
        ACSC_AXIS_12 = 12,
        /// <summary>Axis  13</summary>
        ACSC_AXIS_13 = 13,
        /// <summary>Axis  14</summary>
        ACSC_AXIS_14 = 14,
        /// <summary>Axis  15</summary>
        ACSC_AXIS_15 = 15,
        /// <summary>Axis  16</summary>
        ACSC_AXIS_16 = 16,
        /// <summary>Axis  17</summary>
        ACSC_AXIS_17 = 17,
        /// <summary>Axis  18</summary>
        ACSC_AXIS_18 = 18,
        /// <summary>Axis  19</summary>
        ACSC_AXIS_19 = 19,
        /// <summary>Axis  20</summary>
        ACSC_AXIS_20 = 20,
        /// <summary>Axis  21</summary>
        ACSC_AXIS_21 = 21,
        /// <summary>Axis  22</summary>
        ACSC_AXIS_22 = 22,
        /// <summary>Axis  23</summary>
        ACSC_AXIS_23 = 23,
        /// <summary>Axis  24</summary>
        ACSC_AXIS_24 = 24,
        /// <summary>Axis  25</summary>
        ACSC_AXIS_25 = 25,
        /// <summary>Axis  26</summary>
        ACSC_AXIS_26 = 26,
        /// <summary>Axis  27</summary>
        ACSC_AXIS_27 = 27,
        /// <summary>Axis  28</summary>
        ACSC_AXIS_28 = 28,
        /// <summary>Axis  29</summary>
        ACSC_AXIS_29 = 29,
        /// <summary>Axis  30</summary>
        ACSC_AXIS_30 = 30,
        /// <summary>Axis  31</summary>
        ACSC_AXIS_31 = 31,
        /// <summary>Axis  32</summary>
        ACSC_AXIS_32 = 32,
        /// <summary>Axis  33</summary>
        ACSC_AXIS_33 = 33,
        /// <summary>Axis  34</summary>
        ACSC_AXIS_34 = 34,
        /// <summary>Axis  35</summary>
        ACSC_AXIS_35 = 35,
        /// <summary>Axis  36</summary>
        ACSC_AXIS_36 = 36,
        /// <summary>Axis  37</summary>
        ACSC_AXIS_37 = 37,
        /// <summary>Axis  38</summary>
        ACSC_AXIS_38 = 38,
        /// <summary>Axis  39</summary>
        ACSC_AXIS_39 = 39,
        /// <summary>Axis  40</summary>
        ACSC_AXIS_40 = 40,
        /// <summary>Axis  41</summary>
        ACSC_AXIS_41 = 41,
        /// <summary>Axis  42</summary>
        ACSC_AXIS_42 = 42,
        /// <summary>Axis  43</summary>
        ACSC_AXIS_43 = 43,
        /// <summary>Axis  44</summary>
        ACSC_AXIS_44 = 44,
        /// <summary>Axis  45</summary>
        ACSC_AXIS_45 = 45,
        /// <summary>Axis  46</summary>
        ACSC_AXIS_46 = 46,
        /// <summary>Axis  47</summary>
        ACSC_AXIS_47 = 47,
        /// <summary>Axis  48</summary>
        ACSC_AXIS_48 = 48,
        /// <summary>Axis  49</summary>
        ACSC_AXIS_49 = 49,
        /// <summary>Axis  50</summary>
        ACSC_AXIS_50 = 50,
        /// <summary>Axis  51</summary>
        ACSC_AXIS_51 = 51,
        /// <summary>Axis  52</summary>
        ACSC_AXIS_52 = 52,
        /// <summary>Axis  53</summary>
        ACSC_AXIS_53 = 53,
        /// <summary>Axis  54</summary>
        ACSC_AXIS_54 = 54,
        /// <summary>Axis  55</summary>
        ACSC_AXIS_55 = 55,
        /// <summary>Axis  56</summary>
        ACSC_AXIS_56 = 56,
        /// <summary>Axis  57</summary>
        ACSC_AXIS_57 = 57,
        /// <summary>Axis  58</summary>
        ACSC_AXIS_58 = 58,
        /// <summary>Axis  59</summary>
        ACSC_AXIS_59 = 59,
        /// <summary>Axis  60</summary>
        ACSC_AXIS_60 = 60,
        /// <summary>Axis  61</summary>
        ACSC_AXIS_61 = 61,
        /// <summary>Axis  62</summary>
        ACSC_AXIS_62 = 62,
        /// <summary>Axis  63</summary>
        ACSC_AXIS_63 = 63,
        /// <summary>Axis  64</summary>
        ACSC_AXIS_64 = 64,
        /// <summary>Axis  65</summary>
        ACSC_AXIS_65 = 65,
        /// <summary>Axis  66</summary>
        ACSC_AXIS_66 = 66,
        /// <summary>Axis  67</summary>
        ACSC_AXIS_67 = 67,
        /// <summary>Axis  68</summary>
        ACSC_AXIS_68 = 68,
        /// <summary>Axis  69</summary>
        ACSC_AXIS_69 = 69,
        /// <summary>Axis  70</summary>
        ACSC_AXIS_70 = 70,
        /// <summary>Axis  71</summary>
        ACSC_AXIS_71 = 71,
        /// <summary>Axis  72</summary>
        ACSC_AXIS_72 = 72,
        /// <summary>Axis  73</summary>
        ACSC_AXIS_73 = 73,
        /// <summary>Axis  74</summary>
        ACSC_AXIS_74 = 74,
        /// <summary>Axis  75</summary>
        ACSC_AXIS_75 = 75,
        /// <summary>Axis  76</summary>
        ACSC_AXIS_76 = 76,
        /// <summary>Axis  77</summary>
        ACSC_AXIS_77 = 77,
        /// <summary>Axis  78</summary>
        ACSC_AXIS_78 = 78,
        /// <summary>Axis  79</summary>
        ACSC_AXIS_79 = 79,
        /// <summary>Axis  80</summary>
        ACSC_AXIS_80 = 80,
        /// <summary>Axis  81</summary>
        ACSC_AXIS_81 = 81,
        /// <summary>Axis  82</summary>
        ACSC_AXIS_82 = 82,
        /// <summary>Axis  83</summary>
        ACSC_AXIS_83 = 83,
        /// <summary>Axis  84</summary>
        ACSC_AXIS_84 = 84,
        /// <summary>Axis  85</summary>
        ACSC_AXIS_85 = 85,
        /// <summary>Axis  86</summary>
        ACSC_AXIS_86 = 86,
        /// <summary>Axis  87</summary>
        ACSC_AXIS_87 = 87,
        /// <summary>Axis  88</summary>
        ACSC_AXIS_88 = 88,
        /// <summary>Axis  89</summary>
        ACSC_AXIS_89 = 89,
        /// <summary>Axis  90</summary>
        ACSC_AXIS_90 = 90,
        /// <summary>Axis  91</summary>
        ACSC_AXIS_91 = 91,
        /// <summary>Axis  92</summary>
        ACSC_AXIS_92 = 92,
        /// <summary>Axis  93</summary>
        ACSC_AXIS_93 = 93,
        /// <summary>Axis  94</summary>
        ACSC_AXIS_94 = 94,
        /// <summary>Axis  95</summary>
        ACSC_AXIS_95 = 95,
        /// <summary>Axis  96</summary>
        ACSC_AXIS_96 = 96,
        /// <summary>Axis  97</summary>
        ACSC_AXIS_97 = 97,
        /// <summary>Axis  98</summary>
        ACSC_AXIS_98 = 98,
        /// <summary>Axis  99</summary>
        ACSC_AXIS_99 = 99,
        /// <summary>Axis 100</summary>
        ACSC_AXIS_100 = 100,
        /// <summary>Axis 101</summary>
        ACSC_AXIS_101 = 101,
        /// <summary>Axis 102</summary>
        ACSC_AXIS_102 = 102,
        /// <summary>Axis 103</summary>
        ACSC_AXIS_103 = 103,
        /// <summary>Axis 104</summary>
        ACSC_AXIS_104 = 104,
        /// <summary>Axis 105</summary>
        ACSC_AXIS_105 = 105,
        /// <summary>Axis 106</summary>
        ACSC_AXIS_106 = 106,
        /// <summary>Axis 107</summary>
        ACSC_AXIS_107 = 107,
        /// <summary>Axis 108</summary>
        ACSC_AXIS_108 = 108,
        /// <summary>Axis 109</summary>
        ACSC_AXIS_109 = 109,
        /// <summary>Axis 110</summary>
        ACSC_AXIS_110 = 110,
        /// <summary>Axis 111</summary>
        ACSC_AXIS_111 = 111,
        /// <summary>Axis 112</summary>
        ACSC_AXIS_112 = 112,
        /// <summary>Axis 113</summary>
        ACSC_AXIS_113 = 113,
        /// <summary>Axis 114</summary>
        ACSC_AXIS_114 = 114,
        /// <summary>Axis 115</summary>
        ACSC_AXIS_115 = 115,
        /// <summary>Axis 116</summary>
        ACSC_AXIS_116 = 116,
        /// <summary>Axis 117</summary>
        ACSC_AXIS_117 = 117,
        /// <summary>Axis 118</summary>
        ACSC_AXIS_118 = 118,
        /// <summary>Axis 119</summary>
        ACSC_AXIS_119 = 119,
        /// <summary>Axis 120</summary>
        ACSC_AXIS_120 = 120,
        /// <summary>Axis 121</summary>
        ACSC_AXIS_121 = 121,
        /// <summary>Axis 122</summary>
        ACSC_AXIS_122 = 122,
        /// <summary>Axis 123</summary>
        ACSC_AXIS_123 = 123,
        /// <summary>Axis 124</summary>
        ACSC_AXIS_124 = 124,
        /// <summary>Axis 125</summary>
        ACSC_AXIS_125 = 125,
        /// <summary>Axis 126</summary>
        ACSC_AXIS_126 = 126,
        /// <summary>Axis 127</summary>
        ACSC_AXIS_127 = 127
    }

    /// <summary>This enum is used for unsigned 64-bit Axis mask</summary>
    [Flags]
    public enum AxisMasks : ulong //64-bit Unsigned Axis mask
    {
        /// <summary>No Axis</summary>
        ACSC_NONE = 0,
        /// <summary>
        /// All 64 bits are set, so ACSC_ALL equals ulong.MaxValue. It selects every axis from 0 to
        /// 63 and also includes any bit with no named member. Testing it with HasFlag against a
        /// single axis is always true.
        /// </summary>
        ACSC_ALL = 18446744073709551615,
        /// <summary>
        /// Each member is 1 shifted left by its axis number. For example, axis 10 is 1 &lt;&lt; 10
        /// = 1024 and axis 32 is 1 &lt;&lt; 32 = 4294967296. Only axes 0 to 63 fit, so Axis values
        /// 64 to 127 have no mask bit.
        /// </summary>
        ACSC_MASK_AXIS_0 = 1,
        ACSC_MASK_AXIS_1 = 2,
        ACSC_MASK_AXIS_2 = 4,
        ACSC_MASK_AXIS_3 = 8,
        ACSC_MASK_AXIS_4 = 16,
        ACSC_MASK_AXIS_5 = 32,
        ACSC_MASK_AXIS_6 = 64,
        ACSC_MASK_AXIS_7 = 128,
        ACSC_MASK_AXIS_8 = 256,
        ACSC_MASK_AXIS_9 = 512,
        ACSC_MASK_AXIS_10 = 1024,
        ACSC_MASK_AXIS_11 = 2048,
        ACSC_MASK_AXIS_12 = 4096,
        ACSC_MASK_AXIS_13 = 8192,
        ACSC_MASK_AXIS_14 = 16384,
        ACSC_MASK_AXIS_15 = 32768,
        ACSC_MASK_AXIS_16 = 65536,
        ACSC_MASK_AXIS_17 = 131072,
        ACSC_MASK_AXIS_18 = 262144,
        ACSC_MASK_AXIS_19 = 524288,
        ACSC_MASK_AXIS_20 = 1048576,
        ACSC_MASK_AXIS_21 = 2097152,
        ACSC_MASK_AXIS_22 = 4194304,
        ACSC_MASK_AXIS_23 = 8388608,
        ACSC_MASK_AXIS_24 = 16777216,
        ACSC_MASK_AXIS_25 = 33554432,
        ACSC_MASK_AXIS_26 = 67108864,
        ACSC_MASK_AXIS_27 = 134217728,
        ACSC_MASK_AXIS_28 = 268435456,
        ACSC_MASK_AXIS_29 = 536870912,
        ACSC_MASK_AXIS_30 = 1073741824,
        /// <summary>
        /// This is the first value above int.MaxValue. From here on, the members only fit because
        /// the enum is based on ulong.
        /// </summary>
        ACSC_MASK_AXIS_31 = 2147483648,
        ACSC_MASK_AXIS_32 = 4294967296,
        ACSC_MASK_AXIS_33 = 8589934592,
        ACSC_MASK_AXIS_34 = 17179869184,
        ACSC_MASK_AXIS_35 = 34359738368,
        ACSC_MASK_AXIS_36 = 68719476736,
        ACSC_MASK_AXIS_37 = 137438953472,
        ACSC_MASK_AXIS_38 = 274877906944,
        ACSC_MASK_AXIS_39 = 549755813888,
        ACSC_MASK_AXIS_40 = 1099511627776,
        ACSC_MASK_AXIS_41 = 2199023255552,
        ACSC_MASK_AXIS_42 = 4398046511104,
        ACSC_MASK_AXIS_43 = 8796093022208,
        ACSC_MASK_AXIS_44 = 17592186044416,
        ACSC_MASK_AXIS_45 = 35184372088832,
        ACSC_MASK_AXIS_46 = 70368744177664,
        ACSC_MASK_AXIS_47 = 140737488355328,
        ACSC_MASK_AXIS_48 = 281474976710656,
        ACSC_MASK_AXIS_49 = 562949953421312,
        ACSC_MASK_AXIS_50 = 1125899906842624,
        ACSC_MASK_AXIS_51 = 2251799813685248,
        ACSC_MASK_AXIS_52 = 4503599627370496,
        ACSC_MASK_AXIS_53 = 9007199254740992,
        ACSC_MASK_AXIS_54 = 18014398509481984,
        ACSC_MASK_AXIS_55 = 36028797018963968,
        ACSC_MASK_AXIS_56 = 72057594037927936,
        ACSC_MASK_AXIS_57 = 144115188075855872,
        ACSC_MASK_AXIS_58 = 288230376151711744,
        ACSC_MASK_AXIS_59 = 576460752303423488,
        ACSC_MASK_AXIS_60 = 1152921504606846976,
        ACSC_MASK_AXIS_61 = 2305843009213693952,
        ACSC_MASK_AXIS_62 = 4611686018427387904,
        /// <summary>
        /// 2^63 is above long.MaxValue. Casting this mask to a signed long gives a negative number.
        /// </summary>
        ACSC_MASK_AXIS_63 = 9223372036854775808,
    }
}
