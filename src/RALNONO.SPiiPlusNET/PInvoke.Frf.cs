/*
 * Each method is a thin dispatcher over a native entry point. It checks IntPtr.Size and calls the
 * matching _x86 entry when pointers are 4 bytes, or the _x64 entry for any other size. The native
 * int result is returned as is. The methods share no state, so their order is whatever the native
 * library requires. Errors are never turned into exceptions here: the caller gets the return value
 * and the error code through an out or ref parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
        /// <summary>
        /// errorCode is ref here, while the other wrappers use out, so the caller must assign it
        /// before the call. outputParam is an out pointer that the native call sets.
        /// </summary>
        internal static int FrfMeasure(IntPtr handle, ref FRF_INPUT inputParam, out IntPtr outputParam, ref int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return acsc_FRF_Measure_x64(handle, ref inputParam, out outputParam, ref errorCode);
            }
            else
            {
                return acsc_FRF_Measure_x86(handle, ref inputParam, out outputParam, ref errorCode);
            }
        }

        internal static int FRFFreeOutput(IntPtr ptr, out int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return acsc_FRF_FreeOutput_x64(ptr, out errorCode);
            }
            else
            {
                return acsc_FRF_FreeOutput_x86(ptr, out errorCode);
            }
        }

        internal static int FRFinputInit(ref FRF_INPUT inputParam, out int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return acsc_FRF_InitInput_x64(ref inputParam, out errorCode);
            }
            else
            {
                return acsc_FRF_InitInput_x86(ref inputParam, out errorCode);
            }
        }

        internal static int JitterAnalysisFreeOutput(IntPtr ptr, out int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return acsc_JitterAnalysis_FreeOutput_x64(ptr, out errorCode);
            }
            else
            {
                return acsc_JitterAnalysis_FreeOutput_x86(ptr, out errorCode);
            }
        }

        /// <summary>
        /// This is the only wrapper with no error-code parameter, so the native return value is all
        /// the caller gets.
        /// </summary>
        internal static int UnRegisterFRFUser()
        {
            if (IntPtr.Size != 4)
            {
                return acsc_UnRegisterFRFUser_x64();
            }
            else
            {
                return acsc_UnRegisterFRFUser_x86();
            }
        }

        /// <summary>
        /// regKey is passed as the byte array itself, with no conversion and no separate length
        /// argument.
        /// </summary>
        internal static int RegisterFRFUser(byte[] regKey, out int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return acsc_RegisterFRFUser_x64(regKey, out errorCode);
            }
            else
            {
                return acsc_RegisterFRFUser_x86(regKey, out errorCode);
            }
        }

        internal static int FRF_FreeFRD(IntPtr frdRef, out int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return acsc_FRF_FreeFRD_x64(frdRef, out errorCode);
            }
            else
            {
                return acsc_FRF_FreeFRD_x86(frdRef, out errorCode);
            }
        }

        /// <summary>
        /// closedLoop is passed by ref, so it must hold a value before the call, and the native
        /// side may replace it.
        /// </summary>
        internal static int FRF_CalculateClosedLoopFRD(ref SERVO_PARAMETERS servoParameters, ref FRD_Struct plant, FRF_LOOP_TYPE loopType, ref IntPtr closedLoop, out int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return acsc_FRF_CalculateClosedLoopFRD_x64(ref servoParameters, ref plant, loopType, ref closedLoop, out errorCode);
            }
            else
            {
                return acsc_FRF_CalculateClosedLoopFRD_x86(ref servoParameters, ref plant, loopType, ref closedLoop, out errorCode);
            }
        }

        /// <summary>
        /// Same shape as the closed-loop form: openType selects the loop and openLoop is passed by
        /// ref.
        /// </summary>
        internal static int FRF_CalculateOpenLoopFRD(ref SERVO_PARAMETERS servoParameters, ref FRD_Struct plant, FRF_LOOP_TYPE openType, ref IntPtr openLoop, out int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return acsc_FRF_CalculateOpenLoopFRD_x64(ref servoParameters, ref plant, openType, ref openLoop, out errorCode);
            }
            else
            {
                return acsc_FRF_CalculateOpenLoopFRD_x86(ref servoParameters, ref plant, openType, ref openLoop, out errorCode);
            }
        }

        /// <summary>
        /// [In, Out] makes the marshaller copy servoParameters to native code and back again. After
        /// the call, the caller's struct holds whatever values the native side wrote.
        /// </summary>
        internal static int FRF_ReadServoParameters(IntPtr handle, int axis, [In, Out] ref SERVO_PARAMETERS servoParameters, out int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return acsc_FRF_ReadServoParameters_x64(handle, axis, ref servoParameters, out errorCode);
            }
            else
            {
                return acsc_FRF_ReadServoParameters_x86(handle, axis, ref servoParameters, out errorCode);
            }
        }

        /// <summary>
        /// Max is cast to uint and ControllerInfoSize to int to fit the native signature.
        /// Ncontrollers is ref, so the native call can update the count the caller reads
        /// afterwards.
        /// </summary>
        internal static int GetEthernetCardsExt(ACSC_CONTROLLER_INFO[] ControllerInfoArray, UInt32 ControllerInfoSize, int Max, ref int Ncontrollers, UInt32 BroadcastAddress)
        {
            if (IntPtr.Size != 4)
            {
                return acsc_GetEthernetCardsExt_x64(ControllerInfoArray, (uint)Max, (int)ControllerInfoSize, ref Ncontrollers, BroadcastAddress);
            }
            else
            {
                return acsc_GetEthernetCardsExt_x86(ControllerInfoArray, (uint)Max, (int)ControllerInfoSize, ref Ncontrollers, BroadcastAddress);
            }
        }
    }
}
