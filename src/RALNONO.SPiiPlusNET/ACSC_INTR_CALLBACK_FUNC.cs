using System;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// An intermediate callback interrupt interface. Must be called by the user only,
    /// when specific interrupts should be handled.
    /// </summary>
    /// <param name="Param">Reserved parameter. Must be NULL.</param>
    /// <returns>Returns zero for success or standard error code for failure. The
    /// function returns the success status only after all the user callback
    /// functions registered for this interrupt have executed.</returns>
    public delegate int ACSC_INTR_CALLBACK_FUNC(int Param);
    /// <summary>
    /// An intermediate callback interrupt interface (extended)
    /// </summary>
    /// <param name="Param">Reserved parameter. Must be NULL.</param>
    /// <param name="CardContext">The handle, corresponding to a card.</param>
	public delegate int ACSC_INTR_CALLBACK_FUNC_EXT(int Param, IntPtr CardContext);
}
