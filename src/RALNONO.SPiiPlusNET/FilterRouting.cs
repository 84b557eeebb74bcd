/*
 * A plain data holder with no logic: four groups of double properties, each group repeating the
 * same eleven names with the suffix 0, 1, 2 or 3, followed by four int properties, one per suffix.
 * Every member is a public auto-property, so each starts at 0 and accepts any value without
 * checks.
 */
namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// The filter routing of ServoParameters: the values of the FILTER_ROUTING record, by name.
    /// </summary>
    public class FilterRouting
    {
        /// <summary>
        /// Group 0 runs from here to SLVB1DD0. Groups 1, 2 and 3 below repeat these eleven names in
        /// the same order, so the same value for another group is found by changing the last digit.
        /// </summary>
        public double SLVNFRQ0 { get; set; }
        public double SLVNWID0 { get; set; }
        public double SLVNATT0 { get; set; }
        public double SLVB0NF0 { get; set; }
        public double SLVB0DF0 { get; set; }
        public double SLVB0ND0 { get; set; }
        public double SLVB0DD0 { get; set; }
        public double SLVB1NF0 { get; set; }
        public double SLVB1DF0 { get; set; }
        public double SLVB1ND0 { get; set; }
        public double SLVB1DD0 { get; set; }
        public double SLVNFRQ1 { get; set; }
        public double SLVNWID1 { get; set; }
        public double SLVNATT1 { get; set; }
        public double SLVB0NF1 { get; set; }
        public double SLVB0DF1 { get; set; }
        public double SLVB0ND1 { get; set; }
        public double SLVB0DD1 { get; set; }
        public double SLVB1NF1 { get; set; }
        public double SLVB1DF1 { get; set; }
        public double SLVB1ND1 { get; set; }
        public double SLVB1DD1 { get; set; }
        public double SLVNFRQ2 { get; set; }
        public double SLVNWID2 { get; set; }
        public double SLVNATT2 { get; set; }
        public double SLVB0NF2 { get; set; }
        public double SLVB0DF2 { get; set; }
        public double SLVB0ND2 { get; set; }
        public double SLVB0DD2 { get; set; }
        public double SLVB1NF2 { get; set; }
        public double SLVB1DF2 { get; set; }
        public double SLVB1ND2 { get; set; }
        public double SLVB1DD2 { get; set; }
        public double SLVNFRQ3 { get; set; }
        public double SLVNWID3 { get; set; }
        public double SLVNATT3 { get; set; }
        public double SLVB0NF3 { get; set; }
        public double SLVB0DF3 { get; set; }
        public double SLVB0ND3 { get; set; }
        public double SLVB0DD3 { get; set; }
        public double SLVB1NF3 { get; set; }
        public double SLVB1DF3 { get; set; }
        public double SLVB1ND3 { get; set; }
        public double SLVB1DD3 { get; set; }
        /// <summary>
        /// MFLAGS0 to MFLAGS3 are the only int members, one for each suffix used by the double
        /// groups above.
        /// </summary>
        public int MFLAGS0 { get; set; }
        public int MFLAGS1 { get; set; }
        public int MFLAGS2 { get; set; }
        public int MFLAGS3 { get; set; }
    }
}
