namespace RALNONO.SPiiPlusNET
{
	/// <summary>
	/// Serial communication options
	/// </summary>
	public enum SerialCommOption
	{
		/// <summary>
		/// -1 is the only member. Any other number cast to this type names no defined option.
		/// </summary>
		ACSC_AUTO = -1      // Automatic selection of Host-Controller communication medium
	}
}
