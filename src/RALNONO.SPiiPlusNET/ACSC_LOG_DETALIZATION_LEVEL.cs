/*
 * Three log detail levels, Minimum through Maximum, valued 0, 1, 2.
 */
namespace RALNONO.SPiiPlusNET
{
    public enum ACSC_LOG_DETALIZATION_LEVEL
    {
        Minimum, Medium, Maximum
    }
}
