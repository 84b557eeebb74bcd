/*
 * Holds a fixed set of tuning values as a flat struct of 26 doubles and 2 ints, and converts
 * between that struct and the ServoParameters type. MapToClass and ToStruct copy every one of the
 * 28 fields by name, in opposite directions. The two types stay interchangeable only as long as
 * both mappings list the same fields.
 */
namespace RALNONO.SPiiPlusNET
{
    #region Structures

    /// <summary>
    /// Fields are laid out sequentially in declaration order, which fixes the struct's memory
    /// layout, so inserting or reordering fields changes every later offset. As a struct, it is
    /// copied by value whenever it is passed or returned.
    /// </summary>
    public struct SERVO_PARAMETERS
    {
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
        public int MFLAGS;
        public int MFLAGSX;

        /// <summary>
        /// Builds a new ServoParameters from src, which arrives as a by-value copy, so changes made
        /// to the result never reach the caller's struct. A field added to the struct but not
        /// listed in this initializer is not carried across and keeps its default in the result.
        /// </summary>
        internal static ServoParameters MapToClass(SERVO_PARAMETERS src)
        {
            return new ServoParameters()
            {
                EFAC = src.EFAC,
                MFLAGS = src.MFLAGS,
                MFLAGSX = src.MFLAGSX,
                SLAFF = src.SLAFF,
                SLIKI = src.SLIKI,
                SLIKP = src.SLIKP,
                SLILI = src.SLILI,
                SLPKI = src.SLPKI,
                SLPKP = src.SLPKP,
                SLPLI = src.SLPLI,
                SLVB0DD = src.SLVB0DD,
                SLVB0DF = src.SLVB0DF,
                SLVB0ND = src.SLVB0ND,
                SLVB0NF = src.SLVB0NF,
                SLVB1DD = src.SLVB1DD,
                SLVB1DF = src.SLVB1DF,
                SLVB1ND = src.SLVB1ND,
                SLVB1NF = src.SLVB1NF,
                SLVKI = src.SLVKI,
                SLVKP = src.SLVKP,
                SLVLI = src.SLVLI,
                SLVNATT = src.SLVNATT,
                SLVNFRQ = src.SLVNFRQ,
                SLVNWID = src.SLVNWID,
                SLVRAT = src.SLVRAT,
                SLVSOF = src.SLVSOF,
                SLVSOFD = src.SLVSOFD,
                XVEL = src.XVEL
            };
        }

        /// <summary>
        /// Reverse of MapToClass over the same 28 fields. A value taken through MapToClass and then
        /// back through this method ends up with every field equal to the original. Any field
        /// missing from this initializer stays at its default of zero in the returned struct.
        /// </summary>
        internal static SERVO_PARAMETERS ToStruct(ServoParameters src)
        {
            return new SERVO_PARAMETERS()
            {
                EFAC = src.EFAC,
                MFLAGS = src.MFLAGS,
                MFLAGSX = src.MFLAGSX,
                SLAFF = src.SLAFF,
                SLIKI = src.SLIKI,
                SLIKP = src.SLIKP,
                SLILI = src.SLILI,
                SLPKI = src.SLPKI,
                SLPKP = src.SLPKP,
                SLPLI = src.SLPLI,
                SLVB0DD = src.SLVB0DD,
                SLVB0DF = src.SLVB0DF,
                SLVB0ND = src.SLVB0ND,
                SLVB0NF = src.SLVB0NF,
                SLVB1DD = src.SLVB1DD,
                SLVB1DF = src.SLVB1DF,
                SLVB1ND = src.SLVB1ND,
                SLVB1NF = src.SLVB1NF,
                SLVKI = src.SLVKI,
                SLVKP = src.SLVKP,
                SLVLI = src.SLVLI,
                SLVNATT = src.SLVNATT,
                SLVNFRQ = src.SLVNFRQ,
                SLVNWID = src.SLVNWID,
                SLVRAT = src.SLVRAT,
                SLVSOF = src.SLVSOF,
                SLVSOFD = src.SLVSOFD,
                XVEL = src.XVEL
            };
        }
    }

    #endregion
}
