namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Only the low word of AXMASK_EXT holds buffer bits. The other three words are kept as plain
    /// ulongs.
    /// </summary>
    public struct BufferMasksStruct
    {
        
        readonly BufferMasks bufferMasks;
        
        readonly ulong reserved0;
        
        readonly ulong reserved1;
        
        readonly ulong reserved2;
        
        /// <summary>
        /// Initializes a new instance of the BufferMasksStruct structure
        /// from an AXMASK_EXT structure
        /// </summary>
        /// <param name="par">An AXMASK_EXT structure</param>
        public BufferMasksStruct(AXMASK_EXT par)
        {
            // Zeroes the struct first, so every field starts out with a defined value.
            this = new BufferMasksStruct();
            bufferMasks = ((BufferMasks)(par.AXMASK64));
            // AXMASK128 carries no buffer bits, so it is stored as a reserved value and exposed
            // through Reserved0.
            reserved0 = par.AXMASK128;
            reserved1 = par.Reserved1;
            reserved2 = par.Reserved2;
        }
        
        /// <summary>
        /// User Buffers 0 - 63
        /// </summary>
        public BufferMasks BufferMasks0To64
        {
            get
            {
                return bufferMasks;
            }
        }
        
        /// <summary>
        /// Reserved for future use
        /// </summary>
        public ulong Reserved0
        {
            get
            {
                return reserved0;
            }
        }
        
        /// <summary>
        /// Reserved for future use
        /// </summary>
        public ulong Reserved1
        {
            get
            {
                return reserved1;
            }
        }
        
        /// <summary>
        /// Reserved for future use
        /// </summary>
        public ulong Reserved2
        {
            get
            {
                return reserved2;
            }
        }
    }
}
