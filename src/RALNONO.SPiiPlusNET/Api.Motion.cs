/*
 * Exposes the native motion-control calls in PInvoke as instance methods on Api, and each call
 * passes the shared m_Handle first. Almost every operation has two forms. The blocking form passes
 * null as the wait block and sends the returned status to ValidateAndThrowException. The Async
 * form allocates a fresh ACSC_WAITBLOCK, passes it down, and returns it without looking at the
 * status. Blocking getters read a double through a ref local that starts at 0, and they return it
 * only after validation. No method here checks its arguments: axes, arrays, strings, flags and
 * numbers all reach PInvoke unchanged.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// Blocking getter. The native call overwrites the local through ref, and
        /// ValidateAndThrowException runs before the return. If the status makes it throw, the
        /// caller never receives the placeholder 0.
        /// </summary>
        public double GetAcceleration(Axis axis)
        {
            double acceleration = 0;
            ValidateAndThrowException(PInvoke.GetAcceleration(m_Handle, axis, ref acceleration, null));
            return acceleration;
        }

        /// <summary>
        /// Async getter. Each call builds its own wait block and passes it where the blocking form
        /// passes null. Only the wait block is returned. The acceleration local exists only to fill
        /// the ref parameter and is dropped when the method returns.
        /// </summary>
        public ACSC_WAITBLOCK GetAccelerationAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double acceleration = 0;
            // The status code returned here is discarded and never reaches
            // ValidateAndThrowException, so a failing call does not throw from this method.
            PInvoke.GetAcceleration(m_Handle, axis, ref acceleration, wait);
            return wait;
        }

        /// <summary>
        /// Setters need no local. The value goes down by value, and the only thing validated is the
        /// returned status.
        /// </summary>
        public void SetDeceleration(Axis axis, double deceleration)
        {
            ValidateAndThrowException(PInvoke.SetDeceleration(m_Handle, axis, deceleration, null));
        }

        /// <summary>
        /// Async setter shape used throughout the file: allocate, call with the block instead of
        /// null, ignore the status, and hand the block back.
        /// </summary>
        public ACSC_WAITBLOCK SetDecelerationAsync(Axis axis, double deceleration)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetDeceleration(m_Handle, axis, deceleration, wait);
            return wait;
        }

        /// <summary>
        /// Same read-then-validate sequence as GetAcceleration, routed to PInvoke.GetDeceleration.
        /// </summary>
        public double GetDeceleration(Axis axis)
        {
            double deceleration = 0;
            ValidateAndThrowException(PInvoke.GetDeceleration(m_Handle, axis, ref deceleration, null));
            return deceleration;
        }

        /// <summary>
        /// Only the wait block leaves this method. The deceleration local fills the ref slot and
        /// nothing more.
        /// </summary>
        public ACSC_WAITBLOCK GetDecelerationAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double deceleration = 0;
            PInvoke.GetDeceleration(m_Handle, axis, ref deceleration, wait);
            return wait;
        }

        /// <summary>
        /// Forwards jerk to the native side unchanged. There is no range or sign check in this
        /// wrapper.
        /// </summary>
        public void SetJerk(Axis axis, double jerk)
        {
            ValidateAndThrowException(PInvoke.SetJerk(m_Handle, axis, jerk, null));
        }

        /// <summary>
        /// Non-blocking counterpart of SetJerk. Any error status from PInvoke is ignored here.
        /// </summary>
        public ACSC_WAITBLOCK SetJerkAsync(Axis axis, double jerk)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetJerk(m_Handle, axis, jerk, wait);
            return wait;
        }

        /// <summary>
        /// Returns the jerk value written by the native call once the status passes
        /// ValidateAndThrowException.
        /// </summary>
        public double GetJerk(Axis axis)
        {
            double jerk = 0;
            ValidateAndThrowException(PInvoke.GetJerk(m_Handle, axis, ref jerk, null));
            return jerk;
        }

        /// <summary>
        /// The jerk local is discarded on return, so callers of this form receive only the wait
        /// block.
        /// </summary>
        public ACSC_WAITBLOCK GetJerkAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double jerk = 0;
            PInvoke.GetJerk(m_Handle, axis, ref jerk, wait);
            return wait;
        }

        /// <summary>
        /// Kill deceleration is set through its own PInvoke entry, separate from SetDeceleration.
        /// Changing one wrapper does not affect the other.
        /// </summary>
        public void SetKillDeceleration(Axis axis, double killDeceleration)
        {
            ValidateAndThrowException(PInvoke.SetKillDeceleration(m_Handle, axis, killDeceleration, null));
        }

        /// <summary>
        /// Async form of SetKillDeceleration with the same ignored-status behaviour.
        /// </summary>
        public ACSC_WAITBLOCK SetKillDecelerationAsync(Axis axis, double killDeceleration)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetKillDeceleration(m_Handle, axis, killDeceleration, wait);
            return wait;
        }

        /// <summary>
        /// Blocking read of kill deceleration. The initial 0 is returned only if the native call
        /// succeeds without writing, since validation comes first.
        /// </summary>
        public double GetKillDeceleration(Axis axis)
        {
            double killDeceleration = 0;
            ValidateAndThrowException(PInvoke.GetKillDeceleration(m_Handle, axis, ref killDeceleration, null));
            return killDeceleration;
        }

        /// <summary>
        /// Wait-block form of GetKillDeceleration. The value read into the local is not passed
        /// back.
        /// </summary>
        public ACSC_WAITBLOCK GetKillDecelerationAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double killDeceleration = 0;
            PInvoke.GetKillDeceleration(m_Handle, axis, ref killDeceleration, wait);
            return wait;
        }

        /// <summary>
        /// The Imm setters in this section have the same wrapper shape as SetDeceleration. They
        /// differ only in the PInvoke entry they call.
        /// </summary>
        public void SetVelocityImm(Axis axis, double velocity)
        {
            ValidateAndThrowException(PInvoke.SetVelocityImm(m_Handle, axis, velocity, null));
        }

        /// <summary>
        /// Async form of SetVelocityImm. It returns the freshly allocated block without checking
        /// the status.
        /// </summary>
        public ACSC_WAITBLOCK SetVelocityImmAsync(Axis axis, double velocity)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetVelocityImm(m_Handle, axis, velocity, wait);
            return wait;
        }

        /// <summary>
        /// Passes acceleration to PInvoke.SetAccelerationImm and validates the result.
        /// </summary>
        public void SetAccelerationImm(Axis axis, double acceleration)
        {
            ValidateAndThrowException(PInvoke.SetAccelerationImm(m_Handle, axis, acceleration, null));
        }

        /// <summary>
        /// Async form of SetAccelerationImm.
        /// </summary>
        public ACSC_WAITBLOCK SetAccelerationImmAsync(Axis axis, double acceleration)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetAccelerationImm(m_Handle, axis, acceleration, wait);
            return wait;
        }

        /// <summary>
        /// Passes deceleration to PInvoke.SetDecelerationImm, which is a different entry from the
        /// SetDeceleration call above.
        /// </summary>
        public void SetDecelerationImm(Axis axis, double deceleration)
        {
            ValidateAndThrowException(PInvoke.SetDecelerationImm(m_Handle, axis, deceleration, null));
        }

        /// <summary>
        /// Async form of SetDecelerationImm.
        /// </summary>
        public ACSC_WAITBLOCK SetDecelerationImmAsync(Axis axis, double deceleration)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetDecelerationImm(m_Handle, axis, deceleration, wait);
            return wait;
        }

        /// <summary>
        /// Passes jerk to PInvoke.SetJerkImm and validates the returned status.
        /// </summary>
        public void SetJerkImm(Axis axis, double jerk)
        {
            ValidateAndThrowException(PInvoke.SetJerkImm(m_Handle, axis, jerk, null));
        }

        /// <summary>
        /// Async form of SetJerkImm.
        /// </summary>
        public ACSC_WAITBLOCK SetJerkImmAsync(Axis axis, double jerk)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetJerkImm(m_Handle, axis, jerk, wait);
            return wait;
        }

        /// <summary>
        /// Passes killDeceleration to PInvoke.SetKillDecelerationImm and validates the returned
        /// status.
        /// </summary>
        public void SetKillDecelerationImm(Axis axis, double killDeceleration)
        {
            ValidateAndThrowException(PInvoke.SetKillDecelerationImm(m_Handle, axis, killDeceleration, null));
        }

        /// <summary>
        /// Async form of SetKillDecelerationImm and the last of the Imm setters.
        /// </summary>
        public ACSC_WAITBLOCK SetKillDecelerationImmAsync(Axis axis, double killDeceleration)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetKillDecelerationImm(m_Handle, axis, killDeceleration, wait);
            return wait;
        }

        /// <summary>
        /// Multi-axis form, marked by the M suffix. Both arrays are handed over as they are, with
        /// no null or length check. If axes and targetPositions differ in length, the outcome is
        /// whatever PInvoke does with them.
        /// </summary>
        public void SetTargetPositionM(Axis[] axes, double[] targetPositions)
        {
            ValidateAndThrowException(PInvoke.SetTargetPositionM(m_Handle, axes, targetPositions, null));
        }

        /// <summary>
        /// Async multi-axis form. The same array references are passed through to the native call
        /// together with the new wait block.
        /// </summary>
        public ACSC_WAITBLOCK SetTargetPositionMAsync(Axis[] axes, double[] targetPositions)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetTargetPositionM(m_Handle, axes, targetPositions, wait);
            return wait;
        }

        /// <summary>
        /// Single-axis target position setter that forwards one double for one axis.
        /// </summary>
        public void SetTargetPosition(Axis axis, double targetPosition)
        {
            ValidateAndThrowException(PInvoke.SetTargetPosition(m_Handle, axis, targetPosition, null));
        }

        /// <summary>
        /// Async form of SetTargetPosition.
        /// </summary>
        public ACSC_WAITBLOCK SetTargetPositionAsync(Axis axis, double targetPosition)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetTargetPosition(m_Handle, axis, targetPosition, wait);
            return wait;
        }

        /// <summary>
        /// Reads the target position back through ref and returns it after validation.
        /// </summary>
        public double GetTargetPosition(Axis axis)
        {
            double targetPosition = 0;
            ValidateAndThrowException(PInvoke.GetTargetPosition(m_Handle, axis, ref targetPosition, null));
            return targetPosition;
        }

        /// <summary>
        /// Only the wait block is returned here. The targetPosition local is not readable by the
        /// caller.
        /// </summary>
        public ACSC_WAITBLOCK GetTargetPositionAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double targetPosition = 0;
            PInvoke.GetTargetPosition(m_Handle, axis, ref targetPosition, wait);
            return wait;
        }

        /// <summary>
        /// FPosition setter. The value goes to PInvoke.SetFPosition exactly as given.
        /// </summary>
        public void SetFPosition(Axis axis, double fPosition)
        {
            ValidateAndThrowException(PInvoke.SetFPosition(m_Handle, axis, fPosition, null));
        }

        /// <summary>
        /// Async form of SetFPosition.
        /// </summary>
        public ACSC_WAITBLOCK SetFPositionAsync(Axis axis, double fPosition)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetFPosition(m_Handle, axis, fPosition, wait);
            return wait;
        }

        /// <summary>
        /// Reads FPosition through ref and returns it once the status passes validation.
        /// </summary>
        public double GetFPosition(Axis axis)
        {
            double fPosition = 0;
            ValidateAndThrowException(PInvoke.GetFPosition(m_Handle, axis, ref fPosition, null));
            return fPosition;
        }

        /// <summary>
        /// Wait-block form of GetFPosition. The fPosition local is dropped.
        /// </summary>
        public ACSC_WAITBLOCK GetFPositionAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double fPosition = 0;
            PInvoke.GetFPosition(m_Handle, axis, ref fPosition, wait);
            return wait;
        }

        /// <summary>
        /// RPosition setter using its own PInvoke entry, separate from SetFPosition.
        /// </summary>
        public void SetRPosition(Axis axis, double rPosition)
        {
            ValidateAndThrowException(PInvoke.SetRPosition(m_Handle, axis, rPosition, null));
        }

        /// <summary>
        /// Async form of SetRPosition.
        /// </summary>
        public ACSC_WAITBLOCK SetRPositionAsync(Axis axis, double rPosition)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetRPosition(m_Handle, axis, rPosition, wait);
            return wait;
        }

        /// <summary>
        /// Blocking read of RPosition using the same ref-then-validate sequence as the other
        /// getters.
        /// </summary>
        public double GetRPosition(Axis axis)
        {
            double rPosition = 0;
            ValidateAndThrowException(PInvoke.GetRPosition(m_Handle, axis, ref rPosition, null));
            return rPosition;
        }

        /// <summary>
        /// Wait-block form of GetRPosition, which returns only the block.
        /// </summary>
        public ACSC_WAITBLOCK GetRPositionAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double rPosition = 0;
            PInvoke.GetRPosition(m_Handle, axis, ref rPosition, wait);
            return wait;
        }

        /// <summary>
        /// FVelocity can only be read here. There is no setter for it in this class part.
        /// </summary>
        public double GetFVelocity(Axis axis)
        {
            double fVelocity = 0;
            ValidateAndThrowException(PInvoke.GetFVelocity(m_Handle, axis, ref fVelocity, null));
            return fVelocity;
        }

        /// <summary>
        /// Async form of GetFVelocity. The read value is not returned.
        /// </summary>
        public ACSC_WAITBLOCK GetFVelocityAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double fVelocity = 0;
            PInvoke.GetFVelocity(m_Handle, axis, ref fVelocity, wait);
            return wait;
        }

        /// <summary>
        /// Blocking read of RVelocity through ref.
        /// </summary>
        public double GetRVelocity(Axis axis)
        {
            double rVelocity = 0;
            ValidateAndThrowException(PInvoke.GetRVelocity(m_Handle, axis, ref rVelocity, null));
            return rVelocity;
        }

        /// <summary>
        /// Async form of GetRVelocity. The rVelocity local is discarded.
        /// </summary>
        public ACSC_WAITBLOCK GetRVelocityAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double rVelocity = 0;
            PInvoke.GetRVelocity(m_Handle, axis, ref rVelocity, wait);
            return wait;
        }

        /// <summary>
        /// Command with no payload: only the handle, the axis and a null wait block go to the
        /// native side.
        /// </summary>
        public void Enable(Axis axis)
        {
            ValidateAndThrowException(PInvoke.Enable(m_Handle, axis, null));
        }

        /// <summary>
        /// Async form of Enable, returning the new wait block.
        /// </summary>
        public ACSC_WAITBLOCK EnableAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Enable(m_Handle, axis, wait);
            return wait;
        }

        /// <summary>
        /// Passes the whole axes array to one native call instead of looping over Enable. The
        /// result is therefore a single status for the entire array.
        /// </summary>
        public void EnableM(Axis[] axes)
        {
            ValidateAndThrowException(PInvoke.EnableM(m_Handle, axes, null));
        }

        /// <summary>
        /// Async form of EnableM. One wait block covers the whole array.
        /// </summary>
        public ACSC_WAITBLOCK EnableMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.EnableM(m_Handle, axes, wait);
            return wait;
        }

        /// <summary>
        /// Single-axis disable with the same payload-free shape as Enable.
        /// </summary>
        public void Disable(Axis axis)
        {
            ValidateAndThrowException(PInvoke.Disable(m_Handle, axis, null));
        }

        /// <summary>
        /// Async form of Disable.
        /// </summary>
        public ACSC_WAITBLOCK DisableAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Disable(m_Handle, axis, wait);
            return wait;
        }

        /// <summary>
        /// Multi-axis disable. One status is validated for the whole array.
        /// </summary>
        public void DisableM(Axis[] axes)
        {
            ValidateAndThrowException(PInvoke.DisableM(m_Handle, axes, null));
        }

        /// <summary>
        /// Async form of DisableM.
        /// </summary>
        public ACSC_WAITBLOCK DisableMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.DisableM(m_Handle, axes, wait);
            return wait;
        }

        /// <summary>
        /// Takes no axis at all. The handle alone tells PInvoke.DisableAll which connection to act
        /// on.
        /// </summary>
        public void DisableAll()
        {
            ValidateAndThrowException(PInvoke.DisableAll(m_Handle, null));
        }

        /// <summary>
        /// Async form of DisableAll, with only the handle and the wait block passed down.
        /// </summary>
        public ACSC_WAITBLOCK DisableAllAsync()
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.DisableAll(m_Handle, wait);
            return wait;
        }

        /// <summary>
        /// Forwards the axis to PInvoke.Commut with no extra parameters. CommutExt below is the
        /// form that takes them.
        /// </summary>
        public void Commut(Axis axis)
        {
            ValidateAndThrowException(PInvoke.Commut(m_Handle, axis, null));
        }

        /// <summary>
        /// Async form of Commut.
        /// </summary>
        public ACSC_WAITBLOCK CommutAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Commut(m_Handle, axis, wait);
            return wait;
        }

        /// <summary>
        /// current is a float while settle and slope are ints. They are forwarded without
        /// conversion, so the types here must stay in line with the PInvoke declaration.
        /// </summary>
        public void CommutExt(Axis axis, float current, int settle, int slope)
        {
            ValidateAndThrowException(PInvoke.CommutExt(m_Handle, axis, current, settle, slope, null));
        }

        /// <summary>
        /// Async form of CommutExt, with the same argument order plus the wait block.
        /// </summary>
        public ACSC_WAITBLOCK CommutExtAsync(Axis axis, float current, int settle, int slope)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.CommutExt(m_Handle, axis, current, settle, slope, wait);
            return wait;
        }

        /// <summary>
        /// Sends the axes array to PInvoke.Group as one call.
        /// </summary>
        public void Group(Axis[] axes)
        {
            ValidateAndThrowException(PInvoke.Group(m_Handle, axes, null));
        }

        /// <summary>
        /// Async form of Group.
        /// </summary>
        public ACSC_WAITBLOCK GroupAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Group(m_Handle, axes, wait);
            return wait;
        }

        /// <summary>
        /// Sends the axes array to PInvoke.Split.
        /// </summary>
        public void Split(Axis[] axes)
        {
            ValidateAndThrowException(PInvoke.Split(m_Handle, axes, null));
        }

        /// <summary>
        /// Async form of Split.
        /// </summary>
        public ACSC_WAITBLOCK SplitAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Split(m_Handle, axes, wait);
            return wait;
        }

        /// <summary>
        /// Handle-only call like DisableAll. No axis list is involved.
        /// </summary>
        public void SplitAll()
        {
            ValidateAndThrowException(PInvoke.SplitAll(m_Handle, null));
        }

        /// <summary>
        /// Async form of SplitAll.
        /// </summary>
        public ACSC_WAITBLOCK SplitAllAsync()
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SplitAll(m_Handle, wait);
            return wait;
        }

        /// <summary>
        /// Forwards a single axis to PInvoke.Go.
        /// </summary>
        public void Go(Axis axis)
        {
            ValidateAndThrowException(PInvoke.Go(m_Handle, axis, null));
        }

        /// <summary>
        /// Async form of Go.
        /// </summary>
        public ACSC_WAITBLOCK GoAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Go(m_Handle, axis, wait);
            return wait;
        }

        /// <summary>
        /// Array form of Go, issued as one native call.
        /// </summary>
        public void GoM(Axis[] axes)
        {
            ValidateAndThrowException(PInvoke.GoM(m_Handle, axes, null));
        }

        /// <summary>
        /// Async form of GoM.
        /// </summary>
        public ACSC_WAITBLOCK GoMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.GoM(m_Handle, axes, wait);
            return wait;
        }

        /// <summary>
        /// Forwards a single axis to PInvoke.Halt.
        /// </summary>
        public void Halt(Axis axis)
        {
            ValidateAndThrowException(PInvoke.Halt(m_Handle, axis, null));
        }

        /// <summary>
        /// Async form of Halt.
        /// </summary>
        public ACSC_WAITBLOCK HaltAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Halt(m_Handle, axis, wait);
            return wait;
        }

        /// <summary>
        /// Array form of Halt, issued as one native call.
        /// </summary>
        public void HaltM(Axis[] axes)
        {
            ValidateAndThrowException(PInvoke.HaltM(m_Handle, axes, null));
        }

        /// <summary>
        /// Async form of HaltM.
        /// </summary>
        public ACSC_WAITBLOCK HaltMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.HaltM(m_Handle, axes, wait);
            return wait;
        }

        /// <summary>
        /// Forwards a single axis to PInvoke.Kill, a separate entry from Halt.
        /// </summary>
        public void Kill(Axis axis)
        {
            ValidateAndThrowException(PInvoke.Kill(m_Handle, axis, null));
        }

        /// <summary>
        /// Async form of Kill.
        /// </summary>
        public ACSC_WAITBLOCK KillAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Kill(m_Handle, axis, wait);
            return wait;
        }

        /// <summary>
        /// Array form of Kill.
        /// </summary>
        public void KillM(Axis[] axes)
        {
            ValidateAndThrowException(PInvoke.KillM(m_Handle, axes, null));
        }

        /// <summary>
        /// Async form of KillM.
        /// </summary>
        public ACSC_WAITBLOCK KillMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.KillM(m_Handle, axes, wait);
            return wait;
        }

        /// <summary>
        /// Handle-only call: no axes are passed.
        /// </summary>
        public void KillAll()
        {
            ValidateAndThrowException(PInvoke.KillAll(m_Handle, null));
        }

        /// <summary>
        /// Async form of KillAll.
        /// </summary>
        public ACSC_WAITBLOCK KillAllAsync()
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.KillAll(m_Handle, wait);
            return wait;
        }

        /// <summary>
        /// Forwards a single axis to PInvoke.Break.
        /// </summary>
        public void Break(Axis axis)
        {
            ValidateAndThrowException(PInvoke.Break(m_Handle, axis, null));
        }

        /// <summary>
        /// Async form of Break.
        /// </summary>
        public ACSC_WAITBLOCK BreakAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Break(m_Handle, axis, wait);
            return wait;
        }

        /// <summary>
        /// Array form of Break.
        /// </summary>
        public void BreakM(Axis[] axes)
        {
            ValidateAndThrowException(PInvoke.BreakM(m_Handle, axes, null));
        }

        /// <summary>
        /// Async form of BreakM.
        /// </summary>
        public ACSC_WAITBLOCK BreakMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.BreakM(m_Handle, axes, wait);
            return wait;
        }

        /// <summary>
        /// The MotionFlags value is passed through as is. Any combining of flags must be done by
        /// the caller before this call.
        /// </summary>
        public void ToPoint(MotionFlags flags, Axis axis, double point)
        {
            ValidateAndThrowException(PInvoke.ToPoint(m_Handle, flags, axis, point, null));
        }

        /// <summary>
        /// Async form of ToPoint.
        /// </summary>
        public ACSC_WAITBLOCK ToPointAsync(MotionFlags flags, Axis axis, double point)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ToPoint(m_Handle, flags, axis, point, wait);
            return wait;
        }

        /// <summary>
        /// One flags value applies to the whole call, while point is an array passed alongside
        /// axes.
        /// </summary>
        public void ToPointM(MotionFlags flags, Axis[] axes, double[] point)
        {
            ValidateAndThrowException(PInvoke.ToPointM(m_Handle, flags, axes, point, null));
        }

        /// <summary>
        /// Async form of ToPointM.
        /// </summary>
        public ACSC_WAITBLOCK ToPointMAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ToPointM(m_Handle, flags, axes, point, wait);
            return wait;
        }

        /// <summary>
        /// Adds velocity and endVelocity to the ToPoint arguments and passes them in that order.
        /// Both are double, so swapping them would still compile.
        /// </summary>
        public void ExtToPoint(MotionFlags flags, Axis axis, double point, double velocity, double endVelocity)
        {
            ValidateAndThrowException(PInvoke.ExtToPoint(m_Handle, flags, axis, point, velocity, endVelocity, null));
        }

        /// <summary>
        /// Async form of ExtToPoint. Keep the argument order identical to the blocking form.
        /// </summary>
        public ACSC_WAITBLOCK ExtToPointAsync(MotionFlags flags, Axis axis, double point, double velocity, double endVelocity)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ExtToPoint(m_Handle, flags, axis, point, velocity, endVelocity, wait);
            return wait;
        }

        /// <summary>
        /// point is per-axis, but velocity and endVelocity are single values shared by every axis
        /// in the call.
        /// </summary>
        public void ExtToPointM(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity)
        {
            ValidateAndThrowException(PInvoke.ExtToPointM(m_Handle, flags, axes, point, velocity, endVelocity, null));
        }

        /// <summary>
        /// Async form of ExtToPointM.
        /// </summary>
        public ACSC_WAITBLOCK ExtToPointMAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ExtToPointM(m_Handle, flags, axes, point, velocity, endVelocity, wait);
            return wait;
        }

        /// <summary>
        /// Takes flags and an axis only, with no position or velocity.
        /// </summary>
        public void Track(MotionFlags flags, Axis axis)
        {
            ValidateAndThrowException(PInvoke.Track(m_Handle, flags, axis, null));
        }

        /// <summary>
        /// Async form of Track.
        /// </summary>
        public ACSC_WAITBLOCK TrackAsync(MotionFlags flags, Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Track(m_Handle, flags, axis, wait);
            return wait;
        }

        /// <summary>
        /// The parameter is named axis but holds an array, and it is passed to PInvoke.TrackM as
        /// is.
        /// </summary>
        public void TrackM(MotionFlags flags, Axis[] axis)
        {
            ValidateAndThrowException(PInvoke.TrackM(m_Handle, flags, axis, null));
        }

        /// <summary>
        /// Async form of TrackM.
        /// </summary>
        public ACSC_WAITBLOCK TrackMAsync(MotionFlags flags, Axis[] axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.TrackM(m_Handle, flags, axis, wait);
            return wait;
        }

        /// <summary>
        /// Forwards a single axis to PInvoke.FaultClear.
        /// </summary>
        public void FaultClear(Axis axis)
        {
            ValidateAndThrowException(PInvoke.FaultClear(m_Handle, axis, null));
        }

        /// <summary>
        /// Async form of FaultClear.
        /// </summary>
        public ACSC_WAITBLOCK FaultClearAsync(Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.FaultClear(m_Handle, axis, wait);
            return wait;
        }

        /// <summary>
        /// Array form of FaultClear, issued as one native call.
        /// </summary>
        public void FaultClearM(Axis[] axes)
        {
            ValidateAndThrowException(PInvoke.FaultClearM(m_Handle, axes, null));
        }

        /// <summary>
        /// Async form of FaultClearM.
        /// </summary>
        public ACSC_WAITBLOCK FaultClearMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.FaultClearM(m_Handle, axes, wait);
            return wait;
        }

        /// <summary>
        /// The count comes back as a double, not an int. A caller that uses it as a loop bound must
        /// convert it, for example 8.0 becomes (int)8.
        /// </summary>
        public double GetAxesCount()
        {
            double count = 0;
            ValidateAndThrowException(PInvoke.GetAxesCount(m_Handle, ref count, null));
            return count;
        }

        /// <summary>
        /// Async form of GetAxesCount. The count local is not returned.
        /// </summary>
        public ACSC_WAITBLOCK GetAxesCountAsync()
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double count = 0;
            PInvoke.GetAxesCount(m_Handle, ref count, wait);
            return wait;
        }

        /// <summary>
        /// Also returned as a double, read through ref and validated like the other getters.
        /// </summary>
        public double GetBuffersCount()
        {
            double count = 0;
            ValidateAndThrowException(PInvoke.GetBuffersCount(m_Handle, ref count, null));
            return count;
        }

        /// <summary>
        /// Async form of GetBuffersCount.
        /// </summary>
        public ACSC_WAITBLOCK GetBuffersCountAsync()
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double count = 0;
            PInvoke.GetBuffersCount(m_Handle, ref count, wait);
            return wait;
        }

        /// <summary>
        /// Returns the index as a double after validation.
        /// </summary>
        public double GetDBufferIndex()
        {
            double index = 0;
            ValidateAndThrowException(PInvoke.GetDBufferIndex(m_Handle, ref index, null));
            return index;
        }

        /// <summary>
        /// Async form of GetDBufferIndex. Only the block is returned.
        /// </summary>
        public ACSC_WAITBLOCK GetDBufferIndexAsync()
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double index = 0;
            PInvoke.GetDBufferIndex(m_Handle, ref index, wait);
            return wait;
        }

        /// <summary>
        /// key is a raw int forwarded unchanged. This wrapper does no mapping or range check on it.
        /// </summary>
        public double SysInfo(int key)
        {
            double value = 0;
            ValidateAndThrowException(PInvoke.SysInfo(m_Handle, key, ref value, null));
            return value;
        }

        /// <summary>
        /// Async form of SysInfo. The value read into the local is dropped.
        /// </summary>
        public ACSC_WAITBLOCK SysInfoAsync(int key)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double value = 0;
            PInvoke.SysInfo(m_Handle, key, ref value, wait);
            return wait;
        }

        /// <summary>
        /// key and index select the entry and value is written to it. All three go down
        /// positionally, before the null wait block.
        /// </summary>
        public void SetConf(int key, int index, double value)
        {
            ValidateAndThrowException(PInvoke.SetConf(m_Handle, key, index, value, null));
        }

        /// <summary>
        /// Async form of SetConf.
        /// </summary>
        public ACSC_WAITBLOCK SetConfAsync(int key, int index, double value)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetConf(m_Handle, key, index, value, wait);
            return wait;
        }

        /// <summary>
        /// Reads the entry picked by key and index through ref, then validates the status.
        /// </summary>
        public double GetConf(int key, int index)
        {
            double value = 0;
            ValidateAndThrowException(PInvoke.GetConf(m_Handle, key, index, ref value, null));
            return value;
        }

        /// <summary>
        /// Async form of GetConf. The value local is discarded.
        /// </summary>
        public ACSC_WAITBLOCK GetConfAsync(int key, int index)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            double value = 0;
            PInvoke.GetConf(m_Handle, key, index, ref value, wait);
            return wait;
        }

        /// <summary>
        /// Single-axis jog with one velocity value.
        /// </summary>
        public void Jog(MotionFlags flags, Axis axis, double velocity)
        {
            ValidateAndThrowException(PInvoke.Jog(m_Handle, flags, axis, velocity, null));
        }

        /// <summary>
        /// Async form of Jog.
        /// </summary>
        public ACSC_WAITBLOCK JogAsync(MotionFlags flags, Axis axis, double velocity)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Jog(m_Handle, flags, axis, velocity, wait);
            return wait;
        }

        /// <summary>
        /// direction is an array of GlobalDirection passed next to axes, while velocity is one
        /// value for all of them. Nothing here checks that the two arrays match in length.
        /// </summary>
        public void JogM(MotionFlags flags, Axis[] axes, GlobalDirection[] direction, double velocity)
        {
            ValidateAndThrowException(PInvoke.JogM(m_Handle, flags, axes, direction, velocity, null));
        }

        /// <summary>
        /// Async form of JogM.
        /// </summary>
        public ACSC_WAITBLOCK JogMAsync(MotionFlags flags, Axis[] axes, GlobalDirection[] direction, double velocity)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.JogM(m_Handle, flags, axes, direction, velocity, wait);
            return wait;
        }

        /// <summary>
        /// The formula string is passed unchanged. How it is marshalled depends on the PInvoke
        /// declaration, not on this wrapper.
        /// </summary>
        public void SetMaster(Axis axis, string formula)
        {
            ValidateAndThrowException(PInvoke.SetMaster(m_Handle, axis, formula, null));
        }

        /// <summary>
        /// Async form of SetMaster.
        /// </summary>
        public ACSC_WAITBLOCK SetMasterAsync(Axis axis, string formula)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SetMaster(m_Handle, axis, formula, wait);
            return wait;
        }

        /// <summary>
        /// Takes flags and an axis only.
        /// </summary>
        public void Slave(MotionFlags flags, Axis axis)
        {
            ValidateAndThrowException(PInvoke.Slave(m_Handle, flags, axis, null));
        }

        /// <summary>
        /// Async form of Slave.
        /// </summary>
        public ACSC_WAITBLOCK SlaveAsync(MotionFlags flags, Axis axis)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Slave(m_Handle, flags, axis, wait);
            return wait;
        }

        /// <summary>
        /// Adds left and right doubles to the Slave arguments. Their order must match
        /// PInvoke.SlaveStalled, because swapping them would still compile.
        /// </summary>
        public void SlaveStalled(MotionFlags flags, Axis axis, double left, double right)
        {
            ValidateAndThrowException(PInvoke.SlaveStalled(m_Handle, flags, axis, left, right, null));
        }

        /// <summary>
        /// Async form of SlaveStalled.
        /// </summary>
        public ACSC_WAITBLOCK SlaveStalledAsync(MotionFlags flags, Axis axis, double left, double right)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SlaveStalled(m_Handle, flags, axis, left, right, wait);
            return wait;
        }

        /// <summary>
        /// dwell is one double forwarded with the flags and the axis.
        /// </summary>
        public void MultiPoint(MotionFlags flags, Axis axis, double dwell)
        {
            ValidateAndThrowException(PInvoke.MultiPoint(m_Handle, flags, axis, dwell, null));
        }

        /// <summary>
        /// Async form of MultiPoint.
        /// </summary>
        public ACSC_WAITBLOCK MultiPointAsync(MotionFlags flags, Axis axis, double dwell)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.MultiPoint(m_Handle, flags, axis, dwell, wait);
            return wait;
        }

        /// <summary>
        /// Array form of MultiPoint, with one dwell value for every axis.
        /// </summary>
        public void MultiPointM(MotionFlags flags, Axis[] axes, double dwell)
        {
            ValidateAndThrowException(PInvoke.MultiPointM(m_Handle, flags, axes, dwell, null));
        }

        /// <summary>
        /// Async form of MultiPointM.
        /// </summary>
        public ACSC_WAITBLOCK MultiPointMAsync(MotionFlags flags, Axis[] axes, double dwell)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.MultiPointM(m_Handle, flags, axes, dwell, wait);
            return wait;
        }

        /// <summary>
        /// The five trailing doubles (velocity, finalVelocity, time, fixedTime, motionDelay) are
        /// forwarded by position. The compiler cannot catch a swap among them, so keep the order
        /// identical here and in the Async form.
        /// </summary>
        public void BoostedPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double finalVelocity, double time, double fixedTime, double motionDelay)
        {
            ValidateAndThrowException(PInvoke.BoostedPointToPointMotion(m_Handle, flags, axes, point, velocity, finalVelocity, time, fixedTime, motionDelay, null));
        }

        /// <summary>
        /// Async form of BoostedPointToPointMotion.
        /// </summary>
        public ACSC_WAITBLOCK BoostedPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double finalVelocity, double time, double fixedTime, double motionDelay)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.BoostedPointToPointMotion(m_Handle, flags, axes, point, velocity, finalVelocity, time, fixedTime, motionDelay, wait);
            return wait;
        }

        /// <summary>
        /// Takes a per-axis point array and a single velocity.
        /// </summary>
        public void SmoothPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity)
        {
            ValidateAndThrowException(PInvoke.SmoothPointToPointMotion(m_Handle, flags, axes, point, velocity, null));
        }

        /// <summary>
        /// Async form of SmoothPointToPointMotion.
        /// </summary>
        public ACSC_WAITBLOCK SmoothPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SmoothPointToPointMotion(m_Handle, flags, axes, point, velocity, wait);
            return wait;
        }

        /// <summary>
        /// Same as SmoothPointToPointMotion plus motionDelay, forwarded last before the wait block.
        /// </summary>
        public void SmoothTransitionPointToPointMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double motionDelay)
        {
            ValidateAndThrowException(PInvoke.SmoothTransitionPointToPointMotion(m_Handle, flags, axes, point, velocity, motionDelay, null));
        }

        /// <summary>
        /// Async form of SmoothTransitionPointToPointMotion.
        /// </summary>
        public ACSC_WAITBLOCK SmoothTransitionPointToPointMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double motionDelay)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SmoothTransitionPointToPointMotion(m_Handle, flags, axes, point, velocity, motionDelay, wait);
            return wait;
        }

        /// <summary>
        /// period is a double passed with the flags and a single axis.
        /// </summary>
        public void Spline(MotionFlags flags, Axis axis, double period)
        {
            ValidateAndThrowException(PInvoke.Spline(m_Handle, flags, axis, period, null));
        }

        /// <summary>
        /// Async form of Spline.
        /// </summary>
        public ACSC_WAITBLOCK SplineAsync(MotionFlags flags, Axis axis, double period)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Spline(m_Handle, flags, axis, period, wait);
            return wait;
        }

        /// <summary>
        /// Array form of Spline, with one period for all axes.
        /// </summary>
        public void SplineM(MotionFlags flags, Axis[] axes, double period)
        {
            ValidateAndThrowException(PInvoke.SplineM(m_Handle, flags, axes, period, null));
        }

        /// <summary>
        /// Async form of SplineM.
        /// </summary>
        public ACSC_WAITBLOCK SplineMAsync(MotionFlags flags, Axis[] axes, double period)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SplineM(m_Handle, flags, axes, period, wait);
            return wait;
        }

        /// <summary>
        /// Passes flags, axes and one point array to PInvoke.Segment.
        /// </summary>
        public void Segment(MotionFlags flags, Axis[] axes, double[] point)
        {
            ValidateAndThrowException(PInvoke.Segment(m_Handle, flags, axes, point, null));
        }

        /// <summary>
        /// Async form of Segment.
        /// </summary>
        public ACSC_WAITBLOCK SegmentAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.Segment(m_Handle, flags, axes, point, wait);
            return wait;
        }

        /// <summary>
        /// Same argument list as Segment but routed to a different entry, PInvoke.SegmentedMotion.
        /// </summary>
        public void SegmentedMotion(MotionFlags flags, Axis[] axes, double[] point)
        {
            ValidateAndThrowException(PInvoke.SegmentedMotion(m_Handle, flags, axes, point, null));
        }

        /// <summary>
        /// Async form of SegmentedMotion.
        /// </summary>
        public ACSC_WAITBLOCK SegmentedMotionAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.SegmentedMotion(m_Handle, flags, axes, point, wait);
            return wait;
        }

        /// <summary>
        /// Six scalar doubles and the segments string follow point in a fixed order. Several of
        /// them are adjacent doubles, so a reordering would compile silently.
        /// </summary>
        public void ExtendedSegmentedMotion(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double starvationMargin, string segments)
        {
            ValidateAndThrowException(PInvoke.ExtendedSegmentedMotion(m_Handle, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, starvationMargin, segments, null));
        }

        /// <summary>
        /// Async form of ExtendedSegmentedMotion, with identical argument order plus the wait
        /// block.
        /// </summary>
        public ACSC_WAITBLOCK ExtendedSegmentedMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double starvationMargin, string segments)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ExtendedSegmentedMotion(m_Handle, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, starvationMargin, segments, wait);
            return wait;
        }

        /// <summary>
        /// Extends ExtendedSegmentedMotion with curveVelocity, deviation, radius and maxLength,
        /// inserted between angle and starvationMargin rather than appended at the end.
        /// </summary>
        public void ExtendedSegmentedMotionExt(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments)
        {
            ValidateAndThrowException(PInvoke.ExtendedSegmentedMotionExt(m_Handle, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, curveVelocity, deviation, radius, maxLength, starvationMargin, segments, null));
        }

        /// <summary>
        /// Async form of ExtendedSegmentedMotionExt.
        /// </summary>
        public ACSC_WAITBLOCK ExtendedSegmentedMotionExtAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ExtendedSegmentedMotionExt(m_Handle, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, curveVelocity, deviation, radius, maxLength, starvationMargin, segments, wait);
            return wait;
        }

        /// <summary>
        /// Takes the ExtendedSegmentedMotionExt arguments, then appends ints and doubles after
        /// segments, ending with motionDelay. Mixed ints and doubles are forwarded without
        /// conversion.
        /// </summary>
        public void ExtendedSegmentedMotionV2(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int outputIndex, int bitNumber, int polarity, double motionDelay)
        {
            ValidateAndThrowException(PInvoke.ExtendedSegmentedMotionV2(m_Handle, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, curveVelocity, deviation, radius, maxLength, starvationMargin, segments, extLoopType, minSegmentLength, maxAllowedDeviation, outputIndex, bitNumber, polarity, motionDelay, null));
        }

        /// <summary>
        /// Async form of ExtendedSegmentedMotionV2. The parameter list must stay in step with the
        /// blocking form.
        /// </summary>
        public ACSC_WAITBLOCK ExtendedSegmentedMotionV2Async(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity, double junctionVelocity, double angle, double curveVelocity, double deviation, double radius, double maxLength, double starvationMargin, string segments, int extLoopType, double minSegmentLength, double maxAllowedDeviation, int outputIndex, int bitNumber, int polarity, double motionDelay)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.ExtendedSegmentedMotionV2(m_Handle, flags, axes, point, velocity, endVelocity, junctionVelocity, angle, curveVelocity, deviation, radius, maxLength, starvationMargin, segments, extLoopType, minSegmentLength, maxAllowedDeviation, outputIndex, bitNumber, polarity, motionDelay, wait);
            return wait;
        }

        /// <summary>
        /// Four time values follow point: segmentTime, accelerationTime, jerkTime and dwellTime,
        /// all double and all passed by position.
        /// </summary>
        public void BlendedSegmentMotion(MotionFlags flags, Axis[] axes, double[] point, double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            ValidateAndThrowException(PInvoke.BlendedSegmentMotion(m_Handle, flags, axes, point, segmentTime, accelerationTime, jerkTime, dwellTime, null));
        }

        /// <summary>
        /// Async form of BlendedSegmentMotion.
        /// </summary>
        public ACSC_WAITBLOCK BlendedSegmentMotionAsync(MotionFlags flags, Axis[] axes, double[] point, double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            ACSC_WAITBLOCK wait = new ACSC_WAITBLOCK();
            PInvoke.BlendedSegmentMotion(m_Handle, flags, axes, point, segmentTime, accelerationTime, jerkTime, dwellTime, wait);
            return wait;
        }

        /// <summary>
        /// Same argument list and blocking wrapper as BlendedSegmentMotion, but it calls
        /// PInvoke.BlendedLine.
        /// </summary>
        public void BlendedLine(MotionFlags flags, Axis[] axes, double[] point, double segmentTime, double accelerationTime, double jerkTime, double dwellTime)
        {
            ValidateAndThrowException(PInvoke.BlendedLine(m_Handle, flags, axes, point, segmentTime, accelerationTime, jerkTime, dwellTime, null));
        }
    }
}
