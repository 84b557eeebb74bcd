/*
 * Wraps native controller calls as methods of the Api partial class: EtherCAT slave queries, SDO
 * and register access, memory statistics, simulator control, and raw typeless reads and
 * transactions. Most operations come in pairs. The blocking form passes a null wait block and
 * sends the native return code through CheckError. The Async form creates an ACSC_WAITBLOCK, hands
 * it to the same native call and returns it without examining the return code. Every handle-based
 * call uses the shared _handle field, which OpenCommSimulator replaces, so the connection must be
 * opened before any of them.
 */
using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {

        /// <summary>
        /// Callback signature for axis events that delivers an AxisMasks value. The Ext variant
        /// below delivers an AxisMasksStruct instead.
        /// </summary>
        public delegate void AxisEventHandler(AxisMasks axis);

        public delegate void AxisExtEventHandler(AxisMasksStruct axisData);

        /// <summary>
        /// Callback signatures for program-buffer events, in the same plain and Ext pairing as the
        /// axis delegates.
        /// </summary>
        public delegate void BufferEventHandler(BufferMasks axis);

        public delegate void BufferExtEventHandler(BufferMasksStruct bufferData);

        /// <summary>
        /// Blocking query. The null wait block makes the native call finish before it returns, so
        /// rev already holds the slave's revision when CheckError runs and the value is returned.
        /// </summary>
        public double GetEtherCATSlaveRevision(int slaveIndex)
        {
            var rev = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveRevision(_handle, slaveIndex, ref rev, null));
            return rev;
        }

        /// <summary>
        /// The local rev is passed only to satisfy the native signature and is not returned. The
        /// caller gets nothing but the wait block for tracking the pending request.
        /// </summary>
        public ACSC_WAITBLOCK GetEtherCATSlaveRevisionAsync(int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var rev = 0.0;
            PInvoke.GetEtherCATSlaveRevision(_handle, slaveIndex, ref rev, wait);
            return wait;
        }

        /// <summary>
        /// Same as GetEtherCATSlaveRevision, except that flags is passed through unchanged to the
        /// V2 native entry point.
        /// </summary>
        public double GetEtherCATSlaveRevisionV2(EtherCATFlags flags, int slaveIndex)
        {
            var rev = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveRevisionV2(_handle, flags, slaveIndex, ref rev, null));
            return rev;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveRevisionV2Async(EtherCATFlags flags, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var rev = 0.0;
            PInvoke.GetEtherCATSlaveRevisionV2(_handle, flags, slaveIndex, ref rev, wait);
            return wait;
        }

        /// <summary>
        /// Looks up a slave type by vendor and product ID rather than by slave index. The result
        /// arrives as a double like every other numeric query here.
        /// </summary>
        public double GetEtherCATSlaveType(int vendorID, int productID)
        {
            var type = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveType(_handle, vendorID, productID, ref type, null));
            return type;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveTypeAsync(int vendorID, int productID)
        {
            var wait = new ACSC_WAITBLOCK();
            var type = 0.0;
            PInvoke.GetEtherCATSlaveType(_handle, vendorID, productID, ref type, wait);
            return wait;
        }

        /// <summary>
        /// Reads the state of the slave at slaveIndex into a zero-initialised double. The value is
        /// returned only after CheckError has seen the native return code.
        /// </summary>
        public double GetEtherCATSlaveState(int slaveIndex)
        {
            var state = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveState(_handle, slaveIndex, ref state, null));
            return state;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveStateAsync(int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var state = 0.0;
            PInvoke.GetEtherCATSlaveState(_handle, slaveIndex, ref state, wait);
            return wait;
        }

        /// <summary>
        /// V2 form of the state query, adding flags before the slave index in the native call.
        /// </summary>
        public double GetEtherCATSlaveStateV2(EtherCATFlags flags, int slaveIndex)
        {
            var state = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveStateV2(_handle, flags, slaveIndex, ref state, null));
            return state;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveStateV2Async(EtherCATFlags flags, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var state = 0.0;
            PInvoke.GetEtherCATSlaveStateV2(_handle, flags, slaveIndex, ref state, wait);
            return wait;
        }

        /// <summary>
        /// The directory and the file name go to the native call as separate strings, together with
        /// the target slave index. Nothing is returned beyond the error check.
        /// </summary>
        public void DownloadFileOverEtherCAT(string path, string filename, int slaveIndex)
        {
            CheckError(PInvoke.DownloadFileOverEtherCAT(_handle, path, filename, slaveIndex, null));
        }

        public ACSC_WAITBLOCK DownloadFileOverEtherCATAsync(string path, string filename, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.DownloadFileOverEtherCAT(_handle, path, filename, slaveIndex, wait);
            return wait;
        }

        /// <summary>
        /// Reads one CoE object-dictionary entry from a slave, addressed by index and subIndex, and
        /// returns its value as a double whatever the entry's native type.
        /// </summary>
        public double ReadSDOValueOverEtherCAT(EtherCATFlags flags, int slaveIndex, int index, int subIndex)
        {
            var val = 0.0;
            CheckError(PInvoke.ReadSDOValueOverEtherCAT(_handle, flags, slaveIndex, index, subIndex, ref val, null));
            return val;
        }

        public ACSC_WAITBLOCK ReadSDOValueOverEtherCATAsync(EtherCATFlags flags, int slaveIndex, int index, int subIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var val = 0.0;
            PInvoke.ReadSDOValueOverEtherCAT(_handle, flags, slaveIndex, index, subIndex, ref val, wait);
            return wait;
        }

        /// <summary>
        /// Writes value to the object-dictionary entry at index and subIndex. The number is passed
        /// as a double and converted by the native side.
        /// </summary>
        public void WriteSDOValueOverEtherCAT(EtherCATFlags flags, int slaveIndex, int index, int subIndex, double value)
        {
            CheckError(PInvoke.WriteSDOValueOverEtherCAT(_handle, flags, slaveIndex, index, subIndex, value, null));
        }

        public ACSC_WAITBLOCK WriteSDOValueOverEtherCATAsync(EtherCATFlags flags, int slaveIndex, int index, int subIndex, double value)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.WriteSDOValueOverEtherCAT(_handle, flags, slaveIndex, index, subIndex, value, wait);
            return wait;
        }

        /// <summary>
        /// Reads the slave register at the given byte offset into val.
        /// </summary>
        public double GetEtherCATSlaveRegister(EtherCATFlags flags, int slaveIndex, int offset)
        {
            var val = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveRegister(_handle, flags, slaveIndex, offset, ref val, null));
            return val;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveRegisterAsync(EtherCATFlags flags, int slaveIndex, int offset)
        {
            var wait = new ACSC_WAITBLOCK();
            var val = 0.0;
            PInvoke.GetEtherCATSlaveRegister(_handle, flags, slaveIndex, offset, ref val, wait);
            return wait;
        }

        /// <summary>
        /// Clears the slave register at offset. Only the error code comes back.
        /// </summary>
        public void ClearEtherCATSlaveRegister(EtherCATFlags flags, int slaveIndex, int offset)
        {
            CheckError(PInvoke.ClearEtherCATSlaveRegister(_handle, flags, slaveIndex, offset, null));
        }

        public ACSC_WAITBLOCK ClearEtherCATSlaveRegisterAsync(EtherCATFlags flags, int slaveIndex, int offset)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.ClearEtherCATSlaveRegister(_handle, flags, slaveIndex, offset, wait);
            return wait;
        }

        /// <summary>
        /// The slave count is returned as a double, so callers that need an integer must convert
        /// it.
        /// </summary>
        public double GetEtherCATSlavesCount(EtherCATFlags flags)
        {
            var count = 0.0;
            CheckError(PInvoke.GetEtherCATSlavesCount(_handle, flags, ref count, null));
            return count;
        }

        public ACSC_WAITBLOCK GetEtherCATSlavesCountAsync(EtherCATFlags flags)
        {
            var wait = new ACSC_WAITBLOCK();
            var count = 0.0;
            PInvoke.GetEtherCATSlavesCount(_handle, flags, ref count, wait);
            return wait;
        }

        /// <summary>
        /// The six memory queries that follow share one shape: volatile and non-volatile memory,
        /// each with usage, total and free. Each is a separate native round trip, so values from
        /// successive calls may reflect different moments and need not add up exactly.
        /// </summary>
        public double GetVolatileMemoryUsage()
        {
            var u = 0.0;
            CheckError(PInvoke.GetVolatileMemoryUsage(_handle, ref u, null));
            return u;
        }
        public ACSC_WAITBLOCK GetVolatileMemoryUsageAsync()
        {
            var wait = new ACSC_WAITBLOCK();
            var u = 0.0;
            PInvoke.GetVolatileMemoryUsage(_handle, ref u, wait);
            return wait;
        }

        public double GetVolatileMemoryTotal()
        {
            var u = 0.0;
            CheckError(PInvoke.GetVolatileMemoryTotal(_handle, ref u, null));
            return u;
        }
        public ACSC_WAITBLOCK GetVolatileMemoryTotalAsync()
        {
            var wait = new ACSC_WAITBLOCK();
            var u = 0.0;
            PInvoke.GetVolatileMemoryTotal(_handle, ref u, wait);
            return wait;
        }

        public double GetVolatileMemoryFree()
        {
            var u = 0.0;
            CheckError(PInvoke.GetVolatileMemoryFree(_handle, ref u, null));
            return u;
        }
        public ACSC_WAITBLOCK GetVolatileMemoryFreeAsync()
        {
            var wait = new ACSC_WAITBLOCK();
            var u = 0.0;
            PInvoke.GetVolatileMemoryFree(_handle, ref u, wait);
            return wait;
        }

        public double GetNonVolatileMemoryUsage()
        {
            var u = 0.0;
            CheckError(PInvoke.GetNonVolatileMemoryUsage(_handle, ref u, null));
            return u;
        }
        public ACSC_WAITBLOCK GetNonVolatileMemoryUsageAsync()
        {
            var wait = new ACSC_WAITBLOCK();
            var u = 0.0;
            PInvoke.GetNonVolatileMemoryUsage(_handle, ref u, wait);
            return wait;
        }

        public double GetNonVolatileMemoryTotal()
        {
            var u = 0.0;
            CheckError(PInvoke.GetNonVolatileMemoryTotal(_handle, ref u, null));
            return u;
        }
        public ACSC_WAITBLOCK GetNonVolatileMemoryTotalAsync()
        {
            var wait = new ACSC_WAITBLOCK();
            var u = 0.0;
            PInvoke.GetNonVolatileMemoryTotal(_handle, ref u, wait);
            return wait;
        }

        public double GetNonVolatileMemoryFree()
        {
            var u = 0.0;
            CheckError(PInvoke.GetNonVolatileMemoryFree(_handle, ref u, null));
            return u;
        }
        public ACSC_WAITBLOCK GetNonVolatileMemoryFreeAsync()
        {
            var wait = new ACSC_WAITBLOCK();
            var u = 0.0;
            PInvoke.GetNonVolatileMemoryFree(_handle, ref u, wait);
            return wait;
        }

        /// <summary>
        /// StartSPiiPlusSC, StopSPiiPlusSC and CloseSimulator take no handle, so they act
        /// independently of _handle and of any open connection.
        /// </summary>
        public void StartSPiiPlusSC()
        {
            CheckError(PInvoke.StartSPiiPlusSC());
        }

        public void StopSPiiPlusSC()
        {
            CheckError(PInvoke.StopSPiiPlusSC());
        }

        public void CloseSimulator()
        {
            CheckError(PInvoke.CloseSimulator());
        }

        /// <summary>
        /// Overwrites _handle with the simulator connection, so every later handle-based call on
        /// this instance goes to the simulator. CheckHandle then validates the new value.
        /// </summary>
        public void OpenCommSimulator()
        {
            _handle = PInvoke.OpenCommSimulator();
            CheckHandle();
        }

        /// <summary>
        /// Waits up to timeout for the operation tracked by wait. The native side fills buf,
        /// received and returnType with the result.
        /// </summary>
        void WaitForResult(ref IntPtr buf, ref int received, ref ACSC_RETURN_TYPE returnType, ACSC_WAITBLOCK wait, int timeout)
        {
            CheckError(PInvoke.WaitForResult(_handle, ref buf, ref received, ref returnType, wait, timeout));
        }

        /// <summary>
        /// from1..to1 and from2..to2 select the element range in the variable's two dimensions.
        /// pValues receives a native pointer to the data, and dataSize, dim1, dim2 and dataOffset
        /// describe its layout.
        /// </summary>
        public void ReadTypeless(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset)
        {
            CheckError(PInvoke.ReadTypeless(_handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, null));
        }

        /// <summary>
        /// All ref outputs are passed straight to the native call alongside the wait block. The
        /// method returns only the wait block.
        /// </summary>
        public ACSC_WAITBLOCK ReadTypelessAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.ReadTypeless(_handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, wait);
            return wait;
        }

        /// <summary>
        /// Same as ReadTypeless, but the caller states the expected returnType, which is forwarded
        /// to the native call.
        /// </summary>
        void ReadTypeless2(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset, ACSC_RETURN_TYPE returnType)
        {
            CheckError(PInvoke.ReadTypeless2(_handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, returnType, null));
        }

        ACSC_WAITBLOCK ReadTypeless2Async(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset, ACSC_RETURN_TYPE returnType)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.ReadTypeless2(_handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, returnType, wait);
            return wait;
        }

        /// <summary>
        /// The command is passed through AddLF first, and outBuf.Length is read afterwards, so the
        /// length sent matches the string actually transmitted. The reply comes back as a
        /// BSTR-marshalled string.
        /// </summary>
        void Transaction2(string outBuf, [MarshalAs(UnmanagedType.BStr)] ref string reply)
        {
            outBuf = AddLF(outBuf);
            CheckError(PInvoke.Transaction2(_handle, outBuf, outBuf.Length, ref reply, null));
        }

        ACSC_WAITBLOCK Transaction2Async(string outBuf, [MarshalAs(UnmanagedType.BStr)] ref string reply)
        {
            var wait = new ACSC_WAITBLOCK();
            outBuf = AddLF(outBuf);
            PInvoke.Transaction2(_handle, outBuf, outBuf.Length, ref reply, wait);
            return wait;
        }

        /// <summary>
        /// Unlike Transaction2, the reply is returned as a native pointer in reply with its size in
        /// n. The explicit cast types the null argument as a wait block, marking this as the
        /// blocking form.
        /// </summary>
        void Transaction3(string outBuf, ref IntPtr reply, ref uint n)
        {
            outBuf = AddLF(outBuf);
            CheckError(PInvoke.Transaction3(_handle, outBuf, outBuf.Length, ref reply, ref n, (ACSC_WAITBLOCK)null));
        }

        /// <summary>
        /// Asynchronous form of Transaction3. It applies the same AddLF step and length rule before
        /// handing the wait block to the native call.
        /// </summary>
        ACSC_WAITBLOCK Transaction3Async(string outBuf, ref IntPtr reply, ref uint n)
        {
            var wait = new ACSC_WAITBLOCK();
            outBuf = AddLF(outBuf);
            PInvoke.Transaction3(_handle, outBuf, outBuf.Length, ref reply, ref n, wait);
            return wait;
        }

        /// <summary>
        /// Callback signature for default axis events. The plain form receives a ulong, and the Ext
        /// form below receives a DefaultAxisMasksStruct.
        /// </summary>
        public delegate void DefaultAxisEventHandler(ulong param);

        public delegate void DefaultAxisExtEventHandler(DefaultAxisMasksStruct data);

        /// <summary>
        /// Callback signatures for input events, as a plain InputMasks form and an Ext form
        /// carrying an InputsMasksStruct.
        /// </summary>
        public delegate void InputEventHandler(InputMasks axis);
        public delegate void InputExtEventHandler(InputsMasksStruct inputData);

    }
}
