namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Represents the type of the controller connection.
    /// </summary>
    public enum ACSC_CONNECTION_TYPE
    {
        /// <summary>
        /// Value 0, so a default-initialized ACSC_CONNECTION_INFO reports no connection.
        /// </summary>
        ACSC_NOT_CONNECTED,
        ACSC_SERIAL,
        ACSC_PCI,
        ACSC_ETHERNET,
        ACSC_DIRECT
    }
}
