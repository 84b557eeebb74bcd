/*
 * Holds four parallel groups of eleven double values, suffixed 0 to 3, followed by four Int32
 * values with the same suffixes, as a plain value type with public fields and no behavior.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// As a struct, each assignment or pass by value copies all 48 fields, so edits to a copy never
    /// reach the original.
    /// </summary>
    public struct FILTER_ROUTING
    {
        /// <summary>
        /// The four groups repeat the same eleven names in the same order, and only the trailing
        /// digit tells them apart.
        /// </summary>
        public double SLVNFRQ0;
        public double SLVNWID0;
        public double SLVNATT0;
        public double SLVB0NF0;
        public double SLVB0DF0;
        public double SLVB0ND0;
        public double SLVB0DD0;
        public double SLVB1NF0;
        public double SLVB1DF0;
        public double SLVB1ND0;
        public double SLVB1DD0;

        public double SLVNFRQ1;
        public double SLVNWID1;
        public double SLVNATT1;
        public double SLVB0NF1;
        public double SLVB0DF1;
        public double SLVB0ND1;
        public double SLVB0DD1;
        public double SLVB1NF1;
        public double SLVB1DF1;
        public double SLVB1ND1;
        public double SLVB1DD1;

        public double SLVNFRQ2;
        public double SLVNWID2;
        public double SLVNATT2;
        public double SLVB0NF2;
        public double SLVB0DF2;
        public double SLVB0ND2;
        public double SLVB0DD2;
        public double SLVB1NF2;
        public double SLVB1DF2;
        public double SLVB1ND2;
        public double SLVB1DD2;

        public double SLVNFRQ3;
        public double SLVNWID3;
        public double SLVNATT3;
        public double SLVB0NF3;
        public double SLVB0DF3;
        public double SLVB0ND3;
        public double SLVB0DD3;
        public double SLVB1NF3;
        public double SLVB1DF3;
        public double SLVB1ND3;
        public double SLVB1DD3;

        /// <summary>
        /// These four Int32 fields come after all 44 doubles, and C# structs default to sequential
        /// layout, so reordering fields changes their offsets.
        /// </summary>
        public Int32 MFLAGS0;
        public Int32 MFLAGS1;
        public Int32 MFLAGS2;
        public Int32 MFLAGS3;
    }
}
