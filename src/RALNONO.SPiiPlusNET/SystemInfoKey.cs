namespace RALNONO.SPiiPlusNET
{
	/// <summary>
	/// SPiiPlus System Information Fields
	/// To be used with GetSystemInfo and GetSystemInfoStr communication functions
	/// </summary>
	public enum SystemInfoKey
	{
		/// <summary>
		/// The keys are not contiguous: 3 to 9 and 12 are absent. Each number is sent as it stands,
		/// so none should be renumbered to close the gaps.
		/// </summary>
		ACSC_SYS_MODEL_KEY = 1,		// The field to get controller model
		ACSC_SYS_VERSION_KEY = 2,		// The field to get firmware version
		ACSC_SYS_NBUFFERS_KEY = 10,		// Get number of buffers supported
		ACSC_SYS_DBUF_INDEX_KEY = 11,		// Get index of default buffer
		ACSC_SYS_NAXES_KEY = 13,		// Get number of axes
		ACSC_SYS_NNODES_KEY = 14,		// Get number of controllers
		ACSC_SYS_NDCCH_KEY = 15,		// Get number of DCC heads
		ACSC_SYS_ECAT_KEY = 16		// Get EtherCAT initialization code
	}

}
