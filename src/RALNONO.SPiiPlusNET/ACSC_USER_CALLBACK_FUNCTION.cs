using System;


namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Functions implementing this prototype may be registered as user callback functions.
    /// These functions are called when an interrupt occurs, according to the registered
    /// function's mask.
    /// </summary>
    /// <param name="Param">Mask of interrupts that generated this callback function.</param>
    /// <param name="CardContext">The handle, corresponding to a card.</param>
    /// <returns>Returns the status of the function after execution.</returns>
    public delegate int ACSC_USER_CALLBACK_FUNCTION(ulong Param, IntPtr CardContext);

    /// <summary>
    /// Functions implementing this prototype may be registered as user callback functions.
    /// These functions are called when an interrupt occurs, according to the registered
    /// function's mask.
    /// </summary>
    /// <param name="Mask">Mask of interrupts that generated this callback function.</param>
    /// <param name="CardContext">The handle, corresponding to a card.</param>
    /// <returns>Returns the status of the function after execution.</returns>
	public delegate int ACSC_USER_CALLBACK_FUNCTION_EXT( AXMASK_EXT Mask, IntPtr CardContext );
}
