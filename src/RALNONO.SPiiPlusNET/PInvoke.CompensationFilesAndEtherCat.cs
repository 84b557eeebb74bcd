/*
 * Forwards calls to native entry points, choosing a 32-bit or a 64-bit variant on every call. The
 * calls cover error-compensation tables, file and data transfer, connection control, EtherCAT
 * slave access, controller memory queries, simulator control and raw transactions. Each public
 * method here has the same shape: it tests IntPtr.Size, calls the matching _x86 or _x64 function
 * with its arguments unchanged, and returns that function's result as is. These methods read or
 * write no fields and validate nothing, so handles, ranges, names and output buffers are
 * interpreted only by the native call. Parameters declared ref are handed through by reference, so
 * values written by the native call land directly in the caller's variables.
 */
using System;
using System.Runtime.InteropServices;
namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
        
        /// <summary>
        /// Takes three axes, one base/step pair per axis, three correction-map variable names and
        /// three reference selectors. All nineteen arguments are forwarded purely by position, so
        /// the native parameter order must match this list exactly.
        /// </summary>
        public static int DynamicErrorCompensation3D3(
            nint handle,
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            double base2,
            double step2,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one. With 8, the else branch
            // runs and the _x64 entry point is called. The size is tested again on every call
            // rather than stored.
            if ((IntPtr.Size == 4))
            {
                // Both branches pass the identical argument list and differ only in the entry
                // point they reach, so a parameter added to one call has to be added to the other
                // as well.
                return acsc_DynamicErrorCompensation3D3_x86(handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
            else
            {
                return acsc_DynamicErrorCompensation3D3_x64(handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
        }
        
        /// <summary>
        /// Same layout as the three-map form but with five correction-map names,
        /// correctionMap0Variable through correctionMap4Variable. That gives twenty-one forwarded
        /// arguments, with the three reference selectors still following the maps.
        /// </summary>
        public static int DynamicErrorCompensation3D5(
            nint handle,
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            double base2,
            double step2,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            string correctionMap3Variable,
            string correctionMap4Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            // handle is declared nint, which is 4 bytes in a 32-bit process and 8 in a 64-bit one,
            // so one managed signature serves both entry points without conversion.
            if ((IntPtr.Size == 4))
            {
                return acsc_DynamicErrorCompensation3D5_x86(handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
            else
            {
                return acsc_DynamicErrorCompensation3D5_x64(handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
        }
        
        /// <summary>
        /// Ten correction-map names, correctionMap0Variable through correctionMap9Variable, sit
        /// between the base/step pairs and the reference selectors. That makes twenty-six arguments
        /// in all (twelve leading values, ten maps, three selectors and the wait block).
        /// </summary>
        public static int DynamicErrorCompensation3DA(
            nint handle,
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            double base2,
            double step2,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            string correctionMap3Variable,
            string correctionMap4Variable,
            string correctionMap5Variable,
            string correctionMap6Variable,
            string correctionMap7Variable,
            string correctionMap8Variable,
            string correctionMap9Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            // How the string arguments are converted for native code is set where the entry points
            // are declared. This wrapper only hands the managed string references on.
            if ((IntPtr.Size == 4))
            {
                return acsc_DynamicErrorCompensation3DA_x86(handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, correctionMap5Variable, correctionMap6Variable, correctionMap7Variable, correctionMap8Variable, correctionMap9Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
            else
            {
                return acsc_DynamicErrorCompensation3DA_x64(handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, correctionMap5Variable, correctionMap6Variable, correctionMap7Variable, correctionMap8Variable, correctionMap9Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
        }
        
        /// <summary>
        /// Unlike the 3D forms, takes no base/step values. Instead each axis gets a command string
        /// (axis0Commands to axis2Commands), followed by only two correction-map names and the
        /// three reference selectors, fifteen arguments in all.
        /// </summary>
        public static int DynamicErrorCompensationN3D2(
            nint handle,
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            string axis0Commands,
            string axis1Commands,
            string axis2Commands,
            string correctionMap0Variable,
            string correctionMap1Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_DynamicErrorCompensationN3D2_x86(handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
            else
            {
                return acsc_DynamicErrorCompensationN3D2_x64(handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
        }
        
        /// <summary>
        /// Same as DynamicErrorCompensationN3D2 with a third correction-map name added before the
        /// reference selectors, giving sixteen forwarded arguments.
        /// </summary>
        public static int DynamicErrorCompensationN3D3(
            nint handle,
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            string axis0Commands,
            string axis1Commands,
            string axis2Commands,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_DynamicErrorCompensationN3D3_x86(handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
            else
            {
                return acsc_DynamicErrorCompensationN3D3_x64(handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
        }
        
        /// <summary>
        /// Carries five correction-map names after the three per-axis command strings, eighteen
        /// arguments in all. The command and map strings are all plain strings, so only their
        /// position separates them.
        /// </summary>
        public static int DynamicErrorCompensationN3D5(
            nint handle,
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            string axis0Commands,
            string axis1Commands,
            string axis2Commands,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            string correctionMap3Variable,
            string correctionMap4Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_DynamicErrorCompensationN3D5_x86(handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
            else
            {
                return acsc_DynamicErrorCompensationN3D5_x64(handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
        }
        
        /// <summary>
        /// The widest command-string form: three axis command strings, then ten correction-map
        /// names, then three reference selectors and the wait block, twenty-three arguments.
        /// </summary>
        public static int DynamicErrorCompensationN3DA(
            nint handle,
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            string axis0Commands,
            string axis1Commands,
            string axis2Commands,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            string correctionMap3Variable,
            string correctionMap4Variable,
            string correctionMap5Variable,
            string correctionMap6Variable,
            string correctionMap7Variable,
            string correctionMap8Variable,
            string correctionMap9Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            // Swapping two of these same-typed string arguments would still compile but would hand
            // the wrong names to the native call, since nothing but position ties each one to its
            // native parameter.
            if ((IntPtr.Size == 4))
            {
                return acsc_DynamicErrorCompensationN3DA_x86(handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, correctionMap5Variable, correctionMap6Variable, correctionMap7Variable, correctionMap8Variable, correctionMap9Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
            else
            {
                return acsc_DynamicErrorCompensationN3DA_x64(handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, correctionMap5Variable, correctionMap6Variable, correctionMap7Variable, correctionMap8Variable, correctionMap9Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            }
        }

        /// <summary>
        /// Forwards the buffer number nBuf, a variable name, two from/to index pairs and a file
        /// name. The wrapper does not check that from1 is at most to1 or that from2 is at most to2,
        /// so any range checking rests with the native call.
        /// </summary>
        public static int LoadFileToIntegerVariable(
            nint handle,
            ProgramBuffer nBuf,
            string var,
            int from1,
            int to1,
            int from2,
            int to2,
            string filename,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_LoadFileToIntegerVariable_x86(handle, nBuf, var, from1, to1, from2, to2, filename, wait);
            }
            else
            {
                return acsc_LoadFileToIntegerVariable_x64(handle, nBuf, var, from1, to1, from2, to2, filename, wait);
            }
        }
        
        /// <summary>
        /// Has exactly the same parameter list as LoadFileToIntegerVariable; only the entry points
        /// called differ, so a change to one signature needs the same change in the other.
        /// </summary>
        public static int LoadFileToRealVariable(
            nint handle,
            ProgramBuffer nBuf,
            string var,
            int from1,
            int to1,
            int from2,
            int to2,
            string filename,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_LoadFileToRealVariable_x86(handle, nBuf, var, from1, to1, from2, to2, filename, wait);
            }
            else
            {
                return acsc_LoadFileToRealVariable_x64(handle, nBuf, var, from1, to1, from2, to2, filename, wait);
            }
        }

        /// <summary>
        /// Both arguments are enums passed by value. A C# enum variable can hold a value outside
        /// its named members, and such a value is forwarded unchanged.
        /// </summary>
        public static int SetLogFileOptions(nint handle, ACSC_LOG_DETALIZATION_LEVEL detalization, ACSC_LOG_DATA_PRESENTATION presentation)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_SetLogFileOptions_x86(handle, detalization, presentation);
            }
            else
            {
                return acsc_SetLogFileOptions_x64(handle, detalization, presentation);
            }
        }
        
        /// <summary>
        /// Unlike the LoadFile pair, the destination is given as an int dest plus a name, and a
        /// source number format and a transpose flag are added. Eleven arguments are forwarded in
        /// order.
        /// </summary>
        public static int LoadDataToController(
            nint handle,
            int dest,
            string destName,
            int from1,
            int to1,
            int from2,
            int to2,
            string srcFileName,
            int srcNumFormat,
            bool bTranspose,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_LoadDataToController_x86(handle, dest, destName, from1, to1, from2, to2, srcFileName, srcNumFormat, bTranspose, wait);
            }
            else
            {
                return acsc_LoadDataToController_x64(handle, dest, destName, from1, to1, from2, to2, srcFileName, srcNumFormat, bTranspose, wait);
            }
        }
        
        /// <summary>
        /// Runs the other way from LoadDataToController, but the layout differs. srcNumFormat is an
        /// int placed before the ranges, while destNumFormat is a string placed after the file
        /// name, so the two methods' argument orders cannot be mirrored blindly.
        /// </summary>
        public static int UploadDataFromController(
            nint handle,
            int src,
            string srcName,
            int srcNumFormat,
            int from1,
            int to1,
            int from2,
            int to2,
            string destFileName,
            string destNumFormat,
            bool bTranspose,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_UploadDataFromController_x86(handle, src, srcName, srcNumFormat, from1, to1, from2, to2, destFileName, destNumFormat, bTranspose, wait);
            }
            else
            {
                return acsc_UploadDataFromController_x64(handle, src, srcName, srcNumFormat, from1, to1, from2, to2, destFileName, destNumFormat, bTranspose, wait);
            }
        }
        
        /// <summary>
        /// The source name comes first and the destination name second. Both are forwarded as
        /// given, with no path or existence check here.
        /// </summary>
        public static int CopyFileToController(nint handle, string sourceFileName, string destinationFileName, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_CopyFileToController_x86(handle, sourceFileName, destinationFileName, wait);
            }
            else
            {
                return acsc_CopyFileToController_x64(handle, sourceFileName, destinationFileName, wait);
            }
        }
        
        /// <summary>
        /// Forwards a single file name; the wrapper makes no check for a null or empty name.
        /// </summary>
        public static int DeleteFileFromController(nint handle, string fileName, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_DeleteFileFromController_x86(handle, fileName, wait);
            }
            else
            {
                return acsc_DeleteFileFromController_x64(handle, fileName, wait);
            }
        }
        
        /// <summary>
        /// connectionInfo is passed by ref, so the caller supplies an existing ACSC_CONNECTION_INFO
        /// and afterwards sees whatever the native call wrote into it. The int result is returned
        /// separately from that output.
        /// </summary>
        public static int GetConnectionInfo(nint handle, ref ACSC_CONNECTION_INFO connectionInfo)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetConnectionInfo_x86(handle, ref connectionInfo);
            }
            else
            {
                return acsc_GetConnectionInfo_x64(handle, ref connectionInfo);
            }
        }
        
        /// <summary>
        /// Unlike most wrappers here it takes no handle. Its only argument is an
        /// ACSC_CONNECTION_DESC array, handed on as the array reference itself.
        /// </summary>
        public static int TerminateConnection(ACSC_CONNECTION_DESC[] connection)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_TerminateConnection_x86(connection);
            }
            else
            {
                return acsc_TerminateConnection_x64(connection);
            }
        }
        
        /// <summary>
        /// Takes no arguments at all, so it works without any connection handle.
        /// UnregisterEmergencyStop below has the same parameterless shape.
        /// </summary>
        public static int RegisterEmergencyStop()
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_RegisterEmergencyStop_x86();
            }
            else
            {
                return acsc_RegisterEmergencyStop_x64();
            }
        }
        
        /// <summary>
        /// The wrapper keeps no record of earlier registration, so whether a matching
        /// RegisterEmergencyStop call came first is left to the caller.
        /// </summary>
        public static int UnregisterEmergencyStop()
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_UnregisterEmergencyStop_x86();
            }
            else
            {
                return acsc_UnregisterEmergencyStop_x64();
            }
        }
        
        /// <summary>
        /// The only wrapper here that returns uint. The value comes back unchanged, without being
        /// split into parts or converted to text.
        /// </summary>
        public static uint GetUMDVersion()
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetUMDVersion_x86();
            }
            else
            {
                return acsc_GetUMDVersion_x64();
            }
        }
        
        /// <summary>
        /// timeout is forwarded as is, so its unit and how zero or a negative value is handled are
        /// decided by the native call. Unlike most calls here, no wait block is passed.
        /// </summary>
        public static int ControllerReboot(nint handle, int timeout)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_ControllerReboot_x86(handle, timeout);
            }
            else
            {
                return acsc_ControllerReboot_x64(handle, timeout);
            }
        }
        
        /// <summary>
        /// Same handle-plus-timeout shape as ControllerReboot, again with no wait block.
        /// </summary>
        public static int ControllerFactoryDefault(nint handle, int timeout)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_ControllerFactoryDefault_x86(handle, timeout);
            }
            else
            {
                return acsc_ControllerFactoryDefault_x64(handle, timeout);
            }
        }
        
        /// <summary>
        /// state is an EtherCATFlags variable passed by ref. The same enum type serves as an output
        /// here and as an input flag argument in the mapping and V2 calls below.
        /// </summary>
        public static int GetEtherCATState(nint handle, ref EtherCATFlags state, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATState_x86(handle, ref state, wait);
            }
            else
            {
                return acsc_GetEtherCATState_x64(handle, ref state, wait);
            }
        }
        
        /// <summary>
        /// error is an int passed by ref, so the caller's variable receives the native result
        /// directly. The wrapper neither resets nor reads it beforehand.
        /// </summary>
        public static int GetEtherCATError(nint handle, ref int error, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATError_x86(handle, ref error, wait);
            }
            else
            {
                return acsc_GetEtherCATError_x64(handle, ref error, wait);
            }
        }
        
        /// <summary>
        /// flags, offset and variableName are forwarded unchanged. MapEtherCATOutput below has the
        /// identical parameter list and differs only in the entry points it reaches.
        /// </summary>
        public static int MapEtherCATInput(nint handle, EtherCATFlags flags, int offset, string variableName, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_MapEtherCATInput_x86(handle, flags, offset, variableName, wait);
            }
            else
            {
                return acsc_MapEtherCATInput_x64(handle, flags, offset, variableName, wait);
            }
        }
        
        /// <summary>
        /// Because input and output mapping share one signature, a call made to the wrong one of
        /// the two still compiles. Only the method name selects the direction.
        /// </summary>
        public static int MapEtherCATOutput(nint handle, EtherCATFlags flags, int offset, string variableName, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_MapEtherCATOutput_x86(handle, flags, offset, variableName, wait);
            }
            else
            {
                return acsc_MapEtherCATOutput_x64(handle, flags, offset, variableName, wait);
            }
        }
        
        /// <summary>
        /// Takes only the handle and a wait block, with no flags, offset or name, so it cannot
        /// single out one mapping made by the two calls above.
        /// </summary>
        public static int UnmapEtherCATInputsOutputs(nint handle, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_UnmapEtherCATInputsOutputs_x86(handle, wait);
            }
            else
            {
                return acsc_UnmapEtherCATInputsOutputs_x64(handle, wait);
            }
        }
        
        /// <summary>
        /// Searches by three int values but returns slaveIndex as a double through ref. The
        /// slaveIndex parameters of the other calls are int, so a result such as 2.0 has to be cast
        /// to int 2 before being passed on.
        /// </summary>
        public static int GetEtherCATSlaveIndex(nint handle, int vendorID, int productID, int count, ref double slaveIndex, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveIndex_x86(handle, vendorID, productID, count, ref slaveIndex, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveIndex_x64(handle, vendorID, productID, count, ref slaveIndex, wait);
            }
        }
        
        /// <summary>
        /// slaveIndex goes in as an int and slaveOffset comes back as a double through ref.
        /// Converting it to an integer offset is left to the caller.
        /// </summary>
        public static int GetEtherCATSlaveOffset(nint handle, string variableName, int slaveIndex, ref double slaveOffset, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveOffset_x86(handle, variableName, slaveIndex, ref slaveOffset, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveOffset_x64(handle, variableName, slaveIndex, ref slaveOffset, wait);
            }
        }
        
        /// <summary>
        /// Adds an EtherCATFlags argument in second position; otherwise identical to
        /// GetEtherCATSlaveOffset, with the same int index and double output.
        /// </summary>
        public static int GetEtherCATSlaveOffsetV2(
            nint handle,
            EtherCATFlags flags,
            string variableName,
            int slaveIndex,
            ref double slaveOffset,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveOffsetV2_x86(handle, flags, variableName, slaveIndex, ref slaveOffset, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveOffsetV2_x64(handle, flags, variableName, slaveIndex, ref slaveOffset, wait);
            }
        }
        
        /// <summary>
        /// Returns the vendor ID as a double through ref, whereas GetEtherCATSlaveIndex and
        /// GetEtherCATSlaveType take vendorID as an int, so a conversion is needed to feed one into
        /// the other.
        /// </summary>
        public static int GetEtherCATSlaveVendorID(nint handle, int slaveIndex, ref double vendorID, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveVendorID_x86(handle, slaveIndex, ref vendorID, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveVendorID_x64(handle, slaveIndex, ref vendorID, wait);
            }
        }
        
        /// <summary>
        /// V2 form of GetEtherCATSlaveVendorID, inserting EtherCATFlags after the handle. The
        /// output stays a double passed by ref.
        /// </summary>
        public static int GetEtherCATSlaveVendorIDV2(nint handle, EtherCATFlags flags, int slaveIndex, ref double vendorID, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveVendorIDV2_x86(handle, flags, slaveIndex, ref vendorID, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveVendorIDV2_x64(handle, flags, slaveIndex, ref vendorID, wait);
            }
        }
        
        /// <summary>
        /// Exists only in the flags-taking shape; there is no variant without EtherCATFlags. The
        /// serial number is returned as a double through ref.
        /// </summary>
        public static int GetEtherCATSlaveSerialNumber(nint handle, EtherCATFlags flags, int slaveIndex, ref double serialNumber, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveSerialNumber_x86(handle, flags, slaveIndex, ref serialNumber, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveSerialNumber_x64(handle, flags, slaveIndex, ref serialNumber, wait);
            }
        }
        
        /// <summary>
        /// Same shape as GetEtherCATSlaveVendorID: an int slave index in, a double out by ref. The
        /// product ID likewise needs converting to int before it can be used as an input elsewhere.
        /// </summary>
        public static int GetEtherCATSlaveProductID(nint handle, int slaveIndex, ref double productID, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveProductID_x86(handle, slaveIndex, ref productID, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveProductID_x64(handle, slaveIndex, ref productID, wait);
            }
        }
        
        /// <summary>
        /// Flags-taking counterpart of GetEtherCATSlaveProductID, with EtherCATFlags as the second
        /// argument.
        /// </summary>
        public static int GetEtherCATSlaveProductIDV2(nint handle, EtherCATFlags flags, int slaveIndex, ref double productID, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveProductIDV2_x86(handle, flags, slaveIndex, ref productID, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveProductIDV2_x64(handle, flags, slaveIndex, ref productID, wait);
            }
        }
        
        /// <summary>
        /// Returns the revision as a double through ref, with an int slave index in and no flags.
        /// </summary>
        public static int GetEtherCATSlaveRevision(nint handle, int slaveIndex, ref double revision, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveRevision_x86(handle, slaveIndex, ref revision, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveRevision_x64(handle, slaveIndex, ref revision, wait);
            }
        }
        
        /// <summary>
        /// Flags-taking counterpart of GetEtherCATSlaveRevision; argument order is handle, flags,
        /// slaveIndex, the output, then wait.
        /// </summary>
        public static int GetEtherCATSlaveRevisionV2(nint handle, EtherCATFlags flags, int slaveIndex, ref double revision, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveRevisionV2_x86(handle, flags, slaveIndex, ref revision, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveRevisionV2_x64(handle, flags, slaveIndex, ref revision, wait);
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, it takes no slave index. The vendorID and productID ints select
        /// the result, which comes back as a double in slaveType.
        /// </summary>
        public static int GetEtherCATSlaveType(nint handle, int vendorID, int productID, ref double slaveType, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveType_x86(handle, vendorID, productID, ref slaveType, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveType_x64(handle, vendorID, productID, ref slaveType, wait);
            }
        }
        
        /// <summary>
        /// slaveState comes back as a double through ref. The wrapper does not map it onto
        /// EtherCATFlags or any other enum.
        /// </summary>
        public static int GetEtherCATSlaveState(nint handle, int slaveIndex, ref double slaveState, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveState_x86(handle, slaveIndex, ref slaveState, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveState_x64(handle, slaveIndex, ref slaveState, wait);
            }
        }
        
        /// <summary>
        /// Flags-taking counterpart of GetEtherCATSlaveState, with the same double output.
        /// </summary>
        public static int GetEtherCATSlaveStateV2(nint handle, EtherCATFlags flags, int slaveIndex, ref double slaveState, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveStateV2_x86(handle, flags, slaveIndex, ref slaveState, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveStateV2_x64(handle, flags, slaveIndex, ref slaveState, wait);
            }
        }
        
        /// <summary>
        /// path and filename are separate strings, forwarded side by side without being joined or
        /// checked here, followed by the target slave index.
        /// </summary>
        public static int DownloadFileOverEtherCAT(nint handle, string path, string filename, int slaveIndex, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_DownloadFileOverEtherCAT_x86(handle, path, filename, slaveIndex, wait);
            }
            else
            {
                return acsc_DownloadFileOverEtherCAT_x64(handle, path, filename, slaveIndex, wait);
            }
        }
        
        /// <summary>
        /// index and subIndex are both plain ints forwarded unchanged, and the value read is
        /// returned as a double through ref.
        /// </summary>
        public static int ReadSDOValueOverEtherCAT(nint handle, EtherCATFlags flags, int slaveIndex, int index, int subIndex, ref double value, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_ReadSDOValueOverEtherCAT_x86(handle, flags, slaveIndex, index, subIndex, ref value, wait);
            }
            else
            {
                return acsc_ReadSDOValueOverEtherCAT_x64(handle, flags, slaveIndex, index, subIndex, ref value, wait);
            }
        }
        
        /// <summary>
        /// value is passed by value here, unlike the ref output of ReadSDOValueOverEtherCAT, so the
        /// caller's variable cannot change as a result of the call.
        /// </summary>
        public static int WriteSDOValueOverEtherCAT(nint handle, EtherCATFlags flags, int slaveIndex, int index, int subIndex, double value, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_WriteSDOValueOverEtherCAT_x86(handle, flags, slaveIndex, index, subIndex, value, wait);
            }
            else
            {
                return acsc_WriteSDOValueOverEtherCAT_x64(handle, flags, slaveIndex, index, subIndex, value, wait);
            }
        }
        
        /// <summary>
        /// offset selects what is read, and the result is written into value through ref.
        /// ClearEtherCATSlaveRegister below takes the same arguments minus the output.
        /// </summary>
        public static int GetEtherCATSlaveRegister(nint handle, EtherCATFlags flags, int slaveIndex, int offset, ref double value, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlaveRegister_x86(handle, flags, slaveIndex, offset, ref value, wait);
            }
            else
            {
                return acsc_GetEtherCATSlaveRegister_x64(handle, flags, slaveIndex, offset, ref value, wait);
            }
        }
        
        /// <summary>
        /// Same flags, slaveIndex and offset arguments as GetEtherCATSlaveRegister but with no
        /// output parameter; only the int result reports the outcome.
        /// </summary>
        public static int ClearEtherCATSlaveRegister(nint handle, EtherCATFlags flags, int slaveIndex, int offset, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_ClearEtherCATSlaveRegister_x86(handle, flags, slaveIndex, offset, wait);
            }
            else
            {
                return acsc_ClearEtherCATSlaveRegister_x64(handle, flags, slaveIndex, offset, wait);
            }
        }
        
        /// <summary>
        /// The count arrives as a double through ref, so a result such as 3.0 needs a cast to int
        /// before it can bound a loop over int slave indexes.
        /// </summary>
        public static int GetEtherCATSlavesCount(nint handle, EtherCATFlags flags, ref double slavesCount, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetEtherCATSlavesCount_x86(handle, flags, ref slavesCount, wait);
            }
            else
            {
                return acsc_GetEtherCATSlavesCount_x64(handle, flags, ref slavesCount, wait);
            }
        }
        
        /// <summary>
        /// Each of the six memory queries that follow is a separate native call writing one double
        /// through ref. None of these wrappers works out usage, total or free from the others.
        /// </summary>
        public static int GetVolatileMemoryUsage(nint handle, ref double usageInPercents, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetVolatileMemoryUsage_x86(handle, ref usageInPercents, wait);
            }
            else
            {
                return acsc_GetVolatileMemoryUsage_x64(handle, ref usageInPercents, wait);
            }
        }
        
        /// <summary>
        /// totalMemory is written through ref. Taken with a later GetVolatileMemoryFree call it
        /// describes two moments, not one snapshot.
        /// </summary>
        public static int GetVolatileMemoryTotal(nint handle, ref double totalMemory, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetVolatileMemoryTotal_x86(handle, ref totalMemory, wait);
            }
            else
            {
                return acsc_GetVolatileMemoryTotal_x64(handle, ref totalMemory, wait);
            }
        }
        
        /// <summary>
        /// freeMemory is written through ref with the same handle and wait pattern as the other
        /// volatile-memory queries.
        /// </summary>
        public static int GetVolatileMemoryFree(nint handle, ref double freeMemory, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetVolatileMemoryFree_x86(handle, ref freeMemory, wait);
            }
            else
            {
                return acsc_GetVolatileMemoryFree_x64(handle, ref freeMemory, wait);
            }
        }
        
        /// <summary>
        /// Non-volatile counterpart of GetVolatileMemoryUsage, with an identical parameter list.
        /// </summary>
        public static int GetNonVolatileMemoryUsage(nint handle, ref double usageInPercents, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetNonVolatileMemoryUsage_x86(handle, ref usageInPercents, wait);
            }
            else
            {
                return acsc_GetNonVolatileMemoryUsage_x64(handle, ref usageInPercents, wait);
            }
        }
        
        /// <summary>
        /// Non-volatile counterpart of GetVolatileMemoryTotal; the output is again a double passed
        /// by ref.
        /// </summary>
        public static int GetNonVolatileMemoryTotal(nint handle, ref double totalMemory, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetNonVolatileMemoryTotal_x86(handle, ref totalMemory, wait);
            }
            else
            {
                return acsc_GetNonVolatileMemoryTotal_x64(handle, ref totalMemory, wait);
            }
        }
        
        /// <summary>
        /// Non-volatile counterpart of GetVolatileMemoryFree, following the same handle, ref output
        /// and wait order.
        /// </summary>
        public static int GetNonVolatileMemoryFree(nint handle, ref double freeMemory, ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_GetNonVolatileMemoryFree_x86(handle, ref freeMemory, wait);
            }
            else
            {
                return acsc_GetNonVolatileMemoryFree_x64(handle, ref freeMemory, wait);
            }
        }
        
        /// <summary>
        /// Takes no handle or other argument and returns only the int from the native call.
        /// StopSPiiPlusSC below has the same shape.
        /// </summary>
        public static int StartSPiiPlusSC()
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_StartSPiiPlusSC_x86();
            }
            else
            {
                return acsc_StartSPiiPlusSC_x64();
            }
        }
        
        /// <summary>
        /// Parameterless like StartSPiiPlusSC. The wrapper does not know whether a start happened
        /// earlier, so calling order is up to the caller.
        /// </summary>
        public static int StopSPiiPlusSC()
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_StopSPiiPlusSC_x86();
            }
            else
            {
                return acsc_StopSPiiPlusSC_x64();
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns the native int result unchanged.
        /// </summary>
        public static int CloseSimulator()
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_CloseSimulator_x86();
            }
            else
            {
                return acsc_CloseSimulator_x64();
            }
        }
        
        /// <summary>
        /// Returns nint rather than int, the same type as the handle parameter taken by the other
        /// wrappers. In a 64-bit process that value is 8 bytes wide and would not fit in an int.
        /// </summary>
        public static nint OpenCommSimulator()
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_OpenCommSimulator_x86();
            }
            else
            {
                return acsc_OpenCommSimulator_x64();
            }
        }
        
        /// <summary>
        /// Three outputs come back by ref. buf is a pointer-sized value rather than a managed
        /// array, so reading any data behind it is left to the caller, alongside received and
        /// returnType.
        /// </summary>
        public static int WaitForResult(nint handle, ref nint buf, ref int received, ref ACSC_RETURN_TYPE returnType, ACSC_WAITBLOCK wait, int timeout)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_WaitForResult_x86(handle, ref buf, ref received, ref returnType, wait, timeout);
            }
            else
            {
                return acsc_WaitForResult_x64(handle, ref buf, ref received, ref returnType, wait, timeout);
            }
        }
        
        /// <summary>
        /// Takes the same buffer, name and two-range inputs as the LoadFile calls. It returns a raw
        /// pointer in pValues plus four ints (dataSize, dim1, dim2, dataOffset), thirteen arguments
        /// in all.
        /// </summary>
        public static int ReadTypeless(
            nint handle,
            ProgramBuffer nBuf,
            string var,
            int from1,
            int to1,
            int from2,
            int to2,
            ref nint pValues,
            ref int dataSize,
            ref int dim1,
            ref int dim2,
            ref int dataOffset,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_ReadTypeless_x86(handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, wait);
            }
            else
            {
                return acsc_ReadTypeless_x64(handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, wait);
            }
        }
        
        /// <summary>
        /// Identical to ReadTypeless except for returnType, inserted before wait. Here returnType
        /// is an input passed by value, whereas WaitForResult takes the same type by ref.
        /// </summary>
        public static int ReadTypeless2(
            nint handle,
            ProgramBuffer nBuf,
            string var,
            int from1,
            int to1,
            int from2,
            int to2,
            ref nint pValues,
            ref int dataSize,
            ref int dim1,
            ref int dim2,
            ref int dataOffset,
            ACSC_RETURN_TYPE returnType,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_ReadTypeless2_x86(handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, returnType, wait);
            }
            else
            {
                return acsc_ReadTypeless2_x64(handle, nBuf, var, from1, to1, from2, to2, ref pValues, ref dataSize, ref dim1, ref dim2, ref dataOffset, returnType, wait);
            }
        }
        
        /// <summary>
        /// reply is passed by ref, so the string the caller sees afterwards is whatever the native
        /// call placed there. outCount is forwarded as given, with no comparison against
        /// outBuf.Length.
        /// </summary>
        public static int Transaction2(
            nint handle,
            string outBuf,
            int outCount,
            [MarshalAsAttribute(UnmanagedType.BStr)] ref string reply,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_Transaction2_x86(handle, outBuf, outCount, ref reply, wait);
            }
            else
            {
                return acsc_Transaction2_x64(handle, outBuf, outCount, ref reply, wait);
            }
        }
        
        /// <summary>
        /// Unlike Transaction2, the reply comes back as a pointer-sized reply plus a uint n rather
        /// than as a string. Turning those into managed data is left to the caller.
        /// </summary>
        public static int Transaction3(
            nint handle,
            string outBuf,
            int outCount,
            ref nint reply,
            ref uint n,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_Transaction3_x86(handle, outBuf, outCount, ref reply, ref n, wait);
            }
            else
            {
                return acsc_Transaction3_x64(handle, outBuf, outCount, ref reply, ref n, wait);
            }
        }
        
        /// <summary>
        /// Has exactly the same parameter list as Transaction3, so only the method name decides
        /// which native operation runs.
        /// </summary>
        public static int UploadEntireBuffer(
            nint handle,
            string outBuf,
            int outCount,
            ref nint reply,
            ref uint n,
            ACSC_WAITBLOCK wait)
        {
            if ((IntPtr.Size == 4))
            {
                return acsc_UploadEntireBuffer_x86(handle, outBuf, outCount, ref reply, ref n, wait);
            }
            else
            {
                return acsc_UploadEntireBuffer_x64(handle, outBuf, outCount, ref reply, ref n, wait);
            }
        }
    }
}
