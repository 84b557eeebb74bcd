/*
 * Wraps an AXMASK_EXT value in an immutable struct. Its first two mask words are stored as the
 * AxisMasks and AxisMasks64To128 flag enums, and the two remaining words are kept raw; each is
 * exposed through a read-only property.
 */
namespace RALNONO.SPiiPlusNET
{
    public struct AxisMasksStruct
    {
        readonly AxisMasks axisMasks0To63;

        readonly AxisMasks64To128 axisMasks64To128;

        readonly ulong reserved1;

        readonly ulong reserved2;

        public AxisMasksStruct(AXMASK_EXT par)
        {
            this = new AxisMasksStruct();
            // Casting a number to an enum does not check it against the defined members, so bits
            // with no named flag are kept unchanged.
            axisMasks0To63 = (AxisMasks)(par.AXMASK64);
            axisMasks64To128 = ((AxisMasks64To128)(par.AXMASK128));
            reserved1 = par.Reserved1;
            reserved2 = par.Reserved2;
        }

        public AxisMasks AxisMasks0To63
        {
            get
            {
                return axisMasks0To63;
            }
        }

        public AxisMasks64To128 AxisMasks0To128
        {
            get
            {
                return axisMasks64To128;
            }
        }

        public ulong Reserved1
        {
            get
            {
                return reserved1;
            }
        }

        public ulong Reserved2
        {
            get
            {
                return reserved2;
            }
        }
    }
}
