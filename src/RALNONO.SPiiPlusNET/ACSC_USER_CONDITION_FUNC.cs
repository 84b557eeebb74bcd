using System;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Functions implementing this prototype may be used as user condition functions.
    /// These functions are called in order to evaluate the condition for the blocking call.
    /// </summary>
    /// <param name="Handle">Client handle - Communication handle.</param>
    /// <returns>One for the condition evaluated to true, zero for it being evaluated to false,
    /// any value less than zero in case of function failure.</returns>
    public delegate int ACSC_USER_CONDITION_FUNC(IntPtr Handle);
}
