/*
 * Declares a PInvoke class of static methods that take controller handles, EtherCAT flags, buffer
 * arguments and wait blocks and return an int status, plus four mask structs and an exception
 * type. Each PInvoke method returns 0, or a zero IntPtr, without reading its arguments or
 * assigning its ref parameters, so callers get back exactly the values they passed in. Each struct
 * constructor ignores its AXMASK_EXT argument and resets every field to default. Because the
 * fields are readonly, every getter yields zero or the default value of its type. NoInlining on
 * the members makes the JIT keep each one as a separate call instead of copying its body into
 * callers, and no static state is kept between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
        /// <summary>
        /// Returns 0 for any connection array, including null or empty; the array is neither read
        /// nor modified.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int TerminateConnection(ACSC_CONNECTION_DESC[] connection)
        {
            return 0;
        }
        
        /// <summary>
        /// Takes no arguments and returns 0; nothing is recorded, so UnregisterEmergencyStop has no
        /// state to undo and the two can be called in either order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int RegisterEmergencyStop()
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int UnregisterEmergencyStop()
        {
            return 0;
        }

        /// <summary>
        /// Returns an unsigned 0, so a caller comparing it against a minimum version sees the
        /// lowest possible value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static uint GetUMDVersion()
        {
            return 0;
        }
        /// <summary>
        /// Returns 0 for any handle and timeout, including a zero handle or a negative timeout;
        /// nothing waits, so the call returns at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int ControllerReboot(IntPtr handle, int timeout)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int ControllerFactoryDefault(IntPtr handle, int timeout)
        {
            return 0;
        }
        /// <summary>
        /// state is passed by ref but never assigned, so after the call it still holds whatever
        /// EtherCATFlags value the caller put there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATState(IntPtr handle, ref EtherCATFlags state, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// error keeps its incoming value; a caller that set it to 0 reads 0 after the 0 status.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATError(IntPtr handle, ref int error, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// Returns 0 for any flags, offset and variable name, null or empty names included; no
        /// mapping is recorded for UnmapEtherCATInputsOutputs to clear.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int MapEtherCATInput(IntPtr handle, EtherCATFlags flags, int offset, string variableName, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int MapEtherCATOutput(IntPtr handle, EtherCATFlags flags, int offset, string variableName, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int UnmapEtherCATInputsOutputs(IntPtr handle, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// Like the slave getters below, this returns its result through a ref double that is never
        /// written, so a caller that set slaveIndex to -1 still reads -1 after the 0 status.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveIndex(IntPtr handle, int vendorID, int productID, int count, ref double slaveIndex, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveOffset(IntPtr handle, string variableName, int slaveIndex, ref double slaveOffset, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// The V2 variants differ from the plain ones only by an extra EtherCATFlags argument,
        /// which is ignored like the others; both return 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveOffsetV2(IntPtr handle, EtherCATFlags flags, string variableName, int slaveIndex, ref double slaveOffset, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveVendorID(IntPtr handle, int slaveIndex, ref double vendorID, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveVendorIDV2(IntPtr handle, EtherCATFlags flags, int slaveIndex, ref double vendorID, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveSerialNumber(IntPtr handle, EtherCATFlags flags, int slaveIndex, ref double serialNumber, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveProductID(IntPtr handle, int slaveIndex, ref double productID, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveProductIDV2(IntPtr handle, EtherCATFlags flags, int slaveIndex, ref double productID, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveRevision(IntPtr handle, int slaveIndex, ref double revision, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveRevisionV2(IntPtr handle, EtherCATFlags flags, int slaveIndex, ref double revision, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// Looks up by vendorID and productID rather than by slave index; slaveType is left as
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveType(IntPtr handle, int vendorID, int productID, ref double slaveType, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveState(IntPtr handle, int slaveIndex, ref double slaveState, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveStateV2(IntPtr handle, EtherCATFlags flags, int slaveIndex, ref double slaveState, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// path and filename are not opened or checked, so a file that does not exist still yields
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int DownloadFileOverEtherCAT(IntPtr handle, string path, string filename, int slaveIndex, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// value stays as passed in for any index and subIndex, negative or out of range included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int ReadSDOValueOverEtherCAT(IntPtr handle, EtherCATFlags flags, int slaveIndex, int index, int subIndex, ref double value, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// value is taken by copy and discarded, and 0 is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int WriteSDOValueOverEtherCAT(IntPtr handle, EtherCATFlags flags, int slaveIndex, int index, int subIndex, double value, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// GetEtherCATSlaveRegister leaves value unchanged, and ClearEtherCATSlaveRegister returns
        /// 0 for any offset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlaveRegister(IntPtr handle, EtherCATFlags flags, int slaveIndex, int offset, ref double value, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int ClearEtherCATSlaveRegister(IntPtr handle, EtherCATFlags flags, int slaveIndex, int offset, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// slavesCount keeps its incoming value, so a loop bounded by it runs as many times as the
        /// caller's initial value allows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetEtherCATSlavesCount(IntPtr handle, EtherCATFlags flags, ref double slavesCount, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// All six memory getters follow one pattern: a ref double left untouched and a 0 return,
        /// so the percent, total and free values are whatever the caller supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetVolatileMemoryUsage(IntPtr handle, ref double usageInPercents, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetVolatileMemoryTotal(IntPtr handle, ref double totalMemory, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetVolatileMemoryFree(IntPtr handle, ref double freeMemory, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetNonVolatileMemoryUsage(IntPtr handle, ref double usageInPercents, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetNonVolatileMemoryTotal(IntPtr handle, ref double totalMemory, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int GetNonVolatileMemoryFree(IntPtr handle, ref double freeMemory, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// StartSPiiPlusSC, StopSPiiPlusSC and CloseSimulator take no arguments and return 0, so
        /// repeating them or calling them in any order gives the same result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int StartSPiiPlusSC()
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int StopSPiiPlusSC()
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int CloseSimulator()
        {
            return 0;
        }
        /// <summary>
        /// new IntPtr() equals IntPtr.Zero, so the returned handle is zero; the handle-taking
        /// methods above still return 0 for it because none of them inspects the handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static IntPtr OpenCommSimulator()
        {
            return new IntPtr();
        }
        
        /// <summary>
        /// buf, received and returnType keep their incoming values, and timeout is not waited on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int WaitForResult(IntPtr handle, ref IntPtr buf, ref int received, ref ACSC_RETURN_TYPE returnType, ACSC_WAITBLOCK wait, int timeout)
        {
            return 0;
        }
        /// <summary>
        /// The from/to ranges are not validated, so a reversed range such as from1 = 5, to1 = 2
        /// still returns 0; pValues, dataSize, dim1, dim2 and dataOffset stay as passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int ReadTypeless(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// Same as ReadTypeless plus a returnType passed by value, which is also ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int ReadTypeless2(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2,  ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset, ACSC_RETURN_TYPE returnType, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// outCount is not compared with the length of outBuf, and reply is never assigned, so a
        /// reply the caller set to null stays null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int Transaction2(IntPtr handle, string outBuf, int outCount, [MarshalAs(UnmanagedType.BStr)] ref string reply, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// reply and n keep their incoming values; a caller starting from IntPtr.Zero and 0 gets
        /// those back and has no buffer to read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int Transaction3(IntPtr handle, string outBuf, int outCount, ref IntPtr reply, ref uint n, ACSC_WAITBLOCK wait)
        {
            return 0;
        }
        /// <summary>
        /// Same pattern as Transaction3: 0 is returned, and reply and n are left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static int UploadEntireBuffer(IntPtr handle, string outBuf, int outCount, ref IntPtr reply, ref uint n, ACSC_WAITBLOCK wait)
        {
            return 0;
        }

        /// <summary>
        /// Empty public constructor; every other member of PInvoke is static, so an instance gives
        /// access to nothing more.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public PInvoke()
        {
        }
    }
    /// <summary>
    /// Holds two mask fields and two reserved ulongs; since the only constructor assigns default,
    /// an instance always equals new AxisMasksStruct().
    /// </summary>
    public struct AxisMasksStruct
    {
        private readonly AxisMasks axisMasks0To63;
        private readonly AxisMasks64To128 axisMasks64To128;
        private readonly ulong reserved1;  // reserved
        private readonly ulong reserved2;  // reserved

        /// <summary>
        /// par is ignored; this = default clears all four fields at once, which also meets the rule
        /// that a struct constructor must assign every field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public AxisMasksStruct(AXMASK_EXT par)
        {
            this = default;
        }

        public AxisMasks AxisMasks0To63
        {
            [MethodImpl(MethodImplOptions.NoInlining)] 
            get
            {

                return axisMasks0To63;
            }
        }

        /// <summary>
        /// Returns the axisMasks64To128 field, whose type is AxisMasks64To128.
        /// </summary>
        public AxisMasks64To128 AxisMasks0To128
        {
            [MethodImpl(MethodImplOptions.NoInlining)] 
            get
            {
                return axisMasks64To128;
            }
        }
        

        /// <summary>
        /// Reserved1 and Reserved2 always read 0.
        /// </summary>
        public ulong Reserved1
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => reserved1;
        }

        public ulong Reserved2
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => reserved2;
        }
    }

    /// <summary>
    /// Also constructed from AXMASK_EXT; as with AxisMasksStruct, the argument is ignored and all
    /// four fields stay default.
    /// </summary>
    public struct BufferMasksStruct
    {
        private readonly BufferMasks bufferMasks0To64;
        private readonly ulong reserved0;
        private readonly ulong reserved1;
        private readonly ulong reserved2;

        /// <summary>
        /// this = default zeroes bufferMasks0To64 and the three reserved ulongs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public BufferMasksStruct(AXMASK_EXT par)
        {
            this = default;
        }

        public BufferMasks BufferMasks0To64
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => bufferMasks0To64;
        }

        public ulong Reserved0
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => reserved0;
        }

        public ulong Reserved1
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => reserved1;
        }

        public ulong Reserved2
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => reserved2;
        }
    }

    /// <summary>
    /// Same layout pattern: one mask field and three reserved ulongs, all default after
    /// construction.
    /// </summary>
    public struct InputsMasksStruct
    {
        private readonly InputMasks inputMasks;
        private readonly ulong reserved0;
        private readonly ulong reserved1;
        private readonly ulong reserved2;

        /// <summary>
        /// par is ignored, so InputMasks reads its type's default whatever input is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public InputsMasksStruct(AXMASK_EXT par)
        {
            this = default;
        }

        public InputMasks InputMasks
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => inputMasks;
        }

        public ulong Reserved0
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => reserved0;
        }

        public ulong Reserved1
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => reserved1;
        }

        public ulong Reserved2
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => reserved2;
        }
    }

    /// <summary>
    /// Holds the masks as raw ulongs instead of mask types; each field is 0 after construction.
    /// </summary>
    public struct DefaultAxisMasksStruct
    {
        private readonly ulong masks0To63;
        private readonly ulong masks64To128;
        private readonly ulong reserved1;  // reserved
        private readonly ulong reserved2;  // reserved

        [MethodImpl(MethodImplOptions.NoInlining)] 
        public DefaultAxisMasksStruct(AXMASK_EXT par)
        {
            this = default;
        }

        /// <summary>
        /// Both mask getters return 0, so a bit test such as (Masks0To63 &gt;&gt; 5) &amp; 1 gives
        /// 0 for axis 5, and the same holds for every axis.
        /// </summary>
        public ulong Masks0To63
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => masks0To63;
        }

        public ulong Masks64To128
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => masks64To128;
        }

        public ulong Reserved1
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => reserved1;
        }

        public ulong Reserved2
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => reserved2;
        }
    }

    /// <summary>
    /// Declares no constructors, so only the implicit parameterless one exists, and Message comes
    /// from the Exception base class.
    /// </summary>
    public class RALNONOException : Exception
    {
        private int errorCode;

        public int ErrorCode
        {
            // Returns the constant 0 on every read.
            [MethodImpl(MethodImplOptions.NoInlining)] 
            get
            {
                return 0;
            }
        }
    }    
}
