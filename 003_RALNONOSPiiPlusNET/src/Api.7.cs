using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// Blocking form. Passing null instead of a wait block is the only thing that separates
        /// this from the Async variant, and the return code goes through CheckError.
        /// </summary>
        public void DynamicErrorCompensationN3D5(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            CheckError(PInvoke.DynamicErrorCompensationN3D5(_handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, null));
        }

        /// <summary>
        /// The return code of the native call is not checked here. The caller gets only the wait
        /// block, and no exception comes from this method.
        /// </summary>
        public ACSC_WAITBLOCK DynamicErrorCompensationN3D5Async(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            // A new wait block is made for each call so that concurrent async requests never share
            // one.
            var wait = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationN3D5(_handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            return wait;
        }

        /// <summary>
        /// Same as N3D5, but with ten correction map variable names instead of five. The argument
        /// order must match the native signature exactly, because every name is a plain string and
        /// a swap would not fail to compile.
        /// </summary>
        public void DynamicErrorCompensationN3DA(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, string correctionMap5Variable, string correctionMap6Variable, string correctionMap7Variable, string correctionMap8Variable, string correctionMap9Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            CheckError(PInvoke.DynamicErrorCompensationN3DA(_handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, correctionMap5Variable, correctionMap6Variable, correctionMap7Variable, correctionMap8Variable, correctionMap9Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, null));
        }

        /// <summary>
        /// As with the other Async methods, the native return code is dropped and only the wait
        /// block is returned.
        /// </summary>
        public ACSC_WAITBLOCK DynamicErrorCompensationN3DAAsync(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, string correctionMap5Variable, string correctionMap6Variable, string correctionMap7Variable, string correctionMap8Variable, string correctionMap9Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationN3DA(_handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, correctionMap5Variable, correctionMap6Variable, correctionMap7Variable, correctionMap8Variable, correctionMap9Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            return wait;
        }

        public delegate void AxisEventHandler(AxisMasks axis);

        public delegate void AxisExtEventHandler(AxisMasksStruct axisData);

        public delegate void BufferEventHandler(BufferMasks axis);

        public delegate void BufferExtEventHandler(BufferMasksStruct bufferData);

        /// <summary>
        /// The two from/to pairs bound the first and second index ranges of the target variable.
        /// </summary>
        public void LoadFileToIntegerVariable(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename)
        {
            CheckError(PInvoke.LoadFileToIntegerVariable(_handle, nBuf, var, from1, to1, from2, to2, filename, null));
        }

        /// <summary>
        /// The native return code is not checked; only the wait block is returned.
        /// </summary>
        public ACSC_WAITBLOCK LoadFileToIntegerVariableAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.LoadFileToIntegerVariable(_handle, nBuf, var, from1, to1, from2, to2, filename, wait);
            return wait;
        }

        public void LoadFileToRealVariable(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename)
        {
            CheckError(PInvoke.LoadFileToRealVariable(_handle, nBuf, var, from1, to1, from2, to2, filename, null));
        }

        public ACSC_WAITBLOCK LoadFileToRealVariableAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.LoadFileToRealVariable(_handle, nBuf, var, from1, to1, from2, to2, filename, wait);
            return wait;
        }

        public void SetLogFileOptions(ACSC_LOG_DETALIZATION_LEVEL detalization, ACSC_LOG_DATA_PRESENTATION presentation)
        {
            CheckError(PInvoke.SetLogFileOptions(_handle, detalization, presentation));
        }

        /// <summary>
        /// The source file is read on this side and its contents are written into the named
        /// controller variable over the two index ranges. bTranspose is passed through unchanged.
        /// </summary>
        public void LoadDataToController(int dest, string destName, int from1, int to1, int from2, int to2, string srcFileName, int srcNumFormat, bool bTranspose)
        {
            CheckError(PInvoke.LoadDataToController(_handle, dest, destName, from1, to1, from2, to2, srcFileName, srcNumFormat, bTranspose, null));
        }

        public ACSC_WAITBLOCK LoadDataToControllerAsync(int dest, string destName, int from1, int to1, int from2, int to2, string srcFileName, int srcNumFormat, bool bTranspose)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.LoadDataToController(_handle, dest, destName, from1, to1, from2, to2, srcFileName, srcNumFormat, bTranspose, wait);
            return wait;
        }

        /// <summary>
        /// Unlike LoadDataToController, the destination number format here is a string while the
        /// source format is an int.
        /// </summary>
        public void UploadDataFromController(int src, string srcName, int srcNumFormat, int from1, int to1, int from2, int to2, string destFileName, string destNumFormat, bool bTranspose)
        {
            CheckError(PInvoke.UploadDataFromController(_handle, src, srcName, srcNumFormat, from1, to1, from2, to2, destFileName, destNumFormat, bTranspose, null));
        }

        public ACSC_WAITBLOCK UploadDataFromControllerAsync(int src, string srcName, int srcNumFormat, int from1, int to1, int from2, int to2, string destFileName, string destNumFormat, bool bTranspose)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.UploadDataFromController(_handle, src, srcName, srcNumFormat, from1, to1, from2, to2, destFileName, destNumFormat, bTranspose, wait);
            return wait;
        }

        public void CopyFileToController(string sourceFileName, string destinationFileName)
        {
            CheckError(PInvoke.CopyFileToController(_handle, sourceFileName, destinationFileName, null));
        }

        public ACSC_WAITBLOCK CopyFileToControllerAsync(string sourceFileName, string destinationFileName)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.CopyFileToController(_handle, sourceFileName, destinationFileName, wait);
            return wait;
        }

        public void DeleteFileFromController(string fileName)
        {
            CheckError(PInvoke.DeleteFileFromController(_handle, fileName, null));
        }

        public ACSC_WAITBLOCK DeleteFileFromControllerAsync(string fileName)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.DeleteFileFromController(_handle, fileName, wait);
            return wait;
        }

        /// <summary>
        /// This takes no connection handle, so it is not tied to the handle this instance holds.
        /// </summary>
        public void RegisterEmergencyStop()
        {
            CheckError(PInvoke.RegisterEmergencyStop());
        }

        /// <summary>
        /// Like RegisterEmergencyStop, this takes no connection handle.
        /// </summary>
        public void UnregisterEmergencyStop()
        {
            CheckError(PInvoke.UnregisterEmergencyStop());
        }

        /// <summary>
        /// This is the only call here whose result is returned directly, without going through
        /// CheckError.
        /// </summary>
        public uint GetUMDVersion()
        {
            return PInvoke.GetUMDVersion();
        }

        /// <summary>
        /// The timeout is passed to the native call unchanged, and no unit conversion is done here.
        /// </summary>
        public void ControllerReboot(int timeout)
        {
            CheckError(PInvoke.ControllerReboot(_handle, timeout));
        }

        public void ControllerFactoryDefault(int timeout)
        {
            CheckError(PInvoke.ControllerFactoryDefault(_handle, timeout));
        }

        /// <summary>
        /// ACSC_NONE is the value returned if the native call leaves the flags unwritten.
        /// </summary>
        public EtherCATFlags GetEtherCATState()
        {
            var eCATFlags = EtherCATFlags.ACSC_NONE;
            CheckError(PInvoke.GetEtherCATState(_handle, ref eCATFlags, null));
            return eCATFlags;
        }

        /// <summary>
        /// The flags are read into a local that goes out of scope when this returns, so the result
        /// cannot be taken from this method itself.
        /// </summary>
        public ACSC_WAITBLOCK GetEtherCATStateAsync()
        {
            var wait = new ACSC_WAITBLOCK();
            var eCATFlags = EtherCATFlags.ACSC_NONE;
            PInvoke.GetEtherCATState(_handle, ref eCATFlags, wait);
            return wait;
        }

        public int GetEtherCATError()
        {
            int error = 0;
            CheckError(PInvoke.GetEtherCATError(_handle, ref error, null));
            return error;
        }

        /// <summary>
        /// The error is read into a local that is discarded, and only the wait block reaches the
        /// caller.
        /// </summary>
        public ACSC_WAITBLOCK GetEtherCATErrorAsync()
        {
            var wait = new ACSC_WAITBLOCK();
            int error = 0;
            PInvoke.GetEtherCATError(_handle, ref error, wait);
            return wait;
        }

        public void MapEtherCATInput(EtherCATFlags flags, int offset, string variableName)
        {
            CheckError(PInvoke.MapEtherCATInput(_handle, flags, offset, variableName, null));
        }

        public ACSC_WAITBLOCK MapEtherCATInputAsync(EtherCATFlags flags, int offset, string variableName)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.MapEtherCATInput(_handle, flags, offset, variableName, wait);
            return wait;
        }

        public void MapEtherCATOutput(EtherCATFlags flags, int offset, string variableName)
        {
            CheckError(PInvoke.MapEtherCATOutput(_handle, flags, offset, variableName, null));
        }

        public ACSC_WAITBLOCK MapEtherCATOutputAsync(EtherCATFlags flags, int offset, string variableName)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.MapEtherCATOutput(_handle, flags, offset, variableName, wait);
            return wait;
        }

        public void UnmapEtherCATInputsOutputs()
        {
            CheckError(PInvoke.UnmapEtherCATInputsOutputs(_handle, null));
        }

        public ACSC_WAITBLOCK UnmapEtherCATInputsOutputsAsync()
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.UnmapEtherCATInputsOutputs(_handle, wait);
            return wait;
        }

        /// <summary>
        /// The result comes back as a double even though it is an index. Callers must convert it
        /// and should not compare it as an int without rounding.
        /// </summary>
        public double GetEtherCATSlaveIndex(int vendorID, int productID, int count)
        {
            var value = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveIndex(_handle, vendorID, productID, count, ref value, null));
            return value;
        }

        /// <summary>
        /// The value local is discarded when this returns, and the result is not exposed here.
        /// </summary>
        public ACSC_WAITBLOCK GetEtherCATSlaveIndexAsync(int vendorID, int productID, int count)
        {
            var wait = new ACSC_WAITBLOCK();
            var value = 0.0;
            PInvoke.GetEtherCATSlaveIndex(_handle, vendorID, productID, count, ref value, wait);
            return wait;
        }

        public double GetEtherCATSlaveOffset(string variableName, int slaveIndex)
        {
            var value = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveOffset(_handle, variableName, slaveIndex, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveOffsetAsync(string variableName, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var value = 0.0;
            PInvoke.GetEtherCATSlaveOffset(_handle, variableName, slaveIndex, ref value, wait);
            return wait;
        }

        /// <summary>
        /// V2 differs from GetEtherCATSlaveOffset only by the flags argument passed first.
        /// </summary>
        public double GetEtherCATSlaveOffsetV2(EtherCATFlags flags, string variableName, int slaveIndex)
        {
            var value = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveOffsetV2(_handle, flags, variableName, slaveIndex, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveOffsetV2Async(EtherCATFlags flags, string variableName, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var value = 0.0;
            PInvoke.GetEtherCATSlaveOffsetV2(_handle, flags, variableName, slaveIndex, ref value, wait);
            return wait;
        }

        /// <summary>
        /// The vendor ID is returned as a double, not an int.
        /// </summary>
        public double GetEtherCATSlaveVendorID(int slaveIndex)
        {
            var vendorID = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveVendorID(_handle, slaveIndex, ref vendorID, null));
            return vendorID;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveVendorIDAsync(int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var vendorID = 0.0;
            PInvoke.GetEtherCATSlaveVendorID(_handle, slaveIndex, ref vendorID, wait);
            return wait;
        }

        /// <summary>
        /// V2 adds the flags argument, and everything else is the same as GetEtherCATSlaveVendorID.
        /// </summary>
        public double GetEtherCATSlaveVendorIDV2(EtherCATFlags flags, int slaveIndex)
        {
            var vendorID = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveVendorIDV2(_handle, flags, slaveIndex, ref vendorID, null));
            return vendorID;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveVendorIDV2Async(EtherCATFlags flags, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var vendorID = 0.0;
            PInvoke.GetEtherCATSlaveVendorIDV2(_handle, flags, slaveIndex, ref vendorID, wait);
            return wait;
        }

        /// <summary>
        /// Unlike the vendor and product queries, this has only the flags form.
        /// </summary>
        public double GetEtherCATSlaveSerialNumber(EtherCATFlags flags, int slaveIndex)
        {
            var serialNumber = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveSerialNumber(_handle, flags, slaveIndex, ref serialNumber, null));
            return serialNumber;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveSerialNumberAsync(EtherCATFlags flags, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var serialNumber = 0.0;
            PInvoke.GetEtherCATSlaveSerialNumber(_handle, flags, slaveIndex, ref serialNumber, wait);
            return wait;
        }

        /// <summary>
        /// The product ID is returned as a double.
        /// </summary>
        public double GetEtherCATSlaveProductID(int slaveIndex)
        {
            var productID = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveProductID(_handle, slaveIndex, ref productID, null));
            return productID;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveProductIDAsync(int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var productID = 0.0;
            PInvoke.GetEtherCATSlaveProductID(_handle, slaveIndex, ref productID, wait);
            return wait;
        }

        public double GetEtherCATSlaveProductIDV2(EtherCATFlags flags, int slaveIndex)
        {
            var productID = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveProductIDV2(_handle, flags, slaveIndex, ref productID, null));
            return productID;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveProductIDV2Async(EtherCATFlags flags, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var productID = 0.0;
            PInvoke.GetEtherCATSlaveProductIDV2(_handle, flags, slaveIndex, ref productID, wait);
            return wait;
        }

        public double GetEtherCATSlaveRevision(int slaveIndex)
        {
            var rev = 0.0;
            CheckError(PInvoke.GetEtherCATSlaveRevision(_handle, slaveIndex, ref rev, null));
            return rev;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveRevisionAsync(int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var rev = 0.0;
            PInvoke.GetEtherCATSlaveRevision(_handle, slaveIndex, ref rev, wait);
            return wait;
        }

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
        /// This looks up by vendor and product ID, not by slave index.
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
        /// index and subIndex are passed straight through to the native call and are not checked
        /// here.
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
        /// The value is sent as a double whatever the width of the target entry.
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
        /// The offset is passed straight through, and the register value is returned as a double.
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
        /// The count is returned as a double, so convert it before using it as a loop bound.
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
        /// Each memory figure is a separate native call, so Usage, Total and Free taken one after
        /// another need not be consistent with each other.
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
        /// This takes no connection handle and acts outside the handle this instance holds.
        /// </summary>
        public void StartSPiiPlusSC()
        {
            CheckError(PInvoke.StartSPiiPlusSC());
        }

        public void StopSPiiPlusSC()
        {
            CheckError(PInvoke.StopSPiiPlusSC());
        }

        /// <summary>
        /// This takes no handle and does not change _handle.
        /// </summary>
        public void CloseSimulator()
        {
            CheckError(PInvoke.CloseSimulator());
        }

        /// <summary>
        /// _handle is replaced before it is validated, so after a failed CheckHandle the field
        /// holds whatever the native open call returned.
        /// </summary>
        public void OpenCommSimulator()
        {
            _handle = PInvoke.OpenCommSimulator();
            CheckHandle();
        }

        /// <summary>
        /// The buffer pointer, received count and return type are filled in by the native call for
        /// the given wait block. timeout is passed through unchanged.
        /// </summary>
        void WaitForResult(ref IntPtr buf, ref int received, ref ACSC_RETURN_TYPE returnType, ACSC_WAITBLOCK wait, int timeout)
        {
            CheckError(PInvoke.WaitForResult(_handle, ref buf, ref received, ref returnType, wait, timeout));
        }

        /// <summary>
        /// pValues receives a pointer from native code. dataSize, dim1, dim2 and dataOffset
        /// describe how to read it, so all five must be read together.
        /// </summary>
        public void ReadTypeless(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset)
        {
            CheckError(PInvoke.ReadTypeless(_handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, null));
        }

        /// <summary>
        /// The caller's ref arguments are passed to the native call, but the native return code is
        /// not checked here.
        /// </summary>
        public ACSC_WAITBLOCK ReadTypelessAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.ReadTypeless(_handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, wait);
            return wait;
        }

        /// <summary>
        /// This is the same as ReadTypeless plus a returnType that selects the form of the returned
        /// data.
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
        /// The line feed is appended before the length is taken, so the length passed to native
        /// code includes it. Swapping these two lines would send a length one short.
        /// </summary>
        void Transaction2(string outBuf, [MarshalAs(UnmanagedType.BStr)] ref string reply)
        {
            outBuf = AddLF(outBuf);
            CheckError(PInvoke.Transaction2(_handle, outBuf, outBuf.Length, ref reply, null));
        }

        /// <summary>
        /// As in the blocking form, AddLF must come before outBuf.Length is read.
        /// </summary>
        ACSC_WAITBLOCK Transaction2Async(string outBuf, [MarshalAs(UnmanagedType.BStr)] ref string reply)
        {
            var wait = new ACSC_WAITBLOCK();
            outBuf = AddLF(outBuf);
            PInvoke.Transaction2(_handle, outBuf, outBuf.Length, ref reply, wait);
            return wait;
        }

        /// <summary>
        /// The reply comes back as a raw pointer, with n as its length.
        /// </summary>
        void Transaction3(string outBuf, ref IntPtr reply, ref uint n)
        {
            outBuf = AddLF(outBuf);
            // The cast gives null a definite type, so the overload that takes a wait block is
            // chosen if more than one exists.
            CheckError(PInvoke.Transaction3(_handle, outBuf, outBuf.Length, ref reply, ref n, (ACSC_WAITBLOCK)null));
        }

        ACSC_WAITBLOCK Transaction3Async(string outBuf, ref IntPtr reply, ref uint n)
        {
            var wait = new ACSC_WAITBLOCK();
            outBuf = AddLF(outBuf);
            PInvoke.Transaction3(_handle, outBuf, outBuf.Length, ref reply, ref n, wait);
            return wait;
        }

        /// <summary>
        /// The command gets its line feed before the length is measured, as in Transaction2.
        /// </summary>
        void UploadEntireBuffer(string outBuf, ref IntPtr reply, ref uint n)
        {
            outBuf = AddLF(outBuf);
            CheckError(PInvoke.UploadEntireBuffer(_handle, outBuf, outBuf.Length, ref reply, ref n, null));
        }

        ACSC_WAITBLOCK UploadEntireBufferAsync(string outBuf, ref IntPtr reply, ref uint n)
        {
            var wait = new ACSC_WAITBLOCK();
            outBuf = AddLF(outBuf);
            PInvoke.UploadEntireBuffer(_handle, outBuf, outBuf.Length, ref reply, ref n, wait);
            return wait;
        }

        public delegate void DefaultAxisEventHandler(ulong param);

        public delegate void DefaultAxisExtEventHandler(DefaultAxisMasksStruct data);

        public delegate void InputEventHandler(InputMasks axis);
        public delegate void InputExtEventHandler(InputsMasksStruct inputData);

        /// <summary>
        /// These codes start at 601, which keeps them apart from any lower-numbered codes the rest
        /// of the library uses.
        /// </summary>
        private enum ExtendedErrorCodes
        {
            ACSC_INDEXARRAYERR = 601,
            ACSC_COMMOPENED = 602,
            ACSC_VARIBLETYPEERR = 603,
            ACSC_UNINITIALIZEDVALUE = 604,
            ACSC_EMPTYNAMEVAR = 605
        }
    }
}
