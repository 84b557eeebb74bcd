/*
 * Forwards motion-parameter and axis-control calls to the 32-bit or 64-bit counterpart chosen by
 * System.IntPtr.Size. These cover velocity, acceleration, deceleration, jerk and kill deceleration
 * with their immediate-change variants, target position, FPosition, RPosition, FVelocity and
 * RVelocity, and enabling, disabling, commutation and grouping. There are no using directives, so
 * IntPtr is always written fully qualified. Set methods take their value by value and Get methods
 * by ref. Every method returns the counterpart's int result without checking ranges or array
 * lengths.
 */
namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
		//
		//	Velocity/Deceleration/Jerk Access Functions
		//
		public static int SetVelocity(System.IntPtr handle,
			Axis axis,
			double velocity,
			ACSC_WAITBLOCK wait)
        {
			// velocity is forwarded as a double with no range check, so zero or a negative value
			// reaches the counterpart unchanged.
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetVelocity_x86(handle, axis, velocity, wait);

			return acsc_SetVelocity_x64(handle, axis, velocity, wait);
        }

		/// <summary>
		/// velocity is a ref, so the caller's current value goes in as well, and after the call the
		/// variable holds whatever the counterpart leaves in it.
		/// </summary>
		public static int GetVelocity(System.IntPtr handle,
									Axis axis,
									ref double velocity,
									ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_GetVelocity_x86(handle, axis, ref velocity, wait);

			return acsc_GetVelocity_x64(handle, axis, ref velocity, wait);
        }

		/// <summary>
		/// Same shape as SetVelocity; only the parameter name and the counterpart reached differ.
		/// </summary>
		public static int SetAcceleration(System.IntPtr handle,
										Axis axis,
										double acceleration,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetAcceleration_x86(handle, axis, acceleration, wait);

			return acsc_SetAcceleration_x64(handle, axis, acceleration, wait);
        }

		/// <summary>
		/// Follows the GetVelocity pattern: the ref double is the channel for the value read.
		/// </summary>
		public static int GetAcceleration(System.IntPtr handle,
										Axis axis,
										ref double acceleration,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_GetAcceleration_x86(handle, axis, ref acceleration, wait);

			return acsc_GetAcceleration_x64(handle, axis, ref acceleration, wait);
        }

		/// <summary>
		/// Deceleration has its own setter, separate from SetAcceleration, so changing one value
		/// never passes through the other's wrapper.
		/// </summary>
		public static int SetDeceleration(System.IntPtr handle,
										Axis axis,
										double deceleration,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetDeceleration_x86(handle, axis, deceleration, wait);

			return acsc_SetDeceleration_x64(handle, axis, deceleration, wait);
        }

		public static int GetDeceleration(System.IntPtr handle,
										Axis axis,
										ref double deceleration,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_GetDeceleration_x86(handle, axis, ref deceleration, wait);

			return acsc_GetDeceleration_x64(handle, axis, ref deceleration, wait);
        }
		/// <summary>
		/// Jerk follows the same pairing as velocity and acceleration: set by value, get by ref.
		/// </summary>
		public static int SetJerk(System.IntPtr handle,
								Axis axis,
								double jerk,
								ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetJerk_x86(handle, axis, jerk, wait);

			return acsc_SetJerk_x64(handle, axis, jerk, wait);
        }

		public static int GetJerk(System.IntPtr handle,
								Axis axis,
								ref double jerk,
								ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_GetJerk_x86(handle, axis, ref jerk, wait);

			return acsc_GetJerk_x64(handle, axis, ref jerk, wait);
        }

		/// <summary>
		/// SetKillDeceleration and GetKillDeceleration complete the set, with the same axis, value
		/// and wait arguments as the other pairs.
		/// </summary>
		public static int SetKillDeceleration(System.IntPtr handle,
											Axis axis,
											double killDeceleration,
											ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetKillDeceleration_x86(handle, axis, killDeceleration, wait);

			return acsc_SetKillDeceleration_x64(handle, axis, killDeceleration, wait);
        }

		public static int GetKillDeceleration(System.IntPtr handle,
											Axis axis,
											ref double killDeceleration,
											ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_GetKillDeceleration_x86(handle, axis, ref killDeceleration, wait);

			return acsc_GetKillDeceleration_x64(handle, axis, ref killDeceleration, wait);
        }

		//
		// Velocity/Deceleration/Jerk Immediate Change Functions
		//
		public static int SetVelocityImm(System.IntPtr handle,
										Axis axis,
										double velocity,
										ACSC_WAITBLOCK wait)
        {
			// Each Imm variant takes exactly the arguments of the matching Set method above. Only
			// the counterpart reached differs, so choosing between them comes down to which
			// wrapper is called.
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetVelocityImm_x86(handle, axis, velocity, wait);

			return acsc_SetVelocityImm_x64(handle, axis, velocity, wait);
        }

		public static int SetAccelerationImm(System.IntPtr handle,
											Axis axis,
											double acceleration,
											ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetAccelerationImm_x86(handle, axis, acceleration, wait);

			return acsc_SetAccelerationImm_x64(handle, axis, acceleration, wait);
        }

		public static int SetDecelerationImm(System.IntPtr handle,
											Axis axis,
											double deceleration,
											ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetDecelerationImm_x86(handle, axis, deceleration, wait);

			return acsc_SetDecelerationImm_x64(handle, axis, deceleration, wait);
        }

		public static int SetJerkImm(System.IntPtr handle,
									Axis axis,
									double jerk,
									ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetJerkImm_x86(handle, axis, jerk, wait);

			return acsc_SetJerkImm_x64(handle, axis, jerk, wait);
        }

		public static int SetKillDecelerationImm(System.IntPtr handle,
												Axis axis,
												double killDeceleration,
												ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetKillDecelerationImm_x86(handle, axis, killDeceleration, wait);

			return acsc_SetKillDecelerationImm_x64(handle, axis, killDeceleration, wait);
        }

		//
		// Point-to-point Positioning Functions
		//
		public static int SetTargetPositionM(System.IntPtr handle,
											Axis[] axes,
											double[] targetPositions,
											ACSC_WAITBLOCK wait)
		{
			// axes and targetPositions are parallel arrays whose lengths are not compared here, so
			// three axes with two positions would be forwarded as they are.
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetTargetPositionM_x86(handle, axes, targetPositions, wait);

			return acsc_SetTargetPositionM_x64(handle, axes, targetPositions, wait);
		}
		/// <summary>
		/// Changes the target position of the specified axis
		/// </summary>
		/// <param name="handle"> Handle of connection</param>
		/// <param name="axis"> Address of the axis</param>
		/// <param name="targetPosition"> The new target position.</param>
		/// <param name="wait"> Specifies whether the function should return an error if the response does not arrive within a certain timeout </param>
		/// <returns>1 in case of success and 0 on failure, use <see cref="GetLastError"/></returns>
		public static int SetTargetPosition(System.IntPtr handle, Axis axis, double targetPosition, ACSC_WAITBLOCK wait)
		{
			// Single-axis form of SetTargetPositionM; axis and targetPosition go through
			// unchanged.
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetTargetPosition_x86(handle, axis, targetPosition, wait);

			return acsc_SetTargetPosition_x64(handle, axis, targetPosition, wait);
		}

		public static int GetTargetPosition(System.IntPtr handle,
											Axis axis,
											ref double targetPosition,
											ACSC_WAITBLOCK wait)
        {
			// targetPosition is a ref double, so the value read lands in the caller's variable.
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_GetTargetPosition_x86(handle, axis, ref targetPosition, wait);

			return acsc_GetTargetPosition_x64(handle, axis, ref targetPosition, wait);
        }

		/// <summary>
		/// SetFPosition and SetRPosition take the new value by value; their Get counterparts below
		/// use ref.
		/// </summary>
		public static int SetFPosition(System.IntPtr handle,
										Axis axis,
										double fPosition,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetFPosition_x86(handle, axis, fPosition, wait);

			return acsc_SetFPosition_x64(handle, axis, fPosition, wait);
        }

		public static int GetFPosition(System.IntPtr handle,
									Axis axis,
									ref double fPosition,
									ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_GetFPosition_x86(handle, axis, ref fPosition, wait);

			return acsc_GetFPosition_x64(handle, axis, ref fPosition, wait);
        }

		public static int SetRPosition(System.IntPtr handle,
										Axis axis,
										double rPosition,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_SetRPosition_x86(handle, axis, rPosition, wait);

			return acsc_SetRPosition_x64(handle, axis, rPosition, wait);
        }

		public static int GetRPosition(System.IntPtr handle,
										Axis axis,
										ref double rPosition,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_GetRPosition_x86(handle, axis, ref rPosition, wait);

			return acsc_GetRPosition_x64(handle, axis, ref rPosition, wait);
        }

		/// <summary>
		/// FVelocity and RVelocity are read-only here: only Get wrappers are written for them, each
		/// returning through a ref double.
		/// </summary>
		public static int GetFVelocity(System.IntPtr handle,
										Axis axis,
										ref double fVelocity,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_GetFVelocity_x86(handle, axis, ref fVelocity, wait);

			return acsc_GetFVelocity_x64(handle, axis, ref fVelocity, wait);
        }

		public static int GetRVelocity(System.IntPtr handle,
										Axis axis,
										ref double rVelocity,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_GetRVelocity_x86(handle, axis, ref rVelocity, wait);

			return acsc_GetRVelocity_x64(handle, axis, ref rVelocity, wait);
        }

		//
		//  Start/End of Motion Functions
		//
		public static int Enable(System.IntPtr handle,
								Axis axis,
								ACSC_WAITBLOCK wait)
        {
			// Enable takes a single axis. EnableM below takes an Axis[] and forwards the array
			// reference, so the counterpart sees the caller's array itself.
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_Enable_x86(handle, axis, wait);

			return acsc_Enable_x64(handle, axis, wait);
        }

		public static int EnableM(System.IntPtr handle,
								Axis[] axes,
								ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_EnableM_x86(handle, axes, wait);

			return acsc_EnableM_x64(handle, axes, wait);
        }

		public static int Disable(System.IntPtr handle,
								Axis axis,
								ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_Disable_x86(handle, axis, wait);

			return acsc_Disable_x64(handle, axis, wait);
        }

		public static int DisableM(System.IntPtr handle,
									Axis[] axes,
									ACSC_WAITBLOCK wait)
        {
			// axes is forwarded unchanged, including when it is empty or null; no check happens
			// here.
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_DisableM_x86(handle, axes, wait);

			return acsc_DisableM_x64(handle, axes, wait);
        }

		public static int DisableAll(System.IntPtr handle, ACSC_WAITBLOCK wait)
        {
			// Takes no axis at all, only the handle and the wait block.
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_DisableAll_x86(handle, wait);

			return acsc_DisableAll_x64(handle, wait);
        }

		public static int Commut(System.IntPtr handle,
								Axis axis,
								ACSC_WAITBLOCK wait)
        {
			// Commut forwards only the axis; CommutExt below adds current, settle and slope.
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_Commut_x86(handle, axis, wait);

			return acsc_Commut_x64(handle, axis, wait);
        }

		public static int CommutExt(System.IntPtr handle,
									Axis axis,
									float current,
									int settle,
									int slope,
									ACSC_WAITBLOCK wait)
        {
			// current is a float, unlike the double values elsewhere here, so a caller holding a
			// double must cast and keeps only about seven significant digits. settle and slope are
			// forwarded as ints.
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_CommutExt_x86(handle, axis, current, settle, slope, wait);

			return acsc_CommutExt_x64(handle, axis, current, settle, slope, wait);
        }

		public static int Group(System.IntPtr handle,
								Axis[] axes,
								ACSC_WAITBLOCK wait)
        {
			// axes is forwarded as given; neither the number of axes nor duplicates among them are
			// checked here.
			if (System.IntPtr.Size == 4) // 32-bit system
				return acsc_Group_x86(handle, axes, wait);
				
			return acsc_Group_x64(handle, axes, wait);
        }
    }
}
