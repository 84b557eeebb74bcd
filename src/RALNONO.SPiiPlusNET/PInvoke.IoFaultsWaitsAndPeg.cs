/*
 * Static pass-through methods, each choosing at run time between two native entry points for the
 * same operation. When IntPtr.Size is anything other than 4, the _x64 function is called; when it
 * is exactly 4, the _x86 function is called. Every argument is handed over in the same order, and
 * the native int result comes straight back. None of the methods keeps state, checks its arguments
 * or looks at the result, so validating input and interpreting the returned code rest with the
 * caller. Values flow back only through ref parameters, StringBuilder buffers and arrays that the
 * caller supplies.
 */
using System;
using System.Security;
using System.Text;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// SPiiPlus C# wrapper
    /// </summary>
    public partial class PInvoke
    {
        #region extern functions
        /// <summary>
        /// state is passed by reference, so the native call writes directly into the caller's
        /// IndexStates variable. The wrapper neither resets it beforehand nor touches it
        /// afterwards, so whatever the variable held before the call remains unless the callee
        /// overwrites it.
        /// </summary>
        public static int GetIndexState( IntPtr handle, Axis axis, ref IndexStates state, ACSC_WAITBLOCK wait )
        {
            // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one. A 64-bit process
            // therefore takes this first branch. The test is "not 4" rather than "equals 8", so
            // any other pointer size also lands on the _x64 entry point.
            if(IntPtr.Size != 4) {
                return acsc_GetIndexState_x64( handle, axis, ref state, wait );
            } else {
                // Reached only when IntPtr.Size is exactly 4, so a 32-bit process always calls the
                // _x86 entry point with identical arguments.
                return acsc_GetIndexState_x86( handle, axis, ref state, wait );
            }
        }

        /// <summary>
        /// mask goes by value, unlike GetIndexState's ref state, so nothing comes back to the
        /// caller except the returned int.
        /// </summary>
        public static int ResetIndexState( IntPtr handle, Axis axis, IndexStates mask, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_ResetIndexState_x64( handle, axis, mask, wait );
            } else {
                return acsc_ResetIndexState_x86( handle, axis, mask, wait );
            }
        }

        /// <summary>
        /// Same read shape as GetIndexState, but keyed by a ProgramBuffer instead of an Axis. The
        /// ProgramStates result arrives through the ref argument.
        /// </summary>
        public static int GetProgramState( IntPtr handle, ProgramBuffer buffer, ref ProgramStates state, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetProgramState_x64( handle, buffer, ref state, wait );
            } else {
                return acsc_GetProgramState_x86( handle, buffer, ref state, wait );
            }
        }

        /// <summary>
        /// port and bit together pick a single line, and the reading is written into the caller's
        /// int through ref value. GetInputPort below drops the bit argument and fills value for the
        /// whole port instead.
        /// </summary>
        public static int GetInput( IntPtr handle, int port, int bit, ref int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetInput_x64( handle, port, bit, ref value, wait );
            } else {
                return acsc_GetInput_x86( handle, port, bit, ref value, wait );
            }
        }

        /// <summary>
        /// Takes no bit, so one call returns the entire port through the ref int. Choosing between
        /// this and GetInput changes how many lines one native call covers.
        /// </summary>
        public static int GetInputPort( IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetInputPort_x64( handle, port, ref value, wait );
            } else {
                return acsc_GetInputPort_x86( handle, port, ref value, wait );
            }
        }

        /// <summary>
        /// Same port, bit and ref value layout as GetInput, but routed to the GetOutput entry
        /// points.
        /// </summary>
        public static int GetOutput( IntPtr handle, int port, int bit, ref int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetOutput_x64( handle, port, bit, ref value, wait );
            } else {
                return acsc_GetOutput_x86( handle, port, bit, ref value, wait );
            }
        }

        /// <summary>
        /// Port-wide read for outputs, mirroring GetInputPort. value is overwritten only by the
        /// callee.
        /// </summary>
        public static int GetOutputPort( IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetOutputPort_x64( handle, port, ref value, wait );
            } else {
                return acsc_GetOutputPort_x86( handle, port, ref value, wait );
            }
        }

        /// <summary>
        /// value is passed by value here, so the call is one-way. To confirm what was written, read
        /// it back separately with GetOutput using the same port and bit.
        /// </summary>
        public static int SetOutput( IntPtr handle, int port, int bit, int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetOutput_x64( handle, port, bit, value, wait );
            } else {
                return acsc_SetOutput_x86( handle, port, bit, value, wait );
            }
        }

        /// <summary>
        /// Port-wide counterpart of SetOutput. The whole int value is forwarded as one argument,
        /// with no masking or range check in the wrapper.
        /// </summary>
        public static int SetOutputPort( IntPtr handle, int port, int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetOutputPort_x64( handle, port, value, wait );
            } else {
                return acsc_SetOutputPort_x86( handle, port, value, wait );
            }
        }

        /// <summary>
        /// Integer variant: value is a ref int. GetAnalogInputNT below has the same shape but takes
        /// a ref double. Because C# ref arguments must match the parameter type exactly, passing a
        /// double variable here is a compile error rather than a silent conversion.
        /// </summary>
        public static int GetAnalogInput( IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetAnalogInput_x64( handle, port, ref value, wait );
            } else {
                return acsc_GetAnalogInput_x86( handle, port, ref value, wait );
            }
        }

        /// <summary>
        /// Double variant of GetAnalogInput. The caller's double variable receives the callee's
        /// result in place.
        /// </summary>
        public static int GetAnalogInputNT( IntPtr handle, int port, ref double value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetAnalogInputNT_x64( handle, port, ref value, wait );
            } else {
                return acsc_GetAnalogInputNT_x86( handle, port, ref value, wait );
            }
        }

        /// <summary>
        /// Integer read of an analog output through a ref int, parallel to GetAnalogInput.
        /// </summary>
        public static int GetAnalogOutput( IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetAnalogOutput_x64( handle, port, ref value, wait );
            } else {
                return acsc_GetAnalogOutput_x86( handle, port, ref value, wait );
            }
        }

        /// <summary>
        /// Double read of an analog output through a ref double, parallel to GetAnalogInputNT.
        /// </summary>
        public static int GetAnalogOutputNT( IntPtr handle, int port, ref double value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetAnalogOutputNT_x64( handle, port, ref value, wait );
            } else {
                return acsc_GetAnalogOutputNT_x86( handle, port, ref value, wait );
            }
        }

        /// <summary>
        /// value is an int, so a fractional number needs an explicit cast, which truncates toward
        /// zero. For example, (int)2.9 sends 2 and (int)-2.9 sends -2.
        /// </summary>
        public static int SetAnalogOutput( IntPtr handle, int port, int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetAnalogOutput_x64( handle, port, value, wait );
            } else {
                return acsc_SetAnalogOutput_x86( handle, port, value, wait );
            }
        }

        /// <summary>
        /// value is a double, so an int argument converts implicitly. For example, passing 5 sends
        /// 5.0. Compared with SetAnalogOutput, the fractional part is not lost.
        /// </summary>
        public static int SetAnalogOutputNT( IntPtr handle, int port, double value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetAnalogOutputNT_x64( handle, port, value, wait );
            } else {
                return acsc_SetAnalogOutputNT_x86( handle, port, value, wait );
            }
        }

        /// <summary>
        /// Same port, bit and ref value layout as GetInput, but sent to the GetExtInput entry
        /// points, so the two sets of ports are addressed by separate calls.
        /// </summary>
        public static int GetExtInput( IntPtr handle, int port, int bit, ref int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetExtInput_x64( handle, port, bit, ref value, wait );
            } else {
                return acsc_GetExtInput_x86( handle, port, bit, ref value, wait );
            }
        }

        /// <summary>
        /// Whole-port read for the Ext inputs, with the result written through the ref int.
        /// </summary>
        public static int GetExtInputPort( IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetExtInputPort_x64( handle, port, ref value, wait );
            } else {
                return acsc_GetExtInputPort_x86( handle, port, ref value, wait );
            }
        }

        /// <summary>
        /// Single-line read for the Ext outputs, with the same argument order as GetOutput.
        /// </summary>
        public static int GetExtOutput( IntPtr handle, int port, int bit, ref int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetExtOutput_x64( handle, port, bit, ref value, wait );
            } else {
                return acsc_GetExtOutput_x86( handle, port, bit, ref value, wait );
            }
        }

        /// <summary>
        /// Whole-port read for the Ext outputs.
        /// </summary>
        public static int GetExtOutputPort( IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetExtOutputPort_x64( handle, port, ref value, wait );
            } else {
                return acsc_GetExtOutputPort_x86( handle, port, ref value, wait );
            }
        }

        /// <summary>
        /// One-way write of a single Ext output line. Only the native return code comes back.
        /// </summary>
        public static int SetExtOutput( IntPtr handle, int port, int bit, int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetExtOutput_x64( handle, port, bit, value, wait );
            } else {
                return acsc_SetExtOutput_x86( handle, port, bit, value, wait );
            }
        }

        /// <summary>
        /// One-way write of a whole Ext output port. value is forwarded unmasked.
        /// </summary>
        public static int SetExtOutputPort( IntPtr handle, int port, int value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetExtOutputPort_x64( handle, port, value, wait );
            } else {
                return acsc_SetExtOutputPort_x86( handle, port, value, wait );
            }
        }

        /// <summary>
        /// fault is passed by reference, so the callee writes the SafetyControlMasks result for the
        /// given axis into the caller's variable.
        /// </summary>
        public static int GetFault( IntPtr handle, Axis axis, ref SafetyControlMasks fault, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetFault_x64( handle, axis, ref fault, wait );
            } else {
                return acsc_GetFault_x86( handle, axis, ref fault, wait );
            }
        }

        /// <summary>
        /// Reads a mask through ref into the caller's SafetyControlMasks variable. Its output is
        /// the natural input for a later SetFaultMask call.
        /// </summary>
        public static int GetFaultMask( IntPtr handle, Axis axis, ref SafetyControlMasks mask, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetFaultMask_x64( handle, axis, ref mask, wait );
            } else {
                return acsc_GetFaultMask_x86( handle, axis, ref mask, wait );
            }
        }

        /// <summary>
        /// mask replaces whatever is sent as a whole; the wrapper does not merge it with the
        /// current value. To change one flag while keeping the rest, the caller must read with
        /// GetFaultMask, combine (for example current | flag), then call this. The read and the
        /// write are two separate native calls with no lock held between them.
        /// </summary>
        public static int SetFaultMask( IntPtr handle, Axis axis, SafetyControlMasks mask, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetFaultMask_x64( handle, axis, mask, wait );
            } else {
                return acsc_SetFaultMask_x86( handle, axis, mask, wait );
            }
        }

        /// <summary>
        /// fault is forwarded by value as given. The wrapper does no read-modify-write of its own,
        /// so any combining of flags happens in the caller before this call.
        /// </summary>
        public static int EnableFault( IntPtr handle, Axis axis, SafetyControlMasks fault, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_EnableFault_x64( handle, axis, fault, wait );
            } else {
                return acsc_EnableFault_x86( handle, axis, fault, wait );
            }
        }

        /// <summary>
        /// Same argument layout as EnableFault, sent to the DisableFault entry points.
        /// </summary>
        public static int DisableFault( IntPtr handle, Axis axis, SafetyControlMasks fault, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DisableFault_x64( handle, axis, fault, wait );
            } else {
                return acsc_DisableFault_x86( handle, axis, fault, wait );
            }
        }

        /// <summary>
        /// Reads the response mask through ref, parallel to GetFaultMask.
        /// </summary>
        public static int GetResponseMask( IntPtr handle, Axis axis, ref SafetyControlMasks mask, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetResponseMask_x64( handle, axis, ref mask, wait );
            } else {
                return acsc_GetResponseMask_x86( handle, axis, ref mask, wait );
            }
        }

        /// <summary>
        /// Sends the whole mask without merging, so the same read-modify-write rule as SetFaultMask
        /// applies when only some flags should change.
        /// </summary>
        public static int SetResponseMask( IntPtr handle, Axis axis, SafetyControlMasks mask, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetResponseMask_x64( handle, axis, mask, wait );
            } else {
                return acsc_SetResponseMask_x86( handle, axis, mask, wait );
            }
        }

        /// <summary>
        /// response is forwarded by value, with the same layout as EnableFault.
        /// </summary>
        public static int EnableResponse( IntPtr handle, Axis axis, SafetyControlMasks response, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_EnableResponse_x64( handle, axis, response, wait );
            } else {
                return acsc_EnableResponse_x86( handle, axis, response, wait );
            }
        }

        /// <summary>
        /// Same layout as EnableResponse, sent to the DisableResponse entry points.
        /// </summary>
        public static int DisableResponse( IntPtr handle, Axis axis, SafetyControlMasks response, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DisableResponse_x64( handle, axis, response, wait );
            } else {
                return acsc_DisableResponse_x86( handle, axis, response, wait );
            }
        }

        /// <summary>
        /// Two SafetyControlMasks arguments of the same type: input goes by value to select what is
        /// read, and value is by ref to receive the result. Swapping them would not compile,
        /// because only value is declared ref.
        /// </summary>
        public static int GetSafetyInput( IntPtr handle, Axis axis, SafetyControlMasks input, ref SafetyControlMasks value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetSafetyInput_x64( handle, axis, input, ref value, wait );
            } else {
                return acsc_GetSafetyInput_x86( handle, axis, input, ref value, wait );
            }
        }

        /// <summary>
        /// Reads the whole port for the axis through the ref SafetyControlMasks, with no selector
        /// argument.
        /// </summary>
        public static int GetSafetyInputPort( IntPtr handle, Axis axis, ref SafetyControlMasks value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetSafetyInputPort_x64( handle, axis, ref value, wait );
            } else {
                return acsc_GetSafetyInputPort_x86( handle, axis, ref value, wait );
            }
        }

        /// <summary>
        /// Read counterpart of SetSafetyInputPortInv. The value comes back through ref in the same
        /// type that setter takes.
        /// </summary>
        public static int GetSafetyInputPortInv( IntPtr handle, Axis axis, ref SafetyControlMasks value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetSafetyInputPortInv_x64( handle, axis, ref value, wait );
            } else {
                return acsc_GetSafetyInputPortInv_x86( handle, axis, ref value, wait );
            }
        }

        /// <summary>
        /// value is sent by value, so this is a one-way write. Reading it back needs
        /// GetSafetyInputPortInv.
        /// </summary>
        public static int SetSafetyInputPortInv( IntPtr handle, Axis axis, SafetyControlMasks value, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetSafetyInputPortInv_x64( handle, axis, value, wait );
            } else {
                return acsc_SetSafetyInputPortInv_x86( handle, axis, value, wait );
            }
        }

        /// <summary>
        /// Unlike the getters above, this takes no ACSC_WAITBLOCK. The wrapper returns only when
        /// the native call returns, and timeout is forwarded as given, so how long the calling
        /// thread is held depends on the callee.
        /// </summary>
        public static int WaitMotionEnd( IntPtr handle, Axis axis, int timeout )
        {
            if(IntPtr.Size != 4) {
                return acsc_WaitMotionEnd_x64( handle, axis, timeout );
            } else {
                return acsc_WaitMotionEnd_x86( handle, axis, timeout );
            }
        }

        /// <summary>
        /// Same handle, axis, timeout layout and synchronous behaviour as WaitMotionEnd.
        /// </summary>
        public static int WaitLogicalMotionEnd( IntPtr handle, Axis axis, int timeout )
        {
            if(IntPtr.Size != 4) {
                return acsc_WaitLogicalMotionEnd_x64( handle, axis, timeout );
            } else {
                return acsc_WaitLogicalMotionEnd_x86( handle, axis, timeout );
            }
        }

        /// <summary>
        /// The argument order differs from WaitMotionEnd: timeout comes before axis, in both the
        /// signature and the native call. Named arguments keep calls copied from WaitMotionEnd from
        /// misplacing them.
        /// </summary>
        public static int WaitCollectEndExt( IntPtr handle, int timeout, Axis axis )
        {
            if(IntPtr.Size != 4) {
                return acsc_WaitCollectEndExt_x64( handle, timeout, axis );
            } else {
                return acsc_WaitCollectEndExt_x86( handle, timeout, axis );
            }
        }

        /// <summary>
        /// timeout-first order like WaitCollectEndExt, but the target is a ServoProcessor value
        /// rather than an Axis.
        /// </summary>
        public static int WaitSPDataCollectionEnd( IntPtr handle, int timeout, ServoProcessor sP_Index )
        {
            if(IntPtr.Size != 4) {
                return acsc_WaitSPDataCollectionEnd_x64( handle, timeout, sP_Index );
            } else {
                return acsc_WaitSPDataCollectionEnd_x86( handle, timeout, sP_Index );
            }
        }

        /// <summary>
        /// Buffer-first, timeout-last order, matching WaitMotionEnd rather than WaitCollectEndExt.
        /// </summary>
        public static int WaitProgramEnd( IntPtr handle, ProgramBuffer buffer, int timeout )
        {
            if(IntPtr.Size != 4) {
                return acsc_WaitProgramEnd_x64( handle, buffer, timeout );
            } else {
                return acsc_WaitProgramEnd_x86( handle, buffer, timeout );
            }
        }

        /// <summary>
        /// state is a plain int passed by value next to timeout. Both are ints, so swapping them
        /// still compiles; named arguments avoid that.
        /// </summary>
        public static int WaitMotorEnabled( IntPtr handle, Axis axis, int state, int timeout )
        {
            if(IntPtr.Size != 4) {
                return acsc_WaitMotorEnabled_x64( handle, axis, state, timeout );
            } else {
                return acsc_WaitMotorEnabled_x86( handle, axis, state, timeout );
            }
        }

        /// <summary>
        /// Same four-argument layout as WaitMotorEnabled, with the same risk of silently swapping
        /// the adjacent int arguments state and timeout.
        /// </summary>
        public static int WaitMotorCommutated( IntPtr handle, Axis axis, int state, int timeout )
        {
            if(IntPtr.Size != 4) {
                return acsc_WaitMotorCommutated_x64( handle, axis, state, timeout );
            } else {
                return acsc_WaitMotorCommutated_x86( handle, axis, state, timeout );
            }
        }

        /// <summary>
        /// port, bit, state and timeout are all ints, so a positional mix-up compiles without
        /// complaint. Keep the order port, bit, state, timeout as declared.
        /// </summary>
        public static int WaitInput( IntPtr handle, int port, int bit, int state, int timeout )
        {
            if(IntPtr.Size != 4) {
                return acsc_WaitInput_x64( handle, port, bit, state, timeout );
            } else {
                return acsc_WaitInput_x86( handle, port, bit, state, timeout );
            }
        }

        /// <summary>
        /// userCondition is marshaled to a native function pointer. The runtime keeps the delegate
        /// alive for the duration of this call, and since the wrapper returns only when the native
        /// call does, the delegate cannot be collected while it runs.
        /// </summary>
        public static int WaitUserCondition( IntPtr handle, ACSC_USER_CONDITION_FUNC userCondition, int timeout )
        {
            if(IntPtr.Size != 4) {
                return acsc_WaitUserCondition_x64( handle, userCondition, timeout );
            } else {
                return acsc_WaitUserCondition_x86( handle, userCondition, timeout );
            }
        }

        /// <summary>
        /// Synchronous wait keyed by axis and timeout, with the same layout as WaitMotionEnd.
        /// </summary>
        public static int WaitPegReadyNT( IntPtr handle, Axis axis, int timeout )
        {
            if(IntPtr.Size != 4) {
                return acsc_WaitPegReadyNT_x64( handle, axis, timeout );
            } else {
                return acsc_WaitPegReadyNT_x86( handle, axis, timeout );
            }
        }

        /// <summary>
        /// callback becomes a native function pointer, and the runtime only guarantees the delegate
        /// stays alive until this call returns. If the native side invokes it later, the caller
        /// must keep a reference to the delegate, for example in a field, for as long as it may be
        /// called.
        /// </summary>
        public static int SetCallback( IntPtr handle, ACSC_INTR_CALLBACK_FUNC callback, Interrupts interrupt )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetCallback_x64( handle, callback, interrupt );
            } else {
                return acsc_SetCallback_x86( handle, callback, interrupt );
            }
        }

        /// <summary>
        /// cardContext is an opaque IntPtr handed through unread. The same delegate-lifetime rule
        /// as SetCallback applies to callback.
        /// </summary>
        public static int SetCallbackExt( IntPtr handle, ACSC_INTR_CALLBACK_FUNC_EXT callback, IntPtr cardContext, Interrupts interrupt )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetCallbackExt_x64( handle, callback, cardContext, interrupt );
            } else {
                return acsc_SetCallbackExt_x86( handle, callback, cardContext, interrupt );
            }
        }

        /// <summary>
        /// Same shape as SetCallbackExt with a different delegate type. The caller must keep the
        /// delegate referenced if it is called after this returns.
        /// </summary>
        public static int InstallCallback( IntPtr handle, ACSC_USER_CALLBACK_FUNCTION callback, IntPtr cardContext, Interrupts interrupt )
        {
            if(IntPtr.Size != 4) {
                return acsc_InstallCallback_x64( handle, callback, cardContext, interrupt );
            } else {
                return acsc_InstallCallback_x86( handle, callback, cardContext, interrupt );
            }
        }

        /// <summary>
        /// Ext form of InstallCallback. cardContext passes through unread, and the
        /// delegate-lifetime rule still holds.
        /// </summary>
        public static int InstallCallbackExt( IntPtr handle, ACSC_USER_CALLBACK_FUNCTION_EXT callback, IntPtr cardContext, Interrupts interrupt )
        {
            if(IntPtr.Size != 4) {
                return acsc_InstallCallbackExt_x64( handle, callback, cardContext, interrupt );
            } else {
                return acsc_InstallCallbackExt_x86( handle, callback, cardContext, interrupt );
            }
        }

        /// <summary>
        /// priority is forwarded as a plain int with no range check in the wrapper.
        /// </summary>
        public static int SetCallbackPriority( IntPtr handle, int priority )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetCallbackPriority_x64( handle, priority );
            } else {
                return acsc_SetCallbackPriority_x86( handle, priority );
            }
        }

        /// <summary>
        /// The mask is a 32-bit uint, while SetCallbackMask takes a 64-bit ulong. C# masks a uint
        /// shift count to its low 5 bits, so 1u &lt;&lt; 40 gives 1u &lt;&lt; 8 = 256, whereas 1UL
        /// &lt;&lt; 40 gives 1099511627776. Bits above 31 can only be expressed through the ulong
        /// methods.
        /// </summary>
        public static int SetInterruptMask( IntPtr handle, Interrupts interrupt, uint mask )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetInterruptMask_x64( handle, interrupt, mask );
            } else {
                return acsc_SetInterruptMask_x86( handle, interrupt, mask );
            }
        }

        /// <summary>
        /// Third mask form: an AXMASK_EXT value is forwarded with the interrupt, alongside the uint
        /// and ulong variants.
        /// </summary>
        public static int SetCallbackMaskExt( IntPtr handle, Interrupts interrupt, AXMASK_EXT mask )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetCallbackMaskExt_x64( handle, interrupt, mask );
            } else {
                return acsc_SetCallbackMaskExt_x86( handle, interrupt, mask );
            }
        }

        /// <summary>
        /// 64-bit mask counterpart of SetInterruptMask. Pair it with GetCallbackMask to read back
        /// the same width.
        /// </summary>
        public static int SetCallbackMask( IntPtr handle, Interrupts interrupt, ulong mask )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetCallbackMask_x64( handle, interrupt, mask );
            } else {
                return acsc_SetCallbackMask_x86( handle, interrupt, mask );
            }
        }

        /// <summary>
        /// Reads into a ref uint, matching the width SetInterruptMask writes.
        /// </summary>
        public static int GetInterruptMask( IntPtr handle, Interrupts interrupt, ref uint mask )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetInterruptMask_x64( handle, interrupt, ref mask );
            } else {
                return acsc_GetInterruptMask_x86( handle, interrupt, ref mask );
            }
        }

        /// <summary>
        /// Reads into a ref ulong, matching the width SetCallbackMask writes, so a value read here
        /// can be passed straight back.
        /// </summary>
        public static int GetCallbackMask( IntPtr handle, Interrupts interrupt, ref ulong mask )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetCallbackMask_x64( handle, interrupt, ref mask );
            } else {
                return acsc_GetCallbackMask_x86( handle, interrupt, ref mask );
            }
        }

        /// <summary>
        /// type and name are forwarded unchanged with wait. The wrapper neither validates the name
        /// nor tracks which variables have been declared.
        /// </summary>
        public static int DeclareVariable( IntPtr handle, AcsplVariableType type, string name, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DeclareVariable_x64( handle, type, name, wait );
            } else {
                return acsc_DeclareVariable_x86( handle, type, name, wait );
            }
        }

        /// <summary>
        /// Takes only handle and wait, so whatever it acts on is chosen entirely by the native
        /// side.
        /// </summary>
        public static int ClearVariables( IntPtr handle, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_ClearVariables_x64( handle, wait );
            } else {
                return acsc_ClearVariables_x86( handle, wait );
            }
        }

        /// <summary>
        /// version is marshaled as a writable text buffer sized by its Capacity, and count is
        /// forwarded separately without being compared to that capacity. Creating the builder as
        /// new StringBuilder(count), for example 256 for both, keeps the two in agreement. received
        /// comes back through ref.
        /// </summary>
        public static int GetFirmwareVersion( IntPtr handle, StringBuilder version, int count, ref int received, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetFirmwareVersion_x64( handle, version, count, ref received, wait );
            } else {
                return acsc_GetFirmwareVersion_x86( handle, version, count, ref received, wait );
            }
        }

        /// <summary>
        /// Same buffer pattern as GetFirmwareVersion: size serialNumber's capacity to at least
        /// count, and read received after the call.
        /// </summary>
        public static int GetSerialNumber( IntPtr handle, StringBuilder serialNumber, int count, ref int received, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetSerialNumber_x64( handle, serialNumber, count, ref received, wait );
            } else {
                return acsc_GetSerialNumber_x86( handle, serialNumber, count, ref received, wait );
            }
        }

        /// <summary>
        /// reason is a plain int passed by value. The wrapper attaches no meaning to it.
        /// </summary>
        public static int KillExt( IntPtr handle, Axis axis, int reason, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_KillExt_x64( handle, axis, reason, wait );
            } else {
                return acsc_KillExt_x86( handle, axis, reason, wait );
            }
        }

        /// <summary>
        /// Same argument layout as KillExt, sent to the DisableExt entry points.
        /// </summary>
        public static int DisableExt( IntPtr handle, Axis axis, int reason, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DisableExt_x64( handle, axis, reason, wait );
            } else {
                return acsc_DisableExt_x86( handle, axis, reason, wait );
            }
        }

        /// <summary>
        /// error arrives through a ref int. This is separate from the method's own return value, so
        /// there are two codes to look at after the call.
        /// </summary>
        public static int GetMotorError( IntPtr handle, Axis axis, ref int error, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetMotorError_x64( handle, axis, ref error, wait );
            } else {
                return acsc_GetMotorError_x86( handle, axis, ref error, wait );
            }
        }

        /// <summary>
        /// Same pattern as GetMotorError, sent to the GetMotionError entry points.
        /// </summary>
        public static int GetMotionError( IntPtr handle, Axis axis, ref int error, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetMotionError_x64( handle, axis, ref error, wait );
            } else {
                return acsc_GetMotionError_x86( handle, axis, ref error, wait );
            }
        }

        /// <summary>
        /// Keyed by ProgramBuffer instead of Axis. error arrives through a ref int.
        /// </summary>
        public static int GetProgramError( IntPtr handle, ProgramBuffer buffer, ref int error, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetProgramError_x64( handle, buffer, ref error, wait );
            } else {
                return acsc_GetProgramError_x86( handle, buffer, ref error, wait );
            }
        }

        /// <summary>
        /// No ACSC_WAITBLOCK here. index selects the slot, and result is written through ref.
        /// </summary>
        public static int ReadDPRAMInteger( IntPtr handle, int index, ref int result )
        {
            if(IntPtr.Size != 4) {
                return acsc_ReadDPRAMInteger_x64( handle, index, ref result );
            } else {
                return acsc_ReadDPRAMInteger_x86( handle, index, ref result );
            }
        }

        /// <summary>
        /// One-way integer write at index. data is passed by value.
        /// </summary>
        public static int WriteDPRAMInteger( IntPtr handle, int index, int data )
        {
            if(IntPtr.Size != 4) {
                return acsc_WriteDPRAMInteger_x64( handle, index, data );
            } else {
                return acsc_WriteDPRAMInteger_x86( handle, index, data );
            }
        }

        /// <summary>
        /// Double counterpart of ReadDPRAMInteger. A ref double must be passed, not an int
        /// variable.
        /// </summary>
        public static int ReadDPRAMReal( IntPtr handle, int index, ref double result )
        {
            if(IntPtr.Size != 4) {
                return acsc_ReadDPRAMReal_x64( handle, index, ref result );
            } else {
                return acsc_ReadDPRAMReal_x86( handle, index, ref result );
            }
        }

        /// <summary>
        /// Double counterpart of WriteDPRAMInteger. An int argument converts implicitly to double.
        /// </summary>
        public static int WriteDPRAMReal( IntPtr handle, int index, double data )
        {
            if(IntPtr.Size != 4) {
                return acsc_WriteDPRAMReal_x64( handle, index, data );
            } else {
                return acsc_WriteDPRAMReal_x86( handle, index, data );
            }
        }

        /// <summary>
        /// address comes back as a uint through ref. This is the same type the four SharedMemory
        /// read and write methods below take as their first data argument, so the value filled here
        /// can be passed straight on. var is forwarded as a string.
        /// </summary>
        public static int GetSharedMemoryAddress( IntPtr handle, ProgramBuffer nBuf, string var, ref uint address, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_GetSharedMemoryAddress_x64( handle, nBuf, var, ref address, wait );
            } else {
                return acsc_GetSharedMemoryAddress_x86( handle, nBuf, var, ref address, wait );
            }
        }

        /// <summary>
        /// from1, to1, from2 and to2 are forwarded as given, and values is the same array object
        /// the caller passed. Nothing here checks the array's length against those ranges, so
        /// sizing it is up to the caller. A null array is forwarded as a null pointer.
        /// </summary>
        public static int ReadSharedMemoryReal( IntPtr handle, uint address, int from1, int to1, int from2, int to2, double[] values )
        {
            if(IntPtr.Size != 4) {
                return acsc_ReadSharedMemoryReal_x64( handle, address, from1, to1, from2, to2, values );
            } else {
                return acsc_ReadSharedMemoryReal_x86( handle, address, from1, to1, from2, to2, values );
            }
        }

        /// <summary>
        /// Integer counterpart of ReadSharedMemoryReal, with the same range arguments and the same
        /// caller-sized array rule.
        /// </summary>
        public static int ReadSharedMemoryInteger( IntPtr handle, uint address, int from1, int to1, int from2, int to2, int[] values )
        {
            if(IntPtr.Size != 4) {
                return acsc_ReadSharedMemoryInteger_x64( handle, address, from1, to1, from2, to2, values );
            } else {
                return acsc_ReadSharedMemoryInteger_x86( handle, address, from1, to1, from2, to2, values );
            }
        }

        /// <summary>
        /// Write form of ReadSharedMemoryReal. values is read by the callee, and its length is not
        /// checked here.
        /// </summary>
        public static int WriteSharedMemoryReal( IntPtr handle, uint address, int from1, int to1, int from2, int to2, double[] values )
        {
            if(IntPtr.Size != 4) {
                return acsc_WriteSharedMemoryReal_x64( handle, address, from1, to1, from2, to2, values );
            } else {
                return acsc_WriteSharedMemoryReal_x86( handle, address, from1, to1, from2, to2, values );
            }
        }

        /// <summary>
        /// Integer write form. The caller's int array and the four range bounds are passed through
        /// unchecked.
        /// </summary>
        public static int WriteSharedMemoryInteger( IntPtr handle, uint address, int from1, int to1, int from2, int to2, int[] values )
        {
            if(IntPtr.Size != 4) {
                return acsc_WriteSharedMemoryInteger_x64( handle, address, from1, to1, from2, to2, values );
            } else {
                return acsc_WriteSharedMemoryInteger_x86( handle, address, from1, to1, from2, to2, values );
            }
        }

        /// <summary>
        /// Takes no handle, so it does not depend on any connection handle. iP and port are
        /// forwarded as given.
        /// </summary>
        public static int SetServerExt( string iP, int port )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetServerExt_x64( iP, port );
            } else {
                return acsc_SetServerExt_x86( iP, port );
            }
        }

        /// <summary>
        /// All five arguments are forwarded as ordinary .NET strings and an int. The wrapper keeps
        /// no copy of any of them after the call.
        /// </summary>
        public static int SetServerExtLogin( string iP, int port, string username, string password, string domain )
        {
            if(IntPtr.Size != 4) {
                return acsc_SetServerExtLogin_x64( iP, port, username, password, domain );
            } else {
                return acsc_SetServerExtLogin_x86( iP, port, username, password, domain );
            }
        }

        /// <summary>
        /// firstPoint, interval and lastPoint are ints here but doubles in PegInc. A fractional
        /// position needs a cast that truncates, for example (int)2.9 = 2, so use PegInc when
        /// fractions matter.
        /// </summary>
        public static int PegI( IntPtr handle, MotionFlags flags, Axis axis, double width, int firstPoint, int interval, int lastPoint, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_PegI_x64( handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, wait );
            } else {
                return acsc_PegI_x86( handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, wait );
            }
        }

        /// <summary>
        /// pointArray and stateArray are strings, not numeric arrays. They are forwarded as text
        /// along with width, tbNumber and tbPeriod.
        /// </summary>
        public static int PegR( IntPtr handle, MotionFlags flags, Axis axis, double width, string pointArray, string stateArray, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_PegR_x64( handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, wait );
            } else {
                return acsc_PegR_x86( handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, wait );
            }
        }

        /// <summary>
        /// Double form of PegI's three position arguments, so int arguments convert implicitly
        /// without loss.
        /// </summary>
        public static int PegInc( IntPtr handle, MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_PegInc_x64( handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, wait );
            } else {
                return acsc_PegInc_x86( handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, wait );
            }
        }

        /// <summary>
        /// Same argument layout as PegR, sent to the PegRandom entry points.
        /// </summary>
        public static int PegRandom( IntPtr handle, MotionFlags flags, Axis axis, double width, string pointArray, string stateArray, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_PegRandom_x64( handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, wait );
            } else {
                return acsc_PegRandom_x86( handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, wait );
            }
        }

        /// <summary>
        /// mask is a 16-bit ushort. A constant such as 0x10000 does not compile, and
        /// unchecked((ushort)0x10000) becomes 0, so bits above 15 are lost before the call.
        /// </summary>
        public static int AssignPins( IntPtr handle, Axis axis, ushort mask, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_AssignPins_x64( handle, axis, mask, wait );
            } else {
                return acsc_AssignPins_x86( handle, axis, mask, wait );
            }
        }

        /// <summary>
        /// Takes only handle, axis and wait. Nothing here checks whether a Peg call was made first.
        /// </summary>
        public static int StopPeg( IntPtr handle, Axis axis, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_StopPeg_x64( handle, axis, wait );
            } else {
                return acsc_StopPeg_x86( handle, axis, wait );
            }
        }

        /// <summary>
        /// engToEncBitCode and gpOutsBitCode are adjacent ints, so swapping them compiles silently.
        /// </summary>
        public static int AssignPegNT( IntPtr handle, Axis axis, int engToEncBitCode, int gpOutsBitCode, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_AssignPegNT_x64( handle, axis, engToEncBitCode, gpOutsBitCode, wait );
            } else {
                return acsc_AssignPegNT_x86( handle, axis, engToEncBitCode, gpOutsBitCode, wait );
            }
        }

        /// <summary>
        /// Same as AssignPegNT with MotionFlags inserted right after handle, which shifts every
        /// later argument one position.
        /// </summary>
        public static int AssignPegNTV2( IntPtr handle, MotionFlags flags, Axis axis, int engToEncBitCode, int gpOutsBitCode, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_AssignPegNTV2_x64( handle, flags, axis, engToEncBitCode, gpOutsBitCode, wait );
            } else {
                return acsc_AssignPegNTV2_x86( handle, flags, axis, engToEncBitCode, gpOutsBitCode, wait );
            }
        }

        /// <summary>
        /// outputIndex and bitCode are adjacent ints forwarded positionally, so keep their order as
        /// declared.
        /// </summary>
        public static int AssignPegOutputsNT( IntPtr handle, Axis axis, int outputIndex, int bitCode, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_AssignPegOutputsNT_x64( handle, axis, outputIndex, bitCode, wait );
            } else {
                return acsc_AssignPegOutputsNT_x86( handle, axis, outputIndex, bitCode, wait );
            }
        }

        /// <summary>
        /// Input-side counterpart of AssignPegOutputsNT, with the same int, int layout and the same
        /// swap risk.
        /// </summary>
        public static int AssignFastInputsNT( IntPtr handle, Axis axis, int inputIndex, int bitCode, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_AssignFastInputsNT_x64( handle, axis, inputIndex, bitCode, wait );
            } else {
                return acsc_AssignFastInputsNT_x86( handle, axis, inputIndex, bitCode, wait );
            }
        }

        /// <summary>
        /// Same ten arguments as PegInc, sent to the PegIncNT entry points.
        /// </summary>
        public static int PegIncNT( IntPtr handle, MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_PegIncNT_x64( handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, wait );
            } else {
                return acsc_PegIncNT_x86( handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, wait );
            }
        }

        /// <summary>
        /// Sixteen arguments go through in declaration order. Several neighbours share a type:
        /// axisCoord1, axisCoord2, minDirDistance and tbPeriod are doubles, while errMapAxis1,
        /// errMapAxis2, errMapMaxSize and tbNumber are ints. A swapped positional argument still
        /// compiles, so named arguments are the way to keep them straight.
        /// </summary>
        public static int PegIncNTV2( IntPtr handle, MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint,
                                    int errMapAxis1, double axisCoord1, int errMapAxis2, double axisCoord2, int errMapMaxSize, double minDirDistance, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_PegIncNTV2_x64( handle, flags, axis, width, firstPoint, interval, lastPoint, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, errMapMaxSize, minDirDistance, tbNumber, tbPeriod, wait );
            } else {
                return acsc_PegIncNTV2_x86( handle, flags, axis, width, firstPoint, interval, lastPoint, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, errMapMaxSize, minDirDistance, tbNumber, tbPeriod, wait );
            }
        }



        /// <summary>
        /// mode, firstIndex and lastIndex are ints placed before the pointArray and stateArray
        /// strings. The rest matches PegRandom.
        /// </summary>
        public static int PegRandomNT( IntPtr handle, MotionFlags flags, Axis axis, double width, int mode, int firstIndex, int lastIndex, string pointArray, string stateArray, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_PegRandomNT_x64( handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, tbNumber, tbPeriod, wait );
            } else {
                return acsc_PegRandomNT_x86( handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, tbNumber, tbPeriod, wait );
            }
        }

        /// <summary>
        /// Seventeen arguments. Unlike PegIncNTV2, there is no errMapMaxSize, so errMapAxis2 and
        /// axisCoord2 are followed directly by minDirDistance. Copying an argument list from
        /// PegIncNTV2 would shift everything after axisCoord2.
        /// </summary>
        public static int PegRandomNTV2( IntPtr handle, MotionFlags flags, Axis axis, double width, int mode, int firstIndex, int lastIndex, string pointArray, string stateArray,
                                        int errMapAxis1, double axisCoord1, int errMapAxis2, double axisCoord2, double minDirDistance, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_PegRandomNTV2_x64( handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, minDirDistance, tbNumber, tbPeriod, wait );
            } else {
                return acsc_PegRandomNTV2_x86( handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, minDirDistance, tbNumber, tbPeriod, wait );
            }
        }

        /// <summary>
        /// Only handle, axis and wait are passed. Any required order relative to the AssignPeg and
        /// Peg calls is not enforced here.
        /// </summary>
        public static int StartPegNT( IntPtr handle, Axis axis, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_StartPegNT_x64( handle, axis, wait );
            } else {
                return acsc_StartPegNT_x86( handle, axis, wait );
            }
        }


        /// <summary>
        /// Same layout as StartPegNT, sent to the StopPegNT entry points.
        /// </summary>
        public static int StopPegNT( IntPtr handle, Axis axis, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_StopPegNT_x64( handle, axis, wait );
            } else {
                return acsc_StopPegNT_x86( handle, axis, wait );
            }
        }

        /// <summary>
        /// axis and zone are passed together. On, Off and Remove share this exact layout and differ
        /// only in the entry point called.
        /// </summary>
        public static int DynamicErrorCompensationOn( IntPtr handle, Axis axis, Zone zone, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DynamicErrorCompensationOn_x64( handle, axis, zone, wait );
            } else {
                return acsc_DynamicErrorCompensationOn_x86( handle, axis, zone, wait );
            }
        }

        /// <summary>
        /// Same arguments as DynamicErrorCompensationOn, sent to the Off entry points.
        /// </summary>
        public static int DynamicErrorCompensationOff( IntPtr handle, Axis axis, Zone zone, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DynamicErrorCompensationOff_x64( handle, axis, zone, wait );
            } else {
                return acsc_DynamicErrorCompensationOff_x86( handle, axis, zone, wait );
            }
        }

        /// <summary>
        /// Same arguments again, sent to the Remove entry points.
        /// </summary>
        public static int DynamicErrorCompensationRemove( IntPtr handle, Axis axis, Zone zone, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DynamicErrorCompensationRemove_x64( handle, axis, zone, wait );
            } else {
                return acsc_DynamicErrorCompensationRemove_x86( handle, axis, zone, wait );
            }
        }

        /// <summary>
        /// base0 and step0 are doubles, and correctionMapVariable is a string naming the map.
        /// referencedAxisOrAnalogInput is a plain int, so either kind of reference is given by
        /// number.
        /// </summary>
        public static int DynamicErrorCompensation1D( IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis, Zone zone, double base0, double step0, string correctionMapVariable, int referencedAxisOrAnalogInput, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DynamicErrorCompensation1D_x64( handle, flags, axis, zone, base0, step0, correctionMapVariable, referencedAxisOrAnalogInput, wait );
            } else {
                return acsc_DynamicErrorCompensation1D_x86( handle, flags, axis, zone, base0, step0, correctionMapVariable, referencedAxisOrAnalogInput, wait );
            }
        }

        /// <summary>
        /// axisCommands replaces base0 and step0 as a single string. The rest follows
        /// DynamicErrorCompensation1D.
        /// </summary>
        public static int DynamicErrorCompensationN1D( IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis, Zone zone, string axisCommands, string correctionMapVariable, int referencedAxisOrAnalogInput, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DynamicErrorCompensationN1D_x64( handle, flags, axis, zone, axisCommands, correctionMapVariable, referencedAxisOrAnalogInput, wait );
            } else {
                return acsc_DynamicErrorCompensationN1D_x86( handle, flags, axis, zone, axisCommands, correctionMapVariable, referencedAxisOrAnalogInput, wait );
            }
        }

        /// <summary>
        /// scalingFactor and offset are adjacent doubles, so swapping them compiles. No map
        /// variable is passed in this form.
        /// </summary>
        public static int DynamicErrorCompensationA1D( IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis, Zone zone, double scalingFactor, double offset, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DynamicErrorCompensationA1D_x64( handle, flags, axis, zone, scalingFactor, offset, wait );
            } else {
                return acsc_DynamicErrorCompensationA1D_x86( handle, flags, axis, zone, scalingFactor, offset, wait );
            }
        }

        /// <summary>
        /// Two axes with their own base/step pairs in the order base0, step0, base1, step1. There
        /// is one map string and two int references, each matching its axis by index.
        /// </summary>
        public static int DynamicErrorCompensation2D( IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Zone zone, double base0, double step0, double base1, double step1, string correctionMapVariable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DynamicErrorCompensation2D_x64( handle, flags, axis0, axis1, zone, base0, step0, base1, step1, correctionMapVariable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, wait );
            } else {
                return acsc_DynamicErrorCompensation2D_x86( handle, flags, axis0, axis1, zone, base0, step0, base1, step1, correctionMapVariable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, wait );
            }
        }

        /// <summary>
        /// Each axis gets its own command string, followed by one map string. All three strings are
        /// adjacent, so their order matters.
        /// </summary>
        public static int DynamicErrorCompensationN2D( IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Zone zone, string axis0Commands, string axis1Commands, string correctionMapVariable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DynamicErrorCompensationN2D_x64( handle, flags, axis0, axis1, zone, axis0Commands, axis1Commands, correctionMapVariable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, wait );
            } else {
                return acsc_DynamicErrorCompensationN2D_x86( handle, flags, axis0, axis1, zone, axis0Commands, axis1Commands, correctionMapVariable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, wait );
            }
        }

        /// <summary>
        /// Only the double angle follows the two axes and zone. No map or reference arguments are
        /// passed.
        /// </summary>
        public static int DynamicErrorCompensationA2D( IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Zone zone, double angle, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DynamicErrorCompensationA2D_x64( handle, flags, axis0, axis1, zone, angle, wait );
            } else {
                return acsc_DynamicErrorCompensationA2D_x86( handle, flags, axis0, axis1, zone, angle, wait );
            }
        }

        /// <summary>
        /// Three axes with three base/step pairs and three int references, but only two correction
        /// map strings, so the counts do not line up one-to-one. The eighteen arguments are
        /// forwarded in declaration order.
        /// </summary>
        public static int DynamicErrorCompensation3D2( IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone,
                                                        double base0, double step0, double base1, double step1, double base2, double step2,
                                                        string correctionMap0Variable, string correctionMap1Variable,
                                                        int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2, ACSC_WAITBLOCK wait )
        {
            if(IntPtr.Size != 4) {
                return acsc_DynamicErrorCompensation3D2_x64( handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2,
                                                                            correctionMap0Variable, correctionMap1Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait );
            } else {
                return acsc_DynamicErrorCompensation3D2_x86( handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2,
                                                                             correctionMap0Variable, correctionMap1Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait );
            }
        }
        #endregion

    }
}
