using System;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Represents a set of operations to be performed with motion controller SPiiPlus.
    /// </summary>
	public partial class Api
    {
#region Sending Messages and Commands

        /// <summary>
        /// Causes both a single-axis motion execution and overlap with the next block definition, 
        /// even if a motion basically requires the stop of the axis.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the motion performance:
        /// If the motion is followed by another block, 
        /// the motion is performed without stopping at the intermediate point.
        /// Further processing of the motion is performed. 
        /// The parameter Velocity is modified to meet the maximal allowed acceleration at the block.
        /// Notice that when flags discontinuity= MF_VECTOR or MF_CONTOUR, setting BlendingLowVelocity = ACSC_NONE causes an error.
        /// Current movement is planned to the end velocity, which fulfills the maximum change in velocity across the move combination.
        /// After setting BlendingLowVelocity = 0, the movement constraints are the main factors in determining the lowest velocity over the move combination.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="point">Array of offsets in counts, from which the destination point is determined.</param>
        /// <param name="segmentTime">Contouring segment time. If this argument
        /// value equals zero, the value of the PLINE command parameter Time is
        /// applied instead.</param>
        /// <param name="accelerationTime">The time period in which the velocity
        /// changes, linearly or sinusoidally.</param>
        /// <param name="jerkTime">For ACSC_SINE acceleration, this parameter
        /// makes the acceleration function smooth in order to reduce mechanical
        /// vibration. In such a case, the acceleration, deceleration, and
        /// velocity time parameters are automatically increased,
        /// depending on Jerk t.</param>
        /// <param name="dwellTime">The contouring stop duration, in microseconds.
        /// This parameter is irrelevant if the flag discontinuity equals
        /// MF_SMOOTH, MF_VECTOR, or MF_CONTOUR.</param>
        /// <returns>The wait block object</returns>
        public ACSC_WAITBLOCK BlendedLineAsync(
            MotionFlags flags, Axis[] axes, double[] point, double segmentTime, 
            double accelerationTime, double jerkTime, double dwellTime)
        {
            // The wait block is created before the call because the call takes it as its last
            // argument. Passing a non-null block is what separates this form from the blocking
            // BlendedArc1, Line and similar methods, which pass null.
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The status this call returns is not passed to ExceptionHelper, so BlendedLineAsync
            // does not throw on a failed call. The caller only gets the wait block. This holds for
            // every Async method in this class.
            PInvoke.BlendedLine(m_Handle, flags, axes, point,
                segmentTime, accelerationTime, jerkTime, dwellTime, wb);

            // The same instance that was handed to the call is returned, so the caller works with
            // the block the call was given.
            return wb;
        }

        /// <summary>
        /// Defines an arc motion block as a part of blended contour motion within one axes group.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the motion performance:
        /// If MF_SMOOTH is set, the motion is performed without stopping at the intermediate point.
        /// If MF_CONTINUOUS is set, the motion is performed without stopping even at the end of buffer.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="center">
        /// Array of center offsets along the axes.
        /// </param>
        /// <param name="finalPoint">Array of offsets in counts, from which the destination point is determined.</param>
        /// <param name="rotation">The direction of arc rotation.</param>
        /// <param name="segmentTime">Contouring segment time. If this argument
        /// value equals zero, the value of the PLINE command parameter Time is
        /// applied instead.</param>
        /// <param name="accelerationTime">The time period in which the velocity
        /// changes, linearly or sinusoidally.</param>
        /// <param name="jerkTime">For ACSC_SINE acceleration, this parameter
        /// makes the acceleration function smooth in order to reduce mechanical
        /// vibration. In such a case, the acceleration, deceleration, and
        /// velocity time parameters are automatically increased,
        /// depending on Jerk Time.</param>
        /// <param name="dwellTime">The contouring stop duration, in microseconds.
        /// This parameter is irrelevant if the flag discontinuity equals
        /// MF_SMOOTH, MF_VECTOR, or MF_CONTOUR.</param>
        public void BlendedArc1(MotionFlags flags, Axis[] axes, double[] center,
            double[] finalPoint, RotationDirection rotation, double segmentTime,
            double accelerationTime, double jerkTime, double dwellTime)
        {
            // The blocking form passes null for the wait block. ExceptionHelper then turns the
            // returned status into an exception when needed, so a failed call never returns
            // quietly from this method. Every blocking method in this class follows the same
            // pattern.
            ValidateAndThrowException(PInvoke.BlendedArc1(m_Handle, flags, axes, center,
                finalPoint, rotation, segmentTime, accelerationTime, jerkTime, dwellTime, null));
        }

        /// <summary>
        /// Defines an arc motion block as a part of blended contour motion within one axes group.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the motion performance:
        /// If MF_SMOOTH is set, the motion is performed without stopping at the intermediate point.
        /// If MF_CONTINUOUS is set, the motion is performed without stopping even at the end of buffer.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="center">
        /// Array of center offsets along the axes.
        /// </param>
        /// <param name="finalPoint">Array of offsets in counts, from which the destination point is determined.</param>
        /// <param name="rotation">The direction of arc rotation.</param>
        /// <param name="segmentTime">Contouring segment time. If this argument
        /// value equals zero, the value of the PLINE command parameter Time is
        /// applied instead.</param>
        /// <param name="accelerationTime">The time period in which the velocity
        /// changes, linearly or sinusoidally.</param>
        /// <param name="jerkTime">For ACSC_SINE acceleration, this parameter
        /// makes the acceleration function smooth in order to reduce mechanical
        /// vibration. In such a case, the acceleration, deceleration, and
        /// velocity time parameters are automatically increased,
        /// depending on Jerk Time.</param>
        /// <param name="dwellTime">The contouring stop duration, in microseconds.
        /// This parameter is irrelevant if the flag discontinuity equals
        /// MF_SMOOTH, MF_VECTOR, or MF_CONTOUR.</param>
        /// <returns>The wait block object</returns>
        public ACSC_WAITBLOCK BlendedArc1Async(MotionFlags flags, Axis[] axes, double[] center, 
            double[] finalPoint, RotationDirection rotation, double segmentTime, 
            double accelerationTime, double jerkTime, double dwellTime)
        {
            // A fresh wait block is created for every call, so a block is never shared between two
            // requests.
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // Apart from the wait block argument, the arguments are identical to those of
            // BlendedArc1. Keep the two forms in step when the signature changes.
            PInvoke.BlendedArc1(m_Handle, flags, axes, center,
                finalPoint, rotation, segmentTime, accelerationTime, jerkTime, dwellTime, wb);

            return wb;
        }

        /// <summary>
        /// Defines an arc motion block as a part of blended contour motion within one axes group.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the motion performance:
        /// If MF_SMOOTH is set, the motion is performed without stopping at the intermediate point.
        /// If MF_CONTINUOUS is set, the motion is performed without stopping even at the end of buffer.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="center">
        /// Array of center offsets along the axes.
        /// </param>
        /// <param name="angle">The rotation angle of arc.</param>
        /// <param name="segmentTime">Contouring segment time. If this argument
        /// value equals zero, the value of the PLINE command parameter Time is
        /// applied instead.</param>
        /// <param name="accelerationTime">The time period in which the velocity
        /// changes, linearly or sinusoidally.</param>
        /// <param name="jerkTime">For ACSC_SINE acceleration, this parameter
        /// makes the acceleration function smooth in order to reduce mechanical
        /// vibration. In such a case, the acceleration, deceleration, and
        /// velocity time parameters are automatically increased,
        /// depending on Jerk Time.
        /// </param>
        /// <param name="dwellTime">The contouring stop duration, in microseconds.
        /// This parameter is irrelevant if the flag discontinuity equals
        /// MF_SMOOTH, MF_VECTOR, or MF_CONTOUR.</param>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public void BlendedArc2(MotionFlags flags, Axis[] axes, double[] center,
            double angle, double segmentTime, double accelerationTime,
            double jerkTime, double dwellTime)
        {
            // Angle is passed through unchanged. Its units follow the contour user space described
            // in the remarks, not degrees or radians fixed by this method.
            ValidateAndThrowException(PInvoke.BlendedArc2(m_Handle, flags, axes, center,
                angle, segmentTime, accelerationTime,
                jerkTime, dwellTime, null));
        }

        /// <summary>
        /// Defines an arc motion block as a part of blended contour motion within one axes group.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the motion performance:
        /// If MF_SMOOTH is set, the motion is performed without stopping at the intermediate point.
        /// If MF_CONTINUOUS is set, the motion is performed without stopping even at the end of buffer.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="center">
        /// Array of center offsets along the axes.
        /// </param>
        /// <param name="angle">The rotation angle of arc.</param>
        /// <param name="segmentTime">Contouring segment time. If this argument
        /// value equals zero, the value of the PLINE command parameter Time is
        /// applied instead.</param>
        /// <param name="accelerationTime">The time period in which the velocity
        /// changes, linearly or sinusoidally.</param>
        /// <param name="jerkTime">For ACSC_SINE acceleration, this parameter
        /// makes the acceleration function smooth in order to reduce mechanical
        /// vibration. In such a case, the acceleration, deceleration, and
        /// velocity time parameters are automatically increased,
        /// depending on Jerk Time.
        /// </param>
        /// <param name="dwellTime">The contouring stop duration, in microseconds.
        /// This parameter is irrelevant if the flag discontinuity equals
        /// MF_SMOOTH, MF_VECTOR, or MF_CONTOUR.</param>
        /// <returns>The wait block object</returns>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public ACSC_WAITBLOCK BlendedArc2Async(MotionFlags flags, Axis[] axes, double[] center,
            double angle, double segmentTime, double accelerationTime,
            double jerkTime, double dwellTime)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // Apart from the wait block argument, the arguments are identical to those of
            // BlendedArc2.
            PInvoke.BlendedArc2(m_Handle, flags, axes, center,
                angle, segmentTime, accelerationTime,
                jerkTime, dwellTime, wb);

            return wb;
        }

        /// <summary>
        /// Motion starts in the Contour plane of the defined axes buffer
        /// </summary>
        /// <param name="axes">The first axis to perform the motion</param>
        /// <param name="point">Array of offset from which the destination is determined</param>
        public void Line(Axis[] axes, double[] point)
        {
            // The axes and point arrays are handed over as given. This method makes no length
            // check that pairs each axis with a coordinate.
            ValidateAndThrowException(PInvoke.Line(m_Handle, axes, point, null));
        }

        /// <summary>
        /// Motion starts in the Contour plane of the defined axes buffer
        /// </summary>
        /// <param name="axes">The first axis to perform the motion</param>
        /// <param name="point">Array of offset from which the destination is determined</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK LineAsync(Axis[] axes, double[] point)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            PInvoke.Line(m_Handle, axes, point, wb);

            return wb;
        }

        /// <summary>
        /// Motion continues the preceding MOVE or LINE command with a specified velocity.
        /// </summary>
        /// <param name="axes">The first axis to perform the motion</param>
        /// <param name="point">Array of offset from which the destination is determined</param>
        /// <param name="velocity">velocity for the line</param>
        /// <remarks>
        /// EXTLINE is the same as a blended motion, as described in Blending Modes.
        /// </remarks>
        public void ExtLine(Axis[] axes, double[] point, double velocity)
        {
            // The velocity applies to the extended line only. Any blending with the preceding MOVE
            // or LINE is left to the controller.
            ValidateAndThrowException(
                PInvoke.ExtLine(m_Handle, axes, point, velocity, null));
        }

        /// <summary>
        /// Motion continues the preceding MOVE or LINE command with a specified velocity.
        /// </summary>
        /// <param name="axes">The first axis to perform the motion</param>
        /// <param name="point">Array of offset from which the destination is determined</param>
        /// <param name="velocity">velocity for the line</param>
        /// <returns>Wait block object</returns>
        /// <remarks>
        /// EXTLINE is the same as a blended motion, as described in Blending Modes.
        /// </remarks>
        public ACSC_WAITBLOCK ExtLineAsync(Axis[] axes, double[] point, double velocity)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            PInvoke.ExtLine(m_Handle, axes, point, velocity, wb);

            return wb;
        }

        /// <summary>
        /// Defines a motion block of linear motion along a straight line with specification of a profile.
        /// </summary>
        /// <param name="flags">
        /// Vector velocity profile parameters.
        /// Use MF_BACKWARD to perform a motion opposite to the defined in the profile.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="point">Array of offset from which the destination is determined.</param>
        /// <param name="velocity">end velocity of the motion block.</param>
        /// <param name="endVelocity">set desired velocity profile in average case</param>
        /// <param name="values">
        /// The vector containing velocity profile parameter values, whose use depends on the current profile.
        /// </param>
        /// <param name="variables">
        /// The vector containing velocity profile parameter flags (array of char), whose use depends on the current profile.
        /// </param>
        /// <param name="index">Start position of stored parameter values, assuming that the defined profile requires parameter integers.</param>
        /// <param name="masks">Array of Axis used by the acceleration limitation function.</param>
        public void SegmentLine(MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double endVelocity, string values, string variables, int index, string masks)
        {
            // The values, variables and masks strings are forwarded as raw text. Their meaning
            // depends on the active profile, and this method neither parses nor validates them.
            ValidateAndThrowException(PInvoke.SegmentLine(m_Handle, flags, axes, point, velocity,
                endVelocity, values, variables, index, masks, null));
        }

        /// <summary>
        /// Defines a motion block of linear motion along a straight line with specification of a profile.
        /// </summary>
        /// <param name="flags">
        /// Vector velocity profile parameters.
        /// Use MF_BACKWARD to perform a motion opposite to the defined in the profile.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="point">Array of offset from which the destination is determined.</param>
        /// <param name="velocity">end velocity of the motion block.</param>
        /// <param name="endVelocity">set desired velocity profile in average case</param>
        /// <param name="values">
        /// The vector containing velocity profile parameter values, whose use depends on the current profile.
        /// </param>
        /// <param name="variables">
        /// The vector containing velocity profile parameter flags (array of char), whose use depends on the current profile.
        /// </param>
        /// <param name="index">Start position of stored parameter values, assuming that the defined profile requires parameter integers.</param>
        /// <param name="masks">Array of Axis used by the acceleration limitation function.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK SegmentLineAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double endVelocity, string values, string variables, int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SegmentLine exactly, with the wait block last instead
            // of null.
            PInvoke.SegmentLine(m_Handle, flags, axes, point, velocity,
                endVelocity, values, variables, index, masks, wb);

            return wb;
        }

        /// <summary>
        /// Defines a motion block of the extended linear segment.
        /// </summary>
        /// <param name="flags">
        /// Velocity profile parameters
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="point">Array of offset from which the destination is determined.</param>
        /// <param name="velocity">end velocity of the motion block.</param>
        /// <param name="endVelocity">set desired velocity profile in average case</param>
        /// <param name="time">Segment execution time, specified in seconds</param>
        /// <param name="values">
        /// The vector containing velocity profile parameter values, whose use depends on the current profile.
        /// </param>
        /// <param name="variables">
        /// The vector containing velocity profile parameter flags (array of char), whose use depends on the current profile.
        /// </param>
        /// <param name="index">Start position of stored parameter values, assuming that the defined profile requires parameter integers.</param>
        /// <param name="masks">Array of Axis used by the acceleration limitation function.</param>
        public void SegmentLineExt(MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double endVelocity, double time, 
            string values, string variables, int index, string masks)
        {
            // time is inserted between endVelocity and values. This is the only argument that
            // differs from SegmentLine.
            ValidateAndThrowException(PInvoke.SegmentLineExt(m_Handle, flags, axes, point,
                velocity,
                endVelocity, time, values, variables, index, masks, null));
        }

        /// <summary>
        /// Defines a motion block of the extended linear segment.
        /// </summary>
        /// <param name="flags">
        /// Velocity profile parameters
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="point">Array of offset from which the destination is determined.</param>
        /// <param name="velocity">end velocity of the motion block.</param>
        /// <param name="endVelocity">set desired velocity profile in average case</param>
        /// <param name="time">Segment execution time, specified in seconds</param>
        /// <param name="values">
        /// The vector containing velocity profile parameter values, whose use depends on the current profile.
        /// </param>
        /// <param name="variables">
        /// The vector containing velocity profile parameter flags (array of char), whose use depends on the current profile.
        /// </param>
        /// <param name="index">Start position of stored parameter values, assuming that the defined profile requires parameter integers.</param>
        /// <param name="masks">Array of Axis used by the acceleration limitation function.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK SegmentLineExtAsync(MotionFlags flags, Axis[] axes, double[] point,
            double velocity,
            double endVelocity, double time,
            string values, string variables, int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SegmentLineExt, with the wait block last instead of
            // null.
            PInvoke.SegmentLineExt(m_Handle, flags, axes, point,
                velocity,
                endVelocity, time, values, variables, index, masks, wb);

            return wb;
        }

        /// <summary>
        /// Defines a motion block of the extended linear segment.
        /// </summary>
        /// <param name="flags">
        /// Velocity profile parameters
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="point">Array of offset from which the destination is determined.</param>
        /// <param name="velocity">end velocity of the motion block.</param>
        /// <param name="endVelocity">set desired velocity profile in average case</param>
        /// <param name="time">Segment execution time, specified in seconds</param>
        /// <param name="values">
        /// The vector containing velocity profile parameter values, whose use depends on the current profile.
        /// </param>
        /// <param name="variables">
        /// The vector containing velocity profile parameter flags (array of char), whose use depends on the current profile.
        /// </param>
        /// <param name="index">Start position of stored parameter values, assuming that the defined profile requires parameter integers.</param>
        /// <param name="masks">Array of Axis used by the acceleration limitation function.</param>
        /// <param name="extLoopType">
        /// The type of the External Loop to be used as the trajectory Reference Source
        /// </param>
        /// <param name="minSegmentLength">Minimum computed segment length</param>
        /// <param name="maxAllowedDeviation">Maximum allowed deviation between the commanded and reference positions</param>
        /// <param name="lciState">whether to perform linear correction of the input reference</param>
        public void SegmentLineV2(MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double endVelocity, double time,
            string values, string variables, int index, string masks,
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            // The four trailing arguments, extLoopType, minSegmentLength, maxAllowedDeviation and
            // lciState, are passed as plain numbers. Any range checking is left to the call.
            ValidateAndThrowException(PInvoke.SegmentLineV2(m_Handle, flags, axes, point,
                velocity,
                endVelocity, time, values, variables, index, masks,
                extLoopType, minSegmentLength, maxAllowedDeviation, lciState, null));
        }

        /// <summary>
        /// Defines a motion block of the extended linear segment.
        /// </summary>
        /// <param name="flags">
        /// Velocity profile parameters
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="point">Array of offset from which the destination is determined.</param>
        /// <param name="velocity">end velocity of the motion block.</param>
        /// <param name="endVelocity">set desired velocity profile in average case</param>
        /// <param name="time">Segment execution time, specified in seconds</param>
        /// <param name="values">
        /// The vector containing velocity profile parameter values, whose use depends on the current profile.
        /// </param>
        /// <param name="variables">
        /// The vector containing velocity profile parameter flags (array of char), whose use depends on the current profile.
        /// </param>
        /// <param name="index">Start position of stored parameter values, assuming that the defined profile requires parameter integers.</param>
        /// <param name="masks">Array of Axis used by the acceleration limitation function.</param>
        /// <param name="extLoopType">
        /// The type of the External Loop to be used as the trajectory Reference Source
        /// </param>
        /// <param name="minSegmentLength">Minimum computed segment length</param>
        /// <param name="maxAllowedDeviation">Maximum allowed deviation between the commanded and reference positions</param>
        /// <param name="lciState">whether to perform linear correction of the input reference</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK SegmentLineV2Async(MotionFlags flags, Axis[] axes, double[] point,
            double velocity,
            double endVelocity, double time,
            string values, string variables, int index, string masks,
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SegmentLineV2, with the wait block last instead of
            // null.
            PInvoke.SegmentLineV2(m_Handle, flags, axes, point,
                velocity,
                endVelocity, time, values, variables, index, masks,
                extLoopType, minSegmentLength, maxAllowedDeviation, lciState, wb);

            return wb;
        }

        /// <summary>
        /// Defines an arc motion block in a plane of user-defined vector profile.
        /// </summary>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="center">The center point of the arc.</param>
        /// <param name="finalPoint">The end point of the arc.</param>
        /// <param name="rotation">The direction of the motion.</param>
        public void Arc1(Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation)
        {
            // center and finalPoint are forwarded separately. This method performs no check that
            // they have the same length as axes.
            ValidateAndThrowException(PInvoke.Arc1(m_Handle, axes, center, finalPoint, rotation, null));
        }

        /// <summary>
        /// Defines an arc motion block in a plane of user-defined vector profile.
        /// </summary>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="center">The center point of the arc.</param>
        /// <param name="finalPoint">The end point of the arc.</param>
        /// <param name="rotation">The direction of the motion.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK Arc1Async(Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match Arc1, with the wait block last.
            PInvoke.Arc1(m_Handle, axes, center, finalPoint, rotation, wb);

            return wb;
        }

        /// <summary>
        /// Motion continues with the preceding linear segment command with the specified velocity.
        /// </summary>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="center">The center point of the arc.</param>
        /// <param name="finalPoint">The end point of the arc.</param>
        /// <param name="rotation">The direction of the motion.</param>
        /// <param name="velocity">End velocity of the extended block.</param>
        public void ExtArc1(Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity)
        {
            // rotation comes before velocity in this call. Swapping them in a later edit would not
            // compile, because the enum and the double are different types.
            ValidateAndThrowException(
                PInvoke.ExtArc1(m_Handle, axes, center, finalPoint, rotation, velocity, null));
        }

        /// <summary>
        /// Motion continues with the preceding linear segment command with the specified velocity.
        /// </summary>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="center">The center point of the arc.</param>
        /// <param name="finalPoint">The end point of the arc.</param>
        /// <param name="rotation">The direction of the motion.</param>
        /// <param name="velocity">End velocity of the extended block.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK ExtArc1Async(Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match ExtArc1, with the wait block last.
            PInvoke.ExtArc1(m_Handle, axes, center, finalPoint, rotation, velocity, wb);

            return wb;
        }

        /// <summary>
        /// Defines an arc motion block in a plane of the user-defined vector profile.
        /// Velocity profile is specified in the list of arguments.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the motion performance:
        /// Use MF_BACKWARD to perform a motion opposite to the defined in the profile.
        /// If the motion is followed by another block, the motion is performed without stopping at the intermediate point.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="center">Array of axis offsets in counts, from which the instant center of rotation is determined.</param>
        /// <param name="finalPoint">Array of axis offsets in counts, from which the destination point is determined.</param>
        /// <param name="rotation">geometric direction of linear segment.</param>
        /// <param name="velocity">set desired velocity for path constraint function</param>
        /// <param name="endVelocity">end velocity of the motion block.</param>
        /// <param name="values">Vector containing velocity profile parameter values, whose use depends on the current profile.</param>
        /// <param name="variables">Vector containing velocity profile parameter flags (array of char), whose use depends on the current profile.
        /// </param>
        /// <param name="index">
        /// Start position of stored parameter values,
        /// assuming that the defined profile requires parameter integers.
        /// </param>
        /// <param name="masks">Array of Axis used by the acceleration limitation function.</param>
        public void SegmentArc1(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, double endVelocity,
            string values, string variables, int index, string masks)
        {
            // velocity and endVelocity are both doubles, so swapping them compiles without
            // complaint. Keep the order velocity then endVelocity.
            ValidateAndThrowException(PInvoke.SegmentArc1(m_Handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity,
                values, variables, index, masks, null));
        }

        /// <summary>
        /// Defines an arc motion block in a plane of the user-defined vector profile.
        /// Velocity profile is specified in the list of arguments.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the motion performance:
        /// Use MF_BACKWARD to perform a motion opposite to the defined in the profile.
        /// If the motion is followed by another block, the motion is performed without stopping at the intermediate point.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="center">Array of axis offsets in counts, from which the instant center of rotation is determined.</param>
        /// <param name="finalPoint">Array of axis offsets in counts, from which the destination point is determined.</param>
        /// <param name="rotation">geometric direction of linear segment.</param>
        /// <param name="velocity">set desired velocity for path constraint function</param>
        /// <param name="endVelocity">end velocity of the motion block.</param>
        /// <param name="values">Vector containing velocity profile parameter values, whose use depends on the current profile.</param>
        /// <param name="variables">Vector containing velocity profile parameter flags (array of char), whose use depends on the current profile.
        /// </param>
        /// <param name="index">
        /// Start position of stored parameter values,
        /// assuming that the defined profile requires parameter integers.
        /// </param>
        /// <param name="masks">Array of Axis used by the acceleration limitation function.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK SegmentArc1Async(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, double endVelocity,
            string values, string variables, int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SegmentArc1, with the wait block last.
            PInvoke.SegmentArc1(m_Handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity,
                values, variables, index, masks, wb);

            return wb;
        }

        /// <summary>
        /// Defines an arc motion block in a plane of the user-defined vector profile.
        /// Profile is specified as execution time.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the motion performance:
        /// Use MF_BACKWARD to perform a motion opposite to the defined in the profile.
        /// If the motion is followed by another block, the motion is performed without stopping at the intermediate point.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="center">Array of axis offsets in counts, from which the instant center of rotation is determined.</param>
        /// <param name="finalPoint">Array of axis offsets in counts, from which the destination point is determined.</param>
        /// <param name="rotation">geometric direction of linear segment.</param>
        /// <param name="velocity">set desired velocity for path constraint function</param>
        /// <param name="endVelocity">end velocity of the motion block.</param>
        /// <param name="time">Segment execution time, specified in seconds</param>
        /// <param name="values">Vector containing velocity profile parameter values, whose use depends on the current profile.</param>
        /// <param name="variables">Vector containing velocity profile parameter flags (array of char), whose use depends on the current profile.
        /// </param>
        /// <param name="index">
        /// Start position of stored parameter values,
        /// assuming that the defined profile requires parameter integers.
        /// </param>
        /// <param name="masks">Array of Axis used by the acceleration limitation function.</param>
        public void SegmentArc1Ext(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, double endVelocity,
            double time, string values, string variables, int index, string masks)
        {
            // time follows endVelocity here. It is the only argument that differs from
            // SegmentArc1.
            ValidateAndThrowException(PInvoke.SegmentArc1Ext(m_Handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity, time,
                values, variables, index, masks, null));
        }

        /// <summary>
        /// Defines an arc motion block in a plane of the user-defined vector profile.
        /// Profile is specified as execution time.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the motion performance:
        /// Use MF_BACKWARD to perform a motion opposite to the defined in the profile.
        /// If the motion is followed by another block, the motion is performed without stopping at the intermediate point.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="center">Array of axis offsets in counts, from which the instant center of rotation is determined.</param>
        /// <param name="finalPoint">Array of axis offsets in counts, from which the destination point is determined.</param>
        /// <param name="rotation">geometric direction of linear segment.</param>
        /// <param name="velocity">set desired velocity for path constraint function</param>
        /// <param name="endVelocity">end velocity of the motion block.</param>
        /// <param name="time">Segment execution time, specified in seconds</param>
        /// <param name="values">Vector containing velocity profile parameter values, whose use depends on the current profile.</param>
        /// <param name="variables">Vector containing velocity profile parameter flags (array of char), whose use depends on the current profile.
        /// </param>
        /// <param name="index">
        /// Start position of stored parameter values,
        /// assuming that the defined profile requires parameter integers.
        /// </param>
        /// <param name="masks">Array of Axis used by the acceleration limitation function.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK SegmentArc1ExtAsync(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, double endVelocity,
            double time, string values, string variables, int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SegmentArc1Ext, with the wait block last.
            PInvoke.SegmentArc1Ext(m_Handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity, time,
                values, variables, index, masks, wb);

            return wb;
        }

        /// <summary>
        /// Defines a motion block of a parabolic extended arc.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the block operation:
        /// The output parameter ctBlockType can be:
        /// MF_SMOOTH - if arc motion should end smoothly and without stopping.
        /// MF_CONTINUOUS - if arc end too.
        /// </param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">Array of center axes offsets.</param>
        /// <param name="finalPoint">Array of axes offsets in counts, from which the destination point is determined.</param>
        /// <param name="rotation">Direction of rotation.</param>
        /// <param name="velocity">Velocity of the extended block.</param>
        /// <param name="endVelocity">End velocity of the extended block.</param>
        /// <param name="time">Execution time of the extended motion element.</param>
        /// <param name="values">
        /// Vector containing block parameters
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="variables">
        /// Vector containing block variable flags
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="index">
        /// The index to start addressing the vectors Values and Variables.
        /// </param>
        /// <param name="masks">Axes masks.</param>
        public void ExtendedSegmentArc1(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, double endVelocity,
            double time, string values, string variables, int index, string masks)
        {
            // The argument list is identical to SegmentArc1Ext, but a different call is made.
            ValidateAndThrowException(PInvoke.ExtendedSegmentArc1(m_Handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity, time,
                values, variables, index, masks, null));
        }

        /// <summary>
        /// Defines a motion block of a parabolic extended arc.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the block operation:
        /// The output parameter ctBlockType can be:
        /// MF_SMOOTH - if arc motion should end smoothly and without stopping.
        /// MF_CONTINUOUS - if arc end too.
        /// </param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">Array of center axes offsets.</param>
        /// <param name="finalPoint">Array of axes offsets in counts, from which the destination point is determined.</param>
        /// <param name="rotation">Direction of rotation.</param>
        /// <param name="velocity">Velocity of the extended block.</param>
        /// <param name="endVelocity">End velocity of the extended block.</param>
        /// <param name="time">Execution time of the extended motion element.</param>
        /// <param name="values">
        /// Vector containing block parameters
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="variables">
        /// Vector containing block variable flags
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="index">
        /// The index to start addressing the vectors Values and Variables.
        /// </param>
        /// <param name="masks">Axes masks.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK ExtendedSegmentArc1Async(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, double endVelocity,
            double time, string values, string variables, int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match ExtendedSegmentArc1, with the wait block last.
            PInvoke.ExtendedSegmentArc1(m_Handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity, time,
                values, variables, index, masks, wb);

            return wb;
        }

        /// <summary>
        /// Defines a motion block of the extended arc segment.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the block operation:
        /// The output parameter ctBlockType can be:
        /// MF_SMOOTH - if arc motion should end smoothly and without stopping.
        /// MF_CONTINUOUS - if arc end too.
        /// </param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">Array of center axes offsets.</param>
        /// <param name="finalPoint">Array of axes offsets in counts, from which the destination point is determined.</param>
        /// <param name="rotation">Direction of rotation.</param>
        /// <param name="velocity">Velocity of the extended block.</param>
        /// <param name="endVelocity">End velocity of the extended block.</param>
        /// <param name="time">Execution time of the extended motion element.</param>
        /// <param name="values">
        /// Vector containing block parameters
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="variables">
        /// Vector containing block variable flags
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="index">
        /// The index to start addressing the vectors Values and Variables.
        /// </param>
        /// <param name="masks">Axes masks.</param>
        /// <param name="extLoopType">The type of the External Loop to be used as the trajectory Reference Source</param>
        /// <param name="minSegmentLength">Minimum computed segment length</param>
        /// <param name="maxAllowedDeviation">Maximum allowed deviation between the commanded and reference positions</param>
        /// <param name="lciState">whether to perform linear correction of the input reference</param>
        public void SegmentArc1V2(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, double endVelocity,
            double time, string values, string variables, int index, string masks,
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            // The four trailing V2 arguments follow masks in the same order as in SegmentLineV2.
            ValidateAndThrowException(PInvoke.SegmentArc1V2(m_Handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity, time,
                values, variables, index, masks,
                extLoopType, minSegmentLength, maxAllowedDeviation, lciState, null));
        }

        /// <summary>
        /// Defines a motion block of the extended arc segment.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the block operation:
        /// The output parameter ctBlockType can be:
        /// MF_SMOOTH - if arc motion should end smoothly and without stopping.
        /// MF_CONTINUOUS - if arc end too.
        /// </param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">Array of center axes offsets.</param>
        /// <param name="finalPoint">Array of axes offsets in counts, from which the destination point is determined.</param>
        /// <param name="rotation">Direction of rotation.</param>
        /// <param name="velocity">Velocity of the extended block.</param>
        /// <param name="endVelocity">End velocity of the extended block.</param>
        /// <param name="time">Execution time of the extended motion element.</param>
        /// <param name="values">
        /// Vector containing block parameters
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="variables">
        /// Vector containing block variable flags
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="index">
        /// The index to start addressing the vectors Values and Variables.
        /// </param>
        /// <param name="masks">Axes masks.</param>
        /// <param name="extLoopType">The type of the External Loop to be used as the trajectory Reference Source</param>
        /// <param name="minSegmentLength">Minimum computed segment length</param>
        /// <param name="maxAllowedDeviation">Maximum allowed deviation between the commanded and reference positions</param>
        /// <param name="lciState">whether to perform linear correction of the input reference</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK SegmentArc1V2Async(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation, double velocity, double endVelocity,
            double time, string values, string variables, int index, string masks,
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SegmentArc1V2, with the wait block last.
            PInvoke.SegmentArc1V2(m_Handle, flags, axes, center, finalPoint,
                rotation, velocity, endVelocity, time,
                values, variables, index, masks,
                extLoopType, minSegmentLength, maxAllowedDeviation, lciState, wb);

            return wb;
        }

        /// <summary>
        /// Defines an arc motion block in a plane of the user-defined vector profile by specifying a center and a central angle.
        /// </summary>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">The center of the Arc.</param>
        /// <param name="angle">The rotation angle of arc.</param>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public void Arc2(Axis[] axes, double[] center, double angle)
        {
            // An arc defined by center and angle needs no final point. The end is derived from the
            // angle.
            ValidateAndThrowException(PInvoke.Arc2(m_Handle, axes, center, angle, null));
        }

        /// <summary>
        /// Defines an arc motion block in a plane of the user-defined vector profile by specifying a center and a central angle.
        /// </summary>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">The center of the Arc.</param>
        /// <param name="angle">The rotation angle of arc.</param>
        /// <returns>Wait block object</returns>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public ACSC_WAITBLOCK Arc2Async(Axis[] axes, double[] center, double angle)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match Arc2, with the wait block last.
            PInvoke.Arc2(m_Handle, axes, center, angle, wb);

            return wb;
        }

        /// <summary>
        /// Defines an extended motion block of the arc segment, which is a part of the contour motion.
        /// </summary>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">The center of the Arc.</param>
        /// <param name="angle">The rotation angle of arc.</param>
        /// <param name="velocity">End velocity of the extended block.</param>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public void ExtArc2(Axis[] axes, double[] center, double angle, double velocity)
        {
            // velocity is the last value argument, after angle. Both are doubles, so their order
            // is not checked by the compiler.
            ValidateAndThrowException(
                PInvoke.ExtArc2(m_Handle, axes, center, angle, velocity, null));
        }

        /// <summary>
        /// Defines an extended motion block of the arc segment, which is a part of the contour motion.
        /// </summary>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">The center of the Arc.</param>
        /// <param name="angle">The rotation angle of arc.</param>
        /// <param name="velocity">End velocity of the extended block.</param>
        /// <returns>Wait block object</returns>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public ACSC_WAITBLOCK ExtArc2Async(Axis[] axes, double[] center, double angle, double velocity)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match ExtArc2, with the wait block last.
            PInvoke.ExtArc2(m_Handle, axes, center, angle, velocity, wb);

            return wb;
        }

        /// <summary>
        /// Defines a motion block with the user-defined specification of the vector profile
        /// as a part of the contour motion in user space defining the arc
        /// by the contour computing Arc2 command.
        /// </summary>
        /// <param name="flags">
        /// Profile parameters tell how a specified profile determines motion.
        /// </param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">Array of axes offsets in counts, from which the center point is determined.</param>
        /// <param name="angle">The rotation angle.</param>
        /// <param name="velocity">User-defined trajectory (path) velocity in counts/sec.</param>
        /// <param name="endVelocity">End velocity of the motion block in counts/sec.</param>
        /// <param name="values">
        /// The vector containing velocity profile parameter values, whose use depends on the current profile.
        /// </param>
        /// <param name="variables">
        /// The vector containing velocity profile parameter variables, whose use depends on the current profile.
        /// </param>
        /// <param name="index">Start position of stored parameter values, assuming that the defined profile requires parameter integers.</param>
        /// <param name="masks">Axes mask.</param>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public void SegmentArc2(MotionFlags flags, Axis[] axes, double[] center, double angle,
            double velocity, double endVelocity,
            string values, string variables, int index, string masks)
        {
            // angle sits between center and velocity, so three doubles are adjacent. Swapping them
            // is not caught at compile time.
            ValidateAndThrowException(PInvoke.SegmentArc2(m_Handle, flags, axes, center, angle,
                velocity, endVelocity,
                values, variables, index, masks, null));
        }

        /// <summary>
        /// Defines a motion block with the user-defined specification of the vector profile
        /// as a part of the contour motion in user space defining the arc
        /// by the contour computing Arc2 command.
        /// </summary>
        /// <param name="flags">
        /// Profile parameters tell how a specified profile determines motion.
        /// </param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">Array of axes offsets in counts, from which the center point is determined.</param>
        /// <param name="angle">The rotation angle.</param>
        /// <param name="velocity">User-defined trajectory (path) velocity in counts/sec.</param>
        /// <param name="endVelocity">End velocity of the motion block in counts/sec.</param>
        /// <param name="values">
        /// The vector containing velocity profile parameter values, whose use depends on the current profile.
        /// </param>
        /// <param name="variables">
        /// The vector containing velocity profile parameter variables, whose use depends on the current profile.
        /// </param>
        /// <param name="index">Start position of stored parameter values, assuming that the defined profile requires parameter integers.</param>
        /// <param name="masks">Axes mask.</param>
        /// <returns>Wait block object</returns>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public ACSC_WAITBLOCK SegmentArc2Async(MotionFlags flags, Axis[] axes, double[] center, double angle,
            double velocity, double endVelocity,
            string values, string variables, int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SegmentArc2, with the wait block last.
            PInvoke.SegmentArc2(m_Handle, flags, axes, center, angle,
                velocity, endVelocity,
                values, variables, index, masks, wb);

            return wb;
        }

        /// <summary>
        /// Defines an extended motion block with the user-defined specification of the vector profile
        /// as a part of the contour motion in user space defining the arc
        /// by the contour computing Arc2 command.
        /// </summary>
        /// <param name="flags">
        /// Profile parameters tell how a specified profile determines motion.
        /// </param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">Array of axes offsets in counts, from which the center point is determined.</param>
        /// <param name="angle">The rotation angle.</param>
        /// <param name="velocity">User-defined trajectory (path) velocity in counts/sec.</param>
        /// <param name="endVelocity">End velocity of the motion block in counts/sec.</param>
        /// <param name="time">Segment execution time, specified in seconds.</param>
        /// <param name="values">
        /// The vector containing velocity profile parameter values, whose use depends on the current profile.
        /// </param>
        /// <param name="variables">
        /// The vector containing velocity profile parameter variables, whose use depends on the current profile.
        /// </param>
        /// <param name="index">Start position of stored parameter values, assuming that the defined profile requires parameter integers.</param>
        /// <param name="masks">Axes mask.</param>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public void SegmentArc2Ext(MotionFlags flags, Axis[] axes, double[] center, double angle,
            double velocity, double endVelocity,
            double time,
            string values, string variables, int index, string masks)
        {
            // time follows endVelocity. It is the only argument that differs from SegmentArc2.
            ValidateAndThrowException(PInvoke.SegmentArc2Ext(m_Handle, flags, axes, center, angle,
                velocity, endVelocity, time,
                values, variables, index, masks, null));
        }

        /// <summary>
        /// Defines an extended motion block with the user-defined specification of the vector profile
        /// as a part of the contour motion in user space defining the arc
        /// by the contour computing Arc2 command.
        /// </summary>
        /// <param name="flags">
        /// Profile parameters tell how a specified profile determines motion.
        /// </param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">Array of axes offsets in counts, from which the center point is determined.</param>
        /// <param name="angle">The rotation angle.</param>
        /// <param name="velocity">User-defined trajectory (path) velocity in counts/sec.</param>
        /// <param name="endVelocity">End velocity of the motion block in counts/sec.</param>
        /// <param name="time">Segment execution time, specified in seconds.</param>
        /// <param name="values">
        /// The vector containing velocity profile parameter values, whose use depends on the current profile.
        /// </param>
        /// <param name="variables">
        /// The vector containing velocity profile parameter variables, whose use depends on the current profile.
        /// </param>
        /// <param name="index">Start position of stored parameter values, assuming that the defined profile requires parameter integers.</param>
        /// <param name="masks">Axes mask.</param>
        /// <returns>Wait block object</returns>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public ACSC_WAITBLOCK SegmentArc2ExtAsync(MotionFlags flags, Axis[] axes, double[] center, double angle,
            double velocity, double endVelocity,
            double time,
            string values, string variables, int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SegmentArc2Ext, with the wait block last.
            PInvoke.SegmentArc2Ext(m_Handle, flags, axes, center, angle,
                velocity, endVelocity, time,
                values, variables, index, masks, wb);

            return wb;
        }

        /// <summary>
        /// Defines a motion block of a parabolic extended arc.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the block operation:
        /// The output parameter ctBlockType can be:
        /// MF_SMOOTH - if arc motion should end smoothly and without stopping.
        /// MF_CONTINUOUS - if arc end too.
        /// </param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">Array of center axes offsets in counts.</param>
        /// <param name="angle">The rotation angle of arc.</param>
        /// <param name="finalPoint">Array of axes offsets in counts, from which the destination point is determined.</param>
        /// <param name="velocity">Velocity of the extended block.</param>
        /// <param name="endVelocity">End velocity of the extended block.</param>
        /// <param name="time">Execution time of the extended motion element.</param>
        /// <param name="values">
        /// Vector containing block parameters
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="variables">
        /// Vector containing block variable flags
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="index">
        /// The index to start addressing the vectors Values and Variables.
        /// </param>
        /// <param name="masks">Axes masks.</param>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public void ExtendedSegmentArc2(MotionFlags flags, Axis[] axes, double[] center, double angle,
            double[] finalPoint, double velocity, double endVelocity, double time,
            string values, string variables, int index, string masks)
        {
            // This variant takes both angle and finalPoint. angle comes before finalPoint in the
            // call.
            ValidateAndThrowException(PInvoke.ExtendedSegmentArc2(m_Handle, flags, axes, center, angle,
                finalPoint, velocity, endVelocity, time,
                values, variables, index, masks, null));
        }

        /// <summary>
        /// Defines a motion block of a parabolic extended arc.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the block operation:
        /// The output parameter ctBlockType can be:
        /// MF_SMOOTH - if arc motion should end smoothly and without stopping.
        /// MF_CONTINUOUS - if arc end too.
        /// </param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">Array of center axes offsets in counts.</param>
        /// <param name="angle">The rotation angle of arc.</param>
        /// <param name="finalPoint">Array of axes offsets in counts, from which the destination point is determined.</param>
        /// <param name="velocity">Velocity of the extended block.</param>
        /// <param name="endVelocity">End velocity of the extended block.</param>
        /// <param name="time">Execution time of the extended motion element.</param>
        /// <param name="values">
        /// Vector containing block parameters
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="variables">
        /// Vector containing block variable flags
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="index">
        /// The index to start addressing the vectors Values and Variables.
        /// </param>
        /// <param name="masks">Axes masks.</param>
        /// <returns>Wait block object</returns>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public ACSC_WAITBLOCK ExtendedSegmentArc2Async(MotionFlags flags, Axis[] axes, double[] center, double angle,
            double[] finalPoint, double velocity, double endVelocity, double time,
            string values, string variables, int index, string masks)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match ExtendedSegmentArc2, with the wait block last.
            PInvoke.ExtendedSegmentArc2(m_Handle, flags, axes, center, angle,
                finalPoint, velocity, endVelocity, time,
                values, variables, index, masks, wb);

            return wb;
        }

        /// <summary>
        /// Defines a motion block of a parabolic extended arc.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the block operation:
        /// The output parameter ctBlockType can be:
        /// MF_SMOOTH - if arc motion should end smoothly and without stopping.
        /// MF_CONTINUOUS - if arc end too.
        /// </param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">Array of center axes offsets in counts.</param>
        /// <param name="angle">The rotation angle of arc.</param>
        /// <param name="finalPoint">Array of axes offsets in counts, from which the destination point is determined.</param>
        /// <param name="velocity">Velocity of the extended block.</param>
        /// <param name="endVelocity">End velocity of the extended block.</param>
        /// <param name="time">Execution time of the extended motion element.</param>
        /// <param name="values">
        /// Vector containing block parameters
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="variables">
        /// Vector containing block variable flags
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="index">
        /// The index to start addressing the vectors Values and Variables.
        /// </param>
        /// <param name="masks">Axes masks.</param>
        /// <param name="extLoopType">The type of the External Loop to be used as the trajectory Reference Source</param>
        /// <param name="minSegmentLength">Minimum computed segment length</param>
        /// <param name="maxAllowedDeviation">Maximum allowed deviation between the commanded and reference positions</param>
        /// <param name="lciState">whether to perform linear correction of the input reference</param>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public void SegmentArc2V2(MotionFlags flags, Axis[] axes, double[] center, double angle,
            double[] finalPoint, double velocity, double endVelocity, double time,
            string values, string variables, int index, string masks,
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            // The trailing V2 arguments follow masks in the same order as in the other V2 methods.
            ValidateAndThrowException(PInvoke.SegmentArc2V2(m_Handle, flags, axes, center, angle,
                finalPoint, velocity, endVelocity, time,
                values, variables, index, masks,
                extLoopType, minSegmentLength, maxAllowedDeviation, lciState, null));
        }

        /// <summary>
        /// Defines a motion block of a parabolic extended arc.
        /// </summary>
        /// <param name="flags">
        /// Definition of flags causing the block operation:
        /// The output parameter ctBlockType can be:
        /// MF_SMOOTH - if arc motion should end smoothly and without stopping.
        /// MF_CONTINUOUS - if arc end too.
        /// </param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="center">Array of center axes offsets in counts.</param>
        /// <param name="angle">The rotation angle of arc.</param>
        /// <param name="finalPoint">Array of axes offsets in counts, from which the destination point is determined.</param>
        /// <param name="velocity">Velocity of the extended block.</param>
        /// <param name="endVelocity">End velocity of the extended block.</param>
        /// <param name="time">Execution time of the extended motion element.</param>
        /// <param name="values">
        /// Vector containing block parameters
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="variables">
        /// Vector containing block variable flags
        /// whose number depends on the actual profile definition.
        /// </param>
        /// <param name="index">
        /// The index to start addressing the vectors Values and Variables.
        /// </param>
        /// <param name="masks">Axes masks.</param>
        /// <param name="extLoopType">The type of the External Loop to be used as the trajectory Reference Source</param>
        /// <param name="minSegmentLength">Minimum computed segment length</param>
        /// <param name="maxAllowedDeviation">Maximum allowed deviation between the commanded and reference positions</param>
        /// <param name="lciState">whether to perform linear correction of the input reference</param>
        /// <returns>Wait block object</returns>
        /// <remarks>
        /// Angle parameter is in defined in the same user unit space as the contour computing in Contour command
        /// </remarks>
        public ACSC_WAITBLOCK SegmentArc2V2Async(MotionFlags flags, Axis[] axes, double[] center, double angle,
            double[] finalPoint, double velocity, double endVelocity, double time,
            string values, string variables, int index, string masks,
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SegmentArc2V2, with the wait block last.
            PInvoke.SegmentArc2V2(m_Handle, flags, axes, center, angle,
                finalPoint, velocity, endVelocity, time,
                values, variables, index, masks,
                extLoopType, minSegmentLength, maxAllowedDeviation, lciState, wb);

            return wb;
        }

        /// <summary>
        /// Performs NURBS contour motion.
        /// </summary>
        /// <param name="flags">
        /// Profile parameters tell how a specified profile determines motion.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="velocity">
        /// Velocity of the movement in counts/sec.
        /// </param>
        /// <param name="exceptionAngle">The global exception angle from the previous trajectory point to the next one, below which the trajectory is computed if applicable (see exceptionLength).</param>
        /// <param name="exceptionLength">The global exception length from the previous trajectory point to the next one, below which the trajectory is computed if applicable (see exceptionAngle).</param>
        /// <param name="motionDelay">Controller internal parameter that defines the time span between controller motion command execution and actual motor rotation.</param>
        /// <param name="segments">
        /// The vector containing velocity profile parameter values, whose use depends on the current profile.
        /// </param>
        public void NurbsMotion(MotionFlags flags, Axis[] axes, double velocity,
            double exceptionAngle, double exceptionLength, double motionDelay,
            string segments)
        {
            // segments is forwarded as raw text and is not parsed by this method.
            ValidateAndThrowException(PInvoke.NurbsMotion(m_Handle, flags, axes, velocity,
                exceptionAngle, exceptionLength, motionDelay,
                segments, null));
        }

        /// <summary>
        /// Performs NURBS contour motion.
        /// </summary>
        /// <param name="flags">
        /// Profile parameters tell how a specified profile determines motion.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="velocity">
        /// Velocity of the movement in counts/sec.
        /// </param>
        /// <param name="exceptionAngle">The global exception angle from the previous trajectory point to the next one, below which the trajectory is computed if applicable (see exceptionLength).</param>
        /// <param name="exceptionLength">The global exception length from the previous trajectory point to the next one, below which the trajectory is computed if applicable (see exceptionAngle).</param>
        /// <param name="motionDelay">Controller internal parameter that defines the time span between controller motion command execution and actual motor rotation.</param>
        /// <param name="segments">
        /// The vector containing velocity profile parameter values, whose use depends on the current profile.
        /// </param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK NurbsMotionAsync(MotionFlags flags, Axis[] axes, double velocity,
            double exceptionAngle, double exceptionLength, double motionDelay,
            string segments)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match NurbsMotion, with the wait block last.
            PInvoke.NurbsMotion(m_Handle, flags, axes, velocity,
                exceptionAngle, exceptionLength, motionDelay,
                segments, wb);

            return wb;
        }

        /// <summary>
        /// Performs NURBS contour motion by specifying parameters for each point.
        /// </summary>
        /// <param name="flags">
        /// Profile parameters tell how a specified profile determines motion.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="point">
        /// The coordinates of the point in counts.
        /// </param>
        /// <param name="velocity">
        /// Velocity of the movement in counts/sec.
        /// </param>
        /// <param name="required_vel">
        /// General velocity profile parameter; see the Segment Block section for indications.
        /// </param>
        /// <param name="weight">Value of the weight for the current point.</param>
        public void NurbsPoints(MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double required_vel, double knot, double weight)
        {
            // knot is passed between required_vel and weight. All three are doubles, so their
            // order is not checked by the compiler.
            ValidateAndThrowException(PInvoke.NurbsPoints(m_Handle, flags, axes, point,
                velocity, required_vel,
                knot, weight, null));
        }

        /// <summary>
        /// Performs NURBS contour motion by specifying parameters for each point.
        /// </summary>
        /// <param name="flags">
        /// Profile parameters tell how a specified profile determines motion.
        /// </param>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="point">
        /// The coordinates of the point in counts.
        /// </param>
        /// <param name="velocity">
        /// Velocity of the movement in counts/sec.
        /// </param>
        /// <param name="required_vel">
        /// General velocity profile parameter; see the Segment Block section for indications.
        /// </param>
        /// <param name="weight">Value of the weight for the current point.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK NurbsPointsAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double required_vel, double knot, double weight)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match NurbsPoints, with the wait block last.
            PInvoke.NurbsPoints(m_Handle, flags, axes, point,
                velocity, required_vel,
                knot, weight, wb);

            return wb;
        }

        /// <summary>
        /// Performs SmoothPath contour motion in count units.
        /// </summary>
        /// <param name="flags">Profile definition containing one of ACSC_LINEAR, ACSC_SINE and ACSC_EXTRAPOLATION flags.
        /// Setting calculateToEnd flag forces the SmoothPath algorithm to calculate the path to the end of the buffer,
        /// making the Stopper function unnecessary for ending motion on arrival to the final point.</param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="point">The coordinates of the point in counts.</param>
        /// <param name="velocity">Velocity of the movement in counts per second.</param>
        /// <param name="exceptionAngle">The global exception angle from the previous trajectory point to the next one, below which the trajectory is computed if applicable (see exceptionLength).</param>
        /// <param name="exceptionLength">The global exception length from the previous trajectory point to the next one, below which the trajectory is computed if applicable (see exceptionAngle).</param>
        /// <param name="motionDelay">Controller internal parameter that defines the time span between controller motion command execution and actual motor rotation.</param>
        /// <param name="segments">General velocity profile parameter.</param>
        /// <remarks>
        /// Any axes in the configuration can be used as Feedrate axis.
        /// </remarks>
        public void SmoothPathMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double exceptionAngle, double exceptionLength, double motionDelay,
            string segments)
        {
            // velocity, exceptionAngle, exceptionLength and motionDelay are four adjacent doubles,
            // so swapping any of them compiles.
            ValidateAndThrowException(PInvoke.SmoothPathMotion(m_Handle, flags, axes, point,
                velocity, exceptionAngle, exceptionLength,
                motionDelay, segments, null));
        }

        /// <summary>
        /// Performs SmoothPath contour motion in count units.
        /// </summary>
        /// <param name="flags">Profile definition containing one of ACSC_LINEAR, ACSC_SINE and ACSC_EXTRAPOLATION flags.
        /// Setting calculateToEnd flag forces the SmoothPath algorithm to calculate the path to the end of the buffer,
        /// making the Stopper function unnecessary for ending motion on arrival to the final point.</param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="point">The coordinates of the point in counts.</param>
        /// <param name="velocity">Velocity of the movement in counts per second.</param>
        /// <param name="exceptionAngle">The global exception angle from the previous trajectory point to the next one, below which the trajectory is computed if applicable (see exceptionLength).</param>
        /// <param name="exceptionLength">The global exception length from the previous trajectory point to the next one, below which the trajectory is computed if applicable (see exceptionAngle).</param>
        /// <param name="motionDelay">Controller internal parameter that defines the time span between controller motion command execution and actual motor rotation.</param>
        /// <param name="segments">General velocity profile parameter.</param>
        /// <returns>Wait block object</returns>
        /// <remarks>
        /// Any axes in the configuration can be used as Feedrate axis.
        /// </remarks>
        public ACSC_WAITBLOCK SmoothPathMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double exceptionAngle, double exceptionLength, double motionDelay,
            string segments)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SmoothPathMotion, with the wait block last.
            PInvoke.SmoothPathMotion(m_Handle, flags, axes, point,
                velocity, exceptionAngle, exceptionLength,
                motionDelay, segments, wb);

            return wb;
        }

        /// <summary>
        /// Performs segmented contour motion in count units by using SmoothPath calculations.
        /// Only accepts dynamic parameters previously defined with SmoothPathMotion function.
        /// </summary>
        /// <param name="flags">Profile definition containing one of ACSC_LINEAR, ACSC_SINE and ACSC_EXTRAPOLATION flags.
        /// Setting calculateToEnd flag forces the SmoothPath algorithm to calculate the path to the end of the buffer,
        /// making the Stopper function unnecessary for ending motion on arrival to the final point.</param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="point">The coordinates of the point in counts.</param>
        /// <param name="velocity">Velocity of the movement in counts per second.</param>
        /// <param name="required_vel">Limited velocity function.</param>
        public void SmoothPathSegment(MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double required_vel)
        {
            // Only velocity and required_vel are passed here. Per the summary, the remaining
            // dynamics come from an earlier SmoothPathMotion.
            ValidateAndThrowException(PInvoke.SmoothPathSegment(m_Handle, flags, axes, point,
                velocity, required_vel, null));
        }

        /// <summary>
        /// Performs segmented contour motion in count units by using SmoothPath calculations.
        /// Only accepts dynamic parameters previously defined with SmoothPathMotion function.
        /// </summary>
        /// <param name="flags">Profile definition containing one of ACSC_LINEAR, ACSC_SINE and ACSC_EXTRAPOLATION flags.
        /// Setting calculateToEnd flag forces the SmoothPath algorithm to calculate the path to the end of the buffer,
        /// making the Stopper function unnecessary for ending motion on arrival to the final point.</param>
        /// <param name="axes">The first axis to perform the motion.</param>
        /// <param name="point">The coordinates of the point in counts.</param>
        /// <param name="velocity">Velocity of the movement in counts per second.</param>
        /// <param name="required_vel">Limited velocity function.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK SmoothPathSegmentAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity,
            double required_vel)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SmoothPathSegment, with the wait block last.
            PInvoke.SmoothPathSegment(m_Handle, flags, axes, point,
                velocity, required_vel, wb);

            return wb;
        }

        /// <summary>
        /// In blended linear, a contour, or a vector movements, a stopping declaration 
        /// causes the next block to wait for the completion of the motion in this block.
        /// </summary>
        /// <param name="axes">axis to stop</param>
        public void Stopper(Axis[] axes)
        {
            // The same axes array is used to identify which motion the stopper belongs to.
            ValidateAndThrowException(PInvoke.Stopper(m_Handle, axes, null));
        }

        /// <summary>
        /// In blended linear, a contour, or a vector movements, a stopping declaration 
        /// causes the next block to wait for the completion of the motion in this block.
        /// </summary>
        /// <param name="axes">axis to stop</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK StopperAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match Stopper, with the wait block last.
            PInvoke.Stopper(m_Handle, axes, wb);

            return wb;
        }

        /// <summary>
        /// Defines a motion block of axes projection over the defined M-plane by the defined M-matrix.
        /// </summary>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="matrix">
        /// The matrix string containing two statements of ACSPL contour computing command in Contour mode.
        /// </param>
        public void Projection(Axis[] axes, string matrix)
        {
            // matrix is passed as text and is not parsed by this method.
            ValidateAndThrowException(PInvoke.Projection(m_Handle, axes, matrix, null));
        }

        /// <summary>
        /// Defines a motion block of axes projection over the defined M-plane by the defined M-matrix.
        /// </summary>
        /// <param name="axes">
        /// The first axis to perform the motion.
        /// </param>
        /// <param name="matrix">
        /// The matrix string containing two statements of ACSPL contour computing command in Contour mode.
        /// </param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK ProjectionAsync(Axis[] axes, string matrix)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match Projection, with the wait block last.
            PInvoke.Projection(m_Handle, axes, matrix, wb);

            return wb;
        }

        #endregion

        #region Points and Sequences

        /// <summary>
        /// Adds a point to a single-axis multi-point or spline motion.
        /// </summary>
        /// <param name="axis">The axis of the motion.</param>
        /// <param name="point">Coordinate of the added point.</param>
        public void AddPoint(Axis axis, double point)
        {
            // The single-axis form takes a scalar point. Use AddPointM for several axes.
            ValidateAndThrowException(PInvoke.AddPoint(m_Handle, axis, point, null));
        }

        /// <summary>
        /// Adds a point to a single-axis multi-point or spline motion.
        /// </summary>
        /// <param name="axis">The axis of the motion.</param>
        /// <param name="point">Coordinate of the added point.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK AddPointAsync(Axis axis, double point)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match AddPoint, with the wait block last.
            PInvoke.AddPoint(m_Handle, axis, point, wb);

            return wb;
        }

        /// <summary>
        /// Adds a point to a multi-axis multi-point or spline motion.
        /// </summary>
        /// <param name="axes">The axes of the motion.</param>
        /// <param name="point">Coordinates of the added point.</param>
        public void AddPointM(Axis[] axes, double[] point)
        {
            // Each entry of point is meant for the axis at the same position in axes.
            ValidateAndThrowException(PInvoke.AddPointM(m_Handle, axes, point, null));
        }

        /// <summary>
        /// Adds a point to a multi-axis multi-point or spline motion.
        /// </summary>
        /// <param name="axes">The axes of the motion.</param>
        /// <param name="point">Coordinates of the added point.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK AddPointMAsync(Axis[] axes, double[] point)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match AddPointM, with the wait block last.
            PInvoke.AddPointM(m_Handle, axes, point, wb);

            return wb;
        }

        /// <summary>
        /// Adds a point to a single-axis multi-point motion with a specified rate.
        /// </summary>
        /// <param name="axis">The axis of the motion.</param>
        /// <param name="point">Coordinate of the added point.</param>
        /// <param name="rate">Motion rate for the added point.</param>
        public void ExtAddPoint(Axis axis, double point, double rate)
        {
            // rate applies to this point only.
            ValidateAndThrowException(PInvoke.ExtAddPoint(m_Handle, axis, point, rate, null));
        }

        /// <summary>
        /// Adds a point to a single-axis multi-point motion with a specified rate.
        /// </summary>
        /// <param name="axis">The axis of the motion.</param>
        /// <param name="point">Coordinate of the added point.</param>
        /// <param name="rate">Motion rate for the added point.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK ExtAddPointAsync(Axis axis, double point, double rate)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match ExtAddPoint, with the wait block last.
            PInvoke.ExtAddPoint(m_Handle, axis, point, rate, wb);

            return wb;
        }

        /// <summary>
        /// Adds a point to a multi-axis multi-point motion with a specified rate.
        /// </summary>
        /// <param name="axes">The axes of the motion.</param>
        /// <param name="point">Coordinates of the added point.</param>
        /// <param name="rate">Motion rate for the added point.</param>
        public void ExtAddPointM(Axis[] axes, double[] point, double rate)
        {
            // One rate covers all axes of the added point.
            ValidateAndThrowException(PInvoke.ExtAddPointM(m_Handle, axes, point, rate, null));
        }

        /// <summary>
        /// Adds a point to a multi-axis multi-point motion with a specified rate.
        /// </summary>
        /// <param name="axes">The axes of the motion.</param>
        /// <param name="point">Coordinates of the added point.</param>
        /// <param name="rate">Motion rate for the added point.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK ExtAddPointMAsync(Axis[] axes, double[] point, double rate)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match ExtAddPointM, with the wait block last.
            PInvoke.ExtAddPointM(m_Handle, axes, point, rate, wb);

            return wb;
        }

        /// <summary>
        /// Adds a position, velocity and time point to a single-axis spline motion.
        /// </summary>
        /// <param name="axis">The axis of the motion.</param>
        /// <param name="point">Coordinate of the added point.</param>
        /// <param name="velocity">Velocity at the added point.</param>
        /// <param name="timeInterval">Time interval to the added point.</param>
        public void AddPVTPoint(Axis axis, double point, double velocity, double timeInterval)
        {
            // point, velocity and timeInterval are three adjacent doubles, so their order is not
            // checked by the compiler.
            ValidateAndThrowException(
                PInvoke.AddPVTPoint(m_Handle, axis, point, velocity, timeInterval, null));
        }

        /// <summary>
        /// Adds a position, velocity and time point to a single-axis spline motion.
        /// </summary>
        /// <param name="axis">The axis of the motion.</param>
        /// <param name="point">Coordinate of the added point.</param>
        /// <param name="velocity">Velocity at the added point.</param>
        /// <param name="timeInterval">Time interval to the added point.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK AddPVTPointAsync(Axis axis, double point, double velocity, double timeInterval)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match AddPVTPoint, with the wait block last.
            PInvoke.AddPVTPoint(m_Handle, axis, point, velocity, timeInterval, wb);

            return wb;
        }

        /// <summary>
        /// Adds a position, velocity and time point to a multi-axis spline motion.
        /// </summary>
        /// <param name="axis">The axes of the motion.</param>
        /// <param name="point">Coordinates of the added point.</param>
        /// <param name="velocity">Velocities at the added point.</param>
        /// <param name="timeInterval">Time interval to the added point.</param>
        public void AddPVTPointM(Axis[] axis, double[] point, double[] velocity, double timeInterval)
        {
            // point and velocity are parallel arrays indexed like axis. timeInterval is a single
            // value shared by all axes.
            ValidateAndThrowException(
                PInvoke.AddPVTPointM(m_Handle, axis, point, velocity, timeInterval, null));
        }

        /// <summary>
        /// Adds a position, velocity and time point to a multi-axis spline motion.
        /// </summary>
        /// <param name="axis">The axes of the motion.</param>
        /// <param name="point">Coordinates of the added point.</param>
        /// <param name="velocity">Velocities at the added point.</param>
        /// <param name="timeInterval">Time interval to the added point.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK AddPVTPointMAsync(Axis[] axis, double[] point, double[] velocity, double timeInterval)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match AddPVTPointM, with the wait block last.
            PInvoke.AddPVTPointM(m_Handle, axis, point, velocity, timeInterval, wb);

            return wb;
        }

        /// <summary>
        /// Adds a position and velocity point to a single-axis spline motion.
        /// </summary>
        /// <param name="axis">The axis of the motion.</param>
        /// <param name="point">Coordinate of the added point.</param>
        /// <param name="velocity">Velocity at the added point.</param>
        public void AddPVPoint(Axis axis, double point, double velocity)
        {
            // This form has no time argument, unlike AddPVTPoint.
            ValidateAndThrowException(PInvoke.AddPVPoint(m_Handle, axis, point, velocity, null));
        }

        /// <summary>
        /// Adds a position and velocity point to a single-axis spline motion.
        /// </summary>
        /// <param name="axis">The axis of the motion.</param>
        /// <param name="point">Coordinate of the added point.</param>
        /// <param name="velocity">Velocity at the added point.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK AddPVPointAsync(Axis axis, double point, double velocity)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match AddPVPoint, with the wait block last.
            PInvoke.AddPVPoint(m_Handle, axis, point, velocity, wb);

            return wb;
        }

        /// <summary>
        /// Adds a position and velocity point to a multi-axis spline motion.
        /// </summary>
        /// <param name="axis">The axes of the motion.</param>
        /// <param name="point">Coordinates of the added point.</param>
        /// <param name="velocity">Velocities at the added point.</param>
        public void AddPVPointM(Axis[] axis, double[] point, double[] velocity)
        {
            // point and velocity are parallel arrays indexed like axis.
            ValidateAndThrowException(PInvoke.AddPVPointM(m_Handle, axis, point, velocity, null));
        }

        /// <summary>
        /// Adds a position and velocity point to a multi-axis spline motion.
        /// </summary>
        /// <param name="axis">The axes of the motion.</param>
        /// <param name="point">Coordinates of the added point.</param>
        /// <param name="velocity">Velocities at the added point.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK AddPVPointMAsync(Axis[] axis, double[] point, double[] velocity)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match AddPVPointM, with the wait block last.
            PInvoke.AddPVPointM(m_Handle, axis, point, velocity, wb);

            return wb;
        }

        /// <summary>
        /// Adds points taken from a controller array to a single-axis multi-point motion.
        /// </summary>
        /// <param name="axis">The axis of the motion.</param>
        /// <param name="name">Name of the controller array holding the points.</param>
        public void AddMPoint(Axis axis, string name)
        {
            // The length is computed here rather than by the callee. A null name gives length 0
            // instead of a NullReferenceException from name.Length. For example, "AR" gives 2 and
            // null gives 0.
            ValidateAndThrowException(
                PInvoke.AddMPoint(m_Handle, axis, name, name != null ? name.Length : 0, null));
        }

        /// <summary>
        /// Adds points taken from a controller array to a single-axis multi-point motion.
        /// </summary>
        /// <param name="axis">The axis of the motion.</param>
        /// <param name="name">Name of the controller array holding the points.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK AddMPointAsync(Axis axis, string name)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // Same null-to-zero length rule as AddMPoint, so a null name never dereferences name.
            PInvoke.AddMPoint(m_Handle, axis, name, name != null ? name.Length : 0, wb);

            return wb;
        }

        /// <summary>
        /// Adds points taken from a controller array to a multi-axis multi-point motion.
        /// </summary>
        /// <param name="axes">The axes of the motion.</param>
        /// <param name="name">Name of the controller array holding the points.</param>
        public void AddMPointM(Axis[] axes, string name)
        {
            // Same null-to-zero length rule, applied to the multi-axis form.
            ValidateAndThrowException(
                PInvoke.AddMPointM(m_Handle, axes, name, name != null ? name.Length : 0, null));
        }

        /// <summary>
        /// Adds points taken from a controller array to a multi-axis multi-point motion.
        /// </summary>
        /// <param name="axes">The axes of the motion.</param>
        /// <param name="name">Name of the controller array holding the points.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK AddMPointMAsync(Axis[] axes, string name)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // Same null-to-zero length rule, applied to the multi-axis asynchronous form.
            PInvoke.AddMPointM(m_Handle, axes, name, name != null ? name.Length : 0, wb);

            return wb;
        }

        /// <summary>
        /// Terminates the point sequence of a single-axis motion.
        /// </summary>
        /// <param name="axis">The axis of the motion.</param>
        public void EndSequence(Axis axis)
        {
            // The sequence is ended for this axis only.
            ValidateAndThrowException(PInvoke.EndSequence(m_Handle, axis, null));
        }

        /// <summary>
        /// Terminates the point sequence of a single-axis motion.
        /// </summary>
        /// <param name="axis">The axis of the motion.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK EndSequenceAsync(Axis axis)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match EndSequence, with the wait block last.
            PInvoke.EndSequence(m_Handle, axis, wb);

            return wb;
        }

        /// <summary>
        /// Terminates the point sequence of a multi-axis motion.
        /// </summary>
        /// <param name="axes">The axes of the motion.</param>
        public void EndSequenceM(Axis[] axes)
        {
            // All listed axes have their sequence ended in one call.
            ValidateAndThrowException(PInvoke.EndSequenceM(m_Handle, axes, null));
        }

        /// <summary>
        /// Terminates the point sequence of a multi-axis motion.
        /// </summary>
        /// <param name="axes">The axes of the motion.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK EndSequenceMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match EndSequenceM, with the wait block last.
            PInvoke.EndSequenceM(m_Handle, axes, wb);

            return wb;
        }

        #endregion

        #region Data Collection

        /// <summary>
        /// Starts a system data collection.
        /// </summary>
        /// <param name="flags">Data collection flags.</param>
        /// <param name="array">Name of the controller array that receives the data.</param>
        /// <param name="nSample">Number of samples to collect.</param>
        /// <param name="period">Sampling period.</param>
        /// <param name="vars">Variables to collect.</param>
        public void CollectB(DataCollectionFlags flags, string array, int nSample, int period, string vars)
        {
            // This collection takes no axis argument, unlike DataCollection.
            ValidateAndThrowException(
                PInvoke.CollectB(m_Handle, flags, array, nSample, period, vars, null));
        }

        /// <summary>
        /// Starts a system data collection.
        /// </summary>
        /// <param name="flags">Data collection flags.</param>
        /// <param name="array">Name of the controller array that receives the data.</param>
        /// <param name="nSample">Number of samples to collect.</param>
        /// <param name="period">Sampling period.</param>
        /// <param name="vars">Variables to collect.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK CollectBAsync(DataCollectionFlags flags, string array, int nSample, int period, string vars)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match CollectB, with the wait block last.
            PInvoke.CollectB(m_Handle, flags, array, nSample, period, vars, wb);

            return wb;
        }

        /// <summary>
        /// Starts a data collection tied to an axis.
        /// </summary>
        /// <param name="flags">Data collection flags.</param>
        /// <param name="axis">The axis of the collection.</param>
        /// <param name="array">Name of the controller array that receives the data.</param>
        /// <param name="nSample">Number of samples to collect.</param>
        /// <param name="period">Sampling period.</param>
        /// <param name="vars">Variables to collect.</param>
        public void DataCollection(DataCollectionFlags flags, Axis axis, string array, int nSample, int period, string vars)
        {
            // period is an int here. DataCollectionExt is the form that accepts a fractional
            // period.
            ValidateAndThrowException(
                PInvoke.DataCollection(m_Handle, flags, axis, array, nSample, period, vars, null));
        }

        /// <summary>
        /// Starts a data collection tied to an axis.
        /// </summary>
        /// <param name="flags">Data collection flags.</param>
        /// <param name="axis">The axis of the collection.</param>
        /// <param name="array">Name of the controller array that receives the data.</param>
        /// <param name="nSample">Number of samples to collect.</param>
        /// <param name="period">Sampling period.</param>
        /// <param name="vars">Variables to collect.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK DataCollectionAsync(DataCollectionFlags flags, Axis axis, string array, int nSample, int period, string vars)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match DataCollection, with the wait block last.
            PInvoke.DataCollection(m_Handle, flags, axis, array, nSample, period, vars, wb);

            return wb;
        }

        /// <summary>
        /// Starts a data collection tied to an axis with a fractional sampling period.
        /// </summary>
        /// <param name="flags">Data collection flags.</param>
        /// <param name="axis">The axis of the collection.</param>
        /// <param name="array">Name of the controller array that receives the data.</param>
        /// <param name="nSample">Number of samples to collect.</param>
        /// <param name="period">Sampling period.</param>
        /// <param name="vars">Variables to collect.</param>
        public void DataCollectionExt(DataCollectionFlags flags, Axis axis, string array, int nSample, double period, string vars)
        {
            // This form differs from DataCollection only in its double period.
            ValidateAndThrowException(
                PInvoke.DataCollectionExt(m_Handle, flags, axis, array, nSample, period, vars, null));
        }

        /// <summary>
        /// Starts a data collection tied to an axis with a fractional sampling period.
        /// </summary>
        /// <param name="flags">Data collection flags.</param>
        /// <param name="axis">The axis of the collection.</param>
        /// <param name="array">Name of the controller array that receives the data.</param>
        /// <param name="nSample">Number of samples to collect.</param>
        /// <param name="period">Sampling period.</param>
        /// <param name="vars">Variables to collect.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK DataCollectionExtAsync(DataCollectionFlags flags, Axis axis, string array, int nSample, double period, string vars)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match DataCollectionExt, with the wait block last.
            PInvoke.DataCollectionExt(m_Handle, flags, axis, array, nSample, period, vars, wb);

            return wb;
        }

        /// <summary>
        /// Stops the running data collection.
        /// </summary>
        public void StopCollect()
        {
            // No collection is named, so the call acts on whichever collection the controller has
            // running.
            ValidateAndThrowException(PInvoke.StopCollect(m_Handle, null));
        }

        /// <summary>
        /// Stops the running data collection.
        /// </summary>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK StopCollectAsync()
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // This call takes no argument other than the handle and the wait block.
            PInvoke.StopCollect(m_Handle, wb);

            return wb;
        }

        /// <summary>
        /// Stops the data collection of a servo processor.
        /// </summary>
        /// <param name="sP_Index">The servo processor.</param>
        public void SPDataCollectionStop(ServoProcessor sP_Index)
        {
            // Only the collection of the given servo processor is addressed.
            ValidateAndThrowException(PInvoke.SPDataCollectionStop(m_Handle, sP_Index, null));
        }

        /// <summary>
        /// Stops the data collection of a servo processor.
        /// </summary>
        /// <param name="sP_Index">The servo processor.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK SPDataCollectionStopAsync(ServoProcessor sP_Index)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SPDataCollectionStop, with the wait block last.
            PInvoke.SPDataCollectionStop(m_Handle, sP_Index, wb);

            return wb;
        }

        /// <summary>
        /// Starts a data collection on a servo processor.
        /// </summary>
        /// <param name="flags">Servo processor data collection flags.</param>
        /// <param name="array">Name of the controller array that receives the data.</param>
        /// <param name="nSample">Number of samples to collect.</param>
        /// <param name="period">Sampling period.</param>
        /// <param name="sP_Index">The servo processor.</param>
        /// <param name="sP_Address1">First servo processor address to collect.</param>
        /// <param name="sP_Address2">Second servo processor address to collect.</param>
        /// <param name="sP_Address3">Third servo processor address to collect.</param>
        /// <param name="sP_Address4">Fourth servo processor address to collect.</param>
        public void SPDataCollectionStart(ServoProcessorDataCollectionFlags flags, string array, int nSample, double period,
            ServoProcessor sP_Index, int sP_Address1, int sP_Address2, int sP_Address3, int sP_Address4)
        {
            // Four address slots are always sent. The callee decides how unused slots are treated.
            ValidateAndThrowException(PInvoke.SPDataCollectionStart(m_Handle, flags, array, nSample, period,
                sP_Index, sP_Address1, sP_Address2, sP_Address3, sP_Address4, null));
        }

        /// <summary>
        /// Starts a data collection on a servo processor.
        /// </summary>
        /// <param name="flags">Servo processor data collection flags.</param>
        /// <param name="array">Name of the controller array that receives the data.</param>
        /// <param name="nSample">Number of samples to collect.</param>
        /// <param name="period">Sampling period.</param>
        /// <param name="sP_Index">The servo processor.</param>
        /// <param name="sP_Address1">First servo processor address to collect.</param>
        /// <param name="sP_Address2">Second servo processor address to collect.</param>
        /// <param name="sP_Address3">Third servo processor address to collect.</param>
        /// <param name="sP_Address4">Fourth servo processor address to collect.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK SPDataCollectionStartAsync(ServoProcessorDataCollectionFlags flags, string array, int nSample, double period,
            ServoProcessor sP_Index, int sP_Address1, int sP_Address2, int sP_Address3, int sP_Address4)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SPDataCollectionStart, with the wait block last.
            PInvoke.SPDataCollectionStart(m_Handle, flags, array, nSample, period,
                sP_Index, sP_Address1, sP_Address2, sP_Address3, sP_Address4, wb);

            return wb;
        }

        /// <summary>
        /// Retrieves the address of a servo processor variable.
        /// </summary>
        /// <param name="flags">Servo processor data collection flags.</param>
        /// <param name="sP_Index">The servo processor.</param>
        /// <param name="sP_Variable">Name of the servo processor variable.</param>
        /// <returns>The address of the variable</returns>
        public double GetSPAddress(ServoProcessorDataCollectionFlags flags, ServoProcessor sP_Index, string sP_Variable)
        {
            // C# requires a ref argument to be definitely assigned, so the result is given a
            // starting value of 0. It is returned only if ExceptionHelper does not throw.
            double result = 0d;

            ValidateAndThrowException(
                PInvoke.GetSPAddress(m_Handle, flags, sP_Index, sP_Variable, ref result, null));

            // The address is returned as a double, exactly as the call filled it.
            return result;
        }

        /// <summary>
        /// Retrieves the address of a servo processor variable.
        /// </summary>
        /// <param name="flags">Servo processor data collection flags.</param>
        /// <param name="sP_Index">The servo processor.</param>
        /// <param name="sP_Variable">Name of the servo processor variable.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK GetSPAddressAsync(ServoProcessorDataCollectionFlags flags, ServoProcessor sP_Index, string sP_Variable)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            double result = 0d;

            // The argument order must match GetSPAddress, with the wait block last.
            PInvoke.GetSPAddress(m_Handle, flags, sP_Index, sP_Variable, ref result, wb);

            return wb;
        }

        #endregion

        #region States

        /// <summary>
        /// Retrieves the current motor state.
        /// </summary>
        /// <param name="axis">The axis of the motor.</param>
        /// <returns>The motor state</returns>
        public MotorStates GetMotorState(Axis axis)
        {
            // ACSC_NONE is the starting value that satisfies the ref assignment rule before the
            // call fills the variable.
            MotorStates result = MotorStates.ACSC_NONE;

            // If the status signals failure, ExceptionHelper throws and the starting value is
            // never returned.
            ValidateAndThrowException(PInvoke.GetMotorState(m_Handle, axis, ref result, null));

            return result;
        }

        /// <summary>
        /// Retrieves the current motor state.
        /// </summary>
        /// <param name="axis">The axis of the motor.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK GetMotorStateAsync(Axis axis)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            MotorStates result = MotorStates.ACSC_NONE;

            // The argument order must match GetMotorState, with the wait block last.
            PInvoke.GetMotorState(m_Handle, axis, ref result, wb);

            return wb;
        }

        /// <summary>
        /// Retrieves the current axis state.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>The axis state</returns>
        public AxisStates GetAxisState(Axis axis)
        {
            // ACSC_NONE is the starting value required for the ref argument.
            AxisStates result = AxisStates.ACSC_NONE;

            // The result is reached only if ExceptionHelper does not throw.
            ValidateAndThrowException(PInvoke.GetAxisState(m_Handle, axis, ref result, null));

            return result;
        }

        /// <summary>
        /// Retrieves the current axis state.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK GetAxisStateAsync(Axis axis)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            AxisStates result = AxisStates.ACSC_NONE;

            // The argument order must match GetAxisState, with the wait block last.
            PInvoke.GetAxisState(m_Handle, axis, ref result, wb);

            return wb;
        }

        /// <summary>
        /// Retrieves the current state of the index and mark variables.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>The index state</returns>
        public IndexStates GetIndexState(Axis axis)
        {
            // ACSC_NONE is the starting value required for the ref argument.
            IndexStates result = IndexStates.ACSC_NONE;

            // The result is reached only if ExceptionHelper does not throw.
            ValidateAndThrowException(PInvoke.GetIndexState(m_Handle, axis, ref result, null));

            return result;
        }

        /// <summary>
        /// Retrieves the current state of the index and mark variables.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK GetIndexStateAsync(Axis axis)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            IndexStates result = IndexStates.ACSC_NONE;

            // The argument order must match GetIndexState, with the wait block last.
            PInvoke.GetIndexState(m_Handle, axis, ref result, wb);

            return wb;
        }

        /// <summary>
        /// Resets the specified bits of the index state.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="mask">Bits to reset.</param>
        public void ResetIndexState(Axis axis, IndexStates mask)
        {
            // Only the bits set in mask are targeted. The mask reuses the IndexStates type.
            ValidateAndThrowException(PInvoke.ResetIndexState(m_Handle, axis, mask, null));
        }

        /// <summary>
        /// Resets the specified bits of the index state.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="mask">Bits to reset.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK ResetIndexStateAsync(Axis axis, IndexStates mask)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match ResetIndexState, with the wait block last.
            PInvoke.ResetIndexState(m_Handle, axis, mask, wb);

            return wb;
        }

        /// <summary>
        /// Retrieves the current state of a program buffer.
        /// </summary>
        /// <param name="buffer">The program buffer.</param>
        /// <returns>The program state</returns>
        public ProgramStates GetProgramState(ProgramBuffer buffer)
        {
            // ACSC_NONE is the starting value required for the ref argument.
            ProgramStates result = ProgramStates.ACSC_NONE;

            // The result is reached only if ExceptionHelper does not throw.
            ValidateAndThrowException(PInvoke.GetProgramState(m_Handle, buffer, ref result, null));

            return result;
        }

        /// <summary>
        /// Retrieves the current state of a program buffer.
        /// </summary>
        /// <param name="buffer">The program buffer.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK GetProgramStateAsync(ProgramBuffer buffer)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            ProgramStates result = ProgramStates.ACSC_NONE;

            // The argument order must match GetProgramState, with the wait block last.
            PInvoke.GetProgramState(m_Handle, buffer, ref result, wb);

            return wb;
        }

        #endregion

        #region Inputs and Outputs

        /// <summary>
        /// Retrieves the state of a digital input bit.
        /// </summary>
        /// <param name="port">The input port.</param>
        /// <param name="bit">The bit of the port.</param>
        /// <returns>The bit value</returns>
        public int GetInput(int port, int bit)
        {
            // Zero is the starting value required for the ref argument.
            int result = 0;

            // port and bit are passed unchecked. Their valid ranges are left to the call.
            ValidateAndThrowException(PInvoke.GetInput(m_Handle, port, bit, ref result, null));

            return result;
        }

        /// <summary>
        /// Retrieves the state of a digital input bit.
        /// </summary>
        /// <param name="port">The input port.</param>
        /// <param name="bit">The bit of the port.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK GetInputAsync(int port, int bit)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            int result = 0;

            // The argument order must match GetInput, with the wait block last.
            PInvoke.GetInput(m_Handle, port, bit, ref result, wb);

            return wb;
        }

        /// <summary>
        /// Retrieves the state of a digital input port.
        /// </summary>
        /// <param name="port">The input port.</param>
        /// <returns>The port value</returns>
        public int GetInputPort(int port)
        {
            int result = 0;

            // The whole port value is returned as one int.
            ValidateAndThrowException(PInvoke.GetInputPort(m_Handle, port, ref result, null));

            return result;
        }

        /// <summary>
        /// Retrieves the state of a digital input port.
        /// </summary>
        /// <param name="port">The input port.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK GetInputPortAsync(int port)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            int result = 0;

            // The argument order must match GetInputPort, with the wait block last.
            PInvoke.GetInputPort(m_Handle, port, ref result, wb);

            return wb;
        }

        /// <summary>
        /// Retrieves the state of a digital output bit.
        /// </summary>
        /// <param name="port">The output port.</param>
        /// <param name="bit">The bit of the port.</param>
        /// <returns>The bit value</returns>
        public int GetOutput(int port, int bit)
        {
            int result = 0;

            // port and bit are passed unchecked.
            ValidateAndThrowException(PInvoke.GetOutput(m_Handle, port, bit, ref result, null));

            return result;
        }

        /// <summary>
        /// Retrieves the state of a digital output bit.
        /// </summary>
        /// <param name="port">The output port.</param>
        /// <param name="bit">The bit of the port.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK GetOutputAsync(int port, int bit)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            int result = 0;

            // The argument order must match GetOutput, with the wait block last.
            PInvoke.GetOutput(m_Handle, port, bit, ref result, wb);

            return wb;
        }

        /// <summary>
        /// Retrieves the state of a digital output port.
        /// </summary>
        /// <param name="port">The output port.</param>
        /// <returns>The port value</returns>
        public int GetOutputPort(int port)
        {
            int result = 0;

            // The whole port value is returned as one int.
            ValidateAndThrowException(PInvoke.GetOutputPort(m_Handle, port, ref result, null));

            return result;
        }

        /// <summary>
        /// Retrieves the state of a digital output port.
        /// </summary>
        /// <param name="port">The output port.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK GetOutputPortAsync(int port)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            int result = 0;

            // The argument order must match GetOutputPort, with the wait block last.
            PInvoke.GetOutputPort(m_Handle, port, ref result, wb);

            return wb;
        }

        /// <summary>
        /// Sets a digital output bit.
        /// </summary>
        /// <param name="port">The output port.</param>
        /// <param name="bit">The bit of the port.</param>
        /// <param name="value">The value to write.</param>
        public void SetOutput(int port, int bit, int value)
        {
            // value is an int and is not restricted to 0 or 1 by this method.
            ValidateAndThrowException(PInvoke.SetOutput(m_Handle, port, bit, value, null));
        }

        /// <summary>
        /// Sets a digital output bit.
        /// </summary>
        /// <param name="port">The output port.</param>
        /// <param name="bit">The bit of the port.</param>
        /// <param name="value">The value to write.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK SetOutputAsync(int port, int bit, int value)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SetOutput, with the wait block last.
            PInvoke.SetOutput(m_Handle, port, bit, value, wb);

            return wb;
        }

        /// <summary>
        /// Sets a digital output port.
        /// </summary>
        /// <param name="port">The output port.</param>
        /// <param name="value">The value to write.</param>
        public void SetOutputPort(int port, int value)
        {
            // The whole port is written at once, so every bit of the port takes its state from
            // value.
            ValidateAndThrowException(PInvoke.SetOutputPort(m_Handle, port, value, null));
        }

        /// <summary>
        /// Sets a digital output port.
        /// </summary>
        /// <param name="port">The output port.</param>
        /// <param name="value">The value to write.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK SetOutputPortAsync(int port, int value)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();

            // The argument order must match SetOutputPort, with the wait block last.
            PInvoke.SetOutputPort(m_Handle, port, value, wb);

            return wb;
        }

        /// <summary>
        /// Retrieves the value of an analog input.
        /// </summary>
        /// <param name="port">The analog input port.</param>
        /// <returns>The input value</returns>
        public int GetAnalogInput(int port)
        {
            int result = 0;

            // The analog value is returned as an int, exactly as the call filled it.
            ValidateAndThrowException(PInvoke.GetAnalogInput(m_Handle, port, ref result, null));

            return result;
        }

        /// <summary>
        /// Retrieves the value of an analog input.
        /// </summary>
        /// <param name="port">The analog input port.</param>
        /// <returns>Wait block object</returns>
        public ACSC_WAITBLOCK GetAnalogInputAsync(int port)
        {
            ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();
            int result = 0;

            // The argument order must match GetAnalogInput, with the wait block last.
            PInvoke.GetAnalogInput(m_Handle, port, ref result, wb);

            return wb;
        }

        #endregion
    }
}
