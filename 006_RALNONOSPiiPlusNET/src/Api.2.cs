/*
 * Declares part of the partial Api class as public command methods, mostly in pairs: a void form,
 * and an Async form with the same parameters that returns ACSC_WAITBLOCK. Every body here is
 * empty. Each void form returns at once, and each Async form returns null, without reading,
 * validating or forwarding any argument. No field is touched, so the calls share no state and need
 * no order; for example, EndSequence before any AddPoint, or Slave before SetMaster, completes the
 * same way. Each method carries MethodImplOptions.NoInlining, so the JIT never folds these tiny
 * bodies into callers and every call keeps its own stack frame.
 */
using System.Runtime.CompilerServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// MethodImplAttribute can target only methods and constructors, not the class, so it is
        /// repeated on every member in this file instead of being set once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK JogMAsync(MotionFlags flags, Axis[] axes,
                                                    GlobalDirection[] direction, double velocity)
        {
            // Returns null whatever the inputs are, e.g. two axes with a one-element direction
            // array, or a null axes array; neither array is indexed, so no
            // IndexOutOfRangeException or NullReferenceException can come from here.
            return null;
        }

        /// <summary>
        /// formula is not parsed, so an empty string, null or malformed text all return normally
        /// and leave the Api instance unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMaster(Axis axis, string formula)
        {
        }
        
        /// <summary>
        /// Takes exactly the same two arguments as SetMaster, so a caller can switch between the
        /// pair without reshaping its data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SetMasterAsync(Axis axis, string formula)
        {
            // A caller that hands this result to code expecting a live wait block passes null, so
            // it must test for null first.
            return null;
        }
    	
        /// <summary>
        /// Unlike the trailing-M forms, Slave takes one Axis rather than an array; flags is not
        /// inspected, so any combination of MotionFlags values, including default(MotionFlags),
        /// behaves alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Slave(MotionFlags flags, Axis axis)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SlaveAsync(MotionFlags flags, Axis axis)
        {
            // Null for every flags and axis value; dereferencing the result without a check throws
            // NullReferenceException in the caller.
            return null;
        }

        /// <summary>
        /// left and right are never compared, so an inverted range such as left 10 and right -10,
        /// or NaN in either bound, returns normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SlaveStalled(MotionFlags flags, Axis axis, double left, double right)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SlaveStalledAsync(MotionFlags flags, Axis axis, double left, double right)
        {
            // The two extra bounds make no difference to the result, which is null just as for
            // SlaveAsync.
            return null;
        }

        // Trajectories
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MultiPoint(MotionFlags flags, Axis axis, double dwell)
        {
        }

        /// <summary>
        /// Same three parameters as MultiPoint above; dwell is not checked, so zero or a negative
        /// value is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK MultiPointAsync(MotionFlags flags, Axis axis, double dwell)
        {
            return null;
        }

        /// <summary>
        /// In this file a trailing M always marks an Axis[] parameter where the plain form takes
        /// one Axis; here an empty array and a null array behave identically because neither is
        /// enumerated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MultiPointM(MotionFlags flags, Axis[] axes, double dwell)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK MultiPointMAsync(MotionFlags flags, Axis[] axes, double dwell)
        {
            // Null is returned before anything is done with axes or dwell.
            return null;
        }

        /// <summary>
        /// None of the five doubles is read, so a negative velocity, or a time smaller than
        /// fixedTime, raises no error; axes and point need not have matching lengths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BoostedPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity,
                                              double finalVelocity, double time, double fixedTime, double motionDelay)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK BoostedPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity,
                                                             double finalVelocity, double time, double fixedTime, double motionDelay)
        {
            // The null result does not depend on point; e.g. three axes with a two-element point
            // still return null rather than throwing.
            return null;
        }

        /// <summary>
        /// Keeps only point and velocity from the boosted parameter list; point is neither copied
        /// nor held, so later edits to the caller's array have no effect here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmoothPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SmoothPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity)
        {
            // Null whether or not point has one entry per axis.
            return null;
        }

        /// <summary>
        /// motionDelay is the only parameter added beyond SmoothPointToPointMotion, and it is not
        /// read either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmoothTransitionPointToPointMotion(MotionFlags flags, Axis[] axes,
            double[] point, double velocity, double motionDelay)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SmoothTransitionPointToPointMotionAsync(MotionFlags flags, Axis[] axes,
            double[] point, double velocity, double motionDelay)
        {
            return null;
        }

        /// <summary>
        /// period takes part in no arithmetic here, so a zero period causes no division by zero and
        /// no exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Spline(MotionFlags flags, Axis axis, double period)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SplineAsync(MotionFlags flags, Axis axis, double period)
        {
            // Null for any period, including NaN or infinity.
            return null;
        }

        /// <summary>
        /// The Axis[] counterpart of Spline, with the same period parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SplineM(MotionFlags flags, Axis[] axes, double period)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SplineMAsync(MotionFlags flags, Axis[] axes, double period)
        {
            return null;
        }

        /// <summary>
        /// Segment and SegmentedMotion share an identical signature (flags, axes, point) and
        /// identical empty bodies, so replacing one call with the other changes nothing at run
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Segment(MotionFlags flags, Axis[] axes, double[] point)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            // Returns null with point untouched, so the caller's array keeps its contents.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentedMotion(MotionFlags flags, Axis[] axes, double[] point)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentedMotionAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            return null;
        }

        /// <summary>
        /// segments is a string that is not parsed here, so its format is not constrained by this
        /// code; angle and starvationMargin are also accepted without range checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtendedSegmentedMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity,
                                            double endVelocity, double junctionVelocity,
                                            double angle, double starvationMargin, string segments)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtendedSegmentedMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity,
                                                           double endVelocity, double junctionVelocity,
                                                           double angle, double starvationMargin, string segments)
        {
            // Null even when segments is null or empty.
            return null;
        }

        /// <summary>
        /// The Ext variant inserts curveVelocity, deviation, radius and maxLength between angle and
        /// starvationMargin, so positional callers moving from ExtendedSegmentedMotion must shift
        /// those arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtendedSegmentedMotionExt(MotionFlags flags, Axis[] axes, double[] point, double velocity,
                                               double endVelocity, double junctionVelocity,
                                               double angle, double curveVelocity, double deviation,
                                               double radius, double maxLength, double starvationMargin, string segments)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtendedSegmentedMotionExtAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity,
                                                              double endVelocity, double junctionVelocity,
                                                              double angle, double curveVelocity, double deviation,
                                                              double radius, double maxLength, double starvationMargin, string segments)
        {
            // Returns null with all thirteen arguments unread.
            return null;
        }

        /// <summary>
        /// The V2 variant appends seven parameters after segments, four of them ints (extLoopType,
        /// outputIndex, bitNumber, polarity); none is bounded, so a negative bitNumber or
        /// outputIndex passes without an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtendedSegmentedMotionV2(MotionFlags flags, Axis[] axes, double[] point, double velocity,
                                            double endVelocity, double junctionVelocity,
                                            double angle, double curveVelocity, double deviation,
                                            double radius, double maxLength, double starvationMargin, string segments,
                                            int extLoopType, double minSegmentLength, double maxAllowedDeviation,
                                            int outputIndex, int bitNumber, int polarity, double motionDelay)
        {
        }

        /// <summary>
        /// Twenty parameters, matching ExtendedSegmentedMotionV2 one for one and in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtendedSegmentedMotionV2Async(MotionFlags flags, Axis[] axes, double[] point, double velocity,
                                                           double endVelocity, double junctionVelocity,
                                                           double angle, double curveVelocity, double deviation,
                                                           double radius, double maxLength, double starvationMargin,
                                                           string segments,
                                                           int extLoopType, double minSegmentLength, double maxAllowedDeviation,
                                                           int outputIndex, int bitNumber, int polarity, double motionDelay)
        {
            // Null regardless of the four int selectors.
            return null;
        }

        /// <summary>
        /// Takes the same seven parameters as BlendedLine; segmentTime, accelerationTime, jerkTime
        /// and dwellTime are not related to one another, so an accelerationTime longer than
        /// segmentTime is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BlendedSegmentMotion(MotionFlags flags, Axis[] axes, double[] point, double segmentTime,
                                    double accelerationTime, double jerkTime, double dwellTime)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK BlendedSegmentMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double segmentTime,
                                                        double accelerationTime, double jerkTime, double dwellTime)
        {
            // Null result; nothing is queued, so a later call does not see this one.
            return null;
        }

        /// <summary>
        /// Identical in signature and behaviour to BlendedSegmentMotion, so the two can be swapped
        /// without any change in effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BlendedLine(MotionFlags flags, Axis[] axes, double[] point, double segmentTime,
                                double accelerationTime, double jerkTime, double dwellTime)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK BlendedLineAsync(MotionFlags flags, Axis[] axes, double[] point, double segmentTime,
                                               double accelerationTime, double jerkTime, double dwellTime)
        {
            // Null for any timing values, including all four set to zero.
            return null;
        }

        /// <summary>
        /// center and finalPoint are separate arrays checked neither against axes nor against each
        /// other; rotation can be any RotationDirection, even a value cast from an undefined
        /// integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BlendedArc1(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
                                double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK BlendedArc1Async(MotionFlags flags, Axis[] axes,
                                               double[] center, double[] finalPoint, RotationDirection rotation,
                                               double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            // Null whatever rotation holds.
            return null;
        }

        /// <summary>
        /// Replaces finalPoint and rotation with a single angle; an angle of zero or beyond a full
        /// turn is not rejected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BlendedArc2(MotionFlags flags, Axis[] axes,
                                double[] center, double angle,
                                double segmentTime, double accelerationTime, double jerkTime, double dwellTime)

        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK BlendedArc2Async(MotionFlags flags, Axis[] axes,
                                               double[] center, double angle,
                                               double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            // Null for any angle, whatever its sign.
            return null;
        }
        
        /// <summary>
        /// Line takes neither flags nor velocity, just axes and point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Line(Axis[] axes, double[] point)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK LineAsync(Axis[] axes, double[] point)
        {
            // Null even when axes is empty.
            return null;
        }

        /// <summary>
        /// ExtLine adds only velocity to the parameters of Line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtLine(Axis[] axes, double[] point, double velocity)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtLineAsync(Axis[] axes, double[] point, double velocity)
        {
            // Null for any velocity, including a negative one.
            return null;
        }

        /// <summary>
        /// values, variables and masks are three strings, and index is an int; none is split or
        /// matched against the others, so strings with differing item counts, or a negative index,
        /// return normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentLine(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity,
                                string values, string variables, int index, string masks)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentLineAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity,
                                               string values, string variables, int index, string masks)
        {
            // Null; the four string and index arguments are not echoed back in any form.
            return null;
        }

        /// <summary>
        /// The Ext form inserts time after endVelocity; the trailing values, variables, index and
        /// masks keep their order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentLineExt(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double time,
                                   string values, string variables, int index, string masks)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentLineExtAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity,
                                                  double time, string values, string variables, int index, string masks)
        {
            return null;
        }

        /// <summary>
        /// V2 appends extLoopType, minSegmentLength, maxAllowedDeviation and lciState after masks;
        /// lciState is an int that is not range-checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentLineV2(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double time,
                        string values, string variables, int index, string masks, int extLoopType,
                        double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentLineV2Async(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity,
                                                  double time, string values, string variables, int index, string masks,
                                                  int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            // Returns null with all fourteen arguments unread.
            return null;
        }

        /// <summary>
        /// Arc1 describes its arc with center, finalPoint and rotation; with the body empty, a
        /// finalPoint equal to center is not rejected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Arc1(Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK Arc1Async(Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation)
        {
            return null;
        }
        
        /// <summary>
        /// ExtArc1 adds velocity to the Arc1 parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtArc1(Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
                    double velocity)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtArc1Async(Axis[] axes, double[] center, double[] finalPoint,
                                    RotationDirection rotation, double velocity)
        {
            // Null whatever velocity and rotation are.
            return null;
        }

        /// <summary>
        /// Segment form of Arc1: adds flags at the front and velocity, endVelocity, values,
        /// variables, index and masks after rotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentArc1(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
                                double velocity, double endVelocity, string values, string variables, int index, string masks)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentArc1Async(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
                                               RotationDirection rotation, double velocity, double endVelocity,
                                               string values, string variables, int index, string masks)
        {
            return null;
        }

        /// <summary>
        /// The Ext form inserts time after endVelocity, as SegmentLineExt does for SegmentLine.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentArc1Ext(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
                                   double velocity, double endVelocity, double time, string values, string variables, int index, string masks)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentArc1ExtAsync(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
                                                 RotationDirection rotation, double velocity, double endVelocity, double time,
                                                 string values, string variables, int index, string masks)
        {
            return null;
        }

        /// <summary>
        /// Has exactly the same parameter list as SegmentArc1Ext, and both bodies are empty, so the
        /// two are interchangeable at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtendedSegmentArc1(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
                                        double velocity, double endVelocity, double time, string values, string variables, int index, string masks)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtendedSegmentArc1Async(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
                                                 RotationDirection rotation, double velocity, double endVelocity, double time,
                                                 string values, string variables, int index, string masks)
        {
            return null;
        }

        /// <summary>
        /// V2 appends the same four trailing parameters as SegmentLineV2, ending with the unchecked
        /// int lciState.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentArc1V2(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
                        double velocity, double endVelocity, double time,
                        string values, string variables, int index, string masks,
                        int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentArc1V2Async(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
                                 double velocity, double endVelocity, double time,
                                 string values, string variables, int index, string masks,
                                 int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            // Null for any extLoopType or lciState.
            return null;
        }

        /// <summary>
        /// Arc2 takes center and angle instead of finalPoint and rotation; the sign of angle is not
        /// inspected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Arc2(Axis[] axes, double[] center, double angle)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK Arc2Async(Axis[] axes, double[] center, double angle)
        {
            // Null for an angle of zero as for any other.
            return null;
        }

        /// <summary>
        /// ExtArc2 adds velocity, mirroring ExtArc1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtArc2(Axis[] axes, double[] center, double angle,
                            double velocity)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtArc2Async(Axis[] axes, double[] center, double angle,
                                    double velocity)
        {
            return null;
        }

        /// <summary>
        /// Same trailing strings and index as SegmentArc1, but with angle in place of finalPoint
        /// and rotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentArc2(MotionFlags flags, Axis[] axes, double[] center, double angle,
                                double velocity, double endVelocity, string values, string variables, int index, string masks)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentArc2Async(MotionFlags flags, Axis[] axes, double[] center, double angle,
                                             double velocity, double endVelocity, string values, string variables, int index, string masks)
        {
            return null;
        }

        /// <summary>
        /// The Ext form inserts time after endVelocity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentArc2Ext(MotionFlags flags, Axis[] axes, double[] center, double angle,
                                   double velocity, double endVelocity, double time, string values, string variables, int index, string masks)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentArc2ExtAsync(MotionFlags flags, Axis[] axes, double[] center, double angle,
                                   double velocity, double endVelocity, double time, string values, string variables, int index, string masks)
        {
            return null;
        }

        /// <summary>
        /// Takes both angle and a finalPoint array, unlike SegmentArc2Ext; the two are not checked
        /// against each other, so contradictory values return normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtendedSegmentArc2(MotionFlags flags, Axis[] axes, double[] center, double angle, double[] finalPoint,
                                        double velocity, double endVelocity, double time, string values, string variables, int index, string masks)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtendedSegmentArc2Async(MotionFlags flags, Axis[] axes, double[] center, double angle, double[] finalPoint,
                                        double velocity, double endVelocity, double time, string values, string variables, int index, string masks)
        {
            return null;
        }

        /// <summary>
        /// Like ExtendedSegmentArc2, keeps both angle and finalPoint, then appends the four V2
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentArc2V2(MotionFlags flags, Axis[] axes, double[] center, double angle, double[] finalPoint,
                        double velocity, double endVelocity, double time,
                        string values, string variables, int index, string masks,
                        int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentArc2V2Async(MotionFlags flags, Axis[] axes, double[] center, double angle, double[] finalPoint,
                                 double velocity, double endVelocity, double time,
                                 string values, string variables, int index, string masks,
                                 int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            // Null whatever finalPoint and angle hold.
            return null;
        }

        /// <summary>
        /// NurbsMotion takes no point array; segments is a string that is not parsed, and
        /// exceptionAngle and exceptionLength are unchecked doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void NurbsMotion(MotionFlags flags, Axis[] axes, double velocity,
                                     double exceptionAngle, double exceptionLength, double motionDelay,
                                     string segments)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK NurbsMotionAsync(MotionFlags flags, Axis[] axes, double velocity,
                                     double exceptionAngle, double exceptionLength, double motionDelay,
                                     string segments)
        {
            return null;
        }

        /// <summary>
        /// knot and weight are single doubles, not arrays, and a zero weight causes no division
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void NurbsPoints(MotionFlags flags, Axis[] axes, double[] point, double velocity,
                                     double required_vel, double knot, double weight)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK NurbsPointsAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, 
                                     double required_vel, double knot, double weight)
        {
            // Null for any knot or weight value.
            return null;
        }
        
        /// <summary>
        /// Same parameters as NurbsMotion, with a point array inserted after axes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmoothPathMotion(MotionFlags flags, Axis[] axes, double[] point,
                          double velocity, double exceptionAngle, double exceptionLength,
                          double motionDelay, string segments)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SmoothPathMotionAsync(MotionFlags flags, Axis[] axes, double[] point,
                          double velocity, double exceptionAngle, double exceptionLength,
                          double motionDelay, string segments)
        {
            return null;
        }


        /// <summary>
        /// Same parameters as NurbsPoints without knot and weight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmoothPathSegment(MotionFlags flags, Axis[] axes, double[] point,
                          double velocity, double required_vel)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SmoothPathSegmentAsync(MotionFlags flags, Axis[] axes, double[] point,
                          double velocity, double required_vel)
        {
            return null;
        }

        /// <summary>
        /// Stopper takes only axes; an empty or null array returns normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stopper(Axis[] axes)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK StopperAsync(Axis[] axes)
        {
            // Null, with axes left unread.
            return null;
        }

        /// <summary>
        /// matrix is a string rather than a numeric array and is not parsed, so its dimensions are
        /// not checked against axes.Length.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Projection(Axis[] axes, string matrix)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ProjectionAsync(Axis[] axes, string matrix)
        {
            return null;
        }

        /// <summary>
        /// Takes a position with no timing parameter; nothing is appended to any collection, so
        /// repeated calls build up no state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPoint(Axis axis, double point)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddPointAsync(Axis axis, double point)
        {
            // Null for any point value.
            return null;
        }

        /// <summary>
        /// axes and point are not compared, e.g. one axis with three values returns normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPointM(Axis[] axes, double[] point)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddPointMAsync(Axis[] axes, double[] point)
        {
            return null;
        }

        /// <summary>
        /// The Ext forms add rate; a rate of zero or below is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtAddPoint(Axis axis, double point, double rate)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtAddPointAsync(Axis axis, double point, double rate)
        {
            return null;
        }

        /// <summary>
        /// Axis[] form of ExtAddPoint: a single rate shared by the point array, with no length
        /// check between axes and point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtAddPointM(Axis[] axes, double[] point, double rate)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtAddPointMAsync(Axis[] axes, double[] point, double rate)
        {
            return null;
        }
        
        /// <summary>
        /// timeInterval is not checked, so zero or negative intervals return normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPVTPoint(Axis axis, double point, double velocity, double timeInterval)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddPVTPointAsync(Axis axis, double point, double velocity, double timeInterval)
        {
            return null;
        }

        /// <summary>
        /// The Axis[] parameter here is named axis, singular; point and velocity are not matched in
        /// length, so two axes, three points and one velocity still return normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPVTPointM(Axis[] axis, double[] point, double[] velocity, double timeInterval)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddPVTPointMAsync(Axis[] axis, double[] point, double[] velocity, double timeInterval)
        {
            // Null, with the arrays neither read nor kept.
            return null;
        }

        /// <summary>
        /// The PV forms drop timeInterval from the PVT forms and keep point and velocity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPVPoint(Axis axis, double point, double velocity)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddPVPointAsync(Axis axis, double point, double velocity)
        {
            return null;
        }

        /// <summary>
        /// Arrays of differing lengths are accepted, as in AddPVTPointM.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddPVPointM(Axis[] axis, double[] point, double[] velocity)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddPVPointMAsync(Axis[] axis, double[] point, double[] velocity)
        {
            return null;
        }
        
        /// <summary>
        /// Although its name contains an M, AddMPoint takes one Axis; name is a string that is not
        /// resolved, so an empty or unknown name is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddMPoint(Axis axis, string name)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddMPointAsync(Axis axis, string name)
        {
            return null;
        }

        /// <summary>
        /// Axis[] form taking one shared name for all axes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddMPointM(Axis[] axes, string name)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK AddMPointMAsync(Axis[] axes, string name)
        {
            return null;
        }

        /// <summary>
        /// EndSequence can be called any number of times, or with no prior AddPoint; since no state
        /// is kept, a duplicate call cannot be told apart from the first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EndSequence(Axis axis)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK EndSequenceAsync(Axis axis)
        {
            // Null whether or not any sequence was begun.
            return null;
        }

        /// <summary>
        /// Axis[] counterpart of EndSequence; an empty array returns normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EndSequenceM(Axis[] axes)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK EndSequenceMAsync(Axis[] axes)
        {
            // Null for any axes array, including null.
            return null;
        }

        // Data Collection
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CollectB(DataCollectionFlags flags, string array,
                             int nSample, int period, string vars)
        {
        }

        /// <summary>
        /// Mirrors CollectB under the Data Collection heading; nSample and period are ints, so zero
        /// or negative values are not rejected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK CollectBAsync(DataCollectionFlags flags, string array,
                             int nSample, int period, string vars)
        {
            // Null, and array and vars are left unread.
            return null;
        }

        /// <summary>
        /// Takes the same parameters as CollectB, with an Axis added after flags; like CollectB it
        /// returns void and its body is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DataCollection(DataCollectionFlags flags, Axis axis, string array,
                             int nSample, int period, string vars)
        {
        }
    }
}
