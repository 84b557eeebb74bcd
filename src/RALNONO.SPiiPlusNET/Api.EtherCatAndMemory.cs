using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    // ReSharper disable once ArrangeNamespaceBody
    public partial class Api
    {
        // ReSharper disable InconsistentNaming
        #region Delegates
        public delegate void DefaultAxisEventHandler(ulong param);
        // New delegates BEG //
        public delegate void DefaultAxisExtEventHandler(DefaultAxisMasksStruct data);
        public delegate void AxisEventHandler(AxisMasks axis);
        public delegate void AxisExtEventHandler(AxisMasksStruct axisData);
        public delegate void BufferEventHandler(BufferMasks axis);
        public delegate void BufferExtEventHandler(BufferMasksStruct bufferData);
        public delegate void InputEventHandler(InputMasks axis);
        public delegate void InputExtEventHandler(InputsMasksStruct inputData);
        // New delegates END //
        #endregion
        #region Public Methods
        #region EtherCAT Functions
        public double GetEtherCATSlaveRevision(int slaveIndex)
        {
            // The 0 is only returned if the native call leaves ret untouched but still reports
            // success.
            double ret = 0;
            // The null wait block makes the native call blocking. ValidateAndThrowException turns a failing
            // result code into an error before ret is returned. All blocking methods here follow
            // this pattern.
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveRevision(m_Handle, slaveIndex, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveRevisionAsync(int slaveIndex)
        {
            // A fresh wait block is created on each call, so concurrent requests never share one.
            // Its non-null value is what switches the native call into wait-handle mode.
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            // ret exists only to fill the ref parameter, and this method never reads it
            // afterwards. The value must be obtained through the returned wait block, for example
            // with WaitForResult. Every other Async method here follows the same pattern.
            PInvoke.GetEtherCATSlaveRevision(m_Handle, slaveIndex, ref ret, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Returns the EtherCAT slave revision number
        /// </summary>
        /// <param name="flags"> Pointer to an EtherCATFlags structure that defines the master number</param>
        /// <param name="slaveIndex"> Index that identifies the slave whose information is requested
        /// (0 ID the first slave on the list,1 ID the second, etc...)</param>
        /// <returns>Returns the revision number</returns>
        public double GetEtherCATSlaveRevisionV2(EtherCATFlags flags, int slaveIndex)
        {
            double ret = 0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveRevisionV2(m_Handle, flags, slaveIndex, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveRevisionV2Async(EtherCATFlags flags, int slaveIndex)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.GetEtherCATSlaveRevisionV2(m_Handle, flags, slaveIndex, ref ret, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// This looks up by vendor and product ID rather than by slave index.
        /// </summary>
        public double GetEtherCATSlaveType(int vendorID, int productID)
        {
            double ret = 0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveType(m_Handle, vendorID, productID, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveTypeAsync(int vendorID, int productID)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.GetEtherCATSlaveType(m_Handle, vendorID, productID, ref ret, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// The state comes back as a double, and the caller has to convert it to whatever state
        /// coding it expects.
        /// </summary>
        public double GetEtherCATSlaveState(int slaveIndex)
        {
            double ret = 0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveState(m_Handle, slaveIndex, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveStateAsync(int slaveIndex)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.GetEtherCATSlaveState(m_Handle, slaveIndex, ref ret, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Returns the EtherCAT slave's current state
        /// </summary>
        /// <param name="flags"> Pointer to an EtherCATFlags structure that defines the master number</param>
        /// <param name="slaveIndex"> Index that identifies the slave whose information is requested
        /// (0 ID the first slave on the list,1 ID the second, etc...)</param>
        /// <returns>Returns the slave's current state</returns>
        public double GetEtherCATSlaveStateV2(EtherCATFlags flags, int slaveIndex)
        {
            double ret = 0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveStateV2(m_Handle, flags, slaveIndex, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveStateV2Async(EtherCATFlags flags, int slaveIndex)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.GetEtherCATSlaveStateV2(m_Handle, flags, slaveIndex, ref ret, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// This waits until the download has finished or failed. Use the Async form to avoid
        /// blocking the calling thread.
        /// </summary>
        public void DownloadFileOverEtherCAT(string path, string filename, int slaveIndex)
        {
            ValidateAndThrowException(PInvoke.DownloadFileOverEtherCAT(m_Handle, path, filename, slaveIndex, null));
        }

        public ACSC_WAITBLOCK DownloadFileOverEtherCATAsync(string path, string filename, int slaveIndex)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DownloadFileOverEtherCAT(m_Handle, path, filename, slaveIndex, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads SDO value of the EtherCAT slave
        /// </summary>
        /// <param name="flags">Pointer to an EtherCATFlags structure that defines the master number</param>
        /// <param name="slaveIndex">Index that identifies the slave whose information is requested
        /// (0 ID the first slave on the list,1 ID the second, etc...)</param>
        /// <param name="index">Index of the data element to be read</param>
        /// <param name="subIndex">Sub index of the data element to be read</param>
        /// <returns>Returns requested data</returns>
        public double ReadSDOValueOverEtherCAT(EtherCATFlags flags, int slaveIndex, int index, int subIndex)
        {
            double ret = 0;
            ValidateAndThrowException(PInvoke.ReadSDOValueOverEtherCAT(m_Handle, flags, slaveIndex, index, subIndex, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK ReadSDOValueOverEtherCATAsync(EtherCATFlags flags, int slaveIndex, int index, int subIndex)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.ReadSDOValueOverEtherCAT(m_Handle, flags, slaveIndex, index, subIndex, ref ret, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Writes a value to the SDO of the EtherCAT slave
        /// </summary>
        /// <param name="flags">Pointer to an EtherCATFlags structure that defines the master number</param>
        /// <param name="slaveIndex">Index that identifies the slave whose information is requested
        /// (0 ID the first slave on the list,1 ID the second, etc...) </param>
        /// <param name="index">Index of the data element to be written</param>
        /// <param name="subIndex">Sub index of the data element to be written</param>
        /// <param name="value">Specifies a data value to be written</param>
        public void WriteSDOValueOverEtherCAT(EtherCATFlags flags, int slaveIndex, int index, int subIndex, double value)
        {
            // value is sent as a double whatever the object's real data type is. The conversion is
            // left to the native side.
            ValidateAndThrowException(PInvoke.WriteSDOValueOverEtherCAT(m_Handle, flags, slaveIndex, index, subIndex, value, null));
        }

        public ACSC_WAITBLOCK WriteSDOValueOverEtherCATAsync(EtherCATFlags flags, int slaveIndex, int index, int subIndex, double value)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.WriteSDOValueOverEtherCAT(m_Handle, flags, slaveIndex, index, subIndex, value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Gets a slave's register value
        /// </summary>
        /// <param name="flags">Pointer to an EtherCATFlags structure that defines the master number</param>
        /// <param name="slaveIndex">Index that identifies the slave whose information is requested
        /// (0 ID the first slave on the list,1 ID the second, etc...)</param>
        /// <param name="offset">Offset of the requested register</param>
        /// <returns>Register of the slave in integer to be cast to the requested data type</returns>
        public double GetEtherCATSlaveRegister(EtherCATFlags flags, int slaveIndex, int offset)
        {
            double ret = 0;
            // The register arrives as a double, and the caller casts it to the register's actual
            // type, as the returns note says.
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveRegister(m_Handle, flags, slaveIndex, offset, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveRegisterAsync(EtherCATFlags flags, int slaveIndex, int offset)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.GetEtherCATSlaveRegister(m_Handle, flags, slaveIndex, offset, ref ret, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Zeroize a slave's register value
        /// </summary>
        /// <param name="flags">Pointer to an EtherCATFlags structure that defines the master number</param>
        /// <param name="slaveIndex">Index that identifies the slave whose information is requested
        /// (0 ID the first slave on the list,1 ID the second, etc...)</param>
        /// <param name="offset">Offset of the requested register</param>
        public void ClearEtherCATSlaveRegister(EtherCATFlags flags, int slaveIndex, int offset)
        {
            // This writes to the slave. Calling it on the wrong offset clears whatever register is
            // there.
            ValidateAndThrowException(PInvoke.ClearEtherCATSlaveRegister(m_Handle, flags, slaveIndex, offset, null));
        }

        public ACSC_WAITBLOCK ClearEtherCATSlaveRegisterAsync(EtherCATFlags flags, int slaveIndex, int offset)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.ClearEtherCATSlaveRegister(m_Handle, flags, slaveIndex, offset, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Returns the number of slaves on the EtherCAT master
        /// </summary>
        /// <param name="flags">Pointer to an EtherCATFlags structure that defines the master number</param>
        /// <returns>Number of slaves</returns>
        public double GetEtherCATSlavesCount(EtherCATFlags flags)
        {
            // The count is returned as a double. Convert it to an integer before using it as a
            // loop bound or slave index.
            double ret = 0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlavesCount(m_Handle, flags, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetEtherCATSlavesCountAsync(EtherCATFlags flags)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.GetEtherCATSlavesCount(m_Handle, flags, ref ret, waitBlock);
            return waitBlock;
        }
        #endregion EtherCAT Functions

        #region System Information
        /// <summary>
        /// Returns the Volatile Memory used by the SPiiPlus
        /// </summary>
        /// <returns>Used memory in Bytes</returns>
        public double GetVolatileMemoryUsage()
        {
            double ret = 0;
            // This is a byte count held in a double. Usage, total and free come from three
            // separate calls, so their sum is not guaranteed to match at a single instant.
            ValidateAndThrowException(PInvoke.GetVolatileMemoryUsage(m_Handle, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetVolatileMemoryUsageAsync()
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.GetVolatileMemoryUsage(m_Handle, ref ret, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Returns the available Volatile Memory of the SPiiPlus
        /// </summary>
        /// <returns>Total available Volatile Memory in Bytes</returns>
        public double GetVolatileMemoryTotal()
        {
            double ret = 0;
            ValidateAndThrowException(PInvoke.GetVolatileMemoryTotal(m_Handle, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetVolatileMemoryTotalAsync()
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.GetVolatileMemoryTotal(m_Handle, ref ret, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Returns the free Volatile Memory of the SPiiPlus
        /// </summary>
        /// <returns>Free Volatile Memory in Bytes</returns>
        public double GetVolatileMemoryFree()
        {
            double ret = 0;
            ValidateAndThrowException(PInvoke.GetVolatileMemoryFree(m_Handle, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetVolatileMemoryFreeAsync()
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.GetVolatileMemoryFree(m_Handle, ref ret, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Returns the Non-Volatile Memory used by the SPiiPlus
        /// </summary>
        /// <returns>Used memory in Bytes</returns>
        public double GetNonVolatileMemoryUsage()
        {
            double ret = 0;
            // This is the same as the volatile readings, and each value is read at a different
            // moment.
            ValidateAndThrowException(PInvoke.GetNonVolatileMemoryUsage(m_Handle, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetNonVolatileMemoryUsageAsync()
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.GetNonVolatileMemoryUsage(m_Handle, ref ret, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Returns the available Non-Volatile Memory in the SPiiPlus
        /// </summary>
        /// <returns>Total available Non-Volatile Memory in Bytes</returns>
        public double GetNonVolatileMemoryTotal()
        {
            double ret = 0;
            ValidateAndThrowException(PInvoke.GetNonVolatileMemoryTotal(m_Handle, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetNonVolatileMemoryTotalAsync()
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.GetNonVolatileMemoryTotal(m_Handle, ref ret, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Returns the free Non-Volatile Memory in the SPiiPlus
        /// </summary>
        /// <returns>Free Non-Volatile Memory in Bytes</returns>
        public double GetNonVolatileMemoryFree()
        {
            double ret = 0;
            ValidateAndThrowException(PInvoke.GetNonVolatileMemoryFree(m_Handle, ref ret, null));
            return ret;
        }

        public ACSC_WAITBLOCK GetNonVolatileMemoryFreeAsync()
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double ret = 0;
            PInvoke.GetNonVolatileMemoryFree(m_Handle, ref ret, waitBlock);
            return waitBlock;
        }
        #endregion System Info functions

        #region Simulator functions
        /// <summary>
        /// The simulator calls below take no handle and do not depend on m_Handle.
        /// </summary>
        public void StartSPiiPlusSC()
        {
            ValidateAndThrowException(PInvoke.StartSPiiPlusSC());
        }

        public void StopSPiiPlusSC()
        {
            ValidateAndThrowException(PInvoke.StopSPiiPlusSC());
        }

        /// <summary>
        /// This does not reset m_Handle. Any handle obtained from OpenCommSimulator is left as it stands.
        /// </summary>
        public void CloseSimulator()
        {
            ValidateAndThrowException(PInvoke.CloseSimulator());
        }

        public void OpenCommSimulator()
        {
            // The new handle replaces m_Handle before any check, so later calls on this instance use the
            // simulator connection. This native call returns a handle rather than a result code,
            // which is why ValidateHandleAndThrowExceptionOnInvalid follows instead of ValidateAndThrowException.
            m_Handle = PInvoke.OpenCommSimulator();
            // This must stay directly after the open call, so that an error from it is reported
            // before anything else can change the error state.
            ValidateHandleAndThrowExceptionOnInvalid();
        }
        #endregion Simulator functions

        #region Miscellaneous functions
        private void WaitForResult(ref IntPtr outType, ref int outNumber, ref ACSC_RETURN_TYPE pType, ACSC_WAITBLOCK numRetr, int milliseconds)
        {
            // This is the single blocking wait for any wait block from the Async methods. It
            // reports the returned data through outType, outNumber and pType, and a failure or
            // expiry of the milliseconds limit surfaces through ValidateAndThrowException.
            ValidateAndThrowException(PInvoke.WaitForResult(m_Handle, ref outType, ref outNumber, ref pType, numRetr, milliseconds));
        }

        public void ReadTypeless(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset)
        {
            // On return pValues points at the data read from var. dataSize, dim1, dim2 and
            // dataOffset describe how to read it, and all of them are written by the native side.
            ValidateAndThrowException(PInvoke.ReadTypeless(m_Handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, null));
        }

        public ACSC_WAITBLOCK ReadTypelessAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            // The ref arguments are passed through as they are. Their final contents belong to the
            // wait block's completion, not to this method's return.
            PInvoke.ReadTypeless(m_Handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, waitBlock);
            return waitBlock;
        }

        private void ReadTypeless2(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset, ACSC_RETURN_TYPE type)
        {
            // This matches ReadTypeless, but the caller chooses the return type through type.
            ValidateAndThrowException(PInvoke.ReadTypeless2(m_Handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, type, null));
        }

        private ACSC_WAITBLOCK ReadTypeless2Async(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset, ACSC_RETURN_TYPE type)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            // The result code is not checked here. The outcome comes through the returned wait
            // block.
            PInvoke.ReadTypeless2(m_Handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, type, waitBlock);
            return waitBlock;
        }

        private void Transaction2(string sCmd, [MarshalAs(UnmanagedType.BStr)]ref string sResult)
        {
            // The terminator has to be appended before the call below reads sCmd.Length. The
            // length passed then counts the added end-line sign, and the native side receives the
            // full command.
            sCmd = AddLF(sCmd);

            // Passing a null wait block selects the blocking form. The reply is written back into
            // sResult as a BSTR.
            ValidateAndThrowException(PInvoke.Transaction2(m_Handle, sCmd, sCmd.Length, ref sResult, null));
        }

        private ACSC_WAITBLOCK Transaction2Async(string sCmd, [MarshalAs(UnmanagedType.BStr)]ref string sResult)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            // This uses the same order as the blocking form: append first, then take the length.
            sCmd = AddLF(sCmd);

            // The result code is not checked here. Completion and errors have to be picked up
            // through the returned wait block.
            PInvoke.Transaction2(m_Handle, sCmd, sCmd.Length, ref sResult, waitBlock);

            return waitBlock;
        }
        
        private void Transaction3(string sCmd, ref IntPtr pValues, ref uint uSize)
        {
            // The end-line sign is appended before the length is taken, as in Transaction2.
            sCmd = AddLF(sCmd);
            // The cast fixes the type of the null literal, so it binds to the ACSC_WAITBLOCK
            // parameter of Transaction3.
            ValidateAndThrowException(PInvoke.Transaction3(m_Handle, sCmd, sCmd.Length, ref pValues, ref uSize, null));
        }

        private ACSC_WAITBLOCK Transaction3Async(string sCmd, ref IntPtr pValues, ref uint uSize)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            sCmd = AddLF(sCmd);

            PInvoke.Transaction3(m_Handle, sCmd, sCmd.Length, ref pValues, ref uSize, waitBlock);

            return waitBlock;
        }

        private void UploadEntireBufferInternal(string filename, ref IntPtr pValues, ref uint uSize)
        {
            // The filename goes through the same end-line handling as a command, and
            // filename.Length below includes the added sign.
            filename = AddLF(filename);

            // On success the native call fills pValues and uSize. The caller owns whatever pValues
            // points to.
            ValidateAndThrowException(PInvoke.UploadEntireBuffer(m_Handle, filename, filename.Length, ref pValues, ref uSize, null));
        }

        private ACSC_WAITBLOCK UploadEntireBufferInternalAsync(string filename, ref IntPtr pValues, ref uint uSize)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            filename = AddLF(filename);

            // The result code is not checked here. The outcome is reached through the returned
            // wait block.
            PInvoke.UploadEntireBuffer(m_Handle, filename, filename.Length, ref pValues, ref uSize, waitBlock);
            
            return waitBlock;
        }
        #endregion Miscellaneous functions

        #endregion Public Methods
    }
}
