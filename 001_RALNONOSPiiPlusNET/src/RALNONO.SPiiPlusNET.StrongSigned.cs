/*
 * Adds a long run of controller-facing members to the partial Api class. By name they cover safety
 * input ports, waits, interrupt callbacks and masks, ACSPL variables, firmware and serial queries,
 * kill and disable, error codes, integer and real access, shared memory, server setup, Peg
 * configuration and dynamic error compensation. In the shown code every method ignores its
 * arguments: void members return at once, and value members return the default of their return
 * type, so int, uint, ulong and double come back as zero and string as null. Most operations come
 * in pairs, a direct form and an Async form returning ACSC_WAITBLOCK, and neither form reads or
 * writes any field, so no shared state or call order links them. Every member is marked
 * NoInlining, which stops the JIT from folding its body into the caller.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// Returns default(SafetyControlMasks) whatever axis is passed, so the result cannot tell
        /// one axis from another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SafetyControlMasks GetSafetyInputPort(Axis axis) { return default; }

        /// <summary>
        /// Async counterpart of GetSafetyInputPort; it returns default(ACSC_WAITBLOCK) without
        /// doing any work in this body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetSafetyInputPortAsync(Axis axis) { return default; }

        /// <summary>
        /// The inverted getter returns the same default as GetSafetyInputPort, so for every axis
        /// the plain and inverted reads agree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SafetyControlMasks GetSafetyInputPortInv(Axis axis) { return default; }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any axis, exactly as GetSafetyInputPortAsync does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetSafetyInputPortInvAsync(Axis axis) { return default; }

        /// <summary>
        /// The value is discarded, so a write-then-read round trip does not echo back: calling
        /// SetSafetyInputPortInv(a, m) and then GetSafetyInputPortInv(a) still yields
        /// default(SafetyControlMasks).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetSafetyInputPortInv(Axis axis, SafetyControlMasks value) { }

        /// <summary>
        /// Discards both axis and value and returns default(ACSC_WAITBLOCK); nothing is recorded
        /// for a later getter to observe.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SetSafetyInputPortInvAsync(Axis axis, SafetyControlMasks value) { return default; }

        /// <summary>
        /// Returns immediately for any timeout (zero, negative or very large), so no waiting
        /// happens and no timeout error is raised here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WaitMotionEnd(Axis axis, int timeout) { }

        /// <summary>
        /// Same shape as WaitMotionEnd with the same immediate return; the axis and timeout are not
        /// read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WaitLogicalMotionEnd(Axis axis, int timeout) { }

        /// <summary>
        /// The parameter order here is timeout first, then axis, the reverse of WaitMotionEnd;
        /// callers ported from one to the other must swap them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WaitCollectEndExt(int timeout, Axis axis) { }

        /// <summary>
        /// Timeout comes first here as well; sP_Index is accepted as a ServoProcessor and not
        /// inspected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WaitSPDataCollectionEnd(int timeout, ServoProcessor sP_Index) { }

        /// <summary>
        /// Returns at once for any buffer, so a caller that follows it with GetProgramError(buffer)
        /// gets 0 regardless of order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WaitProgramEnd(ProgramBuffer buffer, int timeout) { }

        /// <summary>
        /// The state is an int rather than a bool, and no range is checked here, so state 7 behaves
        /// the same as state 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WaitMotorEnabled(Axis axis, int state, int timeout) { }

        /// <summary>
        /// Mirrors WaitMotorEnabled: axis, state and timeout are all ignored and the method returns
        /// immediately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WaitMotorCommutated(Axis axis, int state, int timeout) { }

        /// <summary>
        /// Port, bit, state and timeout are plain ints with no bounds check, so for example bit 40
        /// returns exactly as bit 0 does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WaitInput(int port, int bit, int state, int timeout) { }

        /// <summary>
        /// The userCondition delegate is never invoked, so the condition is never evaluated and a
        /// null delegate raises no exception in this body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WaitUserCondition(ACSC_USER_CONDITION_FUNC userCondition, int timeout) { }

        /// <summary>
        /// Returns at once; the axis is not read, so no ordering against StartPegNT or StopPegNT is
        /// enforced here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WaitPegReadyNT(Axis axis, int timeout) { }

        /// <summary>
        /// The callback is neither stored nor invoked by this body, so nothing here keeps a
        /// reference to it and null is accepted without error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCallback(ACSC_INTR_CALLBACK_FUNC callback, Interrupts interrupt) { }

        /// <summary>
        /// cardContext is an IntPtr that is never dereferenced, so IntPtr.Zero and any other
        /// pointer value behave alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCallbackExt(ACSC_INTR_CALLBACK_FUNC_EXT callback, IntPtr cardContext, Interrupts interrupt) { }

        /// <summary>
        /// Same handling as SetCallback: the delegate, context pointer and interrupt are all
        /// discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InstallCallback(ACSC_USER_CALLBACK_FUNCTION callback, IntPtr cardContext, Interrupts interrupt) { }

        /// <summary>
        /// The _EXT delegate variant is treated like InstallCallback; nothing is registered that a
        /// later call could find.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InstallCallbackExt(ACSC_USER_CALLBACK_FUNCTION_EXT callback, IntPtr cardContext, Interrupts interrupt) { }

        /// <summary>
        /// Priority is not range-checked; any int, including negative values, is accepted and
        /// dropped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCallbackPriority(int priority) { }

        /// <summary>
        /// The mask is discarded, so a set-then-get does not round-trip: after SetInterruptMask(i,
        /// 0xFFu), GetInterruptMask(i) still returns 0u.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetInterruptMask(Interrupts interrupt, uint mask) { }

        /// <summary>
        /// Takes the mask as AXMASK_EXT rather than an integer; the value is not read and no state
        /// changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCallbackMaskExt(Interrupts interrupt, AXMASK_EXT mask) { }

        /// <summary>
        /// A 64-bit mask variant; after SetCallbackMask(i, 0x3UL), GetCallbackMask(i) returns 0UL
        /// because nothing is kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCallbackMask(Interrupts interrupt, ulong mask) { }

        /// <summary>
        /// Returns 0u for every interrupt, independent of any earlier SetInterruptMask call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public uint GetInterruptMask(Interrupts interrupt) { return default; }

        /// <summary>
        /// Returns 0UL for every interrupt, independent of SetCallbackMask or SetCallbackMaskExt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ulong GetCallbackMask(Interrupts interrupt) { return default; }

        /// <summary>
        /// The variable name is not validated and no list of declared variables is kept, so a null
        /// name is accepted and a duplicate name raises no conflict here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeclareVariable(AcsplVariableType type, string name) { }

        /// <summary>
        /// Async declare returns default(ACSC_WAITBLOCK); the type and name are ignored as in
        /// DeclareVariable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DeclareVariableAsync(AcsplVariableType type, string name) { return default; }

        /// <summary>
        /// Since DeclareVariable records nothing, this has nothing to remove and returns
        /// immediately even when called twice in a row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ClearVariables() { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) without touching any declared-variable state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ClearVariablesAsync() { return default; }

        /// <summary>
        /// Returns null, not a string object, so calling Length or another string member on the
        /// result throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetFirmwareVersion() { return default; }

        /// <summary>
        /// Async counterpart of GetFirmwareVersion; the returned block is default(ACSC_WAITBLOCK).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetFirmwareVersionAsync() { return default; }

        /// <summary>
        /// Also returns null, so the same null handling as GetFirmwareVersion applies to the serial
        /// number result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetSerialNumber() { return default; }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) with no arguments to inspect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetSerialNumberAsync() { return default; }

        /// <summary>
        /// The reason code is an int that is not checked; any value, such as 0 or -1, gives the
        /// same immediate return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void KillExt(Axis axis, int reason) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) and ignores both the axis and the reason.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK KillExtAsync(Axis axis, int reason) { return default; }

        /// <summary>
        /// Same parameter pair as KillExt and the same behaviour: nothing is read and nothing
        /// changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DisableExt(Axis axis, int reason) { }

        /// <summary>
        /// Async disable returns default(ACSC_WAITBLOCK) for any axis and reason.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DisableExtAsync(Axis axis, int reason) { return default; }

        /// <summary>
        /// Returns 0 for every axis, so a caller testing for a non-zero code always sees the
        /// no-error branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetMotorError(Axis axis) { return default; }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK); it holds no motor error code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetMotorErrorAsync(Axis axis) { return default; }

        /// <summary>
        /// Like GetMotorError, this yields 0 for each axis passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetMotionError(Axis axis) { return default; }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetMotionErrorAsync(Axis axis) { return default; }

        /// <summary>
        /// Returns 0 for every buffer, regardless of whether WaitProgramEnd was called first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetProgramError(ProgramBuffer buffer) { return default; }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any buffer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetProgramErrorAsync(ProgramBuffer buffer) { return default; }

        /// <summary>
        /// The index is not bounds-checked, so ReadInteger(-1) and ReadInteger(0) both return 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int ReadInteger(int index) { return default; }

        /// <summary>
        /// The write is discarded: after WriteInteger(5, 42), ReadInteger(5) still returns 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void WriteInteger(int index, int value) { }

        /// <summary>
        /// Real counterpart of ReadInteger; it returns 0.0 for every index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double ReadReal(int index) { return default; }

        /// <summary>
        /// After WriteReal(3, 2.5), ReadReal(3) returns 0.0 because the value is not stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void WriteReal(int index, double value) { }

        /// <summary>
        /// Returns 0u for any buffer and variable name, including a null name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public uint GetSharedMemoryAddress(ProgramBuffer nBuf, string var) { return default; }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK); no address is looked up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetSharedMemoryAddressAsync(ProgramBuffer nBuf, string var) { return default; }

        /// <summary>
        /// The values array is not written, so a double[4] the caller filled with 1.5 still holds
        /// 1.5 in each slot afterwards. from1..to1 and from2..to2 are not checked against
        /// values.Length, and a null array raises nothing here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReadSharedMemoryReal(uint address, int from1, int to1, int from2, int to2, double[] values) { }

        /// <summary>
        /// Integer variant of the shared-memory read: an int[3] holding 9, 9, 9 keeps those values,
        /// since the array is left untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReadSharedMemoryInteger(uint address, int from1, int to1, int from2, int to2, int[] values) { }

        /// <summary>
        /// The values array is not read, so its length and contents have no effect and the address
        /// and ranges are not checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void WriteSharedMemoryReal(uint address, int from1, int to1, int from2, int to2, double[] values) { }

        /// <summary>
        /// Same as WriteSharedMemoryReal but for ints; nothing is copied out of the array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void WriteSharedMemoryInteger(uint address, int from1, int to1, int from2, int to2, int[] values) { }

        /// <summary>
        /// The iP string is not parsed and the port is not range-checked, so port 0 or 70000
        /// returns just like 80.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetServerExt(string iP, int port) { }

        /// <summary>
        /// The username, password and domain are neither stored nor forwarded by this body; the
        /// call returns immediately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetServerExtLogin(string iP, int port, string username, string password, string domain) { }

        /// <summary>
        /// No check that firstPoint is at most lastPoint or that interval is non-zero, so interval
        /// 0 returns like any other value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PegI(MotionFlags flags, Axis axis, double width, int firstPoint, int interval, int lastPoint, int tbNumber, double tbPeriod) { }

        /// <summary>
        /// Async form with the same eight parameters; it returns default(ACSC_WAITBLOCK).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK PegIAsync(MotionFlags flags, Axis axis, double width, int firstPoint, int interval, int lastPoint, int tbNumber, double tbPeriod) { return default; }

        /// <summary>
        /// pointArray and stateArray are variable names passed as strings; they are not looked up
        /// or validated here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PegR(MotionFlags flags, Axis axis, double width, string pointArray, string stateArray, int tbNumber, double tbPeriod) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any flags, axis, width and array names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK PegRAsync(MotionFlags flags, Axis axis, double width, string pointArray, string stateArray, int tbNumber, double tbPeriod) { return default; }

        /// <summary>
        /// Takes the same parameter list as PegIncNT, with points as doubles; no call is made from
        /// either one to the other here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PegIncInternal(MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int tbNumber, double tbPeriod) { }

        /// <summary>
        /// Private async form; returns default(ACSC_WAITBLOCK) with all arguments ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ACSC_WAITBLOCK PegIncInternalAsync(MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int tbNumber, double tbPeriod) { return default; }

        /// <summary>
        /// Shares PegR's parameter list, but nothing here calls it, and its arguments are not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PegRandomInternal(MotionFlags flags, Axis axis, double width, string pointArray, string stateArray, int tbNumber, double tbPeriod) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK); the two array-name strings are not inspected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ACSC_WAITBLOCK PegRandomInternalAsync(MotionFlags flags, Axis axis, double width, string pointArray, string stateArray, int tbNumber, double tbPeriod) { return default; }

        /// <summary>
        /// The bit code is a ushort, so its type alone limits it to 0 through 65535, unlike
        /// AssignPegNT's int bit codes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AssignPegInternal(Axis axis, ushort bitCode) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any axis and bitCode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ACSC_WAITBLOCK AssignPegInternalAsync(Axis axis, ushort bitCode) { return default; }

        /// <summary>
        /// Returns at once; with no state held, calling it before any Peg setup behaves the same as
        /// after.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StopPegInternal(Axis axis) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ACSC_WAITBLOCK StopPegInternalAsync(Axis axis) { return default; }

        /// <summary>
        /// Both bit codes are ints with no mask applied, so a negative value is accepted like any
        /// other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AssignPegNT(Axis axis, int engToEncBitCode, int gpOutsBitCode) { }

        /// <summary>
        /// Async form of AssignPegNT; returns default(ACSC_WAITBLOCK).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AssignPegNTAsync(Axis axis, int engToEncBitCode, int gpOutsBitCode) { return default; }

        /// <summary>
        /// The V2 form adds a leading flags parameter before the same axis and two bit codes as
        /// AssignPegNT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AssignPegNTV2(MotionFlags flags, Axis axis, int engToEncBitCode, int gpOutsBitCode) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) with flags, axis and bit codes ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AssignPegNTV2Async(MotionFlags flags, Axis axis, int engToEncBitCode, int gpOutsBitCode) { return default; }

        /// <summary>
        /// outputIndex and bitCode are not range-checked; any pair returns immediately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AssignPegOutputsNT(Axis axis, int outputIndex, int bitCode) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any output index and bit code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AssignPegOutputsNTAsync(Axis axis, int outputIndex, int bitCode) { return default; }

        /// <summary>
        /// Mirrors AssignPegOutputsNT for inputs; inputIndex and bitCode are ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AssignFastInputsNT(Axis axis, int inputIndex, int bitCode) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any input index and bit code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AssignFastInputsNTAsync(Axis axis, int inputIndex, int bitCode) { return default; }

        /// <summary>
        /// Points are doubles, unlike PegI's ints, so fractional positions compile here; no
        /// ordering of first, interval and last is enforced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PegIncNT(MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int tbNumber, double tbPeriod) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any of the eight arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK PegIncNTAsync(MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int tbNumber, double tbPeriod) { return default; }

        /// <summary>
        /// Inserts errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, errMapMaxSize and
        /// minDirDistance between lastPoint and tbNumber, so positional callers moving from
        /// PegIncNT must add them in that spot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PegIncNTV2(MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int errMapAxis1, double axisCoord1, int errMapAxis2, double axisCoord2, int errMapMaxSize, double minDirDistance, int tbNumber, double tbPeriod) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK); all fourteen parameters are ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK PegIncNTV2Async(MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int errMapAxis1, double axisCoord1, int errMapAxis2, double axisCoord2, int errMapMaxSize, double minDirDistance, int tbNumber, double tbPeriod) { return default; }

        /// <summary>
        /// mode, firstIndex and lastIndex are unchecked ints, so firstIndex greater than lastIndex
        /// is not rejected here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PegRandomNT(MotionFlags flags, Axis axis, double width, int mode, int firstIndex, int lastIndex, string pointArray, string stateArray, int tbNumber, double tbPeriod) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any mode, index range and array names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK PegRandomNTAsync(MotionFlags flags, Axis axis, double width, int mode, int firstIndex, int lastIndex, string pointArray, string stateArray, int tbNumber, double tbPeriod) { return default; }

        /// <summary>
        /// Adds error-map axes and coordinates plus minDirDistance before tbNumber, but unlike
        /// PegIncNTV2 it takes no errMapMaxSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PegRandomNTV2(MotionFlags flags, Axis axis, double width, int mode, int firstIndex, int lastIndex, string pointArray, string stateArray, int errMapAxis1, double axisCoord1, int errMapAxis2, double axisCoord2, double minDirDistance, int tbNumber, double tbPeriod) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK); the fifteen arguments are not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK PegRandomNTV2Async(MotionFlags flags, Axis axis, double width, int mode, int firstIndex, int lastIndex, string pointArray, string stateArray, int errMapAxis1, double axisCoord1, int errMapAxis2, double axisCoord2, double minDirDistance, int tbNumber, double tbPeriod) { return default; }

        /// <summary>
        /// With no state held, StartPegNT need not follow any assign or configure call; it returns
        /// immediately for any axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartPegNT(Axis axis) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK StartPegNTAsync(Axis axis) { return default; }

        /// <summary>
        /// Stopping without a prior start behaves exactly like stopping after one, since no started
        /// state is tracked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StopPegNT(Axis axis) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK StopPegNTAsync(Axis axis) { return default; }

        /// <summary>
        /// No per-axis or per-zone state is kept, so On, Off and Remove can be called in any order
        /// with the same result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensationOn(Axis axis, Zone zone) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any axis and zone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensationOnAsync(Axis axis, Zone zone) { return default; }

        /// <summary>
        /// Calling Off for a zone that was never turned on raises nothing here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensationOff(Axis axis, Zone zone) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any axis and zone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensationOffAsync(Axis axis, Zone zone) { return default; }

        /// <summary>
        /// Remove returns at once even for a zone with no compensation set up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensationRemove(Axis axis, Zone zone) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any axis and zone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensationRemoveAsync(Axis axis, Zone zone) { return default; }

        /// <summary>
        /// base0 and step0 are unchecked, so a step of 0 or a negative step is accepted;
        /// correctionMapVariable is a name string that is not resolved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensation1D(DynamicErrorCompensationFlags flags, Axis axis, Zone zone, double base0, double step0, string correctionMapVariable, int referencedAxisOrAnalogInput) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK); the seven arguments are ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensation1DAsync(DynamicErrorCompensationFlags flags, Axis axis, Zone zone, double base0, double step0, string correctionMapVariable, int referencedAxisOrAnalogInput) { return default; }

        /// <summary>
        /// Replaces the base and step pair of the 1D form with an axisCommands string; neither
        /// string is parsed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensationN1D(DynamicErrorCompensationFlags flags, Axis axis, Zone zone, string axisCommands, string correctionMapVariable, int referencedAxisOrAnalogInput) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any command and map strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensationN1DAsync(DynamicErrorCompensationFlags flags, Axis axis, Zone zone, string axisCommands, string correctionMapVariable, int referencedAxisOrAnalogInput) { return default; }

        /// <summary>
        /// Takes only a scalingFactor and an offset, with no map variable; neither double is
        /// range-checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensationA1D(DynamicErrorCompensationFlags flags, Axis axis, Zone zone, double scalingFactor, double offset) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any scale and offset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensationA1DAsync(DynamicErrorCompensationFlags flags, Axis axis, Zone zone, double scalingFactor, double offset) { return default; }

        /// <summary>
        /// Takes a base and step for each of two axes, one shared map variable and two referenced
        /// inputs, eleven parameters in all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensation2D(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Zone zone, double base0, double step0, double base1, double step1, string correctionMapVariable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK); the eleven arguments are not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensation2DAsync(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Zone zone, double base0, double step0, double base1, double step1, string correctionMapVariable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1) { return default; }

        /// <summary>
        /// Uses a command string per axis instead of base and step pairs, and still one map
        /// variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensationN2D(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Zone zone, string axis0Commands, string axis1Commands, string correctionMapVariable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any command strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensationN2DAsync(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Zone zone, string axis0Commands, string axis1Commands, string correctionMapVariable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1) { return default; }

        /// <summary>
        /// The angle is a double that is not range-checked, so 0.0 and very large values are
        /// handled alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensationA2D(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Zone zone, double angle) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any angle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensationA2DAsync(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Zone zone, double angle) { return default; }

        /// <summary>
        /// Three axes with a base and step each, two map variable names and three referenced
        /// inputs, for sixteen parameters in total.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensation3D2(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, double base0, double step0, double base1, double step1, double base2, double step2, string correctionMap0Variable, string correctionMap1Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK); none of the sixteen arguments is inspected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensation3D2Async(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, double base0, double step0, double base1, double step1, double base2, double step2, string correctionMap0Variable, string correctionMap1Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2) { return default; }

        /// <summary>
        /// Like 3D2 but with a third map variable name, bringing the count to seventeen parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensation3D3(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, double base0, double step0, double base1, double step1, double base2, double step2, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK) for any of the seventeen arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensation3D3Async(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, double base0, double step0, double base1, double step1, double base2, double step2, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2) { return default; }

        /// <summary>
        /// Takes five map variable names, 0 through 4, between the base and step values and the
        /// three referenced inputs: nineteen parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensation3D5(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, double base0, double step0, double base1, double step1, double base2, double step2, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2) { }

        /// <summary>
        /// Returns default(ACSC_WAITBLOCK); the five map names are not resolved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensation3D5Async(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, double base0, double step0, double base1, double step1, double base2, double step2, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2) { return default; }

        /// <summary>
        /// Takes ten map variable names, 0 through 9, before the three referenced inputs:
        /// twenty-four parameters, all ignored, with an immediate return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensation3DA(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, double base0, double step0, double base1, double step1, double base2, double step2, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, string correctionMap5Variable, string correctionMap6Variable, string correctionMap7Variable, string correctionMap8Variable, string correctionMap9Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2) { }
    }
}
