/*
 * Gathers one set of servo settings as get/set properties, with the SLV group named as in
 * FILTER_ROUTING but without the digit suffix, plus two int flag words and a FilterRouting value.
 * Being a class, an instance is shared by reference, so a change made through one holder is seen
 * by every other.
 */
namespace RALNONO.SPiiPlusNET
{
    public class ServoParameters
    {
        public double SLIKP { get; set; }
        public double SLIKI { get; set; }
        public double SLILI { get; set; }

        public double SLPKP { get; set; }
        public double SLPKI { get; set; }
        public double SLPLI { get; set; }

        public double SLVKP { get; set; }
        public double SLVKI { get; set; }
        public double SLVLI { get; set; }
        public double SLVSOF { get; set; }
        public double SLVSOFD { get; set; }
        /// <summary>
        /// SLVNFRQ through SLVB1DD match one suffixed group of FILTER_ROUTING name for name, so a
        /// single group can be copied across field by field, for example group 2 from SLVNFRQ2 to
        /// SLVB1DD2.
        /// </summary>
        public double SLVNFRQ { get; set; }
        public double SLVNWID { get; set; }
        public double SLVNATT { get; set; }
        public double SLVB0NF { get; set; }
        public double SLVB0DF { get; set; }
        public double SLVB0ND { get; set; }
        public double SLVB0DD { get; set; }
        public double SLVB1NF { get; set; }
        public double SLVB1DF { get; set; }
        public double SLVB1ND { get; set; }
        public double SLVB1DD { get; set; }

        public double XVEL { get; set; }
        public double EFAC { get; set; }
        public double SLVRAT { get; set; }
        public double SLAFF { get; set; }

        public int MFLAGS { get; set; }
        public int MFLAGSX { get; set; }

        public FilterRouting FilterRouting { get; set; }
    }
}
