using System;

namespace RALNONO.SPiiPlusNET
{
	/// <summary>
	/// Zone Identifiers 
	/// </summary>
	public enum Zone
	{
		/// <summary>
		/// This is a count, not a zone. It equals one past ZONE_9, so loops over Enum.GetValues
		/// include it unless it is filtered out.
		/// </summary>
		ACSC_ZONES_MAX_NUMBER = 10,     // Max number of debug zones is 10
		ACSC_ZONE_0 = 0,            // Zone from 0 to 9
		ACSC_ZONE_1 = 1,
		ACSC_ZONE_2 = 2,
		ACSC_ZONE_3 = 3,
		ACSC_ZONE_4 = 4,
		ACSC_ZONE_5 = 5,
		ACSC_ZONE_6 = 6,
		ACSC_ZONE_7 = 7,
		ACSC_ZONE_8 = 8,
		ACSC_ZONE_9 = 9
	}
}
