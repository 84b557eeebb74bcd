/*
 * Forwards calls to the 32-bit or 64-bit counterpart chosen by IntPtr.Size. These cover
 * transactions, buffer upload, flash saving and protection, application analysis and transfer,
 * connection and card enumeration, an int[] breakpoint-list overload, and FRF, FFT and jitter
 * computations. Several methods hand IntPtr values back through ref or out, such as reply,
 * infoHandle, id and frdPrivData, and the wrappers neither read nor keep them. The FRF methods
 * declared internal are reachable only from this assembly.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using static RALNONO.SPiiPlusNET.ACSC_CONTROLLER_INFO;


namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
        public static int Transaction(IntPtr handle,
									string outBuf,
									int outCount,
									StringBuilder inBuf,
									int inCount,
									ref int received,
									ACSC_WAITBLOCK wait)
        {
            // outBuf and outCount describe what is sent, and inBuf and inCount where the reply may
            // go. received comes back through ref, and neither count is compared with its buffer
            // here.
            if (IntPtr.Size == 4) // 32-bit system
                return acsc_Transaction_x86(handle, outBuf, outCount, inBuf, inCount, ref received, wait);

            return acsc_Transaction_x64(handle, outBuf, outCount, inBuf, inCount, ref received, wait);
        }

		public static int Transaction3(IntPtr handle,
									byte[] outBuf,
									int outCount,
									ref IntPtr reply,
									ref uint n,
									ACSC_WAITBLOCK wait)
		{
			// reply and n both return through ref; the wrapper neither reads nor frees the memory
			// reply points at, leaving that to the caller.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_Transaction3_x86(handle, outBuf, outCount, ref reply, ref n, wait);

			return acsc_Transaction3_x64(handle, outBuf, outCount, ref reply, ref n, wait);
		}

		
		public static int UploadBuffer(IntPtr handle,
			ProgramBuffer buffer,
			int offset,
			StringBuilder text,
			int count,
			ref int received,
			ACSC_WAITBLOCK wait)
		{
			// offset, text and count are forwarded as given. text is a StringBuilder for the
			// counterpart to fill, and received returns through ref.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_UploadBuffer_x86(handle, buffer, offset, text, count, ref received, wait);

			return acsc_UploadBuffer_x64(handle, buffer, offset, text, count, ref received, wait);
		}

        public static int ControllerSaveToFlash(IntPtr handle,
			Axis[] parameters,
			ProgramBuffer[] buffers,
			ServoProcessor[] sPPrograms,
			string userArrays)

		{
			// Takes no wait block, unlike most wrappers here; the three arrays are forwarded as
			// references without inspection, and userArrays as a string.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_ControllerSaveToFlash_x86(handle, parameters, buffers, sPPrograms, userArrays);

			return acsc_ControllerSaveToFlash_x64(handle, parameters, buffers, sPPrograms, userArrays);
		}

        /// <summary>
        /// The buffer lists are forwarded as they are, like ControllerSaveToFlash's: each ends with
        /// ACSC_NONE.
        /// </summary>
        public static int DefineControllerProtection(IntPtr handle,
			ControllerProtectionFlags flags,
			ProgramBuffer[] noEditBuffers,
			ProgramBuffer[] noViewBuffers,
			string standardVariables,
			string password,
			int timeout)
		{
			// password travels as a plain string argument, and timeout is an int rather than a
			// wait block.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_DefineControllerProtection_x86(handle, flags, noEditBuffers, noViewBuffers, standardVariables, password, timeout);

			return acsc_DefineControllerProtection_x64(handle, flags, noEditBuffers, noViewBuffers, standardVariables, password, timeout);
		}
        // Application functions

        public static int AnalyzeApplication(IntPtr handle,
											string fileName,
											out IntPtr infoHandle,
											ACSC_WAITBLOCK wait)
        {
            // infoHandle is an out parameter, so no prior value is passed in, and the wrapper does
            // not keep what comes back.
            if (IntPtr.Size == 4) // 32-bit system
                return acsc_AnalyzeApplication_x86(handle, fileName, out infoHandle, wait);

            return acsc_AnalyzeApplication_x64(handle, fileName, out infoHandle, wait);
        }
        /// <summary>
        /// Takes only the info pointer and no connection handle.
        /// </summary>
        public static int FreeApplication(IntPtr infoHandle)
        {
            if (IntPtr.Size == 4) // 32-bit system
                return acsc_FreeApplication_x86(infoHandle);

            return acsc_FreeApplication_x64(infoHandle);
        }
        public static int SaveApplication(IntPtr handle,
										string fileName,
										IntPtr info,
										ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4) // 32-bit system
                return acsc_SaveApplication_x86(handle, fileName, info, wait);

            return acsc_SaveApplication_x64(handle, fileName, info, wait);
        }
        public static int LoadApplication(IntPtr handle,
										string fileName,
										IntPtr info,
										ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4) // 32-bit system
                return acsc_LoadApplication_x86(handle, fileName, info, wait);

            return acsc_LoadApplication_x64(handle, fileName, info, wait);
        }

        //
        //  Communications Management
        //
        public static int GetConnectionsList(ACSC_CONNECTION_DESC[] connectionsList,
											int maxNumConnections,
											ref int numConnections)
        {
            // connectionsList is filled in place, while maxNumConnections is forwarded on its own,
            // so a value larger than the array's length is not caught here. numConnections returns
            // through ref.
            if (IntPtr.Size == 4) // 32-bit system
                return acsc_GetConnectionsList_x86(connectionsList, maxNumConnections, ref numConnections);

            return acsc_GetConnectionsList_x64(connectionsList, maxNumConnections, ref numConnections);
        }

        public static int GetEthernetCards(in_addr[] iPaddresses,
											int max,
											ref int ncontrollers,
											uint broadcastAddress)
        {
            // broadcastAddress is a uint forwarded as is; ncontrollers returns through ref.
            if (IntPtr.Size == 4) // 32-bit system
                return acsc_GetEthernetCards_x86(iPaddresses, max, ref ncontrollers, broadcastAddress);

            return acsc_GetEthernetCards_x64(iPaddresses, max, ref ncontrollers, broadcastAddress);
        }

        public static int GetPCICards(ACSC_PCI_SLOT[] cards,
										int count,
										ref int obtainedCards)
        {
            if (IntPtr.Size == 4) // 32-bit system
                return acsc_GetPCICards_x86(cards, count, ref obtainedCards);

            return acsc_GetPCICards_x64(cards, count, ref obtainedCards);
        }

        //
        //	Interpreter
        //
        public static int GetBreakpointsList(IntPtr handle,
											ProgramBuffer bufferNum,
											[In, Out] int[] array,
											int arraySize,
											ref int replySize,
											ACSC_WAITBLOCK wait)
        {
            // This overload passes array as an int[] where the other takes a ref int. Since arrays
            // are references, entries the counterpart writes are visible to the caller.
            if (IntPtr.Size == 4) // 32-bit system
                return acsc_GetBreakpointsList_x86(handle, bufferNum, array, arraySize, ref replySize, wait);

            return acsc_GetBreakpointsList_x64(handle, bufferNum, array, arraySize, ref replySize, wait);
        }

		//
		// FRF Functions
		//

		internal static int FRFCCStart_Internal(IntPtr handle,
												ref FRF_CROSS_COUPLING_INPUT input,
												out IntPtr id,
												ref int errorCode)
		{
			// input is passed by ref, so the counterpart works on the caller's struct itself. id
			// is an out parameter, so its prior value is not passed in.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_FRF_CrossCouplingMeasure_x86(handle, ref input, out id, ref errorCode);

			return acsc_FRF_CrossCouplingMeasure_x64(handle, ref input, out id, ref errorCode);
		}

		internal static int FRFDestroy(IntPtr id,
										out int errorCode)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_FRF_FreeCrossCouplingOutput_x86(id, out errorCode);

			return acsc_FRF_FreeCrossCouplingOutput_x64(id, out errorCode);
		}

		/**
			 \fn FRFCalculateDuration

			 \brief  Calculates roughly expected FRF measurement duration. 

			 THe calculation assumes that only one loop is being currently measured and the chosen loop's bandwidth strictly matches the one calculated by the internal bandwidth calculation. 
			 
			 \param [in]     ref	FRF_DURATION_CALCULATION_PARAMETERS param	The FRF calculation parameters. 
			 \param [in,out] ref	double                              duration	The calculated duration in seconds. 
			 \param [in,out] ref	int                                 errorCode	The calculation error code. 

			  \returns	Window error code 
		 */
		public static int FRFCalculateDuration(ref FRF_DURATION_CALCULATION_PARAMETERS param, ref double duration, ref int errorCode)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_FRF_CalculateMeasurementDuration_x86( ref param, ref duration, ref errorCode);

			return acsc_FRF_CalculateMeasurementDuration_x64(ref param, ref duration, ref errorCode);
		}


		public static int FFT(double[] @in, 
							double[] outReal,
							double[] outImag,
							int length, out int errorCode)
		{
		if (IntPtr.Size == 4) // 32-bit system
				return acsc_FFT_x86(@in, outReal, outImag, length, out errorCode);

			return acsc_FFT_x64(@in, outReal, outImag, length, out errorCode);
		}

		internal static int JitterAnalysis(ref JITTER_ANALYSIS_INPUT input,
											ref IntPtr id,
											ref int errorCode)
		{
			// id is ref rather than out here, so its incoming value is also passed along.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_JitterAnalysis_x86(ref input, ref id, ref errorCode);

			return acsc_JitterAnalysis_x64(ref input, ref id, ref errorCode);
		}

		public static int FRFStop(IntPtr handle, Axis axis, out int errorCode)
		{
 			if (IntPtr.Size == 4) // 32-bit system
				return acsc_FRF_Stop_x86(handle, axis, out errorCode);

			return acsc_FRF_Stop_x64(handle, axis, out errorCode);
		}
		
		public static int GetCallbackMaskExt(IntPtr handle, Interrupts interrupt, ref AXMASK_EXT mask)
		{
			// mask returns through ref, so the caller's AXMASK_EXT variable receives the result.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetCallbackMaskExt_x86(handle, interrupt, ref mask);

			return acsc_GetCallbackMaskExt_x64(handle, interrupt, ref mask);
		}

		internal static int FRFCalculateLoop(ref FRF_CALCULATE_LOOP_DATA input,
												ref IntPtr frdPrivData,
												ref int errorCode)
		{
			// frdPrivData is a ref IntPtr that the wrapper neither reads nor keeps.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_FRF_CalculateLoopDataFRD_x86(ref input, ref frdPrivData, ref errorCode);

			return acsc_FRF_CalculateLoopDataFRD_x64(ref input, ref frdPrivData, ref errorCode);

		}

		internal static int FRFSlvRateCalculation(FRF_CALCULATE_SLVRAT_DATA input,
													ref double slvRatDac,
													ref int errorCode)
		{
			// input arrives by value, so ref input refers to this method's own copy. Anything the
			// counterpart writes into it is lost when the method returns, and only slvRatDac and
			// errorCode carry results back.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_FRF_CalculateSLVRAT_x86(ref input, ref slvRatDac, ref errorCode);

			return acsc_FRF_CalculateSLVRAT_x64(ref input, ref slvRatDac, ref errorCode);
		}

    }
}
