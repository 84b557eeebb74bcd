/*
 * Holds the four words of an AXMASK_EXT as plain ulong values behind read-only properties, without
 * converting either mask word into an enum type.
 */
namespace RALNONO.SPiiPlusNET
{
    public struct DefaultAxisMasksStruct
    {
        
        readonly ulong masks0To63;
        
        readonly ulong masks64To128;
        
        readonly ulong reserved1;
        
        readonly ulong reserved2;
        
        /// <summary>
        /// Initializes a new instance of the DefaultAxisMasksStruct structure
        /// from an AXMASK_EXT structure
        /// </summary>
        /// <param name="par">An AXMASK_EXT structure</param>
        public DefaultAxisMasksStruct(AXMASK_EXT par)
        {
            // Assigning a fresh default instance first sets every field to 0 before the four
            // copies below. Since all four fields are then overwritten, each one ends up holding
            // the matching word of par.
            this = new DefaultAxisMasksStruct();
            masks0To63 = par.AXMASK64;
            masks64To128 = par.AXMASK128;
            reserved1 = par.Reserved1;
            reserved2 = par.Reserved2;
        }

        public ulong Masks0To63
        {
            get
            {
                return masks0To63;
            }
        }

        public ulong Masks64To128
        {
            get
            {
                return masks64To128;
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
