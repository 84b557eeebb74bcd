/*
 * Wraps the native motion-controller interface for analog and digital I/O, fault and response
 * masks, safety inputs, blocking waits, interrupt callbacks and masks, ACSPL variable declaration,
 * version and error queries, DPRAM and shared memory access, server selection, PEG setup and
 * dynamic error compensation. Every method except SetServerExt and SetServerExtLogin forwards its
 * arguments to the matching PInvoke function together with the instance's m_Handle. Nothing in
 * this part of the class writes m_Handle; it is only read. Most operations come as a pair: a sync
 * form whose return code goes through ValidateAndThrowException, and an Async form that returns
 * the wait block it passed. The wait, callback, interrupt-mask, DPRAM, shared-memory and server
 * methods have no Async form and take no wait block.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// Reads the input into a double. The plain GetAnalogOutput below reads into an int, so the
        /// suffix decides the numeric type the caller gets back.
        /// </summary>
        public double GetAnalogInputNT(int port)
        {
            // Sync pattern used throughout this class: a null wait block makes the call complete
            // before returning. ValidateAndThrowException turns a failing return code into an exception, so
            // value is returned only on success.
            double value = 0;
            ValidateAndThrowException(PInvoke.GetAnalogInputNT(m_Handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetAnalogInputNTAsync(int port)
        {
            // Async pattern used throughout this class: a fresh wait block is passed in place of
            // null, and the native return code is not passed to ValidateAndThrowException. The caller reads the
            // outcome from the returned wait block. The local value is a ref target only and is
            // not returned.
            var _WaitBlock = new ACSC_WAITBLOCK();
            double value = 0;
            PInvoke.GetAnalogInputNT(m_Handle, port, ref value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Int counterpart of GetAnalogOutputNT. The local starts at 0 and is returned exactly as
        /// the native call leaves it, with no scaling or conversion.
        /// </summary>
        public int GetAnalogOutput(int port)
        {
            int value = 0;
            ValidateAndThrowException(PInvoke.GetAnalogOutput(m_Handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetAnalogOutputAsync(int port)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            int value = 0;
            PInvoke.GetAnalogOutput(m_Handle, port, ref value, _WaitBlock);
            return _WaitBlock;
        }

        public double GetAnalogOutputNT(int port)
        {
            double value = 0;
            ValidateAndThrowException(PInvoke.GetAnalogOutputNT(m_Handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetAnalogOutputNTAsync(int port)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            double value = 0;
            PInvoke.GetAnalogOutputNT(m_Handle, port, ref value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Passes an int value. SetAnalogOutputNT below passes a double, so choose the overload
        /// whose type matches what the output expects.
        /// </summary>
        public void SetAnalogOutput(int port, int value)
        {
            ValidateAndThrowException(PInvoke.SetAnalogOutput(m_Handle, port, value, null));
        }

        public ACSC_WAITBLOCK SetAnalogOutputAsync(int port, int value)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetAnalogOutput(m_Handle, port, value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Double counterpart of SetAnalogOutput. The value is forwarded unchanged, with no range
        /// check here.
        /// </summary>
        public void SetAnalogOutputNT(int port, double value)
        {
            ValidateAndThrowException(PInvoke.SetAnalogOutputNT(m_Handle, port, value, null));
        }

        public ACSC_WAITBLOCK SetAnalogOutputNTAsync(int port, double value)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetAnalogOutputNT(m_Handle, port, value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Takes a port and a bit, while GetExtInputPort takes only the port. Both return the
        /// native int unchanged, and neither validates port or bit before the call.
        /// </summary>
        public int GetExtInput(int port, int bit)
        {
            int value = 0;
            ValidateAndThrowException(PInvoke.GetExtInput(m_Handle, port, bit, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetExtInputAsync(int port, int bit)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            int value = 0;
            PInvoke.GetExtInput(m_Handle, port, bit, ref value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Whole-port read. The result is the raw int from the native call; this wrapper does no
        /// bit masking.
        /// </summary>
        public int GetExtInputPort(int port)
        {
            int value = 0;
            ValidateAndThrowException(PInvoke.GetExtInputPort(m_Handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetExtInputPortAsync(int port)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            int value = 0;
            PInvoke.GetExtInputPort(m_Handle, port, ref value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Output-side mirror of GetExtInput, with the same port and bit arguments and the same int
        /// result.
        /// </summary>
        public int GetExtOutput(int port, int bit)
        {
            int value = 0;
            ValidateAndThrowException(PInvoke.GetExtOutput(m_Handle, port, bit, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetExtOutputAsync(int port, int bit)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            int value = 0;
            PInvoke.GetExtOutput(m_Handle, port, bit, ref value, _WaitBlock);
            return _WaitBlock;
        }

        public int GetExtOutputPort(int port)
        {
            int value = 0;
            ValidateAndThrowException(PInvoke.GetExtOutputPort(m_Handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetExtOutputPortAsync(int port)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            int value = 0;
            PInvoke.GetExtOutputPort(m_Handle, port, ref value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Sets one output selected by port and bit, whereas SetExtOutputPort passes a single int
        /// for the whole port. The value is forwarded as given, so any range rules are left to the
        /// native side.
        /// </summary>
        public void SetExtOutput(int port, int bit, int value)
        {
            ValidateAndThrowException(PInvoke.SetExtOutput(m_Handle, port, bit, value, null));
        }

        public ACSC_WAITBLOCK SetExtOutputAsync(int port, int bit, int value)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetExtOutput(m_Handle, port, bit, value, _WaitBlock);
            return _WaitBlock;
        }

        public void SetExtOutputPort(int port, int value)
        {
            ValidateAndThrowException(PInvoke.SetExtOutputPort(m_Handle, port, value, null));
        }

        public ACSC_WAITBLOCK SetExtOutputPortAsync(int port, int value)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetExtOutputPort(m_Handle, port, value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The result is a SafetyControlMasks value initialised to ACSC_NONE. On success it is
        /// returned exactly as the native call left it.
        /// </summary>
        public SafetyControlMasks GetFault(Axis axis)
        {
            var value = SafetyControlMasks.ACSC_NONE;
            ValidateAndThrowException(PInvoke.GetFault(m_Handle, axis, ref value, null));
            return value;
        }

        /// <summary>
        /// The local value exists only as the ref argument. The fault state for this request is not
        /// returned here; only the wait block is.
        /// </summary>
        public ACSC_WAITBLOCK GetFaultAsync(Axis axis)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            var value = SafetyControlMasks.ACSC_NONE;
            PInvoke.GetFault(m_Handle, axis, ref value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Reads the fault mask for one axis. Together with SetFaultMask, EnableFault and
        /// DisableFault, it forms the per-axis fault-mask group.
        /// </summary>
        public SafetyControlMasks GetFaultMask(Axis axis)
        {
            var value = SafetyControlMasks.ACSC_NONE;
            ValidateAndThrowException(PInvoke.GetFaultMask(m_Handle, axis, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetFaultMaskAsync(Axis axis)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            var value = SafetyControlMasks.ACSC_NONE;
            PInvoke.GetFaultMask(m_Handle, axis, ref value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Passes a whole mask of the enum type. EnableFault and DisableFault below pass a single
        /// fault argument of the same type, and the native call decides how either form is applied.
        /// </summary>
        public void SetFaultMask(Axis axis, SafetyControlMasks mask)
        {
            ValidateAndThrowException(PInvoke.SetFaultMask(m_Handle, axis, mask, null));
        }

        public ACSC_WAITBLOCK SetFaultMaskAsync(Axis axis, SafetyControlMasks mask)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetFaultMask(m_Handle, axis, mask, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The fault argument is forwarded unchanged; no check here limits it to a single flag.
        /// </summary>
        public void EnableFault(Axis axis, SafetyControlMasks fault)
        {
            ValidateAndThrowException(PInvoke.EnableFault(m_Handle, axis, fault, null));
        }

        public ACSC_WAITBLOCK EnableFaultAsync(Axis axis, SafetyControlMasks fault)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.EnableFault(m_Handle, axis, fault, _WaitBlock);
            return _WaitBlock;
        }

        public void DisableFault(Axis axis, SafetyControlMasks fault)
        {
            ValidateAndThrowException(PInvoke.DisableFault(m_Handle, axis, fault, null));
        }

        public ACSC_WAITBLOCK DisableFaultAsync(Axis axis, SafetyControlMasks fault)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.DisableFault(m_Handle, axis, fault, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The response-mask group mirrors the fault-mask group above, with the same shape and
        /// argument types. Keep the two in step when changing either one.
        /// </summary>
        public SafetyControlMasks GetResponseMask(Axis axis)
        {
            var value = SafetyControlMasks.ACSC_NONE;
            ValidateAndThrowException(PInvoke.GetResponseMask(m_Handle, axis, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetResponseMaskAsync(Axis axis)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            var value = SafetyControlMasks.ACSC_NONE;
            PInvoke.GetResponseMask(m_Handle, axis, ref value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Like SetFaultMask, passes the whole mask as given.
        /// </summary>
        public void SetResponseMask(Axis axis, SafetyControlMasks mask)
        {
            ValidateAndThrowException(PInvoke.SetResponseMask(m_Handle, axis, mask, null));
        }

        public ACSC_WAITBLOCK SetResponseMaskAsync(Axis axis, SafetyControlMasks mask)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetResponseMask(m_Handle, axis, mask, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Like EnableFault and DisableFault, forwards the response argument unchanged, with no
        /// flag check.
        /// </summary>
        public void EnableResponse(Axis axis, SafetyControlMasks response)
        {
            ValidateAndThrowException(PInvoke.EnableResponse(m_Handle, axis, response, null));
        }

        public ACSC_WAITBLOCK EnableResponseAsync(Axis axis, SafetyControlMasks response)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.EnableResponse(m_Handle, axis, response, _WaitBlock);
            return _WaitBlock;
        }

        public void DisableResponse(Axis axis, SafetyControlMasks response)
        {
            ValidateAndThrowException(PInvoke.DisableResponse(m_Handle, axis, response, null));
        }

        public ACSC_WAITBLOCK DisableResponseAsync(Axis axis, SafetyControlMasks response)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.DisableResponse(m_Handle, axis, response, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Takes an input selector of the same enum type as the result. Both the selector and the
        /// returned value are SafetyControlMasks, initialised here to ACSC_NONE.
        /// </summary>
        public SafetyControlMasks GetSafetyInput(Axis axis, SafetyControlMasks input)
        {
            var value = SafetyControlMasks.ACSC_NONE;
            ValidateAndThrowException(PInvoke.GetSafetyInput(m_Handle, axis, input, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetSafetyInputAsync(Axis axis, SafetyControlMasks input)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            var value = SafetyControlMasks.ACSC_NONE;
            PInvoke.GetSafetyInput(m_Handle, axis, input, ref value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Whole-port form of GetSafetyInput, with no selector argument.
        /// </summary>
        public SafetyControlMasks GetSafetyInputPort(Axis axis)
        {
            var value = SafetyControlMasks.ACSC_NONE;
            ValidateAndThrowException(PInvoke.GetSafetyInputPort(m_Handle, axis, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetSafetyInputPortAsync(Axis axis)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            var value = SafetyControlMasks.ACSC_NONE;
            PInvoke.GetSafetyInputPort(m_Handle, axis, ref value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Reads the inversion setting of the safety input port. SetSafetyInputPortInv below writes
        /// the same setting and takes a full SafetyControlMasks value.
        /// </summary>
        public SafetyControlMasks GetSafetyInputPortInv(Axis axis)
        {
            var value = SafetyControlMasks.ACSC_NONE;
            ValidateAndThrowException(PInvoke.GetSafetyInputPortInv(m_Handle, axis, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetSafetyInputPortInvAsync(Axis axis)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            var value = SafetyControlMasks.ACSC_NONE;
            PInvoke.GetSafetyInputPortInv(m_Handle, axis, ref value, _WaitBlock);
            return _WaitBlock;
        }

        public void SetSafetyInputPortInv(Axis axis, SafetyControlMasks value)
        {
            ValidateAndThrowException(PInvoke.SetSafetyInputPortInv(m_Handle, axis, value, null));
        }

        public ACSC_WAITBLOCK SetSafetyInputPortInvAsync(Axis axis, SafetyControlMasks value)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetSafetyInputPortInv(m_Handle, axis, value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The Wait methods have no Async counterpart and take no wait block. The timeout is passed
        /// through unchanged, and a failing return code, such as one reported when the wait does
        /// not finish in time, becomes an exception through ValidateAndThrowException.
        /// </summary>
        public void WaitMotionEnd(Axis axis, int timeout)
        {
            ValidateAndThrowException(PInvoke.WaitMotionEnd(m_Handle, axis, timeout));
        }

        public void WaitLogicalMotionEnd(Axis axis, int timeout)
        {
            ValidateAndThrowException(PInvoke.WaitLogicalMotionEnd(m_Handle, axis, timeout));
        }

        /// <summary>
        /// Unlike WaitMotionEnd, this takes the timeout before the axis. The order mirrors the
        /// PInvoke call, so keep it when adding callers or overloads.
        /// </summary>
        public void WaitCollectEndExt(int timeout, Axis axis)
        {
            ValidateAndThrowException(PInvoke.WaitCollectEndExt(m_Handle, timeout, axis));
        }

        /// <summary>
        /// Also takes the timeout first. The servo processor index is a ServoProcessor value, not
        /// an Axis.
        /// </summary>
        public void WaitSPDataCollectionEnd(int timeout, ServoProcessor sP_Index)
        {
            ValidateAndThrowException(PInvoke.WaitSPDataCollectionEnd(m_Handle, timeout, sP_Index));
        }

        /// <summary>
        /// Waits on a program buffer rather than an axis. The buffer argument comes before the
        /// timeout.
        /// </summary>
        public void WaitProgramEnd(ProgramBuffer buffer, int timeout)
        {
            ValidateAndThrowException(PInvoke.WaitProgramEnd(m_Handle, buffer, timeout));
        }

        /// <summary>
        /// The state argument is a plain int passed straight through. Together with the axis, it
        /// selects the condition being waited on.
        /// </summary>
        public void WaitMotorEnabled(Axis axis, int state, int timeout)
        {
            ValidateAndThrowException(PInvoke.WaitMotorEnabled(m_Handle, axis, state, timeout));
        }

        public void WaitMotorCommutated(Axis axis, int state, int timeout)
        {
            ValidateAndThrowException(PInvoke.WaitMotorCommutated(m_Handle, axis, state, timeout));
        }

        /// <summary>
        /// Waits on one port and bit of an input, with the target state and timeout forwarded as
        /// given.
        /// </summary>
        public void WaitInput(int port, int bit, int state, int timeout)
        {
            ValidateAndThrowException(PInvoke.WaitInput(m_Handle, port, bit, state, timeout));
        }

        /// <summary>
        /// The user-supplied delegate is handed to the native call along with the timeout; how and
        /// when it is invoked is decided on the native side.
        /// </summary>
        public void WaitUserCondition(ACSC_USER_CONDITION_FUNC userCondition, int timeout)
        {
            ValidateAndThrowException(PInvoke.WaitUserCondition(m_Handle, userCondition, timeout));
        }

        public void WaitPegReadyNT(Axis axis, int timeout)
        {
            ValidateAndThrowException(PInvoke.WaitPegReadyNT(m_Handle, axis, timeout));
        }

        /// <summary>
        /// The callback registration methods hand a delegate and an Interrupts value to the native
        /// layer. They return only after ValidateAndThrowException has checked the return code.
        /// </summary>
        public void SetCallback(ACSC_INTR_CALLBACK_FUNC callback, Interrupts interrupt)
        {
            ValidateAndThrowException(PInvoke.SetCallback(m_Handle, callback, interrupt));
        }

        /// <summary>
        /// The Ext forms also pass a caller-supplied IntPtr context. It is forwarded untouched;
        /// this wrapper never reads or frees it.
        /// </summary>
        public void SetCallbackExt(ACSC_INTR_CALLBACK_FUNC_EXT callback, IntPtr cardContext, Interrupts interrupt)
        {
            ValidateAndThrowException(PInvoke.SetCallbackExt(m_Handle, callback, cardContext, interrupt));
        }

        public void InstallCallback(ACSC_USER_CALLBACK_FUNCTION callback, IntPtr cardContext, Interrupts interrupt)
        {
            ValidateAndThrowException(PInvoke.InstallCallback(m_Handle, callback, cardContext, interrupt));
        }

        public void InstallCallbackExt(ACSC_USER_CALLBACK_FUNCTION_EXT callback, IntPtr cardContext, Interrupts interrupt)
        {
            ValidateAndThrowException(PInvoke.InstallCallbackExt(m_Handle, callback, cardContext, interrupt));
        }

        /// <summary>
        /// Sets callback priority for this connection. The int is forwarded with no range check
        /// here.
        /// </summary>
        public void SetCallbackPriority(int priority)
        {
            ValidateAndThrowException(PInvoke.SetCallbackPriority(m_Handle, priority));
        }

        /// <summary>
        /// Three mask setters use different widths: a uint here, an AXMASK_EXT in
        /// SetCallbackMaskExt and a ulong in SetCallbackMask. Pick the one matching the getter you
        /// read back with.
        /// </summary>
        public void SetInterruptMask(Interrupts interrupt, uint mask)
        {
            ValidateAndThrowException(PInvoke.SetInterruptMask(m_Handle, interrupt, mask));
        }

        public void SetCallbackMaskExt(Interrupts interrupt, AXMASK_EXT mask)
        {
            ValidateAndThrowException(PInvoke.SetCallbackMaskExt(m_Handle, interrupt, mask));
        }

        public void SetCallbackMask(Interrupts interrupt, ulong mask)
        {
            ValidateAndThrowException(PInvoke.SetCallbackMask(m_Handle, interrupt, mask));
        }

        /// <summary>
        /// The mask starts at 0 and is returned only if ValidateAndThrowException does not throw.
        /// </summary>
        public uint GetInterruptMask(Interrupts interrupt)
        {
            uint mask = 0;
            ValidateAndThrowException(PInvoke.GetInterruptMask(m_Handle, interrupt, ref mask));
            return mask;
        }

        /// <summary>
        /// Reads the ulong callback mask that SetCallbackMask writes. This part of the class has no
        /// getter for the AXMASK_EXT form.
        /// </summary>
        public ulong GetCallbackMask(Interrupts interrupt)
        {
            ulong mask = 0;
            ValidateAndThrowException(PInvoke.GetCallbackMask(m_Handle, interrupt, ref mask));
            return mask;
        }

        /// <summary>
        /// The variable type and name are forwarded unchanged; no check on the name happens here.
        /// ClearVariables below takes no arguments besides the handle and wait block.
        /// </summary>
        public void DeclareVariable(AcsplVariableType type, string name)
        {
            ValidateAndThrowException(PInvoke.DeclareVariable(m_Handle, type, name, null));
        }

        public ACSC_WAITBLOCK DeclareVariableAsync(AcsplVariableType type, string name)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.DeclareVariable(m_Handle, type, name, _WaitBlock);
            return _WaitBlock;
        }

        public void ClearVariables()
        {
            ValidateAndThrowException(PInvoke.ClearVariables(m_Handle, null));
        }

        public ACSC_WAITBLOCK ClearVariablesAsync()
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.ClearVariables(m_Handle, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Allocates a StringBuilder with capacity 1024 and passes that capacity as the buffer
        /// size. The native call therefore gets a bound for what it may write.
        /// </summary>
        public string GetFirmwareVersion()
        {
            var value = new System.Text.StringBuilder(1024);
            int actLen = 0;
            // actLen starts at 0. It is only meaningful once the call has returned without
            // ValidateAndThrowException throwing.
            ValidateAndThrowException(PInvoke.GetFirmwareVersion(m_Handle, value, value.Capacity, ref actLen, null));
            // Trims the text to the length the native call reported. For example, if the builder
            // holds 12 characters and actLen is 10, the first 10 are returned; if actLen is 12 or
            // more, the whole builder is returned. If actLen stays 0 while the builder has text,
            // the result is an empty string.
            if (value.Length > actLen) return value.ToString(0, actLen); else return value.ToString();
        }

        /// <summary>
        /// Unlike the sync form, this allocates no StringBuilder and returns only the wait block.
        /// The text cannot be read from this method's return value.
        /// </summary>
        public ACSC_WAITBLOCK GetFirmwareVersionAsync()
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            int actLen = 0;
            PInvoke.GetFirmwareVersion(m_Handle, null, 1024, ref actLen, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Same buffer-and-trim approach as GetFirmwareVersion: a 1024-capacity builder, its
        /// capacity as the size, and trimming to actLen when the builder is longer.
        /// </summary>
        public string GetSerialNumber()
        {
            var value = new System.Text.StringBuilder(1024);
            int actLen = 0;
            ValidateAndThrowException(PInvoke.GetSerialNumber(m_Handle, value, value.Capacity, ref actLen, null));
            if (value.Length > actLen) return value.ToString(0, actLen); else return value.ToString();
        }

        public ACSC_WAITBLOCK GetSerialNumberAsync()
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            int actLen = 0;
            PInvoke.GetSerialNumber(m_Handle, null, 1024, ref actLen, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The reason is a plain int forwarded to the native call. DisableExt below follows the
        /// same shape.
        /// </summary>
        public void KillExt(Axis axis, int reason)
        {
            ValidateAndThrowException(PInvoke.KillExt(m_Handle, axis, reason, null));
        }

        public ACSC_WAITBLOCK KillExtAsync(Axis axis, int reason)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.KillExt(m_Handle, axis, reason, _WaitBlock);
            return _WaitBlock;
        }

        public void DisableExt(Axis axis, int reason)
        {
            ValidateAndThrowException(PInvoke.DisableExt(m_Handle, axis, reason, null));
        }

        public ACSC_WAITBLOCK DisableExtAsync(Axis axis, int reason)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.DisableExt(m_Handle, axis, reason, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The motor, motion and program error getters each return the raw int code. They do not
        /// turn it into an exception; only a failing return code from the call itself throws.
        /// </summary>
        public int GetMotorError(Axis axis)
        {
            int value = 0;
            ValidateAndThrowException(PInvoke.GetMotorError(m_Handle, axis, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetMotorErrorAsync(Axis axis)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            int value = 0;
            PInvoke.GetMotorError(m_Handle, axis, ref value, _WaitBlock);
            return _WaitBlock;
        }

        public int GetMotionError(Axis axis)
        {
            int value = 0;
            ValidateAndThrowException(PInvoke.GetMotionError(m_Handle, axis, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetMotionErrorAsync(Axis axis)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            int value = 0;
            PInvoke.GetMotionError(m_Handle, axis, ref value, _WaitBlock);
            return _WaitBlock;
        }

        public int GetProgramError(ProgramBuffer buffer)
        {
            int value = 0;
            ValidateAndThrowException(PInvoke.GetProgramError(m_Handle, buffer, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetProgramErrorAsync(ProgramBuffer buffer)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            int value = 0;
            PInvoke.GetProgramError(m_Handle, buffer, ref value, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Private DPRAM helpers address values by integer index. They take no wait block and have
        /// no Async form, following only the sync pattern.
        /// </summary>
        private int ReadDPRAMInteger(int index)
        {
            int value = 0;
            ValidateAndThrowException(PInvoke.ReadDPRAMInteger(m_Handle, index, ref value));
            return value;
        }

        private void WriteDPRAMInteger(int index, int value)
        {
            ValidateAndThrowException(PInvoke.WriteDPRAMInteger(m_Handle, index, value));
        }

        private double ReadDPRAMReal(int index)
        {
            double value = 0;
            ValidateAndThrowException(PInvoke.ReadDPRAMReal(m_Handle, index, ref value));
            return value;
        }

        private void WriteDPRAMReal(int index, double value)
        {
            ValidateAndThrowException(PInvoke.WriteDPRAMReal(m_Handle, index, value));
        }

        /// <summary>
        /// Returns the address as a uint, the same type the ReadSharedMemory and WriteSharedMemory
        /// helpers take as their first argument. The variable name and program buffer are forwarded
        /// as given.
        /// </summary>
        public uint GetSharedMemoryAddress(ProgramBuffer nBuf, string var)
        {
            uint address = 0;
            ValidateAndThrowException(PInvoke.GetSharedMemoryAddress(m_Handle, nBuf, var, ref address, null));
            return address;
        }

        public ACSC_WAITBLOCK GetSharedMemoryAddressAsync(ProgramBuffer nBuf, string var)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            uint address = 0;
            PInvoke.GetSharedMemoryAddress(m_Handle, nBuf, var, ref address, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The caller owns and sizes the elements array. Address, bit offset, bit count, element
        /// size and array size are all passed separately from it and forwarded unchanged.
        /// </summary>
        private void ReadSharedMemoryReal(uint address, int bitsOffset, int bitsNumber, int elementSize, int arraySize, double[] elements)
        {
            ValidateAndThrowException(PInvoke.ReadSharedMemoryReal(m_Handle, address, bitsOffset, bitsNumber, elementSize, arraySize, elements));
        }

        private void ReadSharedMemoryInteger(uint address, int bitsOffset, int bitsNumber, int elementSize, int arraySize, int[] elements)
        {
            ValidateAndThrowException(PInvoke.ReadSharedMemoryInteger(m_Handle, address, bitsOffset, bitsNumber, elementSize, arraySize, elements));
        }

        private void WriteSharedMemoryReal(uint address, int bitsOffset, int bitsNumber, int elementSize, int arraySize, double[] elements)
        {
            ValidateAndThrowException(PInvoke.WriteSharedMemoryReal(m_Handle, address, bitsOffset, bitsNumber, elementSize, arraySize, elements));
        }

        /// <summary>
        /// Integer counterpart of WriteSharedMemoryReal, with the same argument order.
        /// </summary>
        private void WriteSharedMemoryInteger(uint address, int bitsOffset, int bitsNumber, int elementSize, int arraySize, int[] elements)
        {
            ValidateAndThrowException(PInvoke.WriteSharedMemoryInteger(m_Handle, address, bitsOffset, bitsNumber, elementSize, arraySize, elements));
        }

        /// <summary>
        /// No connection handle is passed, so this setting is not tied to this instance's m_Handle.
        /// </summary>
        public void SetServerExt(string iP, int port)
        {
            ValidateAndThrowException(PInvoke.SetServerExt(iP, port));
        }

        /// <summary>
        /// Like SetServerExt, takes no connection handle. The username, password and domain strings
        /// are forwarded unchanged.
        /// </summary>
        public void SetServerExtLogin(string iP, int port, string username, string password, string domain)
        {
            ValidateAndThrowException(PInvoke.SetServerExtLogin(iP, port, username, password, domain));
        }

        /// <summary>
        /// Positions here are ints (firstPoint, interval, lastPoint), whereas PegInc and PegIncNT
        /// take doubles for the same three arguments.
        /// </summary>
        public void PegI(MotionFlags flags, Axis axis, double width, int firstPoint, int interval, int lastPoint, int tbNumber, double tbPeriod)
        {
            ValidateAndThrowException(PInvoke.PegI(m_Handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, null));
        }

        public ACSC_WAITBLOCK PegIAsync(MotionFlags flags, Axis axis, double width, int firstPoint, int interval, int lastPoint, int tbNumber, double tbPeriod)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegI(m_Handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The point and state arrays are passed as strings, not as arrays of numbers. The native
        /// side receives names, not data.
        /// </summary>
        public void PegR(MotionFlags flags, Axis axis, double width, string pointArray, string stateArray, int tbNumber, double tbPeriod)
        {
            ValidateAndThrowException(PInvoke.PegR(m_Handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, null));
        }

        public ACSC_WAITBLOCK PegRAsync(MotionFlags flags, Axis axis, double width, string pointArray, string stateArray, int tbNumber, double tbPeriod)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegR(m_Handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The private PegInc, PegRandom, AssignPins and StopPeg wrappers and their Async forms
        /// follow the same two patterns as the public PEG methods.
        /// </summary>
        private void PegInc(MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int tbNumber, double tbPeriod)
        {
            ValidateAndThrowException(PInvoke.PegInc(m_Handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, null));
        }

        private ACSC_WAITBLOCK PegIncAsync(MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int tbNumber, double tbPeriod)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegInc(m_Handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, _WaitBlock);
            return _WaitBlock;
        }

        private void PegRandom(MotionFlags flags, Axis axis, double width, string pointArray, string stateArray, int tbNumber, double tbPeriod)
        {
            ValidateAndThrowException(PInvoke.PegRandom(m_Handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, null));
        }

        private ACSC_WAITBLOCK PegRandomAsync(MotionFlags flags, Axis axis, double width, string pointArray, string stateArray, int tbNumber, double tbPeriod)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegRandom(m_Handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The digital input selector is a ushort, narrower than the int bit codes the AssignPeg NT
        /// methods take.
        /// </summary>
        private void AssignPins(Axis axis, ushort pegDigitalInput)
        {
            ValidateAndThrowException(PInvoke.AssignPins(m_Handle, axis, pegDigitalInput, null));
        }

        private ACSC_WAITBLOCK AssignPinsAsync(Axis axis, ushort pegDigitalInput)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.AssignPins(m_Handle, axis, pegDigitalInput, _WaitBlock);
            return _WaitBlock;
        }

        private void StopPeg(Axis axis)
        {
            ValidateAndThrowException(PInvoke.StopPeg(m_Handle, axis, null));
        }

        private ACSC_WAITBLOCK StopPegAsync(Axis axis)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.StopPeg(m_Handle, axis, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The two bit codes are ints forwarded unchanged. AssignPegNTV2 below takes the same
        /// arguments plus leading MotionFlags.
        /// </summary>
        public void AssignPegNT(Axis axis, int engToEncBitCode, int gpOutsBitCode)
        {
            ValidateAndThrowException(PInvoke.AssignPegNT(m_Handle, axis, engToEncBitCode, gpOutsBitCode, null));
        }

        public ACSC_WAITBLOCK AssignPegNTAsync(Axis axis, int engToEncBitCode, int gpOutsBitCode)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.AssignPegNT(m_Handle, axis, engToEncBitCode, gpOutsBitCode, _WaitBlock);
            return _WaitBlock;
        }

        public void AssignPegNTV2(MotionFlags flags, Axis axis, int engToEncBitCode, int gpOutsBitCode)
        {
            ValidateAndThrowException(PInvoke.AssignPegNTV2(m_Handle, flags, axis, engToEncBitCode, gpOutsBitCode, null));
        }

        public ACSC_WAITBLOCK AssignPegNTV2Async(MotionFlags flags, Axis axis, int engToEncBitCode, int gpOutsBitCode)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.AssignPegNTV2(m_Handle, flags, axis, engToEncBitCode, gpOutsBitCode, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Assigns an output by index and bit code. AssignFastInputsNT below has the same shape for
        /// inputs.
        /// </summary>
        public void AssignPegOutputsNT(Axis axis, int outputIndex, int bitCode)
        {
            ValidateAndThrowException(PInvoke.AssignPegOutputsNT(m_Handle, axis, outputIndex, bitCode, null));
        }

        public ACSC_WAITBLOCK AssignPegOutputsNTAsync(Axis axis, int outputIndex, int bitCode)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.AssignPegOutputsNT(m_Handle, axis, outputIndex, bitCode, _WaitBlock);
            return _WaitBlock;
        }

        public void AssignFastInputsNT(Axis axis, int inputIndex, int bitCode)
        {
            ValidateAndThrowException(PInvoke.AssignFastInputsNT(m_Handle, axis, inputIndex, bitCode, null));
        }

        public ACSC_WAITBLOCK AssignFastInputsNTAsync(Axis axis, int inputIndex, int bitCode)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.AssignFastInputsNT(m_Handle, axis, inputIndex, bitCode, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The three position arguments are doubles. Swapping them compiles silently, so keep the
        /// order firstPoint, interval, lastPoint.
        /// </summary>
        public void PegIncNT(MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int tbNumber, double tbPeriod)
        {
            ValidateAndThrowException(PInvoke.PegIncNT(m_Handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, null));
        }

        public ACSC_WAITBLOCK PegIncNTAsync(MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int tbNumber, double tbPeriod)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegIncNT(m_Handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Forwards all fourteen parameters in declaration order between m_Handle and the wait
        /// block. Several neighbouring arguments share a type (the error-map axis ints, the
        /// coordinate doubles), so a reordering compiles silently.
        /// </summary>
        public void PegIncNTV2(MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int errMapAxis1, double axisCoord1, int errMapAxis2, double axisCoord2, int errMapMaxSize, double minDirDistance, int tbNumber, double tbPeriod)
        {
            ValidateAndThrowException(PInvoke.PegIncNTV2(m_Handle, flags, axis, width, firstPoint, interval, lastPoint, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, errMapMaxSize, minDirDistance, tbNumber, tbPeriod, null));
        }

        public ACSC_WAITBLOCK PegIncNTV2Async(MotionFlags flags, Axis axis, double width, double firstPoint, double interval, double lastPoint, int errMapAxis1, double axisCoord1, int errMapAxis2, double axisCoord2, int errMapMaxSize, double minDirDistance, int tbNumber, double tbPeriod)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegIncNTV2(m_Handle, flags, axis, width, firstPoint, interval, lastPoint, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, errMapMaxSize, minDirDistance, tbNumber, tbPeriod, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// The mode and the first and last indices are ints. As in PegR, the point and state arrays
        /// are passed by string.
        /// </summary>
        public void PegRandomNT(MotionFlags flags, Axis axis, double width, int mode, int firstIndex, int lastIndex, string pointArray, string stateArray, int tbNumber, double tbPeriod)
        {
            ValidateAndThrowException(PInvoke.PegRandomNT(m_Handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, tbNumber, tbPeriod, null));
        }

        public ACSC_WAITBLOCK PegRandomNTAsync(MotionFlags flags, Axis axis, double width, int mode, int firstIndex, int lastIndex, string pointArray, string stateArray, int tbNumber, double tbPeriod)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegRandomNT(m_Handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, tbNumber, tbPeriod, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// Adds the error-map axes, coordinates and minDirDistance to PegRandomNT. Unlike
        /// PegIncNTV2, it has no errMapMaxSize parameter.
        /// </summary>
        public void PegRandomNTV2(MotionFlags flags, Axis axis, double width, int mode, int firstIndex, int lastIndex, string pointArray, string stateArray, int errMapAxis1, double axisCoord1, int errMapAxis2, double axisCoord2, double minDirDistance, int tbNumber, double tbPeriod)
        {
            ValidateAndThrowException(PInvoke.PegRandomNTV2(m_Handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, minDirDistance, tbNumber, tbPeriod, null));
        }

        public ACSC_WAITBLOCK PegRandomNTV2Async(MotionFlags flags, Axis axis, double width, int mode, int firstIndex, int lastIndex, string pointArray, string stateArray, int errMapAxis1, double axisCoord1, int errMapAxis2, double axisCoord2, double minDirDistance, int tbNumber, double tbPeriod)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegRandomNTV2(m_Handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, minDirDistance, tbNumber, tbPeriod, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// StartPegNT and StopPegNT take only the axis. The private StopPeg above makes a separate
        /// native call for the same axis argument.
        /// </summary>
        public void StartPegNT(Axis axis)
        {
            ValidateAndThrowException(PInvoke.StartPegNT(m_Handle, axis, null));
        }

        public ACSC_WAITBLOCK StartPegNTAsync(Axis axis)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.StartPegNT(m_Handle, axis, _WaitBlock);
            return _WaitBlock;
        }

        public void StopPegNT(Axis axis)
        {
            ValidateAndThrowException(PInvoke.StopPegNT(m_Handle, axis, null));
        }

        public ACSC_WAITBLOCK StopPegNTAsync(Axis axis)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.StopPegNT(m_Handle, axis, _WaitBlock);
            return _WaitBlock;
        }

        /// <summary>
        /// On, Off and Remove each take the same axis and zone pair and make a separate native
        /// call. Each has its own sync and Async form.
        /// </summary>
        public void DynamicErrorCompensationOn(Axis axis, Zone zone)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensationOn(m_Handle, axis, zone, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensationOnAsync(Axis axis, Zone zone)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationOn(m_Handle, axis, zone, _WaitBlock);
            return _WaitBlock;
        }

        public void DynamicErrorCompensationOff(Axis axis, Zone zone)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensationOff(m_Handle, axis, zone, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensationOffAsync(Axis axis, Zone zone)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationOff(m_Handle, axis, zone, _WaitBlock);
            return _WaitBlock;
        }

        public void DynamicErrorCompensationRemove(Axis axis, Zone zone)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensationRemove(m_Handle, axis, zone, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensationRemoveAsync(Axis axis, Zone zone)
        {
            var _WaitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationRemove(m_Handle, axis, zone, _WaitBlock);
            return _WaitBlock;
        }
    }
}
