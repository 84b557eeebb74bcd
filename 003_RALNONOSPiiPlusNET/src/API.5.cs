/*
 * Exposes controller commands from the PInvoke layer as instance methods of Api, and every method
 * passes the shared _handle as its first native argument. Most commands come in pairs. The
 * blocking form passes null as the wait block and hands the native return code to CheckError. The
 * Async form allocates a fresh ACSC_WAITBLOCK, passes it in, ignores the return code and returns
 * that block to the caller. Getters fill a local through a ref argument and return it after
 * CheckError. The Wait, callback and interrupt-mask methods take no wait block and have no Async
 * form.
 */
using System;
using System.Text;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        #region SPLUS commands

        /// <summary>
        /// Async pattern used throughout the file: the block handed to the native call is the same
        /// instance returned, so the caller holds the object the command was issued with. The
        /// native return code is discarded here and never reaches CheckError.
        /// </summary>
        public ACSC_WAITBLOCK AddPointAsync(Axis axis, double point)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AddPoint(_handle, axis, point, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Multi-axis form. The axes and point arrays are forwarded unchanged, and this method does
        /// not compare their lengths, so a mismatch is not caught here.
        /// </summary>
        public void AddPointM(Axis[] axes, double[] point)
        {
            CheckError(PInvoke.AddPointM(_handle, axes, point, null));
        }

        /// <summary>
        /// Same arrays as AddPointM, but paired with a new wait block instead of null, and without
        /// an error check on the return code.
        /// </summary>
        public ACSC_WAITBLOCK AddPointMAsync(Axis[] axes, double[] point)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AddPointM(_handle, axes, point, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Single-axis add-point with an extra rate argument. Rate is forwarded as given; no range
        /// or sign check happens in this method.
        /// </summary>
        public void ExtAddPoint(Axis axis, double point, double rate)
        {
            CheckError(PInvoke.ExtAddPoint(_handle, axis, point, rate, null));
        }

        /// <summary>
        /// Async form of ExtAddPoint; the return code is not checked, so failures are not raised by
        /// this method.
        /// </summary>
        public ACSC_WAITBLOCK ExtAddPointAsync(Axis axis, double point, double rate)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.ExtAddPoint(_handle, axis, point, rate, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// One scalar rate applies to the whole call, while axes and point are per-axis arrays.
        /// </summary>
        public void ExtAddPointM(Axis[] axes, double[] point, double rate)
        {
            CheckError(PInvoke.ExtAddPointM(_handle, axes, point, rate, null));
        }

        /// <summary>
        /// Wait block counterpart of ExtAddPointM; same argument order, with the block passed last.
        /// </summary>
        public ACSC_WAITBLOCK ExtAddPointMAsync(Axis[] axes, double[] point, double rate)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.ExtAddPointM(_handle, axes, point, rate, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Adds a point carrying position, velocity and a time interval for one axis. All three
        /// doubles go through unchanged.
        /// </summary>
        public void AddPVTPoint(Axis axis, double point,  double velocity, double timeInterval)
        {
            CheckError(PInvoke.AddPVTPoint(_handle, axis, point, velocity, timeInterval, null));
        }

        /// <summary>
        /// Async form of AddPVTPoint; only the wait block is returned, and the native return code
        /// is dropped.
        /// </summary>
        public ACSC_WAITBLOCK AddPVTPointAsync(Axis axis, double point,  double velocity, double timeInterval)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AddPVTPoint(_handle, axis, point, velocity, timeInterval, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Per-axis arrays for position and velocity, but a single timeInterval shared by every
        /// axis in the call. No length check between axis, point and velocity is made here.
        /// </summary>
        public void AddPVTPointM(Axis[] axis, double[] point, double[] velocity, double timeInterval)
        {
            CheckError(PInvoke.AddPVTPointM(_handle, axis, point, velocity, timeInterval, null));
        }

        /// <summary>
        /// Async multi-axis PVT call; the arrays are passed by reference as ordinary managed
        /// arrays, unchanged.
        /// </summary>
        public ACSC_WAITBLOCK AddPVTPointMAsync(Axis[] axis, double[] point, double[] velocity, double timeInterval)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AddPVTPointM(_handle, axis, point, velocity, timeInterval, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Position and velocity without a time interval; otherwise the same shape as AddPVTPoint.
        /// </summary>
        public void AddPVPoint(Axis axis, double point, double velocity)
        {
            CheckError(PInvoke.AddPVPoint(_handle, axis, point, velocity, null));
        }

        public ACSC_WAITBLOCK AddPVPointAsync(Axis axis, double point, double velocity)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AddPVPoint(_handle, axis, point, velocity, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Multi-axis position and velocity arrays. As with the other M variants, array lengths are
        /// not compared before the call.
        /// </summary>
        public void AddPVPointM(Axis[] axis, double[] point, double[] velocity)
        {
            CheckError(PInvoke.AddPVPointM(_handle, axis, point, velocity, null));
        }

        /// <summary>
        /// Async multi-axis PV call, returning the freshly allocated wait block.
        /// </summary>
        public ACSC_WAITBLOCK AddPVPointMAsync(Axis[] axis, double[] point, double[] velocity)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AddPVPointM(_handle, axis, point, velocity, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// The name is passed together with its length, computed here: a null name gives length 0
        /// via the null-conditional and coalescing operators, and a name of "ptA" gives 3. Length
        /// counts UTF-16 code units, not bytes.
        /// </summary>
        public void AddMPoint(Axis axis, string name)
        {
            CheckError(PInvoke.AddMPoint(_handle, axis, name, name?.Length ?? 0, null));
        }

        /// <summary>
        /// Same length rule as AddMPoint: null becomes 0 rather than throwing, and the name itself
        /// is still passed as null.
        /// </summary>
        public ACSC_WAITBLOCK AddMPointAsync(Axis axis, string name)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AddMPoint(_handle, axis, name, name?.Length ?? 0, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Multi-axis form of AddMPoint. A single name and its computed length apply to all axes in
        /// the array.
        /// </summary>
        public void AddMPointM(Axis[] axes, string name)
        {
            CheckError(PInvoke.AddMPointM(_handle, axes, name, name?.Length ?? 0, null));
        }

        /// <summary>
        /// Async multi-axis form; the name length is computed the same way before the native call.
        /// </summary>
        public ACSC_WAITBLOCK AddMPointMAsync(Axis[] axes, string name)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.AddMPointM(_handle, axes, name, name?.Length ?? 0, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Forwards only the axis; no sequence state is tracked in this class between the add-point
        /// calls and this one.
        /// </summary>
        public void EndSequence(Axis axis)
        {
            CheckError(PInvoke.EndSequence(_handle, axis, null));
        }

        public ACSC_WAITBLOCK EndSequenceAsync(Axis axis)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.EndSequence(_handle, axis, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Array form of EndSequence; the axes array is forwarded as is.
        /// </summary>
        public void EndSequenceM(Axis[] axes)
        {
            CheckError(PInvoke.EndSequenceM(_handle, axes, null));
        }

        public ACSC_WAITBLOCK EndSequenceMAsync(Axis[] axes)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.EndSequenceM(_handle, axes, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Data collection with an integer period. The array and vars strings are passed verbatim,
        /// with no null or format check here.
        /// </summary>
        public void CollectB(DataCollectionFlags flags, string array, int nSample, int period, string vars)
        {
            CheckError(PInvoke.CollectB(_handle, flags, array, nSample, period, vars, null));
        }
 
        /// <summary>
        /// Async form of CollectB; the return code is not checked.
        /// </summary>
        public ACSC_WAITBLOCK CollectBAsync(DataCollectionFlags flags, string array, int nSample, int period, string vars)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.CollectB(_handle, flags, array, nSample, period, vars, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Same as CollectB but with an axis argument placed between flags and array.
        /// </summary>
        public void DataCollection(DataCollectionFlags flags, Axis axis, string array, int nSample, int period, string vars)
        {
            CheckError(PInvoke.DataCollection(_handle, flags, axis, array, nSample, period, vars, null));
        }

        public ACSC_WAITBLOCK DataCollectionAsync(DataCollectionFlags flags, Axis axis, string array, int nSample, int period, string vars)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DataCollection(_handle, flags, axis, array, nSample, period, vars, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Differs from DataCollection only in taking period as a double, so fractional periods can
        /// be passed through.
        /// </summary>
        public void DataCollectionExt(DataCollectionFlags flags, Axis axis, string array, int nSample, double period, string vars)
        {
            CheckError(PInvoke.DataCollectionExt(_handle, flags, axis, array, nSample, period, vars, null));
        }

        /// <summary>
        /// Async form of DataCollectionExt; same argument order, with the wait block last.
        /// </summary>
        public ACSC_WAITBLOCK DataCollectionExtAsync(DataCollectionFlags flags, Axis axis, string array, int nSample, double period, string vars)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DataCollectionExt(_handle, flags, axis, array, nSample, period, vars, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Takes no arguments besides the handle and wait block.
        /// </summary>
        public void StopCollect()
        {
            CheckError(PInvoke.StopCollect(_handle, null));
        }

        public ACSC_WAITBLOCK StopCollectAsync()
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.StopCollect(_handle, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Stops collection for one servo processor selected by sP_Index.
        /// </summary>
        public void SPDataCollectionStop(ServoProcessor sP_Index)
        {
            CheckError(PInvoke.SPDataCollectionStop(_handle, sP_Index, null));
        }

        /// <summary>
        /// Async form of SPDataCollectionStop; the return code is not passed to CheckError.
        /// </summary>
        public ACSC_WAITBLOCK SPDataCollectionStopAsync(ServoProcessor sP_Index)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.SPDataCollectionStop(_handle, sP_Index, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Starts servo processor collection with four raw address integers. GetSPAddress returns a
        /// double, so a caller feeding its result here must convert it to int explicitly.
        /// </summary>
        public void SPDataCollectionStart(ServoProcessorDataCollectionFlags flags, string array, int nSample, double period, ServoProcessor sP_Index, int sP_Address1, int sP_Address2, int sP_Address3, int sP_Address4)
        {
            CheckError(PInvoke.SPDataCollectionStart(_handle, flags, array, nSample, period, sP_Index, sP_Address1, sP_Address2, sP_Address3, sP_Address4, null));
        }

        /// <summary>
        /// Async form of SPDataCollectionStart; all nine command arguments are forwarded in the
        /// same order.
        /// </summary>
        public ACSC_WAITBLOCK SPDataCollectionStartAsync(ServoProcessorDataCollectionFlags flags, string array, int nSample, double period, ServoProcessor sP_Index, int sP_Address1, int sP_Address2, int sP_Address3, int sP_Address4)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.SPDataCollectionStart(_handle, flags, array, nSample, period, sP_Index, sP_Address1, sP_Address2, sP_Address3, sP_Address4, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// The result starts at 0.0 because a ref argument must be definitely assigned. It is
        /// returned only if CheckError returns normally.
        /// </summary>
        public double GetSPAddress(ServoProcessorDataCollectionFlags flags, ServoProcessor sP_Index, string sP_Variable)
        {
            double result = default;
            CheckError(PInvoke.GetSPAddress(_handle, flags, sP_Index, sP_Variable, ref result, null));
            return result;
        }

        /// <summary>
        /// The native call writes into the local result, but only the wait block is returned, so
        /// the address itself is not available from this method's return value.
        /// </summary>
        public ACSC_WAITBLOCK GetSPAddressAsync(ServoProcessorDataCollectionFlags flags, ServoProcessor sP_Index, string sP_Variable)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            double result = default;
            PInvoke.GetSPAddress(_handle, flags, sP_Index, sP_Variable, ref result, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// ms starts at ACSC_NONE, both to satisfy definite assignment for ref and as the value
        /// returned if the native call leaves it unwritten.
        /// </summary>
        public MotorStates GetMotorState(Axis axis)
        {
            MotorStates ms = MotorStates.ACSC_NONE;
            CheckError(PInvoke.GetMotorState(_handle, axis, ref ms, null));
            return ms;
        }

        /// <summary>
        /// The state written into ms is not returned; the caller receives only the wait block.
        /// </summary>
        public ACSC_WAITBLOCK GetMotorStateAsync(Axis axis)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            MotorStates ms = MotorStates.ACSC_NONE;
            PInvoke.GetMotorState(_handle, axis, ref ms, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Same pattern as GetMotorState, using AxisStates with ACSC_NONE as the starting value.
        /// </summary>
        public AxisStates GetAxisState(Axis axis)
        {
            AxisStates ax = AxisStates.ACSC_NONE;
            CheckError(PInvoke.GetAxisState(_handle, axis, ref ax, null));
            return ax;
        }

        /// <summary>
        /// Async form; the axis state written by the call is not returned from here.
        /// </summary>
        public ACSC_WAITBLOCK GetAxisStateAsync(Axis axis)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            AxisStates ax = AxisStates.ACSC_NONE;
            PInvoke.GetAxisState(_handle, axis, ref ax, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads index flags for one axis into an IndexStates value that starts at ACSC_NONE.
        /// </summary>
        public IndexStates GetIndexState(Axis axis)
        {
            IndexStates ix = IndexStates.ACSC_NONE;
            CheckError(PInvoke.GetIndexState(_handle, axis, ref ix, null));
            return ix;
        }

        public ACSC_WAITBLOCK GetIndexStateAsync(Axis axis)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            IndexStates ix = IndexStates.ACSC_NONE;
            PInvoke.GetIndexState(_handle, axis, ref ix, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// The mask selects which index flags to reset. It is an IndexStates value, so the same
        /// enum read by GetIndexState can be passed back here.
        /// </summary>
        public void ResetIndexState(Axis axis, IndexStates mask)
        {
            CheckError(PInvoke.ResetIndexState(_handle, axis, mask, null));
        }

        /// <summary>
        /// Async form of ResetIndexState; the return code is not checked.
        /// </summary>
        public ACSC_WAITBLOCK ResetIndexStateAsync(Axis axis, IndexStates mask)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.ResetIndexState(_handle, axis, mask, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads the state of a program buffer. ps starts at ACSC_NONE for the ref argument.
        /// </summary>
        public ProgramStates GetProgramState(ProgramBuffer buffer)
        {
            ProgramStates ps = ProgramStates.ACSC_NONE;
            CheckError(PInvoke.GetProgramState(_handle, buffer, ref ps, null));
            return ps;
        }

        /// <summary>
        /// Async form; the program state filled in is not returned, only the wait block.
        /// </summary>
        public ACSC_WAITBLOCK GetProgramStateAsync(ProgramBuffer buffer)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            ProgramStates ps = ProgramStates.ACSC_NONE;
            PInvoke.GetProgramState(_handle, buffer, ref ps, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads a single bit of a digital input port; the value comes back as an int, starting
        /// from 0.
        /// </summary>
        public int GetInput(int port, int bit)
        {
            int value = default;
            CheckError(PInvoke.GetInput(_handle, port, bit, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetInputAsync(int port, int bit)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int value = default;
            PInvoke.GetInput(_handle, port, bit, ref value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads a whole input port as one int, in contrast to GetInput, which takes a bit index.
        /// </summary>
        public int GetInputPort(int port)
        {
            int value = default;
            CheckError(PInvoke.GetInputPort(_handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetInputPortAsync(int port)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int value = default;
            PInvoke.GetInputPort(_handle, port, ref value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads back one bit of an output port, mirroring GetInput.
        /// </summary>
        public int GetOutput(int port, int bit)
        {
            int value = default;
            CheckError(PInvoke.GetOutput(_handle, port, bit, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetOutputAsync(int port, int bit)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int value = default;
            PInvoke.GetOutput(_handle, port, bit, ref value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads a whole output port as one int.
        /// </summary>
        public int GetOutputPort(int port)
        {
            int value = default;
            CheckError(PInvoke.GetOutputPort(_handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetOutputPortAsync(int port)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int value = default;
            PInvoke.GetOutputPort(_handle, port, ref value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Writes one output bit. The value is an int and is not restricted to 0 or 1 in this
        /// method.
        /// </summary>
        public void SetOutput(int port, int bit, int value)
        {
            CheckError(PInvoke.SetOutput(_handle, port, bit, value, null));
        }

        public ACSC_WAITBLOCK SetOutputAsync(int port, int bit, int value)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetOutput(_handle, port, bit, value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Writes a whole output port as one int, in contrast to SetOutput, which targets a single
        /// bit.
        /// </summary>
        public void SetOutputPort(int port, int value)
        {
            CheckError(PInvoke.SetOutputPort(_handle, port, value, null));
        }

        public ACSC_WAITBLOCK SetOutputPortAsync(int port, int value)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetOutputPort(_handle, port, value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Integer analog read; GetAnalogInputNT below reads the same port as a double.
        /// </summary>
        public int GetAnalogInput(int port)
        {
            int value = default;
            CheckError(PInvoke.GetAnalogInput(_handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetAnalogInputAsync(int port)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int value = default;
            PInvoke.GetAnalogInput(_handle, port, ref value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Double-valued analog input read; value starts at 0.0 for the ref argument.
        /// </summary>
        public double GetAnalogInputNT(int port)
        {
            double value = default;
            CheckError(PInvoke.GetAnalogInputNT(_handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetAnalogInputNTAsync(int port)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            double value = default;
            PInvoke.GetAnalogInputNT(_handle, port, ref value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Integer read of an analog output port.
        /// </summary>
        public int GetAnalogOutput(int port)
        {
            int value = default;
            CheckError(PInvoke.GetAnalogOutput(_handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetAnalogOutputAsync(int port)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int value = default;
            PInvoke.GetAnalogOutput(_handle, port, ref value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Double-valued read of an analog output port.
        /// </summary>
        public double GetAnalogOutputNT(int port)
        {
            double value = default;
            CheckError(PInvoke.GetAnalogOutputNT(_handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetAnalogOutputNTAsync(int port)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            double value = default;
            PInvoke.GetAnalogOutputNT(_handle, port, ref value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Integer analog write; SetAnalogOutputNT is the double counterpart.
        /// </summary>
        public void SetAnalogOutput(int port, int value)
        {
            CheckError(PInvoke.SetAnalogOutput(_handle, port, value, null));
        }

        public ACSC_WAITBLOCK SetAnalogOutputAsync(int port, int value)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetAnalogOutput(_handle, port, value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Double analog write; the value is forwarded without range checking here.
        /// </summary>
        public void SetAnalogOutputNT(int port, double value)
        {
            CheckError(PInvoke.SetAnalogOutputNT(_handle, port, value, null));
        }

        public ACSC_WAITBLOCK SetAnalogOutputNTAsync(int port, double value)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetAnalogOutputNT(_handle, port, value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Extended-I/O counterpart of GetInput, with the same port and bit arguments and an int
        /// result.
        /// </summary>
        public int GetExtInput(int port, int bit)
        {
            int value = default;
            CheckError(PInvoke.GetExtInput(_handle, port, bit, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetExtInputAsync(int port, int bit)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int value = default;
            PInvoke.GetExtInput(_handle, port, bit, ref value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads a whole extended input port as one int.
        /// </summary>
        public int GetExtInputPort(int port)
        {
            int value = default;
            CheckError(PInvoke.GetExtInputPort(_handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetExtInputPortAsync(int port)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int value = default;
            PInvoke.GetExtInputPort(_handle, port, ref value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads one bit of an extended output port.
        /// </summary>
        public int GetExtOutput(int port, int bit)
        {
            int value = default;
            CheckError(PInvoke.GetExtOutput(_handle, port, bit, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetExtOutputAsync(int port, int bit)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int value = default;
            PInvoke.GetExtOutput(_handle, port, bit, ref value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads a whole extended output port.
        /// </summary>
        public int GetExtOutputPort(int port)
        {
            int value = default;
            CheckError(PInvoke.GetExtOutputPort(_handle, port, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetExtOutputPortAsync(int port)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int value = default;
            PInvoke.GetExtOutputPort(_handle, port, ref value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Writes one extended output bit; the value is not limited to 0 or 1 here.
        /// </summary>
        public void SetExtOutput(int port, int bit, int value)
        {
            CheckError(PInvoke.SetExtOutput(_handle, port, bit, value, null));
        }

        public ACSC_WAITBLOCK SetExtOutputAsync(int port, int bit, int value)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetExtOutput(_handle, port, bit, value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Writes a whole extended output port value.
        /// </summary>
        public void SetExtOutputPort(int port, int value)
        {
            CheckError(PInvoke.SetExtOutputPort(_handle, port, value, null));
        }

        public ACSC_WAITBLOCK SetExtOutputPortAsync(int port, int value)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetExtOutputPort(_handle, port, value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Returns the fault bits for one axis as SafetyControlMasks, starting from ACSC_NONE.
        /// </summary>
        public SafetyControlMasks GetFault(Axis axis)
        {
            SafetyControlMasks masks = SafetyControlMasks.ACSC_NONE;
            CheckError(PInvoke.GetFault(_handle, axis, ref masks, null));
            return masks;
        }

        public ACSC_WAITBLOCK GetFaultAsync(Axis axis)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            SafetyControlMasks masks = SafetyControlMasks.ACSC_NONE;
            PInvoke.GetFault(_handle, axis, ref masks, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads the fault mask rather than the current faults; both share the SafetyControlMasks
        /// type, so results can be combined with bitwise operators if the enum is a flags type.
        /// </summary>
        public SafetyControlMasks GetFaultMask(Axis axis)
        {
            SafetyControlMasks masks = SafetyControlMasks.ACSC_NONE;
            CheckError(PInvoke.GetFaultMask(_handle, axis, ref masks, null));
            return masks;
        }

        public ACSC_WAITBLOCK GetFaultMaskAsync(Axis axis)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            SafetyControlMasks masks = SafetyControlMasks.ACSC_NONE;
            PInvoke.GetFaultMask(_handle, axis, ref masks, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Replaces the whole mask with the given value, whereas EnableFault and DisableFault below
        /// each take a fault argument alongside the axis.
        /// </summary>
        public void SetFaultMask(Axis axis, SafetyControlMasks mask)
        {
            CheckError(PInvoke.SetFaultMask(_handle, axis, mask, null));
        }

        public ACSC_WAITBLOCK SetFaultMaskAsync(Axis axis, SafetyControlMasks mask)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetFaultMask(_handle, axis, mask, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Passes one SafetyControlMasks value as fault, leaving any change to other bits to the
        /// native side.
        /// </summary>
        public void EnableFault(Axis axis, SafetyControlMasks fault)
        {
            CheckError(PInvoke.EnableFault(_handle, axis, fault, null));
        }

        public ACSC_WAITBLOCK EnableFaultAsync(Axis axis, SafetyControlMasks fault)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.EnableFault(_handle, axis, fault, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Counterpart of EnableFault with the same argument shape.
        /// </summary>
        public void DisableFault(Axis axis, SafetyControlMasks fault)
        {
            CheckError(PInvoke.DisableFault(_handle, axis, fault, null));
        }

        public ACSC_WAITBLOCK DisableFaultAsync(Axis axis, SafetyControlMasks fault)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DisableFault(_handle, axis, fault, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads the response mask for the axis, using the same enum and ACSC_NONE start as
        /// GetFaultMask.
        /// </summary>
        public SafetyControlMasks GetResponseMask(Axis axis)
        {
            SafetyControlMasks masks = SafetyControlMasks.ACSC_NONE;
            CheckError(PInvoke.GetResponseMask(_handle, axis, ref masks, null));
            return masks;
        }

        public ACSC_WAITBLOCK GetResponseMaskAsync(Axis axis)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            SafetyControlMasks masks = SafetyControlMasks.ACSC_NONE;
            PInvoke.GetResponseMask(_handle, axis, ref masks, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Writes the whole response mask; EnableResponse and DisableResponse take a response value
        /// instead.
        /// </summary>
        public void SetResponseMask(Axis axis, SafetyControlMasks mask)
        {
            CheckError(PInvoke.SetResponseMask(_handle, axis, mask, null));
        }

        public ACSC_WAITBLOCK SetResponseMaskAsync(Axis axis, SafetyControlMasks mask)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetResponseMask(_handle, axis, mask, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Passes a single response value for the axis.
        /// </summary>
        public void EnableResponse(Axis axis, SafetyControlMasks response)
        {
            CheckError(PInvoke.EnableResponse(_handle, axis, response, null));
        }

        public ACSC_WAITBLOCK EnableResponseAsync(Axis axis, SafetyControlMasks response)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.EnableResponse(_handle, axis, response, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Counterpart of EnableResponse with the same arguments.
        /// </summary>
        public void DisableResponse(Axis axis, SafetyControlMasks response)
        {
            CheckError(PInvoke.DisableResponse(_handle, axis, response, null));
        }

        public ACSC_WAITBLOCK DisableResponseAsync(Axis axis, SafetyControlMasks response)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DisableResponse(_handle, axis, response, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Takes an input selector and returns the resulting masks value. Both are
        /// SafetyControlMasks, but they are separate arguments: input is passed by value and masks
        /// by ref.
        /// </summary>
        public SafetyControlMasks GetSafetyInput(Axis axis, SafetyControlMasks input)
        {
            SafetyControlMasks masks = SafetyControlMasks.ACSC_NONE;
            CheckError(PInvoke.GetSafetyInput(_handle, axis, input, ref masks, null));
            return masks;
        }

        public ACSC_WAITBLOCK GetSafetyInputAsync(Axis axis, SafetyControlMasks input)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            SafetyControlMasks masks = SafetyControlMasks.ACSC_NONE;
            PInvoke.GetSafetyInput(_handle, axis, input, ref masks, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads the safety input port for the axis as a whole mask.
        /// </summary>
        public SafetyControlMasks GetSafetyInputPort(Axis axis)
        {
            SafetyControlMasks masks = SafetyControlMasks.ACSC_NONE;
            CheckError(PInvoke.GetSafetyInputPort(_handle, axis, ref masks, null));
            return masks;
        }

        public ACSC_WAITBLOCK GetSafetyInputPortAsync(Axis axis)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            SafetyControlMasks masks = SafetyControlMasks.ACSC_NONE;
            PInvoke.GetSafetyInputPort(_handle, axis, ref masks, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads the inversion setting of the safety input port, not the input state itself.
        /// </summary>
        public SafetyControlMasks GetSafetyInputPortInv(Axis axis)
        {
            SafetyControlMasks masks = SafetyControlMasks.ACSC_NONE;
            CheckError(PInvoke.GetSafetyInputPortInv(_handle, axis, ref masks, null));
            return masks;
        }

        public ACSC_WAITBLOCK GetSafetyInputPortInvAsync(Axis axis)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            SafetyControlMasks masks = SafetyControlMasks.ACSC_NONE;
            PInvoke.GetSafetyInputPortInv(_handle, axis, ref masks, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Writes the inversion value read by GetSafetyInputPortInv.
        /// </summary>
        public void SetSafetyInputPortInv(Axis axis, SafetyControlMasks value)
        {
            CheckError(PInvoke.SetSafetyInputPortInv(_handle, axis, value, null));
        }

        public ACSC_WAITBLOCK SetSafetyInputPortInvAsync(Axis axis, SafetyControlMasks value)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.SetSafetyInputPortInv(_handle, axis, value, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Blocking wait with no wait block and no Async form. The timeout is forwarded unchanged,
        /// and the return code goes to CheckError.
        /// </summary>
        public void WaitMotionEnd(Axis axis, int timeout)
        {
            CheckError(PInvoke.WaitMotionEnd(_handle, axis, timeout));
        }

        /// <summary>
        /// Same shape as WaitMotionEnd: axis first, timeout second.
        /// </summary>
        public void WaitLogicalMotionEnd(Axis axis, int timeout)
        {
            CheckError(PInvoke.WaitLogicalMotionEnd(_handle, axis, timeout));
        }

        /// <summary>
        /// Argument order is timeout first, then axis, unlike WaitMotionEnd; callers must not swap
        /// them, since both are int-compatible only for timeout.
        /// </summary>
        public void WaitCollectEndExt(int timeout, Axis axis)
        {
            CheckError(PInvoke.WaitCollectEndExt(_handle, timeout, axis));
        }

        /// <summary>
        /// Also timeout first, followed by the servo processor index.
        /// </summary>
        public void WaitSPDataCollectionEnd(int timeout, ServoProcessor sP_Index)
        {
            CheckError(PInvoke.WaitSPDataCollectionEnd(_handle, timeout, sP_Index));
        }

        /// <summary>
        /// Waits on a program buffer, with buffer first and timeout second.
        /// </summary>
        public void WaitProgramEnd(ProgramBuffer buffer, int timeout)
        {
            CheckError(PInvoke.WaitProgramEnd(_handle, buffer, timeout));
        }

        /// <summary>
        /// The state argument is the int value waited for; it sits between axis and timeout.
        /// </summary>
        public void WaitMotorEnabled(Axis axis, int state, int timeout)
        {
            CheckError(PInvoke.WaitMotorEnabled(_handle, axis, state, timeout));
        }

        public void WaitMotorCommutated(Axis axis, int state, int timeout)
        {
            CheckError(PInvoke.WaitMotorCommutated(_handle, axis, state, timeout));
        }

        /// <summary>
        /// Waits for one input bit to reach state; the argument order is port, bit, state, timeout.
        /// </summary>
        public void WaitInput(int port, int bit, int state, int timeout)
        {
            CheckError(PInvoke.WaitInput(_handle, port, bit, state, timeout));
        }

        /// <summary>
        /// Passes a managed delegate as the condition. This method keeps no reference to it after
        /// the call returns.
        /// </summary>
        public void WaitUserCondition(ACSC_USER_CONDITION_FUNC userCondition, int timeout)
        {
            CheckError(PInvoke.WaitUserCondition(_handle, userCondition, timeout));
        }

        public void WaitPegReadyNT(Axis axis, int timeout)
        {
            CheckError(PInvoke.WaitPegReadyNT(_handle, axis, timeout));
        }

        /// <summary>
        /// Registers a callback delegate for one interrupt. No reference to the delegate is stored
        /// in this class.
        /// </summary>
        public void SetCallback(ACSC_INTR_CALLBACK_FUNC callback, Interrupts interrupt)
        {
            CheckError(PInvoke.SetCallback(_handle, callback, interrupt));
        }

        /// <summary>
        /// Extended callback registration that also forwards an opaque IntPtr context unchanged.
        /// </summary>
        public void SetCallbackExt(ACSC_INTR_CALLBACK_FUNC_EXT callback, IntPtr cardContext, Interrupts interrupt)
        {
            CheckError(PInvoke.SetCallbackExt(_handle, callback, cardContext, interrupt));
        }

        /// <summary>
        /// Installs a user callback with an IntPtr context, in the same argument order as
        /// SetCallbackExt.
        /// </summary>
        public void InstallCallback(ACSC_USER_CALLBACK_FUNCTION callback, IntPtr cardContext, Interrupts interrupt)
        {
            CheckError(PInvoke.InstallCallback(_handle, callback, cardContext, interrupt));
        }

        /// <summary>
        /// Extended form of InstallCallback, using a different delegate type with the same argument
        /// order.
        /// </summary>
        public void InstallCallbackExt(ACSC_USER_CALLBACK_FUNCTION_EXT callback, IntPtr cardContext, Interrupts interrupt)
        {
            CheckError(PInvoke.InstallCallbackExt(_handle, callback, cardContext, interrupt));
        }

        /// <summary>
        /// Forwards an int priority with no range check here.
        /// </summary>
        public void SetCallbackPriority(int priority)
        {
            CheckError(PInvoke.SetCallbackPriority(_handle, priority));
        }

        /// <summary>
        /// Interrupt mask as a 32-bit uint; SetCallbackMask takes a 64-bit ulong, and
        /// SetCallbackMaskExt takes AXMASK_EXT.
        /// </summary>
        public void SetInterruptMask(Interrupts interrupt, uint mask)
        {
            CheckError(PInvoke.SetInterruptMask(_handle, interrupt, mask));
        }

        /// <summary>
        /// Mask passed as the AXMASK_EXT type instead of an integer.
        /// </summary>
        public void SetCallbackMaskExt(Interrupts interrupt, AXMASK_EXT mask)
        {
            CheckError(PInvoke.SetCallbackMaskExt(_handle, interrupt, mask));
        }

        /// <summary>
        /// 64-bit mask form; GetCallbackMask reads back the same width.
        /// </summary>
        public void SetCallbackMask(Interrupts interrupt, ulong mask)
        {
            CheckError(PInvoke.SetCallbackMask(_handle, interrupt, mask));
        }

        /// <summary>
        /// Returns the 32-bit mask for one interrupt; mask starts at 0 for the ref argument.
        /// </summary>
        public uint GetInterruptMask(Interrupts interrupt)
        {
            uint mask = default;
            CheckError(PInvoke.GetInterruptMask(_handle, interrupt, ref mask));
            return mask;
        }

        /// <summary>
        /// 64-bit counterpart of GetInterruptMask.
        /// </summary>
        public ulong GetCallbackMask(Interrupts interrupt)
        {
            ulong mask = default;
            CheckError(PInvoke.GetCallbackMask(_handle, interrupt, ref mask));
            return mask;
        }

        /// <summary>
        /// Declares a variable by type and name; the name is forwarded without a null check.
        /// </summary>
        public void DeclareVariable(AcsplVariableType type, string name)
        {
            CheckError(PInvoke.DeclareVariable(_handle, type, name, null));
        }

        public ACSC_WAITBLOCK DeclareVariableAsync(AcsplVariableType type, string name)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DeclareVariable(_handle, type, name, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Takes no arguments besides the handle and wait block.
        /// </summary>
        public void ClearVariables()
        {
            CheckError(PInvoke.ClearVariables(_handle, null));
        }

        public ACSC_WAITBLOCK ClearVariablesAsync()
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.ClearVariables(_handle, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// A 1024-capacity StringBuilder is passed with its capacity as the size limit, and the
        /// native side reports the length used.
        /// </summary>
        public string GetFirmwareVersion()
        {
            var version = new StringBuilder(1024);
            int length = default;
            CheckError(PInvoke.GetFirmwareVersion(_handle, version, version.Capacity, ref length, null));
            // Trims to the reported length when it is shorter than the builder's content. For
            // example, 12 characters with a reported length of 10 yield the first 10; a length of
            // 12 or more returns the whole content.
            return length >= version.Length ? version.ToString() : version.ToString(0, length);
        }

        /// <summary>
        /// Passes null in place of a buffer, with 1024 as the size, so no text is captured; the
        /// caller gets only the wait block.
        /// </summary>
        public ACSC_WAITBLOCK GetFirmwareVersionAsync()
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int length = default;
            PInvoke.GetFirmwareVersion(_handle, null, 1024, ref length, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Same buffer scheme as GetFirmwareVersion: 1024 capacity, with the reported length used
        /// to trim the result.
        /// </summary>
        public string GetSerialNumber()
        {
            var serialNumber = new StringBuilder(1024);
            int length = default;
            CheckError(PInvoke.GetSerialNumber(_handle, serialNumber, serialNumber.Capacity, ref length, null));
            // Returns the whole builder when length is at least its content length; otherwise, for
            // example, a content length of 20 and a reported length of 16 return the first 16
            // characters.
            return length >= serialNumber.Length ? serialNumber.ToString() : serialNumber.ToString(0, length);
        }

        /// <summary>
        /// No buffer is supplied, so the serial number is not returned here; only the wait block
        /// is.
        /// </summary>
        public ACSC_WAITBLOCK GetSerialNumberAsync()
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int length = default;
            PInvoke.GetSerialNumber(_handle, null, 1024, ref length, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Forwards an int reason code alongside the axis without interpreting it.
        /// </summary>
        public void KillExt(Axis axis, int reason)
        {
            CheckError(PInvoke.KillExt(_handle, axis, reason, null));
        }

        /// <summary>
        /// Async form of KillExt; the return code is not checked.
        /// </summary>
        public ACSC_WAITBLOCK KillExtAsync(Axis axis, int reason)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.KillExt(_handle, axis, reason, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Same shape as KillExt: axis plus an int reason.
        /// </summary>
        public void DisableExt(Axis axis, int reason)
        {
            CheckError(PInvoke.DisableExt(_handle, axis, reason, null));
        }

        /// <summary>
        /// Async form of DisableExt, returning the new wait block.
        /// </summary>
        public ACSC_WAITBLOCK DisableExtAsync(Axis axis, int reason)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DisableExt(_handle, axis, reason, waitBlock);
            return waitBlock;
        }

        #endregion
    }
}
