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
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetVelocity_x86(handle, axis, velocity, wait);

			return SetVelocity_x64(handle, axis, velocity, wait);
        }

		/// <summary>
		/// velocity is ref, so the read value is written into the caller's variable.
		/// </summary>
		public static int GetVelocity(System.IntPtr handle,
									Axis axis,
									ref double velocity,
									ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return GetVelocity_x86(handle, axis, ref velocity, wait);

			return GetVelocity_x64(handle, axis, ref velocity, wait);
        }

		/// <summary>
		/// This has the same shape as SetVelocity: one axis, one double value.
		/// </summary>
		public static int SetAcceleration(System.IntPtr handle,
										Axis axis,
										double acceleration,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetAcceleration_x86(handle, axis, acceleration, wait);

			return SetAcceleration_x64(handle, axis, acceleration, wait);
        }

		public static int GetAcceleration(System.IntPtr handle,
										Axis axis,
										ref double acceleration,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return GetAcceleration_x86(handle, axis, ref acceleration, wait);

			return GetAcceleration_x64(handle, axis, ref acceleration, wait);
        }

		public static int SetDeceleration(System.IntPtr handle,
										Axis axis,
										double deceleration,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetDeceleration_x86(handle, axis, deceleration, wait);

			return SetDeceleration_x64(handle, axis, deceleration, wait);
        }

		public static int GetDeceleration(System.IntPtr handle,
										Axis axis,
										ref double deceleration,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return GetDeceleration_x86(handle, axis, ref deceleration, wait);

			return GetDeceleration_x64(handle, axis, ref deceleration, wait);
        }
		/// <summary>
		/// This has the same shape as the other setters; jerk is forwarded unchanged.
		/// </summary>
		public static int SetJerk(System.IntPtr handle,
								Axis axis,
								double jerk,
								ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetJerk_x86(handle, axis, jerk, wait);

			return SetJerk_x64(handle, axis, jerk, wait);
        }

		public static int GetJerk(System.IntPtr handle,
								Axis axis,
								ref double jerk,
								ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return GetJerk_x86(handle, axis, ref jerk, wait);

			return GetJerk_x64(handle, axis, ref jerk, wait);
        }

		/// <summary>
		/// The kill deceleration is kept apart from the ordinary deceleration and has its own
		/// getter and setter.
		/// </summary>
		public static int SetKillDeceleration(System.IntPtr handle,
											Axis axis,
											double killDeceleration,
											ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetKillDeceleration_x86(handle, axis, killDeceleration, wait);

			return SetKillDeceleration_x64(handle, axis, killDeceleration, wait);
        }

		public static int GetKillDeceleration(System.IntPtr handle,
											Axis axis,
											ref double killDeceleration,
											ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return GetKillDeceleration_x86(handle, axis, ref killDeceleration, wait);

			return GetKillDeceleration_x64(handle, axis, ref killDeceleration, wait);
        }

		//
		// Velocity/Deceleration/Jerk Immediate Change Functions
		//
		public static int SetVelocityImm(System.IntPtr handle,
										Axis axis,
										double velocity,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetVelocityImm_x86(handle, axis, velocity, wait);

			return SetVelocityImm_x64(handle, axis, velocity, wait);
        }

		public static int SetAccelerationImm(System.IntPtr handle,
											Axis axis,
											double acceleration,
											ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetAccelerationImm_x86(handle, axis, acceleration, wait);

			return SetAccelerationImm_x64(handle, axis, acceleration, wait);
        }

		public static int SetDecelerationImm(System.IntPtr handle,
											Axis axis,
											double deceleration,
											ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetDecelerationImm_x86(handle, axis, deceleration, wait);

			return SetDecelerationImm_x64(handle, axis, deceleration, wait);
        }

		public static int SetJerkImm(System.IntPtr handle,
									Axis axis,
									double jerk,
									ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetJerkImm_x86(handle, axis, jerk, wait);

			return SetJerkImm_x64(handle, axis, jerk, wait);
        }

		public static int SetKillDecelerationImm(System.IntPtr handle,
												Axis axis,
												double killDeceleration,
												ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetKillDecelerationImm_x86(handle, axis, killDeceleration, wait);

			return SetKillDecelerationImm_x64(handle, axis, killDeceleration, wait);
        }

		//
		// Point-to-point Positioning Functions
		//
		public static int SetTargetPositionM(System.IntPtr handle,
											Axis[] axes,
											double[] targetPositions,
											ACSC_WAITBLOCK wait)
		{
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetTargetPositionM_x86(handle, axes, targetPositions, wait);

			return SetTargetPositionM_x64(handle, axes, targetPositions, wait);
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
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetTargetPosition_x86(handle, axis, targetPosition, wait);

			return SetTargetPosition_x64(handle, axis, targetPosition, wait);
		}

		public static int GetTargetPosition(System.IntPtr handle,
											Axis axis,
											ref double targetPosition,
											ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return GetTargetPosition_x86(handle, axis, ref targetPosition, wait);

			return GetTargetPosition_x64(handle, axis, ref targetPosition, wait);
        }

		/// <summary>
		/// This sets the F position, which has its own getter. The R position is handled separately
		/// below.
		/// </summary>
		public static int SetFPosition(System.IntPtr handle,
										Axis axis,
										double fPosition,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetFPosition_x86(handle, axis, fPosition, wait);

			return SetFPosition_x64(handle, axis, fPosition, wait);
        }

		public static int GetFPosition(System.IntPtr handle,
									Axis axis,
									ref double fPosition,
									ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return GetFPosition_x86(handle, axis, ref fPosition, wait);

			return GetFPosition_x64(handle, axis, ref fPosition, wait);
        }

		public static int SetRPosition(System.IntPtr handle,
										Axis axis,
										double rPosition,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return SetRPosition_x86(handle, axis, rPosition, wait);

			return SetRPosition_x64(handle, axis, rPosition, wait);
        }

		public static int GetRPosition(System.IntPtr handle,
										Axis axis,
										ref double rPosition,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return GetRPosition_x86(handle, axis, ref rPosition, wait);

			return GetRPosition_x64(handle, axis, ref rPosition, wait);
        }

		/// <summary>
		/// FVelocity and RVelocity are read-only here; no setter is provided.
		/// </summary>
		public static int GetFVelocity(System.IntPtr handle,
										Axis axis,
										ref double fVelocity,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return GetFVelocity_x86(handle, axis, ref fVelocity, wait);

			return GetFVelocity_x64(handle, axis, ref fVelocity, wait);
        }

		public static int GetRVelocity(System.IntPtr handle,
										Axis axis,
										ref double rVelocity,
										ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return GetRVelocity_x86(handle, axis, ref rVelocity, wait);

			return GetRVelocity_x64(handle, axis, ref rVelocity, wait);
        }

		//
		//  Start/End of Motion Functions
		//
		public static int Enable(System.IntPtr handle,
								Axis axis,
								ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return Enable_x86(handle, axis, wait);

			return Enable_x64(handle, axis, wait);
        }

		/// <summary>
		/// The M variants take an array of axes in place of a single axis.
		/// </summary>
		public static int EnableM(System.IntPtr handle,
								Axis[] axes,
								ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return EnableM_x86(handle, axes, wait);

			return EnableM_x64(handle, axes, wait);
        }

		public static int Disable(System.IntPtr handle,
								Axis axis,
								ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return Disable_x86(handle, axis, wait);

			return Disable_x64(handle, axis, wait);
        }

		public static int DisableM(System.IntPtr handle,
									Axis[] axes,
									ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return DisableM_x86(handle, axes, wait);

			return DisableM_x64(handle, axes, wait);
        }

		/// <summary>
		/// This takes no axis argument and acts on every axis of the connection.
		/// </summary>
		public static int DisableAll(System.IntPtr handle, ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return DisableAll_x86(handle, wait);

			return DisableAll_x64(handle, wait);
        }

		public static int Commut(System.IntPtr handle,
								Axis axis,
								ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return Commut_x86(handle, axis, wait);

			return Commut_x64(handle, axis, wait);
        }

		/// <summary>
		/// current, settle and slope are forwarded unchanged. current is a float, not a double.
		/// </summary>
		public static int CommutExt(System.IntPtr handle,
									Axis axis,
									float current,
									int settle,
									int slope,
									ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return CommutExt_x86(handle, axis, current, settle, slope, wait);

			return CommutExt_x64(handle, axis, current, settle, slope, wait);
        }

		/// <summary>
		/// This takes an array of axes to group; the array is forwarded as given.
		/// </summary>
		public static int Group(System.IntPtr handle,
								Axis[] axes,
								ACSC_WAITBLOCK wait)
        {
			if (System.IntPtr.Size == 4) // 32-bit system
				return Group_x86(handle, axes, wait);
				
			return Group_x64(handle, axes, wait);
        }
    }
}
