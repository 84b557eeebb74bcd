using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// The wait block of an asynchronous call. A class, so the native side writes into the
    /// caller's instance; null in its place means the call waits for its answer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class ACSC_WAITBLOCK
    {
        /// <summary>
        /// Native record of the call, kept until its result is taken.
        /// </summary>
        public IntPtr Record;
        /// <summary>
        /// The call's return code, written by the native side once the call completes.
        /// </summary>
        public int Ret;
    }
}
