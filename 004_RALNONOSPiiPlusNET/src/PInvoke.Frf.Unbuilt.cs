/*
 * Picks, for each frequency-response and frequency-response-data entry point, between a 32-bit and
 * a 64-bit native export by testing IntPtr.Size at run time, so one assembly works in a process of
 * either bitness. Each wrapper forwards its arguments unchanged and returns the native int result
 * without checking it. Because ref and out parameters pass straight through, anything the native
 * side writes lands in the caller's variables. Several calls write an IntPtr id that others take
 * as input, such as FRFGetDataLength, FRFGetMeasurementStatus, FRDGetVariant and FRDDestroy.
 */
using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
		/// <summary>
		/// IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, so any size other than 4
		/// goes to the x64 export. The id out parameter is assigned by whichever export runs.
		/// errorCode is ref, so the caller must initialize it before the call, and the native side
		/// can both read and overwrite it.
		/// </summary>
		internal static int FRFStart_Internal(IntPtr handle,
										ref FRF_INPUT input,
										out IntPtr id,
										ref int errorCode)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRFStart_Internal_x86(handle, ref input, out id, ref errorCode);

			return FRFStart_Internal_x64(handle, ref input, out id, ref errorCode);

		}

		/// <summary>
		/// len comes back through out and the int result is the native status. The caller must
		/// check that status before trusting len, because nothing here validates it.
		/// </summary>
		internal static int FRFGetDataLength(IntPtr id,
											out int len)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRFGetDataLength_x86(id, out len);

			return FRFGetDataLength_x64(id, out len);
		}

		internal static int FRFGetPointsLength(IntPtr id,
											out int len)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRFGetPointsLength_x86(id, out len);

			return FRFGetPointsLength_x64(id, out len);
		}

		/// <summary>
		/// input is passed by ref, so the native side can fill or change the caller's FRF_INPUT in
		/// place. err returns a second code next to the int result.
		/// </summary>
		internal static int FRFGetInput(ref FRF_INPUT input,
										out int err)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRFGetInput_x86(ref input, out err);

			return FRFGetInput_x64(ref input, out err);
		}

		internal static int FRFGetJittRes(IntPtr id,
											out int errorCode)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRFGetJittRes_x86(id, out errorCode);

			return FRFGetJittRes_x64(id, out errorCode);
		}

		/// <summary>
		/// Takes no arguments, so choosing the export by bitness is its only work.
		/// </summary>
		internal static int FRFIsLibraryRegistered()
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRFIsLibraryRegistered_x86();

			return FRFIsLibraryRegistered_x64();
		}

		internal static int FRFGetVersion(byte[] version,
											out int errorCode)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRFGetVersion_x86(version, out errorCode);

			return FRFGetVersion_x64(version, out errorCode);
		}

		/// <summary>
		/// length travels beside frequencies and is not compared with frequencies.Length here. The
		/// caller has to keep the two equal. id is ref, so its incoming value also reaches the
		/// native side.
		/// </summary>
		internal static int FRDCalcFromServoModel(ref SERVO_PARAMETERS servoParams,
													FRF_LOOP_TYPE loopType,
													double[] frequencies,
													int length,
													ref IntPtr id,
													out int errorCode)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRDCalcFromServoModel_x86(ref servoParams, loopType, frequencies, length, ref id, out errorCode);

			return FRDCalcFromServoModel_x64(ref servoParams, loopType, frequencies, length, ref id, out errorCode);
		}

		internal static int FRDDestroy(IntPtr id,
										out int errorCode)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRDDestroy_x86(id, out errorCode);

			return FRDDestroy_x64(id, out errorCode);
		}

		/// <summary>
		/// frdStruct and id are both ref: the native side reads the caller's values and can replace
		/// them, so id may hold a new value after the call.
		/// </summary>
		internal static int FRDCalc(ref FRD_Struct input,
										ref IntPtr id,
										out int errorCode)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRDCalc_x86(ref input, ref id, out errorCode);

			return FRDCalc_x64(ref input, ref id, out errorCode);
		}

		internal static int FRDCalcModelGeneration(ref SERVO_PARAMETERS servoParams,
														ref FRD_Struct frdStruct,
														FRF_LOOP_TYPE loopType,
														ref IntPtr id,
														out int errorCode)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRDCalcModelGeneration_x86(ref servoParams, ref frdStruct, loopType, ref id, out errorCode);

			return FRDCalcModelGeneration_x64(ref servoParams, ref frdStruct, loopType, ref id, out errorCode);
		}

		internal static int FRDCalcVariants(ref SERVO_PARAMETERS servoParams,
												ref FRD_Struct frdStruct,
												FRF_LOOP_TYPE loopType,
												ref IntPtr id,
												out int errorCode)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRDCalcVariants_x86(ref servoParams, ref frdStruct, loopType, ref id, out errorCode);

			return FRDCalcVariants_x64(ref servoParams, ref frdStruct, loopType, ref id, out errorCode);
		}

		/// <summary>
		/// [In, Out] makes the structure travel both ways: the caller's values go in, and what the
		/// native side writes comes back into pServoParams. selectedVariantIdx is passed as is,
		/// with no range check here.
		/// </summary>
		internal static int FRDGetVariant(IntPtr id,
											int selectedVariantIdx,
											[In, Out] ref SERVO_PARAMETERS pServoParams,
											out int errorCode)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRDGetVariant_x86(id, selectedVariantIdx, ref pServoParams, out errorCode);

			return FRDGetVariant_x64(id, selectedVariantIdx, ref pServoParams, out errorCode);
		}

		/// <summary>
		/// sizeOfInfo and arraySize are forwarded apart from infoArray. They must describe that
		/// array's element size and length, because nothing here derives or compares them. version
		/// is passed last and unchanged.
		/// </summary>
		internal static int FRFGetControllerInfo(ACSC_CONTROLLER_INFO[] infoArray,
													uint sizeOfInfo,
													int arraySize,
													ref int errorCode,
													uint version)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRFGetControllerInfo_x86(infoArray, sizeOfInfo, arraySize, ref errorCode, version);

			return FRFGetControllerInfo_x64(infoArray, sizeOfInfo, arraySize, ref errorCode, version);
		}

		/// <summary>
		/// forceStop comes back through out, next to the int status result.
		/// </summary>
		internal static int FRFGetMeasurementStatus(IntPtr id,
														out int forceStop)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return FRFGetMeasurementStatus_x86(id, out forceStop);

			return FRFGetMeasurementStatus_x64(id, out forceStop);
		}

    }
}
