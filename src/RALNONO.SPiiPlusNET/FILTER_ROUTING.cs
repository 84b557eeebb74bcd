/*
 * Holds four parallel groups of the same eleven double values, told apart only by the suffix 0 to
 * 3, and closes with MFLAGS0 to MFLAGS3 carrying the same suffixes, so fields sharing a digit form
 * one set. As a struct of public fields, every assignment or by-value pass copies all forty-eight
 * values, and a default instance has every field at zero.
 */
namespace RALNONO.SPiiPlusNET
{
    public struct FILTER_ROUTING
    {
        /// <summary>
        /// Groups 1 to 3 repeat these eleven names in this order with only the trailing digit
        /// changed, so code choosing a group at run time must map the digit to field names by hand.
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

        public int MFLAGS0;
        public int MFLAGS1;
        public int MFLAGS2;
        public int MFLAGS3;
    }
}
