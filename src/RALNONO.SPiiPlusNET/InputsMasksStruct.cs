namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Input bits come only from the low word of AXMASK_EXT, truncated to 32 bits.
    /// </summary>
    public struct InputsMasksStruct
    {
        
        readonly InputMasks inputMasks;
        
        readonly ulong reserved0;
        
        readonly ulong reserved1;
        
        readonly ulong reserved2;
        
        /// <summary>
        /// Initializes a new instance of the InputsMasksStruct structure
        /// from an AXMASK_EXT structure
        /// </summary>
        /// <param name="par">An AXMASK_EXT structure</param>
        public InputsMasksStruct(AXMASK_EXT par)
        {
            this = new InputsMasksStruct();
            // The cast to uint drops bits 32 to 63 of AXMASK64. For example, 0x1_0000_0003 becomes
            // 0x3, so any inputs above bit 31 are lost.
            inputMasks = ((InputMasks)(((uint)(par.AXMASK64))));
            // The AXMASK128 word is kept raw here and exposed through Reserved0.
            reserved0 = par.AXMASK128;
            reserved1 = par.Reserved1;
            reserved2 = par.Reserved2;
        }

        public InputMasks InputMasks
        {
            get
            {
                return inputMasks;
            }
        }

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
