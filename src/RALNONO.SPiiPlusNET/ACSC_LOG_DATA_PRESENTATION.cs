/*
 * Three presentation choices for log data, valued 0 to 2.
 */
namespace RALNONO.SPiiPlusNET
{
    public enum ACSC_LOG_DATA_PRESENTATION
    {
        Compact, Formatted, Full
    }
}
