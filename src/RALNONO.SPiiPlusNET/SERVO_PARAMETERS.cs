/*
 * Carries a flat set of servo values plus a nested filter-routing record, and converts between
 * this struct and the ServoParameters class field by field. ConvertSERVO_PARAMETERS builds a new
 * class object from a struct, and ConvertServoParameters builds a new struct from a class object.
 * Both methods copy the same members, including every filter-routing entry, so a value survives a
 * round trip in either direction. Each method rebuilds the nested routing object instead of
 * reusing the source's. Neither method changes its input.
 */
namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Defines a aggregated servo parameter structure
    /// </summary>
    /// <description>
    /// This structure defines an aggregated servo parameter structure,holds all servo parameters in one structure
    /// </description>
    public struct SERVO_PARAMETERS
    {

        /// <summary>
        /// Members are listed in declaration order, and C# structs use sequential layout by
        /// default, so this order fixes the in-memory layout; reordering or inserting members
        /// changes it for any code that reads this struct as raw memory.
        /// </summary>
        public double SLIKP;

        public double SLIKI;

        public double SLILI;

        public double SLPKP;

        public double SLPKI;

        public double SLPLI;

        public double SLVKP;

        public double SLVKI;

        public double SLVLI;

        public double SLVSOF;

        public double SLVSOFD;

        public double SLVNFRQ;

        public double SLVNWID;

        public double SLVNATT;

        public double SLVB0NF;

        public double SLVB0DF;

        public double SLVB0ND;

        public double SLVB0DD;

        public double SLVB1NF;

        public double SLVB1DF;

        public double SLVB1ND;

        public double SLVB1DD;

        public double XVEL;

        public double EFAC;

        public double SLVRAT;

        public double SLAFF;

        /// <summary>
        /// The two flag members are int while every other top-level member is double; both
        /// conversion methods copy them int to int, so no rounding or conversion happens on the
        /// way.
        /// </summary>
        public int MFLAGS;

        public int MFLAGSX;

        /// <summary>
        /// Private, so code outside this struct cannot set it directly; besides the default value,
        /// the shown code fills it only in ConvertServoParameters and reads it only in
        /// ConvertSERVO_PARAMETERS.
        /// </summary>
        private FILTER_ROUTING FilterRouting;

        #region internal conversion functions

        /// <summary>
        /// Receives the struct by value, so it works on a copy and the caller's struct is
        /// untouched. It returns a fresh ServoParameters with each top-level member and each
        /// routing entry copied across, and this is the only shown way to read the private routing
        /// field into the public class.
        /// </summary>
        internal static ServoParameters ConvertSERVO_PARAMETERS(SERVO_PARAMETERS servoStruct)
        {
            ServoParameters servoClass = new ServoParameters();

            // The order of these assignments does not matter, since each copies one independent
            // member. A member added to the struct needs a line here and one in
            // ConvertServoParameters; otherwise it comes back as its default value after a round
            // trip.
            servoClass.EFAC = servoStruct.EFAC;
            servoClass.MFLAGS = servoStruct.MFLAGS;
            servoClass.MFLAGSX = servoStruct.MFLAGSX;
            servoClass.SLAFF = servoStruct.SLAFF;
            servoClass.SLIKI = servoStruct.SLIKI;
            servoClass.SLIKP = servoStruct.SLIKP;
            servoClass.SLILI = servoStruct.SLILI;
            servoClass.SLPKI = servoStruct.SLPKI;
            servoClass.SLPKP = servoStruct.SLPKP;
            servoClass.SLPLI = servoStruct.SLPLI;
            servoClass.SLVB0DD = servoStruct.SLVB0DD;
            servoClass.SLVB0DF = servoStruct.SLVB0DF;
            servoClass.SLVB0ND = servoStruct.SLVB0ND;
            servoClass.SLVB0NF = servoStruct.SLVB0NF;
            servoClass.SLVB1DD = servoStruct.SLVB1DD;
            servoClass.SLVB1DF = servoStruct.SLVB1DF;
            servoClass.SLVB1ND = servoStruct.SLVB1ND;
            servoClass.SLVB1NF = servoStruct.SLVB1NF;
            servoClass.SLVKI = servoStruct.SLVKI;
            servoClass.SLVKP = servoStruct.SLVKP;
            servoClass.SLVLI = servoStruct.SLVLI;
            servoClass.SLVNATT = servoStruct.SLVNATT;
            servoClass.SLVNFRQ = servoStruct.SLVNFRQ;
            servoClass.SLVNWID = servoStruct.SLVNWID;
            servoClass.SLVRAT = servoStruct.SLVRAT;
            servoClass.SLVSOF = servoStruct.SLVSOF;
            servoClass.SLVSOFD = servoStruct.SLVSOFD;
            servoClass.XVEL = servoStruct.XVEL;

            // A new routing object is created, so the returned class does not share it with
            // anything else. It holds four banks suffixed 0 to 3, each with eleven entries (44 in
            // all), plus MFLAGS0 to MFLAGS3. These are separate from the unsuffixed top-level
            // members above: both sets are copied, and neither is derived from the other.
            servoClass.FilterRouting = new FilterRouting
            {
                SLVNFRQ0 = servoStruct.FilterRouting.SLVNFRQ0,
                SLVNWID0 = servoStruct.FilterRouting.SLVNWID0,
                SLVNATT0 = servoStruct.FilterRouting.SLVNATT0,
                SLVB0NF0 = servoStruct.FilterRouting.SLVB0NF0,
                SLVB0DF0 = servoStruct.FilterRouting.SLVB0DF0,
                SLVB0ND0 = servoStruct.FilterRouting.SLVB0ND0,
                SLVB0DD0 = servoStruct.FilterRouting.SLVB0DD0,
                SLVB1NF0 = servoStruct.FilterRouting.SLVB1NF0,
                SLVB1DF0 = servoStruct.FilterRouting.SLVB1DF0,
                SLVB1ND0 = servoStruct.FilterRouting.SLVB1ND0,
                SLVB1DD0 = servoStruct.FilterRouting.SLVB1DD0,
                SLVNFRQ1 = servoStruct.FilterRouting.SLVNFRQ1,
                SLVNWID1 = servoStruct.FilterRouting.SLVNWID1,
                SLVNATT1 = servoStruct.FilterRouting.SLVNATT1,
                SLVB0NF1 = servoStruct.FilterRouting.SLVB0NF1,
                SLVB0DF1 = servoStruct.FilterRouting.SLVB0DF1,
                SLVB0ND1 = servoStruct.FilterRouting.SLVB0ND1,
                SLVB0DD1 = servoStruct.FilterRouting.SLVB0DD1,
                SLVB1NF1 = servoStruct.FilterRouting.SLVB1NF1,
                SLVB1DF1 = servoStruct.FilterRouting.SLVB1DF1,
                SLVB1ND1 = servoStruct.FilterRouting.SLVB1ND1,
                SLVB1DD1 = servoStruct.FilterRouting.SLVB1DD1,
                SLVNFRQ2 = servoStruct.FilterRouting.SLVNFRQ2,
                SLVNWID2 = servoStruct.FilterRouting.SLVNWID2,
                SLVNATT2 = servoStruct.FilterRouting.SLVNATT2,
                SLVB0NF2 = servoStruct.FilterRouting.SLVB0NF2,
                SLVB0DF2 = servoStruct.FilterRouting.SLVB0DF2,
                SLVB0ND2 = servoStruct.FilterRouting.SLVB0ND2,
                SLVB0DD2 = servoStruct.FilterRouting.SLVB0DD2,
                SLVB1NF2 = servoStruct.FilterRouting.SLVB1NF2,
                SLVB1DF2 = servoStruct.FilterRouting.SLVB1DF2,
                SLVB1ND2 = servoStruct.FilterRouting.SLVB1ND2,
                SLVB1DD2 = servoStruct.FilterRouting.SLVB1DD2,
                SLVNFRQ3 = servoStruct.FilterRouting.SLVNFRQ3,
                SLVNWID3 = servoStruct.FilterRouting.SLVNWID3,
                SLVNATT3 = servoStruct.FilterRouting.SLVNATT3,
                SLVB0NF3 = servoStruct.FilterRouting.SLVB0NF3,
                SLVB0DF3 = servoStruct.FilterRouting.SLVB0DF3,
                SLVB0ND3 = servoStruct.FilterRouting.SLVB0ND3,
                SLVB0DD3 = servoStruct.FilterRouting.SLVB0DD3,
                SLVB1NF3 = servoStruct.FilterRouting.SLVB1NF3,
                SLVB1DF3 = servoStruct.FilterRouting.SLVB1DF3,
                SLVB1ND3 = servoStruct.FilterRouting.SLVB1ND3,
                SLVB1DD3 = servoStruct.FilterRouting.SLVB1DD3,
                MFLAGS0 = servoStruct.FilterRouting.MFLAGS0,
                MFLAGS1 = servoStruct.FilterRouting.MFLAGS1,
                MFLAGS2 = servoStruct.FilterRouting.MFLAGS2,
                MFLAGS3 = servoStruct.FilterRouting.MFLAGS3
            };

            // Every member named in the struct has now been copied, so the caller gets a complete
            // object with no default left over from a skipped member.
            return servoClass;

        }

        /// <summary>
        /// The inverse of ConvertSERVO_PARAMETERS. servoClass is read member by member with no null
        /// check, so it must not be null. The result starts from a zeroed struct, and every member
        /// is then overwritten.
        /// </summary>
        internal static SERVO_PARAMETERS ConvertServoParameters(ServoParameters servoClass)
        {
            SERVO_PARAMETERS servoStruct = new SERVO_PARAMETERS();

            // Mirrors the assignments in ConvertSERVO_PARAMETERS one for one. Converting class to
            // struct and back, for example, returns the same SLVKP, MFLAGS and routing values.
            servoStruct.EFAC = servoClass.EFAC;
            servoStruct.MFLAGS = servoClass.MFLAGS;
            servoStruct.MFLAGSX = servoClass.MFLAGSX;
            servoStruct.SLAFF = servoClass.SLAFF;
            servoStruct.SLIKI = servoClass.SLIKI;
            servoStruct.SLIKP = servoClass.SLIKP;
            servoStruct.SLILI = servoClass.SLILI;
            servoStruct.SLPKI = servoClass.SLPKI;
            servoStruct.SLPKP = servoClass.SLPKP;
            servoStruct.SLPLI = servoClass.SLPLI;
            servoStruct.SLVB0DD = servoClass.SLVB0DD;
            servoStruct.SLVB0DF = servoClass.SLVB0DF;
            servoStruct.SLVB0ND = servoClass.SLVB0ND;
            servoStruct.SLVB0NF = servoClass.SLVB0NF;
            servoStruct.SLVB1DD = servoClass.SLVB1DD;
            servoStruct.SLVB1DF = servoClass.SLVB1DF;
            servoStruct.SLVB1ND = servoClass.SLVB1ND;
            servoStruct.SLVB1NF = servoClass.SLVB1NF;
            servoStruct.SLVKI = servoClass.SLVKI;
            servoStruct.SLVKP = servoClass.SLVKP;
            servoStruct.SLVLI = servoClass.SLVLI;
            servoStruct.SLVNATT = servoClass.SLVNATT;
            servoStruct.SLVNFRQ = servoClass.SLVNFRQ;
            servoStruct.SLVNWID = servoClass.SLVNWID;
            servoStruct.SLVRAT = servoClass.SLVRAT;
            servoStruct.SLVSOF = servoClass.SLVSOF;
            servoStruct.SLVSOFD = servoClass.SLVSOFD;
            servoStruct.XVEL = servoClass.XVEL;

            // Built from servoClass's routing values with the same 48 entries as the other method,
            // so the private field here matches what ConvertSERVO_PARAMETERS later reads back out.
            servoStruct.FilterRouting = new FILTER_ROUTING
            {
                SLVNFRQ0 = servoClass.FilterRouting.SLVNFRQ0,
                SLVNWID0 = servoClass.FilterRouting.SLVNWID0,
                SLVNATT0 = servoClass.FilterRouting.SLVNATT0,
                SLVB0NF0 = servoClass.FilterRouting.SLVB0NF0,
                SLVB0DF0 = servoClass.FilterRouting.SLVB0DF0,
                SLVB0ND0 = servoClass.FilterRouting.SLVB0ND0,
                SLVB0DD0 = servoClass.FilterRouting.SLVB0DD0,
                SLVB1NF0 = servoClass.FilterRouting.SLVB1NF0,
                SLVB1DF0 = servoClass.FilterRouting.SLVB1DF0,
                SLVB1ND0 = servoClass.FilterRouting.SLVB1ND0,
                SLVB1DD0 = servoClass.FilterRouting.SLVB1DD0,
                SLVNFRQ1 = servoClass.FilterRouting.SLVNFRQ1,
                SLVNWID1 = servoClass.FilterRouting.SLVNWID1,
                SLVNATT1 = servoClass.FilterRouting.SLVNATT1,
                SLVB0NF1 = servoClass.FilterRouting.SLVB0NF1,
                SLVB0DF1 = servoClass.FilterRouting.SLVB0DF1,
                SLVB0ND1 = servoClass.FilterRouting.SLVB0ND1,
                SLVB0DD1 = servoClass.FilterRouting.SLVB0DD1,
                SLVB1NF1 = servoClass.FilterRouting.SLVB1NF1,
                SLVB1DF1 = servoClass.FilterRouting.SLVB1DF1,
                SLVB1ND1 = servoClass.FilterRouting.SLVB1ND1,
                SLVB1DD1 = servoClass.FilterRouting.SLVB1DD1,
                SLVNFRQ2 = servoClass.FilterRouting.SLVNFRQ2,
                SLVNWID2 = servoClass.FilterRouting.SLVNWID2,
                SLVNATT2 = servoClass.FilterRouting.SLVNATT2,
                SLVB0NF2 = servoClass.FilterRouting.SLVB0NF2,
                SLVB0DF2 = servoClass.FilterRouting.SLVB0DF2,
                SLVB0ND2 = servoClass.FilterRouting.SLVB0ND2,
                SLVB0DD2 = servoClass.FilterRouting.SLVB0DD2,
                SLVB1NF2 = servoClass.FilterRouting.SLVB1NF2,
                SLVB1DF2 = servoClass.FilterRouting.SLVB1DF2,
                SLVB1ND2 = servoClass.FilterRouting.SLVB1ND2,
                SLVB1DD2 = servoClass.FilterRouting.SLVB1DD2,
                SLVNFRQ3 = servoClass.FilterRouting.SLVNFRQ3,
                SLVNWID3 = servoClass.FilterRouting.SLVNWID3,
                SLVNATT3 = servoClass.FilterRouting.SLVNATT3,
                SLVB0NF3 = servoClass.FilterRouting.SLVB0NF3,
                SLVB0DF3 = servoClass.FilterRouting.SLVB0DF3,
                SLVB0ND3 = servoClass.FilterRouting.SLVB0ND3,
                SLVB0DD3 = servoClass.FilterRouting.SLVB0DD3,
                SLVB1NF3 = servoClass.FilterRouting.SLVB1NF3,
                SLVB1DF3 = servoClass.FilterRouting.SLVB1DF3,
                SLVB1ND3 = servoClass.FilterRouting.SLVB1ND3,
                SLVB1DD3 = servoClass.FilterRouting.SLVB1DD3,
                MFLAGS0 = servoClass.FilterRouting.MFLAGS0,
                MFLAGS1 = servoClass.FilterRouting.MFLAGS1,
                MFLAGS2 = servoClass.FilterRouting.MFLAGS2,
                MFLAGS3 = servoClass.FilterRouting.MFLAGS3
            };

            // Returned by value. Later changes to the top-level members of servoClass do not reach
            // this struct, because each was copied as a plain double or int.
            return servoStruct;
        }
        #endregion
    }
}
