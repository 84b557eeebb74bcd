/*
 * Variable type codes 1 to 4; zero has no named member.
 */
namespace RALNONO.SPiiPlusNET
{
    public enum AcsplVariableType
	{
		ACSC_INT_TYPE = 1,
		ACSC_REAL_TYPE = 2,
		ACSC_STATIC_INT_TYPE = 3,
		ACSC_STATIC_REAL_TYPE = 4
	}
}
