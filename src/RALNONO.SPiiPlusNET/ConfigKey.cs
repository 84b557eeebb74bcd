/*
 * Configuration key codes with explicit, non-contiguous values; each member's number is fixed.
 */
namespace RALNONO.SPiiPlusNET
{
    public enum ConfigKey
	{
		ACSC_CONF_WORD1_KEY = 1,
		ACSC_CONF_INT_EDGE_KEY = 3,
		ACSC_CONF_ENCODER_KEY = 4,
		ACSC_CONF_MFLAGS9_KEY = 204,
		ACSC_CONF_DIGITAL_SOURCE_KEY = 205,
		ACSC_CONF_SP_OUT_PINS_KEY = 206,
		ACSC_CONF_OUT_KEY = 29,
		ACSC_CONF_BRAKE_OUT_KEY = 229
	}
}
