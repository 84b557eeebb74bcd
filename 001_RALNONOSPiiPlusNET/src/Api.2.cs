namespace RALNONO.SPiiPlusNET
{
    using System;
    using System.Runtime.CompilerServices;

    public partial class Api
    {
        /// <summary>
        /// Defines end of arc segment between finalPoint and next point
        /// that the segment should be connected to. The final point of the segment
        /// will be connected with following segment according to Lc-state conditions.
        /// SegmentArc1V2 function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentArc1V2(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity, double time, string values, string variables, int index, string masks, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState) { }
        /// <summary>
        /// Defines end of arc segment between finalPoint and next point
        /// that the segment should be connected to. The final point of the segment
        /// will be connected with following segment according to Lc-state conditions.
        /// SegmentArc1V2 function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentArc1V2Async(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity, double time, string values, string variables, int index, string masks, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState) { return null; }
        /// <summary>
        /// Moves in 2D of 3D space along a flat arc projected on specified axes
        /// Arc2 function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Arc2(Axis[] axes, double[] center, double angle) { }
        /// <summary>
        /// Moves in 2D of 3D space along a flat arc projected on specified axes
        /// Arc2 function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK Arc2Async(Axis[] axes, double[] center, double angle) { return null; }
        /// <summary>
        /// Starts a motion along a flat arc projected on specified axes with max user velocity
        /// ExtArc2 function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtArc2(Axis[] axes, double[] center, double angle, double velocity) { }
        /// <summary>
        /// Starts a motion along a flat arc projected on specified axes with max user velocity
        /// ExtArc2 function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtArc2Async(Axis[] axes, double[] center, double angle, double velocity) { return null; }
        /// <summary>
        /// Defines end of arc segment with maximal velocity, end point velocity, duration,
        /// variables, external variables, index, and a time mask.
        /// SegmentArc2 function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentArc2(MotionFlags flags, Axis[] axes, double[] center, double angle, double velocity, double endVelocity, string values, string variables, int index, string masks) { }
        /// <summary>
        /// Defines end of arc segment with maximal velocity, end point velocity, duration,
        /// variables, external variables, index, and a time mask.
        /// SegmentArc2 function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentArc2Async(MotionFlags flags, Axis[] axes, double[] center, double angle, double velocity, double endVelocity, string values, string variables, int index, string masks) { return null; }
        /// <summary>
        /// Defines end of arc segment with maximal velocity, end point velocity, duration,
        /// variables, external variables, index, and a time mask.
        /// SegmentArc2Ext function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentArc2Ext(MotionFlags flags, Axis[] axes, double[] center, double angle, double velocity, double endVelocity, double time, string values, string variables, int index, string masks) { }
        /// <summary>
        /// Defines end of arc segment with maximal velocity, end point velocity, duration,
        /// variables, external variables, index, and a time mask.
        /// SegmentArc2Ext function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentArc2ExtAsync(MotionFlags flags, Axis[] axes, double[] center, double angle, double velocity, double endVelocity, double time, string values, string variables, int index, string masks) { return null; }
        /// <summary>
        /// Moves along an arc with given arc center and projected axes. The arc is limited
        /// by angle and max velocity. The end point can be specified in addition to the angle.
        /// If, in this case, the end point conflicts with an angle, an error will be returned.
        /// SegmentArcEx function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtendedSegmentArc2(MotionFlags flags, Axis[] axes, double[] center, double angle, double[] finalPoint, double velocity, double endVelocity, double time, string values, string variables, int index, string masks) { }
        /// <summary>
        /// Moves along an arc with given arc center and projected axes. The arc is limited
        /// by angle and max velocity. The end point can be specified in addition to the angle.
        /// If, in this case, the end point conflicts with an angle, an error will be returned.
        /// SegmentArcEx function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtendedSegmentArc2Async(MotionFlags flags, Axis[] axes, double[] center, double angle, double[] finalPoint, double velocity, double endVelocity, double time, string values, string variables, int index, string masks) { return null; }
        /// <summary>
        /// Defines end of arc segment with maximal velocity, end point velocity, external variables,
        /// internal variables, index, and a time mask, Defines itteration method for segment creation.
        /// SegmentArc2V2 function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentArc2V2(MotionFlags flags, Axis[] axes, double[] center, double angle, double[] finalPoint, double velocity, double endVelocity, double time, string values, string variables, int index, string masks, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState) { }
        /// <summary>
        /// Defines end of arc segment with maximal velocity, end point velocity, external variables,
        /// internal variables, index, and a time mask, Defines itteration method for segment creation.
        /// SegmentArc2V2 function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentArc2V2Async(MotionFlags flags, Axis[] axes, double[] center, double angle, double[] finalPoint, double velocity, double endVelocity, double time, string values, string variables, int index, string masks, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState) { return null; }
        /// <summary>
        /// Starts a motion along a nurbs curve defined by a set of control points, weights, and knot parameters.
        /// NurbsMotion function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void NurbsMotion(MotionFlags flags, Axis[] axes, double velocity, double exceptionAngle, double exceptionLength, double motionDelay, string segments) { }
        /// <summary>
        /// Starts a motion along a nurbs curve defined by a set of control points, weights, and knot parameters.
        /// NurbsMotion function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK NurbsMotionAsync(MotionFlags flags, Axis[] axes, double velocity, double exceptionAngle, double exceptionLength, double motionDelay, string segments) { return null; }
        /// <summary>
        /// Specify an additional control point for a multi-dimensional nurbs path
        /// NurbsPoints function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void NurbsPoints(MotionFlags flags, Axis[] axes, double[] point, double velocity, double required_vel, double knot, double weight) { }
        /// <summary>
        /// Specify an additional control point for a multi-dimensional nurbs path
        /// NurbsPoints function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK NurbsPointsAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double required_vel, double knot, double weight) { return null; }
        /// <summary>
        /// This function starts velocity profile in SPiiPlus Motion Buffer
        /// SmoothPathMotion function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmoothPathMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double exceptionAngle, double exceptionLength, double motionDelay, string segments) { }
        /// <summary>
        /// This function starts velocity profile in SPiiPlus Motion Buffer
        /// SmoothPathMotion function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SmoothPathMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double exceptionAngle, double exceptionLength, double motionDelay, string segments) { return null; }
        /// <summary>
        /// Specify an additional segment point for a multi-segments path
        /// SmoothPathSegment function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmoothPathSegment(MotionFlags flags, Axis[] axes, double[] point, double velocity, double required_vel) { }
        /// <summary>
        /// Specify an additional segment point for a multi-segments path
        /// SmoothPathSegment function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SmoothPathSegmentAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double required_vel) { return null; }
        /// <summary>
        /// Initiates stopping with a jerk setpoint.
        /// Stopper function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stopper(Axis[] axes) { }
        /// <summary>
        /// Initiates stopping with a jerk setpoint.
        /// Stopper function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK StopperAsync(Axis[] axes) { return null; }
        /// <summary>
        /// Projects motors magnitudes on source axes
        /// Projection function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Projection(Axis[] axes, string matrix) { }
        /// <summary>
        /// Projects motors magnitudes on source axes
        /// Projection function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ProjectionAsync(Axis[] axes, string matrix) { return null; }
        /// <summary>
        /// Adds a new point to the path buffer of a single axis
        /// AddPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPoint(Axis axis, double point) { }
        /// <summary>
        /// Adds a new point to the path buffer of a single axis
        /// AddPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddPointAsync(Axis axis, double point) { return null; }
        /// <summary>
        /// Adds the same number of new points (setpoints) to the path buffers of multiple axes.
        /// AddPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPointM(Axis[] axes, double[] point) { }
        /// <summary>
        /// Adds the same number of new points (setpoints) to the path buffers of multiple axes.
        /// AddPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddPointMAsync(Axis[] axes, double[] point) { return null; }
        /// <summary>
        /// Specify an additional point for a 1D segment when constant velocity profile in SPiiPlus Motion Buffer was started
        /// ExtAddPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtAddPoint(Axis axis, double point, double rate) { }
        /// <summary>
        /// Specify an additional point for a 1D segment when constant velocity profile in SPiiPlus Motion Buffer was started
        /// ExtAddPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtAddPointAsync(Axis axis, double point, double rate) { return null; }
        /// <summary>
        /// Specify an additional point for a 1D segment when constant velocity profile in SPiiPlus Motion Buffer was started
        /// ExtAddPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtAddPointM(Axis[] axes, double[] point, double rate) { }
        /// <summary>
        /// Specify an additional point for a 1D segment when constant velocity profile in SPiiPlus Motion Buffer was started
        /// ExtAddPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtAddPointMAsync(Axis[] axes, double[] point, double rate) { return null; }
        /// <summary>
        /// Function adds the following points to path buffer:
        /// AddPVTPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPVTPoint(Axis axis, double point, double velocity, double timeInterval) { }
        /// <summary>
        /// Function adds the following points to path buffer:
        /// AddPVTPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddPVTPointAsync(Axis axis, double point, double velocity, double timeInterval) { return null; }
        /// <summary>
        /// Function adds the following points to path buffer:
        /// AddPVTPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPVTPointM(Axis[] axis, double[] point, double[] velocity, double timeInterval) { }
        /// <summary>
        /// Function adds the following points to path buffer:
        /// AddPVTPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddPVTPointMAsync(Axis[] axis, double[] point, double[] velocity, double timeInterval) { return null; }
        /// <summary>
        /// AddPVPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPVPoint(Axis axis, double point, double velocity) { }
        /// <summary>
        /// AddPVPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddPVPointAsync(Axis axis, double point, double velocity) { return null; }
        /// <summary>
        /// AddPVPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPVPointM(Axis[] axis, double[] point, double[] velocity) { }
        /// <summary>
        /// AddPVPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddPVPointMAsync(Axis[] axis, double[] point, double[] velocity) { return null; }
        /// <summary>
        /// AddMPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddMPoint(Axis axis, string name) { }
        /// <summary>
        /// AddMPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddMPointAsync(Axis axis, string name) { return null; }
        /// <summary>
        /// AddMPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddMPointM(Axis[] axes, string name) { }
        /// <summary>
        /// AddMPoint function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddMPointMAsync(Axis[] axes, string name) { return null; }
        /// <summary>
        /// Sets end of sequence for the path buffer of a single axis
        /// EndSequence function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EndSequence(Axis axis) { }
        /// <summary>
        /// Sets end of sequence for the path buffer of a single axis
        /// EndSequence function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK EndSequenceAsync(Axis axis) { return null; }
        /// <summary>
        /// Sets end of sequence for the path buffers of multiple axes
        /// EndSequence function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EndSequenceM(Axis[] axes) { }
        /// <summary>
        /// Sets end of sequence for the path buffers of multiple axes
        /// EndSequence function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK EndSequenceMAsync(Axis[] axes) { return null; }
        /// <summary>
        /// Starts or resumes data collection at specified rate
        /// CollectB function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CollectB(DataCollectionFlags flags, string array, int nSample, int period, string vars) { }
        /// <summary>
        /// Starts or resumes data collection at specified rate
        /// CollectB function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK CollectBAsync(DataCollectionFlags flags, string array, int nSample, int period, string vars) { return null; }
        /// <summary>
        /// Starts data collection from a specified axis at specified rate. If the axis is -1 then axis is not specified.
        /// DataCollection function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DataCollection(DataCollectionFlags flags, Axis axis, string array, int nSample, int period, string vars) { }
        /// <summary>
        /// Starts data collection from a specified axis at specified rate. If the axis is -1 then axis is not specified.
        /// DataCollection function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DataCollectionAsync(DataCollectionFlags flags, Axis axis, string array, int nSample, int period, string vars) { return null; }
        /// <summary>
        /// Starts or resumes data collection at a specified rate with double frequency. If the axis is -1 then axis is not specified.
        /// DataCollectionExt function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DataCollectionExt(DataCollectionFlags flags, Axis axis, string array, int nSample, double period, string vars) { }
        /// <summary>
        /// Starts or resumes data collection at a specified rate with double frequency. If the axis is -1 then axis is not specified.
        /// DataCollectionExt function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DataCollectionExtAsync(DataCollectionFlags flags, Axis axis, string array, int nSample, double period, string vars) { return null; }
        /// <summary>
        /// Stops data collection
        /// StopCollect function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StopCollect() { }
        /// <summary>
        /// Stops data collection
        /// StopCollect function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK StopCollectAsync() { return null; }
        /// <summary>
        /// Stops data collection from servo processor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SPDataCollectionStop(ServoProcessor sP_Index) { }
        /// <summary>
        /// Stops data collection from servo processor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SPDataCollectionStopAsync(ServoProcessor sP_Index) { return null; }
        /// <summary>
        /// Starts or resumes data collection from servo processor at a specified rate. If the axis is -1 then axis is not specified.
        /// SPDataCollectionStart function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SPDataCollectionStart(ServoProcessorDataCollectionFlags flags, string array, int nSample, double period, ServoProcessor sP_Index, int sP_Address1, int sP_Address2, int sP_Address3, int sP_Address4) { }
        /// <summary>
        /// Starts or resumes data collection from servo processor at a specified rate. If the axis is -1 then axis is not specified.
        /// SPDataCollectionStart function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SPDataCollectionStartAsync(ServoProcessorDataCollectionFlags flags, string array, int nSample, double period, ServoProcessor sP_Index, int sP_Address1, int sP_Address2, int sP_Address3, int sP_Address4) { return null; }
        /// <summary>
        /// Provides using the WaitSend flag. When the SPDCGETADDRESS flag is defined, the SPAddr variable must be designed.
        /// GetSPAddress function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetSPAddress(ServoProcessorDataCollectionFlags flags, ServoProcessor sP_Index, string sP_Variable) { return 0; }
        /// <summary>
        /// Provides using the WaitSend flag. When the SPDCGETADDRESS flag is defined, the SPAddr variable must be designed.
        /// GetSPAddress function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetSPAddressAsync(ServoProcessorDataCollectionFlags flags, ServoProcessor sP_Index, string sP_Variable) { return null; }
        /// <summary>
        /// Retrieves the status of a specified axis motor
        /// GetMotorState function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MotorStates GetMotorState(Axis axis) { return default(MotorStates); }
        /// <summary>
        /// Retrieves the status of a specified axis motor
        /// GetMotorState function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetMotorStateAsync(Axis axis) { return null; }
        /// <summary>
        /// Retrieves the axis-related status of a specified controller axis.
        /// GetAxisState function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AxisStates GetAxisState(Axis axis) { return default(AxisStates); }
        /// <summary>
        /// Retrieves the axis-related status of a specified controller axis.
        /// GetAxisState function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetAxisStateAsync(Axis axis) { return null; }
        /// <summary>
        /// Retrieves the axis-related status of a specified controller axis.
        /// GetIndexState function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IndexStates GetIndexState(Axis axis) { return default(IndexStates); }
        /// <summary>
        /// Retrieves the axis-related status of a specified controller axis.
        /// GetIndexState function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetIndexStateAsync(Axis axis) { return null; }
        /// <summary>
        /// Resets the axis-related status of a specified controller axis.
        /// ResetIndexState function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetIndexState(Axis axis, IndexStates mask) { }
        /// <summary>
        /// Resets the axis-related status of a specified controller axis.
        /// ResetIndexState function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ResetIndexStateAsync(Axis axis, IndexStates mask) { return null; }
        /// <summary>
        /// Retrieves the status of a program buffer.
        /// GetProgramState function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProgramStates GetProgramState(ProgramBuffer buffer) { return default(ProgramStates); }
        /// <summary>
        /// Retrieves the status of a program buffer.
        /// GetProgramState function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetProgramStateAsync(ProgramBuffer buffer) { return null; }
        /// <summary>
        /// Retrieves a digital input value.
        /// GetInput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetInput(int port, int bit) { return default(int); }
        /// <summary>
        /// Retrieves a digital input value.
        /// GetInput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetInputAsync(int port, int bit) { return null; }
        /// <summary>
        /// Retrieves the value of a 16-bit digital input port.
        /// GetInputPort function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetInputPort(int port) { return default(int); }
        /// <summary>
        /// Retrieves the value of a 16-bit digital input port.
        /// GetInputPort function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetInputPortAsync(int port) { return null; }
        /// <summary>
        /// Retrieves a digital output value.
        /// GetOutput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetOutput(int port, int bit) { return default(int); }
        /// <summary>
        /// Retrieves a digital output value.
        /// GetOutput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetOutputAsync(int port, int bit) { return null; }
        /// <summary>
        /// Retrieves the value of a 16-bit digital output port.
        /// GetOutputPort function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetOutputPort(int port) { return default(int); }
        /// <summary>
        /// Retrieves the value of a 16-bit digital output port.
        /// GetOutputPort function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetOutputPortAsync(int port) { return null; }
        /// <summary>
        /// Sets a digital output value.
        /// SetOutput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetOutput(int port, int bit, int value) { }
        /// <summary>
        /// Sets a digital output value.
        /// SetOutput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SetOutputAsync(int port, int bit, int value) { return null; }
        /// <summary>
        /// Sets a 16-bit digital output port.
        /// SetOutputPort function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetOutputPort(int port, int value) { }
        /// <summary>
        /// Sets a 16-bit digital output port.
        /// SetOutputPort function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SetOutputPortAsync(int port, int value) { return null; }
        /// <summary>
        /// Retrieves an analog input value.
        /// GetAnalogInput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetAnalogInput(int port) { return default(int); }
        /// <summary>
        /// Retrieves an analog input value.
        /// GetAnalogInput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetAnalogInputAsync(int port) { return null; }
        /// <summary>
        /// Retrieves an analog input value.
        /// GetAnalogInputNT function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetAnalogInputNT(int port) { return 0; }
        /// <summary>
        /// Retrieves an analog input value.
        /// GetAnalogInputNT function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetAnalogInputNTAsync(int port) { return null; }
        /// <summary>
        /// Retrieves an analog output value.
        /// GetAnalogOutput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetAnalogOutput(int port) { return default(int); }
        /// <summary>
        /// Retrieves an analog output value.
        /// GetAnalogOutput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetAnalogOutputAsync(int port) { return null; }
        /// <summary>
        /// Retrieves an analog output value.
        /// GetAnalogOutputNT function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetAnalogOutputNT(int port) { return 0; }
        /// <summary>
        /// Retrieves an analog output value.
        /// GetAnalogOutputNT function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetAnalogOutputNTAsync(int port) { return null; }
        /// <summary>
        /// Sets an analog output value.
        /// SetAnalogOutput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAnalogOutput(int port, int value) { }
        /// <summary>
        /// Sets an analog output value.
        /// SetAnalogOutput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SetAnalogOutputAsync(int port, int value) { return null; }
        /// <summary>
        /// Sets an analog output value.
        /// SetAnalogOutputNT function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAnalogOutputNT(int port, double value) { }
        /// <summary>
        /// Sets an analog output value.
        /// SetAnalogOutputNT function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SetAnalogOutputNTAsync(int port, double value) { return null; }
        /// <summary>
        /// Retrieves a digital input value.
        /// GetExtInput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetExtInput(int port, int bit) { return default(int); }
        /// <summary>
        /// Retrieves a digital input value.
        /// GetExtInput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetExtInputAsync(int port, int bit) { return null; }
        /// <summary>
        /// Retrieves the value of a 16-bit digital input port.
        /// GetExtInputPort function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetExtInputPort(int port) { return default(int); }
        /// <summary>
        /// Retrieves the value of a 16-bit digital input port.
        /// GetExtInputPort function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetExtInputPortAsync(int port) { return null; }
        /// <summary>
        /// Retrieves a digital output value.
        /// GetExtOutput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetExtOutput(int port, int bit) { return default(int); }
        /// <summary>
        /// Retrieves a digital output value.
        /// GetExtOutput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetExtOutputAsync(int port, int bit) { return null; }
        /// <summary>
        /// Retrieves the value of a 16-bit digital output port.
        /// GetExtOutputPort function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetExtOutputPort(int port) { return default(int); }
        /// <summary>
        /// Retrieves the value of a 16-bit digital output port.
        /// GetExtOutputPort function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetExtOutputPortAsync(int port) { return null; }
        /// <summary>
        /// Sets a digital output value.
        /// SetExtOutput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetExtOutput(int port, int bit, int value) { }
        /// <summary>
        /// Sets a digital output value.
        /// SetExtOutput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SetExtOutputAsync(int port, int bit, int value) { return null; }
        /// <summary>
        /// Sets a 16-bit digital output port.
        /// SetExtOutputPort function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetExtOutputPort(int port, int value) { }
        /// <summary>
        /// Sets a 16-bit digital output port.
        /// SetExtOutputPort function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SetExtOutputPortAsync(int port, int value) { return null; }
        /// <summary>
        /// Returns fault status word
        /// GetFault function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SafetyControlMasks GetFault(Axis axis) { return default(SafetyControlMasks); }
        /// <summary>
        /// Returns fault status word
        /// GetFault function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetFaultAsync(Axis axis) { return null; }
        /// <summary>
        /// Returns fault mask. Bit SMASK_NA shows that fault detection is disabled
        /// GetFaultMask function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SafetyControlMasks GetFaultMask(Axis axis) { return default(SafetyControlMasks); }
        /// <summary>
        /// Returns fault mask. Bit SMASK_NA shows that fault detection is disabled
        /// GetFaultMask function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetFaultMaskAsync(Axis axis) { return null; }
        /// <summary>
        /// Sets fault mask
        /// SetFaultMask function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetFaultMask(Axis axis, SafetyControlMasks mask) { }
        /// <summary>
        /// Sets fault mask
        /// SetFaultMask function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SetFaultMaskAsync(Axis axis, SafetyControlMasks mask) { return null; }
        /// <summary>
        /// Enables fault handling for fault. If fault was disabled, the bit in fault mask is zeroed
        /// EnableFault function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnableFault(Axis axis, SafetyControlMasks fault) { }
        /// <summary>
        /// Enables fault handling for fault. If fault was disabled, the bit in fault mask is zeroed
        /// EnableFault function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK EnableFaultAsync(Axis axis, SafetyControlMasks fault) { return null; }
        /// <summary>
        /// Disables fault handling for fault. If fault was disabled, the bit in fault mask is set
        /// DisableFault function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisableFault(Axis axis, SafetyControlMasks fault) { }
        /// <summary>
        /// Disables fault handling for fault. If fault was disabled, the bit in fault mask is set
        /// DisableFault function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DisableFaultAsync(Axis axis, SafetyControlMasks fault) { return null; }
        /// <summary>
        /// Returns response mask
        /// GetResponseMask function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SafetyControlMasks GetResponseMask(Axis axis) { return default(SafetyControlMasks); }
        /// <summary>
        /// Returns response mask
        /// GetResponseMask function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetResponseMaskAsync(Axis axis) { return null; }
        /// <summary>
        /// Sets response mask
        /// SetResponseMask function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetResponseMask(Axis axis, SafetyControlMasks mask) { }
        /// <summary>
        /// Sets response mask
        /// SetResponseMask function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SetResponseMaskAsync(Axis axis, SafetyControlMasks mask) { return null; }
        /// <summary>
        /// Enables the axis's response for required action
        /// EnableResponse function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnableResponse(Axis axis, SafetyControlMasks response) { }
        /// <summary>
        /// Enables the axis's response for required action
        /// EnableResponse function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK EnableResponseAsync(Axis axis, SafetyControlMasks response) { return null; }
        /// <summary>
        /// Disables the axis's response for required action
        /// DisableResponse function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisableResponse(Axis axis, SafetyControlMasks response) { }
        /// <summary>
        /// Disables the axis's response for required action
        /// DisableResponse function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DisableResponseAsync(Axis axis, SafetyControlMasks response) { return null; }
        /// <summary>
        /// Returns safety drive's inputs
        /// GetSafetyInput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SafetyControlMasks GetSafetyInput(Axis axis, SafetyControlMasks input) { return default(SafetyControlMasks); }
        /// <summary>
        /// Returns safety drive's inputs
        /// GetSafetyInput function of the Motion Programming Language
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetSafetyInputAsync(Axis axis, SafetyControlMasks input) { return null; }
    }
}
