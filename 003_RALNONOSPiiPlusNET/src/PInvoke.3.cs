/*
 * Each public static method here picks, at call time, between a matching _x64 and _x86 method by
 * the process pointer width, and hands every argument on unchanged and in the same order. It
 * returns that method's int result as is. IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit
 * one, so the test IntPtr.Size != 4 sends 8 to the _x64 form and 4 to the _x86 form. The methods
 * share no fields or state and need no call order among themselves. None of them checks, converts
 * or records its arguments, so nulls, empty arrays and out-of-range numbers reach the chosen
 * method exactly as given; ref parameters pass the caller's own variable, so whatever the chosen
 * method stores there is what the caller sees afterwards.
 */
using System;
using System.Text;
using System.Net.Sockets;



namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {

        // SmoothPathMotion
        public static int SmoothPathMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double exceptionAngle, double exceptionLength, double motionDelay, string segments, ACSC_WAITBLOCK wait)
        {
            // Any size other than 4 counts as 64-bit here: with IntPtr.Size 8 the test 8 != 4 is
            // true and SmoothPathMotion_x64 runs. Axes and point are passed as the same array
            // references, with no null or length check first.
            if (IntPtr.Size != 4) // 64bit
                return SmoothPathMotion_x64(handle, flags, axes, point, velocity, exceptionAngle, exceptionLength, motionDelay, segments, wait);
            else // 32bit
                return SmoothPathMotion_x86(handle, flags, axes, point, velocity, exceptionAngle, exceptionLength, motionDelay, segments, wait);
        }

        // SmoothPathSegment
        public static int SmoothPathSegment(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double required_vel, ACSC_WAITBLOCK wait)
        {
            // Worked case: in a 32-bit process IntPtr.Size is 4, 4 != 4 is false, and
            // SmoothPathSegment_x86 gets the call. required_vel comes after velocity in both
            // calls, matching this method's own parameter order.
            if (IntPtr.Size != 4) // 64bit
                return SmoothPathSegment_x64(handle, flags, axes, point, velocity, required_vel, wait);
            else // 32bit
                return SmoothPathSegment_x86(handle, flags, axes, point, velocity, required_vel, wait);
        }

        // Stopper
        public static int Stopper(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)
        {
            // The result of Stopper_x64 or Stopper_x86 is returned untouched, so any error code it
            // reports reaches the caller directly. An empty or null axes array is not caught here.
            if (IntPtr.Size != 4) // 64bit
                return Stopper_x64(handle, axes, wait);
            else // 32bit
                return Stopper_x86(handle, axes, wait);
        }

        // Projection
        public static int Projection(IntPtr handle, Axis[] axes, string matrix, ACSC_WAITBLOCK wait)
        {
            // The matrix string goes on as given; nothing here parses it or checks it against the
            // number of entries in axes.
            if (IntPtr.Size != 4) // 64bit
                return Projection_x64(handle, axes, matrix, wait);
            else // 32bit
                return Projection_x86(handle, axes, matrix, wait);
        }

        // AddPoint
        public static int AddPoint(IntPtr handle, Axis axis, double point, ACSC_WAITBLOCK wait)
        {
            // This is the single-axis form. AddPointM below takes an Axis array and a double array
            // instead of one Axis and one double.
            if (IntPtr.Size != 4) // 64bit
                return AddPoint_x64(handle, axis, point, wait);
            else // 32bit
                return AddPoint_x86(handle, axis, point, wait);
        }

        // AddPointM
        public static int AddPointM(IntPtr handle, Axis[] axes, double[] point, ACSC_WAITBLOCK wait)
        {
            // The axes and point arrays are passed as they are. Nothing here makes sure their
            // lengths match before the 64-bit or 32-bit call.
            if (IntPtr.Size != 4) // 64bit
                return AddPointM_x64(handle, axes, point, wait);
            else // 32bit
                return AddPointM_x86(handle, axes, point, wait);
        }


        // ExtAddPoint
        public static int ExtAddPoint(IntPtr handle, Axis axis, double point, double rate, ACSC_WAITBLOCK wait)
        {
            // Same as AddPoint, plus a rate argument placed between point and wait in both
            // branches.
            if (IntPtr.Size != 4) // 64bit
                return ExtAddPoint_x64(handle, axis, point, rate, wait);
            else // 32bit
                return ExtAddPoint_x86(handle, axis, point, rate, wait);
        }

        // ExtAddPointM
        public static int ExtAddPointM(IntPtr handle, Axis[] axes, double[] point, double rate, ACSC_WAITBLOCK wait)
        {
            // This is the multi-axis counterpart of ExtAddPoint. Rate is a single double shared by
            // the call, not an array per axis.
            if (IntPtr.Size != 4) // 64bit
                return ExtAddPointM_x64(handle, axes, point, rate, wait);
            else // 32bit
                return ExtAddPointM_x86(handle, axes, point, rate, wait);
        }

        // AddPVTPoint
        public static int AddPVTPoint(IntPtr handle, Axis axis, double point, double velocity, double timeInterval, ACSC_WAITBLOCK wait)
        {
            // The values point, velocity and timeInterval are forwarded in that order. Swapping
            // them here would shift every value on both the 32-bit and 64-bit paths.
            if (IntPtr.Size != 4) // 64bit
                return AddPVTPoint_x64(handle, axis, point, velocity, timeInterval, wait);
            else // 32bit
                return AddPVTPoint_x86(handle, axis, point, velocity, timeInterval, wait);
        }

        // AddPVTPointM
        public static int AddPVTPointM(IntPtr handle, Axis[] axis, double[] point, double[] velocity, double timeInterval, ACSC_WAITBLOCK wait)
        {
            // Point and velocity are both arrays here, while timeInterval stays a single double.
            // The parameter is named axis although it is an array.
            if (IntPtr.Size != 4) // 64bit
                return AddPVTPointM_x64(handle, axis, point, velocity, timeInterval, wait);
            else // 32bit
                return AddPVTPointM_x86(handle, axis, point, velocity, timeInterval, wait);
        }

        // AddPVPoint
        public static int AddPVPoint(IntPtr handle, Axis axis, double point, double velocity, ACSC_WAITBLOCK wait)
        {
            // This has the same shape as AddPVTPoint but without the timeInterval argument.
            if (IntPtr.Size != 4) // 64bit
                return AddPVPoint_x64(handle, axis, point, velocity, wait);
            else // 32bit
                return AddPVPoint_x86(handle, axis, point, velocity, wait);
        }

        // AddPVPointM
        public static int AddPVPointM(IntPtr handle, Axis[] axis, double[] point, double[] velocity, ACSC_WAITBLOCK wait)
        {
            // Two parallel double arrays go through with no length comparison. Any mismatch is
            // left to the chosen _x64 or _x86 method.
            if (IntPtr.Size != 4) // 64bit
                return AddPVPointM_x64(handle, axis, point, velocity, wait);
            else // 32bit
                return AddPVPointM_x86(handle, axis, point, velocity, wait);
        }


        // AddMPoint
        public static int AddMPoint(IntPtr handle, Axis axis, string name, int count, ACSC_WAITBLOCK wait)
        {
            // The name string and count int are passed straight on. A null name is not replaced
            // with an empty string here.
            if (IntPtr.Size != 4) // 64bit
                return AddMPoint_x64(handle, axis, name, count, wait);
            else // 32bit
                return AddMPoint_x86(handle, axis, name, count, wait);
        }

        // AddMPointM
        public static int AddMPointM(IntPtr handle, Axis[] axes, string name, int count, ACSC_WAITBLOCK wait)
        {
            // This is the multi-axis form of AddMPoint. It takes the axes array in place of a
            // single Axis and leaves the other arguments the same.
            if (IntPtr.Size != 4) // 64bit
                return AddMPointM_x64(handle, axes, name, count, wait);
            else // 32bit
                return AddMPointM_x86(handle, axes, name, count, wait);
        }

        // EndSequence
        public static int EndSequence(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
        {
            // It takes one Axis. EndSequenceM below does the same selection for an Axis array.
            if (IntPtr.Size != 4) // 64bit
                return EndSequence_x64(handle, axis, wait);
            else // 32bit
                return EndSequence_x86(handle, axis, wait);
        }

        // EndSequenceM
        public static int EndSequenceM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)
        {
            // Only handle, axes and wait are involved. The width test is the same 8-or-4 check
            // used by every method in this class.
            if (IntPtr.Size != 4) // 64bit
                return EndSequenceM_x64(handle, axes, wait);
            else // 32bit
                return EndSequenceM_x86(handle, axes, wait);
        }

        // CollectB

        public static int CollectB(IntPtr handle, DataCollectionFlags flags, string array, int nSample, int period, string vars, ACSC_WAITBLOCK wait)
        {
            // This takes no Axis argument, unlike DataCollection below. The flags, array name,
            // sample count, int period and vars string go on unchanged.
            if (IntPtr.Size != 4) // 64bit
                return CollectB_x64(handle, flags, array, nSample, period, vars, wait);
            else // 32bit
                return CollectB_x86(handle, flags, array, nSample, period, vars, wait);
        }

        // DataCollection
        public static int DataCollection(IntPtr handle, DataCollectionFlags flags, Axis axis, string array, int nSample, int period, string vars, ACSC_WAITBLOCK wait)
        {
            // The argument order is flags, axis, array, nSample, period, vars, wait. The period
            // here is an int.
            if (IntPtr.Size != 4) // 64bit
                return DataCollection_x64(handle, flags, axis, array, nSample, period, vars, wait);
            else // 32bit
                return DataCollection_x86(handle, flags, axis, array, nSample, period, vars, wait);
        }

        // DataCollectionExt
        public static int DataCollectionExt(IntPtr handle, DataCollectionFlags flags, Axis axis, string array, int nSample, double period, string vars, ACSC_WAITBLOCK wait)
        {
            // This matches DataCollection except that period is a double. A fractional value such
            // as 0.5 passes through as 0.5 with no rounding here.
            if (IntPtr.Size != 4) // 64bit
                return DataCollectionExt_x64(handle, flags, axis, array, nSample, period, vars, wait);
            else // 32bit
                return DataCollectionExt_x86(handle, flags, axis, array, nSample, period, vars, wait);
        }

        // StopCollect
        public static int StopCollect(IntPtr handle, ACSC_WAITBLOCK wait)
        {
            // The only inputs are the handle and the wait block. No Axis is passed, so it does not
            // single out one axis.
            if (IntPtr.Size != 4) // 64bit
                return StopCollect_x64(handle, wait);
            else // 32bit
                return StopCollect_x86(handle, wait);
        }


        // SPDataCollectionStop
        public static int SPDataCollectionStop(IntPtr handle, ServoProcessor sP_Index, ACSC_WAITBLOCK wait)
        {
            // The ServoProcessor value chosen by the caller is forwarded as given, with no range
            // check on sP_Index.
            if (IntPtr.Size != 4) // 64bit
                return SPDataCollectionStop_x64(handle, sP_Index, wait);
            else // 32bit
                return SPDataCollectionStop_x86(handle, sP_Index, wait);
        }
        // SPDataCollectionStart
        public static int SPDataCollectionStart(IntPtr handle, ServoProcessorDataCollectionFlags flags, string array, int nSample, double period, ServoProcessor sP_Index, int sP_Address1, int sP_Address2, int sP_Address3, int sP_Address4, ACSC_WAITBLOCK wait)
        {
            // Eleven arguments are passed: the four sP_Address ints go in order 1 to 4 after
            // sP_Index. Reordering them in one branch only would make 32-bit and 64-bit runs
            // disagree.
            if (IntPtr.Size != 4) // 64bit
                return SPDataCollectionStart_x64(handle, flags, array, nSample, period, sP_Index, sP_Address1, sP_Address2, sP_Address3, sP_Address4, wait);
            else // 32bit
                return SPDataCollectionStart_x86(handle, flags, array, nSample, period, sP_Index, sP_Address1, sP_Address2, sP_Address3, sP_Address4, wait);
        }
        // GetSPAddress
        public static int GetSPAddress(IntPtr handle, ServoProcessorDataCollectionFlags flags, ServoProcessor sP_Index, string sP_Variable, ref double sP_Address, ACSC_WAITBLOCK wait)
        {
            // sP_Address is passed by ref, so a value written by the chosen method shows up in the
            // caller's double. It is forwarded even when the call fails.
            if (IntPtr.Size != 4) // 64bit
                return GetSPAddress_x64(handle, flags, sP_Index, sP_Variable, ref sP_Address, wait);
            else // 32bit
                return GetSPAddress_x86(handle, flags, sP_Index, sP_Variable, ref sP_Address, wait);
        }

        // GetMotorState
        public static int GetMotorState(IntPtr handle, Axis axis, ref MotorStates state, ACSC_WAITBLOCK wait)
        {
            // The state is a ref MotorStates. The caller's variable keeps whatever value the
            // chosen method leaves in it, including its prior value if nothing is written.
            if (IntPtr.Size != 4) // 64bit
                return GetMotorState_x64(handle, axis, ref state, wait);
            else // 32bit
                return GetMotorState_x86(handle, axis, ref state, wait);
        }

        // GetAxisState
        public static int GetAxisState(IntPtr handle, Axis axis, ref AxisStates state, ACSC_WAITBLOCK wait)
        {
            // This is the same pattern as GetMotorState, but the ref parameter has type
            // AxisStates.
            if (IntPtr.Size != 4) // 64bit
                return GetAxisState_x64(handle, axis, ref state, wait);
            else // 32bit
                return GetAxisState_x86(handle, axis, ref state, wait);
        }

        // GetIndexState
        public static int GetIndexState(IntPtr handle, Axis axis, ref IndexStates state, ACSC_WAITBLOCK wait)
        {
            // The ref IndexStates receives the result. ResetIndexState below takes an IndexStates
            // mask by value instead.
            if (IntPtr.Size != 4) // 64bit
                return GetIndexState_x64(handle, axis, ref state, wait);
            else // 32bit
                return GetIndexState_x86(handle, axis, ref state, wait);
        }

        // ResetIndexState
        public static int ResetIndexState(IntPtr handle, Axis axis, IndexStates mask, ACSC_WAITBLOCK wait)
        {
            // The mask is passed by value, so the caller's IndexStates variable is not changed by
            // this call.
            if (IntPtr.Size != 4) // 64bit
                return ResetIndexState_x64(handle, axis, mask, wait);
            else // 32bit
                return ResetIndexState_x86(handle, axis, mask, wait);
        }

        // GetProgramState
        public static int GetProgramState(IntPtr handle, ProgramBuffer buffer, ref ProgramStates state, ACSC_WAITBLOCK wait)
        {
            // This method is keyed by a ProgramBuffer rather than an Axis. The ref ProgramStates
            // state is filled by the chosen method.
            if (IntPtr.Size != 4) // 64bit
                return GetProgramState_x64(handle, buffer, ref state, wait);
            else // 32bit
                return GetProgramState_x86(handle, buffer, ref state, wait);
        }

        // GetInput
        public static int GetInput(IntPtr handle, int port, int bit, ref int value, ACSC_WAITBLOCK wait)
        {
            // Port and bit select the input, and the ref int value carries the reading back to the
            // caller.
            if (IntPtr.Size != 4) // 64bit
                return GetInput_x64(handle, port, bit, ref value, wait);
            else // 32bit
                return GetInput_x86(handle, port, bit, ref value, wait);
        }

        // GetInputPort
        public static int GetInputPort(IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait)
        {
            // This is like GetInput without the bit argument. The whole-port reading comes back
            // through ref value.
            if (IntPtr.Size != 4) // 64bit
                return GetInputPort_x64(handle, port, ref value, wait);
            else // 32bit
                return GetInputPort_x86(handle, port, ref value, wait);
        }

        // GetOutput
        public static int GetOutput(IntPtr handle, int port, int bit, ref int value, ACSC_WAITBLOCK wait)
        {
            // This reads the output side with the same port, bit and ref value shape as GetInput.
            if (IntPtr.Size != 4) // 64bit
                return GetOutput_x64(handle, port, bit, ref value, wait);
            else // 32bit
                return GetOutput_x86(handle, port, bit, ref value, wait);
        }

        // GetOutputPort
        public static int GetOutputPort(IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait)
        {
            // This is the port-level form of GetOutput, with no bit argument.
            if (IntPtr.Size != 4) // 64bit
                return GetOutputPort_x64(handle, port, ref value, wait);
            else // 32bit
                return GetOutputPort_x86(handle, port, ref value, wait);
        }

        // SetOutput
        public static int SetOutput(IntPtr handle, int port, int bit, int value, ACSC_WAITBLOCK wait)
        {
            // The value is an int passed by value. Nothing here limits it to 0 or 1 before the
            // call.
            if (IntPtr.Size != 4) // 64bit
                return SetOutput_x64(handle, port, bit, value, wait);
            else // 32bit
                return SetOutput_x86(handle, port, bit, value, wait);
        }

        // SetOutputPort
        public static int SetOutputPort(IntPtr handle, int port, int value, ACSC_WAITBLOCK wait)
        {
            // This writes a whole port value and has no bit argument, unlike SetOutput.
            if (IntPtr.Size != 4) // 64bit
                return SetOutputPort_x64(handle, port, value, wait);
            else // 32bit
                return SetOutputPort_x86(handle, port, value, wait);
        }

        // GetAnalogInput
        public static int GetAnalogInput(IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait)
        {
            // It returns the reading as an int through ref value. GetAnalogInputNT below uses a
            // double instead.
            if (IntPtr.Size != 4) // 64bit
                return GetAnalogInput_x64(handle, port, ref value, wait);
            else // 32bit
                return GetAnalogInput_x86(handle, port, ref value, wait);
        }

        // GetAnalogInputNT
        public static int GetAnalogInputNT(IntPtr handle, int port, ref double value, ACSC_WAITBLOCK wait)
        {
            // This is the double-valued variant of GetAnalogInput. A reading such as 2.5 can come
            // back without truncation.
            if (IntPtr.Size != 4) // 64bit
                return GetAnalogInputNT_x64(handle, port, ref value, wait);
            else // 32bit
                return GetAnalogInputNT_x86(handle, port, ref value, wait);
        }

        // GetAnalogOutput
        public static int GetAnalogOutput(IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait)
        {
            // This is the int-valued read of an analog output, with the same shape as
            // GetAnalogInput.
            if (IntPtr.Size != 4) // 64bit
                return GetAnalogOutput_x64(handle, port, ref value, wait);
            else // 32bit
                return GetAnalogOutput_x86(handle, port, ref value, wait);
        }

        // GetAnalogOutputNT
        public static int GetAnalogOutputNT(IntPtr handle, int port, ref double value, ACSC_WAITBLOCK wait)
        {
            // This is the double-valued read of an analog output through ref value.
            if (IntPtr.Size != 4) // 64bit
                return GetAnalogOutputNT_x64(handle, port, ref value, wait);
            else // 32bit
                return GetAnalogOutputNT_x86(handle, port, ref value, wait);
        }

        // SetAnalogOutput
        public static int SetAnalogOutput(IntPtr handle, int port, int value, ACSC_WAITBLOCK wait)
        {
            // This writes an int to an analog port. Values are not clamped or scaled here.
            if (IntPtr.Size != 4) // 64bit
                return SetAnalogOutput_x64(handle, port, value, wait);
            else // 32bit
                return SetAnalogOutput_x86(handle, port, value, wait);
        }

        // SetAnalogOutputNT
        public static int SetAnalogOutputNT(IntPtr handle, int port, double value, ACSC_WAITBLOCK wait)
        {
            // This is the double-valued write, so 1.25 is passed as 1.25. It differs from
            // SetAnalogOutput only in the type of value.
            if (IntPtr.Size != 4) // 64bit
                return SetAnalogOutputNT_x64(handle, port, value, wait);
            else // 32bit
                return SetAnalogOutputNT_x86(handle, port, value, wait);
        }

        // GetExtInput
        public static int GetExtInput(IntPtr handle, int port, int bit, ref int value, ACSC_WAITBLOCK wait)
        {
            // It has the same argument shape as GetInput and picks the separate GetExtInput_x64 or
            // GetExtInput_x86 method.
            if (IntPtr.Size != 4) // 64bit
                return GetExtInput_x64(handle, port, bit, ref value, wait);
            else // 32bit
                return GetExtInput_x86(handle, port, bit, ref value, wait);
        }

        // GetExtInputPort

        public static int GetExtInputPort(IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait)
        {
            // This is the port-level read for the Ext inputs, returned through ref value.
            if (IntPtr.Size != 4) // 64bit
                return GetExtInputPort_x64(handle, port, ref value, wait);
            else // 32bit
                return GetExtInputPort_x86(handle, port, ref value, wait);
        }

        // GetExtOutput
        public static int GetExtOutput(IntPtr handle, int port, int bit, ref int value, ACSC_WAITBLOCK wait)
        {
            // It has the same shape as GetOutput and is routed to the Ext-named methods.
            if (IntPtr.Size != 4) // 64bit
                return GetExtOutput_x64(handle, port, bit, ref value, wait);
            else // 32bit
                return GetExtOutput_x86(handle, port, bit, ref value, wait);
        }

        // GetExtOutputPort
        public static int GetExtOutputPort(IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait)
        {
            // This reads a whole Ext output port into ref value.
            if (IntPtr.Size != 4) // 64bit
                return GetExtOutputPort_x64(handle, port, ref value, wait);
            else // 32bit
                return GetExtOutputPort_x86(handle, port, ref value, wait);
        }

        // SetExtOutput
        public static int SetExtOutput(IntPtr handle, int port, int bit, int value, ACSC_WAITBLOCK wait)
        {
            // The port, bit and value are passed on as given, with no check on bit range.
            if (IntPtr.Size != 4) // 64bit
                return SetExtOutput_x64(handle, port, bit, value, wait);
            else // 32bit
                return SetExtOutput_x86(handle, port, bit, value, wait);
        }

        // SetExtOutputPort
        public static int SetExtOutputPort(IntPtr handle, int port, int value, ACSC_WAITBLOCK wait)
        {
            // This writes a whole Ext output port in one call.
            if (IntPtr.Size != 4) // 64bit
                return SetExtOutputPort_x64(handle, port, value, wait);
            else // 32bit
                return SetExtOutputPort_x86(handle, port, value, wait);
        }

        // GetFault
        public static int GetFault(IntPtr handle, Axis axis, ref SafetyControlMasks fault, ACSC_WAITBLOCK wait)
        {
            // The ref SafetyControlMasks fault receives the per-axis result from the chosen
            // method.
            if (IntPtr.Size != 4) // 64bit
                return GetFault_x64(handle, axis, ref fault, wait);
            else // 32bit
                return GetFault_x86(handle, axis, ref fault, wait);
        }

        // GetFaultMask
        public static int GetFaultMask(IntPtr handle, Axis axis, ref SafetyControlMasks mask, ACSC_WAITBLOCK wait)
        {
            // This reads the mask into a ref parameter of the same SafetyControlMasks type as
            // GetFault.
            if (IntPtr.Size != 4) // 64bit
                return GetFaultMask_x64(handle, axis, ref mask, wait);
            else // 32bit
                return GetFaultMask_x86(handle, axis, ref mask, wait);
        }

        // SetFaultMask
        public static int SetFaultMask(IntPtr handle, Axis axis, SafetyControlMasks mask, ACSC_WAITBLOCK wait)
        {
            // The mask is passed by value, and the new mask is not stored anywhere in this class.
            if (IntPtr.Size != 4) // 64bit
                return SetFaultMask_x64(handle, axis, mask, wait);
            else // 32bit
                return SetFaultMask_x86(handle, axis, mask, wait);
        }
 
        // EnableFault
        public static int EnableFault(IntPtr handle, Axis axis, SafetyControlMasks fault, ACSC_WAITBLOCK wait)
        {
            // The fault argument is a SafetyControlMasks value, so several flags combined with |
            // reach the call together.
            if (IntPtr.Size != 4) // 64bit
                return EnableFault_x64(handle, axis, fault, wait);
            else // 32bit
                return EnableFault_x86(handle, axis, fault, wait);
        }

        // DisableFault
        public static int DisableFault(IntPtr handle, Axis axis, SafetyControlMasks fault, ACSC_WAITBLOCK wait)
        {
            // This is the counterpart of EnableFault with an identical argument shape.
            if (IntPtr.Size != 4) // 64bit
                return DisableFault_x64(handle, axis, fault, wait);
            else // 32bit
                return DisableFault_x86(handle, axis, fault, wait);
        }

        // GetResponseMask
        public static int GetResponseMask(IntPtr handle, Axis axis, ref SafetyControlMasks mask, ACSC_WAITBLOCK wait)
        {
            // This returns the response mask through a ref SafetyControlMasks parameter.
            if (IntPtr.Size != 4) // 64bit
                return GetResponseMask_x64(handle, axis, ref mask, wait);
            else // 32bit
                return GetResponseMask_x86(handle, axis, ref mask, wait);
        }

        // SetResponseMask
        public static int SetResponseMask(IntPtr handle, Axis axis, SafetyControlMasks mask, ACSC_WAITBLOCK wait)
        {
            // It writes the response mask by value. It mirrors SetFaultMask and targets the
            // response-mask methods.
            if (IntPtr.Size != 4) // 64bit
                return SetResponseMask_x64(handle, axis, mask, wait);
            else // 32bit
                return SetResponseMask_x86(handle, axis, mask, wait);
        }

        // EnableResponse
        public static int EnableResponse(IntPtr handle, Axis axis, SafetyControlMasks response, ACSC_WAITBLOCK wait)
        {
            // Flags combined in response are forwarded as one value.
            if (IntPtr.Size != 4) // 64bit
                return EnableResponse_x64(handle, axis, response, wait);
            else // 32bit
                return EnableResponse_x86(handle, axis, response, wait);
        }

        // DisableResponse
        public static int DisableResponse(IntPtr handle, Axis axis, SafetyControlMasks response, ACSC_WAITBLOCK wait)
        {
            // This has the same shape as EnableResponse and selects the DisableResponse methods.
            if (IntPtr.Size != 4) // 64bit
                return DisableResponse_x64(handle, axis, response, wait);
            else // 32bit
                return DisableResponse_x86(handle, axis, response, wait);
        }

        // GetSafetyInput
        public static int GetSafetyInput(IntPtr handle, Axis axis, SafetyControlMasks input, ref SafetyControlMasks value, ACSC_WAITBLOCK wait)
        {
            // It takes two masks: input by value, selecting what to read, and value by ref,
            // receiving the result.
            if (IntPtr.Size != 4) // 64bit
                return GetSafetyInput_x64(handle, axis, input, ref value, wait);
            else // 32bit
                return GetSafetyInput_x86(handle, axis, input, ref value, wait);
        }

        // GetSafetyInputPort
        public static int GetSafetyInputPort(IntPtr handle, Axis axis, ref SafetyControlMasks value, ACSC_WAITBLOCK wait)
        {
            // This reads the whole safety input port for one axis into ref value.
            if (IntPtr.Size != 4) // 64bit
                return GetSafetyInputPort_x64(handle, axis, ref value, wait);
            else // 32bit
                return GetSafetyInputPort_x86(handle, axis, ref value, wait);
        }

        // GetSafetyInputPortInv
        public static int GetSafetyInputPortInv(IntPtr handle, Axis axis, ref SafetyControlMasks value, ACSC_WAITBLOCK wait)
        {
            // This reads the Inv setting into ref value. SetSafetyInputPortInv below writes it.
            if (IntPtr.Size != 4) // 64bit
                return GetSafetyInputPortInv_x64(handle, axis, ref value, wait);
            else // 32bit
                return GetSafetyInputPortInv_x86(handle, axis, ref value, wait);
        }

        // SetSafetyInputPortInv
        public static int SetSafetyInputPortInv(IntPtr handle, Axis axis, SafetyControlMasks value, ACSC_WAITBLOCK wait)
        {
            // The value is passed by value here, unlike the getter's ref.
            if (IntPtr.Size != 4) // 64bit
                return SetSafetyInputPortInv_x64(handle, axis, value, wait);
            else // 32bit
                return SetSafetyInputPortInv_x86(handle, axis, value, wait);
        }

        // WaitMotionEnd
        public static int WaitMotionEnd(IntPtr handle, Axis axis, int timeout)
        {
            // This has no wait block. It takes a timeout int instead and returns the chosen
            // method's int result directly.
            if (IntPtr.Size != 4) // 64bit
                return WaitMotionEnd_x64(handle, axis, timeout);
            else // 32bit
                return WaitMotionEnd_x86(handle, axis, timeout);
        }

        // WaitLogicalMotionEnd
        public static int WaitLogicalMotionEnd(IntPtr handle, Axis axis, int timeout)
        {
            // This has the same shape as WaitMotionEnd: handle, axis, timeout.
            if (IntPtr.Size != 4) // 64bit
                return WaitLogicalMotionEnd_x64(handle, axis, timeout);
            else // 32bit
                return WaitLogicalMotionEnd_x86(handle, axis, timeout);
        }

        // WaitCollectEndExt
        public static int WaitCollectEndExt(IntPtr handle, int timeout, Axis axis)
        {
            // Here the parameter order is handle, timeout, axis, with timeout before axis, the
            // reverse of WaitMotionEnd. Both branches keep that order.
            if (IntPtr.Size != 4) // 64bit
                return WaitCollectEndExt_x64(handle, timeout, axis);
            else // 32bit
                return WaitCollectEndExt_x86(handle, timeout, axis);
        }

        // WaitSPDataCollectionEnd
        public static int WaitSPDataCollectionEnd(IntPtr handle, int timeout, ServoProcessor sP_Index)
        {
            // timeout comes before sP_Index, as in WaitCollectEndExt.
            if (IntPtr.Size != 4) // 64bit
                return WaitSPDataCollectionEnd_x64(handle, timeout, sP_Index);
            else // 32bit
                return WaitSPDataCollectionEnd_x86(handle, timeout, sP_Index);
        }

        // WaitProgramEnd
        public static int WaitProgramEnd(IntPtr handle, ProgramBuffer buffer, int timeout)
        {
            // buffer comes before timeout. The ProgramBuffer value is forwarded as given.
            if (IntPtr.Size != 4) // 64bit
                return WaitProgramEnd_x64(handle, buffer, timeout);
            else // 32bit
                return WaitProgramEnd_x86(handle, buffer, timeout);
        }

        // WaitMotorEnabled
        public static int WaitMotorEnabled(IntPtr handle, Axis axis, int state, int timeout)
        {
            // The state int is passed between axis and timeout and is not checked here.
            if (IntPtr.Size != 4) // 64bit
                return WaitMotorEnabled_x64(handle, axis, state, timeout);
            else // 32bit
                return WaitMotorEnabled_x86(handle, axis, state, timeout);
        }

        // WaitMotorCommutated
        public static int WaitMotorCommutated(IntPtr handle, Axis axis, int state, int timeout)
        {
            // This has the same argument shape as WaitMotorEnabled.
            if (IntPtr.Size != 4) // 64bit
                return WaitMotorCommutated_x64(handle, axis, state, timeout);
            else // 32bit
                return WaitMotorCommutated_x86(handle, axis, state, timeout);
        }

        // WaitInput
        public static int WaitInput(IntPtr handle, int port, int bit, int state, int timeout)
        {
            // The port, bit, state and timeout ints go through in this order without checks.
            if (IntPtr.Size != 4) // 64bit
                return WaitInput_x64(handle, port, bit, state, timeout);
            else // 32bit
                return WaitInput_x86(handle, port, bit, state, timeout);
        }

        // WaitUserCondition
        public static int WaitUserCondition(IntPtr handle, ACSC_USER_CONDITION_FUNC userCondition, int timeout)
        {
            // The userCondition delegate is passed on as given. This method keeps no reference to
            // it.
            if (IntPtr.Size != 4) // 64bit
                return WaitUserCondition_x64(handle, userCondition, timeout);
            else // 32bit
                return WaitUserCondition_x86(handle, userCondition, timeout);
        }

        // WaitPegReadyNT
        public static int WaitPegReadyNT(IntPtr handle, Axis axis, int timeout)
        {
            // This has handle, axis and timeout with no wait block.
            if (IntPtr.Size != 4) // 64bit
                return WaitPegReadyNT_x64(handle, axis, timeout);
            else // 32bit
                return WaitPegReadyNT_x86(handle, axis, timeout);
        }

        // SetCallback
        public static int SetCallback(IntPtr handle, ACSC_INTR_CALLBACK_FUNC callback, Interrupts interrupt)
        {
            // The callback delegate and the Interrupts value are forwarded. Nothing here stores
            // the delegate.
            if (IntPtr.Size != 4) // 64bit
                return SetCallback_x64(handle, callback, interrupt);
            else // 32bit
                return SetCallback_x86(handle, callback, interrupt);
        }

        // SetCallbackExt
        public static int SetCallbackExt(IntPtr handle, ACSC_INTR_CALLBACK_FUNC_EXT callback, IntPtr cardContext, Interrupts interrupt)
        {
            // cardContext is an IntPtr passed through unchanged. IntPtr.Zero is not treated
            // specially here.
            if (IntPtr.Size != 4) // 64bit
                return SetCallbackExt_x64(handle, callback, cardContext, interrupt);
            else // 32bit
                return SetCallbackExt_x86(handle, callback, cardContext, interrupt);
        }

        // InstallCallback
        public static int InstallCallback(IntPtr handle, ACSC_USER_CALLBACK_FUNCTION callback, IntPtr cardContext, Interrupts interrupt)
        {
            // This has the same shape as SetCallbackExt, but the delegate type is
            // ACSC_USER_CALLBACK_FUNCTION.
            if (IntPtr.Size != 4) // 64bit
                return InstallCallback_x64(handle, callback, cardContext, interrupt);
            else // 32bit
                return InstallCallback_x86(handle, callback, cardContext, interrupt);
        }

        // InstallCallbackExt
        public static int InstallCallbackExt(IntPtr handle, ACSC_USER_CALLBACK_FUNCTION_EXT callback, IntPtr cardContext, Interrupts interrupt)
        {
            // This uses the Ext delegate type and has otherwise the same argument order as
            // InstallCallback.
            if (IntPtr.Size != 4) // 64bit
                return InstallCallbackExt_x64(handle, callback, cardContext, interrupt);
            else // 32bit
                return InstallCallbackExt_x86(handle, callback, cardContext, interrupt);
        }

        // SetCallbackPriority
        public static int SetCallbackPriority(IntPtr handle, int priority)
        {
            // The priority int is forwarded without a range check.
            if (IntPtr.Size != 4) // 64bit
                return SetCallbackPriority_x64(handle, priority);
            else // 32bit
                return SetCallbackPriority_x86(handle, priority);
        }

        // SetInterruptMask
        public static int SetInterruptMask(IntPtr handle, Interrupts interrupt, uint mask)
        {
            // The mask here is a uint. SetCallbackMask below takes a ulong.
            if (IntPtr.Size != 4) // 64bit
                return SetInterruptMask_x64(handle, interrupt, mask);
            else // 32bit
                return SetInterruptMask_x86(handle, interrupt, mask);
        }

        // SetCallbackMaskExt
        public static int SetCallbackMaskExt(IntPtr handle, Interrupts interrupt, AXMASK_EXT mask)
        {
            // The mask is an AXMASK_EXT value passed as given.
            if (IntPtr.Size != 4) // 64bit
                return SetCallbackMaskExt_x64(handle, interrupt, mask);
            else // 32bit
                return SetCallbackMaskExt_x86(handle, interrupt, mask);
        }

        // SetCallbackMask
        public static int SetCallbackMask(IntPtr handle, Interrupts interrupt, ulong mask)
        {
            // It takes a 64-bit ulong mask, so a bit above bit 31 survives on the way through,
            // unlike the uint in SetInterruptMask.
            if (IntPtr.Size != 4) // 64bit
                return SetCallbackMask_x64(handle, interrupt, mask);
            else // 32bit
                return SetCallbackMask_x86(handle, interrupt, mask);
        }

        // GetInterruptMask
        public static int GetInterruptMask(IntPtr handle, Interrupts interrupt, ref uint mask)
        {
            // This reads a uint mask back through ref mask.
            if (IntPtr.Size != 4) // 64bit
                return GetInterruptMask_x64(handle, interrupt, ref mask);
            else // 32bit
                return GetInterruptMask_x86(handle, interrupt, ref mask);
        }

        // GetCallbackMask
        public static int GetCallbackMask(IntPtr handle, Interrupts interrupt, ref ulong mask)
        {
            // This reads a ulong mask through ref mask, matching SetCallbackMask.
            if (IntPtr.Size != 4) // 64bit
                return GetCallbackMask_x64(handle, interrupt, ref mask);
            else // 32bit
                return GetCallbackMask_x86(handle, interrupt, ref mask);
        }

        // DeclareVariable
        public static int DeclareVariable(IntPtr handle, AcsplVariableType type, string name, ACSC_WAITBLOCK wait)
        {
            // The type and name are forwarded. A duplicate or null name is not checked here.
            if (IntPtr.Size != 4) // 64bit
                return DeclareVariable_x64(handle, type, name, wait);
            else // 32bit
                return DeclareVariable_x86(handle, type, name, wait);
        }

        // ClearVariables
        public static int ClearVariables(IntPtr handle, ACSC_WAITBLOCK wait)
        {
            // This takes only the handle and the wait block.
            if (IntPtr.Size != 4) // 64bit
                return ClearVariables_x64(handle, wait);
            else // 32bit
                return ClearVariables_x86(handle, wait);
        }

        // GetFirmwareVersion
        public static int GetFirmwareVersion(IntPtr handle, StringBuilder version, int count, ref int received, ACSC_WAITBLOCK wait)
        {
            // The caller's StringBuilder object itself is handed on, along with count and ref
            // received in that order.
            if (IntPtr.Size != 4) // 64bit
                return GetFirmwareVersion_x64(handle, version, count, ref received, wait);
            else // 32bit
                return GetFirmwareVersion_x86(handle, version, count, ref received, wait);
        }

        // GetSerialNumber
        public static int GetSerialNumber(IntPtr handle, StringBuilder serialNumber, int count, ref int received, ACSC_WAITBLOCK wait)
        {
            // This has the same buffer, count and received shape as GetFirmwareVersion.
            if (IntPtr.Size != 4) // 64bit
                return GetSerialNumber_x64(handle, serialNumber, count, ref received, wait);
            else // 32bit
                return GetSerialNumber_x86(handle, serialNumber, count, ref received, wait);
        }

        // KillExt
        public static int KillExt(IntPtr handle, Axis axis, int reason, ACSC_WAITBLOCK wait)
        {
            // The reason int is placed after axis and is not checked here.
            if (IntPtr.Size != 4) // 64bit
                return KillExt_x64(handle, axis, reason, wait);
            else // 32bit
                return KillExt_x86(handle, axis, reason, wait);
        }

        // DisableExt
        public static int DisableExt(IntPtr handle, Axis axis, int reason, ACSC_WAITBLOCK wait)
        {
            // This has the same argument shape as KillExt.
            if (IntPtr.Size != 4) // 64bit
                return DisableExt_x64(handle, axis, reason, wait);
            else // 32bit
                return DisableExt_x86(handle, axis, reason, wait);
        }

        // GetMotorError
        public static int GetMotorError(IntPtr handle, Axis axis, ref int error, ACSC_WAITBLOCK wait)
        {
            // The ref int error receives the value set by the chosen method.
            if (IntPtr.Size != 4) // 64bit
                return GetMotorError_x64(handle, axis, ref error, wait);
            else // 32bit
                return GetMotorError_x86(handle, axis, ref error, wait);
        }

        // GetMotionError
        public static int GetMotionError(IntPtr handle, Axis axis, ref int error, ACSC_WAITBLOCK wait)
        {
            // This has the same shape as GetMotorError.
            if (IntPtr.Size != 4) // 64bit
                return GetMotionError_x64(handle, axis, ref error, wait);
            else // 32bit
                return GetMotionError_x86(handle, axis, ref error, wait);
        }

        // GetProgramError
        public static int GetProgramError(IntPtr handle, ProgramBuffer buffer, ref int error, ACSC_WAITBLOCK wait)
        {
            // It is keyed by ProgramBuffer instead of Axis.
            if (IntPtr.Size != 4) // 64bit
                return GetProgramError_x64(handle, buffer, ref error, wait);
            else // 32bit
                return GetProgramError_x86(handle, buffer, ref error, wait);
        }

        // ReadDPRAMInteger
        public static int ReadDPRAMInteger(IntPtr handle, int index, ref int result)
        {
            // This has no wait block. The index and ref result are forwarded, with no check on
            // index range.
            if (IntPtr.Size != 4) // 64bit
                return ReadDPRAMInteger_x64(handle, index, ref result);
            else // 32bit
                return ReadDPRAMInteger_x86(handle, index, ref result);
        }

        // WriteDPRAMInteger
        public static int WriteDPRAMInteger(IntPtr handle, int index, int data)
        {
            // This writes an int data value at the given index.
            if (IntPtr.Size != 4) // 64bit
                return WriteDPRAMInteger_x64(handle, index, data);
            else // 32bit
                return WriteDPRAMInteger_x86(handle, index, data);
        }

        // ReadDPRAMReal
        public static int ReadDPRAMReal(IntPtr handle, int index, ref double result)
        {
            // This is the double counterpart of ReadDPRAMInteger.
            if (IntPtr.Size != 4) // 64bit
                return ReadDPRAMReal_x64(handle, index, ref result);
            else // 32bit
                return ReadDPRAMReal_x86(handle, index, ref result);
        }

        // WriteDPRAMReal
        public static int WriteDPRAMReal(IntPtr handle, int index, double data)
        {
            // This is the double counterpart of WriteDPRAMInteger.
            if (IntPtr.Size != 4) // 64bit
                return WriteDPRAMReal_x64(handle, index, data);
            else // 32bit
                return WriteDPRAMReal_x86(handle, index, data);
        }

        // GetSharedMemoryAddress
        public static int GetSharedMemoryAddress(IntPtr handle, ProgramBuffer nBuf, string var, ref uint address, ACSC_WAITBLOCK wait)
        {
            // The address comes back through ref uint and can then be passed to the shared-memory
            // read and write methods below.
            if (IntPtr.Size != 4) // 64bit
                return GetSharedMemoryAddress_x64(handle, nBuf, var, ref address, wait);
            else // 32bit
                return GetSharedMemoryAddress_x86(handle, nBuf, var, ref address, wait);
        }

        // ReadSharedMemoryReal
        public static int ReadSharedMemoryReal(IntPtr handle, uint address, int from1, int to1, int from2, int to2, double[] values)
        {
            // The address and the two from/to pairs are forwarded. Whether values is long enough
            // is not checked here.
            if (IntPtr.Size != 4) // 64bit
                return ReadSharedMemoryReal_x64(handle, address, from1, to1, from2, to2, values);
            else // 32bit
                return ReadSharedMemoryReal_x86(handle, address, from1, to1, from2, to2, values);
        }

        // ReadSharedMemoryInteger
        public static int ReadSharedMemoryInteger(IntPtr handle, uint address, int from1, int to1, int from2, int to2, int[] values)
        {
            // This has the same shape as ReadSharedMemoryReal with an int array.
            if (IntPtr.Size != 4) // 64bit
                return ReadSharedMemoryInteger_x64(handle, address, from1, to1, from2, to2, values);
            else // 32bit
                return ReadSharedMemoryInteger_x86(handle, address, from1, to1, from2, to2, values);
        }

        // WriteSharedMemoryReal
        public static int WriteSharedMemoryReal(IntPtr handle, uint address, int from1, int to1, int from2, int to2, double[] values)
        {
            // This writes from a double array with the same address and range arguments.
            if (IntPtr.Size != 4) // 64bit
                return WriteSharedMemoryReal_x64(handle, address, from1, to1, from2, to2, values);
            else // 32bit
                return WriteSharedMemoryReal_x86(handle, address, from1, to1, from2, to2, values);
        }

        // WriteSharedMemoryInteger
        public static int WriteSharedMemoryInteger(IntPtr handle, uint address, int from1, int to1, int from2, int to2, int[] values)
        {
            // This writes from an int array with the same arguments.
            if (IntPtr.Size != 4) // 64bit
                return WriteSharedMemoryInteger_x64(handle, address, from1, to1, from2, to2, values);
            else // 32bit
                return WriteSharedMemoryInteger_x86(handle, address, from1, to1, from2, to2, values);
        }

        // SetServerExt
        public static int SetServerExt(string iP, int port)
        {
            // There is no handle here; only the iP string and port int are forwarded.
            if (IntPtr.Size != 4) // 64bit
                return SetServerExt_x64(iP, port);
            else // 32bit
                return SetServerExt_x86(iP, port);
        }

        // SetServerExtLogin
        public static int SetServerExtLogin(string iP, int port, string username, string password, string domain)
        {
            // The username, password and domain strings are passed on unchanged after iP and port.
            if (IntPtr.Size != 4) // 64bit
                return SetServerExtLogin_x64(iP, port, username, password, domain);
            else // 32bit
                return SetServerExtLogin_x86(iP, port, username, password, domain);
        }

        // PegI
        public static int PegI(IntPtr handle, MotionFlags flags, Axis axis, double width, int firstPoint, int interval, int lastPoint, int tbNumber, double tbPeriod, ACSC_WAITBLOCK wait)
        {
            // The ten arguments keep their order, with tbNumber and tbPeriod last before wait.
            if (IntPtr.Size != 4) // 64bit
                return PegI_x64(handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, wait);
            else // 32bit
                return PegI_x86(handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, wait);
        }
    }
}
