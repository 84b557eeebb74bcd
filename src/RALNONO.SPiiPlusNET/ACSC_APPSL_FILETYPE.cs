namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Enumeration defining the type of the file on the controller.
    /// </summary>
    public enum ACSC_APPSL_FILETYPE
    {
        /// <summary>
        /// No file type.
        /// </summary>
        ACSC_NONE = -1,
        /// <summary>
        /// File is an ADJ (configuration) file.
        /// </summary>
        ACSC_ADJ,
        /// <summary>
        /// File is an SP (settings and parameters) file.
        /// </summary>
        ACSC_SP,
        /// <summary>
        /// File is an ACSPL file.
        /// </summary>
        ACSC_ACSPL,
        /// <summary>
        /// File is an PAR (parameters) file.
        /// </summary>
        ACSC_PAR,
        /// <summary>
        /// File is a USER file.
        /// </summary>
        ACSC_USER,
        /// <summary>
        /// File was recognized as a user file but with special prefix.
        /// </summary>
        ACSC_PROT_STRING,
    }
}
