using System;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// Blocking getter. Passing null as the wait block selects the synchronous path. Check
        /// turns a failing native return code into an exception before the value is returned. The
        /// value starts at 0, so 0 is what comes back only if Check lets a call through without
        /// writing it.
        /// </summary>
        public double GetAcceleration(Axis axis)
        {
            double acceleration = 0;
            Check(PInvoke.GetAcceleration(bj, axis, ref acceleration, null));
            return acceleration;
        }

        /// <summary>
        /// Async form of the getter. It creates a fresh wait block for each call and hands it to
        /// the native call instead of null. The native return code is not passed to Check here, so
        /// a failure to issue the request raises no exception from this method. The caller must
        /// inspect the returned wait block instead.
        /// </summary>
        public ACSC_WAITBLOCK GetAccelerationAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            // This local only satisfies the ref parameter for the duration of the native call. The
            // method returns the wait block, never this value.
            double acceleration = 0;
            PInvoke.GetAcceleration(bj, axis, ref acceleration, wait);
            return wait;
        }

        /// <summary>
        /// Every blocking setter in this class passes null as the wait block and routes the native
        /// return code through Check. Errors therefore surface as exceptions rather than as return
        /// values.
        /// </summary>
        public void SetDeceleration(Axis axis, double deceleration)
        {
            Check(PInvoke.SetDeceleration(bj, axis, deceleration, null));
        }

        /// <summary>
        /// Every Async setter in this class follows the same shape. It builds one new wait block
        /// per call, passes it where the blocking form passes null, ignores the native return code
        /// and hands the block back. Reusing a single block across calls is never done here.
        /// </summary>
        public ACSC_WAITBLOCK SetDecelerationAsync(Axis axis, double deceleration)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetDeceleration(bj, axis, deceleration, wait);
            return wait;
        }

        public double GetDeceleration(Axis axis)
        {
            double deceleration = 0;
            Check(PInvoke.GetDeceleration(bj, axis, ref deceleration, null));
            return deceleration;
        }

        public ACSC_WAITBLOCK GetDecelerationAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double deceleration = 0;
            PInvoke.GetDeceleration(bj, axis, ref deceleration, wait);
            return wait;
        }

        public void SetJerk(Axis axis, double jerk)
        {
            Check(PInvoke.SetJerk(bj, axis, jerk, null));
        }

        public ACSC_WAITBLOCK SetJerkAsync(Axis axis, double jerk)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetJerk(bj, axis, jerk, wait);
            return wait;
        }

        public double GetJerk(Axis axis)
        {
            double jerk = 0;
            Check(PInvoke.GetJerk(bj, axis, ref jerk, null));
            return jerk;
        }

        public ACSC_WAITBLOCK GetJerkAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double jerk = 0;
            PInvoke.GetJerk(bj, axis, ref jerk, wait);
            return wait;
        }

        public void SetKillDeceleration(Axis axis, double killDeceleration)
        {
            Check(PInvoke.SetKillDeceleration(bj, axis, killDeceleration, null));
        }

        public ACSC_WAITBLOCK SetKillDecelerationAsync(Axis axis, double killDeceleration)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetKillDeceleration(bj, axis, killDeceleration, wait);
            return wait;
        }

        public double GetKillDeceleration(Axis axis)
        {
            double killDeceleration = 0;
            Check(PInvoke.GetKillDeceleration(bj, axis, ref killDeceleration, null));
            return killDeceleration;
        }

        public ACSC_WAITBLOCK GetKillDecelerationAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double killDeceleration = 0;
            PInvoke.GetKillDeceleration(bj, axis, ref killDeceleration, wait);
            return wait;
        }

        /// <summary>
        /// The Imm setters call separate native entry points from the plain setters such as
        /// SetDeceleration. Keep the two families distinct when changing either one.
        /// </summary>
        public void SetVelocityImm(Axis axis, double velocity)
        {
            Check(PInvoke.SetVelocityImm(bj, axis, velocity, null));
        }

        public ACSC_WAITBLOCK SetVelocityImmAsync(Axis axis, double velocity)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetVelocityImm(bj, axis, velocity, wait);
            return wait;
        }

        public void SetAccelerationImm(Axis axis, double acceleration)
        {
            Check(PInvoke.SetAccelerationImm(bj, axis, acceleration, null));
        }

        public ACSC_WAITBLOCK SetAccelerationImmAsync(Axis axis, double acceleration)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetAccelerationImm(bj, axis, acceleration, wait);
            return wait;
        }

        public void SetDecelerationImm(Axis axis, double deceleration)
        {
            Check(PInvoke.SetDecelerationImm(bj, axis, deceleration, null));
        }

        public ACSC_WAITBLOCK SetDecelerationImmAsync(Axis axis, double deceleration)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetDecelerationImm(bj, axis, deceleration, wait);
            return wait;
        }

        public void SetJerkImm(Axis axis, double jerk)
        {
            Check(PInvoke.SetJerkImm(bj, axis, jerk, null));
        }

        public ACSC_WAITBLOCK SetJerkImmAsync(Axis axis, double jerk)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetJerkImm(bj, axis, jerk, wait);
            return wait;
        }

        public void SetKillDecelerationImm(Axis axis, double killDeceleration)
        {
            Check(PInvoke.SetKillDecelerationImm(bj, axis, killDeceleration, null));
        }

        public ACSC_WAITBLOCK SetKillDecelerationImmAsync(Axis axis, double killDeceleration)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetKillDecelerationImm(bj, axis, killDeceleration, wait);
            return wait;
        }

        /// <summary>
        /// The axes and targetPositions arrays go straight to the native call with no length or
        /// null check at this level. Any mismatch is left to the native side and reported through
        /// Check.
        /// </summary>
        public void SetTargetPositionM(Axis[] axes, double[] targetPositions)
        {
            Check(PInvoke.SetTargetPositionM(bj, axes, targetPositions, null));
        }

        /// <summary>
        /// Same arrays as the blocking form, with no length or null check. A failing return code is
        /// not checked, so a bad argument shows up only through the returned wait block.
        /// </summary>
        public ACSC_WAITBLOCK SetTargetPositionMAsync(Axis[] axes, double[] targetPositions)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetTargetPositionM(bj, axes, targetPositions, wait);
            return wait;
        }

        public void SetTargetPosition(Axis axis, double targetPosition)
        {
            Check(PInvoke.SetTargetPosition(bj, axis, targetPosition, null));
        }

        public ACSC_WAITBLOCK SetTargetPositionAsync(Axis axis, double targetPosition)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetTargetPosition(bj, axis, targetPosition, wait);
            return wait;
        }

        public double GetTargetPosition(Axis axis)
        {
            double targetPosition = 0;
            Check(PInvoke.GetTargetPosition(bj, axis, ref targetPosition, null));
            return targetPosition;
        }

        public ACSC_WAITBLOCK GetTargetPositionAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double targetPosition = 0;
            PInvoke.GetTargetPosition(bj, axis, ref targetPosition, wait);
            return wait;
        }

        /// <summary>
        /// This writes the value through to the native call and is checked like the other setters.
        /// </summary>
        public void SetFPosition(Axis axis, double fPosition)
        {
            Check(PInvoke.SetFPosition(bj, axis, fPosition, null));
        }

        public ACSC_WAITBLOCK SetFPositionAsync(Axis axis, double fPosition)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetFPosition(bj, axis, fPosition, wait);
            return wait;
        }

        public double GetFPosition(Axis axis)
        {
            double fPosition = 0;
            Check(PInvoke.GetFPosition(bj, axis, ref fPosition, null));
            return fPosition;
        }

        public ACSC_WAITBLOCK GetFPositionAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double fPosition = 0;
            PInvoke.GetFPosition(bj, axis, ref fPosition, wait);
            return wait;
        }

        /// <summary>
        /// Same pattern as SetFPosition: it passes null for the wait block and Check raises on
        /// failure.
        /// </summary>
        public void SetRPosition(Axis axis, double rPosition)
        {
            Check(PInvoke.SetRPosition(bj, axis, rPosition, null));
        }

        public ACSC_WAITBLOCK SetRPositionAsync(Axis axis, double rPosition)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetRPosition(bj, axis, rPosition, wait);
            return wait;
        }

        public double GetRPosition(Axis axis)
        {
            double rPosition = 0;
            Check(PInvoke.GetRPosition(bj, axis, ref rPosition, null));
            return rPosition;
        }

        public ACSC_WAITBLOCK GetRPositionAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double rPosition = 0;
            PInvoke.GetRPosition(bj, axis, ref rPosition, wait);
            return wait;
        }

        public double GetFVelocity(Axis axis)
        {
            double fVelocity = 0;
            Check(PInvoke.GetFVelocity(bj, axis, ref fVelocity, null));
            return fVelocity;
        }

        public ACSC_WAITBLOCK GetFVelocityAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double fVelocity = 0;
            PInvoke.GetFVelocity(bj, axis, ref fVelocity, wait);
            return wait;
        }

        public double GetRVelocity(Axis axis)
        {
            double rVelocity = 0;
            Check(PInvoke.GetRVelocity(bj, axis, ref rVelocity, null));
            return rVelocity;
        }

        public ACSC_WAITBLOCK GetRVelocityAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double rVelocity = 0;
            PInvoke.GetRVelocity(bj, axis, ref rVelocity, wait);
            return wait;
        }

        public void Enable(Axis axis)
        {
            Check(PInvoke.Enable(bj, axis, null));
        }

        public ACSC_WAITBLOCK EnableAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Enable(bj, axis, wait);
            return wait;
        }

        /// <summary>
        /// The axes array is forwarded without a null or empty check here.
        /// </summary>
        public void EnableM(Axis[] axes)
        {
            Check(PInvoke.EnableM(bj, axes, null));
        }

        public ACSC_WAITBLOCK EnableMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.EnableM(bj, axes, wait);
            return wait;
        }

        public void Disable(Axis axis)
        {
            Check(PInvoke.Disable(bj, axis, null));
        }

        public ACSC_WAITBLOCK DisableAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Disable(bj, axis, wait);
            return wait;
        }

        public void DisableM(Axis[] axes)
        {
            Check(PInvoke.DisableM(bj, axes, null));
        }

        public ACSC_WAITBLOCK DisableMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.DisableM(bj, axes, wait);
            return wait;
        }

        /// <summary>
        /// This takes no axis argument. The native call alone decides which axes are affected.
        /// </summary>
        public void DisableAll()
        {
            Check(PInvoke.DisableAll(bj, null));
        }

        public ACSC_WAITBLOCK DisableAllAsync()
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.DisableAll(bj, wait);
            return wait;
        }

        public void Commut(Axis axis)
        {
            Check(PInvoke.Commut(bj, axis, null));
        }

        public ACSC_WAITBLOCK CommutAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Commut(bj, axis, wait);
            return wait;
        }

        /// <summary>
        /// The current is narrowed to float in this signature, while every other numeric motion
        /// argument in this class is a double. The settle and slope values are ints.
        /// </summary>
        public void CommutExt(Axis axis, float current, int settle, int slope)
        {
            Check(PInvoke.CommutExt(bj, axis, current, settle, slope, null));
        }

        public ACSC_WAITBLOCK CommutExtAsync(Axis axis, float current, int settle, int slope)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.CommutExt(bj, axis, current, settle, slope, wait);
            return wait;
        }

        /// <summary>
        /// Group and Split both take an axes array and forward it without validation.
        /// </summary>
        public void Group(Axis[] axes)
        {
            Check(PInvoke.Group(bj, axes, null));
        }

        public ACSC_WAITBLOCK GroupAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Group(bj, axes, wait);
            return wait;
        }

        public void Split(Axis[] axes)
        {
            Check(PInvoke.Split(bj, axes, null));
        }

        public ACSC_WAITBLOCK SplitAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Split(bj, axes, wait);
            return wait;
        }

        /// <summary>
        /// This takes no axis array. The native call decides the scope.
        /// </summary>
        public void SplitAll()
        {
            Check(PInvoke.SplitAll(bj, null));
        }

        public ACSC_WAITBLOCK SplitAllAsync()
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SplitAll(bj, wait);
            return wait;
        }

        /// <summary>
        /// Go and GoM forward the axis or axes directly. This method adds no state tracking.
        /// </summary>
        public void Go(Axis axis)
        {
            Check(PInvoke.Go(bj, axis, null));
        }

        public ACSC_WAITBLOCK GoAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Go(bj, axis, wait);
            return wait;
        }

        public void GoM(Axis[] axes)
        {
            Check(PInvoke.GoM(bj, axes, null));
        }

        public ACSC_WAITBLOCK GoMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.GoM(bj, axes, wait);
            return wait;
        }

        /// <summary>
        /// This blocks until the native call returns. Check raises on a failing code.
        /// </summary>
        public void Halt(Axis axis)
        {
            Check(PInvoke.Halt(bj, axis, null));
        }

        public ACSC_WAITBLOCK HaltAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Halt(bj, axis, wait);
            return wait;
        }

        public void HaltM(Axis[] axes)
        {
            Check(PInvoke.HaltM(bj, axes, null));
        }

        public ACSC_WAITBLOCK HaltMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.HaltM(bj, axes, wait);
            return wait;
        }

        /// <summary>
        /// This is a blocking single-axis call. Compare KillM and KillAll for the wider scope.
        /// </summary>
        public void Kill(Axis axis)
        {
            Check(PInvoke.Kill(bj, axis, null));
        }

        public ACSC_WAITBLOCK KillAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Kill(bj, axis, wait);
            return wait;
        }

        public void KillM(Axis[] axes)
        {
            Check(PInvoke.KillM(bj, axes, null));
        }

        public ACSC_WAITBLOCK KillMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.KillM(bj, axes, wait);
            return wait;
        }

        /// <summary>
        /// Like DisableAll, this acts without an axis list, so the scope is set entirely by the
        /// native call.
        /// </summary>
        public void KillAll()
        {
            Check(PInvoke.KillAll(bj, null));
        }

        public ACSC_WAITBLOCK KillAllAsync()
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.KillAll(bj, wait);
            return wait;
        }

        /// <summary>
        /// This blocks and is checked like the other single-axis commands.
        /// </summary>
        public void Break(Axis axis)
        {
            Check(PInvoke.Break(bj, axis, null));
        }

        public ACSC_WAITBLOCK BreakAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Break(bj, axis, wait);
            return wait;
        }

        public void BreakM(Axis[] axes)
        {
            Check(PInvoke.BreakM(bj, axes, null));
        }

        public ACSC_WAITBLOCK BreakMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.BreakM(bj, axes, wait);
            return wait;
        }

        /// <summary>
        /// The flags are forwarded unchanged to the native call. This method never combines or
        /// filters MotionFlags bits.
        /// </summary>
        public void ToPoint(MotionFlags flags, Axis axis, double point)
        {
            Check(PInvoke.ToPoint(bj, flags, axis, point, null));
        }

        public ACSC_WAITBLOCK ToPointAsync(MotionFlags flags, Axis axis, double point)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ToPoint(bj, flags, axis, point, wait);
            return wait;
        }

        /// <summary>
        /// The axes and point arrays are passed as given, without a length or null check here.
        /// </summary>
        public void ToPointM(MotionFlags flags, Axis[] axes, double[] point)
        {
            Check(PInvoke.ToPointM(bj, flags, axes, point, null));
        }

        public ACSC_WAITBLOCK ToPointMAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ToPointM(bj, flags, axes, point, wait);
            return wait;
        }

        /// <summary>
        /// The velocity and endVelocity arguments are forwarded as doubles with no range check at
        /// this level.
        /// </summary>
        public void ExtToPoint(MotionFlags flags, Axis axis, double point, double velocity, double endVelocity)
        {
            Check(PInvoke.ExtToPoint(bj, flags, axis, point, velocity, endVelocity, null));
        }

        public ACSC_WAITBLOCK ExtToPointAsync(MotionFlags flags, Axis axis, double point, double velocity, double endVelocity)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ExtToPoint(bj, flags, axis, point, velocity, endVelocity, wait);
            return wait;
        }

        /// <summary>
        /// The single velocity and endVelocity apply to the whole call, together with the axes and
        /// point arrays, which are forwarded unchecked.
        /// </summary>
        public void ExtToPointM(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity)
        {
            Check(PInvoke.ExtToPointM(bj, flags, axes, point, velocity, endVelocity, null));
        }

        public ACSC_WAITBLOCK ExtToPointMAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ExtToPointM(bj, flags, axes, point, velocity, endVelocity, wait);
            return wait;
        }

        public void Track(MotionFlags flags, Axis axis)
        {
            Check(PInvoke.Track(bj, flags, axis, null));
        }

        public ACSC_WAITBLOCK TrackAsync(MotionFlags flags, Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Track(bj, flags, axis, wait);
            return wait;
        }

        /// <summary>
        /// The parameter is named axis but takes an array. It is forwarded unchanged to TrackM.
        /// </summary>
        public void TrackM(MotionFlags flags, Axis[] axis)
        {
            Check(PInvoke.TrackM(bj, flags, axis, null));
        }

        public ACSC_WAITBLOCK TrackMAsync(MotionFlags flags, Axis[] axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.TrackM(bj, flags, axis, wait);
            return wait;
        }

        /// <summary>
        /// This clears faults on one axis. Check raises if the native call reports failure.
        /// </summary>
        public void FaultClear(Axis axis)
        {
            Check(PInvoke.FaultClear(bj, axis, null));
        }

        public ACSC_WAITBLOCK FaultClearAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.FaultClear(bj, axis, wait);
            return wait;
        }

        /// <summary>
        /// The axes array is forwarded unchecked. An empty or null array is left to the native
        /// side.
        /// </summary>
        public void FaultClearM(Axis[] axes)
        {
            Check(PInvoke.FaultClearM(bj, axes, null));
        }

        public ACSC_WAITBLOCK FaultClearMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.FaultClearM(bj, axes, wait);
            return wait;
        }

        /// <summary>
        /// The axis count comes back as a double because the native call fills a double. Callers
        /// that need an index or loop bound must convert it themselves.
        /// </summary>
        public double GetAxesCount()
        {
            double count = 0;
            Check(PInvoke.GetAxesCount(bj, ref count, null));
            return count;
        }

        public ACSC_WAITBLOCK GetAxesCountAsync()
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double count = 0;
            PInvoke.GetAxesCount(bj, ref count, wait);
            return wait;
        }

        /// <summary>
        /// The buffer count is returned as a double for the same reason as GetAxesCount.
        /// </summary>
        public double GetBuffersCount()
        {
            double count = 0;
            Check(PInvoke.GetBuffersCount(bj, ref count, null));
            return count;
        }

        public ACSC_WAITBLOCK GetBuffersCountAsync()
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double count = 0;
            PInvoke.GetBuffersCount(bj, ref count, wait);
            return wait;
        }

        /// <summary>
        /// The index is returned as a double, exactly as the native call writes it.
        /// </summary>
        public double GetDBufferIndex()
        {
            double index = 0;
            Check(PInvoke.GetDBufferIndex(bj, ref index, null));
            return index;
        }

        public ACSC_WAITBLOCK GetDBufferIndexAsync()
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double index = 0;
            PInvoke.GetDBufferIndex(bj, ref index, wait);
            return wait;
        }

        /// <summary>
        /// The key goes unvalidated to the native call. An unsupported key is reported only through
        /// Check.
        /// </summary>
        public double SysInfo(int key)
        {
            double value = 0;
            Check(PInvoke.SysInfo(bj, key, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK SysInfoAsync(int key)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double value = 0;
            PInvoke.SysInfo(bj, key, ref value, wait);
            return wait;
        }

        /// <summary>
        /// Key and index are forwarded unchanged. This layer places no range rules on them.
        /// </summary>
        public void SetConf(int key, int index, double value)
        {
            Check(PInvoke.SetConf(bj, key, index, value, null));
        }

        public ACSC_WAITBLOCK SetConfAsync(int key, int index, double value)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetConf(bj, key, index, value, wait);
            return wait;
        }

        /// <summary>
        /// Like SysInfo, this reads a double through a ref parameter that starts at 0, and Check
        /// raises on failure.
        /// </summary>
        public double GetConf(int key, int index)
        {
            double value = 0;
            Check(PInvoke.GetConf(bj, key, index, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetConfAsync(int key, int index)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double value = 0;
            PInvoke.GetConf(bj, key, index, ref value, wait);
            return wait;
        }

        /// <summary>
        /// The velocity is forwarded as given. Its sign is not examined here.
        /// </summary>
        public void Jog(MotionFlags flags, Axis axis, double velocity)
        {
            Check(PInvoke.Jog(bj, flags, axis, velocity, null));
        }

        public ACSC_WAITBLOCK JogAsync(MotionFlags flags, Axis axis, double velocity)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Jog(bj, flags, axis, velocity, wait);
            return wait;
        }

        /// <summary>
        /// The axes and direction arrays are forwarded as given. This method does not check that
        /// they have matching lengths.
        /// </summary>
        public void JogM(MotionFlags flags, Axis[] axes, GlobalDirection[] direction, double velocity)
        {
            Check(PInvoke.JogM(bj, flags, axes, direction, velocity, null));
        }

        public ACSC_WAITBLOCK JogMAsync(MotionFlags flags, Axis[] axes, GlobalDirection[] direction, double velocity)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.JogM(bj, flags, axes, direction, velocity, wait);
            return wait;
        }

        /// <summary>
        /// The formula string is passed through unchanged. Any parsing or rejection happens on the
        /// native side and surfaces through Check.
        /// </summary>
        public void SetMaster(Axis axis, string formula)
        {
            Check(PInvoke.SetMaster(bj, axis, formula, null));
        }

        public ACSC_WAITBLOCK SetMasterAsync(Axis axis, string formula)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetMaster(bj, axis, formula, wait);
            return wait;
        }

        public void Slave(MotionFlags flags, Axis axis)
        {
            Check(PInvoke.Slave(bj, flags, axis, null));
        }

        public ACSC_WAITBLOCK SlaveAsync(MotionFlags flags, Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Slave(bj, flags, axis, wait);
            return wait;
        }

        /// <summary>
        /// The left and right values are forwarded unchanged. This method does not require left to
        /// be below right.
        /// </summary>
        public void SlaveStalled(MotionFlags flags, Axis axis, double left, double right)
        {
            Check(PInvoke.SlaveStalled(bj, flags, axis, left, right, null));
        }

        public ACSC_WAITBLOCK SlaveStalledAsync(MotionFlags flags, Axis axis, double left, double right)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SlaveStalled(bj, flags, axis, left, right, wait);
            return wait;
        }

        /// <summary>
        /// The dwell is forwarded unchanged, with no range check here.
        /// </summary>
        public void MultiPoint(MotionFlags flags, Axis axis, double dwell)
        {
            Check(PInvoke.MultiPoint(bj, flags, axis, dwell, null));
        }

        public ACSC_WAITBLOCK MultiPointAsync(MotionFlags flags, Axis axis, double dwell)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.MultiPoint(bj, flags, axis, dwell, wait);
            return wait;
        }

        public void MultiPointM(MotionFlags flags, Axis[] axes, double dwell)
        {
            Check(PInvoke.MultiPointM(bj, flags, axes, dwell, null));
        }

        public ACSC_WAITBLOCK MultiPointMAsync(MotionFlags flags, Axis[] axes, double dwell)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.MultiPointM(bj, flags, axes, dwell, wait);
            return wait;
        }

        /// <summary>
        /// All timing and velocity arguments pass straight through. This layer enforces no ordering
        /// or sign rules among time, fixedTime and motionDelay.
        /// </summary>
        public void BoostedPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double finalVelocity, double time, double fixedTime, double motionDelay)
        {
            Check(PInvoke.BoostedPointToPointMotion(bj, flags, axes, point, velocity, finalVelocity, time, fixedTime, motionDelay, null));
        }

        public ACSC_WAITBLOCK BoostedPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double finalVelocity, double time, double fixedTime, double motionDelay)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.BoostedPointToPointMotion(bj, flags, axes, point, velocity, finalVelocity, time, fixedTime, motionDelay, wait);
            return wait;
        }

        /// <summary>
        /// The axes and point arrays plus one velocity are forwarded with no validation here.
        /// </summary>
        public void SmoothPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity)
        {
            Check(PInvoke.SmoothPointToPointMotion(bj, flags, axes, point, velocity, null));
        }

        public ACSC_WAITBLOCK SmoothPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SmoothPointToPointMotion(bj, flags, axes, point, velocity, wait);
            return wait;
        }

        /// <summary>
        /// This is the same as SmoothPointToPointMotion with an added motionDelay, also forwarded
        /// unchanged.
        /// </summary>
        public void SmoothTransitionPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double motionDelay)
        {
            Check(PInvoke.SmoothTransitionPointToPointMotion(bj, flags, axes, point, velocity, motionDelay, null));
        }

        public ACSC_WAITBLOCK SmoothTransitionPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double motionDelay)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SmoothTransitionPointToPointMotion(bj, flags, axes, point, velocity, motionDelay, wait);
            return wait;
        }

        /// <summary>
        /// The period goes to the native call as given. Zero or negative values are not rejected at
        /// this level.
        /// </summary>
        public void Spline(MotionFlags flags, Axis axis, double period)
        {
            Check(PInvoke.Spline(bj, flags, axis, period, null));
        }

        public ACSC_WAITBLOCK SplineAsync(MotionFlags flags, Axis axis, double period)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Spline(bj, flags, axis, period, wait);
            return wait;
        }

        /// <summary>
        /// This is the multi-axis form of Spline. The axes array and period are forwarded
        /// unchanged.
        /// </summary>
        public void SplineM(MotionFlags flags, Axis[] axes, double period)
        {
            Check(PInvoke.SplineM(bj, flags, axes, period, null));
        }

        public ACSC_WAITBLOCK SplineMAsync(MotionFlags flags, Axis[] axes, double period)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SplineM(bj, flags, axes, period, wait);
            return wait;
        }

        /// <summary>
        /// The axes and point arrays are forwarded without a length check.
        /// </summary>
        public void Segment(MotionFlags flags, Axis[] axes, double[] point)
        {
            Check(PInvoke.Segment(bj, flags, axes, point, null));
        }

        public ACSC_WAITBLOCK SegmentAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Segment(bj, flags, axes, point, wait);
            return wait;
        }

        /// <summary>
        /// The axes and point arrays are forwarded as given. Errors come back only through Check.
        /// </summary>
        public void SegmentedMotion(MotionFlags flags, Axis[] axes, double[] point)
        {
            Check(PInvoke.SegmentedMotion(bj, flags, axes, point, null));
        }

        public ACSC_WAITBLOCK SegmentedMotionAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SegmentedMotion(bj, flags, axes, point, wait);
            return wait;
        }

        /// <summary>
        /// The segments string and all the numeric limits go to the native call unchanged. Null or
        /// empty segments are not handled here.
        /// </summary>
        public void ExtendedSegmentedMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double starvationMargin, string segments)
        {
            Check(PInvoke.ExtendedSegmentedMotion(bj, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, starvationMargin, segments, null));
        }

        public ACSC_WAITBLOCK ExtendedSegmentedMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double starvationMargin, string segments)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ExtendedSegmentedMotion(bj, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, starvationMargin, segments, wait);
            return wait;
        }

        /// <summary>
        /// This extends ExtendedSegmentedMotion with curveVelocity, deviation, radius and
        /// maxLength. The argument order must match the native signature exactly, because all of
        /// these are doubles and a swap would still compile.
        /// </summary>
        public void ExtendedSegmentedMotionExt(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments)
        {
            Check(PInvoke.ExtendedSegmentedMotionExt(bj, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, curveVelocity, deviation, radius, maxLength, starvationMargin, segments, null));
        }

        public ACSC_WAITBLOCK ExtendedSegmentedMotionExtAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ExtendedSegmentedMotionExt(bj, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, curveVelocity, deviation, radius, maxLength, starvationMargin, segments, wait);
            return wait;
        }

        /// <summary>
        /// There are twenty arguments, many of them doubles or ints next to each other. A
        /// reordering here or in the native declaration compiles silently, so keep this list in
        /// step with the native signature.
        /// </summary>
        public void ExtendedSegmentedMotionV2(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int outputIndex, int bitNumber, int polarity, double motionDelay)
        {
            Check(PInvoke.ExtendedSegmentedMotionV2(bj, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, curveVelocity, deviation, radius, maxLength, starvationMargin, segments, extLoopType, minSegmentLength, maxAllowedDeviation, outputIndex, bitNumber, polarity, motionDelay, null));
        }

        /// <summary>
        /// This keeps the same argument order as the blocking V2 call. It does not check the return
        /// code.
        /// </summary>
        public ACSC_WAITBLOCK ExtendedSegmentedMotionV2Async(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int outputIndex, int bitNumber, int polarity, double motionDelay)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ExtendedSegmentedMotionV2(bj, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, curveVelocity, deviation, radius, maxLength, starvationMargin, segments, extLoopType, minSegmentLength, maxAllowedDeviation, outputIndex, bitNumber, polarity, motionDelay, wait);
            return wait;
        }

        /// <summary>
        /// The four time arguments are adjacent doubles. Swapping them compiles without complaint,
        /// so keep their order aligned with the native call.
        /// </summary>
        public void BlendedSegmentMotion(MotionFlags flags, Axis[] axes, double[] point, double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            Check(PInvoke.BlendedSegmentMotion(bj, flags, axes, point, segmentTime, accelerationTime, jerkTime, dwellTime, null));
        }

        public ACSC_WAITBLOCK BlendedSegmentMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.BlendedSegmentMotion(bj, flags, axes, point, segmentTime, accelerationTime, jerkTime, dwellTime, wait);
            return wait;
        }

        /// <summary>
        /// This uses the same argument layout as BlendedSegmentMotion but calls a separate native
        /// entry point. It passes null, so it blocks, and Check raises on failure.
        /// </summary>
        public void BlendedLine(MotionFlags flags, Axis[] axes, double[] point, double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            Check(PInvoke.BlendedLine(bj, flags, axes, point, segmentTime, accelerationTime, jerkTime, dwellTime, null));
        }
    }
}
