/*
 * Declares static methods on one part of the partial class PInvoke, taking connection handles,
 * axis, port and buffer selectors, masks, timeouts, delegates, variable and file names, and a wait
 * block. Every body returns 0 without reading any argument or writing any ref, array or
 * StringBuilder parameter. This part has no fields, so its methods share no state and need no call
 * order: a setter's value never reaches the matching getter, and a Wait method never blocks. Each
 * method is marked MethodImplOptions.NoInlining, so the JIT cannot fold the constant 0 into
 * callers and each call stays a separate stack frame.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

namespace RALNONO.SPiiPlusNET {
  public partial class PInvoke {
    /// <summary>
    /// value is never assigned, so the caller keeps whatever it stored before the call. For
    /// example, if value is 7 beforehand, it is still 7 afterwards and the result is 0. port and
    /// bit are not range-checked, so negative or oversized numbers also give 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetExtInput(IntPtr handle, int port, int bit, ref int value, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// Works the same way but without a bit index. value keeps its prior contents, and handle is
    /// never dereferenced, so IntPtr.Zero is accepted and still gives 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetExtInputPort(IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetExtOutput(IntPtr handle, int port, int bit, ref int value, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetExtOutputPort(IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// value is discarded whatever it is (0, 1 or any other int), and nothing is stored. A later
    /// GetExtOutput call on the same port and bit will therefore not see it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetExtOutput(IntPtr handle, int port, int bit, int value, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetExtOutputPort(IntPtr handle, int port, int value, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// fault is passed by ref but never written. Code that reads it after the 0 result gets back
    /// its own initial value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetFault(IntPtr handle, Axis axis, ref SafetyControlMasks fault, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetFaultMask(IntPtr handle, Axis axis, ref SafetyControlMasks mask, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// SetFaultMask, EnableFault and DisableFault all drop their mask argument, and nothing stored
    /// links them to GetFaultMask. A read after any of them leaves its ref parameter unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetFaultMask(IntPtr handle, Axis axis, SafetyControlMasks mask, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int EnableFault(IntPtr handle, Axis axis, SafetyControlMasks fault, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DisableFault(IntPtr handle, Axis axis, SafetyControlMasks fault, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// The response-mask methods work like the fault-mask group: the getter leaves mask untouched
    /// and the three setters keep nothing. Enabling a response and then reading the mask returns
    /// nothing new.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetResponseMask(IntPtr handle, Axis axis, ref SafetyControlMasks mask, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetResponseMask(IntPtr handle, Axis axis, SafetyControlMasks mask, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int EnableResponse(IntPtr handle, Axis axis, SafetyControlMasks response, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DisableResponse(IntPtr handle, Axis axis, SafetyControlMasks response, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// input selects nothing here. value keeps its prior contents, and the call returns 0 for any
    /// combination of input and axis.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetSafetyInput(IntPtr handle, Axis axis, SafetyControlMasks input, ref SafetyControlMasks value, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetSafetyInputPort(IntPtr handle, Axis axis, ref SafetyControlMasks value, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetSafetyInputPortInv(IntPtr handle, Axis axis, ref SafetyControlMasks value, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// This setter stores no value, so it has no effect on what GetSafetyInputPortInv leaves in its
    /// ref parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetSafetyInputPortInv(IntPtr handle, Axis axis, SafetyControlMasks value, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// None of the Wait methods block. timeout is ignored, so 0, a negative value or int.MaxValue
    /// all return 0 at once, and no thread sleeps or polls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WaitMotionEnd(IntPtr handle, Axis axis, int timeout) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WaitLogicalMotionEnd(IntPtr handle, Axis axis, int timeout) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WaitCollectEndExt(IntPtr handle, int timeout, Axis axis) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WaitSPDataCollectionEnd(IntPtr handle, int timeout, ServoProcessor sP_Index) {return 0;}
    /// <summary>
    /// buffer is not validated, so a ProgramBuffer cast from an out-of-range int still returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WaitProgramEnd(IntPtr handle, ProgramBuffer buffer, int timeout) {return 0;}
    /// <summary>
    /// state is ignored as well, so waiting for either state finishes at once with the same result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WaitMotorEnabled(IntPtr handle, Axis axis, int state, int timeout) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WaitMotorCommutated(IntPtr handle, Axis axis, int state, int timeout) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WaitInput(IntPtr handle, int port, int bit, int state, int timeout) {return 0;}
    /// <summary>
    /// userCondition is never invoked. A null delegate is accepted because nothing dereferences it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WaitUserCondition(IntPtr handle, ACSC_USER_CONDITION_FUNC userCondition, int timeout) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WaitPegReadyNT(IntPtr handle, Axis axis, int timeout) {return 0;}
    /// <summary>
    /// callback is neither stored nor called, so no interrupt ever reaches it. This method keeps no
    /// reference to the delegate after it returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetCallback(IntPtr handle, ACSC_INTR_CALLBACK_FUNC callback, Interrupts interrupt) {return 0;}
    /// <summary>
    /// cardContext goes nowhere, so any pointer, including IntPtr.Zero, gives 0. The
    /// InstallCallback variants below behave the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetCallbackExt(IntPtr handle, ACSC_INTR_CALLBACK_FUNC_EXT callback, IntPtr cardContext, Interrupts interrupt) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int InstallCallback(IntPtr handle, ACSC_USER_CALLBACK_FUNCTION callback, IntPtr cardContext, Interrupts interrupt) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int InstallCallbackExt(IntPtr handle, ACSC_USER_CALLBACK_FUNCTION_EXT callback, IntPtr cardContext, Interrupts interrupt) {return 0;}
    /// <summary>
    /// priority has no bounds check, so a value such as -100 or int.MaxValue returns 0 and changes
    /// nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetCallbackPriority(IntPtr handle, int priority) {return 0;}
    /// <summary>
    /// The masks passed to SetInterruptMask, SetCallbackMaskExt and SetCallbackMask are dropped.
    /// The matching getters below do not read them back.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetInterruptMask(IntPtr handle, Interrupts interrupt, uint mask) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetCallbackMaskExt(IntPtr handle, Interrupts interrupt, AXMASK_EXT mask) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetCallbackMask(IntPtr handle, Interrupts interrupt, ulong mask) {return 0;}
    /// <summary>
    /// mask is left as the caller set it. A caller that initialises it to 0xFFFFFFFF still sees
    /// 0xFFFFFFFF after the 0 result, and the ulong overload on the next line does the same.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetInterruptMask(IntPtr handle, Interrupts interrupt, ref uint mask) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetCallbackMask(IntPtr handle, Interrupts interrupt, ref ulong mask) {return 0;}
    /// <summary>
    /// name may be null or empty and is not parsed. Nothing is declared, so ClearVariables has
    /// nothing to remove and also returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DeclareVariable(IntPtr handle, AcsplVariableType type, string name, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int ClearVariables(IntPtr handle, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// version is not appended to and received is not assigned. With count 256 and received preset
    /// to -1, the call returns 0, the builder keeps its old text and received stays -1. A null
    /// builder is accepted because it is never touched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetFirmwareVersion(IntPtr handle, StringBuilder version, int count, ref int received, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// Follows the same rules as GetFirmwareVersion: serialNumber and received keep their prior
    /// state whatever count is.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetSerialNumber(IntPtr handle, StringBuilder serialNumber, int count, ref int received, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// reason is ignored, so any int, including 0 or a negative code, gives 0. DisableExt on the
    /// next line does the same.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int KillExt(IntPtr handle, Axis axis, int reason, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DisableExt(IntPtr handle, Axis axis, int reason, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// error keeps the caller's value in all three error getters. Code that tests error != 0 after
    /// one of these calls is reading its own initial value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetMotorError(IntPtr handle, Axis axis, ref int error, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetMotionError(IntPtr handle, Axis axis, ref int error, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetProgramError(IntPtr handle, ProgramBuffer buffer, ref int error, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// index is not bounds-checked and result is not assigned, so reading any index returns 0 and
    /// leaves result unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int ReadDPRAMInteger(IntPtr handle, int index, ref int result) {return 0;}
    /// <summary>
    /// data is discarded, so a later ReadDPRAMInteger at the same index does not return it. The
    /// real-valued pair on the following lines behaves the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WriteDPRAMInteger(IntPtr handle, int index, int data) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int ReadDPRAMReal(IntPtr handle, int index, ref double result) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WriteDPRAMReal(IntPtr handle, int index, double data) {return 0;}
    /// <summary>
    /// address is not assigned, so the uint a caller then passes to the shared-memory methods below
    /// is whatever it held before. var may be null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetSharedMemoryAddress(IntPtr handle, ProgramBuffer nBuf, string var, ref uint address, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// values is neither read nor filled, and its length is not compared with the from and to
    /// ranges. For example, from1=0, to1=9, from2=0, to2=0 with a 5-element array or a null array
    /// still returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int ReadSharedMemoryReal(IntPtr handle, uint address, int from1, int to1, int from2, int to2, double[] values) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int ReadSharedMemoryInteger(IntPtr handle, uint address, int from1, int to1, int from2, int to2, int[] values) {return 0;}
    /// <summary>
    /// The write methods copy nothing out of values. The array keeps its contents and address is
    /// not used.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WriteSharedMemoryReal(IntPtr handle, uint address, int from1, int to1, int from2, int to2, double[] values) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int WriteSharedMemoryInteger(IntPtr handle, uint address, int from1, int to1, int from2, int to2, int[] values) {return 0;}
    /// <summary>
    /// iP is not parsed or validated. Null, empty or malformed text and any port number all return
    /// 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetServerExt(string iP, int port) {return 0;}
    /// <summary>
    /// username, password and domain are accepted and dropped. This method keeps no copy of any of
    /// them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetServerExtLogin(string iP, int port, string username, string password, string domain) {return 0;}
    /// <summary>
    /// No argument combination is rejected. width, interval and tbPeriod may be zero or negative,
    /// and lastPoint may be less than firstPoint; the result is still 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int PegI(IntPtr handle, MotionFlags flags, Axis axis, double width, int firstPoint, int interval, int lastPoint, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// pointArray and stateArray are names passed as strings and are never looked up, so
    /// nonexistent, empty or null names all give 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int PegR(IntPtr handle, MotionFlags flags, Axis axis, double width, string pointArray, string stateArray, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// The double bounds are not checked, so NaN or infinite positions are accepted like any other
    /// value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int PegInc(IntPtr handle, MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int PegRandom(IntPtr handle, MotionFlags flags, Axis axis, double width, string pointArray, string stateArray, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// mask is a ushort, so at most 16 bits can be passed, and all of them are ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int AssignPins(IntPtr handle, Axis axis, ushort mask, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// StopPeg, StartPegNT and StopPegNT record no started or stopped state. They can be called in
    /// any order or repeatedly with the same result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int StopPeg(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// engToEncBitCode and gpOutsBitCode are not decoded. The V2 variant adds flags and behaves the
    /// same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int AssignPegNT(IntPtr handle, Axis axis, int engToEncBitCode, int gpOutsBitCode, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int AssignPegNTV2(IntPtr handle, MotionFlags flags, Axis axis, int engToEncBitCode, int gpOutsBitCode, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int AssignPegOutputsNT(IntPtr handle, Axis axis, int outputIndex, int bitCode, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int AssignFastInputsNT(IntPtr handle, Axis axis, int inputIndex, int bitCode, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int PegIncNT(IntPtr handle, MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// The extra error-map arguments are unused, so an errMapMaxSize of 0 or a negative
    /// minDirDistance is accepted.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int PegIncNTV2(IntPtr handle, MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int errMapAxis1, double axisCoord1, int errMapAxis2, double axisCoord2, int errMapMaxSize, double minDirDistance, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// mode, firstIndex and lastIndex are not checked against each other or against the named
    /// arrays. firstIndex greater than lastIndex still gives 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int PegRandomNT(IntPtr handle, MotionFlags flags, Axis axis, double width, int mode, int firstIndex, int lastIndex, string pointArray, string stateArray, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int PegRandomNTV2(IntPtr handle, MotionFlags flags, Axis axis, double width, int mode, int firstIndex, int lastIndex, string pointArray, string stateArray, int errMapAxis1, double axisCoord1, int errMapAxis2, double axisCoord2, double minDirDistance, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int StartPegNT(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int StopPegNT(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// The On, Off and Remove calls record nothing per axis or zone. Removing a zone that was never
    /// switched on returns the same 0 as any other call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensationOn(IntPtr handle, Axis axis, Zone zone, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensationOff(IntPtr handle, Axis axis, Zone zone, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensationRemove(IntPtr handle, Axis axis, Zone zone, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// base0 and step0 are not validated, so a step of 0 causes no division and no error.
    /// correctionMapVariable is not looked up.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensation1D(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis, Zone zone, double base0, double step0, string correctionMapVariable, int referencedAxisOrAnalogInput, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensationN1D(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis, Zone zone, string axisCommands, string correctionMapVariable, int referencedAxisOrAnalogInput, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensationA1D(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis, Zone zone, double scalingFactor, double offset, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// The two-axis forms accept axis0 equal to axis1 without complaint. The
    /// referencedAxisOrAnalogInput paired with each axis is ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensation2D(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Zone zone, double base0, double step0, double base1, double step1, string correctionMapVariable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensationN2D(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Zone zone, string axis0Commands, string axis1Commands, string correctionMapVariable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensationA2D(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Zone zone, double angle, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// The three-axis forms differ only in how many correction-map name strings they take: two,
    /// three, five or ten. All of these names are ignored, so null entries are fine.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensation3D2(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, double base0, double step0, double base1, double step1, double base2, double step2, string correctionMap0Variable, string correctionMap1Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensation3D3(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, double base0, double step0, double base1, double step1, double base2, double step2, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensation3D5(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, double base0, double step0, double base1, double step1, double base2, double step2, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensation3DA(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, double base0, double step0, double base1, double step1, double base2, double step2, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, string correctionMap5Variable, string correctionMap6Variable, string correctionMap7Variable, string correctionMap8Variable, string correctionMap9Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// The N variants take per-axis command strings instead of base and step pairs. These strings
    /// are not parsed, so empty or malformed text still gives 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensationN3D2(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensationN3D3(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensationN3D5(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DynamicErrorCompensationN3DA(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, string correctionMap5Variable, string correctionMap6Variable, string correctionMap7Variable, string correctionMap8Variable, string correctionMap9Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// filename is never opened, so a missing file raises no exception and the named variable
    /// receives nothing. The real-valued overload below works the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int LoadFileToIntegerVariable(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int LoadFileToRealVariable(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// Both enum arguments are ignored. Values cast from ints outside their defined members still
    /// return 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int SetLogFileOptions(IntPtr handle, ACSC_LOG_DETALIZATION_LEVEL detalization, ACSC_LOG_DATA_PRESENTATION presentation) {return 0;}
    /// <summary>
    /// srcFileName is not read and bTranspose has no effect. No data reaches the destination named
    /// by dest and destName.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int LoadDataToController(IntPtr handle, int dest, string destName, int from1, int to1, int from2, int to2, string srcFileName, int srcNumFormat, bool bTranspose, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// destFileName is not created or written, and destNumFormat may be null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int UploadDataFromController(IntPtr handle, int src, string srcName, int srcNumFormat, int from1, int to1, int from2, int to2, string destFileName, string destNumFormat, bool bTranspose, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// Neither file name is opened, so copying a file that does not exist still gives 0.
    /// DeleteFileFromController then has nothing to delete and also returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int CopyFileToController(IntPtr handle, string sourceFileName, string destinationFileName, ACSC_WAITBLOCK wait) {return 0;}
    [MethodImpl(MethodImplOptions.NoInlining)] public static int DeleteFileFromController(IntPtr handle, string fileName, ACSC_WAITBLOCK wait) {return 0;}
    /// <summary>
    /// connectionInfo is passed by ref and never assigned, so its fields keep the caller's values.
    /// With a default-initialised struct, every field stays at its default.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static int GetConnectionInfo(IntPtr handle, ref ACSC_CONNECTION_INFO connectionInfo) {return 0;}
  }
}
