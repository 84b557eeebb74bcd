/*
 * Wraps native controller calls as instance methods of Api: each method passes its arguments
 * unchanged to a PInvoke entry point, with the instance field _handle added as the first argument.
 * Methods come in pairs. The blocking form passes null in the final wait-block slot and gives the
 * native return code to CheckError. The Async form creates a new ACSC_WAITBLOCK, passes it in that
 * slot, ignores the return code and returns the block. No argument is checked or converted here,
 * so array lengths, string contents and numeric keys reach the native layer exactly as the caller
 * gave them.
 */
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        #region System Information Methods

        /// <summary>
        /// Starts the result at 0.0 and lets the native call write the count through the by-ref
        /// argument. With null in the wait-block slot the call is the blocking form, so the value
        /// is read right after CheckError sees the return code.
        /// </summary>
        public double GetAxesCount()
        {
            double res = 0.0;
            // The return code goes through CheckError before res is returned. If CheckError lets a
            // failure through, the caller gets whatever the native side left in res, possibly the
            // initial 0.0.
            CheckError(PInvoke.GetAxesCount(this._handle, ref res, null));
            return res;
        }

        /// <summary>
        /// Async form of GetAxesCount. It returns the wait block and never a count. The local _res
        /// exists only to fill the by-ref parameter and is dropped when the method returns.
        /// </summary>
        public ACSC_WAITBLOCK GetAxesCountAsync()
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            double _res = 0.0;
            // The native return code is discarded here; unlike the blocking form, nothing passes
            // it to CheckError, so failures are not reported by this method.
            PInvoke.GetAxesCount(this._handle, ref _res, wb);
            return wb;
        }

        /// <summary>
        /// Same pattern as GetAxesCount, applied to the buffers entry point: 0.0 initial value,
        /// by-ref write, CheckError on the return code, then the double is returned.
        /// </summary>
        public double GetBuffersCount()
        {
            double res = 0.0;
            CheckError(PInvoke.GetBuffersCount(this._handle, ref res, null));
            return res;
        }

        /// <summary>
        /// Returns only the wait block; the double written into _res is never handed back to the
        /// caller.
        /// </summary>
        public ACSC_WAITBLOCK GetBuffersCountAsync()
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            double _res = 0.0;
            PInvoke.GetBuffersCount(this._handle, ref _res, wb);
            return wb;
        }

        /// <summary>
        /// Reads one double index from the native layer through a by-ref argument. This is the
        /// blocking form, with null in the wait-block slot and the return code checked before the
        /// value is returned.
        /// </summary>
        public double GetDBufferIndex()
        {
            double index = 0.0;
            CheckError(PInvoke.GetDBufferIndex(this._handle, ref index, null));
            return index;
        }

        /// <summary>
        /// Async form of GetDBufferIndex. Each call allocates its own wait block, so two calls
        /// never share one. The by-ref target is a discarded local.
        /// </summary>
        public ACSC_WAITBLOCK GetDBufferIndexAsync()
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            double _res = 0.0;
            PInvoke.GetDBufferIndex(this._handle, ref _res, wb);
            return wb;
        }

        /// <summary>
        /// Forwards key unchanged and returns the double the native call writes. For example,
        /// SysInfo(5) becomes PInvoke.SysInfo(_handle, 5, ref value, null), and value is returned
        /// after CheckError. Which keys are valid is decided entirely on the native side.
        /// </summary>
        public double SysInfo(int key)
        {
            double value = 0.0;
            CheckError(PInvoke.SysInfo(this._handle, key, ref value, null));
            return value;
        }

        /// <summary>
        /// Async form of SysInfo. The key is forwarded the same way, but the caller receives the
        /// wait block instead of the value, and the return code is not checked.
        /// </summary>
        public ACSC_WAITBLOCK SysInfoAsync(int key)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            double _res = 0.0;
            PInvoke.SysInfo(this._handle, key, ref _res, wb);
            return wb;
        }

        #endregion

        #region Configuration Methods
        /// <summary>
        /// Forwards key, index and value in that order, with null as the wait block. For example,
        /// SetConf(10, 2, 1.5) becomes PInvoke.SetConf(_handle, 10, 2, 1.5, null). Returns nothing;
        /// only CheckError sees the outcome.
        /// </summary>
        public void SetConf(int key, int index, double value)
        {
            CheckError(PInvoke.SetConf(this._handle, key, index, value, null));
        }

        /// <summary>
        /// Async form of SetConf. The write request is issued with a fresh wait block that is
        /// returned to the caller, and the native return code is dropped.
        /// </summary>
        public ACSC_WAITBLOCK SetConfAsync(int key, int index, double value)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SetConf(this._handle, key, index, value, wb);
            return wb;
        }

        /// <summary>
        /// Reads the configuration value addressed by key and index through a by-ref double that
        /// starts at 0.0. The blocking native call is checked by CheckError before the value is
        /// returned.
        /// </summary>
        public double GetConf(int key, int index)
        {
            double value = 0.0;
            CheckError(PInvoke.GetConf(this._handle, key, index, ref value, null));
            return value;
        }

        /// <summary>
        /// Async form of GetConf. The by-ref result lands in a local that goes out of scope, so the
        /// configuration value is not returned by this method.
        /// </summary>
        public ACSC_WAITBLOCK GetConfAsync(int key, int index)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            double _res = 0.0;
            PInvoke.GetConf(this._handle, key, index, ref _res, wb);
            return wb;
        }


        #endregion

        #region Basic Motion Methods

        #region Point-to-Point Motion Methods

        /// <summary>
        /// Single-axis call: flags, one Axis and a velocity are passed straight through. Whether
        /// velocity is used or ignored depends on the flags, and that decision is made in the
        /// native layer, not here.
        /// </summary>
        public void Jog(MotionFlags flags, Axis axis, double velocity)
        {
            CheckError(PInvoke.Jog(this._handle, flags, axis, velocity, null));
        }

        /// <summary>
        /// Async form of Jog. It returns as soon as the native call returns, carrying the wait
        /// block, and does not check the return code.
        /// </summary>
        public ACSC_WAITBLOCK JogAsync(MotionFlags flags, Axis axis, double velocity)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.Jog(this._handle, flags, axis, velocity, wb);
            return wb;
        }
        /// <summary>
        /// Multi-axis form of Jog. The axes and direction arrays are passed as separate arrays with
        /// no length comparison here, so pairing the element at position i of axes with position i
        /// of direction is up to the caller and the native side. A single velocity applies to the
        /// whole call.
        /// </summary>
        public void JogM(MotionFlags flags, Axis[] axes, GlobalDirection[] direction, double velocity)
        {
            CheckError(PInvoke.JogM(this._handle, flags, axes, direction, velocity, null));
        }

        /// <summary>
        /// Async form of JogM. It has the same array contract as JogM and returns the new wait
        /// block without checking the return code.
        /// </summary>
        public ACSC_WAITBLOCK JogMAsync(MotionFlags flags, Axis[] axes, GlobalDirection[] direction, double velocity)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.JogM(this._handle, flags, axes, direction, velocity, wb);
            return wb;
        }

        /// <summary>
        /// Passes formula as a string for the given axis. The text is forwarded unparsed and
        /// unvalidated, so any syntax problem shows up only as a native return code, which is
        /// checked here.
        /// </summary>
        public void SetMaster(Axis axis, string formula)
        {
            CheckError(PInvoke.SetMaster(this._handle, axis, formula, null));
        }

        /// <summary>
        /// Async form of SetMaster. The formula string is forwarded the same way, and a native
        /// error is not checked by this method.
        /// </summary>
        public ACSC_WAITBLOCK SetMasterAsync(Axis axis, string formula)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SetMaster(this._handle, axis, formula, wb);
            return wb;
        }

        /// <summary>
        /// Takes only flags and one axis; no numeric parameters are passed to this entry point.
        /// </summary>
        public void Slave(MotionFlags flags, Axis axis)
        {
            CheckError(PInvoke.Slave(this._handle, flags, axis, null));
        }

        /// <summary>
        /// Async form of Slave. It returns a new wait block and ignores the return code.
        /// </summary>
        public ACSC_WAITBLOCK SlaveAsync(MotionFlags flags, Axis axis)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.Slave(this._handle, flags, axis, wb);
            return wb;
        }
        /// <summary>
        /// Same as Slave plus two doubles, left then right, forwarded in that order. Swapping them
        /// at a call site is not detected here.
        /// </summary>
        public void SlaveStalled(MotionFlags flags, Axis axis, double left, double right)
        {
            CheckError(PInvoke.SlaveStalled(this._handle, flags, axis, left, right, null));
        }
        /// <summary>
        /// Async form of SlaveStalled. Argument order matches the blocking form: flags, axis, left,
        /// right, then the wait block.
        /// </summary>
        public ACSC_WAITBLOCK SlaveStalledAsync(MotionFlags flags, Axis axis, double left, double right)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SlaveStalled(this._handle, flags, axis, left, right, wb);
            return wb;
        }
        /// <summary>
        /// Single-axis call carrying a dwell value. Only flags, the axis and dwell are passed.
        /// </summary>
        public void MultiPoint(MotionFlags flags, Axis axis, double dwell)
        {
            CheckError(PInvoke.MultiPoint(this._handle, flags, axis, dwell, null));
        }

        /// <summary>
        /// Async form of MultiPoint. It returns the wait block and does not check the native return
        /// code.
        /// </summary>
        public ACSC_WAITBLOCK MultiPointAsync(MotionFlags flags, Axis axis, double dwell)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.MultiPoint(this._handle, flags, axis, dwell, wb);
            return wb;

        }
        /// <summary>
        /// Multi-axis counterpart of MultiPoint: the axes array replaces the single axis, and one
        /// dwell applies to the whole call.
        /// </summary>
        public void MultiPointM(MotionFlags flags, Axis[] axes, double dwell)
        {
            CheckError(PInvoke.MultiPointM(this._handle, flags, axes, dwell, null));
        }

        /// <summary>
        /// Async form of MultiPointM. It allocates a new wait block per call and returns it.
        /// </summary>
        public ACSC_WAITBLOCK MultiPointMAsync(MotionFlags flags, Axis[] axes, double dwell)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.MultiPointM(this._handle, flags, axes, dwell, wb);
            return wb;
        }

        /// <summary>
        /// Forwards the axes and point arrays plus five doubles in a fixed order: velocity,
        /// finalVelocity, time, fixedTime, motionDelay. Because all five are doubles, a reordering
        /// at a call site compiles silently, so the order here must match the PInvoke declaration.
        /// </summary>
        public void BoostedPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double finalVelocity, double time, double fixedTime, double motionDelay)
        {
            CheckError(PInvoke.BoostedPointToPointMotion(this._handle, flags, axes, point, velocity, finalVelocity, time, fixedTime, motionDelay, null));
        }

        /// <summary>
        /// Async form of BoostedPointToPointMotion. It passes the same argument order as the
        /// blocking form, followed by the wait block.
        /// </summary>
        public ACSC_WAITBLOCK BoostedPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double finalVelocity, double time, double fixedTime, double motionDelay)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.BoostedPointToPointMotion(this._handle, flags, axes, point, velocity, finalVelocity, time, fixedTime, motionDelay, wb);
            return wb;
        }

        /// <summary>
        /// Passes the axes, the target point array and one velocity. The arrays are not checked to
        /// have the same length.
        /// </summary>
        public void SmoothPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity)
        {
            CheckError(PInvoke.SmoothPointToPointMotion(this._handle, flags, axes, point, velocity, null));
        }

        /// <summary>
        /// Async form of SmoothPointToPointMotion. It returns the wait block and discards the
        /// return code.
        /// </summary>
        public ACSC_WAITBLOCK SmoothPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SmoothPointToPointMotion(this._handle, flags, axes, point, velocity, wb);
            return wb;
        }

        /// <summary>
        /// Same shape as SmoothPointToPointMotion with a trailing motionDelay between velocity and
        /// the wait-block slot.
        /// </summary>
        public void SmoothTransitionPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double motionDelay)
        {
            CheckError(PInvoke.SmoothTransitionPointToPointMotion(this._handle, flags, axes, point, velocity, motionDelay, null));
        }

        /// <summary>
        /// Async form of SmoothTransitionPointToPointMotion. The argument order matches the
        /// blocking form.
        /// </summary>
        public ACSC_WAITBLOCK SmoothTransitionPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double motionDelay)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SmoothTransitionPointToPointMotion(this._handle, flags, axes, point, velocity, motionDelay, wb);
            return wb;
        }

        #endregion

        #region Spline Motion Methods

        /// <summary>
        /// Single-axis call taking a period value alongside flags.
        /// </summary>
        public void Spline(MotionFlags flags, Axis axis, double period)
        {
            CheckError(PInvoke.Spline(this._handle, flags, axis, period, null));
        }

        /// <summary>
        /// Async form of Spline. It returns the wait block and does not call CheckError.
        /// </summary>
        public ACSC_WAITBLOCK SplineAsync(MotionFlags flags, Axis axis, double period)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.Spline(this._handle, flags, axis, period, wb);
            return wb;
        }
        /// <summary>
        /// Multi-axis counterpart of Spline, with one period shared by all axes in the array.
        /// </summary>
        public void SplineM(MotionFlags flags, Axis[] axes, double period)
        {
            CheckError(PInvoke.SplineM(this._handle, flags, axes, period, null));
        }

        /// <summary>
        /// Async form of SplineM. It creates one new wait block per call.
        /// </summary>
        public ACSC_WAITBLOCK SplineMAsync(MotionFlags flags, Axis[] axes, double period)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SplineM(this._handle, flags, axes, period, wb);
            return wb;
        }

        #endregion

        #region Segmented Motion Methods

        /// <summary>
        /// Passes flags, the axes and one point array. This method and SegmentedMotion have
        /// identical signatures but call different native entry points, so a call site that swaps
        /// one for the other still compiles.
        /// </summary>
        public void Segment(MotionFlags flags, Axis[] axes, double[] point)
        {
            CheckError(PInvoke.Segment(this._handle, flags, axes, point, null));
        }

        /// <summary>
        /// Async form of Segment. It returns the wait block without checking the native result.
        /// </summary>
        public ACSC_WAITBLOCK SegmentAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.Segment(this._handle, flags, axes, point, wb);
            return wb;
        }

        /// <summary>
        /// Same argument list as Segment, routed to the separate SegmentedMotion entry point.
        /// </summary>
        public void SegmentedMotion(MotionFlags flags, Axis[] axes, double[] point)
        {
            CheckError(PInvoke.SegmentedMotion(this._handle, flags, axes, point, null));
        }

        /// <summary>
        /// Async form of SegmentedMotion. It returns the new wait block.
        /// </summary>
        public ACSC_WAITBLOCK SegmentedMotionAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SegmentedMotion(this._handle, flags, axes, point, wb);
            return wb;
        }

        /// <summary>
        /// Forwards the point and five doubles (velocity, endVelocity, junctionVelocity, angle,
        /// starvationMargin), then the segments string, in that order. The string is passed as
        /// given, so its format is defined only by the native layer.
        /// </summary>
        public void ExtendedSegmentedMotion(MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double endVelocity, double junctionVelocity, double angle,
            double starvationMargin, string segments)
        {
            CheckError(PInvoke.ExtendedSegmentedMotion(this._handle, flags, axes, point,
                velocity, endVelocity, junctionVelocity, angle, starvationMargin, segments,
                null));
        }

        /// <summary>
        /// Async form of ExtendedSegmentedMotion. The argument order is identical to the blocking
        /// form, with the wait block appended last.
        /// </summary>
        public ACSC_WAITBLOCK ExtendedSegmentedMotionAsync(MotionFlags flags, Axis[] axes,
            double[] point, double velocity, double endVelocity, double junctionVelocity,
            double angle, double starvationMargin, string segments)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.ExtendedSegmentedMotion(this._handle, flags, axes, point, velocity,
                endVelocity, junctionVelocity, angle, starvationMargin, segments, wb);
            return wb;
        }
        /// <summary>
        /// Extends ExtendedSegmentedMotion by inserting curveVelocity, deviation, radius and
        /// maxLength between angle and starvationMargin. Code moving from the shorter form must
        /// insert these four values at that point, not append them.
        /// </summary>
        public void ExtendedSegmentedMotionExt(MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity,
            double deviation, double radius, double maxLength, double starvationMargin, string segments)
        {
            CheckError(PInvoke.ExtendedSegmentedMotionExt(this._handle, flags, axes, point,
                velocity, endVelocity, junctionVelocity, angle, curveVelocity, deviation, radius, maxLength, starvationMargin, segments,
                null));
        }
        /// <summary>
        /// Async form of ExtendedSegmentedMotionExt. The argument order matches the blocking form,
        /// and the return code is ignored.
        /// </summary>
        public ACSC_WAITBLOCK
            ExtendedSegmentedMotionExtAsync(MotionFlags flags, Axis[] axes,
                double[] point, double velocity, double endVelocity, double junctionVelocity,
                double angle, double curveVelocity, double deviation, double radius, double maxLength,
                double starvationMargin, string segments)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.ExtendedSegmentedMotionExt(this._handle, flags, axes, point, velocity,
                endVelocity, junctionVelocity, angle, curveVelocity, deviation, radius,
                maxLength, starvationMargin, segments, wb);
            return wb;
        }

        /// <summary>
        /// Takes everything ExtendedSegmentedMotionExt takes, then appends seven more values after
        /// segments: extLoopType, minSegmentLength, maxAllowedDeviation, outputIndex, bitNumber,
        /// polarity and motionDelay. Several int and double neighbours make silent transpositions
        /// possible at call sites.
        /// </summary>
        public void ExtendedSegmentedMotionV2(MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity,
            double deviation, double radius, double maxLength, double starvationMargin, string segments,
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int outputIndex,
            int bitNumber, int polarity, double motionDelay)
        {
            CheckError(PInvoke.ExtendedSegmentedMotionV2(this._handle, flags, axes, point,
                velocity, endVelocity, junctionVelocity, angle, curveVelocity, deviation, radius, maxLength, starvationMargin, segments,
                extLoopType, minSegmentLength, maxAllowedDeviation, outputIndex, bitNumber, polarity, motionDelay,
                null));
        }

        /// <summary>
        /// Async form of ExtendedSegmentedMotionV2. It forwards the same twenty arguments in the
        /// same order, plus the wait block.
        /// </summary>
        public ACSC_WAITBLOCK
            ExtendedSegmentedMotionV2Async(MotionFlags flags, Axis[] axes,
                double[] point, double velocity, double endVelocity, double junctionVelocity,
                double angle, double curveVelocity, double deviation, double radius, double maxLength,
                double starvationMargin, string segments,
                int extLoopType, double minSegmentLength, double maxAllowedDeviation, int outputIndex,
                int bitNumber, int polarity, double motionDelay)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.ExtendedSegmentedMotionV2(this._handle, flags, axes, point, velocity,
                endVelocity, junctionVelocity, angle, curveVelocity, deviation, radius,
                maxLength, starvationMargin, segments, extLoopType, minSegmentLength,
                maxAllowedDeviation, outputIndex, bitNumber, polarity, motionDelay, wb);
            return wb;
        }
        /// <summary>
        /// Passes the point and four timing doubles in the order segmentTime, accelerationTime,
        /// jerkTime, dwellTime. BlendedLine below has the identical signature but calls a different
        /// native entry point.
        /// </summary>
        public void BlendedSegmentMotion(MotionFlags flags, Axis[] axes, double[] point,
            double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            CheckError(PInvoke.BlendedSegmentMotion(this._handle, flags, axes, point,
                segmentTime, accelerationTime, jerkTime, dwellTime,
                null));
        }
        /// <summary>
        /// Async form of BlendedSegmentMotion. It returns the wait block and does not check the
        /// return code.
        /// </summary>
        public ACSC_WAITBLOCK
            BlendedSegmentMotionAsync(MotionFlags flags, Axis[] axes,
                double[] point, double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.BlendedSegmentMotion(this._handle, flags, axes, point,
                segmentTime, accelerationTime, jerkTime, dwellTime,
                wb);
            return wb;
        }
        /// <summary>
        /// Same parameters and order as BlendedSegmentMotion, routed to the BlendedLine entry
        /// point.
        /// </summary>
        public void BlendedLine(MotionFlags flags, Axis[] axes, double[] point,
            double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            CheckError(PInvoke.BlendedLine(this._handle, flags, axes, point,
                segmentTime, accelerationTime, jerkTime, dwellTime,
                null));
        }
        /// <summary>
        /// Async form of BlendedLine. It creates one wait block per call.
        /// </summary>
        public ACSC_WAITBLOCK
            BlendedLineAsync(MotionFlags flags, Axis[] axes,
                double[] point, double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.BlendedLine(this._handle, flags, axes, point,
                segmentTime, accelerationTime, jerkTime, dwellTime,
                wb);
            return wb;
        }
        /// <summary>
        /// Arc variant defined by a center array, a finalPoint array and a RotationDirection,
        /// followed by the same four timing values as BlendedLine. None of the arrays is checked
        /// against the length of axes.
        /// </summary>
        public void BlendedArc1(MotionFlags flags, Axis[] axes, double[] center,
            double[] finalPoint, RotationDirection rotation, double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            CheckError(PInvoke.BlendedArc1(this._handle, flags, axes, center,
                finalPoint, rotation, segmentTime, accelerationTime, jerkTime, dwellTime,
                null));
        }
        /// <summary>
        /// Async form of BlendedArc1. The argument order is identical to the blocking form.
        /// </summary>
        public ACSC_WAITBLOCK
            BlendedArc1Async(MotionFlags flags, Axis[] axes,
                double[] center, double[] finalPoint, RotationDirection rotation, double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.BlendedArc1(this._handle, flags, axes, center,
                finalPoint,rotation, segmentTime, accelerationTime, jerkTime, dwellTime,
                wb);
            return wb;
        }
        /// <summary>
        /// Arc variant defined by a center and a single angle instead of an end point and
        /// direction; the four timing values follow in the same order as in BlendedArc1.
        /// </summary>
        public void BlendedArc2(MotionFlags flags, Axis[] axes, double[] center,
            double angle, double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            CheckError(PInvoke.BlendedArc2(this._handle, flags, axes, center,
                angle, segmentTime, accelerationTime, jerkTime, dwellTime,
                null));
        }
        /// <summary>
        /// Async form of BlendedArc2. It returns the wait block without checking the result.
        /// </summary>
        public ACSC_WAITBLOCK
            BlendedArc2Async(MotionFlags flags, Axis[] axes,
                double[] center, double angle, double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.BlendedArc2(this._handle, flags, axes, center,
                angle, segmentTime, accelerationTime, jerkTime, dwellTime,
                wb);
            return wb;
        }
        /// <summary>
        /// Takes no flags, only the axes and a point array.
        /// </summary>
        public void Line(Axis[] axes, double[] point)
        {
            CheckError(PInvoke.Line(this._handle, axes, point, null));
        }

        /// <summary>
        /// Async form of Line. It returns a new wait block and does not check the return code.
        /// </summary>
        public ACSC_WAITBLOCK LineAsync(Axis[] axes, double[] point)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.Line(this._handle, axes, point, wb);
            return wb;
        }

        /// <summary>
        /// Same as Line with one velocity passed after the point array.
        /// </summary>
        public void ExtLine(Axis[] axes, double[] point, double velocity)
        {
            CheckError(PInvoke.ExtLine(this._handle, axes, point, velocity, null));
        }

        /// <summary>
        /// Async form of ExtLine. Arguments are passed in the same order as the blocking form.
        /// </summary>
        public ACSC_WAITBLOCK ExtLineAsync(Axis[] axes, double[] point, double velocity)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.ExtLine(this._handle, axes, point, velocity, wb);
            return wb;
        }

        /// <summary>
        /// After the geometry and the two velocities, three strings and an int are forwarded in the
        /// order values, variables, index, masks. The strings are not parsed here, so their
        /// agreement with each other is checked, if at all, only natively.
        /// </summary>
        public void SegmentLine(MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double endVelocity, string values, string variables,
            int index, string masks)
        {
            CheckError(PInvoke.SegmentLine(this._handle, flags, axes, point, velocity,
                endVelocity, values, variables, index, masks, null));
        }

        /// <summary>
        /// Async form of SegmentLine. It uses the same ten-argument order, with the wait block
        /// appended.
        /// </summary>
        public ACSC_WAITBLOCK SegmentLineAsync(MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double endVelocity, string values, string variables,
            int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SegmentLine(this._handle, flags, axes, point, velocity, endVelocity,
                values, variables, index, masks, wb);
            return wb;
        }
        /// <summary>
        /// Like SegmentLine but with time inserted between endVelocity and values.
        /// </summary>
        public void SegmentLineExt(MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double endVelocity, double time, string values, string variables,
            int index, string masks)
        {
            CheckError(PInvoke.SegmentLineExt(this._handle, flags, axes, point, velocity,
                endVelocity, time, values, variables, index, masks, null));
        }
        /// <summary>
        /// Async form of SegmentLineExt. It returns the wait block and ignores the native return
        /// code.
        /// </summary>
        public ACSC_WAITBLOCK SegmentLineExtAsync(MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double endVelocity, double time, string values, string variables,
            int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SegmentLineExt(this._handle, flags, axes, point, velocity, endVelocity,
                time, values, variables, index, masks, wb);
            return wb;
        }
     
        /// <summary>
        /// Extends SegmentLineExt by appending extLoopType, minSegmentLength, maxAllowedDeviation
        /// and lciState after masks. These are the same loop and deviation values that
        /// ExtendedSegmentedMotionV2 takes, here followed by lciState.
        /// </summary>
        public void SegmentLineV2(MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double endVelocity, double time, string values, string variables,
            int index, string masks, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            CheckError(PInvoke.SegmentLineV2(this._handle, flags, axes, point, velocity,
                endVelocity, time, values, variables, index, masks, extLoopType, minSegmentLength, maxAllowedDeviation, lciState, null));
        }
        /// <summary>
        /// Async form of SegmentLineV2. The argument order matches the blocking form.
        /// </summary>
        public ACSC_WAITBLOCK SegmentLineV2Async(MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double endVelocity, double time, string values, string variables,
            int index, string masks, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SegmentLineV2(this._handle, flags, axes, point, velocity, endVelocity,
                time, values, variables, index, masks, extLoopType, minSegmentLength, maxAllowedDeviation, lciState, wb);
            return wb;
        }

        /// <summary>
        /// Flagless arc defined by center, finalPoint and a rotation direction.
        /// </summary>
        public void Arc1(Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation)
        {
            CheckError(PInvoke.Arc1(this._handle, axes, center, finalPoint, rotation, null));
        }

        /// <summary>
        /// Async form of Arc1. It returns the wait block and does not check the return code.
        /// </summary>
        public ACSC_WAITBLOCK Arc1Async(Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.Arc1(this._handle, axes, center, finalPoint, rotation, wb);
            return wb;
        }

        /// <summary>
        /// Same as Arc1 with a velocity passed last before the wait-block slot.
        /// </summary>
        public void ExtArc1(Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
            double velocity)
        {
            CheckError(PInvoke.ExtArc1(this._handle, axes, center, finalPoint, rotation, velocity, null));
        }

        /// <summary>
        /// Async form of ExtArc1. It creates one new wait block per call.
        /// </summary>
        public ACSC_WAITBLOCK ExtArc1Async(Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
            double velocity)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.ExtArc1(this._handle, axes, center, finalPoint, rotation, velocity, wb);
            return wb;
        }

        /// <summary>
        /// Arc1 geometry combined with the SegmentLine trailing arguments: velocity, endVelocity,
        /// then values, variables, index, masks.
        /// </summary>
        public void SegmentArc1(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, double endVelocity, string values,
            string variables, int index, string masks)
        {
            CheckError(PInvoke.SegmentArc1(this._handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity, values, variables, index, masks, null));
        }

        /// <summary>
        /// Async form of SegmentArc1. It forwards the same argument order and returns the wait
        /// block.
        /// </summary>
        public ACSC_WAITBLOCK SegmentArc1Async(MotionFlags flags, Axis[] axes, double[] center,
            double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity,
            string values, string variables, int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SegmentArc1(this._handle, flags, axes, center, finalPoint, rotation,
                velocity, endVelocity, values, variables, index, masks, wb);
            return wb;
        }
        /// <summary>
        /// Same as SegmentArc1 with time inserted after endVelocity.
        /// </summary>
        public void SegmentArc1Ext(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, double endVelocity, double time, string values,
            string variables, int index, string masks)
        {
            CheckError(PInvoke.SegmentArc1Ext(this._handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity, time, values, variables, index, masks, null));
        }
        /// <summary>
        /// Async form of SegmentArc1Ext. The return code is ignored.
        /// </summary>
        public ACSC_WAITBLOCK SegmentArc1ExtAsync(MotionFlags flags, Axis[] axes, double[] center,
            double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity,
            double time, string values, string variables, int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SegmentArc1Ext(this._handle, flags, axes, center, finalPoint, rotation,
                velocity, endVelocity, time, values, variables, index, masks, wb);
            return wb;
        }

        /// <summary>
        /// Same parameter list and order as SegmentArc1Ext but bound to a different native entry
        /// point, so choosing between the two names changes which native routine runs.
        /// </summary>
        public void ExtendedSegmentArc1(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, double endVelocity, double time, string values,
            string variables, int index, string masks)
        {
            CheckError(PInvoke.ExtendedSegmentArc1(this._handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity, time, values, variables, index, masks, null));
        }
        /// <summary>
        /// Async form of ExtendedSegmentArc1. It returns the wait block.
        /// </summary>
        public ACSC_WAITBLOCK ExtendedSegmentArc1Async(MotionFlags flags, Axis[] axes, double[] center,
            double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity,
            double time, string values, string variables, int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.ExtendedSegmentArc1(this._handle, flags, axes, center, finalPoint, rotation,
                velocity, endVelocity, time, values, variables, index, masks, wb);
            return wb;
        }
        
        /// <summary>
        /// SegmentArc1Ext's arguments followed by extLoopType, minSegmentLength,
        /// maxAllowedDeviation and lciState, in the same trailing order as SegmentLineV2.
        /// </summary>
        public void SegmentArc1V2(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, double endVelocity, double time, string values,
            string variables, int index, string masks, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            CheckError(PInvoke.SegmentArc1V2(this._handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity, time, values, variables, index, masks, extLoopType, minSegmentLength, maxAllowedDeviation, lciState,  null));
        }

        /// <summary>
        /// Async form of SegmentArc1V2. The wait block is appended after lciState.
        /// </summary>
        public ACSC_WAITBLOCK SegmentArc1V2Async(MotionFlags flags, Axis[] axes, double[] center,
            double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity,
            double time, string values, string variables, int index, string masks, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SegmentArc1V2(this._handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity, time, values, variables, index, masks,
                extLoopType, minSegmentLength, maxAllowedDeviation, lciState, wb);
            return wb;
        }

        /// <summary>
        /// Flagless arc given by a center and an angle, the counterpart of Arc1 that has no final
        /// point.
        /// </summary>
        public void Arc2(Axis[] axes, double[] center, double angle)
        {
            CheckError(PInvoke.Arc2(this._handle, axes, center, angle, null));
        }

        /// <summary>
        /// Async form of Arc2. It returns a new wait block and does not check the return code.
        /// </summary>
        public ACSC_WAITBLOCK Arc2Async(Axis[] axes, double[] center, double angle)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.Arc2(this._handle, axes, center, angle, wb);
            return wb;
        }

        /// <summary>
        /// Arc2 with a velocity appended after angle.
        /// </summary>
        public void ExtArc2(Axis[] axes, double[] center, double angle, double velocity)
        {
            CheckError(PInvoke.ExtArc2(this._handle, axes, center, angle, velocity, null));
        }

        /// <summary>
        /// Async form of ExtArc2. Arguments are passed in the same order as the blocking form.
        /// </summary>
        public ACSC_WAITBLOCK ExtArc2Async(Axis[] axes, double[] center, double angle, double velocity)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.ExtArc2(this._handle, axes, center, angle, velocity, wb);
            return wb;
        }

        /// <summary>
        /// Arc2 geometry followed by velocity, endVelocity and the values, variables, index, masks
        /// group, with no time parameter.
        /// </summary>
        public void SegmentArc2(MotionFlags flags, Axis[] axes, double[] center, double angle,
            double velocity, double endVelocity, string values, string variables, int index, string masks)
        {
            CheckError(PInvoke.SegmentArc2(this._handle, flags, axes, center, angle, velocity,
                endVelocity, values, variables, index, masks, null));
        }

        /// <summary>
        /// Async form of SegmentArc2. It returns the wait block and ignores the return code.
        /// </summary>
        public ACSC_WAITBLOCK SegmentArc2Async(MotionFlags flags, Axis[] axes, double[] center,
            double angle, double velocity, double endVelocity, string values, string variables,
            int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SegmentArc2(this._handle, flags, axes, center, angle, velocity, endVelocity,
                values, variables, index, masks, wb);
            return wb;
        }
        /// <summary>
        /// SegmentArc2 with time inserted after endVelocity.
        /// </summary>
        public void SegmentArc2Ext(MotionFlags flags, Axis[] axes, double[] center, double angle,
            double velocity, double endVelocity, double time, string values, string variables, int index, string masks)
        {
            CheckError(PInvoke.SegmentArc2Ext(this._handle, flags, axes, center, angle, velocity,
                endVelocity, time, values, variables, index, masks, null));
        }
        /// <summary>
        /// Async form of SegmentArc2Ext. It creates one wait block per call.
        /// </summary>
        public ACSC_WAITBLOCK SegmentArc2ExtAsync(MotionFlags flags, Axis[] axes, double[] center,
            double angle, double velocity, double endVelocity, double time, string values, string variables,
            int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SegmentArc2Ext(this._handle, flags, axes, center, angle, velocity, endVelocity,
                time, values, variables, index, masks, wb);
            return wb;
        }

        /// <summary>
        /// Unlike SegmentArc2Ext, this takes a finalPoint array placed between angle and velocity,
        /// so both an angle and an end point are sent to the native side.
        /// </summary>
        public void ExtendedSegmentArc2(MotionFlags flags, Axis[] axes, double[] center, double angle, double[] finalPoint,
            double velocity, double endVelocity, double time, string values, string variables, int index, string masks)
        {
            CheckError(PInvoke.ExtendedSegmentArc2(this._handle, flags, axes, center, angle, finalPoint, velocity,
                endVelocity, time, values, variables, index, masks, null));
        }
        /// <summary>
        /// Async form of ExtendedSegmentArc2. The angle and finalPoint positions match the blocking
        /// form.
        /// </summary>
        public ACSC_WAITBLOCK ExtendedSegmentArc2Async(MotionFlags flags, Axis[] axes, double[] center,
            double angle, double[] finalPoint, double velocity, double endVelocity, double time, string values, string variables,
            int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.ExtendedSegmentArc2(this._handle, flags, axes, center, angle, finalPoint, velocity, endVelocity,
                time, values, variables, index, masks, wb);
            return wb;
        }
      
        /// <summary>
        /// ExtendedSegmentArc2's arguments followed by extLoopType, minSegmentLength,
        /// maxAllowedDeviation and lciState.
        /// </summary>
        public void SegmentArc2V2(MotionFlags flags, Axis[] axes, double[] center, double angle, double[] finalPoint,
            double velocity, double endVelocity, double time, string values, string variables, int index, string masks, int extLoopType,
            double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            CheckError(PInvoke.SegmentArc2V2(this._handle, flags, axes, center, angle, finalPoint, velocity,
                endVelocity, time, values, variables, index, masks, extLoopType, minSegmentLength, maxAllowedDeviation, lciState, null));
        }
        /// <summary>
        /// Async form of SegmentArc2V2. It returns the wait block without checking the result.
        /// </summary>
        public ACSC_WAITBLOCK SegmentArc2V2Async(MotionFlags flags, Axis[] axes, double[] center,
            double angle, double[] finalPoint, double velocity, double endVelocity, double time, string values, string variables,
            int index, string masks, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SegmentArc2V2(this._handle, flags, axes, center, angle, finalPoint, velocity, endVelocity,
                time, values, variables, index, masks, extLoopType, minSegmentLength, maxAllowedDeviation, lciState, wb);
            return wb;
        }
        /// <summary>
        /// Takes no point array. It passes velocity, exceptionAngle, exceptionLength and
        /// motionDelay, then a segments string forwarded verbatim.
        /// </summary>
        public void NurbsMotion(MotionFlags flags, Axis[] axes, double velocity, double exceptionAngle,
            double exceptionLength, double motionDelay, string segments)
        {
            CheckError(PInvoke.NurbsMotion(this._handle, flags, axes, velocity, exceptionAngle, exceptionLength, motionDelay, segments, null));
        }
        /// <summary>
        /// Async form of NurbsMotion. The argument order matches the blocking form.
        /// </summary>
        public ACSC_WAITBLOCK NurbsMotionAsync(MotionFlags flags, Axis[] axes, double velocity, double exceptionAngle,
            double exceptionLength, double motionDelay, string segments)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.NurbsMotion(this._handle, flags, axes, velocity, exceptionAngle, exceptionLength, motionDelay, segments, wb);
            return wb;
        }
        /// <summary>
        /// Per-point call: a point array followed by velocity, required_vel, knot and weight as
        /// separate doubles.
        /// </summary>
        public void NurbsPoints(MotionFlags flags, Axis[] axes, double[] point, double velocity, double required_vel, double knot, double weight)
        {
            CheckError(PInvoke.NurbsPoints(this._handle, flags, axes, point, velocity, required_vel, knot, weight, null));
        }
        /// <summary>
        /// Async form of NurbsPoints. It returns a new wait block.
        /// </summary>
        public ACSC_WAITBLOCK NurbsPointsAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double required_vel, double knot, double weight)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.NurbsPoints(this._handle, flags, axes, point, velocity, required_vel, knot, weight, wb);
            return wb;
        }

        /// <summary>
        /// Same trailing parameters as NurbsMotion, but with a point array inserted after axes.
        /// </summary>
        public void SmoothPathMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double exceptionAngle,
            double exceptionLength, double motionDelay, string segments)
        {
            CheckError(PInvoke.SmoothPathMotion(this._handle, flags, axes, point, velocity, exceptionAngle, exceptionLength, motionDelay, segments, null));
        }
        /// <summary>
        /// Async form of SmoothPathMotion. The return code is ignored.
        /// </summary>
        public ACSC_WAITBLOCK SmoothPathMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double exceptionAngle,
            double exceptionLength, double motionDelay, string segments)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SmoothPathMotion(this._handle, flags, axes, point, velocity, exceptionAngle, exceptionLength, motionDelay, segments, wb);
            return wb;
        }
        /// <summary>
        /// Per-point call passing a point array, velocity and required_vel, with the same leading
        /// order as NurbsPoints but without knot or weight.
        /// </summary>
        public void SmoothPathSegment(MotionFlags flags, Axis[] axes, double[] point, double velocity, double required_vel)
        {
            CheckError(PInvoke.SmoothPathSegment(this._handle, flags, axes, point, velocity, required_vel, null));
        }
        /// <summary>
        /// Async form of SmoothPathSegment. It returns the wait block.
        /// </summary>
        public ACSC_WAITBLOCK SmoothPathSegmentAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double required_vel)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.SmoothPathSegment(this._handle, flags, axes, point, velocity, required_vel, wb);
            return wb;
        }

        #endregion

        #region Stopper Based Motion Methods
        /// <summary>
        /// Takes only the axes array; no flags or numeric values are passed.
        /// </summary>
        public void Stopper(Axis[] axes)
        {
            CheckError(PInvoke.Stopper(this._handle, axes, null));
        }

        /// <summary>
        /// Async form of Stopper. It creates a new wait block and does not check the return code.
        /// </summary>
        public ACSC_WAITBLOCK StopperAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.Stopper(this._handle, axes, wb);
            return wb;
        }

        #endregion

        #region Projection Based Motion Methods

        /// <summary>
        /// Passes the axes and a matrix given as a string. The matrix text is not parsed or
        /// validated here.
        /// </summary>
        public void Projection(Axis[] axes, string matrix)
        {
            CheckError(PInvoke.Projection(this._handle, axes, matrix, null));
        }

        /// <summary>
        /// Async form of Projection. It returns the wait block.
        /// </summary>
        public ACSC_WAITBLOCK ProjectionAsync(Axis[] axes, string matrix)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            PInvoke.Projection(this._handle, axes, matrix, wb);
            return wb;
        }

        #endregion

        #endregion

        /// <summary>
        /// Single-axis call passing one double point with no flags. It is the only method in this
        /// file that has no Async counterpart, so it always blocks and always checks its return
        /// code through CheckError.
        /// </summary>
        public void AddPoint(Axis axis, double point)
        {
            CheckError(PInvoke.AddPoint(this._handle, axis, point, null));
        }

    }
}
