namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Represents the possible return types for a given command.
    /// </summary>
    public enum ACSC_RETURN_TYPE
    {
        /// <summary>
        /// Default_Type and String_Type share 0, so Buffer_Type is 1 and the later members count on
        /// from there.
        /// </summary>
        Default_Type = 0,
        String_Type = 0,		// For string response
        Buffer_Type,			// For buffer declared by user
        Integer_Type,			// For integer response
        Real_Type,			    // For real response
        /// <summary>
        /// Scalar_Type is 4; inserting a member above would shift every value below it.
        /// </summary>
        Scalar_Type,

        Vector_Type,			// Vector
        Matrix_Type,			// Matrix
        Typeless_Type,		    // For responses containing both real and integer
        // responses, taking the type from received format.
        Binary_Type			    // For binary responses
    }
}
