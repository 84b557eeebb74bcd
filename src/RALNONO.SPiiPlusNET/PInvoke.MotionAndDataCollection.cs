/*
 * Forwards each call, unchanged, to one of a pair of methods on this same class whose names end in
 * _x86 or _x64, and returns that method's int as is. The choice rests only on IntPtr.Size: a
 * 32-bit process reports 4 and takes the _x86 path, and any other size takes the _x64 path.
 * IntPtr.Size cannot change while a process runs, so each process always takes the same branch. No
 * fields are kept and nothing is checked or converted on the way through. The IntPtr handle goes
 * first and the ACSC_WAITBLOCK goes last in every call, with the other arguments in between in
 * their declared order. Query methods hand back their data through ref parameters that the chosen
 * method writes.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
        /// <summary>
        /// Forwards the axis array and the wait block to acsc_Split_x86 or acsc_Split_x64 and
        /// returns that method's int untouched, so a caller sees exactly what the chosen method
        /// reports.
        /// </summary>
        public static int Split(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)
        {
            // For example, a 64-bit process has IntPtr.Size 8, fails this test and falls through
            // to the x64 call. Only the 32-bit case is tested by name, so a pointer size of any
            // other value also lands on the x64 path.
            if (IntPtr.Size == 4)
                return acsc_Split_x86(handle, axes, wait);

            // This is the fall-through for every size except 4. Any change to the argument list
            // must be made here and in the x86 call above, or the two process widths would send
            // different data.
            return acsc_Split_x64(handle, axes, wait);
        }

        /// <summary>
        /// Takes no axis argument at all, only the handle and the wait block, which are handed
        /// unchanged to whichever variant matches the process width.
        /// </summary>
        public static int SplitAll(IntPtr handle, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SplitAll_x86(handle, wait);
            }

            return acsc_SplitAll_x64(handle, wait);
        }

        /// <summary>
        /// Single-axis form of the call. GoM below takes an Axis array instead. The Axis is a value
        /// passed by value, so the callee cannot change the caller's variable.
        /// </summary>
        public static int Go(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Go_x86(handle, axis, wait);
            }

            return acsc_Go_x64(handle, axis, wait);
        }

        /// <summary>
        /// The axes array reference reaches the callee as given. This wrapper checks neither its
        /// length nor whether it is null, so any handling of an empty or null array happens past
        /// this point.
        /// </summary>
        public static int GoM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_GoM_x86(handle, axes, wait);
            }

            return acsc_GoM_x64(handle, axes, wait);
        }

        /// <summary>
        /// Same shape as Go: one Axis and the wait block go in, and the chosen variant's int comes
        /// straight back.
        /// </summary>
        public static int Halt(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Halt_x86(handle, axis, wait);
            }

            return acsc_Halt_x64(handle, axis, wait);
        }

        /// <summary>
        /// Array counterpart of Halt. The array is passed along as the same reference the caller
        /// supplied.
        /// </summary>
        public static int HaltM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_HaltM_x86(handle, axes, wait);
            }

            return acsc_HaltM_x64(handle, axes, wait);
        }

        /// <summary>
        /// One-axis form. Apart from the name of the method it reaches, its dispatch is identical
        /// to Halt and Go.
        /// </summary>
        public static int Kill(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Kill_x86(handle, axis, wait);
            }

            return acsc_Kill_x64(handle, axis, wait);
        }

        /// <summary>
        /// Array counterpart of Kill. Nothing here inspects the axes, so duplicate entries reach
        /// the callee exactly as given.
        /// </summary>
        public static int KillM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_KillM_x86(handle, axes, wait);
            }

            return acsc_KillM_x64(handle, axes, wait);
        }

        /// <summary>
        /// Like SplitAll, it carries no axis information. Only the handle and the wait block cross
        /// to the chosen variant.
        /// </summary>
        public static int KillAll(IntPtr handle, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_KillAll_x86(handle, wait);
            }

            return acsc_KillAll_x64(handle, wait);
        }

        /// <summary>
        /// Single-axis form, dispatched in the same way as Kill and Halt.
        /// </summary>
        public static int Break(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Break_x86(handle, axis, wait);
            }

            return acsc_Break_x64(handle, axis, wait);
        }

        /// <summary>
        /// Array counterpart of Break. It takes the Axis array as its only per-axis input.
        /// </summary>
        public static int BreakM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_BreakM_x86(handle, axes, wait);
            }

            return acsc_BreakM_x64(handle, axes, wait);
        }

        /// <summary>
        /// After the handle come flags, then the axis, then one double position, in the order both
        /// variants receive them. Reordering parameters here needs the same change in both calls.
        /// </summary>
        public static int ToPoint(IntPtr handle, MotionFlags flags, Axis axis, double point, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_ToPoint_x86(handle, flags, axis, point, wait);
            }

            return acsc_ToPoint_x64(handle, flags, axis, point, wait);
        }

        /// <summary>
        /// axes and point are separate arrays sent side by side. No length comparison happens here,
        /// so keeping them consistent is left to the caller.
        /// </summary>
        public static int ToPointM(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_ToPointM_x86(handle, flags, axes, point, wait);
            }

            return acsc_ToPointM_x64(handle, flags, axes, point, wait);
        }

        /// <summary>
        /// Extends ToPoint with velocity and endVelocity doubles after the point, seven arguments
        /// in all. Because all three trailing values are double, swapping any two would still
        /// compile.
        /// </summary>
        public static int ExtToPoint(IntPtr handle, MotionFlags flags, Axis axis, double point, double velocity,
            double endVelocity, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_ExtToPoint_x86(handle, flags, axis, point, velocity, endVelocity, wait);
            }

            return acsc_ExtToPoint_x64(handle, flags, axis, point, velocity, endVelocity, wait);
        }

        /// <summary>
        /// Array form of ExtToPoint. point becomes an array, while velocity and endVelocity stay
        /// single doubles given once for the whole call.
        /// </summary>
        public static int ExtToPointM(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double endVelocity, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_ExtToPointM_x86(handle, flags, axes, point, velocity, endVelocity, wait);
            }

            return acsc_ExtToPointM_x64(handle, flags, axes, point, velocity, endVelocity, wait);
        }

        /// <summary>
        /// Takes flags and a single axis and no position; nothing else is passed besides the handle
        /// and the wait block.
        /// </summary>
        public static int Track(IntPtr handle, MotionFlags flags, Axis axis, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Track_x86(handle, flags, axis, wait);
            }

            return acsc_Track_x64(handle, flags, axis, wait);
        }

        /// <summary>
        /// The array parameter is named axis even though it is an Axis[]. It goes to the variant
        /// unchanged under that name.
        /// </summary>
        public static int TrackM(IntPtr handle, MotionFlags flags, Axis[] axis, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_TrackM_x86(handle, flags, axis, wait);
            }

            return acsc_TrackM_x64(handle, flags, axis, wait);
        }

        /// <summary>
        /// One-axis form. The int result is returned with no interpretation.
        /// </summary>
        public static int FaultClear(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_FaultClear_x86(handle, axis, wait);
            }

            return acsc_FaultClear_x64(handle, axis, wait);
        }

        /// <summary>
        /// Array counterpart of FaultClear, forwarding the Axis array reference as received.
        /// </summary>
        public static int FaultClearM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_FaultClearM_x86(handle, axes, wait);
            }

            return acsc_FaultClearM_x64(handle, axes, wait);
        }

        /// <summary>
        /// The result arrives through the ref double, while the int return is whatever the chosen
        /// variant returns. The count is typed as a double, so a caller wanting an int must convert
        /// it, for example 8.0 to 8. C# requires value to be assigned before the call, and whatever
        /// the callee leaves in it is what the caller sees afterwards.
        /// </summary>
        public static int GetAxesCount(IntPtr handle, ref double value, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_GetAxesCount_x86(handle, ref value, wait);
            }

            return acsc_GetAxesCount_x64(handle, ref value, wait);
        }

        /// <summary>
        /// Same ref double output pattern as GetAxesCount. The value comes back as a double even
        /// when it is a whole number.
        /// </summary>
        public static int GetBuffersCount(IntPtr handle, ref double value, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_GetBuffersCount_x86(handle, ref value, wait);
            }

            return acsc_GetBuffersCount_x64(handle, ref value, wait);
        }

        /// <summary>
        /// Another ref double query with no further input beyond the handle and the wait block.
        /// </summary>
        public static int GetDBufferIndex(IntPtr handle, ref double value, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_GetDBufferIndex_x86(handle, ref value, wait);
            }

            return acsc_GetDBufferIndex_x64(handle, ref value, wait);
        }

        /// <summary>
        /// key is forwarded as a plain int and is not interpreted here. The read value comes back
        /// through the ref double, as in the count queries above.
        /// </summary>
        public static int SysInfo(IntPtr handle, int key, ref double value, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SysInfo_x86(handle, key, ref value, wait);
            }

            return acsc_SysInfo_x64(handle, key, ref value, wait);
        }

        /// <summary>
        /// Sends key, index and value by value. GetConf below takes the same key and index pair but
        /// receives value by ref instead.
        /// </summary>
        public static int SetConf(IntPtr handle, int key, int index, double value, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SetConf_x86(handle, key, index, value, wait);
            }

            return acsc_SetConf_x64(handle, key, index, value, wait);
        }

        /// <summary>
        /// Mirror of SetConf. The key and index ints go first and the ref double output comes last
        /// before the wait block.
        /// </summary>
        public static int GetConf(IntPtr handle, int key, int index, ref double value, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_GetConf_x86(handle, key, index, ref value, wait);
            }

            return acsc_GetConf_x64(handle, key, index, ref value, wait);
        }

        /// <summary>
        /// Single axis with one velocity double. JogM adds a GlobalDirection array alongside the
        /// axes.
        /// </summary>
        public static int Jog(IntPtr handle, MotionFlags flags, Axis axis, double velocity, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Jog_x86(handle, flags, axis, velocity, wait);
            }

            return acsc_Jog_x64(handle, flags, axis, velocity, wait);
        }

        /// <summary>
        /// Three arrays-or-values go in: the axes, the direction array and a single velocity
        /// double. The wrapper checks neither that the two arrays match in length nor whether
        /// either is null.
        /// </summary>
        public static int JogM(IntPtr handle, MotionFlags flags, Axis[] axes, GlobalDirection[] direction,
            double velocity, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_JogM_x86(handle, flags, axes, direction, velocity, wait);
            }

            return acsc_JogM_x64(handle, flags, axes, direction, velocity, wait);
        }

        /// <summary>
        /// formula is a string forwarded as is, including null or empty. No parsing or validation
        /// of it happens here.
        /// </summary>
        public static int SetMaster(IntPtr handle, Axis axis, string formula, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SetMaster_x86(handle, axis, formula, wait);
            }

            return acsc_SetMaster_x64(handle, axis, formula, wait);
        }

        /// <summary>
        /// Takes flags and one axis and nothing more, the same argument shape as Track.
        /// </summary>
        public static int Slave(IntPtr handle, MotionFlags flags, Axis axis, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Slave_x86(handle, flags, axis, wait);
            }

            return acsc_Slave_x64(handle, flags, axis, wait);
        }

        /// <summary>
        /// left and right are two doubles placed between axis and wait. Since both are double, the
        /// compiler would not flag them being swapped, so their order must match both variant
        /// calls.
        /// </summary>
        public static int SlaveStalled(IntPtr handle, MotionFlags flags, Axis axis, double left, double right,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SlaveStalled_x86(handle, flags, axis, left, right, wait);
            }

            return acsc_SlaveStalled_x64(handle, flags, axis, left, right, wait);
        }

        /// <summary>
        /// dwell is a single double sent after the axis. MultiPointM takes the same dwell with an
        /// Axis array.
        /// </summary>
        public static int MultiPoint(IntPtr handle, MotionFlags flags, Axis axis, double dwell, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_MultiPoint_x86(handle, flags, axis, dwell, wait);
            }

            return acsc_MultiPoint_x64(handle, flags, axis, dwell, wait);
        }

        /// <summary>
        /// Array form of MultiPoint. Even with several axes, dwell stays a single double.
        /// </summary>
        public static int MultiPointM(IntPtr handle, MotionFlags flags, Axis[] axes, double dwell, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_MultiPointM_x86(handle, flags, axes, dwell, wait);
            }

            return acsc_MultiPointM_x64(handle, flags, axes, dwell, wait);
        }

        /// <summary>
        /// Ten arguments in all, five of them consecutive doubles after the point array: velocity,
        /// finalVelocity, time, fixedTime and motionDelay. With a shared type, only their position
        /// ties each one to its meaning in the callee.
        /// </summary>
        public static int BoostedPointToPointMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double finalVelocity, double time, double fixedTime, double motionDelay,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_BoostedPointToPointMotion_x86(handle, flags, axes, point, velocity, finalVelocity, time, fixedTime, motionDelay, wait);
            }

            return acsc_BoostedPointToPointMotion_x64(handle, flags, axes, point, velocity, finalVelocity, time, fixedTime, motionDelay, wait);
        }

        /// <summary>
        /// The simplest of the point-to-point family here: flags, axes, point and one velocity.
        /// </summary>
        public static int SmoothPointToPointMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point,
            double velocity, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SmoothPointToPointMotion_x86(handle, flags, axes, point, velocity, wait);
            }

            return acsc_SmoothPointToPointMotion_x64(handle, flags, axes, point, velocity, wait);
        }

        /// <summary>
        /// Same as SmoothPointToPointMotion, plus a motionDelay double after velocity.
        /// </summary>
        public static int SmoothTransitionPointToPointMotion(IntPtr handle, MotionFlags flags, Axis[] axes,
            double[] point, double velocity, double motionDelay, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SmoothTransitionPointToPointMotion_x86(handle, flags, axes, point, velocity, motionDelay, wait);
            }

            return acsc_SmoothTransitionPointToPointMotion_x64(handle, flags, axes, point, velocity, motionDelay, wait);
        }

        /// <summary>
        /// period is a double sent after the single axis. SplineM takes an Axis array instead of
        /// one axis.
        /// </summary>
        public static int Spline(IntPtr handle, MotionFlags flags, Axis axis, double period, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Spline_x86(handle, flags, axis, period, wait);
            }

            return acsc_Spline_x64(handle, flags, axis, period, wait);
        }

        /// <summary>
        /// Array form of Spline. period stays a single value for all the axes given.
        /// </summary>
        public static int SplineM(IntPtr handle, MotionFlags flags, Axis[] axes, double period, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SplineM_x86(handle, flags, axes, period, wait);
            }

            return acsc_SplineM_x64(handle, flags, axes, period, wait);
        }

        /// <summary>
        /// Takes flags, axes and one point array, and no velocity or string arguments.
        /// </summary>
        public static int Segment(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Segment_x86(handle, flags, axes, point, wait);
            }

            return acsc_Segment_x64(handle, flags, axes, point, wait);
        }

        /// <summary>
        /// Same parameter list as Segment but reaches a different pair of methods. A call compiles
        /// with either name, so the name alone decides which pair runs.
        /// </summary>
        public static int SegmentedMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SegmentedMotion_x86(handle, flags, axes, point, wait);
            }

            return acsc_SegmentedMotion_x64(handle, flags, axes, point, wait);
        }

        /// <summary>
        /// Five doubles in a row (velocity, endVelocity, junctionVelocity, angle, starvationMargin)
        /// are followed by the segments string. A misordered edit among the doubles would compile
        /// silently.
        /// </summary>
        public static int ExtendedSegmentedMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double endVelocity, double junctionVelocity, double angle, double starvationMargin,
            string segments, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_ExtendedSegmentedMotion_x86(handle, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, starvationMargin,
                    segments, wait);
            }

            return acsc_ExtendedSegmentedMotion_x64(handle, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, starvationMargin,
                segments, wait);
        }

        /// <summary>
        /// Inserts curveVelocity, deviation, radius and maxLength between angle and
        /// starvationMargin, giving nine consecutive doubles and fifteen arguments in total.
        /// </summary>
        public static int ExtendedSegmentedMotionExt(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity,
            double deviation, double radius, double maxLength, double starvationMargin, string segments,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
                return acsc_ExtendedSegmentedMotionExt_x86(handle, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, curveVelocity,
                    deviation, radius, maxLength, starvationMargin, segments, wait);

            return acsc_ExtendedSegmentedMotionExt_x64(handle, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, curveVelocity,
                deviation, radius, maxLength, starvationMargin, segments, wait);
        }

        /// <summary>
        /// Adds seven arguments after segments: extLoopType, minSegmentLength, maxAllowedDeviation,
        /// outputIndex, bitNumber, polarity and motionDelay. This mixes ints and doubles and gives
        /// twenty-two arguments in all.
        /// </summary>
        public static int ExtendedSegmentedMotionV2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity,
            double deviation, double radius, double maxLength, double starvationMargin, string segments,
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int outputIndex, int bitNumber,
            int polarity, double motionDelay, ACSC_WAITBLOCK wait)
        {

            // Both calls below list the same twenty-two arguments in the same order. With this
            // many same-typed neighbours, an edit to one branch must be copied to the other
            // exactly.
            if (IntPtr.Size == 4)
            {
                return acsc_ExtendedSegmentedMotionV2_x86(handle, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, curveVelocity,
                    deviation, radius, maxLength, starvationMargin, segments, extLoopType, minSegmentLength,
                    maxAllowedDeviation, outputIndex, bitNumber, polarity, motionDelay, wait);
            }


            return acsc_ExtendedSegmentedMotionV2_x64(handle, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, curveVelocity,
                deviation, radius, maxLength, starvationMargin, segments, extLoopType, minSegmentLength,
                maxAllowedDeviation, outputIndex, bitNumber, polarity, motionDelay, wait);
        }

        /// <summary>
        /// Four timing doubles follow the point array in this order: segmentTime, accelerationTime,
        /// jerkTime and dwellTime.
        /// </summary>
        public static int BlendedSegmentMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point,
            double segmentTime, double accelerationTime, double jerkTime, double dwellTime, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_BlendedSegmentMotion_x86(handle, flags, axes, point, segmentTime, accelerationTime, jerkTime, dwellTime, wait);
            }

            return acsc_BlendedSegmentMotion_x64(handle, flags, axes, point, segmentTime, accelerationTime, jerkTime, dwellTime, wait);
        }

        /// <summary>
        /// Same parameter list and order as BlendedSegmentMotion, but it reaches the BlendedLine
        /// pair of methods.
        /// </summary>
        public static int BlendedLine(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double segmentTime,
            double accelerationTime, double jerkTime, double dwellTime, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_BlendedLine_x86(handle, flags, axes, point, segmentTime, accelerationTime, jerkTime, dwellTime, wait);
            }

            return acsc_BlendedLine_x64(handle, flags, axes, point, segmentTime, accelerationTime, jerkTime, dwellTime, wait);
        }

        /// <summary>
        /// center and finalPoint are both double arrays, followed by a RotationDirection and the
        /// same four timing doubles as BlendedLine.
        /// </summary>
        public static int BlendedArc1(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center,
            double[] finalPoint, RotationDirection rotation, double segmentTime, double accelerationTime,
            double jerkTime, double dwellTime, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_BlendedArc1_x86(handle, flags, axes, center, finalPoint, rotation, segmentTime, accelerationTime, jerkTime,
                    dwellTime, wait);
            }

            return acsc_BlendedArc1_x64(handle, flags, axes, center, finalPoint, rotation, segmentTime, accelerationTime, jerkTime,
                dwellTime, wait);
        }

        /// <summary>
        /// Uses one angle double in place of BlendedArc1's finalPoint and rotation. The four timing
        /// doubles follow it.
        /// </summary>
        public static int BlendedArc2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double angle,
            double segmentTime, double accelerationTime, double jerkTime, double dwellTime, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_BlendedArc2_x86(handle, flags, axes, center, angle, segmentTime, accelerationTime, jerkTime, dwellTime,
                    wait);
            }

            return acsc_BlendedArc2_x64(handle, flags, axes, center, angle, segmentTime, accelerationTime, jerkTime, dwellTime, wait);
        }

        /// <summary>
        /// Has no flags argument, only axes and the point array between the handle and the wait
        /// block.
        /// </summary>
        public static int Line(IntPtr handle, Axis[] axes, double[] point, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Line_x86(handle, axes, point, wait);
            }

            return acsc_Line_x64(handle, axes, point, wait);
        }

        /// <summary>
        /// Line with one extra velocity double after the point.
        /// </summary>
        public static int ExtLine(IntPtr handle, Axis[] axes, double[] point, double velocity, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_ExtLine_x86(handle, axes, point, velocity, wait);
            }

            return acsc_ExtLine_x64(handle, axes, point, velocity, wait);
        }

        /// <summary>
        /// After the two velocity doubles come three strings and an int in this order: values,
        /// variables, the int index, then masks. Null strings are passed as they are.
        /// </summary>
        public static int SegmentLine(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double endVelocity, string values, string variables, int index, string masks, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SegmentLine_x86(handle, flags, axes, point, velocity, endVelocity, values, variables, index, masks, wait);
            }

            return acsc_SegmentLine_x64(handle, flags, axes, point, velocity, endVelocity, values, variables, index, masks, wait);
        }

        /// <summary>
        /// SegmentLine with a time double inserted after endVelocity. The string and index
        /// arguments keep their relative order.
        /// </summary>
        public static int SegmentLineExt(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double endVelocity, double time, string values, string variables, int index, string masks,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SegmentLineExt_x86(handle, flags, axes, point, velocity, endVelocity, time, values, variables, index, masks,
                    wait);
            }

            return acsc_SegmentLineExt_x64(handle, flags, axes, point, velocity, endVelocity, time, values, variables, index, masks, wait);
        }

        /// <summary>
        /// SegmentLineExt plus four trailing arguments: extLoopType (int), minSegmentLength and
        /// maxAllowedDeviation (double), and lciState (int).
        /// </summary>
        public static int SegmentLineV2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double endVelocity, double time, string values, string variables, int index, string masks,
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SegmentLineV2_x86(handle, flags, axes, point, velocity, endVelocity, time, values, variables, index, masks,
                    extLoopType, minSegmentLength, maxAllowedDeviation, lciState, wait);
            }

            return acsc_SegmentLineV2_x64(handle, flags, axes, point, velocity, endVelocity, time, values, variables, index, masks,
                extLoopType, minSegmentLength, maxAllowedDeviation, lciState, wait);
        }

        /// <summary>
        /// Two double arrays, center and finalPoint, then a RotationDirection. There is no flags
        /// argument, as with Line.
        /// </summary>
        public static int Arc1(IntPtr handle, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Arc1_x86(handle, axes, center, finalPoint, rotation, wait);
            }

            return acsc_Arc1_x64(handle, axes, center, finalPoint, rotation, wait);
        }

        /// <summary>
        /// Arc1 with a velocity double appended before the wait block.
        /// </summary>
        public static int ExtArc1(IntPtr handle, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_ExtArc1_x86(handle, axes, center, finalPoint, rotation, velocity, wait);
            }

            return acsc_ExtArc1_x64(handle, axes, center, finalPoint, rotation, velocity, wait);
        }

        /// <summary>
        /// Builds on the Arc1 arguments with flags first, then velocity and endVelocity, then the
        /// values, variables, index and masks group used by SegmentLine.
        /// </summary>
        public static int SegmentArc1(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center,
            double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity, string values,
            string variables, int index, string masks, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SegmentArc1_x86(handle, flags, axes, center, finalPoint, rotation, velocity, endVelocity, values, variables,
                    index, masks, wait);
            }

            return acsc_SegmentArc1_x64(handle, flags, axes, center, finalPoint, rotation, velocity, endVelocity, values, variables,
                index, masks, wait);
        }

        /// <summary>
        /// SegmentArc1 with a time double placed after endVelocity.
        /// </summary>
        public static int SegmentArc1Ext(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center,
            double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity, double time,
            string values, string variables, int index, string masks, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SegmentArc1Ext_x86(handle, flags, axes, center, finalPoint, rotation, velocity, endVelocity, time, values,
                    variables, index, masks, wait);
            }

            return acsc_SegmentArc1Ext_x64(handle, flags, axes, center, finalPoint, rotation, velocity, endVelocity, time, values,
                variables, index, masks, wait);
        }

        /// <summary>
        /// Parameters are identical in type and order to SegmentArc1Ext, but it reaches the
        /// ExtendedSegmentArc1 pair of methods.
        /// </summary>
        public static int ExtendedSegmentArc1(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center,
            double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity, double time,
            string values, string variables, int index, string masks, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_ExtendedSegmentArc1_x86(handle, flags, axes, center, finalPoint, rotation, velocity, endVelocity, time, values,
                    variables, index, masks, wait);
            }

            return acsc_ExtendedSegmentArc1_x64(handle, flags, axes, center, finalPoint, rotation, velocity, endVelocity, time, values,
                variables, index, masks, wait);
        }

        /// <summary>
        /// SegmentArc1Ext plus extLoopType, minSegmentLength, maxAllowedDeviation and lciState,
        /// eighteen arguments in all.
        /// </summary>
        public static int SegmentArc1V2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center,
            double[] finalPoint, RotationDirection rotation, double velocity, double endVelocity, double time,
            string values, string variables, int index, string masks, int extLoopType, double minSegmentLength,
            double maxAllowedDeviation, int lciState, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SegmentArc1V2_x86(handle, flags, axes, center, finalPoint, rotation, velocity, endVelocity, time, values,
                    variables, index, masks, extLoopType, minSegmentLength, maxAllowedDeviation, lciState, wait);
            }

            return acsc_SegmentArc1V2_x64(handle, flags, axes, center, finalPoint, rotation, velocity, endVelocity, time, values,
                variables, index, masks, extLoopType, minSegmentLength, maxAllowedDeviation, lciState, wait);
        }

        /// <summary>
        /// Takes a center array and one angle double, with no end point array and no rotation
        /// direction.
        /// </summary>
        public static int Arc2(IntPtr handle, Axis[] axes, double[] center, double angle, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Arc2_x86(handle, axes, center, angle, wait);
            }

            return acsc_Arc2_x64(handle, axes, center, angle, wait);
        }

        /// <summary>
        /// Arc2 with a velocity double after angle.
        /// </summary>
        public static int ExtArc2(IntPtr handle, Axis[] axes, double[] center, double angle, double velocity,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_ExtArc2_x86(handle, axes, center, angle, velocity, wait);
            }

            return acsc_ExtArc2_x64(handle, axes, center, angle, velocity, wait);
        }

        /// <summary>
        /// Arc2 arguments wrapped with flags, two velocities and the values, variables, index and
        /// masks group.
        /// </summary>
        public static int SegmentArc2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double angle,
            double velocity, double endVelocity, string values, string variables, int index, string masks,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SegmentArc2_x86(handle, flags, axes, center, angle, velocity, endVelocity, values, variables, index, masks,
                    wait);
            }

            return acsc_SegmentArc2_x64(handle, flags, axes, center, angle, velocity, endVelocity, values, variables, index, masks,
                wait);
        }

        /// <summary>
        /// SegmentArc2 with time inserted after endVelocity.
        /// </summary>
        public static int SegmentArc2Ext(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double angle,
            double velocity, double endVelocity, double time, string values, string variables, int index, string masks,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SegmentArc2Ext_x86(handle, flags, axes, center, angle, velocity, endVelocity, time, values, variables, index,
                    masks, wait);
            }

            return acsc_SegmentArc2Ext_x64(handle, flags, axes, center, angle, velocity, endVelocity, time, values, variables, index, masks,
                wait);
        }

        /// <summary>
        /// Unlike SegmentArc2Ext, it also takes a finalPoint array, placed after angle and before
        /// velocity, so the two methods are not called with the same arguments.
        /// </summary>
        public static int ExtendedSegmentArc2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center,
            double angle, double[] finalPoint, double velocity, double endVelocity, double time, string values,
            string variables, int index, string masks, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_ExtendedSegmentArc2_x86(handle, flags, axes, center, angle, finalPoint, velocity, endVelocity, time, values, variables,
                    index, masks, wait);
            }

            return acsc_ExtendedSegmentArc2_x64(handle, flags, axes, center, angle, finalPoint, velocity, endVelocity, time, values, variables,
                index, masks, wait);
        }

        /// <summary>
        /// ExtendedSegmentArc2 arguments plus extLoopType, minSegmentLength, maxAllowedDeviation
        /// and lciState, keeping finalPoint right after angle.
        /// </summary>
        public static int SegmentArc2V2(IntPtr handle, MotionFlags flags, Axis[] axes, double[] center, double angle,
            double[] finalPoint, double velocity, double endVelocity, double time, string values, string variables,
            int index, string masks, int extLoopType, double minSegmentLength,
            double maxAllowedDeviation, int lciState, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SegmentArc2V2_x86(handle, flags, axes, center, angle, finalPoint, velocity, endVelocity, time, values,
                    variables, index, masks, extLoopType, minSegmentLength, maxAllowedDeviation, lciState, wait);
            }

            return acsc_SegmentArc2V2_x64(handle, flags, axes, center, angle, finalPoint, velocity, endVelocity, time, values, variables,
                index, masks, extLoopType, minSegmentLength, maxAllowedDeviation, lciState, wait);
        }

        /// <summary>
        /// Takes no point array. velocity, exceptionAngle, exceptionLength and motionDelay are all
        /// doubles, followed by the segments string.
        /// </summary>
        public static int NurbsMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double velocity,
            double exceptionAngle, double exceptionLength, double motionDelay, string segments, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_NurbsMotion_x86(handle, flags, axes, velocity, exceptionAngle, exceptionLength, motionDelay, segments,
                    wait);
            }

            return acsc_NurbsMotion_x64(handle, flags, axes, velocity, exceptionAngle, exceptionLength, motionDelay, segments, wait);
        }

        /// <summary>
        /// One point array plus four doubles: velocity, required_vel, knot and weight, forwarded in
        /// that order.
        /// </summary>
        public static int NurbsPoints(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double required_vel, double knot, double weight, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_NurbsPoints_x86(handle, flags, axes, point, velocity, required_vel, knot, weight, wait);
            }

            return acsc_NurbsPoints_x64(handle, flags, axes, point, velocity, required_vel, knot, weight, wait);
        }

        /// <summary>
        /// Same as NurbsMotion, with a point array added between axes and velocity.
        /// </summary>
        public static int SmoothPathMotion(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double exceptionAngle, double exceptionLength, double motionDelay, string segments,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SmoothPathMotion_x86(handle, flags, axes, point, velocity, exceptionAngle, exceptionLength, motionDelay, segments,
                    wait);
            }

            return acsc_SmoothPathMotion_x64(handle, flags, axes, point, velocity, exceptionAngle, exceptionLength, motionDelay, segments,
                wait);
        }

        /// <summary>
        /// flags, axes and point, then velocity and required_vel as two doubles.
        /// </summary>
        public static int SmoothPathSegment(IntPtr handle, MotionFlags flags, Axis[] axes, double[] point,
            double velocity, double required_vel, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SmoothPathSegment_x86(handle, flags, axes, point, velocity, required_vel, wait);
            }

            return acsc_SmoothPathSegment_x64(handle, flags, axes, point, velocity, required_vel, wait);
        }

        /// <summary>
        /// Axes array only, between the handle and the wait block.
        /// </summary>
        public static int Stopper(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Stopper_x86(handle, axes, wait);
            }

            return acsc_Stopper_x64(handle, axes, wait);
        }

        /// <summary>
        /// matrix is a string forwarded unchanged. Its format is not checked here.
        /// </summary>
        public static int Projection(IntPtr handle, Axis[] axes, string matrix, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_Projection_x86(handle, axes, matrix, wait);
            }

            return acsc_Projection_x64(handle, axes, matrix, wait);
        }

        /// <summary>
        /// One axis and one double point.
        /// </summary>
        public static int AddPoint(IntPtr handle, Axis axis, double point, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_AddPoint_x86(handle, axis, point, wait);
            }

            return acsc_AddPoint_x64(handle, axis, point, wait);
        }

        /// <summary>
        /// Array form of AddPoint. axes and point are forwarded side by side without any length
        /// check.
        /// </summary>
        public static int AddPointM(IntPtr handle, Axis[] axes, double[] point, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_AddPointM_x86(handle, axes, point, wait);
            }

            return acsc_AddPointM_x64(handle, axes, point, wait);
        }

        /// <summary>
        /// AddPoint with a rate double appended after the point.
        /// </summary>
        public static int ExtAddPoint(IntPtr handle, Axis axis, double point, double rate, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_ExtAddPoint_x86(handle, axis, point, rate, wait);
            }

            return acsc_ExtAddPoint_x64(handle, axis, point, rate, wait);
        }

        /// <summary>
        /// Array form of ExtAddPoint. point is an array while rate is one double for the call.
        /// </summary>
        public static int ExtAddPointM(IntPtr handle, Axis[] axes, double[] point, double rate, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_ExtAddPointM_x86(handle, axes, point, rate, wait);
            }

            return acsc_ExtAddPointM_x64(handle, axes, point, rate, wait);
        }

        /// <summary>
        /// Three doubles go in this order: point, velocity and timeInterval.
        /// </summary>
        public static int AddPVTPoint(IntPtr handle, Axis axis, double point, double velocity, double timeInterval,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_AddPVTPoint_x86(handle, axis, point, velocity, timeInterval, wait);
            }

            return acsc_AddPVTPoint_x64(handle, axis, point, velocity, timeInterval, wait);
        }

        /// <summary>
        /// Here both point and velocity are arrays and timeInterval stays a single double. The Axis
        /// array parameter is named axis.
        /// </summary>
        public static int AddPVTPointM(IntPtr handle, Axis[] axis, double[] point, double[] velocity,
            double timeInterval, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_AddPVTPointM_x86(handle, axis, point, velocity, timeInterval, wait);
            }

            return acsc_AddPVTPointM_x64(handle, axis, point, velocity, timeInterval, wait);
        }

        /// <summary>
        /// Like AddPVTPoint but with no time interval, just point and velocity.
        /// </summary>
        public static int AddPVPoint(IntPtr handle, Axis axis, double point, double velocity, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_AddPVPoint_x86(handle, axis, point, velocity, wait);
            }

            return acsc_AddPVPoint_x64(handle, axis, point, velocity, wait);
        }

        /// <summary>
        /// point and velocity arrays are forwarded with the Axis[] named axis. Their lengths are
        /// not compared here.
        /// </summary>
        public static int AddPVPointM(IntPtr handle, Axis[] axis, double[] point, double[] velocity, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_AddPVPointM_x86(handle, axis, point, velocity, wait);
            }

            return acsc_AddPVPointM_x64(handle, axis, point, velocity, wait);
        }

        /// <summary>
        /// Passes a name string and an int count rather than coordinates. Neither is checked before
        /// forwarding.
        /// </summary>
        public static int AddMPoint(IntPtr handle, Axis axis, string name, int count, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_AddMPoint_x86(handle, axis, name, count, wait);
            }

            return acsc_AddMPoint_x64(handle, axis, name, count, wait);
        }

        /// <summary>
        /// Array form of AddMPoint, with the same name and count arguments.
        /// </summary>
        public static int AddMPointM(IntPtr handle, Axis[] axes, string name, int count, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_AddMPointM_x86(handle, axes, name, count, wait);
            }

            return acsc_AddMPointM_x64(handle, axes, name, count, wait);
        }

        /// <summary>
        /// Carries only one axis between the handle and the wait block.
        /// </summary>
        public static int EndSequence(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_EndSequence_x86(handle, axis, wait);
            }

            return acsc_EndSequence_x64(handle, axis, wait);
        }

        /// <summary>
        /// Array counterpart of EndSequence.
        /// </summary>
        public static int EndSequenceM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_EndSequenceM_x86(handle, axes, wait);
            }

            return acsc_EndSequenceM_x64(handle, axes, wait);
        }

        /// <summary>
        /// Has no axis argument. array, nSample, an int period and vars go in that order after the
        /// DataCollectionFlags.
        /// </summary>
        public static int CollectB(IntPtr handle, DataCollectionFlags flags, string array, int nSample, int period,
            string vars, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_CollectB_x86(handle, flags, array, nSample, period, vars, wait);
            }

            return acsc_CollectB_x64(handle, flags, array, nSample, period, vars, wait);
        }

        /// <summary>
        /// CollectB plus an Axis after the flags. period is still an int.
        /// </summary>
        public static int DataCollection(IntPtr handle, DataCollectionFlags flags, Axis axis, string array, int nSample,
            int period, string vars, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_DataCollection_x86(handle, flags, axis, array, nSample, period, vars, wait);
            }

            return acsc_DataCollection_x64(handle, flags, axis, array, nSample, period, vars, wait);
        }

        /// <summary>
        /// Differs from DataCollection here only in that period is a double. A fractional value
        /// such as 0.5 compiles here but would need an explicit cast, and would lose its fraction,
        /// to reach DataCollection.
        /// </summary>
        public static int DataCollectionExt(IntPtr handle, DataCollectionFlags flags, Axis axis, string array,
            int nSample, double period, string vars, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_DataCollectionExt_x86(handle, flags, axis, array, nSample, period, vars, wait);
            }

            return acsc_DataCollectionExt_x64(handle, flags, axis, array, nSample, period, vars, wait);
        }

        /// <summary>
        /// Takes nothing beyond the handle and the wait block.
        /// </summary>
        public static int StopCollect(IntPtr handle, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_StopCollect_x86(handle, wait);
            }

            return acsc_StopCollect_x64(handle, wait);
        }

        /// <summary>
        /// The ServoProcessor value selects the target and is forwarded as given, with no range
        /// check.
        /// </summary>
        public static int SPDataCollectionStop(IntPtr handle, ServoProcessor sP_Index, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SPDataCollectionStop_x86(handle, sP_Index, wait);
            }

            return acsc_SPDataCollectionStop_x64(handle, sP_Index, wait);
        }

        /// <summary>
        /// Eleven arguments: flags, array, nSample, a double period and the ServoProcessor, then
        /// four int addresses in order. Because the addresses share a type, their positions must
        /// stay aligned in both calls.
        /// </summary>
        public static int SPDataCollectionStart(IntPtr handle, ServoProcessorDataCollectionFlags flags, string array,
            int nSample, double period, ServoProcessor sP_Index, int sP_Address1, int sP_Address2, int sP_Address3,
            int sP_Address4, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_SPDataCollectionStart_x86(handle, flags, array, nSample, period, sP_Index, sP_Address1, sP_Address2, sP_Address3,
                    sP_Address4, wait);
            }

            return acsc_SPDataCollectionStart_x64(handle, flags, array, nSample, period, sP_Index, sP_Address1, sP_Address2, sP_Address3,
                sP_Address4, wait);
        }

        /// <summary>
        /// The looked-up address comes back through the ref double, whereas SPDataCollectionStart
        /// takes its four addresses as int. The variable name is a plain string passed through.
        /// </summary>
        public static int GetSPAddress(IntPtr handle, ServoProcessorDataCollectionFlags flags,
            ServoProcessor sP_Index, string sP_Variable, ref double sP_Address, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_GetSPAddress_x86(handle, flags, sP_Index, sP_Variable, ref sP_Address, wait);
            }

            return acsc_GetSPAddress_x64(handle, flags, sP_Index, sP_Variable, ref sP_Address, wait);
        }

        /// <summary>
        /// state is a ref MotorStates. Its current value goes in, and whatever the chosen variant
        /// leaves there is what the caller reads afterwards.
        /// </summary>
        public static int GetMotorState(IntPtr handle, Axis axis, ref MotorStates state, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_GetMotorState_x86(handle, axis, ref state, wait);
            }

            return acsc_GetMotorState_x64(handle, axis, ref state, wait);
        }

        /// <summary>
        /// Same ref output pattern as GetMotorState, but for an AxisStates value on one axis.
        /// </summary>
        public static int GetAxisState(IntPtr handle, Axis axis, ref AxisStates state, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return acsc_GetAxisState_x86(handle, axis, ref state, wait);
            }

            return acsc_GetAxisState_x64(handle, axis, ref state, wait);
        }
    }
}
