/*
 * Gives the partial class PInvoke a set of public static methods, and each body returns 0 without
 * reading any of its arguments. Every call therefore finishes at once with the result 0. The
 * methods take a handle, an Axis or Axis array, motion, I/O or collection values and a trailing
 * ACSC_WAITBLOCK. They keep no shared state and need no call order, so Group before Go behaves the
 * same as Go before Group. Parameters passed by ref are never written, so each output variable
 * comes back holding whatever the caller stored in it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
        /// <summary>
        /// NoInlining, repeated on every method here, stops the JIT from copying the constant body
        /// into call sites. Each call stays a distinct frame that shows in stack traces and
        /// profilers. CommutExt reads none of its parameters, so current 2.5 with settle 1000
        /// returns the same 0 as current 0 with settle 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CommutExt(IntPtr handle, Axis axis, float current, int settle, int slope, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// Group, Split and SplitAll never read the axes array or the handle. A null array, an
        /// empty one or one holding the same Axis twice raises no exception and returns 0.
        /// IntPtr.Zero as handle also returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Group(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Split(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SplitAll(IntPtr handle, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// Go and GoM depend on nothing set by earlier calls. Calling Go on an axis that no Group,
        /// ToPoint or other call has touched still returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Go(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GoM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// Halt, Kill, KillAll, Break and their M forms keep no record of which axes were stopped.
        /// A later FaultClear or Go sees no difference whether these ran or not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Halt(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int HaltM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Kill(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int KillM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int KillAll(IntPtr handle, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Break(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BreakM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// ToPointM never compares axes.Length with point.Length. Three axes with two points return
        /// 0 instead of raising IndexOutOfRangeException, and flags is not inspected either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ToPoint(IntPtr handle, MotionFlags flags, Axis axis, double point, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ToPointM(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// velocity and endVelocity are not range-checked. A velocity of -5.0 or double.NaN returns
        /// 0 just as 100.0 does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExtToPoint(IntPtr handle, MotionFlags flags, Axis axis, double point, double velocity, double endVelocity, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExtToPointM(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// Track and TrackM accept any MotionFlags value, including combinations, and return 0
        /// without looking at the axis or axes given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Track(IntPtr handle, MotionFlags flags, Axis axis, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int TrackM(IntPtr handle, MotionFlags flags, Axis[] axis, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// FaultClear and FaultClearM change nothing, so a state read afterwards with GetMotorState
        /// still holds the caller's own initial value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int FaultClear(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int FaultClearM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// value is ref, not out, so C# requires the caller to assign it before the call, and
        /// nothing here writes it. For example, double n = -1 stays -1 after GetAxesCount, and the
        /// return is 0. The same holds for GetBuffersCount and GetDBufferIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAxesCount(IntPtr handle, ref Double value, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetBuffersCount(IntPtr handle, ref Double value, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetDBufferIndex(IntPtr handle, ref Double value, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// SysInfo does not branch on key, so key 0, key 42 and a negative key all leave value as
        /// the caller set it and return 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SysInfo(IntPtr handle, int key, ref Double value, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// SetConf stores nothing. Calling SetConf with key 5, index 0 and value 4.0, then GetConf
        /// with the same key and index, leaves GetConf's ref variable at its prior value, say 0.0,
        /// not 4.0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SetConf(IntPtr handle, int key, int index, double value, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetConf(IntPtr handle, int key, int index, ref double value, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// In JogM the direction array is not matched against axes, so two axes with one direction
        /// return 0. A velocity of 0 is also accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Jog(IntPtr handle, MotionFlags flags, Axis axis, double velocity, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int JogM(IntPtr handle, MotionFlags flags, Axis[] axes, GlobalDirection[] direction, double velocity, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// The formula string is never parsed, so null, empty or malformed text gives 0. Slave then
        /// succeeds whether or not SetMaster was called first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SetMaster(IntPtr handle, Axis axis, string formula, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Slave(IntPtr handle, MotionFlags flags, Axis axis, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// SlaveStalled does not check that left is below right. left 10.0 with right -10.0 returns
        /// 0, as does the reverse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SlaveStalled(IntPtr handle, MotionFlags flags, Axis axis, Double left, Double right, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// dwell is not read, so MultiPoint with dwell -1.0 returns 0 and no points need to follow
        /// before EndSequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int MultiPoint(IntPtr handle, MotionFlags flags, Axis axis, double dwell, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int MultiPointM(IntPtr handle, MotionFlags flags, Axis[] axes, double dwell, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// time, fixedTime, motionDelay and finalVelocity are unread, so zero or negative durations
        /// cause no arithmetic and no exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BoostedPointToPointMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double finalVelocity, double time, double fixedTime, double motionDelay, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SmoothPointToPointMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SmoothTransitionPointToPointMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double motionDelay, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// period is never used as a divisor, so Spline with period 0.0 returns 0 without a
        /// DivideByZeroException or infinity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Spline(IntPtr handle, MotionFlags flags, Axis axis, double period, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SplineM(IntPtr handle, MotionFlags flags, Axis[] axes, double period, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// Segment and SegmentedMotion accept any point array length, including null, and keep no
        /// path for later Line or Arc calls to extend.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Segment(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SegmentedMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// None of the numeric limits, such as junctionVelocity, angle or starvationMargin, or the
        /// segments string is validated, and the same is true of the Ext and V2 forms below. Adding
        /// extLoopType, outputIndex, bitNumber or polarity in V2 changes nothing about the 0
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExtendedSegmentedMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double starvationMargin, string segments, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExtendedSegmentedMotionExt(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExtendedSegmentedMotionV2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int outputIndex, int bitNumber, int polarity, double motionDelay, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// segmentTime, accelerationTime, jerkTime and dwellTime are not summed or compared. An
        /// accelerationTime of 5.0 against a segmentTime of 1.0 still returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BlendedSegmentMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double segmentTime, double accelerationTime, double jerkTime, double dwellTime, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BlendedLine(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double segmentTime, double accelerationTime, double jerkTime, double dwellTime, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// BlendedArc1 ignores center, finalPoint and rotation, and BlendedArc2 ignores center and
        /// angle. Either way the result is 0 for any geometry, including a center equal to the end
        /// point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BlendedArc1(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation, double segmentTime, double accelerationTime, double jerkTime, double dwellTime, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BlendedArc2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double angle, double segmentTime, double accelerationTime, double jerkTime, double dwellTime, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// Line and ExtLine do not read the axes, the point or the velocity, so a point array
        /// shorter than the axes array is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Line(IntPtr handle, Axis[] axes, double[] point, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExtLine(IntPtr handle, Axis[] axes, double[] point, double velocity, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// The values, variables and masks strings are not split or parsed, and index is not
        /// bounded. Three names in variables with one entry in values, or index -1, return 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SegmentLine(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, string values, string variables, int index, string masks, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SegmentLineExt(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double time, string values, string variables, int index, string masks, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// SegmentLineV2 adds extLoopType, minSegmentLength, maxAllowedDeviation and lciState to
        /// the Ext form. None is read, so minSegmentLength larger than the path gives 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SegmentLineV2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double time, string values, string variables, int index, string masks, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// Arc1 and ExtArc1 ignore rotation and do not check that center and finalPoint have the
        /// same length as axes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Arc1(IntPtr handle, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExtArc1(IntPtr handle, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation, double velocity, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// SegmentArc1 and its Ext, Extended and V2 forms share the string and index rules of
        /// SegmentLine. time is unread, so 0.0 or -1.0 is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SegmentArc1(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity, string values, string variables, int index, string masks, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SegmentArc1Ext(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity, double time, string values, string variables, int index, string masks, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExtendedSegmentArc1(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity, double time, string values, string variables, int index, string masks, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SegmentArc1V2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity, double time, string values, string variables, int index, string masks, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// angle is unread by Arc2 and ExtArc2, so 0, 2π and -720.0 all return 0 without any angle
        /// being normalized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Arc2(IntPtr handle, Axis[] axes, double[] center, double angle, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExtArc2(IntPtr handle, Axis[] axes, double[] center, double angle, double velocity, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SegmentArc2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double angle, double velocity, double endVelocity, string values, string variables, int index, string masks, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SegmentArc2Ext(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double angle, double velocity, double endVelocity, double time, string values, string variables, int index, string masks, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// ExtendedSegmentArc2 and SegmentArc2V2 take finalPoint in addition to center and angle.
        /// Because none is read, an angle that disagrees with finalPoint causes no error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExtendedSegmentArc2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double angle, double[] finalPoint, double velocity, double endVelocity, double time, string values, string variables, int index, string masks, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SegmentArc2V2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double angle, double[] finalPoint, double velocity, double endVelocity, double time, string values, string variables, int index, string masks, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// NurbsMotion and SmoothPathMotion read neither the segments string nor the exception
        /// limits. NurbsPoints and SmoothPathSegment ignore knot, weight and required_vel, so
        /// weight 0.0 returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int NurbsMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double velocity, double exceptionAngle, double exceptionLength, double motionDelay, string segments, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int NurbsPoints(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double required_vel, double knot, double weight, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SmoothPathMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double exceptionAngle, double exceptionLength, double motionDelay, string segments, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SmoothPathSegment(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity, double required_vel, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// Projection does not parse matrix, so a string with the wrong number of entries for the
        /// axes count returns 0. Stopper ignores axes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Stopper(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Projection(IntPtr handle, Axis[] axes, string matrix, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// The AddPoint methods append nothing. Calling AddPoint 1000 times and then EndSequence
        /// leaves no stored points, and no call grows any memory here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddPoint(IntPtr handle, Axis axis, double point, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddPointM(IntPtr handle, Axis[] axes, double[] point, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// rate is not read by ExtAddPoint or ExtAddPointM, so a rate of 0 returns 0 rather than
        /// stalling or dividing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExtAddPoint(IntPtr handle, Axis axis, double point, double rate, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ExtAddPointM(IntPtr handle, Axis[] axes, double[] point, double rate, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// timeInterval is not checked, so AddPVTPoint with 0.0 or a negative interval returns 0.
        /// In the M form, point and velocity arrays of different lengths are also accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddPVTPoint(IntPtr handle, Axis axis, double point, double velocity, double timeInterval, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddPVTPointM(IntPtr handle, Axis[] axis, double[] point, double[] velocity, double timeInterval, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddPVPoint(IntPtr handle, Axis axis, double point, double velocity, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddPVPointM(IntPtr handle, Axis[] axis, double[] point, double[] velocity, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// name is not looked up and count is not bounded, so AddMPoint with a null name and count
        /// -3 returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddMPoint(IntPtr handle, Axis axis, string name, int count, ACSC_WAITBLOCK wait) {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddMPointM(IntPtr handle, Axis[] axes, string name, int count, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// EndSequence and EndSequenceM need no earlier MultiPoint or Spline call and return 0 even
        /// on an axis with no sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int EndSequence(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int EndSequenceM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// CollectB and DataCollection record nothing, and array, vars, nSample and period are
        /// unread. nSample 0 with period 0 returns 0, and DataCollectionExt differs only in taking
        /// period as double.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CollectB(IntPtr handle, DataCollectionFlags flags, string array, int nSample, int period, string vars, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int DataCollection(IntPtr handle, DataCollectionFlags flags, Axis axis, string array, int nSample, int period, string vars, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int DataCollectionExt(IntPtr handle, DataCollectionFlags flags, Axis axis, string array, int nSample, double period, string vars, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// StopCollect keeps no collection flag, so calling it with no collection started, or twice
        /// in a row, returns 0 each time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int StopCollect(IntPtr handle, ACSC_WAITBLOCK wait) {  return 0;  }
        /// <summary>
        /// SPDataCollectionStop and SPDataCollectionStart ignore the ServoProcessor index and the
        /// four addresses, so duplicate addresses or a stop before any start return 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SPDataCollectionStop(IntPtr handle, ServoProcessor sP_Index, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SPDataCollectionStart(IntPtr handle, ServoProcessorDataCollectionFlags flags, string array, int nSample,double period, ServoProcessor sP_Index, int sP_Address1, int sP_Address2, int sP_Address3, int sP_Address4, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// sP_Address is ref and never assigned, so the caller reads back the address it put in.
        /// For example, 0.0 stays 0.0 for any sP_Variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetSPAddress(IntPtr handle, ServoProcessorDataCollectionFlags flags, ServoProcessor sP_Index, string sP_Variable, ref double sP_Address, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// GetMotorState, GetAxisState and GetIndexState leave their ref state untouched. A caller
        /// that starts with default(MotorStates) still holds that default after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetMotorState(IntPtr handle, Axis axis, ref MotorStates state, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAxisState(IntPtr handle, Axis axis, ref AxisStates state, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetIndexState(IntPtr handle, Axis axis, ref IndexStates state, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// ResetIndexState does not apply mask to anything, so a later GetIndexState returns the
        /// caller's own initial value whatever bits the mask held.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ResetIndexState(IntPtr handle, Axis axis, IndexStates mask, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// GetProgramState does not read buffer and leaves state as passed in, returning 0 for any
        /// ProgramBuffer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetProgramState(IntPtr handle, ProgramBuffer buffer, ref ProgramStates state, ACSC_WAITBLOCK wait) {  return 0;  }
        /// <summary>
        /// port and bit are not bounded, so GetInput with port -1 or bit 99 returns 0. value keeps
        /// what the caller assigned, as it also does in GetInputPort.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetInput(IntPtr handle, int port, int bit, ref int value, ACSC_WAITBLOCK wait) {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetInputPort( IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait) { return 0; }
        /// <summary>
        /// GetOutput and GetOutputPort read no stored outputs. Their ref value reflects only the
        /// caller's initialization, not any earlier SetOutput.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetOutput(IntPtr handle, int port, int bit, ref int value, ACSC_WAITBLOCK wait) { return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetOutputPort(IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait) { return 0; }
        /// <summary>
        /// SetOutput and SetOutputPort keep nothing. After SetOutput with port 0, bit 3 and value
        /// 1, a GetOutput on the same port and bit leaves a variable holding 0 at 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SetOutput(IntPtr handle, int port, int bit, int value, ACSC_WAITBLOCK wait) { return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SetOutputPort(IntPtr handle, int port, int value, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// GetAnalogInput takes an int and GetAnalogInputNT a double. Neither writes it, so each
        /// returns 0 with the caller's value unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAnalogInput(IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAnalogInputNT(IntPtr handle, int port, ref Double value, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// GetAnalogOutput and GetAnalogOutputNT, like the inputs, leave value untouched for any
        /// port, including negative ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAnalogOutput(IntPtr handle, int port, ref int value, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetAnalogOutputNT(IntPtr handle, int port, ref Double value, ACSC_WAITBLOCK wait)    {  return 0;  }
        /// <summary>
        /// SetAnalogOutput and SetAnalogOutputNT neither clamp nor store value. 32767, -1 or
        /// double.NaN all return 0, and a later GetAnalogOutput does not see them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SetAnalogOutput(IntPtr handle, int port, int value, ACSC_WAITBLOCK wait)    {  return 0;  }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SetAnalogOutputNT(IntPtr handle, int port, double value, ACSC_WAITBLOCK wait)    {  return 0;  }
    }
}
