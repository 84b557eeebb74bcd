using System;
using System.Runtime.CompilerServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// Enables motor of the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        /// <returns>ACSC_WAITBLOCK.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK EnableMAsync(Axis[] axes)
        {
            // The result is null for any axes array, including a null or empty one, so a caller
            // must check it before waiting on it.
            return null;
        }

        /// <summary>
        /// Disables motor of the specified axis.
        /// </summary>
        /// <param name="axis">Axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Disable(Axis axis)
        {
        }

        /// <summary>
        /// Disables motor of the specified axis.
        /// </summary>
        /// <param name="axis">Axis.</param>
        /// <returns>ACSC_WAITBLOCK.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DisableAsync(Axis axis)
        {
            // Null comes back whatever axis is passed, so code that waits on the block has to test
            // for null first.
            return null;
        }

        /// <summary>
        /// Disables motor of the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisableM(Axis[] axes)
        {
        }

        /// <summary>
        /// Disables motor of the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DisableMAsync(Axis[] axes)
        {
            // Every call yields null, so an empty or null axes array behaves the same as a full
            // one.
            return null;
        }

        /// <summary>
        /// Disables motors of all axes. This command is useful when an emergency button is pressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisableAll()
        {
        }

        /// <summary>
        /// Disables motors of all axes. This command is useful when an emergency button is pressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DisableAllAsync()
        {
            // Takes no axes and always yields null, so a caller wiring this to an emergency button
            // gets no block to confirm the disable with.
            return null;
        }

        /// <summary>
        /// Commutates the motor of the specified axis.
        /// This command is used to initiate commutation and lock the rotor in the zero electrical period.
        /// </summary>
        /// <param name="axis">The axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Commut(Axis axis)
        {
        }

        /// <summary>
        /// Commutates the motor of the specified axis.
        /// This command is used to initiate commutation and lock the rotor in the zero electrical period.
        /// </summary>
        /// <param name="axis">The axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK CommutAsync(Axis axis)
        {
            // The axis is not read and the result is always null, so there is no wait block for
            // the commutation.
            return null;
        }

        /// <summary>
        /// Commutates the motor of the specified axis.
        /// This command is used to initiate commutation and lock the rotor in the zero electrical period.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="current">Current for application of magnetizing procedure.</param>
        /// <param name="settle">Current application duration in milliseconds.</param>
        /// <param name="slope">Increasing current speed </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CommutExt(Axis axis, float current, int settle, int slope)
        {
        }

        /// <summary>
        /// Commutates the motor of the specified axis.
        /// This command is used to initiate commutation and lock the rotor in the zero electrical period.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="current">Current for application of magnetizing procedure.</param>
        /// <param name="settle">Current application duration in milliseconds.</param>
        /// <param name="slope">Increasing current speed </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK CommutExtAsync(Axis axis, float current, int settle, int slope)
        {
            // current, settle and slope are not read, so out-of-range values such as a negative
            // settle raise no error; the result is always null.
            return null;
        }

        /// <summary>
        /// Builds a group from the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Group(Axis[] axes)
        {
        }

        /// <summary>
        /// Builds a group from the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GroupAsync(Axis[] axes)
        {
            // Null is returned for any axes array, so duplicate axes in the group raise no error
            // here.
            return null;
        }

        /// <summary>
        /// Splits the specified axes. The command cancels Group command.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Split(Axis[] axes)
        {
        }

        /// <summary>
        /// Splits the specified axes. The command cancels Group command.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SplitAsync(Axis[] axes)
        {
            // The axes are not read, so splitting axes that were never grouped gives the same null
            // result as splitting a real group.
            return null;
        }

        /// <summary>
        /// Splits all of axes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SplitAll()
        {
        }

        /// <summary>
        /// Splits all of axes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SplitAllAsync()
        {
            // There is no per-axis input and the result is always null, so every call returns the
            // same thing.
            return null;
        }

        /// <summary>
        /// Orders the specified axis to execute the assigned motion program.
        /// </summary>
        /// <param name="axis">The axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Go(Axis axis)
        {
        }

        /// <summary>
        /// Orders the specified axis to execute the assigned motion program.
        /// </summary>
        /// <param name="axis">The axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GoAsync(Axis axis)
        {
            // The axis argument is not read and the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to execute assigned motion programs.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GoM(Axis[] axes)
        {
        }

        /// <summary>
        /// Orders the specified axes to execute assigned motion programs.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GoMAsync(Axis[] axes)
        {
            // Null for every axes array, including an empty one.
            return null;
        }

        /// <summary>
        /// Halts the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Halt(Axis axis)
        {
        }

        /// <summary>
        /// Halts the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK HaltAsync(Axis axis)
        {
            // Always null for any axis, so a caller polling this block for the halt must handle
            // null.
            return null;
        }

        /// <summary>
        /// Halts the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void HaltM(Axis[] axes)
        {
        }

        /// <summary>
        /// Halts the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK HaltMAsync(Axis[] axes)
        {
            // Null regardless of the axes; an empty array is not rejected.
            return null;
        }

        /// <summary>
        /// Kills motion of the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Kill(Axis axis)
        {
        }

        /// <summary>
        /// Kills motion of the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK KillAsync(Axis axis)
        {
            // Always null; the axis is not read.
            return null;
        }

        /// <summary>
        /// Abort motion of the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void KillM(Axis[] axes)
        {
        }

        /// <summary>
        /// Abort motion of the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK KillMAsync(Axis[] axes)
        {
            // Null for any axes array; duplicates or a null array raise no exception here.
            return null;
        }

        /// <summary>
        /// Abort motion of all axes. Provides stop for all axes. 
        /// You can use this command in applications to implement emergency buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void KillAll()
        {
        }

        /// <summary>
        /// Abort motion of all axes. Provides stop for all axes. 
        /// You can use this command in applications to implement emergency buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK KillAllAsync()
        {
            // Takes no arguments and always yields null.
            return null;
        }

        /// <summary>
        /// Breaks motion of the specified axis.
        /// </summary>
        /// <param name="axis">Axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Break(Axis axis)
        {
        }

        /// <summary>
        /// Breaks motion of the specified axis.
        /// </summary>
        /// <param name="axis">Axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK BreakAsync(Axis axis)
        {
            // The axis is not read and the result is always null.
            return null;
        }

        /// <summary>
        /// Breaks motion of the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BreakM(Axis[] axes)
        {
        }

        /// <summary>
        /// Breaks motion of the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK BreakMAsync(Axis[] axes)
        {
            // Null for any axes, including a null array.
            return null;
        }

        /// <summary>
        /// Orders the specified axis to perform Point-To-Point motion to given point.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">The axis.</param>
        /// <param name="point">Destination point.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToPoint(MotionFlags flags, Axis axis, double point)
        {
        }

        /// <summary>
        /// Orders the specified axis to perform Point-To-Point motion to given point.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">The axis.</param>
        /// <param name="point">Destination point.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ToPointAsync(MotionFlags flags, Axis axis, double point)
        {
            // flags, axis and point are not read, so a NaN or infinite point raises no error; the
            // result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform Point-To-Point motion to given point.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToPointM(MotionFlags flags, Axis[] axes, double[] point)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform Point-To-Point motion to given point.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ToPointMAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            // axes and point are not compared, so a length mismatch such as two axes with three
            // points raises no error; the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axis to perform Point-To-Point motion to given point.
        /// This is an extended version of the ToPoint command.
        /// It allows to specify endVelocityvalue of an axis at the end of the movement
        /// and override the machine acceleration with acceleration specified by the acceleration parameter.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">The axis.</param>
        /// <param name="point">Destination point.</param>
        /// <param name="velocity">Specifies velocity value in units/sec.</param>
        /// <param name="endVelocity">Specifies a velocity value of an axis at the end of the movement.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtToPoint(MotionFlags flags, Axis axis, double point, double velocity, double endVelocity)
        {
        }

        /// <summary>
        /// Orders the specified axis to perform Point-To-Point motion to given point.
        /// This is an extended version of the ToPoint command.
        /// It allows to specify endVelocityvalue of an axis at the end of the movement
        /// and override the machine acceleration with acceleration specified by the acceleration parameter.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">The axis.</param>
        /// <param name="point">Destination point.</param>
        /// <param name="velocity">Specifies velocity value in units/sec.</param>
        /// <param name="endVelocity">Specifies a velocity value of an axis at the end of the movement.</param>
        /// <returns>ACSC_WAITBLOCK</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtToPointAsync(MotionFlags flags, Axis axis, double point, double velocity, double endVelocity)
        {
            // Neither velocity nor endVelocity is checked, so an endVelocity above velocity, e.g.
            // 5 against 2, passes through; the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform Point-To-Point motion to given point.
        /// This is an extended version of the ToPointM command.
        /// It allows to specify endVelocityvalue of an axis at the end of the movement
        /// and override the machine acceleration with acceleration specified by the acceleration parameter.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">Destination point.</param>
        /// <param name="velocity">Specifies velocity value in units/sec.</param>
        /// <param name="endVelocity">Specifies a velocity value of an axis at the end of the movement.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtToPointM(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform Point-To-Point motion to given point.
        /// This is an extended version of the ToPointM command.
        /// It allows to specify endVelocityvalue of an axis at the end of the movement
        /// and override the machine acceleration with acceleration specified by the acceleration parameter.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">Destination point.</param>
        /// <param name="velocity">Specifies velocity value in units/sec.</param>
        /// <param name="endVelocity">Specifies a velocity value of an axis at the end of the movement.</param>
        /// <returns>ACSC_WAITBLOCK</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtToPointMAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity)
        {
            // point is one value per axis, but velocity and endVelocity are single values shared
            // by all axes; none is read here and the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axis to perform track motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">The axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Track(MotionFlags flags, Axis axis)
        {
        }

        /// <summary>
        /// Orders the specified axis to perform track motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">The axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK TrackAsync(MotionFlags flags, Axis axis)
        {
            // The flags and axis are not read and the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform track motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void TrackM(MotionFlags flags, Axis[] axis)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform track motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK TrackMAsync(MotionFlags flags, Axis[] axis)
        {
            // The parameter is named axis though it holds an array; it is not read and the result
            // is always null.
            return null;
        }

        /// <summary>
        /// Clears faults of the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FaultClear(Axis axis)
        {
        }

        /// <summary>
        /// Clears faults of the specified axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK FaultClearAsync(Axis axis)
        {
            // Always null for any axis.
            return null;
        }

        /// <summary>
        /// Clears faults of the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FaultClearM(Axis[] axes)
        {
        }

        /// <summary>
        /// Clears faults of the specified axes.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK FaultClearMAsync(Axis[] axes)
        {
            // Null for any axes array, including an empty one.
            return null;
        }

        /// <summary>
        /// Read max count of used axes from Controller info.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetAxesCount()
        {
            // The count is typed double and here it is always 0.0, so a loop such as for (i = 0; i
            // < GetAxesCount(); i++) runs zero times.
            return 0.0;
        }

        /// <summary>
        /// Read max count of used axes from Controller info.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetAxesCountAsync()
        {
            // Always null, so no axes count can be read back from the result.
            return null;
        }

        /// <summary>
        /// Read buffers count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetBuffersCount()
        {
            // Typed double like GetAxesCount and always 0.0 here, so an array sized as new
            // double[(int)GetBuffersCount()] gets a length of zero.
            return 0.0;
        }

        /// <summary>
        /// Read buffers count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetBuffersCountAsync()
        {
            // Always null, so no buffer count reaches the caller through this block.
            return null;
        }

        /// <summary>
        /// Read active index of the dual buffering.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetDBufferIndex()
        {
            // Always 0.0, so a caller choosing between the two buffers by this index always picks
            // the first.
            return 0.0;
        }

        /// <summary>
        /// Read active index of the dual buffering.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetDBufferIndexAsync()
        {
            // Always null, so the active index cannot be read from the result.
            return null;
        }

        /// <summary>
        /// Reads a system parameter of the controller.
        /// </summary>
        /// <param name="key">Number of the parameter.</param>
        /// <returns>Value of the parameter.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double SysInfo(int key)
        {
            // key is not read, so any key, including a negative one, yields 0.0; a caller cannot
            // tell an unknown key from a parameter whose value is zero.
            return 0.0;
        }

        /// <summary>
        /// Reads a system parameter of the controller.
        /// </summary>
        /// <param name="key">Number of the parameter.</param>
        /// <returns>Value of the parameter.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SysInfoAsync(int key)
        {
            // Null for every key.
            return null;
        }

        /// <summary>
        /// Writes a value to a controller configuration field.
        /// </summary>
        /// <param name="key">Number of the field.</param>
        /// <param name="index">Index of the field.</param>
        /// <param name="value">A new value of the field.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetConf(int key, int index, double value)
        {
        }

        /// <summary>
        /// Writes a value to a controller configuration field.
        /// </summary>
        /// <param name="key">Number of the field.</param>
        /// <param name="index">Index of the field.</param>
        /// <param name="value">A new value of the field.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SetConfAsync(int key, int index, double value)
        {
            // key, index and value are not read, so a negative index raises no error; the result
            // is always null.
            return null;
        }

        /// <summary>
        /// Reads a value of a controller configuration field.
        /// </summary>
        /// <param name="key">Number of the field.</param>
        /// <param name="index">Index of the field.</param>
        /// <returns>Value of the field.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetConf(int key, int index)
        {
            // Every key and index reads back 0.0, so a value just written with SetConf is not what
            // comes back here.
            return 0.0;
        }

        /// <summary>
        /// Reads a value of a controller configuration field.
        /// </summary>
        /// <param name="key">Number of the field.</param>
        /// <param name="index">Index of the field.</param>
        /// <returns>Value of the field.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetConfAsync(int key, int index)
        {
            // Null for every key and index.
            return null;
        }

        /// <summary>
        /// Starts a jog motion of the axis.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">Axis.</param>
        /// <param name="velocity">Velocity</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Jog(MotionFlags flags, Axis axis, double velocity)
        {
        }

        /// <summary>
        /// Starts a jog motion of the axis.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">Axis.</param>
        /// <param name="velocity">Velocity</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK JogAsync(MotionFlags flags, Axis axis, double velocity)
        {
            // velocity is not read, so a zero or negative value raises no error; the result is
            // always null.
            return null;
        }

        /// <summary>
        /// Starts jog motions of the axes.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="direction">Direction to move.</param>
        /// <param name="velocity">Velocity</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void JogM(MotionFlags flags, Axis[] axes, GlobalDirection[] direction, double velocity)
        {
        }

        /// <summary>
        /// Starts jog motions of the axes.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="direction">Direction to move.</param>
        /// <param name="velocity">Velocity</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK JogMAsync(MotionFlags flags, Axis[] axes, GlobalDirection[] direction, double velocity)
        {
            // axes and direction are not compared, so arrays of different lengths raise no error,
            // and velocity is one value for all axes. The result is always null.
            return null;
        }

        /// <summary>
        /// Sets axis as command master. The assigned axis is denoted as command master axis.
        /// </summary>
        /// <param name="axis">Axis.</param>
        /// <param name="formula">Expression/formula.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMaster(Axis axis, string formula)
        {
        }

        /// <summary>
        /// Sets axis as command master. The assigned axis is denoted as command master axis.
        /// </summary>
        /// <param name="axis">Axis.</param>
        /// <param name="formula">Expression/formula.</param>
        /// <returns>ACSC_WAITBLOCK object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SetMasterAsync(Axis axis, string formula)
        {
            // formula is not parsed, so a null or empty string raises no error; the result is
            // always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axis to slave motion of the master axis.
        /// This command declares the specified axis as a slave one.
        /// It is only applicable to axis, which was assigned a command master
        /// using SetMaster command.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">Axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Slave(MotionFlags flags, Axis axis)
        {
        }

        /// <summary>
        /// Orders the specified axis to slave motion of the master axis.
        /// This command declares the specified axis as a slave one.
        /// It is only applicable to axis, which was assigned a command master
        /// using SetMaster command.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">Axis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SlaveAsync(MotionFlags flags, Axis axis)
        {
            // The summary requires SetMaster first; nothing here checks that order, and the result
            // is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axis to slave motion of the master axis.
        /// This Command is Slave command with additional abilities,
        /// such as accelerating/decelerating master and controlling primary (actual) or secondary
        /// feedback of the master axis source to perform slaving to "stalled" master,
        /// The advanced settings takes place, if computed deviation from master is driven lower or higher
        /// specific values: left > right margins.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">Axis.</param>
        /// <param name="left">Indicates the left stalling margin. Usually that value must be a negative number.</param>
        /// <param name="right">Indicates the right stalling margin. Usually that value must be a positive number.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SlaveStalled(MotionFlags flags, Axis axis, double left, double right)
        {
        }


        /// <summary>
        /// Orders the specified axis to slave motion of the master axis.
        /// This Command is Slave command with additional abilities,
        /// such as accelerating/decelerating master and controlling primary (actual) or secondary
        /// feedback of the master axis source to perform slaving to "stalled" master,
        /// The advanced settings takes place, if computed deviation from master is driven lower or higher
        /// specific values: left > right margins.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">Axis.</param>
        /// <param name="left">Indicates the left stalling margin. Usually that value must be a negative number.</param>
        /// <param name="right">Indicates the right stalling margin. Usually that value must be a positive number.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SlaveStalledAsync(MotionFlags flags, Axis axis, double left, double right)
        {
            // left and right are not checked, so a left margin above the right one, e.g. 3 and -3,
            // raises no error; the result is always null.
            return null;
        }

        /// <summary>
        ///  Orders the specified axis to perform Point-To-Point motion to given point "on the fly".
        ///  Multi-point motion is defined as Point-to-Point motions with anytime changing destination points.
        ///  Triple bufferization reserved by this method for each defined axis.
        ///  It means that there are maximum three (active, current, next) specified axis point values
        ///  for which this command is issued.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">Axis.</param>
        /// <param name="dwell">Indicates in milliseconds how long the commanded position will stay at the last set point value
        /// before it is updated with the next point in the trajectory.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MultiPoint(MotionFlags flags, Axis axis, double dwell)
        {
        }

        /// <summary>
        ///  Orders the specified axis to perform Point-To-Point motion to given point "on the fly".
        ///  Multi-point motion is defined as Point-to-Point motions with anytime changing destination points.
        ///  Triple bufferization reserved by this method for each defined axis.
        ///  It means that there are maximum three (active, current, next) specified axis point values
        ///  for which this command is issued.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">Axis.</param>
        /// <param name="dwell">Indicates in milliseconds how long the commanded position will stay at the last set point value
        /// before it is updated with the next point in the trajectory.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK MultiPointAsync(MotionFlags flags, Axis axis, double dwell)
        {
            // dwell is not read, so zero or negative values raise no error; the result is always
            // null.
            return null;
        }

        /// <summary>
        ///  Orders the specified axes to perform Point-To-Point motion to given point "on the fly".
        ///  Multi-point motion is defined as Point-to-Point motions with anytime changing destination points.
        ///  Triple bufferization reserved by this method for each defined axis.
        ///  It means that there are maximum three (active, current, next) specified axis point values
        ///  for which this command is issued.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="dwell">Indicates in milliseconds how long the commanded position will stay at the last set point value
        /// before it is updated with the next point in the trajectory.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MultiPointM(MotionFlags flags, Axis[] axes, double dwell)
        {
        }

        /// <summary>
        ///  Orders the specified axes to perform Point-To-Point motion to given point "on the fly".
        ///  Multi-point motion is defined as Point-to-Point motions with anytime changing destination points.
        ///  Triple bufferization reserved by this method for each defined axis.
        ///  It means that there are maximum three (active, current, next) specified axis point values
        ///  for which this command is issued.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="dwell">Indicates in milliseconds how long the commanded position will stay at the last set point value
        /// before it is updated with the next point in the trajectory.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK MultiPointMAsync(MotionFlags flags, Axis[] axes, double dwell)
        {
            // One dwell is shared by all axes; it is not read here and the result is always null.
            return null;
        }

        /// <summary>
        /// Perform boosted point to point motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">Array of select axes</param>
        /// <param name="point">Destination point</param>
        /// <param name="velocity">Velocity value to use</param>
        /// <param name="finalVelocity">Final (target end) velocity </param>
        /// <param name="time">Specified duration of motion time</param>
        /// <param name="fixedTime">Operates with acceleration/deceleration ramp times</param>
        /// <param name="motionDelay">Delays in motion execution</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BoostedPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double finalVelocity,
            double time, double fixedTime, double motionDelay)
        {
        }

        /// <summary>
        /// Perform boosted point to point motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">Array of select axes</param>
        /// <param name="point">Destination point</param>
        /// <param name="velocity">Velocity value to use</param>
        /// <param name="finalVelocity">Final (target end) velocity </param>
        /// <param name="time">Specified duration of motion time</param>
        /// <param name="fixedTime">Operates with acceleration/deceleration ramp times</param>
        /// <param name="motionDelay">Delays in motion execution</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK BoostedPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, 
            double velocity, double finalVelocity, double time, double fixedTime, double motionDelay)
        {
            // point is per axis while velocity, finalVelocity, time, fixedTime and motionDelay are
            // single values for the whole move; none is read and the result is always null.
            return null;
        }

        /// <summary>
        /// Perform smooth point to point motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">Array of select axes</param>
        /// <param name="point">Destination point</param>
        /// <param name="velocity">Velocity value to use</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmoothPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity)
        {
        }

        /// <summary>
        /// Perform smooth point to point motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">Array of select axes</param>
        /// <param name="point">Destination point</param>
        /// <param name="velocity">Velocity value to use</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SmoothPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity)
        {
            // axes and point are not compared for length; the result is always null.
            return null;
        }

        /// <summary>
        /// Perform smooth transition point to point motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">Array of select axes</param>
        /// <param name="point">Destination point</param>
        /// <param name="velocity">Velocity value to use</param>
        /// <param name="motionDelay">Delays in motion execution</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SmoothTransitionPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double motionDelay)
        {
        }

        /// <summary>
        /// Perform smooth transition point to point motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">Array of select axes</param>
        /// <param name="point">Destination point</param>
        /// <param name="velocity">Velocity value to use</param>
        /// <param name="motionDelay">Delays in motion execution</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SmoothTransitionPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double motionDelay)
        {
            // motionDelay is not read, so a negative delay raises no error; the result is always
            // null.
            return null;
        }

        /// <summary>
        /// Orders the specified axis to perform a spline motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">The axis.</param>
        /// <param name="period">Spline data time period.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Spline(MotionFlags flags, Axis axis, double period)
        {
        }

        /// <summary>
        /// Orders the specified axis to perform a spline motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axis">The axis.</param>
        /// <param name="period">Spline data time period.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SplineAsync(MotionFlags flags, Axis axis, double period)
        {
            // period is not read, so a zero period raises no error; the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform a spline motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="period">Spline data time period.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SplineM(MotionFlags flags, Axis[] axes, double period)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform a spline motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="period">Spline data time period.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SplineMAsync(MotionFlags flags, Axis[] axes, double period)
        {
            // One period is shared by all axes; it is not read here and the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform a segment motion at specified constant velocity.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">Destination point.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Segment(MotionFlags flags, Axis[] axes, double[] point)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform a segment motion at specified constant velocity.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">Destination point.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            // Always null for any axes and points.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform segment motions at predefined velocity value.
        /// All axes are performing this motion with same velocity value.
        /// An internal controller algorithm calculates time for the whole motion and appropriate velocity value
        /// for each axis to follow the calculated timing.
        /// Time buffers are not used in that command execution.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentedMotion(MotionFlags flags, Axis[] axes, double[] point)
        {
        }

        /// <summary>
         /// Orders the specified axes to perform segment motions at predefined velocity value.
         /// All axes are performing this motion with same velocity value.
         /// An internal controller algorithm calculates time for the whole motion and appropriate velocity value
         /// for each axis to follow the calculated timing.
         /// Time buffers are not used in that command execution.
         /// </summary>
         /// <param name="flags">Motion flags</param>
         /// <param name="axes">An array of axes.</param>
         /// <param name="point">An array of destination points.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentedMotionAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            // Always null; an empty point array raises no error.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform segmented motion
        /// at specified constant velocity with specified end velocity.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">Constant velocity value.</param>
        /// <param name="endVelocity">End velocity value.</param>
        /// <param name="junctionVelocity">Maximum velocity at junction between adjacent segments.</param>
        /// <param name="segments">string of segments</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtendedSegmentedMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, 
            double angle, double starvationMargin, string segments)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform segmented motion
        /// at specified constant velocity with specified end velocity.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">Constant velocity value.</param>
        /// <param name="endVelocity">End velocity value.</param>
        /// <param name="junctionVelocity">Maximum velocity at junction between adjacent segments.</param>
        /// <param name="angle">segment transition angle in radians.</param>
        /// <param name="starvationMargin">Max velocity jump, value can only be positive</param>
        /// <param name="segments">string of segments</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtendedSegmentedMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity,
            double angle, double starvationMargin, string segments)
        {
            // angle, starvationMargin and segments are not read, so a negative starvationMargin or
            // a null segments string raises no error; the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform extended segmented motion
        /// at specified constant velocity with specified end velocity.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">Constant velocity value.</param>
        /// <param name="endVelocity">End velocity value.</param>
        /// <param name="junctionVelocity">Maximum velocity at junction between adjacent segments.</param>
        /// <param name="angle">Segment transition angle in radians.</param>
        /// <param name="curveVelocity">Overrides maximum linear acceleration, acceleration in linear region is limited </param>
        /// <param name="deviation">Allowed chord error introduced by linear interpolation.</param>
        /// <param name="radius">Blend radius length, blend radius radius length can only be positive.</param>
        /// <param name="maxLength">Maximum segments length, used for adding points to the segment buffer.</param>
        /// <param name="starvationMargin">Max velocity jump.</param>
        /// <param name="segments">string of segments </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtendedSegmentedMotionExt(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, 
            double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform extended segmented motion
        /// at specified constant velocity with specified end velocity.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">Constant velocity value.</param>
        /// <param name="endVelocity">End velocity value.</param>
        /// <param name="junctionVelocity">Maximum velocity at junction between adjacent segments.</param>
        /// <param name="angle">Segment transition angle in radians.</param>
        /// <param name="curveVelocity">Overrides maximum linear acceleration, acceleration in linear region is limited </param>
        /// <param name="deviation">Allowed chord error introduced by linear interpolation.</param>
        /// <param name="radius">Blend radius length, blend radius radius length can only be positive.</param>
        /// <param name="maxLength">Maximum segments length, used for adding points to the segment buffer.</param>
        /// <param name="starvationMargin">Max velocity jump.</param>
        /// <param name="segments">string of segments </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtendedSegmentedMotionExtAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle,
            double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments)
        {
            // radius and deviation are not read, so a negative radius passes; the result is always
            // null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform extended segmented motion at specified constant velocity with specified end velocity 
        /// * controlling the interpreter in asynchronous loops
        /// * adding the path resolution for an arc motion or a blending arc motion.
        /// * supporting virtual standard segments
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">Constant velocity value.</param>
        /// <param name="endVelocity">End velocity value.</param>
        /// <param name="junctionVelocity">Maximum velocity at junction between adjacent segments.</param>
        /// <param name="angle">Segment transition angle in radians.</param>
        /// <param name="curveVelocity">Overrides maximum linear acceleration, acceleration in linear region is limited </param>
        /// <param name="deviation">Allowed chord error introduced by linear interpolation.</param>
        /// <param name="radius">Blend radius length, blend radius radius length can only be positive.</param>
        /// <param name="maxLength">Maximum segments length, used for adding points to the segment buffer.</param>
        /// <param name="starvationMargin">Max velocity jump.</param>
        /// <param name="segments">string of segments </param>
        /// <param name="extLoopType">ExtLoopType.EXT_LOOP_ASYNC, ExtLoopType.EXT_LOOP_BLOCKING, ExtLoopType.EXT_LOOP_NO_BLANKING </param>
        /// <param name="minSegmentLength">Minimum segment length that will be processed</param>
        /// <param name="maxAllowedDeviation">Maximum allowed deviation in percent for the buffering optimization</param>
        /// <param name="outputIndex">Logical Channel index of an application defined output which sets the end whenever a 'set' or 'go' variable is used</param>
        /// <param name="bitNumber">Bit number of an application defined output which sets the end whenever a 'set' or 'go' variable is used.</param>
        /// <param name="polarity">Value of an application defined output which sets the end.</param>
        /// <param name="motionDelay">Delay in motion in milliseconds</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtendedSegmentedMotionV2(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle,
            double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments,
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int outputIndex, int bitNumber, int polarity, double motionDelay)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform extended segmented motion at specified constant velocity with specified end velocity 
        /// * controlling the interpreter in asynchronous loops
        /// * adding the path resolution for an arc motion or a blending arc motion.
        /// * supporting virtual standard segments
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">Constant velocity value.</param>
        /// <param name="endVelocity">End velocity value.</param>
        /// <param name="junctionVelocity">Maximum velocity at junction between adjacent segments.</param>
        /// <param name="angle">Segment transition angle in radians.</param>
        /// <param name="curveVelocity">Overrides maximum linear acceleration, acceleration in linear region is limited </param>
        /// <param name="deviation">Allowed chord error introduced by linear interpolation.</param>
        /// <param name="radius">Blend radius length, blend radius radius length can only be positive.</param>
        /// <param name="maxLength">Maximum segments length, used for adding points to the segment buffer.</param>
        /// <param name="starvationMargin">Max velocity jump.</param>
        /// <param name="segments">string of segments </param>
        /// <param name="extLoopType">ExtLoopType.EXT_LOOP_ASYNC, ExtLoopType.EXT_LOOP_BLOCKING, ExtLoopType.EXT_LOOP_NO_BLANKING </param>
        /// <param name="minSegmentLength">Minimum segment length that will be processed</param>
        /// <param name="maxAllowedDeviation">Maximum allowed deviation in percent for the buffering optimization</param>
        /// <param name="outputIndex">Logical Channel index of an application defined output which sets the end whenever a 'set' or 'go' variable is used</param>
        /// <param name="bitNumber">Bit number of an application defined output which sets the end whenever a 'set' or 'go' variable is used.</param>
        /// <param name="polarity">Value of an application defined output which sets the end.</param>
        /// <param name="motionDelay">Delay in motion in milliseconds</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtendedSegmentedMotionV2Async(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle,
            double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments,
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int outputIndex, int bitNumber, int polarity, double motionDelay)
        {
            // extLoopType is a plain int, not checked against the loop types listed in its doc;
            // the result is always null for any of the twenty arguments.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform predefined blend segment motion
        /// where segments time, acceleration time, jerk time and dwell time are predefined.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="segmentTime"> Time duration of the segment motion</param>
        /// <param name="accelerationTime">Acceleration duration</param>
        /// <param name="jerkTime">Duration of the acceleration ramp increase/decrease</param>
        /// <param name="dwellTime">Dwell time in seconds at beginnig</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BlendedSegmentMotion(MotionFlags flags, Axis[] axes, double[] point, 
            double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform predefined blend segment motion
        /// where segments time, acceleration time, jerk time and dwell time are predefined.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="segmentTime"> Time duration of the segment motion</param>
        /// <param name="accelerationTime">Acceleration duration</param>
        /// <param name="jerkTime">Duration of the acceleration ramp increase/decrease</param>
        /// <param name="dwellTime">Dwell time in seconds at beginnig</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK BlendedSegmentMotionAsync(MotionFlags flags, Axis[] axes, double[] point,
            double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            // The four times are not read, so an accelerationTime longer than segmentTime raises
            // no error; the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform 2 dimensional blend line motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="segmentTime"> Time duration of the segment motion</param>
        /// <param name="accelerationTime">Acceleration duration</param>
        /// <param name="jerkTime">Duration of the acceleration ramp increase/decrease</param>
        /// <param name="dwellTime">Dwell time in seconds at beginnig</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BlendedLine(MotionFlags flags, Axis[] axes, double[] point,
            double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform 2 dimensional blend line motion.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="segmentTime"> Time duration of the segment motion</param>
        /// <param name="accelerationTime">Acceleration duration</param>
        /// <param name="jerkTime">Duration of the acceleration ramp increase/decrease</param>
        /// <param name="dwellTime">Dwell time in seconds at beginnig</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK BlendedLineAsync(MotionFlags flags, Axis[] axes, double[] point,
            double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            // The summary says 2 dimensional, but the number of axes is not checked, so three axes
            // raise no error; the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform blend arc in 2D type 1.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="finalPoint">An array of the final points.</param>
        /// <param name="rotation">Direction of the rotation</param>
        /// <param name="segmentTime"> Time duration of the segment motion</param>
        /// <param name="accelerationTime">Acceleration duration</param>
        /// <param name="jerkTime">Duration of the acceleration ramp increase/decrease</param>
        /// <param name="dwellTime">Dwell time in seconds at beginnig</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BlendedArc1(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, 
            RotationDirection rotation, 
            double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform blend arc in 2D type 1.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="finalPoint">An array of the final points.</param>
        /// <param name="rotation">Direction of the rotation</param>
        /// <param name="segmentTime"> Time duration of the segment motion</param>
        /// <param name="accelerationTime">Acceleration duration</param>
        /// <param name="jerkTime">Duration of the acceleration ramp increase/decrease</param>
        /// <param name="dwellTime">Dwell time in seconds at beginnig</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK BlendedArc1Async(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint,
            RotationDirection rotation,
            double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            // center and finalPoint lengths are not compared with the axes; the result is always
            // null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform blend arc in 2D type 2.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="angle">Rotation angle (z) in radians, negative angle can be used.</param>
        /// <param name="segmentTime"> Time duration of the segment motion</param>
        /// <param name="accelerationTime">Acceleration duration</param>
        /// <param name="jerkTime">Duration of the acceleration ramp increase/decrease</param>
        /// <param name="dwellTime">Dwell time in seconds at beginnig</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BlendedArc2(MotionFlags flags, Axis[] axes, double[] center, double angle,
            double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform blend arc in 2D type 2.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="angle">Rotation angle (z) in radians, negative angle can be used.</param>
        /// <param name="segmentTime"> Time duration of the segment motion</param>
        /// <param name="accelerationTime">Acceleration duration</param>
        /// <param name="jerkTime">Duration of the acceleration ramp increase/decrease</param>
        /// <param name="dwellTime">Dwell time in seconds at beginnig</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK BlendedArc2Async(MotionFlags flags, Axis[] axes, double[] center, double angle,
            double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            // angle may be negative per its doc; it is not read here and the result is always
            // null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform a corridor trajectory motion.
        /// Use this function if you need to stop at the end of the movement.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Line(Axis[] axes, double[] point)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform a corridor trajectory motion.
        /// Use this function if you need to stop at the end of the movement.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK LineAsync(Axis[] axes, double[] point)
        {
            // Takes no motion flags, unlike SegmentLine; the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform a corridor trajectory motion
        /// with specified final segment velocity.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">End velocity value in units/sec.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtLine(Axis[] axes, double[] point, double velocity)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform a corridor trajectory motion
        /// with specified final segment velocity.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">End velocity value in units/sec.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtLineAsync(Axis[] axes, double[] point, double velocity)
        {
            // velocity here is the end velocity, not a cruise velocity; it is not read and the
            // result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform segment line motion.
        /// Trajectory timing depends on available segment buffer capacity and remaining buffered point times.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">Velocity in units/sec.</param>
        /// <param name="endVelocity">End velocity value in units/sec.</param>
        /// <param name="values">If the parameter is set to TRUE, the point is added to the segment buffer. 
        /// If FALSE the command causes no motion and no points are buffered.</param>
        /// <param name="variables">If the argument is set to string "time", the time value is added to the segment buffer.</param>
        /// <param name="index"><see cref="Api.SetPointersArgumentsV2"/> See this function for more information.</param>
        /// <param name="masks">Use this parameter to set masks, which defines how the commanded data is filled into the distribution segment buffer.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentLine(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, 
            string values, string variables, int index, string masks)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform segment line motion.
        /// Trajectory timing depends on available segment buffer capacity and remaining buffered point times.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">Velocity in units/sec.</param>
        /// <param name="endVelocity">End velocity value in units/sec.</param>
        /// <param name="values">If the parameter is set to TRUE, the point is added to the segment buffer. 
        /// If FALSE the command causes no motion and no points are buffered.</param>
        /// <param name="variables">If the argument is set to string "time", the time value is added to the segment buffer.</param>
        /// <param name="index"><see cref="Api.SetPointersArgumentsV2"/> See this function for more information.</param>
        /// <param name="masks">Use this parameter to set masks, which defines how the commanded data is filled into the distribution segment buffer.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentLineAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity,
            string values, string variables, int index, string masks)
        {
            // values and variables are strings rather than bools or enums, so any text, including
            // null, passes; the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform segment line motion with time support.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">Velocity in units/sec.</param>
        /// <param name="endVelocity">End velocity value in units/sec.</param>
        /// <param name="time">Using this argument you can specify the time duration of the movement end to end 
        /// in milliseconds. Time parameter overrides velocity.</param>
        /// <param name="values">If the parameter is set to TRUE, the point is added to the segment buffer. 
        /// If FALSE the command causes no motion and no points are buffered.</param>
        /// <param name="variables">If the argument is set to string "time", the time value is added to the segment buffer.</param>
        /// <param name="index"><see cref="Api.SetPointersArgumentsV2"/> See this function for more information.</param>
        /// <param name="masks">Use this parameter to set masks, which defines how the commanded data is filled into the distribution segment buffer.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentLineExt(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, 
            double time, string values, string variables, int index, string masks)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform segment line motion with time support.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">Velocity in units/sec.</param>
        /// <param name="endVelocity">End velocity value in units/sec.</param>
        /// <param name="time">Using this argument you can specify the time duration of the movement end to end 
        /// in milliseconds. Time parameter overrides velocity.</param>
        /// <param name="values">If the parameter is set to TRUE, the point is added to the segment buffer. 
        /// If FALSE the command causes no motion and no points are buffered.</param>
        /// <param name="variables">If the argument is set to string "time", the time value is added to the segment buffer.</param>
        /// <param name="index"><see cref="Api.SetPointersArgumentsV2"/> See this function for more information.</param>
        /// <param name="masks">Use this parameter to set masks, which defines how the commanded data is filled into the distribution segment buffer.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentLineExtAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, 
            double time, string values, string variables, int index, string masks)
        {
            // time is documented to override velocity; neither is read here and the result is
            // always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform segment line motion with asynch. loop support.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">Velocity in units/sec.</param>
        /// <param name="endVelocity">End velocity value in units/sec.</param>
        /// <param name="time">Using this argument you can specify the time duration of the movement end to end 
        /// in milliseconds. Time parameter overrides velocity.</param>
        /// <param name="values">If the parameter is set to TRUE, the point is added to the segment buffer. 
        /// If FALSE the command causes no motion and no points are buffered.</param>
        /// <param name="variables">If the argument is set to string "time", the time value is added to the segment buffer.</param>
        /// <param name="index"><see cref="Api.SetPointersArgumentsV2"/> See this function for more information.</param>
        /// <param name="masks">Use this parameter to set masks, which defines how the commanded data is filled into the distribution segment buffer.</param>
        /// <param name="extLoopType">Defines the method used for managing the movement in a loop.</param>
        /// <param name="minSegmentLength">Minimum segment length that will be processed. a lower bound for the length of segments inside each loop (default value = 10[u]).</param>
        /// <param name="maxAllowedDeviation">Maximum allowed deviation in percent for the buffering optimization (default value = 10[%]).</param>
        /// <param name="lciState">Logical Channel index of an application defined output which sets the end whenever a 'set' or 'go' variable is used</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentLineV2(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity,
            double time, string values, string variables, int index, string masks, 
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform segment line motion with asynch. loop support.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="point">An array of destination points.</param>
        /// <param name="velocity">Velocity in units/sec.</param>
        /// <param name="endVelocity">End velocity value in units/sec.</param>
        /// <param name="time">Using this argument you can specify the time duration of the movement end to end 
        /// in milliseconds. Time parameter overrides velocity.</param>
        /// <param name="values">If the parameter is set to TRUE, the point is added to the segment buffer. 
        /// If FALSE the command causes no motion and no points are buffered.</param>
        /// <param name="variables">If the argument is set to string "time", the time value is added to the segment buffer.</param>
        /// <param name="index"><see cref="Api.SetPointersArgumentsV2"/> See this function for more information.</param>
        /// <param name="masks">Use this parameter to set masks, which defines how the commanded data is filled into the distribution segment buffer.</param>
        /// <param name="extLoopType">Defines the method used for managing the movement in a loop.</param>
        /// <param name="minSegmentLength">Minimum segment length that will be processed. a lower bound for the length of segments inside each loop (default value = 10[u]).</param>
        /// <param name="maxAllowedDeviation">Maximum allowed deviation in percent for the buffering optimization (default value = 10[%]).</param>
        /// <param name="lciState">Logical Channel index of an application defined output which sets the end whenever a 'set' or 'go' variable is used</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentLineV2Async(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity,
            double time, string values, string variables, int index, string masks,
            int extLoopType, double minSegmentLength, double maxAllowedDeviation, int lciState)
        {
            // minSegmentLength and maxAllowedDeviation have documented defaults of 10 but no
            // default in the signature, so callers must pass them, and lciState is an int with no
            // range check; the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform segment arc in 2D type 1.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="finalPoint">An array of the final points.</param>
        /// <param name="rotation">Direction of the rotation</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Arc1(Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform segment arc in 2D type 1.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="finalPoint">An array of the final points.</param>
        /// <param name="rotation">Direction of the rotation</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK Arc1Async(Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation)
        {
            // Always null; rotation is not read.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform segment arc in 2D type 1.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="finalPoint">An array of the final points.</param>
        /// <param name="rotation">Direction of the rotation</param>
        /// <param name="velocity">End velocity value in units/sec.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtArc1(Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation, double velocity)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform segment arc in 2D type 1.
        /// </summary>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="finalPoint">An array of the final points.</param>
        /// <param name="rotation">Direction of the rotation</param>
        /// <param name="velocity">End velocity value in units/sec.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtArc1Async(Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation, double velocity)
        {
            // velocity is the end velocity; it is not read and the result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform segment arc motion in 2D type 1,
        /// where center point and final points are defined.
        /// Trajectory timing depends on available segment buffer capacity and remaining buffered point times.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="finalPoint">An array of the final points.</param>
        /// <param name="rotation">Direction of the rotation</param>
        /// <param name="velocity">Velocity in units/sec.</param>
        /// <param name="endVelocity">End velocity value in units/sec.</param>
        /// <param name="values">If the parameter is set to TRUE, the point is added to the segment buffer. 
        /// If FALSE the command causes no motion and no points are buffered.</param>
        /// <param name="variables">If the argument is set to string "time", the time value is added to the segment buffer.</param>
        /// <param name="index"><see cref="Api.SetPointersArgumentsV2"/> See this function for more information.</param>
        /// <param name="masks">Use this parameter to set masks, which defines how the commanded data is filled into the distribution segment buffer.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentArc1(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
            double velocity, double endVelocity, string values, string variables, int index, string masks)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform segment arc motion in 2D type 1,
        /// where center point and final points are defined.
        /// Trajectory timing depends on available segment buffer capacity and remaining buffered point times.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="finalPoint">An array of the final points.</param>
        /// <param name="rotation">Direction of the rotation</param>
        /// <param name="velocity">Velocity in units/sec.</param>
        /// <param name="endVelocity">End velocity value in units/sec.</param>
        /// <param name="values">If the parameter is set to TRUE, the point is added to the segment buffer. 
        /// If FALSE the command causes no motion and no points are buffered.</param>
        /// <param name="variables">If the argument is set to string "time", the time value is added to the segment buffer.</param>
        /// <param name="index"><see cref="Api.SetPointersArgumentsV2"/> See this function for more information.</param>
        /// <param name="masks">Use this parameter to set masks, which defines how the commanded data is filled into the distribution segment buffer.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentArc1Async(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
            double velocity, double endVelocity, string values, string variables, int index, string masks)
        {
            // index points to SetPointersArgumentsV2 in its doc; it is not read here and the
            // result is always null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform segment arc motion in 2D type 1,
        /// where center point and final points are defined.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="finalPoint">An array of the final points.</param>
        /// <param name="rotation">Direction of the rotation</param>
        /// <param name="velocity">Velocity in units/sec.</param>
        /// <param name="endVelocity">End velocity value in units/sec.</param>
        /// <param name="time">Using this argument you can specify the time duration of the movement end to end 
        /// in milliseconds. Time parameter overrides velocity.</param>
        /// <param name="values">If the parameter is set to TRUE, the point is added to the segment buffer. 
        /// If FALSE the command causes no motion and no points are buffered.</param>
        /// <param name="variables">If the argument is set to string "time", the time value is added to the segment buffer.</param>
        /// <param name="index"><see cref="Api.SetPointersArgumentsV2"/> See this function for more information.</param>
        /// <param name="masks">Use this parameter to set masks, which defines how the commanded data is filled into the distribution segment buffer.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SegmentArc1Ext(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
            double velocity, double endVelocity, double time, string values, string variables, int index, string masks)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform segment arc motion in 2D type 1,
        /// where center point and final points are defined.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="finalPoint">An array of the final points.</param>
        /// <param name="rotation">Direction of the rotation</param>
        /// <param name="velocity">Velocity in units/sec.</param>
        /// <param name="endVelocity">End velocity value in units/sec.</param>
        /// <param name="time">Using this argument you can specify the time duration of the movement end to end 
        /// in milliseconds. Time parameter overrides velocity.</param>
        /// <param name="values">If the parameter is set to TRUE, the point is added to the segment buffer. 
        /// If FALSE the command causes no motion and no points are buffered.</param>
        /// <param name="variables">If the argument is set to string "time", the time value is added to the segment buffer.</param>
        /// <param name="index"><see cref="Api.SetPointersArgumentsV2"/> See this function for more information.</param>
        /// <param name="masks">Use this parameter to set masks, which defines how the commanded data is filled into the distribution segment buffer.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK SegmentArc1ExtAsync(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
            double velocity, double endVelocity, double time, string values, string variables, int index, string masks)
        {
            // time is documented to override velocity; neither is read and the result is always
            // null.
            return null;
        }

        /// <summary>
        /// Orders the specified axes to perform extended segment arc motion in 2D type 1,
        /// where center point and final points are defined.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="finalPoint">An array of the final points.</param>
        /// <param name="rotation">Direction of the rotation</param>
        /// <param name="velocity">Velocity in units/sec.</param>
        /// <param name="endVelocity">End velocity value in units/sec.</param>
        /// <param name="time">Using this argument you can specify the time duration of the movement end to end 
        /// in milliseconds. Time parameter overrides velocity.</param>
        /// <param name="values">If the parameter is set to TRUE, the point is added to the segment buffer. 
        /// If FALSE the command causes no motion and no points are buffered.</param>
        /// <param name="variables">If the argument is set to string "time", the time value is added to the segment buffer.</param>
        /// <param name="index"><see cref="Api.SetPointersArgumentsV2"/> See this function for more information.</param>
        /// <param name="masks">Use this parameter to set masks, which defines how the commanded data is filled into the distribution segment buffer.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExtendedSegmentArc1(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
            double velocity, double endVelocity, double time, string values, string variables, int index, string masks)
        {
        }

        /// <summary>
        /// Orders the specified axes to perform extended segment arc motion in 2D type 1,
        /// where center point and final points are defined.
        /// </summary>
        /// <param name="flags">Motion flags</param>
        /// <param name="axes">An array of axes.</param>
        /// <param name="center">An array of center point.</param>
        /// <param name="finalPoint">An array of the final points.</param>
        /// <param name="rotation">Direction of the rotation</param>
        /// <param name="velocity">Velocity in units/sec.</param>
        /// <param name="endVelocity">End velocity value in units/sec.</param>
        /// <param name="time">Using this argument you can specify the time duration of the movement end to end 
        /// in milliseconds. Time parameter overrides velocity.</param>
        /// <param name="values">If the parameter is set to TRUE, the point is added to the segment buffer. 
        /// If FALSE the command causes no motion and no points are buffered.</param>
        /// <param name="variables">If the argument is set to string "time", the time value is added to the segment buffer.</param>
        /// <param name="index"><see cref="Api.SetPointersArgumentsV2"/> See this function for more information.</param>
        /// <param name="masks">Use this parameter to set masks, which defines how the commanded data is filled into the distribution segment buffer.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ExtendedSegmentArc1Async(MotionFlags flags, Axis[] axes, double[] center, double[] finalPoint, RotationDirection rotation,
            double velocity, double endVelocity, double time, string values, string variables, int index, string masks)
        {
            // The signature matches SegmentArc1ExtAsync argument for argument; the result is
            // always null.
            return null;
        }
    }
}
