using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
        // This function can be used to retrieve the product id of a slave over EtherCAT in the fieldbus.
        public static int GetEtherCATSlaveProductID(IntPtr Handle, int SlaveIndex, ref double ProductID, ACSC_WAITBLOCK Wait)
        {
             // IntPtr.Size is 4 only in a 32-bit process, so every wrapper in this class routes to
             // the _x86 import there and to the _x64 import in any other case. Adding a call means
             // declaring both imports with identical parameter lists, or one bitness fails at run
             // time.
             if (IntPtr.Size == 4)
                 return GetEtherCATSlaveProductID_x86(Handle, SlaveIndex, ref ProductID, Wait);
             // Any pointer size other than 4 lands here, so a 64-bit process never reaches the
             // _x86 entry point.
             return GetEtherCATSlaveProductID_x64(Handle, SlaveIndex, ref ProductID, Wait);
        }

        // This function can be used to retrieve the product id of a slave over EtherCAT in the fieldbus, with flags support.
        public static int GetEtherCATSlaveProductIDV2(IntPtr Handle, EtherCATFlags Flags, int SlaveIndex, ref double ProductID, ACSC_WAITBLOCK Wait)
        {
             // The V2 form differs from the plain one only by passing Flags through unchanged; the
             // wrapper never reads or checks it.
             if (IntPtr.Size == 4)
                 return GetEtherCATSlaveProductIDV2_x86(Handle, Flags, SlaveIndex, ref ProductID, Wait);
             return GetEtherCATSlaveProductIDV2_x64(Handle, Flags, SlaveIndex, ref ProductID, Wait);
        }

        // This function can be used to retrieve the revision of a slave over EtherCAT in the fieldbus.
        public static int GetEtherCATSlaveRevision(IntPtr Handle, int SlaveIndex, ref double Revision, ACSC_WAITBLOCK Wait)
        {
             // The revision arrives through a double even though it is a slave attribute; callers
             // cast it themselves if they need an integer.
             if (IntPtr.Size == 4)
                 return GetEtherCATSlaveRevision_x86(Handle, SlaveIndex, ref Revision, Wait);
             return GetEtherCATSlaveRevision_x64(Handle, SlaveIndex, ref Revision, Wait);
        }

        // This function can be used to retrieve the revision of a slave over EtherCAT in the fieldbus, with flags support.
        public static int GetEtherCATSlaveRevisionV2(IntPtr Handle, EtherCATFlags Flags, int SlaveIndex, ref double Revision, ACSC_WAITBLOCK Wait)
        {
             if (IntPtr.Size == 4)
                 return GetEtherCATSlaveRevisionV2_x86(Handle, Flags, SlaveIndex, ref Revision, Wait);
             return GetEtherCATSlaveRevisionV2_x64(Handle, Flags, SlaveIndex, ref Revision, Wait);
        }

        // This function can be used to retrieve the type of a slave over EtherCAT.
        public static int GetEtherCATSlaveType(IntPtr Handle, int VendorID, int ProductID, ref double SlaveType, ACSC_WAITBLOCK Wait)
        {
             // Unlike the other slave queries, this one takes a vendor and product pair instead of
             // a slave index.
             if (IntPtr.Size == 4)
                 return GetEtherCATSlaveType_x86(Handle, VendorID, ProductID, ref SlaveType, Wait);
             return GetEtherCATSlaveType_x64(Handle, VendorID, ProductID, ref SlaveType, Wait);
        }

        // This function can be used to retrieve the state of a slave over EtherCAT in the fieldbus.
        public static int GetEtherCATSlaveState(IntPtr Handle, int SlaveIndex, ref double SlaveState, ACSC_WAITBLOCK Wait)
        {
             if (IntPtr.Size == 4)
                 return GetEtherCATSlaveState_x86(Handle, SlaveIndex, ref SlaveState, Wait);
             return GetEtherCATSlaveState_x64(Handle, SlaveIndex, ref SlaveState, Wait);
        }

        // This function can be used to retrieve the state of a slave over EtherCAT in the fieldbus, with flags support.
        public static int GetEtherCATSlaveStateV2(IntPtr Handle, EtherCATFlags Flags, int SlaveIndex, ref double SlaveState, ACSC_WAITBLOCK Wait)
        {
             if (IntPtr.Size == 4)
                 return GetEtherCATSlaveStateV2_x86(Handle, Flags, SlaveIndex, ref SlaveState, Wait);
             return GetEtherCATSlaveStateV2_x64(Handle, Flags, SlaveIndex, ref SlaveState, Wait);
        }

        // This function can be used to download a file to a slave over EtherCAT in the fieldbus.
        public static int DownloadFileOverEtherCAT(IntPtr Handle, string Path, string Filename, int SlaveIndex, ACSC_WAITBLOCK Wait)
        {
             // Path and Filename are passed as two separate strings; this wrapper does not join or
             // validate them.
             if (IntPtr.Size == 4)
                 return DownloadFileOverEtherCAT_x86(Handle, Path, Filename, SlaveIndex, Wait);
             return DownloadFileOverEtherCAT_x64(Handle, Path, Filename, SlaveIndex, Wait);
        }

        // This function can be used to read a value from the CoE object dictionary of a slave over EtherCAT in the fieldbus, with flags support.
        public static int ReadSDOValueOverEtherCAT(IntPtr Handle, EtherCATFlags Flags, int SlaveIndex, int Index, int SubIndex, ref double Value, ACSC_WAITBLOCK Wait)
        {
             // Index and SubIndex pass through as int untouched, so any range check is left to the
             // native side.
             if (IntPtr.Size == 4)
                 return ReadSDOValueOverEtherCAT_x86(Handle, Flags, SlaveIndex, Index, SubIndex, ref Value, Wait);
             return ReadSDOValueOverEtherCAT_x64(Handle, Flags, SlaveIndex, Index, SubIndex, ref Value, Wait);
        }

        // This function can be used to write a value to the CoE object dictionary of a slave over EtherCAT in the fieldbus, with flags support.
        public static int WriteSDOValueOverEtherCAT(IntPtr Handle, EtherCATFlags Flags, int SlaveIndex, int Index, int SubIndex, double Value, ACSC_WAITBLOCK Wait)
        {
             // Value is passed by value as a double, so nothing comes back to the caller except
             // the returned status.
             if (IntPtr.Size == 4)
                 return WriteSDOValueOverEtherCAT_x86(Handle, Flags, SlaveIndex, Index, SubIndex, Value, Wait);
             return WriteSDOValueOverEtherCAT_x64(Handle, Flags, SlaveIndex, Index, SubIndex, Value, Wait);
        }

        // This function can be used to read a value from the hardware register of a slave over EtherCAT in the fieldbus.
        public static int GetEtherCATSlaveRegister(IntPtr Handle, EtherCATFlags Flags, int SlaveIndex, int Offset, ref double Value, ACSC_WAITBLOCK Wait)
        {
             if (IntPtr.Size == 4)
                 return GetEtherCATSlaveRegister_x86(Handle, Flags, SlaveIndex, Offset, ref Value, Wait);
             return GetEtherCATSlaveRegister_x64(Handle, Flags, SlaveIndex, Offset, ref Value, Wait);
        }

        // This function can be used to clear a register of a slave over EtherCAT in the fieldbus.
        public static int ClearEtherCATSlaveRegister(IntPtr Handle, EtherCATFlags Flags, int SlaveIndex, int Offset, ACSC_WAITBLOCK Wait)
        {
             // Clearing returns nothing but the status code; there is no out value to inspect
             // afterwards.
             if (IntPtr.Size == 4)
                 return ClearEtherCATSlaveRegister_x86(Handle, Flags, SlaveIndex, Offset, Wait);
             return ClearEtherCATSlaveRegister_x64(Handle, Flags, SlaveIndex, Offset, Wait);
        }

        // This function can be used to retrieve the slaves count over EtherCAT in the fieldbus.
        public static int GetEtherCATSlavesCount(IntPtr Handle, EtherCATFlags Flags, ref double SlavesCount, ACSC_WAITBLOCK Wait)
        {
             // The count is returned as a double like every other value here.
             if (IntPtr.Size == 4)
                 return GetEtherCATSlavesCount_x86(Handle, Flags, ref SlavesCount, Wait);
             return GetEtherCATSlavesCount_x64(Handle, Flags, ref SlavesCount, Wait);
        }

        // This function can be used to retrieve the volatile memory usage in percentages.
        public static int GetVolatileMemoryUsage(IntPtr Handle, ref double UsageInPercents, ACSC_WAITBLOCK Wait)
        {
             // The result is a percentage, not a size; the Total and Free calls below give sizes.
             if (IntPtr.Size == 4)
                 return GetVolatileMemoryUsage_x86(Handle, ref UsageInPercents, Wait);
             return GetVolatileMemoryUsage_x64(Handle, ref UsageInPercents, Wait);
        }

        // This function can be used to retrieve the volatile memory total size.
        public static int GetVolatileMemoryTotal(IntPtr Handle, ref double TotalMemory, ACSC_WAITBLOCK Wait)
        {
             if (IntPtr.Size == 4)
                 return GetVolatileMemoryTotal_x86(Handle, ref TotalMemory, Wait);
             return GetVolatileMemoryTotal_x64(Handle, ref TotalMemory, Wait);
        }

        // This function can be used to retrieve the volatile memory free size.
        public static int GetVolatileMemoryFree(IntPtr Handle, ref double FreeMemory, ACSC_WAITBLOCK Wait)
        {
             if (IntPtr.Size == 4)
                 return GetVolatileMemoryFree_x86(Handle, ref FreeMemory, Wait);
             return GetVolatileMemoryFree_x64(Handle, ref FreeMemory, Wait);
        }

        // This function can be used to retrieve the non-volatile memory usage in percentages.
        public static int GetNonVolatileMemoryUsage(IntPtr Handle, ref double UsageInPercents, ACSC_WAITBLOCK Wait)
        {
             if (IntPtr.Size == 4)
                 return GetNonVolatileMemoryUsage_x86(Handle, ref UsageInPercents, Wait);
             return GetNonVolatileMemoryUsage_x64(Handle, ref UsageInPercents, Wait);
        }

        // This function can be used to retrieve the non-volatile memory total size.
        public static int GetNonVolatileMemoryTotal(IntPtr Handle, ref double TotalMemory, ACSC_WAITBLOCK Wait)
        {
             if (IntPtr.Size == 4)
                 return GetNonVolatileMemoryTotal_x86(Handle, ref TotalMemory, Wait);
             return GetNonVolatileMemoryTotal_x64(Handle, ref TotalMemory, Wait);
        }

        // This function can be used to retrieve the non-volatile memory free size.
        public static int GetNonVolatileMemoryFree(IntPtr Handle, ref double FreeMemory, ACSC_WAITBLOCK Wait)
        {
             if (IntPtr.Size == 4)
                 return GetNonVolatileMemoryFree_x86(Handle, ref FreeMemory, Wait);
             return GetNonVolatileMemoryFree_x64(Handle, ref FreeMemory, Wait);
        }
        //
        // This function can be used to run SPiiPlus Simulator
        //
        public static int StartSPiiPlusSC()
        {
            // The simulator calls take no handle, so they act on the process rather than on a
            // particular connection.
            if (IntPtr.Size == 4)
                return StartSPiiPlusSC_x86();
            return StartSPiiPlusSC_x64();
        }
        //
        // This function can be used to stop SPiiPlus Simulator
        //
        public static int StopSPiiPlusSC()
        {
            if (IntPtr.Size == 4)
                return StopSPiiPlusSC_x86();
            return StopSPiiPlusSC_x64();
        }
        //
        // This function can be used to close the communication channel.
        //
        public static int CloseSimulator()
        {
            if (IntPtr.Size == 4)
                return CloseSimulator_x86();
            return CloseSimulator_x64();
        }
        //
        // This function can be used to open the communication channel with
        // the simulator. Simulator should be started prior to calling this function
        //
        public static IntPtr OpenCommSimulator()
        {
            // This returns a handle, not a status code, so failure has to be judged from the
            // IntPtr and not from an int result.
            if (IntPtr.Size == 4)
                return OpenCommSimulator_x86();
            return OpenCommSimulator_x64();
        }
        /// <summary>
        /// buf, received and returnType are all ref, so the native side can fill in the reply
        /// pointer, its length and its type in one call.
        /// </summary>
        public static int WaitForResult(IntPtr Handle, ref IntPtr buf, ref int received, ref ACSC_RETURN_TYPE returnType, ACSC_WAITBLOCK Wait, int timeout)
        {
            if (IntPtr.Size == 4)
                return WaitForResult_x86(Handle, ref buf, ref received, ref returnType, Wait, timeout);
            return WaitForResult_x64(Handle, ref buf, ref received, ref returnType, Wait, timeout);
        }
        /// <summary>
        /// pValues comes back as an unmanaged pointer; the caller reads it using dataSize, dim1,
        /// dim2 and dataOffset, and this wrapper does not copy or free it.
        /// </summary>
        public static int ReadTypeless(IntPtr Handle, ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset, ACSC_WAITBLOCK Wait)
        {
            if (IntPtr.Size == 4)
                return ReadTypeless_x86(Handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, Wait);
            return ReadTypeless_x64(Handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, Wait);
        }
        /// <summary>
        /// This is the same as ReadTypeless, with the extra returnType telling the native side
        /// which form to produce.
        /// </summary>
        public static int ReadTypeless2(IntPtr Handle, ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset, ACSC_RETURN_TYPE returnType, ACSC_WAITBLOCK Wait)
        {
            if (IntPtr.Size == 4)
                return ReadTypeless2_x86(Handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, returnType, Wait);
            return ReadTypeless2_x64(Handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, returnType, Wait);
        }
        //
        // These functions can be used to obtain the result of a command or an expression that contains controller's variable in buffer
        //
        public static int Transaction2(IntPtr Handle, string outBuf, int outCount, [MarshalAs(UnmanagedType.BStr)] ref String reply, ACSC_WAITBLOCK Wait)
        {
            // The MarshalAs BStr on the ref string makes the reply cross the boundary as a BSTR,
            // and the marshaller converts it back to a managed string.
            if (IntPtr.Size == 4)
                return Transaction2_x86(Handle, outBuf, outCount, ref reply, Wait);
            return Transaction2_x64(Handle, outBuf, outCount, ref reply, Wait);
        }
        /// <summary>
        /// The reply comes back as a raw pointer whose length is in n, so converting and releasing
        /// it is the caller's job.
        /// </summary>
        public static int Transaction3(IntPtr Handle, string outBuf, int outCount, ref IntPtr reply, ref UInt32 n, ACSC_WAITBLOCK Wait)
        {
            if (IntPtr.Size == 4)
                return Transaction3_x86(Handle, outBuf, outCount, ref reply, ref n, Wait);
            return Transaction3_x64(Handle, outBuf, outCount, ref reply, ref n, Wait);
        }
        /// <summary>
        /// The signature matches Transaction3; the reply pointer and its length n are handled the
        /// same way.
        /// </summary>
        public static int UploadEntireBuffer(IntPtr Handle, string outBuf, int outCount, ref IntPtr reply, ref UInt32 n, ACSC_WAITBLOCK Wait)
        {
            if (IntPtr.Size == 4)
                return UploadEntireBuffer_x86(Handle, outBuf, outCount, ref reply, ref n, Wait);
            return UploadEntireBuffer_x64(Handle, outBuf, outCount, ref reply, ref n, Wait);
        }
    }
}
