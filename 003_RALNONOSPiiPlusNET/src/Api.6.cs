/*
 * Exposes controller error queries, DPRAM and shared memory access, peg setup and dynamic error
 * compensation as thin wrappers over native calls on PInvoke, each keyed by the instance field
 * _handle. Most operations come in a pair. The blocking form passes null as the wait block and
 * hands the native return code to CheckError. The Async form creates a new ACSC_WAITBLOCK, passes
 * it to the same native call and returns it without checking the code. Values read by the blocking
 * forms come back through a ref local that starts at zero, and no state besides _handle is read or
 * written here.
 */
namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// Blocking read of the motor error code for one axis: res starts at 0, the native call
        /// fills it through the ref argument, and it is returned only after CheckError has been
        /// given the call's return code.
        /// </summary>
        public int GetMotorError(Axis axis)
        {
            int res = 0;
            CheckError(PInvoke.GetMotorError(_handle, axis, ref res, null));
            return res;
        }

        /// <summary>
        /// Asynchronous counterpart: the native call gets a fresh wait block. The integer it writes
        /// into the local handle is discarded, so the caller receives only the wait block.
        /// </summary>
        public ACSC_WAITBLOCK GetMotorErrorAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            int handle = 0;
            PInvoke.GetMotorError(_handle, axis, ref handle, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Same pattern as GetMotorError, but the native call reports the motion error code of the
        /// axis instead of the motor error code.
        /// </summary>
        public int GetMotionError(Axis axis)
        {
            int res = 0;
            CheckError(PInvoke.GetMotionError(_handle, axis, ref res, null));
            return res;
        }

        /// <summary>
        /// Returns only the wait block; as in every Async form in this file, the native return code
        /// is not passed to CheckError.
        /// </summary>
        public ACSC_WAITBLOCK GetMotionErrorAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            int handle = 0;
            PInvoke.GetMotionError(_handle, axis, ref handle, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Queries by program buffer rather than by axis, with the same zero-initialised ref result
        /// and CheckError step as the axis queries above.
        /// </summary>
        public int GetProgramError(ProgramBuffer buffer)
        {
            int res = 0;
            CheckError(PInvoke.GetProgramError(_handle, buffer, ref res, null));
            return res;
        }

        /// <summary>
        /// Asynchronous form for a program buffer; the value written into the local handle is
        /// dropped and only the wait block is returned.
        /// </summary>
        public ACSC_WAITBLOCK GetProgramErrorAsync(ProgramBuffer buffer)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            int handle = 0;
            PInvoke.GetProgramError(_handle, buffer, ref handle, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Private DPRAM reader: index selects the cell, and the return code goes to CheckError
        /// before res, which defaults to 0, is returned.
        /// </summary>
        private int ReadDPRAMInteger(int index)
        {
            int res = 0;
            CheckError(PInvoke.ReadDPRAMInteger(_handle, index, ref res));
            return res;
        }

        /// <summary>
        /// Private DPRAM writer; it has no Async form and returns nothing, so the only outcome the
        /// caller sees is what CheckError does with the return code.
        /// </summary>
        private void WriteDPRAMInteger(int index, int data)
        {
            CheckError(PInvoke.WriteDPRAMInteger(_handle, index, data));
        }

        /// <summary>
        /// Real-valued counterpart of ReadDPRAMInteger; res starts at 0.0 and is filled through the
        /// ref argument.
        /// </summary>
        private double ReadDPRAMReal(int index)
        {
            double res = 0.0;
            CheckError(PInvoke.ReadDPRAMReal(_handle, index, ref res));
            return res;
        }

        /// <summary>
        /// Writes one double to the DPRAM cell at index, checked the same way as WriteDPRAMInteger.
        /// </summary>
        private void WriteDPRAMReal(int index, double data)
        {
            CheckError(PInvoke.WriteDPRAMReal(_handle, index, data));
        }

        /// <summary>
        /// Resolves the variable named var in buffer nBuf to a uint, the same type the shared
        /// memory readers and writers below take as their address argument; res stays 0 until the
        /// native call writes it.
        /// </summary>
        public uint GetSharedMemoryAddress(ProgramBuffer nBuf, string var)
        {
            uint res = 0;
            CheckError(PInvoke.GetSharedMemoryAddress(_handle, nBuf, var, ref res, null));
            return res;
        }

        /// <summary>
        /// Asynchronous address lookup; the uint written into the local handle is not returned,
        /// only the wait block.
        /// </summary>
        public ACSC_WAITBLOCK GetSharedMemoryAddressAsync(ProgramBuffer nBuf, string var)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            uint handle = 0;
            PInvoke.GetSharedMemoryAddress(_handle, nBuf, var, ref handle, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Both index ranges, from1..to1 and from2..to2, are forwarded unchanged, and values is
        /// neither allocated nor resized here. The caller must supply an array large enough for the
        /// requested range before calling.
        /// </summary>
        private void ReadSharedMemoryReal(uint address, int from1, int to1, int from2, int to2, double[] values)
        {
            CheckError(PInvoke.ReadSharedMemoryReal(_handle, address, from1, to1, from2, to2, values));
        }

        /// <summary>
        /// Integer version of ReadSharedMemoryReal; the caller-owned int array receives the data,
        /// so its length must cover both ranges.
        /// </summary>
        private void ReadSharedMemoryInteger(uint address, int from1, int to1, int from2, int to2, int[] values)
        {
            CheckError(PInvoke.ReadSharedMemoryInteger(_handle, address, from1, to1, from2, to2, values));
        }

        /// <summary>
        /// Writes the contents of values over the given ranges at address; the ranges and the array
        /// length are not checked against each other here.
        /// </summary>
        private void WriteSharedMemoryReal(uint address, int from1, int to1, int from2, int to2, double[] values)
        {
            CheckError(PInvoke.WriteSharedMemoryReal(_handle, address, from1, to1, from2, to2, values));
        }

        /// <summary>
        /// Integer version of WriteSharedMemoryReal, forwarding the address, both ranges and the
        /// array unchanged.
        /// </summary>
        private void WriteSharedMemoryInteger(uint address, int from1, int to1, int from2, int to2, int[] values)
        {
            CheckError(PInvoke.WriteSharedMemoryInteger(_handle, address, from1, to1, from2, to2, values));
        }

        /// <summary>
        /// Unlike every other member in this file, this passes no connection handle: only the
        /// address string and port reach the native call.
        /// </summary>
        public void SetServerExt(string iP, int port)
        {
            CheckError(PInvoke.SetServerExt(iP, port));
        }

        /// <summary>
        /// Extends SetServerExt with username, password and domain strings, which are forwarded
        /// exactly as given, including null or empty values.
        /// </summary>
        public void SetServerExtLogin(string iP, int port, string username, string password, string domain)
        {
            CheckError(PInvoke.SetServerExtLogin(iP, port, username, password, domain));
        }

        /// <summary>
        /// Blocking peg setup whose firstPoint, interval and lastPoint are integers. PegInc and
        /// PegIncNT take the same three values as doubles. tbNumber and tbPeriod are passed
        /// straight through.
        /// </summary>
        public void PegI(
            MotionFlags flags,
            Axis axis,
            double width,
            int firstPoint,
            int interval,
            int lastPoint,
            int tbNumber,
            double tbPeriod)
        {
            CheckError(PInvoke.PegI(_handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, null));
        }

        /// <summary>
        /// Asynchronous PegI: the same eight arguments are forwarded in the same order, followed by
        /// the new wait block.
        /// </summary>
        public ACSC_WAITBLOCK PegIAsync(
            MotionFlags flags,
            Axis axis,
            double width,
            int firstPoint,
            int interval,
            int lastPoint,
            int tbNumber,
            double tbPeriod)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegI(_handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Takes pointArray and stateArray as strings rather than numeric arrays, so no point data
        /// is marshalled from this side.
        /// </summary>
        public void PegR(
            MotionFlags flags,
            Axis axis,
            double width,
            string pointArray,
            string stateArray,
            int tbNumber,
            double tbPeriod)
        {
            CheckError(PInvoke.PegR(_handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, null));
        }

        /// <summary>
        /// Asynchronous PegR; the return code is not checked and the wait block is the only result.
        /// </summary>
        public ACSC_WAITBLOCK PegRAsync(
            MotionFlags flags,
            Axis axis,
            double width,
            string pointArray,
            string stateArray,
            int tbNumber,
            double tbPeriod)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegR(_handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Private form with the same parameter list as PegIncNT, but its arguments go to
        /// PInvoke.PegInc instead.
        /// </summary>
        private void PegInc(
            MotionFlags flags,
            Axis axis,
            double width,
            double firstPoint,
            double interval,
            double lastPoint,
            int tbNumber,
            double tbPeriod)
        {
            CheckError(PInvoke.PegInc(_handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, null));
        }

        /// <summary>
        /// Private asynchronous PegInc, built the same way as the public Async wrappers.
        /// </summary>
        private ACSC_WAITBLOCK PegIncAsync(
            MotionFlags flags,
            Axis axis,
            double width,
            double firstPoint,
            double interval,
            double lastPoint,
            int tbNumber,
            double tbPeriod)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegInc(_handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Private wrapper whose parameter list matches PegR exactly, but which forwards to
        /// PInvoke.PegRandom.
        /// </summary>
        private void PegRandom(
            MotionFlags flags,
            Axis axis,
            double width,
            string pointArray,
            string stateArray,
            int tbNumber,
            double tbPeriod)
        {
            CheckError(PInvoke.PegRandom(_handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, null));
        }

        /// <summary>
        /// Private asynchronous PegRandom; the string arguments are forwarded unchanged along with
        /// the new wait block.
        /// </summary>
        private ACSC_WAITBLOCK PegRandomAsync(
            MotionFlags flags,
            Axis axis,
            double width,
            string pointArray,
            string stateArray,
            int tbNumber,
            double tbPeriod)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegRandom(_handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Private pin assignment: mask is a ushort and is passed through without any masking or
        /// range check.
        /// </summary>
        private void AssignPins(Axis axis, ushort mask)
        {
            CheckError(PInvoke.AssignPins(_handle, axis, mask, null));
        }

        /// <summary>
        /// Private asynchronous pin assignment returning only the wait block.
        /// </summary>
        private ACSC_WAITBLOCK AssignPinsAsync(Axis axis, ushort mask)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AssignPins(_handle, axis, mask, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Private StopPeg, which is separate from the public StopPegNT further down; each calls
        /// its own native entry point.
        /// </summary>
        private void StopPeg(Axis axis)
        {
            CheckError(PInvoke.StopPeg(_handle, axis, null));
        }

        /// <summary>
        /// Private asynchronous form of StopPeg.
        /// </summary>
        private ACSC_WAITBLOCK StopPegAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.StopPeg(_handle, axis, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Passes two int bit codes for the axis directly to the native call; no bit layout is
        /// built or validated here.
        /// </summary>
        public void AssignPegNT(Axis axis, int engToEncBitCode, int gpOutsBitCode)
        {
            CheckError(PInvoke.AssignPegNT(_handle, axis, engToEncBitCode, gpOutsBitCode, null));
        }

        /// <summary>
        /// Asynchronous AssignPegNT with the same two bit codes.
        /// </summary>
        public ACSC_WAITBLOCK AssignPegNTAsync(Axis axis, int engToEncBitCode, int gpOutsBitCode)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AssignPegNT(_handle, axis, engToEncBitCode, gpOutsBitCode, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Same as AssignPegNT but with flags added as the first argument after the handle.
        /// </summary>
        public void AssignPegNTV2(MotionFlags flags, Axis axis, int engToEncBitCode, int gpOutsBitCode)
        {
            CheckError(PInvoke.AssignPegNTV2(_handle, flags, axis, engToEncBitCode, gpOutsBitCode, null));
        }

        /// <summary>
        /// Asynchronous AssignPegNTV2; flags stays first among the forwarded arguments.
        /// </summary>
        public ACSC_WAITBLOCK AssignPegNTV2Async(MotionFlags flags, Axis axis, int engToEncBitCode, int gpOutsBitCode)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AssignPegNTV2(_handle, flags, axis, engToEncBitCode, gpOutsBitCode, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Binds bitCode to the output selected by outputIndex for the axis; neither value is
        /// range-checked before forwarding.
        /// </summary>
        public void AssignPegOutputsNT(Axis axis, int outputIndex, int bitCode)
        {
            CheckError(PInvoke.AssignPegOutputsNT(_handle, axis, outputIndex, bitCode, null));
        }

        /// <summary>
        /// Asynchronous AssignPegOutputsNT.
        /// </summary>
        public ACSC_WAITBLOCK AssignPegOutputsNTAsync(Axis axis, int outputIndex, int bitCode)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AssignPegOutputsNT(_handle, axis, outputIndex, bitCode, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Input-side counterpart of AssignPegOutputsNT, pairing inputIndex with bitCode for the
        /// axis.
        /// </summary>
        public void AssignFastInputsNT(Axis axis, int inputIndex, int bitCode)
        {
            CheckError(PInvoke.AssignFastInputsNT(_handle, axis, inputIndex, bitCode, null));
        }

        /// <summary>
        /// Asynchronous AssignFastInputsNT.
        /// </summary>
        public ACSC_WAITBLOCK AssignFastInputsNTAsync(Axis axis, int inputIndex, int bitCode)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AssignFastInputsNT(_handle, axis, inputIndex, bitCode, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Public peg setup with double firstPoint, interval and lastPoint, forwarded to
        /// PInvoke.PegIncNT.
        /// </summary>
        public void PegIncNT(
            MotionFlags flags,
            Axis axis,
            double width,
            double firstPoint,
            double interval,
            double lastPoint,
            int tbNumber,
            double tbPeriod)
        {
            CheckError(PInvoke.PegIncNT(_handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, null));
        }

        /// <summary>
        /// Asynchronous PegIncNT returning the new wait block unchecked.
        /// </summary>
        public ACSC_WAITBLOCK PegIncNTAsync(
            MotionFlags flags,
            Axis axis,
            double width,
            double firstPoint,
            double interval,
            double lastPoint,
            int tbNumber,
            double tbPeriod)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegIncNT(_handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Adds errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, errMapMaxSize and minDirDistance
        /// between lastPoint and tbNumber. Because the arguments are positional, several adjacent
        /// ones share a type, so the forwarding order here must stay aligned with the PInvoke
        /// declaration.
        /// </summary>
        public void PegIncNTV2(
            MotionFlags flags,
            Axis axis,
            double width,
            double firstPoint,
            double interval,
            double lastPoint,
            int errMapAxis1,
            double axisCoord1,
            int errMapAxis2,
            double axisCoord2,
            int errMapMaxSize,
            double minDirDistance,
            int tbNumber,
            double tbPeriod)
        {
            CheckError(PInvoke.PegIncNTV2(_handle, flags, axis, width, firstPoint, interval, lastPoint, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, errMapMaxSize, minDirDistance, tbNumber, tbPeriod, null));
        }

        /// <summary>
        /// Asynchronous PegIncNTV2 forwarding the same sixteen values in the same order, followed
        /// by the wait block.
        /// </summary>
        public ACSC_WAITBLOCK PegIncNTV2Async(
            MotionFlags flags,
            Axis axis,
            double width,
            double firstPoint,
            double interval,
            double lastPoint,
            int errMapAxis1,
            double axisCoord1,
            int errMapAxis2,
            double axisCoord2,
            int errMapMaxSize,
            double minDirDistance,
            int tbNumber,
            double tbPeriod)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegIncNTV2(_handle, flags, axis, width, firstPoint, interval, lastPoint, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, errMapMaxSize, minDirDistance, tbNumber, tbPeriod, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Adds mode, firstIndex and lastIndex before the two array strings of PegR; all of them
        /// are forwarded as given.
        /// </summary>
        public void PegRandomNT(
            MotionFlags flags,
            Axis axis,
            double width,
            int mode,
            int firstIndex,
            int lastIndex,
            string pointArray,
            string stateArray,
            int tbNumber,
            double tbPeriod)
        {
            CheckError(PInvoke.PegRandomNT(_handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, tbNumber, tbPeriod, null));
        }

        /// <summary>
        /// Asynchronous PegRandomNT.
        /// </summary>
        public ACSC_WAITBLOCK PegRandomNTAsync(
            MotionFlags flags,
            Axis axis,
            double width,
            int mode,
            int firstIndex,
            int lastIndex,
            string pointArray,
            string stateArray,
            int tbNumber,
            double tbPeriod)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegRandomNT(_handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, tbNumber, tbPeriod, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Adds the two error-map axis and coordinate pairs and minDirDistance to PegRandomNT.
        /// Unlike PegIncNTV2, there is no errMapMaxSize argument.
        /// </summary>
        public void PegRandomNTV2(
            MotionFlags flags,
            Axis axis,
            double width,
            int mode,
            int firstIndex,
            int lastIndex,
            string pointArray,
            string stateArray,
            int errMapAxis1,
            double axisCoord1,
            int errMapAxis2,
            double axisCoord2,
            double minDirDistance,
            int tbNumber,
            double tbPeriod)
        {
            CheckError(PInvoke.PegRandomNTV2(_handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, minDirDistance, tbNumber, tbPeriod, null));
        }

        /// <summary>
        /// Asynchronous PegRandomNTV2 with the same argument order as its blocking form.
        /// </summary>
        public ACSC_WAITBLOCK PegRandomNTV2Async(
            MotionFlags flags,
            Axis axis,
            double width,
            int mode,
            int firstIndex,
            int lastIndex,
            string pointArray,
            string stateArray,
            int errMapAxis1,
            double axisCoord1,
            int errMapAxis2,
            double axisCoord2,
            double minDirDistance,
            int tbNumber,
            double tbPeriod)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.PegRandomNTV2(_handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, minDirDistance, tbNumber, tbPeriod, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Starts the peg for one axis; it takes only the axis, so any setup must come from an
        /// earlier call.
        /// </summary>
        public void StartPegNT(Axis axis)
        {
            CheckError(PInvoke.StartPegNT(_handle, axis, null));
        }

        /// <summary>
        /// Asynchronous StartPegNT.
        /// </summary>
        public ACSC_WAITBLOCK StartPegNTAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.StartPegNT(_handle, axis, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Public stop, distinct from the private StopPeg; each calls its own native function.
        /// </summary>
        public void StopPegNT(Axis axis)
        {
            CheckError(PInvoke.StopPegNT(_handle, axis, null));
        }

        /// <summary>
        /// Asynchronous StopPegNT.
        /// </summary>
        public ACSC_WAITBLOCK StopPegNTAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.StopPegNT(_handle, axis, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Enables compensation for an axis and zone pair; the blocking form checks the result and
        /// the Async form below does not.
        /// </summary>
        public void DynamicErrorCompensationOn(Axis axis, Zone zone)
        {
            CheckError(PInvoke.DynamicErrorCompensationOn(_handle, axis, zone, null));
        }

        /// <summary>
        /// Asynchronous DynamicErrorCompensationOn.
        /// </summary>
        public ACSC_WAITBLOCK DynamicErrorCompensationOnAsync(Axis axis, Zone zone)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationOn(_handle, axis, zone, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Disables compensation for the same axis and zone pair used by
        /// DynamicErrorCompensationOn.
        /// </summary>
        public void DynamicErrorCompensationOff(Axis axis, Zone zone)
        {
            CheckError(PInvoke.DynamicErrorCompensationOff(_handle, axis, zone, null));
        }

        /// <summary>
        /// Asynchronous DynamicErrorCompensationOff.
        /// </summary>
        public ACSC_WAITBLOCK DynamicErrorCompensationOffAsync(Axis axis, Zone zone)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationOff(_handle, axis, zone, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// A separate native call from DynamicErrorCompensationOff, applied to the same axis and
        /// zone pair.
        /// </summary>
        public void DynamicErrorCompensationRemove(Axis axis, Zone zone)
        {
            CheckError(PInvoke.DynamicErrorCompensationRemove(_handle, axis, zone, null));
        }

        /// <summary>
        /// Asynchronous DynamicErrorCompensationRemove, returning only the wait block.
        /// </summary>
        public ACSC_WAITBLOCK DynamicErrorCompensationRemoveAsync(Axis axis, Zone zone)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationRemove(_handle, axis, zone, waitBlock);
            return waitBlock;
        }

    }
}
