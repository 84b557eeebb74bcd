/*
 * Declares the raw native entry points of a motion-controller client library, each exported
 * function imported twice under the same EntryPoint: once from ACSCL_x86.dll with an _x86 suffix
 * and once from ACSCL_x64.dll with an _x64 suffix. All of them are private static extern members
 * of the partial PInvoke class, so only other parts of that class can call them. A caller must
 * pick the import whose suffix matches the process bitness, because a 32-bit library cannot load
 * into a 64-bit process or the reverse. The runtime loads a DLL only when one of its imports is
 * first called, so a process that uses one set never needs the other file. Most imports take the
 * IntPtr handle that the acsc_OpenComm* functions return as their first argument, and most end
 * with an ACSC_WAITBLOCK; results come back through ref or out parameters, StringBuilder buffers,
 * [In, Out] arrays, or native IntPtr blocks that the marshaller never frees.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
		#region acsc_Transaction(2)
				/// <summary>
				/// Command is marshalled as an ANSI char pointer and its length travels separately
				/// in Size. The reply comes back through Buffer: the marshaller gives the callee a
				/// native char buffer and copies its contents into the StringBuilder on return.
				/// pReceived is passed by reference so the callee can store a count in the caller's
				/// variable.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Transaction")]
				private static extern int acsc_Transaction_x86(IntPtr Handle, String Command, int Size, 
						StringBuilder Buffer, int BufferSize, 
						ref int pReceived, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// This is the 64-bit twin. Handle widens to 8 bytes here, which is why the handles
				/// in this file are IntPtr and never int. BufferSize should not exceed
				/// Buffer.Capacity, because the native side sees only the pointer and this number.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Transaction")]
				private static extern int acsc_Transaction_x64(IntPtr Handle, String Command, int Size, 
						StringBuilder Buffer, int BufferSize, 
						ref int pReceived, ACSC_WAITBLOCK pWaitBlock);

				/// <summary>
				/// This overload sends a raw byte[] instead of a string. The blittable array is
				/// pinned and passed as a pointer with BufferSize as its only length, so no text
				/// encoding is applied. The callee may overwrite pReceived with a native address,
				/// and it writes pFunctionReturnCode as a uint next to the int result.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Transaction3")]
				private static extern int acsc_Transaction3_x86(IntPtr Handle, byte[] DataBuffer, int BufferSize, 
							ref IntPtr pReceived, ref uint pFunctionReturnCode, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit copy of the byte[] overload. The later acsc_Transaction3 imports take a
				/// string in the same position, and C# chooses between them by the type of the
				/// second argument, so passing a byte[] always resolves to this pair.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Transaction3")]
				private static extern int acsc_Transaction3_x64(IntPtr Handle, byte[] DataBuffer, int BufferSize, 
							ref IntPtr pReceived, ref uint pFunctionReturnCode, ACSC_WAITBLOCK pWaitBlock);	
		#endregion

	#region File Buffer Commands

		#region acsc_UploadBuffer
				/// <summary>
				/// Buffer picks the program buffer as an enum value, and BufferSize is forwarded
				/// unchanged. The uploaded text arrives in Data, whose Capacity should be at least
				/// DataSize. p_received is updated in the caller's variable through its reference.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_UploadBuffer")]
				private static extern int acsc_UploadBuffer_x86(IntPtr Handle, ProgramBuffer Buffer, int BufferSize, 
						StringBuilder Data, int DataSize, 
						ref int p_received, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// In this 64-bit form the handle and the pointers behind Data and p_received
				/// widen. The enum and int arguments are passed exactly as in the x86 import.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_UploadBuffer")]
				private static extern int acsc_UploadBuffer_x64(IntPtr Handle, ProgramBuffer Buffer, int BufferSize, 
						StringBuilder Data, int DataSize, 
						ref int p_received, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ControllerSaveToFlash
				/// <summary>
				/// Axes, buffers and servo processors are each passed as a bare pointer to the
				/// array, with no element count. Whatever marks the end of each list therefore has
				/// to be inside the arrays themselves. pPathName goes as an ANSI string. Unlike
				/// most imports here, this one takes no wait block.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ControllerSaveToFlash")]
				private static extern int acsc_ControllerSaveToFlash_x86(IntPtr Handle, Axis[] pAxes, ProgramBuffer[] pBuffers, ServoProcessor[] pSPs, String pPathName);
				/// <summary>
				/// 64-bit form of the flash save; all three arrays still cross the boundary without
				/// lengths.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ControllerSaveToFlash")]
				private static extern int acsc_ControllerSaveToFlash_x64(IntPtr Handle, Axis[] pAxes, ProgramBuffer[] pBuffers, ServoProcessor[] pSPs, String pPathName);
		#endregion

	#endregion

	#region Application Analysis Functions

		#region acsc_AnalyzeApplication
				/// <summary>
				/// out IntPtr ppAppHandle receives a native handle that the marshaller never tracks
				/// or frees. acsc_SaveApplication, acsc_LoadApplication and acsc_FreeApplication
				/// each take an IntPtr of this kind, so one analysis result can feed those calls
				/// before it is released.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AnalyzeApplication")]
				private static extern int acsc_AnalyzeApplication_x86(IntPtr Handle, String pPathName, out IntPtr ppAppHandle, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// Because the parameter is out rather than ref, nothing the caller's variable held
				/// before is sent; only the value the callee writes comes back.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AnalyzeApplication")]
				private static extern int acsc_AnalyzeApplication_x64(IntPtr Handle, String pPathName, out IntPtr ppAppHandle, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_FreeApplication
				/// <summary>
				/// Takes only an application handle of the kind acsc_AnalyzeApplication produces,
				/// with no communication handle and no wait block.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FreeApplication")]
				private static extern int acsc_FreeApplication_x86(IntPtr pAppHandle);
				/// <summary>
				/// A process loads only the library that matches its bitness, so an application
				/// handle from one library is never handed to the other.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FreeApplication")]
				private static extern int acsc_FreeApplication_x64(IntPtr pAppHandle);
		#endregion

		#region acsc_SaveApplication
				/// <summary>
				/// Nothing flows back to the caller except the int result: the path string and the
				/// application handle are both passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SaveApplication")]
				private static extern int acsc_SaveApplication_x86(IntPtr Handle, String pPathName, IntPtr pAppHandle, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit binding of the save export; pAppHandle must come from the 64-bit analysis
				/// import.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SaveApplication")]
				private static extern int acsc_SaveApplication_x64(IntPtr Handle, String pPathName, IntPtr pAppHandle, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_LoadApplication
				/// <summary>
				/// Same parameter shape as acsc_SaveApplication; which operation runs depends only
				/// on the native export named by EntryPoint.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadApplication")]
				private static extern int acsc_LoadApplication_x86(IntPtr Handle, String pPathName, IntPtr pAppHandle, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit binding of the load export. As with every string parameter in this class
				/// that has no MarshalAs attribute, the path is converted to ANSI on each call.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadApplication")]
				private static extern int acsc_LoadApplication_x64(IntPtr Handle, String pPathName, IntPtr pAppHandle, ACSC_WAITBLOCK pWaitBlock);
		#endregion

	#endregion

	#region Auxiliary Functions

		#region acsc_GetConnectionsList
				/// <summary>
				/// pList is an [In, Out] array of ACSC_CONNECTION_DESC, and SizeParamIndex 1 ties
				/// its element count to listSize. pActual is passed by reference so the callee can
				/// report a count. For example, a 10-slot array goes with listSize 10, and pActual
				/// is read afterwards. No communication handle is involved.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetConnectionsList")]
				private static extern int acsc_GetConnectionsList_x86([In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ACSC_CONNECTION_DESC[] pList, int listSize, ref int pActual);
				/// <summary>
				/// 64-bit form. If the struct is blittable, the array is pinned; otherwise it is
				/// copied in before the call and copied back out after it.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetConnectionsList")]
				private static extern int acsc_GetConnectionsList_x64([In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ACSC_CONNECTION_DESC[] pList, int listSize, ref int pActual);
		#endregion

		#region acsc_GetEthernetCards
				/// <summary>
				/// The in_addr entries are filled in place through the [In, Out] array, and
				/// wListSize supplies the marshalled element count. pActual comes back by
				/// reference. flags is an unsigned 32-bit value passed straight through.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEthernetCards")]
				private static extern int acsc_GetEthernetCards_x86([In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] in_addr[] pList, 
						int wListSize, ref int pActual, uint flags);
				/// <summary>
				/// 64-bit form; in_addr keeps its layout, and only the pointer arguments change
				/// width.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEthernetCards")]
				private static extern int acsc_GetEthernetCards_x64([In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] in_addr[] pList, 
						int wListSize, ref int pActual, uint flags);
		#endregion

		#region acsc_GetPCICards
				/// <summary>
				/// Same list pattern as acsc_GetConnectionsList, but for ACSC_PCI_SLOT records:
				/// listSize is the capacity handed over, and pActual is the by-reference count.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetPCICards")]
				private static extern int acsc_GetPCICards_x86([In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ACSC_PCI_SLOT[] pList, int listSize, ref int pActual);
				/// <summary>
				/// 64-bit form. pActual must be an assignable int variable, because C# does not
				/// allow a constant as a ref argument.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetPCICards")]
				private static extern int acsc_GetPCICards_x64([In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ACSC_PCI_SLOT[] pList, int listSize, ref int pActual);
		#endregion

		#region acsc_GetBreakpointsList
				/// <summary>
				/// This overload takes pList as an [In, Out] int array, so the callee writes
				/// entries straight into the pinned managed array. listSize is its capacity,
				/// pActual comes back by reference, and Buffer names the program buffer as an enum
				/// value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetBreakpointsList")]
				private static extern int acsc_GetBreakpointsList_x86(IntPtr Handle, ProgramBuffer Buffer, 
						[In, Out] int [] pList, int listSize, 
						ref int pActual, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// A second pair with ref int pList is declared further down under Breakpoints. C#
				/// picks this one when an int[] is supplied and the other when a ref int is.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetBreakpointsList")]
				private static extern int acsc_GetBreakpointsList_x64(IntPtr Handle, ProgramBuffer Buffer, 
						[In, Out] int [] pList, int listSize, 
						ref int pActual, ACSC_WAITBLOCK pWaitBlock);
		#endregion
	#endregion

	#region Motion Measurement Library

		#region acsc_FRF_Measure
				/// <summary>
				/// pMeasurementParameters goes by reference but is marked [In], so the marshaller
				/// need not copy the struct back after the call. The measurement result arrives
				/// through out funcResult as native memory, and sizeForFuncResult is updated
				/// through its reference.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_Measure")]
				private static extern int acsc_FRF_Measure_x86(IntPtr Handle, [In] ref FRF_INPUT pMeasurementParameters, out IntPtr funcResult, ref int sizeForFuncResult);
				/// <summary>
				/// 64-bit form. funcResult is an 8-byte address here, so it has to stay an IntPtr
				/// and must not be narrowed to int.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_Measure")]
				private static extern int acsc_FRF_Measure_x64(IntPtr Handle, [In] ref FRF_INPUT pMeasurementParameters, out IntPtr funcResult, ref int sizeForFuncResult);
		#endregion
		#region acsc_FRF_CrossCouplingMeasure
				/// <summary>
				/// Same shape as acsc_FRF_Measure, but with FRF_CROSS_COUPLING_INPUT as the input.
				/// The returned IntPtr is native memory the garbage collector cannot see;
				/// acsc_FRF_FreeCrossCouplingOutput is the release import named for it.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CrossCouplingMeasure")]
				private static extern int acsc_FRF_CrossCouplingMeasure_x86(IntPtr Handle, [In] ref FRF_CROSS_COUPLING_INPUT pMeasurementParameters, out IntPtr funcResult, ref int sizeForFuncResult);
				/// <summary>
				/// 64-bit binding of the cross-coupling measurement; the input struct again travels
				/// [In] by reference.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CrossCouplingMeasure")]
				private static extern int acsc_FRF_CrossCouplingMeasure_x64(IntPtr Handle, [In] ref FRF_CROSS_COUPLING_INPUT pMeasurementParameters, out IntPtr funcResult, ref int sizeForFuncResult);
		#endregion
		#region acsc_FRF_FreeOutput
				/// <summary>
				/// Takes a native pointer such as the one acsc_FRF_Measure returns. errorCode is
				/// out, so the caller needs no initial value and reads it after the call, next to
				/// the int result.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_FreeOutput")]
				private static extern int acsc_FRF_FreeOutput_x86(IntPtr freqReqData, out int errorCode);
				/// <summary>
				/// 64-bit form of the release call. The pointer is passed by value, so the caller's
				/// variable still holds the old address afterwards.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_FreeOutput")]
				private static extern int acsc_FRF_FreeOutput_x64(IntPtr freqReqData, out int errorCode);
		#endregion
		#region acsc_FRF_FreeCrossCouplingOutput
				/// <summary>
				/// Release counterpart for cross-coupling output. Like the other FRF release
				/// imports, it takes the native pointer by value and reports an extra error code
				/// through out.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_FreeCrossCouplingOutput")]
				private static extern int acsc_FRF_FreeCrossCouplingOutput_x86(IntPtr freqReqCrossCouplingData, out int errorCode);
				/// <summary>
				/// 64-bit form. The call leaves the caller's IntPtr unchanged, so setting it to
				/// IntPtr.Zero afterwards is up to the caller.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_FreeCrossCouplingOutput")]
				private static extern int acsc_FRF_FreeCrossCouplingOutput_x64(IntPtr freqReqCrossCouplingData, out int errorCode);
		#endregion
		#region acsc_FRF_InitInput
				/// <summary>
				/// frf_InputDefault is a ref FRF_INPUT without [In], so it is marshalled in both
				/// directions and the caller's struct is overwritten with what the callee fills in.
				/// The result can then serve as the FRF_INPUT that acsc_FRF_Measure takes by [In]
				/// ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_InitInput")]
				private static extern int acsc_FRF_InitInput_x86(ref FRF_INPUT frf_InputDefault, out int errorCode);
				/// <summary>
				/// 64-bit form. The same managed FRF_INPUT declaration serves both libraries, so
				/// any pointer-sized fields it has change width with the chosen library.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_InitInput")]
				private static extern int acsc_FRF_InitInput_x64(ref FRF_INPUT frf_InputDefault, out int errorCode);
		#endregion
		#region acsc_FRF_CalculateMeasurementDuration
				/// <summary>
				/// measurementDuration and errorCode are ref rather than out, so C# requires the
				/// caller to assign both before the call, even though the callee supplies the
				/// values. CalculationParameters also travels in both directions.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateMeasurementDuration")]
				private static extern int acsc_FRF_CalculateMeasurementDuration_x86(ref FRF_DURATION_CALCULATION_PARAMETERS CalculationParameters, ref double measurementDuration, ref int errorCode);
				/// <summary>
				/// 64-bit form; the duration comes back as a double written into the caller's
				/// variable.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateMeasurementDuration")]
				private static extern int acsc_FRF_CalculateMeasurementDuration_x64(ref FRF_DURATION_CALCULATION_PARAMETERS CalculationParameters, ref double measurementDuration, ref int errorCode);
		#endregion
		#region acsc_FFT
				/// <summary>
				/// inData is in-only, while re and im are [In, Out], so the callee's writes to
				/// those two arrays reach the caller. None of the arrays carries its own length, so
				/// size is the only count the callee sees and each array should hold at least that
				/// many elements. For example, size 1024 needs three arrays of length 1024 or more.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FFT")]
				private static extern int acsc_FFT_x86([In] double[] inData, [In, Out] double[] re, [In, Out] double[] im, int size, out int errorCode);
				/// <summary>
				/// 64-bit form. double arrays are blittable, so they are pinned rather than copied,
				/// and the writes land directly in re and im.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FFT")]
				private static extern int acsc_FFT_x64([In] double[] inData, [In, Out] double[] re, [In, Out] double[] im, int size, out int errorCode);
		#endregion
		#region acsc_JitterAnalysis
				/// <summary>
				/// pAnalysisParams goes in by [In] ref. pAnalysisResult is an [In, Out] ref IntPtr,
				/// so the caller's current value is sent and the callee's replacement address comes
				/// back. errorCode is ref and must be assigned before the call.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_JitterAnalysis")]
				private static extern int acsc_JitterAnalysis_x86([In] ref JITTER_ANALYSIS_INPUT pAnalysisParams, [In, Out] ref IntPtr pAnalysisResult, ref int errorCode);
				/// <summary>
				/// 64-bit form. The returned block is native memory, and
				/// acsc_JitterAnalysis_FreeOutput takes a pointer of this kind by value.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_JitterAnalysis")]
				private static extern int acsc_JitterAnalysis_x64([In] ref JITTER_ANALYSIS_INPUT pAnalysisParams, [In, Out] ref IntPtr pAnalysisResult, ref int errorCode);
		#endregion
		#region acsc_JitterAnalysis_FreeOutput
				/// <summary>
				/// Release call for jitter output; it takes the IntPtr by value and returns
				/// errorCode through out.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_JitterAnalysis_FreeOutput")]
				private static extern int acsc_JitterAnalysis_FreeOutput_x86(IntPtr jitterOutputData, out int errorCode);
				/// <summary>
				/// 64-bit form of the jitter release; the caller's pointer variable keeps its value
				/// after the call.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_JitterAnalysis_FreeOutput")]
				private static extern int acsc_JitterAnalysis_FreeOutput_x64(IntPtr jitterOutputData, out int errorCode);
		#endregion
		#region acsc_UnRegisterFRFUser
				/// <summary>
				/// Takes no arguments at all, so the explicit CharSet.Ansi has nothing to act on.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_UnRegisterFRFUser", CharSet = CharSet.Ansi)]
				private static extern int acsc_UnRegisterFRFUser_x86();
				/// <summary>
				/// 64-bit form; CharSet.Ansi here matches the C# DllImport default anyway.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_UnRegisterFRFUser", CharSet = CharSet.Ansi)]
				private static extern int acsc_UnRegisterFRFUser_x64();
		#endregion
		#region RegisterFRFUser
				/// <summary>
				/// license is a byte array passed in-only, so it reaches the native side as raw
				/// bytes rather than converted text, and CharSet does not touch it. errorCode
				/// returns through out. Unlike the other exports, this EntryPoint has no acsc_
				/// prefix.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "RegisterFRFUser", CharSet = CharSet.Ansi)]
				private static extern int RegisterFRFUser_x86([In] byte[] license, out int errorCode);
				/// <summary>
				/// 64-bit form. The array is pinned only for the duration of the call, so its
				/// address is valid only while the call runs.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "RegisterFRFUser", CharSet = CharSet.Ansi)]
				private static extern int RegisterFRFUser_x64([In] byte[] license, out int errorCode);
		#endregion
		#region acsc_FRF_FreeStabilityMargins
				/// <summary>
				/// Release call for stability-margin data, with the same shape as the other FRF
				/// release imports.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_FreeStabilityMargins", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_FreeStabilityMargins_x86(IntPtr freqReqStabilityData, out int errorCode);
				/// <summary>
				/// 64-bit form; the pointer goes by value and errorCode comes back through out.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_FreeStabilityMargins", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_FreeStabilityMargins_x64(IntPtr freqReqStabilityData, out int errorCode);
		#endregion
		#region acsc_FRF_CalculateControllerFRD
				/// <summary>
				/// pServo_Parameters goes in by [In] ref, and loop_Type passes as the enum's
				/// integer value. frequencies is an in-only double array whose length the callee
				/// learns only from freqArrSize, so freqArrSize must not exceed frequencies.Length;
				/// for example, 100 frequencies go with freqArrSize 100. pControllerFRD is a ref
				/// IntPtr that receives a native block.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateControllerFRD", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_CalculateControllerFRD_x86([In] ref SERVO_PARAMETERS pServo_Parameters, FRF_LOOP_TYPE loop_Type, 
						[In] Double[] frequencies,int freqArrSize, ref IntPtr pControllerFRD, out int errorCode);
				/// <summary>
				/// 64-bit form; acsc_FRF_FreeFRD takes the kind of pointer that pControllerFRD
				/// receives.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateControllerFRD", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_CalculateControllerFRD_x64([In] ref SERVO_PARAMETERS pServo_Parameters, FRF_LOOP_TYPE loop_Type, 
						[In] Double[] frequencies, int freqArrSize, ref IntPtr pControllerFRD, out int errorCode);
		#endregion
		#region acsc_FRF_FreeFRD
				/// <summary>
				/// Release import for an FRD block; it takes the pointer by value and reports
				/// errorCode through out.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_FreeFRD", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_FreeFRD_x86(IntPtr pdFreq_Resp_Data, out int errorCode);
				/// <summary>
				/// 64-bit form of the FRD release.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_FreeFRD", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_FreeFRD_x64(IntPtr pdFreq_Resp_Data, out int errorCode);
		#endregion
		#region acsc_FRF_CalculateStabilityMargins
				/// <summary>
				/// pp_FRD_Open_Loop is a ref FRD_Struct without [In], so it is marshalled both
				/// ways. pErrorFRDdata is a ref IntPtr that comes back holding a native address, of
				/// the kind acsc_FRF_FreeStabilityMargins takes.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateStabilityMargins", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_CalculateStabilityMargins_x86(ref FRD_Struct pp_FRD_Open_Loop, ref IntPtr pErrorFRDdata, out int errorCode);
				/// <summary>
				/// 64-bit form. errorCode is out here, unlike the ref errorCode on
				/// acsc_FRF_CalculateMeasurementDuration, so no initial value is needed.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateStabilityMargins", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_CalculateStabilityMargins_x64(ref FRD_Struct pp_FRD_Open_Loop, ref IntPtr pErrorFRDdata, out int errorCode);
		#endregion
		#region acsc_FRF_CalculateClosedLoopFRD
				/// <summary>
				/// Takes servo parameters and an open-loop FRD_Struct, both by ref, plus the loop
				/// type as an enum. The closed-loop result comes back as a native pointer through
				/// ppClosedLoopFRDdata.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateClosedLoopFRD", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_CalculateClosedLoopFRD_x86(ref SERVO_PARAMETERS pServo_Parameters, ref FRD_Struct pp_FRD_Open_Loop, 
						FRF_LOOP_TYPE type, ref IntPtr ppClosedLoopFRDdata, out int errorCode);
				/// <summary>
				/// 64-bit form. Both struct arguments are passed by address, so C# requires them to
				/// be variables rather than temporaries.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateClosedLoopFRD", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_CalculateClosedLoopFRD_x64(ref SERVO_PARAMETERS pServo_Parameters, ref FRD_Struct pp_FRD_Open_Loop, 
						FRF_LOOP_TYPE type, ref IntPtr ppClosedLoopFRDdata, out int errorCode);
		#endregion
		#region acsc_FRF_CalculateOpenLoopFRD
				/// <summary>
				/// Same parameter order as the closed-loop import, with pFRD_Data as the FRD input.
				/// The open-loop result returns through ppOpenLoopFRDdata as a native pointer, not
				/// as an FRD_Struct value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateOpenLoopFRD", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_CalculateOpenLoopFRD_x86(ref SERVO_PARAMETERS pServo_Parameters, ref FRD_Struct pFRD_Data, 
						FRF_LOOP_TYPE type, ref IntPtr ppOpenLoopFRDdata, out int errorCode);
				/// <summary>
				/// 64-bit form of the open-loop calculation; the loop type enum is passed by value
				/// as before.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateOpenLoopFRD", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_CalculateOpenLoopFRD_x64(ref SERVO_PARAMETERS pServo_Parameters, ref FRD_Struct pFRD_Data, 
						FRF_LOOP_TYPE type, ref IntPtr ppOpenLoopFRDdata, out int errorCode);
		#endregion
		#region acsc_FRF_ReadServoParameters
				/// <summary>
				/// messageMask is a plain int forwarded unchanged. pServo_Parameters is explicitly
				/// [In, Out] ref, so the caller's SERVO_PARAMETERS is both sent and overwritten
				/// with the callee's values.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_ReadServoParameters", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_ReadServoParameters_x86(IntPtr Handle, int messageMask, [In, Out] ref SERVO_PARAMETERS pServo_Parameters, out int errorCode);
				/// <summary>
				/// 64-bit form. Unlike the FRD calculation imports, it takes a communication handle
				/// as its first argument.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_ReadServoParameters", CharSet = CharSet.Ansi)]
				private static extern int acsc_FRF_ReadServoParameters_x64(IntPtr Handle, int messageMask, [In, Out] ref SERVO_PARAMETERS pServo_Parameters, out int errorCode);
		#endregion
		#region acsc_FRF_Stop
				/// <summary>
				/// Takes the communication handle under the name hComm and the axis as an enum
				/// value; errorCode returns through out.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_Stop")]
				private static extern int acsc_FRF_Stop_x86(IntPtr hComm, Axis axis, out int errorCode);
				/// <summary>
				/// 64-bit form; the axis enum passes as its underlying integer.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_Stop")]
				private static extern int acsc_FRF_Stop_x64(IntPtr hComm, Axis axis, out int errorCode);
		#endregion
		#region acsc_GetEthernetCardsExt
				/// <summary>
				/// SizeParamIndex = 1 refers to wListSize, so the number of
				/// elements marshalled follows that argument.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEthernetCardsExt")]
				private static extern int acsc_GetEthernetCardsExt_x86([In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ACSC_CONTROLLER_INFO[] pList, 
						uint wListSize, int uiControllerType, ref int pActual, uint flags);
				/// <summary>
				/// 64-bit form. wListSize is unsigned here, and pActual comes back by reference.
				/// uiControllerType and flags are forwarded unchanged.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEthernetCardsExt")]
				private static extern int acsc_GetEthernetCardsExt_x64([In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ACSC_CONTROLLER_INFO[] pList, 
						uint wListSize, int uiControllerType, ref int pActual, uint flags);
		#endregion
		#region acsc_GetCallbackMaskExt
				/// <summary>
				/// pMask is a ref AXMASK_EXT, so the callee can write the current mask into the
				/// caller's variable. intrType selects the interrupt kind as an enum value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetCallbackMaskExt")]
				private static extern int acsc_GetCallbackMaskExt_x86(IntPtr hComm, Interrupts intrType, ref AXMASK_EXT pMask);
				/// <summary>
				/// 64-bit form. acsc_SetCallbackMaskExt takes the same type by value for the
				/// opposite direction.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetCallbackMaskExt")]
				private static extern int acsc_GetCallbackMaskExt_x64(IntPtr hComm, Interrupts intrType, ref AXMASK_EXT pMask);
		#endregion
		#region acsc_FRF_CalculateLoopDataFRD
				/// <summary>
				/// pParameters travels by ref in both directions, and ppClosedLoopFRDdata receives
				/// a native pointer. acsc_FRF_FreeCalculateLoopData is the release import named for
				/// this data. errorCode is ref and must be assigned before the call.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateLoopDataFRD")]
				private static extern int acsc_FRF_CalculateLoopDataFRD_x86(ref FRF_CALCULATE_LOOP_DATA pParameters,
						ref IntPtr ppClosedLoopFRDdata, ref int errorCode);
				/// <summary>
				/// 64-bit form of the loop-data calculation.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateLoopDataFRD")]
				private static extern int acsc_FRF_CalculateLoopDataFRD_x64(ref FRF_CALCULATE_LOOP_DATA pParameters,
						ref IntPtr ppClosedLoopFRDdata, ref int errorCode);
		#endregion
		#region acsc_FRF_CalculateSLVRAT
				/// <summary>
				/// pInput is a ref FRF_CALCULATE_SLVRAT_DATA passed in both directions, and the
				/// computed value comes back as a double through ref pDuration. errorCode is also
				/// ref, so both outputs need initial values from the caller.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateSLVRAT")]
				private static extern int acsc_FRF_CalculateSLVRAT_x86(ref FRF_CALCULATE_SLVRAT_DATA pInput,
						ref double pDuration, ref int errorCode);
				/// <summary>
				/// 64-bit form; the struct is again passed by address.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateSLVRAT")]
				private static extern int acsc_FRF_CalculateSLVRAT_x64(ref FRF_CALCULATE_SLVRAT_DATA pInput,
						ref double pDuration, ref int errorCode);
		#endregion
		#region acsc_FRF_FreeCalculateLoopData
				/// <summary>
				/// Release import for loop-data results; it takes the pointer by value and returns
				/// errorCode through out.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_FreeCalculateLoopData")]
				private static extern int acsc_FRF_FreeCalculateLoopData_x86(IntPtr freqRespLoopData, out int errorCode);
				/// <summary>
				/// 64-bit form of the loop-data release.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_FreeCalculateLoopData")]
				private static extern int acsc_FRF_FreeCalculateLoopData_x64(IntPtr freqRespLoopData, out int errorCode);
		#endregion
	#endregion

	#region Conversation with ACSPL+ Applications
		#region acsc_RawTransaction
				/// <summary>
				/// response is a ref string marshalled as a BSTR. The marshaller builds a BSTR from
				/// the current value, and the callee may replace it. On return, the runtime
				/// converts whatever BSTR the callee left into a managed string and frees it, so
				/// the caller does no manual cleanup. cmd is ANSI, with its size passed separately.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_RawTransaction")]
				private static extern int acsc_RawTransaction_x86(IntPtr Handle, string cmd, int cmdSize, 
						[MarshalAs(UnmanagedType.BStr)] ref string response, ACSC_WAITBLOCK waitBlock);
				/// <summary>
				/// 64-bit form; a null response is sent as a null BSTR.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_RawTransaction")]
				private static extern int acsc_RawTransaction_x64(IntPtr Handle, string cmd, int cmdSize, 
						[MarshalAs(UnmanagedType.BStr)] ref string response, ACSC_WAITBLOCK waitBlock);
		#endregion
	#endregion

	#region Communication Setting & Diagnostics Functions

		#region acsc_OpenCommSerial
				/// <summary>
				/// Returns the connection handle itself rather than an int status. ComPort and
				/// BaudRate are plain ints forwarded unchanged, for example 115200 for the rate.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenCommSerial")]
				private static extern IntPtr acsc_OpenCommSerial_x86(int ComPort, int BaudRate);
				/// <summary>
				/// 64-bit form. The returned IntPtr is 8 bytes wide here, so storing it in an int
				/// would truncate it.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenCommSerial")]
				private static extern IntPtr acsc_OpenCommSerial_x64(int ComPort, int BaudRate);
		#endregion

		#region acsc_OpenCommEthernet
				/// <summary>
				/// IPAddress is marshalled as an ANSI string and Port as an int. The IntPtr result
				/// is the handle that the other imports take as their first argument.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenCommEthernet")]
				private static extern IntPtr acsc_OpenCommEthernet_x86(String IPAddress, int Port);
				/// <summary>
				/// 64-bit form of the Ethernet open.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenCommEthernet")]
				private static extern IntPtr acsc_OpenCommEthernet_x64(String IPAddress, int Port);
		#endregion

		#region acsc_OpenCommEthernetTCP
				/// <summary>
				/// Same signature as acsc_OpenCommEthernet; the choice of protocol lies only in the
				/// native export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenCommEthernetTCP")]
				private static extern IntPtr acsc_OpenCommEthernetTCP_x86(String IPAddress, int Port);
				/// <summary>
				/// 64-bit form of the TCP open.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenCommEthernetTCP")]
				private static extern IntPtr acsc_OpenCommEthernetTCP_x64(String IPAddress, int Port);
		#endregion

		#region acsc_OpenCommEthernetUDP
				/// <summary>
				/// Same signature again, bound to the UDP-named export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenCommEthernetUDP")]
				private static extern IntPtr acsc_OpenCommEthernetUDP_x86(String IPAddress, int Port);
				/// <summary>
				/// 64-bit form of the UDP open.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenCommEthernetUDP")]
				private static extern IntPtr acsc_OpenCommEthernetUDP_x64(String IPAddress, int Port);
		#endregion

		#region acsc_OpenCommPCI
				/// <summary>
				/// Takes only a device index; unlike the serial and network opens, it needs no
				/// address or rate.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenCommPCI")]
				private static extern IntPtr acsc_OpenCommPCI_x86(int DeviceIndex);
				/// <summary>
				/// 64-bit form of the PCI open.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenCommPCI")]
				private static extern IntPtr acsc_OpenCommPCI_x64(int DeviceIndex);
		#endregion

		#region acsc_CloseComm
				/// <summary>
				/// Takes only the handle. The IntPtr value stays in the caller's variable after the
				/// call, so marking it closed is up to the caller.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CloseComm")]
				private static extern int acsc_CloseComm_x86(IntPtr Handle);
				/// <summary>
				/// 64-bit form of the close.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CloseComm")]
				private static extern int acsc_CloseComm_x64(IntPtr Handle);
		#endregion

		#region acsc_Send
				/// <summary>
				/// Command goes as ANSI, with Size forwarded separately. This signature has no
				/// reply buffer; acsc_Receive is the import that has one.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Send")]
				private static extern int acsc_Send_x86(IntPtr Handle, string Command, int Size, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the send.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Send")]
				private static extern int acsc_Send_x64(IntPtr Handle, string Command, int Size, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Receive
				/// <summary>
				/// Buffer's Capacity bounds what the native side may write, and BufferSize is the
				/// count it is told; pReceived comes back by reference. For example, a
				/// StringBuilder created with capacity 256 goes with BufferSize 256.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Receive")]
				private static extern int acsc_Receive_x86(IntPtr Handle, StringBuilder Buffer, int BufferSize, ref int pReceived, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form. The StringBuilder contents are copied back from the native buffer
				/// only after the call returns.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Receive")]
				private static extern int acsc_Receive_x64(IntPtr Handle, StringBuilder Buffer, int BufferSize, ref int pReceived, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Command
				/// <summary>
				/// Same shape as acsc_Send: an ANSI command with an explicit Size and a wait block,
				/// and no response buffer.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Command")]
				private static extern int acsc_Command_x86(IntPtr Handle, String Command, int Size, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the command call.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Command")]
				private static extern int acsc_Command_x64(IntPtr Handle, String Command, int Size, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_CancelOperation
				/// <summary>
				/// Takes only the handle and a wait block, with no payload.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CancelOperation")]
				private static extern int acsc_CancelOperation_x86(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the cancel call.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CancelOperation")]
				private static extern int acsc_CancelOperation_x64(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetLastError
				/// <summary>
				/// This is the library's own error query and takes no arguments. None of these
				/// imports sets SetLastError = true, so Marshal.GetLastWin32Error is not tied to
				/// these calls.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetLastError")]
				private static extern int acsc_GetLastError_x86();
				/// <summary>
				/// 64-bit form of the error query.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetLastError")]
				private static extern int acsc_GetLastError_x64();
		#endregion

		#region acsc_GetErrorString
				/// <summary>
				/// ErrCode is an int such as acsc_GetLastError returns. The text comes back in
				/// Buffer, whose Capacity should be at least BufferSize, and p_received is updated
				/// by reference.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetErrorString")]
				private static extern int acsc_GetErrorString_x86(IntPtr Handle, int ErrCode, 
						StringBuilder Buffer, int BufferSize, ref int p_received);
				/// <summary>
				/// 64-bit form of the error-text lookup.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetErrorString")]
				private static extern int acsc_GetErrorString_x64(IntPtr Handle, int ErrCode,
						StringBuilder Buffer, int BufferSize, ref int p_received);
		#endregion

		#region acsc_SetQueueOverflowTimeout
				/// <summary>
				/// Takes a new timeout value as a plain int for the given handle. The Get
				/// counterpart has no ref parameter and reports only through its int result.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetQueueOverflowTimeout")]
				private static extern int acsc_SetQueueOverflowTimeout_x86(IntPtr Handle, int newTimeout);
				/// <summary>
				/// 64-bit form of the queue timeout setter.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetQueueOverflowTimeout")]
				private static extern int acsc_SetQueueOverflowTimeout_x64(IntPtr Handle, int newTimeout);
		#endregion

		#region acsc_GetQueueOverflowTimeout
				/// <summary>
				/// There is no ref or out parameter, so whatever the callee reports comes through
				/// the int result.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetQueueOverflowTimeout")]
				private static extern int acsc_GetQueueOverflowTimeout_x86(IntPtr Handle);
				/// <summary>
				/// 64-bit form of the queue timeout getter.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetQueueOverflowTimeout")]
				private static extern int acsc_GetQueueOverflowTimeout_x64(IntPtr Handle);
		#endregion

		#region acsc_SetTimeout
				/// <summary>
				/// Pairs with acsc_GetTimeout; nTimeout is forwarded as is.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetTimeout")]
				private static extern int acsc_SetTimeout_x86(IntPtr Handle, int nTimeout);
				/// <summary>
				/// 64-bit form of the timeout setter.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetTimeout")]
				private static extern int acsc_SetTimeout_x64(IntPtr Handle, int nTimeout);
		#endregion

		#region acsc_GetTimeout
				/// <summary>
				/// Like acsc_GetQueueOverflowTimeout, any value it reports comes back only as the
				/// int result.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetTimeout")]
				private static extern int acsc_GetTimeout_x86(IntPtr Handle);
				/// <summary>
				/// 64-bit form of the timeout getter.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetTimeout")]
				private static extern int acsc_GetTimeout_x64(IntPtr Handle);
		#endregion

		#region acsc_GetDefaultTimeout
				/// <summary>
				/// Same shape as acsc_GetTimeout, bound to a different export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetDefaultTimeout")]
				private static extern int acsc_GetDefaultTimeout_x86(IntPtr Handle);
				/// <summary>
				/// 64-bit form of the default timeout query.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetDefaultTimeout")]
				private static extern int acsc_GetDefaultTimeout_x64(IntPtr Handle);
		#endregion

		#region acsc_SetIterations
				/// <summary>
				/// nIterations is a plain int forwarded unchanged for the given handle.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetIterations")]
				private static extern int acsc_SetIterations_x86(IntPtr Handle, int nIterations);
				/// <summary>
				/// 64-bit form of the iteration setter.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetIterations")]
				private static extern int acsc_SetIterations_x64(IntPtr Handle, int nIterations);
		#endregion

		#region acsc_SetCommOptions
				/// <summary>
				/// Option is passed as the enum's underlying integer value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetCommOptions")]
				private static extern int acsc_SetCommOptions_x86(IntPtr Handle, CommOptions Option);
				/// <summary>
				/// 64-bit form of the options setter.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetCommOptions")]
				private static extern int acsc_SetCommOptions_x64(IntPtr Handle, CommOptions Option);
		#endregion

		#region acsc_GetCommOptions
				/// <summary>
				/// pOption is a ref CommOptions, so the callee writes the current options into the
				/// caller's enum variable, which must be assigned first.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetCommOptions")]
				private static extern int acsc_GetCommOptions_x86(IntPtr Handle, ref CommOptions pOption);
				/// <summary>
				/// 64-bit form of the options getter.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetCommOptions")]
				private static extern int acsc_GetCommOptions_x64(IntPtr Handle, ref CommOptions pOption);
		#endregion

	#region Breakpoints
		#region acsc_ClearBreakpoints
				/// <summary>
				/// Buffer selects the program buffer, and Line is a plain int forwarded unchanged.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ClearBreakpoints")]
				private static extern int acsc_ClearBreakpoints_x86(IntPtr Handle, ProgramBuffer Buffer, int Line, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the breakpoint clear.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ClearBreakpoints")]
				private static extern int acsc_ClearBreakpoints_x64(IntPtr Handle, ProgramBuffer Buffer, int Line, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetBreakpoint
				/// <summary>
				/// Same parameters as acsc_ClearBreakpoints, bound to the set export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetBreakpoint")]
				private static extern int acsc_SetBreakpoint_x86(IntPtr Handle, ProgramBuffer Buffer, int Line, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the breakpoint set.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetBreakpoint")]
				private static extern int acsc_SetBreakpoint_x64(IntPtr Handle, ProgramBuffer Buffer, int Line, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetBreakpointsList
				/// <summary>
				/// pList is a ref int, so the caller can pass ref arr[0] to hand over the first
				/// element's address, which stays pinned for the call; the array should then hold
				/// at least listSize ints. The int[] overload in the auxiliary section reaches the
				/// same export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetBreakpointsList")]
				private static extern int acsc_GetBreakpointsList_x86(IntPtr Handle, ProgramBuffer Buffer, 
						ref int pList, int listSize, ref int pActual, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the ref int overload.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetBreakpointsList")]
				private static extern int acsc_GetBreakpointsList_x64(IntPtr Handle, ProgramBuffer Buffer, 
						ref int pList, int listSize, ref int pActual, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		#endregion
	#endregion

	#region Control Program Buffers

		#region acsc_GetLibraryVersion
				/// <summary>
				/// Takes nothing and returns a uint, so whatever version information it gives lives
				/// in that single 32-bit value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetLibraryVersion")]
				private static extern uint acsc_GetLibraryVersion_x86();
				/// <summary>
				/// 64-bit form of the library version query.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetLibraryVersion")]
				private static extern uint acsc_GetLibraryVersion_x64();
		#endregion

		#region acsc_LoadBuffer
				/// <summary>
				/// Program text is marshalled as ANSI, with its length in Size; Buffer selects the
				/// target program buffer.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadBuffer")]
				private static extern int acsc_LoadBuffer_x86(IntPtr Handle, ProgramBuffer Buffer, String Program, int Size, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the buffer load.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadBuffer")]
				private static extern int acsc_LoadBuffer_x64(IntPtr Handle, ProgramBuffer Buffer, String Program, int Size, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_LoadBufferIgnoreServiceLines
				/// <summary>
				/// Same signature as acsc_LoadBuffer, bound to a different export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadBufferIgnoreServiceLines")]
				private static extern int acsc_LoadBufferIgnoreServiceLines_x86(IntPtr Handle, ProgramBuffer Buffer, String Program, int Size, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of that variant.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadBufferIgnoreServiceLines")]
				private static extern int acsc_LoadBufferIgnoreServiceLines_x64(IntPtr Handle, ProgramBuffer Buffer, String Program, int Size, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_LoadBuffersFromFile
				/// <summary>
				/// Takes only a file path and a wait block, with no buffer selector, so the native
				/// side decides which buffers are affected.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadBuffersFromFile")]
				private static extern int acsc_LoadBuffersFromFile_x86(IntPtr Handle, string pPathName, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the file load.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadBuffersFromFile")]
				private static extern int acsc_LoadBuffersFromFile_x64(IntPtr Handle, string pPathName, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_AppendBuffer
				/// <summary>
				/// Same shape as acsc_LoadBuffer; the difference lies only in the export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AppendBuffer")]
				private static extern int acsc_AppendBuffer_x86(IntPtr Handle, ProgramBuffer Buffer, String Program, int Size, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the append.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AppendBuffer")]
				private static extern int acsc_AppendBuffer_x64(IntPtr Handle, ProgramBuffer Buffer, String Program, int Size, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DownloadBuffer
				/// <summary>
				/// Same shape again, bound to the download export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DownloadBuffer")]
				private static extern int acsc_DownloadBuffer_x86(IntPtr Handle, ProgramBuffer Buffer, String Program, int Size, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the download.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DownloadBuffer")]
				private static extern int acsc_DownloadBuffer_x64(IntPtr Handle, ProgramBuffer Buffer, String Program, int Size, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ClearBuffer
				/// <summary>
				/// FromLine and ToLine are plain ints forwarded unchanged.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ClearBuffer")]
				private static extern int acsc_ClearBuffer_x86(IntPtr Handle, ProgramBuffer Buffer, int FromLine, int ToLine, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the clear.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ClearBuffer")]
				private static extern int acsc_ClearBuffer_x64(IntPtr Handle, ProgramBuffer Buffer, int FromLine, int ToLine, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_CompileBuffer
				/// <summary>
				/// Takes only a buffer selector and a wait block.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CompileBuffer")]
				private static extern int acsc_CompileBuffer_x86(IntPtr Handle, ProgramBuffer Buffer, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the compile.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CompileBuffer")]
				private static extern int acsc_CompileBuffer_x64(IntPtr Handle, ProgramBuffer Buffer, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_RunBuffer
				/// <summary>
				/// Label is an ANSI string; passing null sends a null pointer rather than an empty
				/// string.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_RunBuffer")]
				private static extern int acsc_RunBuffer_x86(IntPtr Handle, ProgramBuffer Buffer, String Label, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the run.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_RunBuffer")]
				private static extern int acsc_RunBuffer_x64(IntPtr Handle, ProgramBuffer Buffer, String Label, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_StopBuffer
				/// <summary>
				/// Takes only a buffer selector and a wait block, like the compile import.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StopBuffer")]
				private static extern int acsc_StopBuffer_x86(IntPtr Handle, ProgramBuffer Buffer, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the stop.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StopBuffer")]
				private static extern int acsc_StopBuffer_x64(IntPtr Handle, ProgramBuffer Buffer, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SuspendBuffer
				/// <summary>
				/// Same shape as acsc_StopBuffer, bound to the suspend export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SuspendBuffer")]
				private static extern int acsc_SuspendBuffer_x86(IntPtr Handle, ProgramBuffer Buffer, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the suspend.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SuspendBuffer")]
				private static extern int acsc_SuspendBuffer_x64(IntPtr Handle, ProgramBuffer Buffer, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ReadInteger
				/// <summary>
				/// pBuffer is an int array with no attributes. int[] is blittable, so it is pinned
				/// and the callee's writes land in it directly even without [Out]. It carries no
				/// length, so it must cover the range that FromElement and ToElement request;
				/// Index1 and Index2 are forwarded unchanged.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadInteger")]
				private static extern int acsc_ReadInteger_x86(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, int[] pBuffer, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the integer read.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadInteger")]
				private static extern int acsc_ReadInteger_x64(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, int[] pBuffer, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_WriteInteger
				/// <summary>
				/// Same signature as acsc_ReadInteger; here the pinned array is the source of the
				/// values.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteInteger")]
				private static extern int acsc_WriteInteger_x86(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, int[] pBuffer, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the integer write.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteInteger")]
				private static extern int acsc_WriteInteger_x64(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, int[] pBuffer, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ReadReal
				/// <summary>
				/// double counterpart of acsc_ReadInteger. double[] is blittable as well, so it is
				/// pinned rather than copied.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadReal")]
				private static extern int acsc_ReadReal_x86(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, double[] pBuffer, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the real read.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadReal")]
				private static extern int acsc_ReadReal_x64(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, double[] pBuffer, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_WriteReal
				/// <summary>
				/// Same signature as acsc_ReadReal, with pBuffer as the source.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteReal")]
				private static extern int acsc_WriteReal_x86(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, double[] pBuffer, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the real write.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteReal")]
				private static extern int acsc_WriteReal_x64(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, double[] pBuffer, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ReadString
				/// <summary>
				/// pBuffer is a StringBuilder, so the text the native side writes into it reaches
				/// the caller.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadString")]
				private static extern int acsc_ReadString_x86(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, StringBuilder pBuffer, ushort bufferSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form. bufferSize is a ushort, so it cannot exceed 65535, and the
				/// StringBuilder's Capacity should be at least that value.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadString")]
				private static extern int acsc_ReadString_x64(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, StringBuilder pBuffer, ushort bufferSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_WriteString
				/// <summary>
				/// pBuffer here is an in-only string converted to ANSI, and bufferSize is again a
				/// ushort capped at 65535.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteString")]
				private static extern int acsc_WriteString_x86(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, String pBuffer, ushort bufferSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the string write.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteString")]
				private static extern int acsc_WriteString_x64(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, String pBuffer, ushort bufferSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_CaptureComm
				/// <summary>
				/// Takes only the handle; acsc_ReleaseComm has the same shape.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CaptureComm")]
				private static extern int acsc_CaptureComm_x86(IntPtr Handle);
				/// <summary>
				/// 64-bit form of the capture.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CaptureComm")]
				private static extern int acsc_CaptureComm_x64(IntPtr Handle);
		#endregion

		#region acsc_ReleaseComm
				/// <summary>
				/// Same shape as acsc_CaptureComm, bound to the release export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReleaseComm")]
				private static extern int acsc_ReleaseComm_x86(IntPtr Handle);
				/// <summary>
				/// 64-bit form of the release.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReleaseComm")]
				private static extern int acsc_ReleaseComm_x64(IntPtr Handle);
		#endregion

		#region acsc_OpenHistoryBuffer
				/// <summary>
				/// nSize is forwarded unchanged as an int.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenHistoryBuffer")]
				private static extern int acsc_OpenHistoryBuffer_x86(IntPtr Handle, int nSize);
				/// <summary>
				/// 64-bit form of the history open.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenHistoryBuffer")]
				private static extern int acsc_OpenHistoryBuffer_x64(IntPtr Handle, int nSize);
		#endregion

		#region acsc_CloseHistoryBuffer
				/// <summary>
				/// Takes only the handle.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CloseHistoryBuffer")]
				private static extern int acsc_CloseHistoryBuffer_x86(IntPtr Handle);
				/// <summary>
				/// 64-bit form of the history close.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CloseHistoryBuffer")]
				private static extern int acsc_CloseHistoryBuffer_x64(IntPtr Handle);
		#endregion

		#region acsc_GetHistory
				/// <summary>
				/// Buffer is an [In, Out] byte array pinned for the call, and BufferSize is its
				/// capacity. RequiredSize comes back by reference. GetDataAndClean is marshalled as
				/// a 4-byte Win32 BOOL by default.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetHistory")]
				private static extern int acsc_GetHistory_x86(IntPtr Handle, [In, Out] byte[] Buffer, int BufferSize, ref int RequiredSize, bool GetDataAndClean);
				/// <summary>
				/// 64-bit form of the history read.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetHistory")]
				private static extern int acsc_GetHistory_x64(IntPtr Handle, [In, Out] byte[] Buffer, int BufferSize, ref int RequiredSize, bool GetDataAndClean);
		#endregion

		#region acsc_OpenMessageBuffer
				/// <summary>
				/// nCommand is forwarded unchanged as an int.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenMessageBuffer")]
				private static extern int acsc_OpenMessageBuffer_x86(IntPtr Handle, int nCommand);
				/// <summary>
				/// 64-bit form of the message buffer open.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenMessageBuffer")]
				private static extern int acsc_OpenMessageBuffer_x64(IntPtr Handle, int nCommand);
		#endregion

		#region acsc_CloseMessageBuffer
				/// <summary>
				/// Takes only the handle.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CloseMessageBuffer")]
				private static extern int acsc_CloseMessageBuffer_x86(IntPtr Handle);
				/// <summary>
				/// 64-bit form of the message buffer close.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CloseMessageBuffer")]
				private static extern int acsc_CloseMessageBuffer_x64(IntPtr Handle);
		#endregion

		#region acsc_GetMessage
				/// <summary>
				/// Same parameter list as acsc_GetHistory, bound to the message export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetMessage")]
				private static extern int acsc_GetMessage_x86(IntPtr Handle, [In, Out] byte[] Buffer, int BufferSize, ref int RequiredSize, bool GetDataAndClean);
				/// <summary>
				/// 64-bit form of the message read.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetMessage")]
				private static extern int acsc_GetMessage_x64(IntPtr Handle, [In, Out] byte[] Buffer, int BufferSize, ref int RequiredSize, bool GetDataAndClean);
		#endregion

		#region acsc_GetSingleMessage
				/// <summary>
				/// Like acsc_GetMessage, but with an int bufferOffset in place of the bool flag.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSingleMessage")]
				private static extern int acsc_GetSingleMessage_x86(IntPtr Handle, [In, Out] byte[] Buffer, int BufferSize, ref int RequiredSize, int bufferOffset);
				/// <summary>
				/// 64-bit form of the single-message read.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSingleMessage")]
				private static extern int acsc_GetSingleMessage_x64(IntPtr Handle, [In, Out] byte[] Buffer, int BufferSize, ref int RequiredSize, int bufferOffset);
		#endregion

		#region acsc_OpenLogFile
				/// <summary>
				/// Takes the connection handle and a path; pPathName goes as ANSI.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenLogFile")]
				private static extern int acsc_OpenLogFile_x86(IntPtr Handle, String pPathName);
				/// <summary>
				/// 64-bit form of the log open.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenLogFile")]
				private static extern int acsc_OpenLogFile_x64(IntPtr Handle, String pPathName);
		#endregion

		#region acsc_OpenSCLogFile
				/// <summary>
				/// The lowercase string type is the same System.String as String elsewhere, so
				/// marshalling is identical.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenSCLogFile")]
				private static extern int acsc_OpenSCLogFile_x86(IntPtr Handle, string pPathName);
				/// <summary>
				/// 64-bit form of this log open.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenSCLogFile")]
				private static extern int acsc_OpenSCLogFile_x64(IntPtr Handle, string pPathName);
		#endregion

		#region acsc_CloseLogFile
				/// <summary>
				/// Takes only the handle.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CloseLogFile")]
				private static extern int acsc_CloseLogFile_x86(IntPtr Handle);
				/// <summary>
				/// 64-bit form of the log close.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CloseLogFile")]
				private static extern int acsc_CloseLogFile_x64(IntPtr Handle);
		#endregion

		#region acsc_CloseSCLogFile
				/// <summary>
				/// Same shape as acsc_CloseLogFile, bound to its own export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CloseSCLogFile")]
				private static extern int acsc_CloseSCLogFile_x86(IntPtr Handle);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CloseSCLogFile")]
				private static extern int acsc_CloseSCLogFile_x64(IntPtr Handle);
		#endregion

		#region acsc_WriteLogFile
				/// <summary>
				/// Message is ANSI, with its length given in size.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteLogFile")]
				private static extern int acsc_WriteLogFile_x86(IntPtr Handle, String Message, int size);
				/// <summary>
				/// 64-bit form of the log write.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteLogFile")]
				private static extern int acsc_WriteLogFile_x64(IntPtr Handle, String Message, int size);
		#endregion

		#region acsc_WriteSCLogFile
				/// <summary>
				/// Same shape as acsc_WriteLogFile, bound to its own export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteSCLogFile")]
				private static extern int acsc_WriteSCLogFile_x86(IntPtr Handle, string Message, int size);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteSCLogFile")]
				private static extern int acsc_WriteSCLogFile_x64(IntPtr Handle, string Message, int size);
		#endregion

		#region acsc_FlushLogFile
				/// <summary>
				/// Takes a path and no handle.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FlushLogFile")]
				private static extern int acsc_FlushLogFile_x86(string pPathName);
				/// <summary>
				/// 64-bit form of the flush.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FlushLogFile")]
				private static extern int acsc_FlushLogFile_x64(string pPathName);
		#endregion

		#region acsc_FlushSCLogFile
				/// <summary>
				/// closeFile is a C# bool, marshalled as a 4-byte BOOL.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FlushSCLogFile")]
				private static extern int acsc_FlushSCLogFile_x86(string pPathName, bool closeFile);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FlushSCLogFile")]
				private static extern int acsc_FlushSCLogFile_x64(string pPathName, bool closeFile);
		#endregion

		#region acsc_GetLogData
				/// <summary>
				/// Same buffer pattern as acsc_Receive, with RequiredSize as the by-reference
				/// count.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetLogData")]
				private static extern int acsc_GetLogData_x86(IntPtr Handle, StringBuilder Buffer, int BufferSize, ref int RequiredSize, ACSC_WAITBLOCK waitBlock);
				/// <summary>
				/// 64-bit form of the log data read.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetLogData")]
				private static extern int acsc_GetLogData_x64(IntPtr Handle, StringBuilder Buffer, int BufferSize, ref int RequiredSize, ACSC_WAITBLOCK waitBlock);
		#endregion
	#endregion

	#region Motor and Axis Parameter Access Functions

		#region acsc_SetVelocity
				/// <summary>
				/// Velocity is a double passed by value; the Get counterpart returns its value
				/// through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetVelocity")]
				private static extern int acsc_SetVelocity_x86(IntPtr Handle, Axis pAxis, Double Velocity, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the velocity setter.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetVelocity")]
				private static extern int acsc_SetVelocity_x64(IntPtr Handle, Axis pAxis, Double Velocity, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetVelocity
				/// <summary>
				/// pVelocity is a ref double, so the callee writes into the caller's variable,
				/// which must be assigned before the call.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetVelocity")]
				private static extern int acsc_GetVelocity_x86(IntPtr Handle, Axis pAxis, ref Double pVelocity, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the velocity getter.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetVelocity")]
				private static extern int acsc_GetVelocity_x64(IntPtr Handle, Axis pAxis, ref Double pVelocity, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetAcceleration
				/// <summary>
				/// Same shape as acsc_SetVelocity: the axis as an enum value and a double by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetAcceleration")]
				private static extern int acsc_SetAcceleration_x86(IntPtr Handle, Axis pAxis, Double Acceleration, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetAcceleration")]
				private static extern int acsc_SetAcceleration_x64(IntPtr Handle, Axis pAxis, Double Acceleration, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetAcceleration
				/// <summary>
				/// Same shape as acsc_GetVelocity; the value comes back through ref double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAcceleration")]
				private static extern int acsc_GetAcceleration_x86(IntPtr Handle, Axis pAxis, ref Double pAcceleration, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAcceleration")]
				private static extern int acsc_GetAcceleration_x64(IntPtr Handle, Axis pAxis, ref Double pAcceleration, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetDeceleration
				/// <summary>
				/// Setter with the same axis-and-double shape.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetDeceleration")]
				private static extern int acsc_SetDeceleration_x86(IntPtr Handle, Axis pAxis, Double Deceleration, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetDeceleration")]
				private static extern int acsc_SetDeceleration_x64(IntPtr Handle, Axis pAxis, Double Deceleration, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetDeceleration
				/// <summary>
				/// Getter with the same ref double pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetDeceleration")]
				private static extern int acsc_GetDeceleration_x86(IntPtr Handle, Axis pAxis, ref Double pDeceleration, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetDeceleration")]
				private static extern int acsc_GetDeceleration_x64(IntPtr Handle, Axis pAxis, ref Double pDeceleration, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetJerk
				/// <summary>
				/// Setter with the same axis-and-double shape.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetJerk")]
				private static extern int acsc_SetJerk_x86(IntPtr Handle, Axis pAxis, Double Jerk, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetJerk")]
				private static extern int acsc_SetJerk_x64(IntPtr Handle, Axis pAxis, Double Jerk, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetJerk
				/// <summary>
				/// Getter with the same ref double pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetJerk")]
				private static extern int acsc_GetJerk_x86(IntPtr Handle, Axis pAxis, ref Double pJerk, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetJerk")]
				private static extern int acsc_GetJerk_x64(IntPtr Handle, Axis pAxis, ref Double pJerk, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetKillDeceleration
				/// <summary>
				/// Setter with the same axis-and-double shape.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetKillDeceleration")]
				private static extern int acsc_SetKillDeceleration_x86(IntPtr Handle, Axis pAxis, Double KillDeceleration, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetKillDeceleration")]
				private static extern int acsc_SetKillDeceleration_x64(IntPtr Handle, Axis pAxis, Double KillDeceleration, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetKillDeceleration
				/// <summary>
				/// Getter with the same ref double pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetKillDeceleration")]
				private static extern int acsc_GetKillDeceleration_x86(IntPtr Handle, Axis pAxis, ref Double pKillDeceleration, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetKillDeceleration")]
				private static extern int acsc_GetKillDeceleration_x64(IntPtr Handle, Axis pAxis, ref Double pKillDeceleration, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetVelocityImm
				/// <summary>
				/// Same signature as acsc_SetVelocity; the Imm variants differ from the plain
				/// setters only in the export they bind.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetVelocityImm")]
				private static extern int acsc_SetVelocityImm_x86(IntPtr Handle, Axis pAxis, Double Velocity, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetVelocityImm")]
				private static extern int acsc_SetVelocityImm_x64(IntPtr Handle, Axis pAxis, Double Velocity, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetAccelerationImm
				/// <summary>
				/// Imm counterpart of acsc_SetAcceleration, with an identical signature.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetAccelerationImm")]
				private static extern int acsc_SetAccelerationImm_x86(IntPtr Handle, Axis pAxis, Double Acceleration, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetAccelerationImm")]
				private static extern int acsc_SetAccelerationImm_x64(IntPtr Handle, Axis pAxis, Double Acceleration, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetDecelerationImm
				/// <summary>
				/// Imm counterpart of acsc_SetDeceleration, with an identical signature.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetDecelerationImm")]
				private static extern int acsc_SetDecelerationImm_x86(IntPtr Handle, Axis pAxis, Double Deceleration, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetDecelerationImm")]
				private static extern int acsc_SetDecelerationImm_x64(IntPtr Handle, Axis pAxis, Double Deceleration, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetJerkImm
				/// <summary>
				/// Imm counterpart of acsc_SetJerk, with an identical signature.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetJerkImm")]
				private static extern int acsc_SetJerkImm_x86(IntPtr Handle, Axis pAxis, Double Jerk, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetJerkImm")]
				private static extern int acsc_SetJerkImm_x64(IntPtr Handle, Axis pAxis, Double Jerk, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetKillDecelerationImm
				/// <summary>
				/// Imm counterpart of acsc_SetKillDeceleration, with an identical signature.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetKillDecelerationImm")]
				private static extern int acsc_SetKillDecelerationImm_x86(IntPtr Handle, Axis pAxis, Double KillDeceleration, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetKillDecelerationImm")]
				private static extern int acsc_SetKillDecelerationImm_x64(IntPtr Handle, Axis pAxis, Double KillDeceleration, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetTargetPositionM
				/// <summary>
				/// pAxes and pTargetPosition are parallel arrays passed without counts, so the
				/// callee cannot learn their lengths from this call. Whatever marks the end of the
				/// axis list must be in its contents, and the position array should have a matching
				/// entry for each axis.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetTargetPositionM")]
				private static extern int acsc_SetTargetPositionM_x86(IntPtr Handle, Axis[] pAxes, Double[] pTargetPosition, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form of the multi-axis target setter.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetTargetPositionM")]
				private static extern int acsc_SetTargetPositionM_x64(IntPtr Handle, Axis[] pAxes, Double[] pTargetPosition, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetTargetPosition
				/// <summary>
				/// Single-axis form of the target setter; the position is a double passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetTargetPosition")]
				private static extern int acsc_SetTargetPosition_x86(IntPtr Handle, Axis pAxis, Double TargetPosition, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetTargetPosition")]
				private static extern int acsc_SetTargetPosition_x64(IntPtr Handle, Axis pAxis, Double TargetPosition, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetTargetPosition
				/// <summary>
				/// The target comes back through ref double into the caller's variable.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetTargetPosition")]
				private static extern int acsc_GetTargetPosition_x86(IntPtr Handle, Axis pAxis, ref Double pTargetPosition, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetTargetPosition")]
				private static extern int acsc_GetTargetPosition_x64(IntPtr Handle, Axis pAxis, ref Double pTargetPosition, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetFPosition
				/// <summary>
				/// Setter with the same axis-and-double shape as the other position setters.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetFPosition")]
				private static extern int acsc_SetFPosition_x86(IntPtr Handle, Axis pAxis, Double Position, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetFPosition")]
				private static extern int acsc_SetFPosition_x64(IntPtr Handle, Axis pAxis, Double Position, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetFPosition
				/// <summary>
				/// Getter with the same ref double pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetFPosition")]
				private static extern int acsc_GetFPosition_x86(IntPtr Handle, Axis pAxis, ref Double pPosition, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetFPosition")]
				private static extern int acsc_GetFPosition_x64(IntPtr Handle, Axis pAxis, ref Double pPosition, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetRPosition
				/// <summary>
				/// Setter with the same axis-and-double shape.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetRPosition")]
				private static extern int acsc_SetRPosition_x86(IntPtr Handle, Axis pAxis, Double Position, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetRPosition")]
				private static extern int acsc_SetRPosition_x64(IntPtr Handle, Axis pAxis, Double Position, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetRPosition
				/// <summary>
				/// Getter with the same ref double pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetRPosition")]
				private static extern int acsc_GetRPosition_x86(IntPtr Handle, Axis pAxis, ref Double pPosition, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetRPosition")]
				private static extern int acsc_GetRPosition_x64(IntPtr Handle, Axis pAxis, ref Double pPosition, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetFVelocity
				/// <summary>
				/// Reads a double through ref; there is no matching setter import.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetFVelocity")]
				private static extern int acsc_GetFVelocity_x86(IntPtr Handle, Axis pAxis, ref Double pVelocity, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetFVelocity")]
				private static extern int acsc_GetFVelocity_x64(IntPtr Handle, Axis pAxis, ref Double pVelocity, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetRVelocity
				/// <summary>
				/// Same read-only shape as acsc_GetFVelocity, bound to a different export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetRVelocity")]
				private static extern int acsc_GetRVelocity_x86(IntPtr Handle, Axis pAxis, ref Double pVelocity, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetRVelocity")]
				private static extern int acsc_GetRVelocity_x64(IntPtr Handle, Axis pAxis, ref Double pVelocity, ACSC_WAITBLOCK pWaitBlock);
		#endregion
	#endregion

	#region Motion Commands

		#region acsc_Enable
				/// <summary>
				/// Takes a single axis as an enum value and a wait block; acsc_EnableM is the array
				/// form.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Enable")]
				private static extern int acsc_Enable_x86(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Enable")]
				private static extern int acsc_Enable_x64(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_EnableM
				/// <summary>
				/// axisArray crosses as a bare pointer with no count, so the set of axes it covers
				/// has to be marked by its contents.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_EnableM")]
				private static extern int acsc_EnableM_x86(IntPtr Handle, Axis[] axisArray, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_EnableM")]
				private static extern int acsc_EnableM_x64(IntPtr Handle, Axis[] axisArray, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Disable
				/// <summary>
				/// Single-axis form, with the same shape as acsc_Enable.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Disable")]
				private static extern int acsc_Disable_x86(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Disable")]
				private static extern int acsc_Disable_x64(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DisableM
				/// <summary>
				/// Array form; axesList is passed without a length, like axisArray in acsc_EnableM.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DisableM")]
				private static extern int acsc_DisableM_x86(IntPtr Handle, Axis[] axesList, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DisableM")]
				private static extern int acsc_DisableM_x64(IntPtr Handle, Axis[] axesList, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DisableAll
				/// <summary>
				/// Takes no axis at all, only the handle and a wait block.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DisableAll")]
				private static extern int acsc_DisableAll_x86(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DisableAll")]
				private static extern int acsc_DisableAll_x64(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Commut
				/// <summary>
				/// Single-axis form with no extra parameters.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Commut")]
				private static extern int acsc_Commut_x86(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Commut")]
				private static extern int acsc_Commut_x64(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_CommutExt
				/// <summary>
				/// angle is a float, so it is marshalled as a 4-byte single rather than a double;
				/// direction and speed are plain ints forwarded unchanged.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CommutExt")]
				private static extern int acsc_CommutExt_x86(IntPtr Handle, Axis pAxis, float angle, int direction, int speed, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form; the float argument stays 4 bytes in both libraries.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CommutExt")]
				private static extern int acsc_CommutExt_x64(IntPtr Handle, Axis pAxis, float angle, int direction, int speed, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Group
				/// <summary>
				/// pAxes is an axis array passed without a count.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Group")]
				private static extern int acsc_Group_x86(IntPtr Handle, Axis[] pAxes, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Group")]
				private static extern int acsc_Group_x64(IntPtr Handle, Axis[] pAxes, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Split
				/// <summary>
				/// Same shape as acsc_Group, bound to the split export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Split")]
				private static extern int acsc_Split_x86(IntPtr Handle, Axis[] pAxes, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Split")]
				private static extern int acsc_Split_x64(IntPtr Handle, Axis[] pAxes, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SplitAll
				/// <summary>
				/// Takes no axes, only the handle and a wait block.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SplitAll")]
				private static extern int acsc_SplitAll_x86(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SplitAll")]
				private static extern int acsc_SplitAll_x64(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Go
				/// <summary>
				/// Single-axis form; acsc_GoM takes an array.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Go")]
				private static extern int acsc_Go_x86(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Go")]
				private static extern int acsc_Go_x64(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GoM
				/// <summary>
				/// Array form; axesList carries no length.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GoM")]
				private static extern int acsc_GoM_x86(IntPtr Handle, Axis[] axesList, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GoM")]
				private static extern int acsc_GoM_x64(IntPtr Handle, Axis[] axesList, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Halt
				/// <summary>
				/// Single-axis form.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Halt")]
				private static extern int acsc_Halt_x86(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Halt")]
				private static extern int acsc_Halt_x64(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_HaltM
				/// <summary>
				/// Array form; the list's end must be marked within axesList itself.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_HaltM")]
				private static extern int acsc_HaltM_x86(IntPtr Handle, Axis[] axesList, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_HaltM")]
				private static extern int acsc_HaltM_x64(IntPtr Handle, Axis[] axesList, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Kill
				/// <summary>
				/// Single-axis form.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Kill")]
				private static extern int acsc_Kill_x86(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Kill")]
				private static extern int acsc_Kill_x64(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_KillM
				/// <summary>
				/// Array form, with the same uncounted axis list.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_KillM")]
				private static extern int acsc_KillM_x86(IntPtr Handle, Axis[] axesList, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_KillM")]
				private static extern int acsc_KillM_x64(IntPtr Handle, Axis[] axesList, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_KillAll
				/// <summary>
				/// Takes no axes, like acsc_DisableAll.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_KillAll")]
				private static extern int acsc_KillAll_x86(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_KillAll")]
				private static extern int acsc_KillAll_x64(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Break
				/// <summary>
				/// Single-axis form.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Break")]
				private static extern int acsc_Break_x86(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Break")]
				private static extern int acsc_Break_x64(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_BreakM
				/// <summary>
				/// Array form, with the same uncounted axis list.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_BreakM")]
				private static extern int acsc_BreakM_x86(IntPtr Handle, Axis[] axesList, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_BreakM")]
				private static extern int acsc_BreakM_x64(IntPtr Handle, Axis[] axesList, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ToPoint
				/// <summary>
				/// Flags passes as the enum's integer value, followed by the axis and a double
				/// target by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ToPoint")]
				private static extern int acsc_ToPoint_x86(IntPtr Handle, MotionFlags Flags, Axis pAxis, double TargetPosition, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ToPoint")]
				private static extern int acsc_ToPoint_x64(IntPtr Handle, MotionFlags Flags, Axis pAxis, double TargetPosition, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ToPointM
				/// <summary>
				/// Array form of acsc_ToPoint; pAxes and pTargetPosition are parallel and
				/// uncounted, so each axis needs a matching position.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ToPointM")]
				private static extern int acsc_ToPointM_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ToPointM")]
				private static extern int acsc_ToPointM_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ExtToPoint
				/// <summary>
				/// Adds two doubles, bvs and Acceleration, to the acsc_ToPoint parameters; all are
				/// passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtToPoint")]
				private static extern int acsc_ExtToPoint_x86(IntPtr Handle, MotionFlags Flags, Axis pAxis, double TargetPosition, double bvs, double Acceleration, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtToPoint")]
				private static extern int acsc_ExtToPoint_x64(IntPtr Handle, MotionFlags Flags, Axis pAxis, double TargetPosition, double bvs, double Acceleration, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ExtToPointM
				/// <summary>
				/// Array form of acsc_ExtToPoint; the two extra doubles are single values that
				/// apply to the whole call.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtToPointM")]
				private static extern int acsc_ExtToPointM_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, double bvs, double Acceleration, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtToPointM")]
				private static extern int acsc_ExtToPointM_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, double bvs, double Acceleration, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Track
				/// <summary>
				/// Takes flags and a single axis, with no position.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Track")]
				private static extern int acsc_Track_x86(IntPtr Handle, MotionFlags Flags, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Track")]
				private static extern int acsc_Track_x64(IntPtr Handle, MotionFlags Flags, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_TrackM
				/// <summary>
				/// Array form of acsc_Track.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_TrackM")]
				private static extern int acsc_TrackM_x86(IntPtr Handle, MotionFlags Flags, Axis[] axisArray, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_TrackM")]
				private static extern int acsc_TrackM_x64(IntPtr Handle, MotionFlags Flags, Axis[] axisArray, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_FaultClear
				/// <summary>
				/// Single-axis form.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FaultClear")]
				private static extern int acsc_FaultClear_x86(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FaultClear")]
				private static extern int acsc_FaultClear_x64(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		
		#region acsc_FaultClearM
				/// <summary>
				/// Array form, with an uncounted axesList.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FaultClearM")]
				private static extern int acsc_FaultClearM_x86(IntPtr Handle, Axis[] axesList, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FaultClearM")]
				private static extern int acsc_FaultClearM_x64(IntPtr Handle, Axis[] axesList, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetAxesCount
				/// <summary>
				/// The count comes back as a double through ref, so the caller converts it, for
				/// example (int)8.0 gives 8.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAxesCount")]
				private static extern int acsc_GetAxesCount_x86(IntPtr Handle, ref double Count, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAxesCount")]
				private static extern int acsc_GetAxesCount_x64(IntPtr Handle, ref double Count, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetBuffersCount
				/// <summary>
				/// Same ref double pattern as acsc_GetAxesCount.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetBuffersCount")]
				private static extern int acsc_GetBuffersCount_x86(IntPtr Handle, ref double Count, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetBuffersCount")]
				private static extern int acsc_GetBuffersCount_x64(IntPtr Handle, ref double Count, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetDBufferIndex
				/// <summary>
				/// The index comes back as a double through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetDBufferIndex")]
				private static extern int acsc_GetDBufferIndex_x86(IntPtr Handle, ref double Index, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetDBufferIndex")]
				private static extern int acsc_GetDBufferIndex_x64(IntPtr Handle, ref double Index, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SysInfo
				/// <summary>
				/// iInfo is a plain int selector, and the answer returns as a double through ref
				/// pdValue.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SysInfo")]
				private static extern int acsc_SysInfo_x86(IntPtr Handle, int iInfo, ref double pdValue, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SysInfo")]
				private static extern int acsc_SysInfo_x64(IntPtr Handle, int iInfo, ref double pdValue, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetConf
				/// <summary>
				/// iMode and iParam are plain ints, and dValue is a double passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetConf")]
				private static extern int acsc_SetConf_x86(IntPtr Handle, int iMode, int iParam, double dValue, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetConf")]
				private static extern int acsc_SetConf_x64(IntPtr Handle, int iMode, int iParam, double dValue, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetConf
				/// <summary>
				/// Same selectors as acsc_SetConf, with the value returned through ref pdValue.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetConf")]
				private static extern int acsc_GetConf_x86(IntPtr Handle, int iMode, int iParam, ref double pdValue, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetConf")]
				private static extern int acsc_GetConf_x64(IntPtr Handle, int iMode, int iParam, ref double pdValue, ACSC_WAITBLOCK pWaitBlock);
		#endregion
	#endregion

	#region Advanced Motion Commands

		#region acsc_Jog
				/// <summary>
				/// Direction is a double here, not an enum, unlike the GlobalDirection array that
				/// acsc_JogM takes.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Jog")]
				private static extern int acsc_Jog_x86(IntPtr Handle, MotionFlags Flags, Axis pAxis, double Direction, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Jog")]
				private static extern int acsc_Jog_x64(IntPtr Handle, MotionFlags Flags, Axis pAxis, double Direction, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_JogM
				/// <summary>
				/// pAxes and direction are parallel uncounted arrays, so each axis needs a matching
				/// GlobalDirection entry; time is a single double for the call.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_JogM")]
				private static extern int acsc_JogM_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, GlobalDirection[] direction, double time, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_JogM")]
				private static extern int acsc_JogM_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, GlobalDirection[] direction, double time, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetMaster
				/// <summary>
				/// pValue is an ANSI string forwarded as text for the given axis.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetMaster")]
				private static extern int acsc_SetMaster_x86(IntPtr Handle, Axis pAxis, string pValue, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetMaster")]
				private static extern int acsc_SetMaster_x64(IntPtr Handle, Axis pAxis, string pValue, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		
		#region acsc_Slave
				/// <summary>
				/// Takes flags and a single axis only.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Slave")]
				private static extern int acsc_Slave_x86(IntPtr Handle, MotionFlags Flags, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Slave")]
				private static extern int acsc_Slave_x64(IntPtr Handle, MotionFlags Flags, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		
		#region acsc_SlaveStalled
				/// <summary>
				/// Position and FaultPosition are two doubles passed by value, after the flags and
				/// axis.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SlaveStalled")]
				private static extern int acsc_SlaveStalled_x86(IntPtr Handle, MotionFlags Flags, Axis pAxis, double Position, double FaultPosition, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SlaveStalled")]
				private static extern int acsc_SlaveStalled_x64(IntPtr Handle, MotionFlags Flags, Axis pAxis, double Position, double FaultPosition, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_MultiPoint
				/// <summary>
				/// Same parameters as acsc_ToPoint, bound to a different export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_MultiPoint")]
				private static extern int acsc_MultiPoint_x86(IntPtr Handle, MotionFlags Flags, Axis pAxis, double TargetPosition, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_MultiPoint")]
				private static extern int acsc_MultiPoint_x64(IntPtr Handle, MotionFlags Flags, Axis pAxis, double TargetPosition, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_MultiPointM
				/// <summary>
				/// The Axis array here is named TargetPosition, and there is no position array; bvs
				/// is a single double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_MultiPointM")]
				private static extern int acsc_MultiPointM_x86(IntPtr Handle, MotionFlags Flags, Axis[] TargetPosition, double bvs, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_MultiPointM")]
				private static extern int acsc_MultiPointM_x64(IntPtr Handle, MotionFlags Flags, Axis[] TargetPosition, double bvs, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_BoostedPointToPointMotion
				/// <summary>
				/// Axes and targets are parallel uncounted arrays, followed by five doubles passed
				/// by value: bvs, bPower, aPower, dPower and mvs.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_BoostedPointToPointMotion")]
				private static extern int acsc_BoostedPointToPointMotion_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxesArr, double[] pTargetPosition, double bvs, double bPower, double aPower, double dPower, double mvs, ACSC_WAITBLOCK pWaitblock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_BoostedPointToPointMotion")]
				private static extern int acsc_BoostedPointToPointMotion_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxesArr, double[] pTargetPosition, double bvs, double bPower, double aPower, double dPower, double mvs, ACSC_WAITBLOCK pWaitblock);
		#endregion

		#region acsc_SmoothPointToPointMotion
				/// <summary>
				/// Parallel axis and target arrays plus a single bvs double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SmoothPointToPointMotion")]
				private static extern int acsc_SmoothPointToPointMotion_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, double bvs, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SmoothPointToPointMotion")]
				private static extern int acsc_SmoothPointToPointMotion_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, double bvs, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SmoothTransitionPointToPointMotion
				/// <summary>
				/// Same as acsc_SmoothPointToPointMotion with one more double, P.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SmoothTransitionPointToPointMotion")]
				private static extern int acsc_SmoothTransitionPointToPointMotion_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, double bvs, double P, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SmoothTransitionPointToPointMotion")]
				private static extern int acsc_SmoothTransitionPointToPointMotion_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, double bvs, double P, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		
		#region acsc_Spline
				/// <summary>
				/// Same shape as acsc_ToPoint, with one axis and a double target.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Spline")]
				private static extern int acsc_Spline_x86(IntPtr Handle, MotionFlags Flags, Axis pAxis, double TargetPosition, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Spline")]
				private static extern int acsc_Spline_x64(IntPtr Handle, MotionFlags Flags, Axis pAxis, double TargetPosition, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SplineM
				/// <summary>
				/// Array form that takes a time double instead of positions.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SplineM")]
				private static extern int acsc_SplineM_x86(IntPtr Handle, MotionFlags Flags, Axis[] axesArr, double time, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SplineM")]
				private static extern int acsc_SplineM_x64(IntPtr Handle, MotionFlags Flags, Axis[] axesArr, double time, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Segment
				/// <summary>
				/// Parallel axis and target arrays with no extra scalars.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Segment")]
				private static extern int acsc_Segment_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Segment")]
				private static extern int acsc_Segment_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SegmentedMotion
				/// <summary>
				/// Same signature as acsc_Segment, bound to a different export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentedMotion")]
				private static extern int acsc_SegmentedMotion_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentedMotion")]
				private static extern int acsc_SegmentedMotion_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ExtendedSegmentedMotion
				/// <summary>
				/// Adds five doubles and an ANSI pCoordinateSystem string to the axis and target
				/// arrays; a null string is sent as a null pointer.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtendedSegmentedMotion")]
				private static extern int acsc_ExtendedSegmentedMotion_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition,
						double bvs, double Acceleration, double Deceleration, double Jerk, double KillDeceleration, string pCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtendedSegmentedMotion")]
				private static extern int acsc_ExtendedSegmentedMotion_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition,
						double bvs, double Acceleration, double Deceleration, double Jerk, double KillDeceleration, string pCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ExtendedSegmentedMotionExt
				/// <summary>
				/// Extends acsc_ExtendedSegmentedMotion with four more doubles, inserted before the
				/// coordinate-system string. Positional order matters, since all of these doubles
				/// share one type and the compiler cannot catch a swap.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtendedSegmentedMotionExt")]
				private static extern int acsc_ExtendedSegmentedMotionExt_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition,
						double bvs, double Acceleration, double Deceleration, double Jerk, double KillDeceleration,
						double blendingLow, double blendingHigh, double fVelEnd, double ovs,
						string pCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtendedSegmentedMotionExt")]
				private static extern int acsc_ExtendedSegmentedMotionExt_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition,
						double bvs, double Acceleration, double Deceleration, double Jerk, double KillDeceleration,
						double blendingLow, double blendingHigh, double fVelEnd, double ovs,
						string pCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ExtendedSegmentedMotionV2
				/// <summary>
				/// Adds pulse-generation and point-to-point ints and doubles after the coordinate
				/// string. Ints and doubles alternate here, so an argument in the wrong position
				/// may only fail to compile if an implicit conversion does not exist.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtendedSegmentedMotionV2")]
				private static extern int acsc_ExtendedSegmentedMotionV2_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition,
						double bvs, double Acceleration, double Deceleration, double Jerk, double KillDeceleration,
						double blendingLow, double blendingHigh, double fVelEnd, double ovs,
						string pCoordinateSystem, int pulseGenModeSwitch, double pulseGenMaxFreqHz,
						double pulseGenDwellTimeMs, int ptpMode, int ptpStiffness, int pulseGenPow,
						double pulseGenMaxFreqDiff, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtendedSegmentedMotionV2")]
				private static extern int acsc_ExtendedSegmentedMotionV2_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition,
						double bvs, double Acceleration, double Deceleration, double Jerk, double KillDeceleration,
						double blendingLow, double blendingHigh, double fVelEnd, double ovs,
						string pCoordinateSystem, int pulseGenModeSwitch, double pulseGenMaxFreqHz,
						double pulseGenDwellTimeMs, int ptpMode, int ptpStiffness, int pulseGenPow,
						double pulseGenMaxFreqDiff, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_BlendedSegmentMotion
				/// <summary>
				/// Parallel axis and target arrays, then time and three exiting-vector doubles.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_BlendedSegmentMotion")]
				private static extern int acsc_BlendedSegmentMotion_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, double time,
						double ExitingVectorModule, double ExitingVectorAngleXY, double ExitingVectorAngleXZ, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_BlendedSegmentMotion")]
				private static extern int acsc_BlendedSegmentMotion_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, double time,
						double ExitingVectorModule, double ExitingVectorAngleXY, double ExitingVectorAngleXZ, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_BlendedLine
				/// <summary>
				/// Same parameter types as acsc_BlendedSegmentMotion, with the angle doubles named
				/// dAngleXY and dAngleXZ.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_BlendedLine")]
				private static extern int acsc_BlendedLine_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, double time,
						double ExitingVectorModule, double dAngleXY, double dAngleXZ, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_BlendedLine")]
				private static extern int acsc_BlendedLine_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, double time,
						double ExitingVectorModule, double dAngleXY, double dAngleXZ, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_BlendedArc1
				/// <summary>
				/// Center and Normal are uncounted double arrays; Direction passes as its enum
				/// integer, followed by four doubles. Only an XZ angle appears here.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_BlendedArc1")]
				private static extern int acsc_BlendedArc1_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] Center, double[] Normal,
						RotationDirection Direction, double angle, double time, double ExitingVectorModule, double dAngleXZ, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_BlendedArc1")]
				private static extern int acsc_BlendedArc1_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] Center, double[] Normal,
						RotationDirection Direction, double angle, double time, double ExitingVectorModule, double dAngleXZ, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_BlendedArc2
				/// <summary>
				/// Arc by target and radius, with four doubles after the radius.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_BlendedArc2")]
				private static extern int acsc_BlendedArc2_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, double radius,
						double time, double ExitingVectorModule, double dAngleXY, double dAngleXZ, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_BlendedArc2")]
				private static extern int acsc_BlendedArc2_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPosition, double radius,
						double time, double ExitingVectorModule, double dAngleXY, double dAngleXZ, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Line
				/// <summary>
				/// Parallel axis and target arrays only, with no flags.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Line")]
				private static extern int acsc_Line_x86(IntPtr Handle, Axis[] pAxes, double[] pTargetPositions, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Line")]
				private static extern int acsc_Line_x64(IntPtr Handle, Axis[] pAxes, double[] pTargetPositions, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ExtLine
				/// <summary>
				/// acsc_Line plus a bvs double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtLine")]
				private static extern int acsc_ExtLine_x86(IntPtr Handle, Axis[] pAxes, double[] pTargetPositions, double bvs, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtLine")]
				private static extern int acsc_ExtLine_x64(IntPtr Handle, Axis[] pAxes, double[] pTargetPositions, double bvs, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SegmentLine
				/// <summary>
				/// Three ANSI strings and an int frequency follow the doubles; a null for any
				/// string is sent as a null pointer.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentLine")]
				private static extern int acsc_SegmentLine_x86(IntPtr Handle, MotionFlags Motion, Axis[] pAxes, double[] pTargetPositions,
						double time, double ovs, string sZeroSegJerk, string sRegenerationMethod, int TrajectoryFrequency,
						string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentLine")]
				private static extern int acsc_SegmentLine_x64(IntPtr Handle, MotionFlags Motion, Axis[] pAxes, double[] pTargetPositions,
						double time, double ovs, string sZeroSegJerk, string sRegenerationMethod, int TrajectoryFrequency,
						string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SegmentLineExt
				/// <summary>
				/// Like acsc_SegmentLine, with overrideDecelerationAtSegmentEnd inserted after ovs.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentLineExt")]
				private static extern int acsc_SegmentLineExt_x86(IntPtr Handle, MotionFlags Motion, Axis[] pAxes, double[] pTargetPositions,
						double time, double ovs, double overrideDecelerationAtSegmentEnd, string sZeroSegJerk,
						string sRegenerationMethod, int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentLineExt")]
				private static extern int acsc_SegmentLineExt_x64(IntPtr Handle, MotionFlags Motion, Axis[] pAxes, double[] pTargetPositions,
						double time, double ovs, double overrideDecelerationAtSegmentEnd, string sZeroSegJerk,
						string sRegenerationMethod, int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SegmentLineV2
				/// <summary>
				/// Like acsc_SegmentLineExt, with pulse-generation and point-to-point values
				/// appended before the wait block.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentLineV2")]
				private static extern int acsc_SegmentLineV2_x86(IntPtr Handle, MotionFlags Motion, Axis[] pAxes, double[] pTargetPositions,
						double time, double ovs, double overrideDecelerationAtSegmentEnd, string sZeroSegJerkPolicy,
						string sRegenerationPolicy, int TrajectoryFrequency, string sBufferCoordinateSystem,
						int pulseGenModeSwitch, double pulseGenMaxFreqHz, double pulseGenDwellTimeMs, int ptpMode, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentLineV2")]
				private static extern int acsc_SegmentLineV2_x64(IntPtr Handle, MotionFlags Motion, Axis[] pAxes, double[] pTargetPositions,
						double time, double ovs, double overrideDecelerationAtSegmentEnd, string sZeroSegJerkPolicy,
						string sRegenerationPolicy, int TrajectoryFrequency, string sBufferCoordinateSystem,
						int pulseGenModeSwitch, double pulseGenMaxFreqHz, double pulseGenDwellTimeMs, int ptpMode, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Arc1
				/// <summary>
				/// Center and Normal are uncounted double arrays, with no flags parameter.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Arc1")]
				private static extern int acsc_Arc1_x86(IntPtr Handle, Axis[] pAxes, double[] Center, double[] Normal, RotationDirection Direction, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Arc1")]
				private static extern int acsc_Arc1_x64(IntPtr Handle, Axis[] pAxes, double[] Center, double[] Normal, RotationDirection Direction, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ExtArc1
				/// <summary>
				/// acsc_Arc1 plus a bvs double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtArc1")]
				private static extern int acsc_ExtArc1_x86(IntPtr Handle, Axis[] pAxes, double[] Center, double[] Normal, RotationDirection Direction, double bvs, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtArc1")]
				private static extern int acsc_ExtArc1_x64(IntPtr Handle, Axis[] pAxes, double[] Center, double[] Normal, RotationDirection Direction, double bvs, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SegmentArc1
				/// <summary>
				/// Arc by center and normal, with angle and time doubles, two policy strings, an
				/// int frequency and a coordinate string.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentArc1")]
				private static extern int acsc_SegmentArc1_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] Center, double[] Normal,
						RotationDirection Direction, double angle, double time, string sZeroSegJerkPolicy, string sRegenerationPolicy,
						int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentArc1")]
				private static extern int acsc_SegmentArc1_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] Center, double[] Normal,
						RotationDirection Direction, double angle, double time, string sZeroSegJerkPolicy, string sRegenerationPolicy,
						int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SegmentArc1Ext
				/// <summary>
				/// acsc_SegmentArc1 with bvs added after time.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentArc1Ext")]
				private static extern int acsc_SegmentArc1Ext_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] Center, double[] Normal,
						RotationDirection Direction, double angle, double time, double bvs, string sZeroSegJerkPolicy, string sRegenerationPolicy,
						int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentArc1Ext")]
				private static extern int acsc_SegmentArc1Ext_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] Center, double[] Normal,
						RotationDirection Direction, double angle, double time, double bvs, string sZeroSegJerkPolicy, string sRegenerationPolicy,
						int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ExtendedSegmentArc1
				/// <summary>
				/// Same parameter types as acsc_SegmentArc1Ext, bound to a different export.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtendedSegmentArc1")]
				private static extern int acsc_ExtendedSegmentArc1_x86(IntPtr Handle, MotionFlags Flags, Axis[] axesArr, double[] Center, double[] Normal,
						RotationDirection Direction, double angle, double time, double bvs, string sZeroSegJerkPolicy, string sRegenerationPolicy,
						int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtendedSegmentArc1")]
				private static extern int acsc_ExtendedSegmentArc1_x64(IntPtr Handle, MotionFlags Flags, Axis[] axesArr, double[] Center, double[] Normal,
						RotationDirection Direction, double angle, double time, double bvs, string sZeroSegJerkPolicy, string sRegenerationPolicy,
						int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SegmentArc1V2
				/// <summary>
				/// Adds pulse-generation and ptpMode values to the Ext parameter list.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentArc1V2")]
				private static extern int acsc_SegmentArc1V2_x86(IntPtr Handle, MotionFlags Flags, Axis[] axesArr, double[] Center, double[] Normal,
						RotationDirection Direction, double angle, double time, double bvs, string sZeroSegJerkPolicy, string sRegenerationPolicy,
						int TrajectoryFrequency, string sBufferCoordinateSystem, int pulseGenMode, double pulseGenMaxFreqHz, double pulseGenDwellTimeMs,
						int ptpMode, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentArc1V2")]
				private static extern int acsc_SegmentArc1V2_x64(IntPtr Handle, MotionFlags Flags, Axis[] axesArr, double[] Center, double[] Normal,
						RotationDirection Direction, double angle, double time, double bvs, string sZeroSegJerkPolicy, string sRegenerationPolicy,
						int TrajectoryFrequency, string sBufferCoordinateSystem, int pulseGenMode, double pulseGenMaxFreqHz, double pulseGenDwellTimeMs,
						int ptpMode, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Arc2
				/// <summary>
				/// Arc by target array and a Radius double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Arc2")]
				private static extern int acsc_Arc2_x86(IntPtr Handle, Axis[] pAxes, double[] pTargetPositions, double Radius, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Arc2")]
				private static extern int acsc_Arc2_x64(IntPtr Handle, Axis[] pAxes, double[] pTargetPositions, double Radius, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ExtArc2
				/// <summary>
				/// acsc_Arc2 plus a bvs double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtArc2")]
				private static extern int acsc_ExtArc2_x86(IntPtr Handle, Axis[] pAxes, double[] pTargetPositions, double Radius, double bvs, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtArc2")]
				private static extern int acsc_ExtArc2_x64(IntPtr Handle, Axis[] pAxes, double[] pTargetPositions, double Radius, double bvs, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SegmentArc2
				/// <summary>
				/// Arc by target and radius, with angle, time, policy strings, frequency and
				/// coordinate string.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentArc2")]
				private static extern int acsc_SegmentArc2_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPositions, double Radius,
						double angle, double time, string sZeroSegJerkPolicy, string sRegenerationPolicy, int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentArc2")]
				private static extern int acsc_SegmentArc2_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPositions, double Radius,
						double angle, double time, string sZeroSegJerkPolicy, string sRegenerationPolicy, int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SegmentArc2Ext
				/// <summary>
				/// acsc_SegmentArc2 with bvs after time.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentArc2Ext")]
				private static extern int acsc_SegmentArc2Ext_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPositions, double Radius,
						double angle, double time, double bvs, string sZeroSegJerkPolicy, string sRegenerationPolicy, int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentArc2Ext")]
				private static extern int acsc_SegmentArc2Ext_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPositions, double Radius,
						double angle, double time, double bvs, string sZeroSegJerkPolicy, string sRegenerationPolicy, int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ExtendedSegmentArc2
				/// <summary>
				/// Adds a pdCenter double array after Radius; it is uncounted like the other
				/// arrays.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtendedSegmentArc2")]
				private static extern int acsc_ExtendedSegmentArc2_x86(IntPtr Handle, MotionFlags Flags, Axis[] axesArr, double[] pTargetPositions,
						double Radius, double[] pdCenter, double angle, double time, double bvs, string sZeroSegJerkPolicy, string sRegenerationPolicy,
						int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtendedSegmentArc2")]
				private static extern int acsc_ExtendedSegmentArc2_x64(IntPtr Handle, MotionFlags Flags, Axis[] axesArr, double[] pTargetPositions,
						double Radius, double[] pdCenter, double angle, double time, double bvs, string sZeroSegJerkPolicy, string sRegenerationPolicy,
						int TrajectoryFrequency, string sBufferCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SegmentArc2V2
				/// <summary>
				/// Extended arc parameters plus pulse and ptpMode values before the wait block.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentArc2V2")]
				private static extern int acsc_SegmentArc2V2_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPositions, double Radius,
						double[] pdCenter, double angle, double time, double bvs, string sZeroSegJerkPolicy, string sRegenerationPolicy,
						int TrajectoryFrequency, string sBufferCoordinateSystem, int pulseMode, double pulseMaxFreqHz, double pulseDwellTimeMs, int ptpMode, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentArc2V2")]
				private static extern int acsc_SegmentArc2V2_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pTargetPositions, double Radius,
						double[] pdCenter, double angle, double time, double bvs, string sZeroSegJerkPolicy, string sRegenerationPolicy,
						int TrajectoryFrequency, string sBufferCoordinateSystem, int pulseMode, double pulseMaxFreqHz, double pulseDwellTimeMs, int ptpMode, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		
		#region acsc_NurbsMotion
				/// <summary>
				/// Four doubles and an ANSI ksn string follow the axis array.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_NurbsMotion")]
				private static extern int acsc_NurbsMotion_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double bvm, double bam, double bjm, double nmt, string ksn, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_NurbsMotion")]
				private static extern int acsc_NurbsMotion_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double bvm, double bam, double bjm, double nmt, string ksn, ACSC_WAITBLOCK pWaitBlock);	
		#endregion

		#region acsc_NurbsPoints
				/// <summary>
				/// pPoints is a flat uncounted double array, followed by four doubles.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_NurbsPoints")]
				private static extern int acsc_NurbsPoints_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pPoints, double bvm, double bam, double bjm, double Error, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_NurbsPoints")]
				private static extern int acsc_NurbsPoints_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pPoints, double bvm, double bam, double bjm, double Error, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SmoothPathMotion
				/// <summary>
				/// acsc_NurbsPoints plus an ANSI coordinate-system string.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SmoothPathMotion")]
				private static extern int acsc_SmoothPathMotion_x86(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pPoints, double bvm, double bam, double bjm, double Error, string pCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SmoothPathMotion")]
				private static extern int acsc_SmoothPathMotion_x64(IntPtr Handle, MotionFlags Flags, Axis[] pAxes, double[] pPoints, double bvm, double bam, double bjm, double Error, string pCoordinateSystem, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		
		#region acsc_SmoothPathSegment
				/// <summary>
				/// pPoints plus ovs and Error doubles.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SmoothPathSegment")]
				private static extern int acsc_SmoothPathSegment_x86(IntPtr Handle, MotionFlags Motion, Axis[] pAxes, double[] pPoints, double ovs, double Error, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SmoothPathSegment")]
				private static extern int acsc_SmoothPathSegment_x64(IntPtr Handle, MotionFlags Motion, Axis[] pAxes, double[] pPoints, double ovs, double Error, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Stopper
				/// <summary>
				/// Axis array only.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Stopper")]
				private static extern int acsc_Stopper_x86(IntPtr Handle, Axis[] pAxes, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Stopper")]
				private static extern int acsc_Stopper_x64(IntPtr Handle, Axis[] pAxes, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Projection
				/// <summary>
				/// pDirectionVector is an ANSI string, not a numeric array.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Projection")]
				private static extern int acsc_Projection_x86(IntPtr Handle, Axis[] pAxes, string pDirectionVector, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Projection")]
				private static extern int acsc_Projection_x64(IntPtr Handle, Axis[] pAxes, string pDirectionVector, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_AddPoint
				/// <summary>
				/// One axis and one double position.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddPoint")]
				private static extern int acsc_AddPoint_x86(IntPtr Handle, Axis pAxis, double Position, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddPoint")]
				private static extern int acsc_AddPoint_x64(IntPtr Handle, Axis pAxis, double Position, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_AddPointM
				/// <summary>
				/// Parallel uncounted axis and position arrays.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddPointM")]
				private static extern int acsc_AddPointM_x86(IntPtr Handle, Axis[] pAxes, double[] pPositions, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddPointM")]
				private static extern int acsc_AddPointM_x64(IntPtr Handle, Axis[] pAxes, double[] pPositions, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ExtAddPoint
				/// <summary>
				/// acsc_AddPoint plus a RunningVelocity double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtAddPoint")]
				private static extern int acsc_ExtAddPoint_x86(IntPtr Handle, Axis pAxis, double Position, double RunningVelocity, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtAddPoint")]
				private static extern int acsc_ExtAddPoint_x64(IntPtr Handle, Axis pAxis, double Position, double RunningVelocity, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ExtAddPointM
				/// <summary>
				/// Array form, with one RunningVelocity for all axes.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtAddPointM")]
				private static extern int acsc_ExtAddPointM_x86(IntPtr Handle, Axis[] pAxes, double[] pPositions, double RunningVelocity, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtAddPointM")]
				private static extern int acsc_ExtAddPointM_x64(IntPtr Handle, Axis[] pAxes, double[] pPositions, double RunningVelocity, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_AddPVTPoint
				/// <summary>
				/// Position, Velocity and Time are three doubles passed by value in that order.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddPVTPoint")]
				private static extern int acsc_AddPVTPoint_x86(IntPtr Handle, Axis pAxis, double Position, double Velocity, double Time, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddPVTPoint")]
				private static extern int acsc_AddPVTPoint_x64(IntPtr Handle, Axis pAxis, double Position, double Velocity, double Time, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		
		#region acsc_AddPVTPointM
				/// <summary>
				/// Positions and velocities are parallel arrays, with a single Time.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddPVTPointM")]
				private static extern int acsc_AddPVTPointM_x86(IntPtr Handle, Axis[] axesArray, double[] pPositions, double[] pVelocities, double Time, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddPVTPointM")]
				private static extern int acsc_AddPVTPointM_x64(IntPtr Handle, Axis[] axesArray, double[] pPositions, double[] pVelocities, double Time, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_AddPVPoint
				/// <summary>
				/// Position and Velocity only, with no time.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddPVPoint")]
				private static extern int acsc_AddPVPoint_x86(IntPtr Handle, Axis pAxis, double Position, double Velocity, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddPVPoint")]
				private static extern int acsc_AddPVPoint_x64(IntPtr Handle, Axis pAxis, double Position, double Velocity, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_AddPVPointM
				/// <summary>
				/// Parallel position and velocity arrays, with no time.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddPVPointM")]
				private static extern int acsc_AddPVPointM_x86(IntPtr Handle, Axis[] axesArray, double[] pPositions, double[] pVelocities, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddPVPointM")]
				private static extern int acsc_AddPVPointM_x64(IntPtr Handle, Axis[] axesArray, double[] pPositions, double[] pVelocities, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_AddMPoint
				/// <summary>
				/// pPosition is an ANSI string, and step is an int.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddMPoint")]
				private static extern int acsc_AddMPoint_x86(IntPtr Handle, Axis pAxis, string pPosition, int step, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddMPoint")]
				private static extern int acsc_AddMPoint_x64(IntPtr Handle, Axis pAxis, string pPosition, int step, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_AddMPointM
				/// <summary>
				/// Array form with the same string-and-step pair.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddMPointM")]
				private static extern int acsc_AddMPointM_x86(IntPtr Handle, Axis[] pAxes, string pPosition, int step, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddMPointM")]
				private static extern int acsc_AddMPointM_x64(IntPtr Handle, Axis[] pAxes, string pPosition, int step, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_EndSequence
				/// <summary>
				/// Single axis only.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_EndSequence")]
				private static extern int acsc_EndSequence_x86(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_EndSequence")]
				private static extern int acsc_EndSequence_x64(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_EndSequenceM
				/// <summary>
				/// Array form, with an uncounted axesArray.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_EndSequenceM")]
				private static extern int acsc_EndSequenceM_x86(IntPtr Handle, Axis[] axesArray, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_EndSequenceM")]
				private static extern int acsc_EndSequenceM_x64(IntPtr Handle, Axis[] axesArray, ACSC_WAITBLOCK pWaitBlock);
		#endregion
	#endregion

	#region Data Collection Commands

		#region acsc_CollectB
				/// <summary>
				/// Two ANSI variable strings around the ints time1 and time2, with the flags passed
				/// as an integer.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CollectB")]
				private static extern int acsc_CollectB_x86(IntPtr Handle, DataCollectionFlags Flags, String VarToCollect1, int time1,
						int time2, String VarToCollect2, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CollectB")]
				private static extern int acsc_CollectB_x64(IntPtr Handle, DataCollectionFlags Flags, String VarToCollect1, int time1,
						int time2, String VarToCollect2, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DataCollection
				/// <summary>
				/// acsc_CollectB with an axis inserted after the flags.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DataCollection")]
				private static extern int acsc_DataCollection_x86(IntPtr Handle, DataCollectionFlags Flags, Axis pAxis, String VarToCollect1, int time1,
						int time2, String VarToCollect2, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DataCollection")]
				private static extern int acsc_DataCollection_x64(IntPtr Handle, DataCollectionFlags Flags, Axis pAxis, String VarToCollect1, int time1,
						int time2, String VarToCollect2, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DataCollectionExt
				/// <summary>
				/// An int period and a double Positive_Direction replace time1 and time2.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DataCollectionExt")]
				private static extern int acsc_DataCollectionExt_x86(IntPtr Handle, DataCollectionFlags Flags, Axis Axis, String VarToCollect1, int period,
						double Positive_Direction, string VarToCollect2, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DataCollectionExt")]
				private static extern int acsc_DataCollectionExt_x64(IntPtr Handle, DataCollectionFlags Flags, Axis Axis, String VarToCollect1, int period,
						double Positive_Direction, string VarToCollect2, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_StopCollect
				/// <summary>
				/// Handle and wait block only.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StopCollect")]
				private static extern int acsc_StopCollect_x86(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StopCollect")]
				private static extern int acsc_StopCollect_x64(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SPDataCollectionStop
				/// <summary>
				/// SP passes as its enum integer.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SPDataCollectionStop")]
				private static extern int acsc_SPDataCollectionStop_x86(IntPtr Handle, ServoProcessor SP, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SPDataCollectionStop")]
				private static extern int acsc_SPDataCollectionStop_x64(IntPtr Handle, ServoProcessor SP, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SPDataCollectionStart
				/// <summary>
				/// Carries one variable string and several ints that select channel, period, buffer
				/// index and buffer size, all forwarded unchanged.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SPDataCollectionStart")]
				private static extern int acsc_SPDataCollectionStart_x86(IntPtr Handle, ServoProcessorDataCollectionFlags Flags, 
						String VarToCollect1, int time1, double Positive_Direction, ServoProcessor SP,
						int ChannelIndex, int PeriodInServoCycles, int BufferIndex, int BufferSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SPDataCollectionStart")]
				private static extern int acsc_SPDataCollectionStart_x64(IntPtr Handle, ServoProcessorDataCollectionFlags Flags, 
						String VarToCollect1, int time1, double Positive_Direction, ServoProcessor SP,
						int ChannelIndex, int PeriodInServoCycles, int BufferIndex, int BufferSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetSPAddress
				/// <summary>
				/// TableName is ANSI, and the address returns as a double through ref TableAddres.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSPAddress")]
				private static extern int acsc_GetSPAddress_x86(IntPtr Handle, ServoProcessorDataCollectionFlags Flags, ServoProcessor SP, String TableName,
						ref double TableAddres, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSPAddress")]
				private static extern int acsc_GetSPAddress_x64(IntPtr Handle, ServoProcessorDataCollectionFlags Flags, ServoProcessor SP, String TableName,
						ref double TableAddres, ACSC_WAITBLOCK pWaitBlock);
		#endregion
	#endregion

	#region Retrieving Information from the Controller

		#region acsc_GetMotorState
				/// <summary>
				/// The state comes back through ref MotorStates into the caller's enum variable.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetMotorState")]
				private static extern int acsc_GetMotorState_x86(IntPtr Handle, Axis pAxis, ref MotorStates pMotorState, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetMotorState")]
				private static extern int acsc_GetMotorState_x64(IntPtr Handle, Axis pAxis, ref MotorStates pMotorState, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetAxisState
				/// <summary>
				/// Same pattern, with AxisStates.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAxisState")]
				private static extern int acsc_GetAxisState_x86(IntPtr Handle, Axis pAxis, ref AxisStates pAxisState, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAxisState")]
				private static extern int acsc_GetAxisState_x64(IntPtr Handle, Axis pAxis, ref AxisStates pAxisState, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetIndexState
				/// <summary>
				/// Same pattern, with IndexStates.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetIndexState")]
				private static extern int acsc_GetIndexState_x86(IntPtr Handle, Axis pAxis, ref IndexStates pIndexState, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetIndexState")]
				private static extern int acsc_GetIndexState_x64(IntPtr Handle, Axis pAxis, ref IndexStates pIndexState, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		
		#region acsc_ResetIndexState
				/// <summary>
				/// IndexStates is passed by value here, the opposite direction from
				/// acsc_GetIndexState.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ResetIndexState")]
				private static extern int acsc_ResetIndexState_x86(IntPtr Handle, Axis pAxis, IndexStates indexState, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ResetIndexState")]
				private static extern int acsc_ResetIndexState_x64(IntPtr Handle, Axis pAxis, IndexStates indexState, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetProgramState
				/// <summary>
				/// ref ProgramStates for a chosen buffer.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetProgramState")]
				private static extern int acsc_GetProgramState_x86(IntPtr Handle, ProgramBuffer Buffer, ref ProgramStates pProgramState, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetProgramState")]
				private static extern int acsc_GetProgramState_x64(IntPtr Handle, ProgramBuffer Buffer, ref ProgramStates pProgramState, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetInput
				/// <summary>
				/// Port and Bit are ints, and the bit value returns through ref int.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetInput")]
				private static extern int acsc_GetInput_x86(IntPtr Handle, int Port, int Bit, ref int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetInput")]
				private static extern int acsc_GetInput_x64(IntPtr Handle, int Port, int Bit, ref int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetInputPort
				/// <summary>
				/// Whole-port read with no Bit argument.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetInputPort")]
				private static extern int acsc_GetInputPort_x86(IntPtr Handle, int Port, ref int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetInputPort")]
				private static extern int acsc_GetInputPort_x64(IntPtr Handle, int Port, ref int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetOutput
				/// <summary>
				/// Same shape as acsc_GetInput.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetOutput")]
				private static extern int acsc_GetOutput_x86(IntPtr Handle, int Port, int Bit, ref int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetOutput")]
				private static extern int acsc_GetOutput_x64(IntPtr Handle, int Port, int Bit, ref int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetOutputPort
				/// <summary>
				/// Same shape as acsc_GetInputPort.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetOutputPort")]
				private static extern int acsc_GetOutputPort_x86(IntPtr Handle, int Port, ref int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetOutputPort")]
				private static extern int acsc_GetOutputPort_x64(IntPtr Handle, int Port, ref int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetOutput
				/// <summary>
				/// Value is passed by value as an int.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetOutput")]
				private static extern int acsc_SetOutput_x86(IntPtr Handle, int Port, int Bit, int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetOutput")]
				private static extern int acsc_SetOutput_x64(IntPtr Handle, int Port, int Bit, int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetOutputPort
				/// <summary>
				/// Whole-port write.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetOutputPort")]
				private static extern int acsc_SetOutputPort_x86(IntPtr Handle, int Port, int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetOutputPort")]
				private static extern int acsc_SetOutputPort_x64(IntPtr Handle, int Port, int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetAnalogInput
				/// <summary>
				/// The int reading comes back through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAnalogInput")]
				private static extern int acsc_GetAnalogInput_x86(IntPtr Handle, int Index, ref int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAnalogInput")]
				private static extern int acsc_GetAnalogInput_x64(IntPtr Handle, int Index, ref int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetAnalogInputNT
				/// <summary>
				/// Same index, but the value is a double through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAnalogInputNT")]
				private static extern int acsc_GetAnalogInputNT_x86(IntPtr Handle, int Index, ref double Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAnalogInputNT")]
				private static extern int acsc_GetAnalogInputNT_x64(IntPtr Handle, int Index, ref double Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetAnalogOutput
				/// <summary>
				/// The int value comes back through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAnalogOutput")]
				private static extern int acsc_GetAnalogOutput_x86(IntPtr Handle, int Index, ref int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAnalogOutput")]
				private static extern int acsc_GetAnalogOutput_x64(IntPtr Handle, int Index, ref int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetAnalogOutputNT
				/// <summary>
				/// The double value comes back through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAnalogOutputNT")]
				private static extern int acsc_GetAnalogOutputNT_x86(IntPtr Handle, int Index, ref double Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAnalogOutputNT")]
				private static extern int acsc_GetAnalogOutputNT_x64(IntPtr Handle, int Index, ref double Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetAnalogOutput
				/// <summary>
				/// The int value is passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetAnalogOutput")]
				private static extern int acsc_SetAnalogOutput_x86(IntPtr Handle, int Index, int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetAnalogOutput")]
				private static extern int acsc_SetAnalogOutput_x64(IntPtr Handle, int Index, int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetAnalogOutputNT
				/// <summary>
				/// The double value is passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetAnalogOutputNT")]
				private static extern int acsc_SetAnalogOutputNT_x86(IntPtr Handle, int Index, double Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetAnalogOutputNT")]
				private static extern int acsc_SetAnalogOutputNT_x64(IntPtr Handle, int Index, double Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetExtInput
				/// <summary>
				/// ModuleIndex takes the place of Port.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetExtInput")]
				private static extern int acsc_GetExtInput_x86(IntPtr Handle, int ModuleIndex, int Bit, ref int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetExtInput")]
				private static extern int acsc_GetExtInput_x64(IntPtr Handle, int ModuleIndex, int Bit, ref int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetExtInputPort
				/// <summary>
				/// Whole-module read.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetExtInputPort")]
				private static extern int acsc_GetExtInputPort_x86(IntPtr Handle, int ModuleIndex, ref int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetExtInputPort")]
				private static extern int acsc_GetExtInputPort_x64(IntPtr Handle, int ModuleIndex, ref int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetExtOutput
				/// <summary>
				/// Same shape as acsc_GetExtInput.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetExtOutput")]
				private static extern int acsc_GetExtOutput_x86(IntPtr Handle, int ModuleIndex, int Bit, ref int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetExtOutput")]
				private static extern int acsc_GetExtOutput_x64(IntPtr Handle, int ModuleIndex, int Bit, ref int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetExtOutputPort
				/// <summary>
				/// Same shape as acsc_GetExtInputPort.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetExtOutputPort")]
				private static extern int acsc_GetExtOutputPort_x86(IntPtr Handle, int ModuleIndex, ref int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetExtOutputPort")]
				private static extern int acsc_GetExtOutputPort_x64(IntPtr Handle, int ModuleIndex, ref int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetExtOutput
				/// <summary>
				/// Bit write by module.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetExtOutput")]
				private static extern int acsc_SetExtOutput_x86(IntPtr Handle, int ModuleIndex, int Bit, int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetExtOutput")]
				private static extern int acsc_SetExtOutput_x64(IntPtr Handle, int ModuleIndex, int Bit, int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetExtOutputPort
				/// <summary>
				/// Whole-module write.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetExtOutputPort")]
				private static extern int acsc_SetExtOutputPort_x86(IntPtr Handle, int ModuleIndex, int Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetExtOutputPort")]
				private static extern int acsc_SetExtOutputPort_x64(IntPtr Handle, int ModuleIndex, int Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion
	#endregion

	#region Safety Control

		#region acsc_GetFault
				/// <summary>
				/// The mask returns through ref SafetyControlMasks.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetFault")]
				private static extern int acsc_GetFault_x86(IntPtr Handle, Axis pAxis, ref SafetyControlMasks pMask, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetFault")]
				private static extern int acsc_GetFault_x64(IntPtr Handle, Axis pAxis, ref SafetyControlMasks pMask, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetFaultMask
				/// <summary>
				/// Same ref mask pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetFaultMask")]
				private static extern int acsc_GetFaultMask_x86(IntPtr Handle, Axis pAxis, ref SafetyControlMasks pMask, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetFaultMask")]
				private static extern int acsc_GetFaultMask_x64(IntPtr Handle, Axis pAxis, ref SafetyControlMasks pMask, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetFaultMask
				/// <summary>
				/// The mask is passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetFaultMask")]
				private static extern int acsc_SetFaultMask_x86(IntPtr Handle, Axis pAxis, SafetyControlMasks Mask, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetFaultMask")]
				private static extern int acsc_SetFaultMask_x64(IntPtr Handle, Axis pAxis, SafetyControlMasks Mask, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_EnableFault
				/// <summary>
				/// The mask is passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_EnableFault")]
				private static extern int acsc_EnableFault_x86(IntPtr Handle, Axis pAxis, SafetyControlMasks Mask, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_EnableFault")]
				private static extern int acsc_EnableFault_x64(IntPtr Handle, Axis pAxis, SafetyControlMasks Mask, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DisableFault
				/// <summary>
				/// Same shape as acsc_EnableFault.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DisableFault")]
				private static extern int acsc_DisableFault_x86(IntPtr Handle, Axis pAxis, SafetyControlMasks Mask, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DisableFault")]
				private static extern int acsc_DisableFault_x64(IntPtr Handle, Axis pAxis, SafetyControlMasks Mask, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetResponseMask
				/// <summary>
				/// ref mask read.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetResponseMask")]
				private static extern int acsc_GetResponseMask_x86(IntPtr Handle, Axis pAxis, ref SafetyControlMasks pMask, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetResponseMask")]
				private static extern int acsc_GetResponseMask_x64(IntPtr Handle, Axis pAxis, ref SafetyControlMasks pMask, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetResponseMask
				/// <summary>
				/// By-value mask write.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetResponseMask")]
				private static extern int acsc_SetResponseMask_x86(IntPtr Handle, Axis pAxis, SafetyControlMasks Mask, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetResponseMask")]
				private static extern int acsc_SetResponseMask_x64(IntPtr Handle, Axis pAxis, SafetyControlMasks Mask, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_EnableResponse
				/// <summary>
				/// By-value mask.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_EnableResponse")]
				private static extern int acsc_EnableResponse_x86(IntPtr Handle, Axis pAxis, SafetyControlMasks Mask, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_EnableResponse")]
				private static extern int acsc_EnableResponse_x64(IntPtr Handle, Axis pAxis, SafetyControlMasks Mask, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DisableResponse
				/// <summary>
				/// By-value mask.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DisableResponse")]
				private static extern int acsc_DisableResponse_x86(IntPtr Handle, Axis pAxis, SafetyControlMasks Mask, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DisableResponse")]
				private static extern int acsc_DisableResponse_x64(IntPtr Handle, Axis pAxis, SafetyControlMasks Mask, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetSafetyInput
				/// <summary>
				/// Input goes in by value, and the result returns through ref pValue; both use
				/// SafetyControlMasks.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSafetyInput")]
				private static extern int acsc_GetSafetyInput_x86(IntPtr Handle, Axis pAxis, SafetyControlMasks Input, ref SafetyControlMasks pValue, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSafetyInput")]
				private static extern int acsc_GetSafetyInput_x64(IntPtr Handle, Axis pAxis, SafetyControlMasks Input, ref SafetyControlMasks pValue, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetSafetyInputPort
				/// <summary>
				/// ref pValue only, with no selector.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSafetyInputPort")]
				private static extern int acsc_GetSafetyInputPort_x86(IntPtr Handle, Axis pAxis, ref SafetyControlMasks pValue, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSafetyInputPort")]
				private static extern int acsc_GetSafetyInputPort_x64(IntPtr Handle, Axis pAxis, ref SafetyControlMasks pValue, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetSafetyInputPortInv
				/// <summary>
				/// Same shape as acsc_GetSafetyInputPort.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSafetyInputPortInv")]
				private static extern int acsc_GetSafetyInputPortInv_x86(IntPtr Handle, Axis pAxis, ref SafetyControlMasks pValue, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSafetyInputPortInv")]
				private static extern int acsc_GetSafetyInputPortInv_x64(IntPtr Handle, Axis pAxis, ref SafetyControlMasks pValue, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetSafetyInputPortInv
				/// <summary>
				/// The Value mask is passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetSafetyInputPortInv")]
				private static extern int acsc_SetSafetyInputPortInv_x86(IntPtr Handle, Axis pAxis, SafetyControlMasks Value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetSafetyInputPortInv")]
				private static extern int acsc_SetSafetyInputPortInv_x64(IntPtr Handle, Axis pAxis, SafetyControlMasks Value, ACSC_WAITBLOCK pWaitBlock);
		#endregion
	#endregion

	#region Synchronization Functions

		#region acsc_WaitMotionEnd
				/// <summary>
				/// Axis comes before Timeout; there is no wait block, so the result arrives only
				/// when the call returns.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitMotionEnd")]
				private static extern int acsc_WaitMotionEnd_x86(IntPtr Handle, Axis pAxis, int Timeout);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitMotionEnd")]
				private static extern int acsc_WaitMotionEnd_x64(IntPtr Handle, Axis pAxis, int Timeout);
		#endregion

		#region acsc_WaitLogicalMotionEnd
				/// <summary>
				/// Same argument order as acsc_WaitMotionEnd.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitLogicalMotionEnd")]
				private static extern int acsc_WaitLogicalMotionEnd_x86(IntPtr Handle, Axis pAxis, int Timeout);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitLogicalMotionEnd")]
				private static extern int acsc_WaitLogicalMotionEnd_x64(IntPtr Handle, Axis pAxis, int Timeout);
		#endregion

		#region acsc_WaitCollectEndExt
				/// <summary>
				/// Here timeout comes before the axis, the reverse of acsc_WaitMotionEnd. A literal
				/// 0 converts implicitly to an enum, so a 0 placed in the wrong position can still
				/// compile.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitCollectEndExt")]
				private static extern int acsc_WaitCollectEndExt_x86(IntPtr Handle, int timeout, Axis axis);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitCollectEndExt")]
				private static extern int acsc_WaitCollectEndExt_x64(IntPtr Handle, int timeout, Axis axis);
		#endregion

		#region acsc_WaitSPDataCollectionEnd
				/// <summary>
				/// The timeout precedes SP, as in acsc_WaitCollectEndExt.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitSPDataCollectionEnd")]
				private static extern int acsc_WaitSPDataCollectionEnd_x86(IntPtr Handle, int timeout, ServoProcessor SP);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitSPDataCollectionEnd")]
				private static extern int acsc_WaitSPDataCollectionEnd_x64(IntPtr Handle, int timeout, ServoProcessor SP);
		#endregion
		
		#region acsc_WaitProgramEnd
				/// <summary>
				/// Buffer, then Timeout.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitProgramEnd")]
				private static extern int acsc_WaitProgramEnd_x86(IntPtr Handle, ProgramBuffer Buffer, int Timeout);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitProgramEnd")]
				private static extern int acsc_WaitProgramEnd_x64(IntPtr Handle, ProgramBuffer Buffer, int Timeout);
		#endregion

		#region acsc_WaitMotorEnabled
				/// <summary>
				/// State is a plain int passed after Timeout.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitMotorEnabled")]
				private static extern int acsc_WaitMotorEnabled_x86(IntPtr Handle, Axis pAxis, int Timeout, int State);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitMotorEnabled")]
				private static extern int acsc_WaitMotorEnabled_x64(IntPtr Handle, Axis pAxis, int Timeout, int State);
		#endregion
		
		#region acsc_WaitMotorCommutated
				/// <summary>
				/// Same shape as acsc_WaitMotorEnabled.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitMotorCommutated")]
				private static extern int acsc_WaitMotorCommutated_x86(IntPtr Handle, Axis pAxis, int Timeout, int State);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitMotorCommutated")]
				private static extern int acsc_WaitMotorCommutated_x64(IntPtr Handle, Axis pAxis, int Timeout, int State);
		#endregion

		#region acsc_WaitInput
				/// <summary>
				/// Port, Bit, Polarity and Timeout are all ints, so the compiler cannot catch their
				/// order.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitInput")]
				private static extern int acsc_WaitInput_x86(IntPtr Handle, int Port, int Bit, int Polarity, int Timeout);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitInput")]
				private static extern int acsc_WaitInput_x64(IntPtr Handle, int Port, int Bit, int Polarity, int Timeout);
		#endregion

		#region acsc_WaitUserCondition
				/// <summary>
				/// Func is a delegate marshalled as a function pointer. The marshaller keeps it
				/// reachable only for the duration of this call, which covers any invocation made
				/// during the wait.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitUserCondition")]
				private static extern int acsc_WaitUserCondition_x86(IntPtr Handle, ACSC_USER_CONDITION_FUNC Func, int Timeout);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitUserCondition")]
				private static extern int acsc_WaitUserCondition_x64(IntPtr Handle, ACSC_USER_CONDITION_FUNC Func, int Timeout);
		#endregion
		
		#region acsc_WaitPegReadyNT
				/// <summary>
				/// Axis, then Timeout.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitPegReadyNT")]
				private static extern int acsc_WaitPegReadyNT_x86(IntPtr Handle, Axis pAxis, int Timeout);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitPegReadyNT")]
				private static extern int acsc_WaitPegReadyNT_x64(IntPtr Handle, Axis pAxis, int Timeout);
		#endregion
	#endregion

	#region Callback Function
		#region acsc_SetCallback
				/// <summary>
				/// IntrCallbackFunc is turned into a native function pointer. If the library keeps
				/// that pointer after returning, the caller must hold a reference to the delegate,
				/// or the garbage collector may reclaim it while it is still in use.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetCallback")]
				private static extern int acsc_SetCallback_x86(IntPtr Handle, ACSC_INTR_CALLBACK_FUNC IntrCallbackFunc, Interrupts Interrupt);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetCallback")]
				private static extern int acsc_SetCallback_x64(IntPtr Handle, ACSC_INTR_CALLBACK_FUNC IntrCallbackFunc, Interrupts Interrupt);
		#endregion

		#region acsc_SetCallbackExt
				/// <summary>
				/// Adds an IntPtr Context, passed by value beside the callback; the same rule on
				/// keeping the delegate referenced applies.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetCallbackExt")]
				private static extern int acsc_SetCallbackExt_x86(IntPtr Handle, ACSC_INTR_CALLBACK_FUNC_EXT IntrCallbackFunc, IntPtr Context, Interrupts Interrupt);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetCallbackExt")]
				private static extern int acsc_SetCallbackExt_x64(IntPtr Handle, ACSC_INTR_CALLBACK_FUNC_EXT IntrCallbackFunc, IntPtr Context, Interrupts Interrupt);
		#endregion

		#region acsc_InstallCallback
				/// <summary>
				/// Same shape as acsc_SetCallbackExt, but with a different delegate type.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_InstallCallback")]
				private static extern int acsc_InstallCallback_x86(IntPtr Handle, ACSC_USER_CALLBACK_FUNCTION UserCallbackFunc, IntPtr Context, Interrupts Interrupts);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_InstallCallback")]
				private static extern int acsc_InstallCallback_x64(IntPtr Handle, ACSC_USER_CALLBACK_FUNCTION UserCallbackFunc, IntPtr Context, Interrupts Interrupts);
		#endregion

		#region acsc_InstallCallbackExt
				/// <summary>
				/// ACSC_USER_CALLBACK_FUNCTION_EXT plus a Context pointer.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_InstallCallbackExt")]
				private static extern int acsc_InstallCallbackExt_x86(IntPtr Handle, ACSC_USER_CALLBACK_FUNCTION_EXT IntrCallbackFunc, IntPtr Context, Interrupts Interrupts);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_InstallCallbackExt")]
				private static extern int acsc_InstallCallbackExt_x64(IntPtr Handle, ACSC_USER_CALLBACK_FUNCTION_EXT IntrCallbackFunc, IntPtr Context, Interrupts Interrupts);
		#endregion

		#region acsc_SetCallbackPriority
				/// <summary>
				/// iPriority is a plain int forwarded unchanged.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetCallbackPriority")]
				private static extern int acsc_SetCallbackPriority_x86(IntPtr Handle, int iPriority);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetCallbackPriority")]
				private static extern int acsc_SetCallbackPriority_x64(IntPtr Handle, int iPriority);
		#endregion

		#region acsc_SetInterruptMask
				/// <summary>
				/// Mask is a 32-bit uint passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetInterruptMask")]
				private static extern int acsc_SetInterruptMask_x86(IntPtr Handle, Interrupts interrupts, uint Mask);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetInterruptMask")]
				private static extern int acsc_SetInterruptMask_x64(IntPtr Handle, Interrupts interrupts, uint Mask);
		#endregion

		#region acsc_SetCallbackMaskExt
				/// <summary>
				/// AXMASK_EXT is passed by value here.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetCallbackMaskExt")]
				private static extern int acsc_SetCallbackMaskExt_x86(IntPtr Handle, Interrupts intrType, AXMASK_EXT pMask);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetCallbackMaskExt")]
				private static extern int acsc_SetCallbackMaskExt_x64(IntPtr Handle, Interrupts intrType, AXMASK_EXT pMask);
		#endregion

		#region acsc_SetCallbackMask
				/// <summary>
				/// pMask is a 64-bit ulong passed by value despite its p prefix.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetCallbackMask")]
				private static extern int acsc_SetCallbackMask_x86(IntPtr Handle, Interrupts intrType, ulong pMask);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetCallbackMask")]
				private static extern int acsc_SetCallbackMask_x64(IntPtr Handle, Interrupts intrType, ulong pMask);
		#endregion
		
		#region acsc_GetInterruptMask
				/// <summary>
				/// The uint mask returns through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetInterruptMask")]
				private static extern int acsc_GetInterruptMask_x86(IntPtr Handle, Interrupts interrupts, ref uint pMask);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetInterruptMask")]
				private static extern int acsc_GetInterruptMask_x64(IntPtr Handle, Interrupts interrupts, ref uint pMask);
		#endregion

		#region acsc_GetCallbackMask
				/// <summary>
				/// The ulong mask returns through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetCallbackMask")]
				private static extern int acsc_GetCallbackMask_x86(IntPtr Handle, Interrupts intrType, ref ulong pMask);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetCallbackMask")]
				private static extern int acsc_GetCallbackMask_x64(IntPtr Handle, Interrupts intrType, ref ulong pMask);
		#endregion
	#endregion

	#region Diagnostics Commands

		#region acsc_DeclareVariable
				/// <summary>
				/// VarType passes as its enum integer, and pVarDescription as ANSI text.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DeclareVariable")]
				private static extern int acsc_DeclareVariable_x86(IntPtr Handle, AcsplVariableType VarType, String pVarDescription, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DeclareVariable")]
				private static extern int acsc_DeclareVariable_x64(IntPtr Handle, AcsplVariableType VarType, String pVarDescription, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ClearVariables
				/// <summary>
				/// Handle and wait block only.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ClearVariables")]
				private static extern int acsc_ClearVariables_x86(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ClearVariables")]
				private static extern int acsc_ClearVariables_x64(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetFirmwareVersion
				/// <summary>
				/// Same buffer pattern as acsc_Receive: size should not exceed the StringBuilder's
				/// Capacity, and received comes back by reference.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetFirmwareVersion")]
				private static extern int acsc_GetFirmwareVersion_x86(IntPtr Handle, StringBuilder FirmwareVersion, int size, ref int received, ACSC_WAITBLOCK WaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetFirmwareVersion")]
				private static extern int acsc_GetFirmwareVersion_x64(IntPtr Handle, StringBuilder FirmwareVersion, int size, ref int received, ACSC_WAITBLOCK WaitBlock);
		#endregion

		#region acsc_GetSerialNumber
				/// <summary>
				/// Same buffer pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSerialNumber")]
				private static extern int acsc_GetSerialNumber_x86(IntPtr Handle, StringBuilder SerialNumber, int size, ref int received, ACSC_WAITBLOCK WaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSerialNumber")]
				private static extern int acsc_GetSerialNumber_x64(IntPtr Handle, StringBuilder SerialNumber, int size, ref int received, ACSC_WAITBLOCK WaitBlock);
		#endregion

		#region acsc_KillExt
				/// <summary>
				/// KillFlags is a plain int.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_KillExt")]
				private static extern int acsc_KillExt_x86(IntPtr Handle, Axis pAxis, int KillFlags, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_KillExt")]
				private static extern int acsc_KillExt_x64(IntPtr Handle, Axis pAxis, int KillFlags, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DisableExt
				/// <summary>
				/// Same shape as acsc_KillExt.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DisableExt")]
				private static extern int acsc_DisableExt_x86(IntPtr Handle, Axis pAxis, int KillFlags, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DisableExt")]
				private static extern int acsc_DisableExt_x64(IntPtr Handle, Axis pAxis, int KillFlags, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetMotorError
				/// <summary>
				/// The error code comes back through ref int.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetMotorError")]
				private static extern int acsc_GetMotorError_x86(IntPtr Handle, Axis pAxis, ref int pError, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetMotorError")]
				private static extern int acsc_GetMotorError_x64(IntPtr Handle, Axis pAxis, ref int pError, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetMotionError
				/// <summary>
				/// Same ref int pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetMotionError")]
				private static extern int acsc_GetMotionError_x86(IntPtr Handle, Axis pAxis, ref int pError, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetMotionError")]
				private static extern int acsc_GetMotionError_x64(IntPtr Handle, Axis pAxis, ref int pError, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetProgramError
				/// <summary>
				/// Selected by buffer rather than by axis.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetProgramError")]
				private static extern int acsc_GetProgramError_x86(IntPtr Handle, ProgramBuffer Buffer, ref int pError, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetProgramError")]
				private static extern int acsc_GetProgramError_x64(IntPtr Handle, ProgramBuffer Buffer, ref int pError, ACSC_WAITBLOCK pWaitBlock);
		#endregion
	#endregion

	#region Access to 32-Bit Memory Address Space of the Controller

		#region acsc_ReadDPRAMInteger
				/// <summary>
				/// There is no wait block; the int returns through ref pBuffer.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadDPRAMInteger")]
				private static extern int acsc_ReadDPRAMInteger_x86(IntPtr Handle, int SourceAddress, ref int pBuffer);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadDPRAMInteger")]
				private static extern int acsc_ReadDPRAMInteger_x64(IntPtr Handle, int SourceAddress, ref int pBuffer);
		#endregion

		#region acsc_WriteDPRAMInteger
				/// <summary>
				/// Data is passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteDPRAMInteger")]
				private static extern int acsc_WriteDPRAMInteger_x86(IntPtr Handle, int DestAddress, int Data);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteDPRAMInteger")]
				private static extern int acsc_WriteDPRAMInteger_x64(IntPtr Handle, int DestAddress, int Data);
		#endregion

		#region acsc_ReadDPRAMReal
				/// <summary>
				/// The double returns through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadDPRAMReal")]
				private static extern int acsc_ReadDPRAMReal_x86(IntPtr Handle, int SourceAddress, ref double pBuffer);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadDPRAMReal")]
				private static extern int acsc_ReadDPRAMReal_x64(IntPtr Handle, int SourceAddress, ref double pBuffer);
		#endregion

		#region acsc_WriteDPRAMReal
				/// <summary>
				/// The double is passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteDPRAMReal")]
				private static extern int acsc_WriteDPRAMReal_x86(IntPtr Handle, int DestAddress, double Data);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteDPRAMReal")]
				private static extern int acsc_WriteDPRAMReal_x64(IntPtr Handle, int DestAddress, double Data);
		#endregion

		#region acsc_GetSharedMemoryAddress
				/// <summary>
				/// The descriptor returns as a uint through ref, which matches the uint descriptor
				/// parameter of the shared-memory read and write imports.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSharedMemoryAddress")]
				private static extern int acsc_GetSharedMemoryAddress_x86(IntPtr Handle, ProgramBuffer Buffer, string VariableName, ref uint AddressDescriptor, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSharedMemoryAddress")]
				private static extern int acsc_GetSharedMemoryAddress_x64(IntPtr Handle, ProgramBuffer Buffer, string VariableName, ref uint AddressDescriptor, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ReadSharedMemoryReal
				/// <summary>
				/// There is no wait block. pBuffer is pinned and uncounted, so it must cover the
				/// FromElement..ToElement request.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadSharedMemoryReal")]
				private static extern int acsc_ReadSharedMemoryReal_x86(IntPtr Handle, uint SourceAddressDescriptor, int SourceAddress2,
						int SourceAddress3, int FromElement, int ToElement, double[] pBuffer);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadSharedMemoryReal")]
				private static extern int acsc_ReadSharedMemoryReal_x64(IntPtr Handle, uint SourceAddressDescriptor, int SourceAddress2,
						int SourceAddress3, int FromElement, int ToElement, double[] pBuffer);
		#endregion

		#region acsc_ReadSharedMemoryInteger
				/// <summary>
				/// int[] counterpart of acsc_ReadSharedMemoryReal.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadSharedMemoryInteger")]
				private static extern int acsc_ReadSharedMemoryInteger_x86(IntPtr Handle, uint SourceAddressDescriptor, int SourceAddress2,
						int SourceAddress3, int FromElement, int ToElement, int[] pBuffer);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadSharedMemoryInteger")]
				private static extern int acsc_ReadSharedMemoryInteger_x64(IntPtr Handle, uint SourceAddressDescriptor, int SourceAddress2,
						int SourceAddress3, int FromElement, int ToElement, int[] pBuffer);
		#endregion

		#region acsc_WriteSharedMemoryReal
				/// <summary>
				/// pBuffer is the source array here.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteSharedMemoryReal")]
				private static extern int acsc_WriteSharedMemoryReal_x86(IntPtr Handle, uint DestAddressDescriptor, int DestAddress2, int DestAddress3, int FromElement, int ToElement, double[] pBuffer);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteSharedMemoryReal")]
				private static extern int acsc_WriteSharedMemoryReal_x64(IntPtr Handle, uint DestAddressDescriptor, int DestAddress2, int DestAddress3, int FromElement, int ToElement, double[] pBuffer);
		#endregion

		#region acsc_WriteSharedMemoryInteger
				/// <summary>
				/// int[] source counterpart.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteSharedMemoryInteger")]
				private static extern int acsc_WriteSharedMemoryInteger_x86(IntPtr Handle, uint DestAddressDescriptor, int DestAddress2, int DestAddress3, int FromElement, int ToElement, int[] pBuffer);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteSharedMemoryInteger")]
				private static extern int acsc_WriteSharedMemoryInteger_x64(IntPtr Handle, uint DestAddressDescriptor, int DestAddress2, int DestAddress3, int FromElement, int ToElement, int[] pBuffer);
		#endregion

		#region acsc_SetServerExt
				/// <summary>
				/// There is no handle; hostname is ANSI, and skipUserAuth is an int.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetServerExt")]
				private static extern int acsc_SetServerExt_x86(string hostname, int skipUserAuth);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetServerExt")]
				private static extern int acsc_SetServerExt_x64(string hostname, int skipUserAuth);
		#endregion

		#region acsc_SetServerExtLogin
				/// <summary>
				/// Three more ANSI strings follow skipUserAuth. They are converted to temporary
				/// native copies that exist only for the call.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetServerExtLogin")]
				private static extern int acsc_SetServerExtLogin_x86(string hostname, int skipUserAuth, string adminUsername,
						string adminPassword, string username);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetServerExtLogin")]
				private static extern int acsc_SetServerExtLogin_x64(string hostname, int skipUserAuth, string adminUsername,
						string adminPassword, string username);
		#endregion
	#endregion

	#region Hardware Position Compare (PEG)

		#region acsc_PegI
				/// <summary>
				/// The doubles and ints are interleaved: Target is a double, Width through
				/// periodNumber are ints, and periodSize is a double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegI")]
				private static extern int acsc_PegI_x86(IntPtr Handle, MotionFlags Flags, Axis ch1, double Target, int Width, int dStart,
						int dEnd, int periodNumber, double periodSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegI")]
				private static extern int acsc_PegI_x64(IntPtr Handle, MotionFlags Flags, Axis ch1, double Target, int Width, int dStart,
						int dEnd, int periodNumber, double periodSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_PegR
				/// <summary>
				/// pDistances and pWidths are ANSI strings rather than arrays.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegR")]
				private static extern int acsc_PegR_x86(IntPtr Handle, MotionFlags Flags, Axis ch1, double Target,
						String pDistances, String pWidths, int periodNumber, double periodSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegR")]
				private static extern int acsc_PegR_x64(IntPtr Handle, MotionFlags Flags, Axis ch1, double Target,
						String pDistances, String pWidths, int periodNumber, double periodSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_PegInc
				/// <summary>
				/// Start, End and StepWidth are doubles here, unlike the ints in acsc_PegI.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegInc")]
				private static extern int acsc_PegInc_x86(IntPtr Handle, MotionFlags Flags, Axis ch1, double Target, double Start, double End,
						double StepWidth, int periodNumber, double periodSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegInc")]
				private static extern int acsc_PegInc_x64(IntPtr Handle, MotionFlags Flags, Axis ch1, double Target, double Start, double End,
						double StepWidth, int periodNumber, double periodSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_PegRandom
				/// <summary>
				/// Same shape as acsc_PegR, with pPositions in place of pDistances.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegRandom")]
				private static extern int acsc_PegRandom_x86(IntPtr Handle, MotionFlags Flags, Axis ch1, double Target,
						String pPositions, String pWidths, int periodNumber, double periodSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegRandom")]
				private static extern int acsc_PegRandom_x64(IntPtr Handle, MotionFlags Flags, Axis ch1, double Target,
						String pPositions, String pWidths, int periodNumber, double periodSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		
		#region acsc_AssignPins
				/// <summary>
				/// nPins is a ushort.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AssignPins")]
				private static extern int acsc_AssignPins_x86(IntPtr Handle, Axis pAxis, ushort nPins, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AssignPins")]
				private static extern int acsc_AssignPins_x64(IntPtr Handle, Axis pAxis, ushort nPins, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_StopPeg
				/// <summary>
				/// Axis only.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StopPeg")]
				private static extern int acsc_StopPeg_x86(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StopPeg")]
				private static extern int acsc_StopPeg_x64(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_AssignPegNT
				/// <summary>
				/// OutputMask and UseFastInput are ints.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AssignPegNT")]
				private static extern int acsc_AssignPegNT_x86(IntPtr Handle, Axis pAxis, int OutputMask, int UseFastInput, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AssignPegNT")]
				private static extern int acsc_AssignPegNT_x64(IntPtr Handle, Axis pAxis, int OutputMask, int UseFastInput, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_AssignPegNTV2
				/// <summary>
				/// Adds flags in front of the acsc_AssignPegNT arguments.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AssignPegNTV2")]
				private static extern int acsc_AssignPegNTV2_x86(IntPtr Handle, MotionFlags flags, Axis pAxis, int nOutputMask, int nFastInput, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AssignPegNTV2")]
				private static extern int acsc_AssignPegNTV2_x64(IntPtr Handle, MotionFlags flags, Axis pAxis, int nOutputMask, int nFastInput, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_AssignPegOutputsNT
				/// <summary>
				/// Two int masks after the axis.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AssignPegOutputsNT")]
				private static extern int acsc_AssignPegOutputsNT_x86(IntPtr Handle, Axis pAxis, int outputMask, int acquisitionParam, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AssignPegOutputsNT")]
				private static extern int acsc_AssignPegOutputsNT_x64(IntPtr Handle, Axis pAxis, int outputMask, int acquisitionParam, ACSC_WAITBLOCK pWaitBlock);
		#endregion


		#region acsc_AssignFastInputsNT
				/// <summary>
				/// inputMask and captureType are ints.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AssignFastInputsNT")]
				private static extern int acsc_AssignFastInputsNT_x86(IntPtr Handle, Axis pAxis, int inputMask, int captureType, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AssignFastInputsNT")]
				private static extern int acsc_AssignFastInputsNT_x64(IntPtr Handle, Axis pAxis, int inputMask, int captureType, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_PegIncNT
				/// <summary>
				/// Four offset doubles, then an int period count and a double periodSize.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegIncNT")]
				private static extern int acsc_PegIncNT_x86(IntPtr Handle, MotionFlags motionFlags, Axis pAxis, double executionOffset, double startOffset,
						double endOffset, double widthOffset, int periodNo, double periodSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegIncNT")]
				private static extern int acsc_PegIncNT_x64(IntPtr Handle, MotionFlags motionFlags, Axis pAxis, double executionOffset, double startOffset,
						double endOffset, double widthOffset, int periodNo, double periodSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_PegIncNTV2
				/// <summary>
				/// acsc_PegIncNT plus polarity and width values, including a polarity1Enable int.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegIncNTV2")]
				private static extern int acsc_PegIncNTV2_x86(IntPtr Handle, MotionFlags motionFlags, Axis pAxis, double executionOffset, double startOffset,
						double endOffset, double widthOffset, int periodNo, double periodSize, int polarity0, double width0, int polarity1Enable,
						double polarity1After, int polarity1, double width1, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegIncNTV2")]
				private static extern int acsc_PegIncNTV2_x64(IntPtr Handle, MotionFlags motionFlags, Axis pAxis, double executionOffset, double startOffset,
						double endOffset, double widthOffset, int periodNo, double periodSize, int polarity0, double width0, int polarity1Enable,
						double polarity1After, int polarity1, double width1, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_PegRandomNT
				/// <summary>
				/// Three ints after executionOffset, then two ANSI strings.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegRandomNT")]
				private static extern int acsc_PegRandomNT_x86(IntPtr Handle, MotionFlags motionFlags, Axis pAxis, double executionOffset,
						int fOffset, int fStart, int fEnd, string pPositions, string pWidths, int periodNo, double periodSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegRandomNT")]
				private static extern int acsc_PegRandomNT_x64(IntPtr Handle, MotionFlags motionFlags, Axis pAxis, double executionOffset,
						int fOffset, int fStart, int fEnd, string pPositions, string pWidths, int periodNo, double periodSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_PegRandomNTV2
				/// <summary>
				/// Adds polarity and width values but, unlike acsc_PegIncNTV2, no polarity1Enable
				/// argument.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegRandomNTV2")]
				private static extern int acsc_PegRandomNTV2_x86(IntPtr Handle, MotionFlags motionFlags, Axis pAxis, double executionOffset,
						int fOffset, int fStart, int fEnd, string pPositions, string pWidths, int periodNo, double periodSize, int polarity0, double width0,
						double polarity1After, int polarity1, double width1, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegRandomNTV2")]
				private static extern int acsc_PegRandomNTV2_x64(IntPtr Handle, MotionFlags motionFlags, Axis pAxis, double executionOffset,
						int fOffset, int fStart, int fEnd, string pPositions, string pWidths, int periodNo, double periodSize, int polarity0, double width0,
						double polarity1After, int polarity1, double width1, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_StartPegNT
				/// <summary>
				/// Axis only.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StartPegNT")]
				private static extern int acsc_StartPegNT_x86(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StartPegNT")]
				private static extern int acsc_StartPegNT_x64(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_StopPegNT
				/// <summary>
				/// Axis only.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StopPegNT")]
				private static extern int acsc_StopPegNT_x86(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StopPegNT")]
				private static extern int acsc_StopPegNT_x64(IntPtr Handle, Axis pAxis, ACSC_WAITBLOCK pWaitBlock);
		#endregion
	#endregion

	#region Dynamic Error Compensation (DEC/ no table)

		#region acsc_DynamicErrorCompensationOn
				/// <summary>
				/// zone passes as its enum integer.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationOn")]
				private static extern int acsc_DynamicErrorCompensationOn_x86(IntPtr Handle, Axis pAxis, Zone zone, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationOn")]
				private static extern int acsc_DynamicErrorCompensationOn_x64(IntPtr Handle, Axis pAxis, Zone zone, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensationOff
				/// <summary>
				/// Same shape as acsc_DynamicErrorCompensationOn.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationOff")]
				private static extern int acsc_DynamicErrorCompensationOff_x86(IntPtr Handle, Axis pAxis, Zone zone, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationOff")]
				private static extern int acsc_DynamicErrorCompensationOff_x64(IntPtr Handle, Axis pAxis, Zone zone, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensationRemove
				/// <summary>
				/// Same shape.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationRemove")]
				private static extern int acsc_DynamicErrorCompensationRemove_x86(IntPtr Handle, Axis pAxis, Zone zone, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationRemove")]
				private static extern int acsc_DynamicErrorCompensationRemove_x64(IntPtr Handle, Axis pAxis, Zone zone, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensation1D
				/// <summary>
				/// pData is ANSI text, with dataBufferSize forwarded as an int.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensation1D")]
				private static extern int acsc_DynamicErrorCompensation1D_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis, Zone zone,
						double startAddress, double resolution, string pData, int dataBufferSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensation1D")]
				private static extern int acsc_DynamicErrorCompensation1D_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis, Zone zone,
						double startAddress, double resolution, string pData, int dataBufferSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensationN1D
				/// <summary>
				/// Two variable-name strings replace the data string.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationN1D")]
				private static extern int acsc_DynamicErrorCompensationN1D_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis, Zone zone,
						string PCommandVar, string PValueVar, int dataBufferSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationN1D")]
				private static extern int acsc_DynamicErrorCompensationN1D_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis, Zone zone,
						string PCommandVar, string PValueVar, int dataBufferSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensationA1D
				/// <summary>
				/// Two doubles follow the zone.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationA1D")]
				private static extern int acsc_DynamicErrorCompensationA1D_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Zone zone, double optimalDeceleration, double hCompLimit, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationA1D")]
				private static extern int acsc_DynamicErrorCompensationA1D_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Zone zone, double optimalDeceleration, double hCompLimit, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensation2D
				/// <summary>
				/// Two axes and four start/resolution doubles precede the data string.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensation2D")]
				private static extern int acsc_DynamicErrorCompensation2D_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Zone zone, double startAddress, double resolutionX, double startAddressValue, double resolutionY,
						string pData, int compColumnNum, int dataBufferSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensation2D")]
				private static extern int acsc_DynamicErrorCompensation2D_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Zone zone, double startAddress, double resolutionX, double startAddressValue, double resolutionY,
						string pData, int compColumnNum, int dataBufferSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensationN2D
				/// <summary>
				/// Three variable strings, then column and size ints.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationN2D")]
				private static extern int acsc_DynamicErrorCompensationN2D_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Zone zone, string PCommandVar, string PValueVar, string PThirdVar, int compColumnNum, int dataBufferSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationN2D")]
				private static extern int acsc_DynamicErrorCompensationN2D_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Zone zone, string PCommandVar, string PValueVar, string PThirdVar, int compColumnNum, int dataBufferSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensationA2D
				/// <summary>
				/// A single double after the zone.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationA2D")]
				private static extern int acsc_DynamicErrorCompensationA2D_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Zone zone, double optimalDeceleration, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationA2D")]
				private static extern int acsc_DynamicErrorCompensationA2D_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Zone zone, double optimalDeceleration, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensation3D2
				/// <summary>
				/// Three axes, six doubles and two data strings with separate sizes.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensation3D2")]
				private static extern int acsc_DynamicErrorCompensation3D2_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis, Axis pAxisValue,
						Axis pThirdAxis, Zone zone, double startAddress, double resolutionX, double startAddressValue, double resolutionY, double startAddressThird,
						double resolutionZ, string pData, string pData2, int compColumnNum, int dataBufferSize, int data2BufferSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensation3D2")]
				private static extern int acsc_DynamicErrorCompensation3D2_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis, Axis pAxisValue,
						Axis pThirdAxis, Zone zone, double startAddress, double resolutionX, double startAddressValue, double resolutionY, double startAddressThird,
						double resolutionZ, string pData, string pData2, int compColumnNum, int dataBufferSize, int data2BufferSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensation3D3
				/// <summary>
				/// A third data string is added; the size ints are unchanged.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensation3D3")]
				private static extern int acsc_DynamicErrorCompensation3D3_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis, Axis pAxisValue,
						Axis pThirdAxis, Zone zone, double startAddress, double resolutionX, double startAddressValue, double resolutionY, double startAddressThird,
						double resolutionZ, string pData, string pData2, string pData3, int compColumnNum, int dataBufferSize, int data2BufferSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensation3D3")]
				private static extern int acsc_DynamicErrorCompensation3D3_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis, Axis pAxisValue,
						Axis pThirdAxis, Zone zone, double startAddress, double resolutionX, double startAddressValue, double resolutionY, double startAddressThird,
						double resolutionZ, string pData, string pData2, string pData3, int compColumnNum, int dataBufferSize, int data2BufferSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensation3D5
				/// <summary>
				/// Five data strings.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensation3D5")]
				private static extern int acsc_DynamicErrorCompensation3D5_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis, Axis pAxisValue,
						Axis pThirdAxis, Zone zone, double startAddress, double resolutionX, double startAddressValue, double resolutionY, double startAddressThird,
						double resolutionZ, string pData, string pData2, string pData3, string pData4, string pData5, int compColumnNum, int dataBufferSize, int data2BufferSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensation3D5")]
				private static extern int acsc_DynamicErrorCompensation3D5_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis, Axis pAxisValue, 
						Axis pThirdAxis, Zone zone, double startAddress, double resolutionX, double startAddressValue, double resolutionY, double startAddressThird, 
						double resolutionZ, string pData, string pData2, string pData3, string pData4, string pData5, int compColumnNum, int dataBufferSize, int data2BufferSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensation3DA
				/// <summary>
				/// Ten data strings; each is converted to its own native ANSI copy for the call.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensation3DA")]
				private static extern int acsc_DynamicErrorCompensation3DA_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis, Axis pAxisValue,
						Axis pThirdAxis, Zone zone, double startAddress, double resolutionX, double startAddressValue, double resolutionY, double startAddressThird,
						double resolutionZ, string pData, string pData2, string pData3, string pData4, string pData5, string pData6, string pData7,
						string pData8, string pData9, string pData10, int compColumnNum, int dataBufferSize, int data2BufferSize, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensation3DA")]
				private static extern int acsc_DynamicErrorCompensation3DA_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis, Axis pAxisValue,
						Axis pThirdAxis, Zone zone, double startAddress, double resolutionX, double startAddressValue, double resolutionY, double startAddressThird,
						double resolutionZ, string pData, string pData2, string pData3, string pData4, string pData5, string pData6, string pData7,
						string pData8, string pData9, string pData10, int compColumnNum, int dataBufferSize, int data2BufferSize, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensationN3D2
				/// <summary>
				/// Four variable strings and one data string.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationN3D2")]
				private static extern int acsc_DynamicErrorCompensationN3D2_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Axis pThirdAxis, Zone zone, string pCommandVar1, string pValueVar1, string pCommandVar2,
						string pValueVar2, string pData, int compColumnNum, int dataSize, int data2Size, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationN3D2")]
				private static extern int acsc_DynamicErrorCompensationN3D2_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Axis pThirdAxis, Zone zone, string pCommandVar1, string pValueVar1, string pCommandVar2,
						string pValueVar2, string pData, int compColumnNum, int dataSize, int data2Size, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensationN3D3
				/// <summary>
				/// Six variable-name strings.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationN3D3")]
				private static extern int acsc_DynamicErrorCompensationN3D3_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Axis pThirdAxis, Zone zone, string pCommandVar1, string pValueVar1, string pCommandVar2,
						string pValueVar2, string pCommandVar3, string pValueVar3, int compColumnNum, int dataSize, int data2Size, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationN3D3")]
				private static extern int acsc_DynamicErrorCompensationN3D3_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Axis pThirdAxis, Zone zone, string pCommandVar1, string pValueVar1, string pCommandVar2,
						string pValueVar2, string pCommandVar3, string pValueVar3, int compColumnNum, int dataSize, int data2Size, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensationN3D5
				/// <summary>
				/// Eight variable-name strings.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationN3D5")]
				private static extern int acsc_DynamicErrorCompensationN3D5_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Axis pThirdAxis, Zone zone, string pCommandVar1, string pValueVar1, string pCommandVar2, string pValueVar2,
						string pCommandVar3, string pValueVar3, string pCommandVar4, string pValueVar4,
						int compColumnNum, int dataSize, int data2Size, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationN3D5")]
				private static extern int acsc_DynamicErrorCompensationN3D5_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Axis pThirdAxis, Zone zone, string pCommandVar1, string pValueVar1, string pCommandVar2, string pValueVar2,
						string pCommandVar3, string pValueVar3, string pCommandVar4, string pValueVar4,
						int compColumnNum, int dataSize, int data2Size, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DynamicErrorCompensationN3DA
				/// <summary>
				/// Thirteen variable-name strings, ending with pCommandVar7.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationN3DA")]
				private static extern int acsc_DynamicErrorCompensationN3DA_x86(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Axis pThirdAxis, Zone zone, string pCommandVar1, string pValueVar1, string pCommandVar2, string pValueVar2,
						string pCommandVar3, string pValueVar3, string pCommandVar4, string pValueVar4, string pCommandVar5, string pValueVar5,
						string pCommandVar6, string pValueVar6, string pCommandVar7,
						int compColumnNum, int dataSize, int data2Size, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationN3DA")]
				private static extern int acsc_DynamicErrorCompensationN3DA_x64(IntPtr Handle, DynamicErrorCompensationFlags flags, Axis pAxis,
						Axis pAxisValue, Axis pThirdAxis, Zone zone, string pCommandVar1, string pValueVar1, string pCommandVar2, string pValueVar2,
						string pCommandVar3, string pValueVar3, string pCommandVar4, string pValueVar4, string pCommandVar5, string pValueVar5,
						string pCommandVar6, string pValueVar6, string pCommandVar7,
						int compColumnNum, int dataSize, int data2Size, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		
		#region acsc_LoadFileToIntegerVariable
				/// <summary>
				/// fileName and pVariable are ANSI; the element range and exclude value are ints.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadFileToIntegerVariable")]
				private static extern int acsc_LoadFileToIntegerVariable_x86(IntPtr Handle, ProgramBuffer Buffer, string fileName,
						int arraySize, int fromElement, int toElement, int PcValuesExcludeIndexes, string pVariable, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadFileToIntegerVariable")]
				private static extern int acsc_LoadFileToIntegerVariable_x64(IntPtr Handle, ProgramBuffer Buffer, string fileName,
						int arraySize, int fromElement, int toElement, int PcValuesExcludeIndexes, string pVariable, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_LoadFileToRealVariable
				/// <summary>
				/// Same signature as the integer variant.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadFileToRealVariable")]
				private static extern int acsc_LoadFileToRealVariable_x86(IntPtr Handle, ProgramBuffer Buffer, string fileName,
						int arraySize, int fromElement, int toElement, int PcValuesExcludeIndexes, string pVariable, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadFileToRealVariable")]
				private static extern int acsc_LoadFileToRealVariable_x64(IntPtr Handle, ProgramBuffer Buffer, string fileName,
						int arraySize, int fromElement, int toElement, int PcValuesExcludeIndexes, string pVariable, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_SetLogFileOptions
				/// <summary>
				/// Both options pass as enum integers.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetLogFileOptions")]
				private static extern int acsc_SetLogFileOptions_x86(IntPtr Handle, ACSC_LOG_DETALIZATION_LEVEL DetalizationLevel, ACSC_LOG_DATA_PRESENTATION DataPresentation);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetLogFileOptions")]
				private static extern int acsc_SetLogFileOptions_x64(IntPtr Handle, ACSC_LOG_DETALIZATION_LEVEL DetalizationLevel, ACSC_LOG_DATA_PRESENTATION DataPresentation);
		#endregion

		#region acsc_LoadDataToController
				/// <summary>
				/// isReal is a bool marshalled as a 4-byte BOOL.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadDataToController")]
				private static extern int acsc_LoadDataToController_x86(IntPtr Handle, int source, string sourcePath, int destination,
						int fromElement, int toElement, int index1, string name, int size, bool isReal, ACSC_WAITBLOCK waitblock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadDataToController")]
				private static extern int acsc_LoadDataToController_x64(IntPtr Handle, int source, string sourcePath, int destination,
						int fromElement, int toElement, int index1, string name, int size, bool isReal, ACSC_WAITBLOCK waitblock);
		#endregion

		#region acsc_UploadDataFromController
				/// <summary>
				/// append is a 4-byte BOOL, and the two path strings are ANSI.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_UploadDataFromController")]
				private static extern int acsc_UploadDataFromController_x86(IntPtr Handle, int source, string sourcePath, int index0, int index1,
						int fromElement, int toElement, int destination, string targetPath, string targetFileName, bool append,ACSC_WAITBLOCK waitblock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_UploadDataFromController")]
				private static extern int acsc_UploadDataFromController_x64(IntPtr Handle, int source, string sourcePath, int index0, int index1,
						int fromElement, int toElement, int destination, string targetPath, string targetFileName, bool append, ACSC_WAITBLOCK waitblock);
		#endregion
		
		#region acsc_CopyFileToController
				/// <summary>
				/// Two ANSI paths.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CopyFileToController")]
				private static extern int acsc_CopyFileToController_x86(IntPtr Handle, string sourcePath, string targetPath, ACSC_WAITBLOCK waitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CopyFileToController")]
				private static extern int acsc_CopyFileToController_x64(IntPtr Handle, string sourcePath, string targetPath, ACSC_WAITBLOCK waitBlock);
		#endregion

		#region acsc_DeleteFileFromController
				/// <summary>
				/// fileName is ANSI.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DeleteFileFromController")]
				private static extern int acsc_DeleteFileFromController_x86(IntPtr Handle, string fileName, ACSC_WAITBLOCK waitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DeleteFileFromController")]
				private static extern int acsc_DeleteFileFromController_x64(IntPtr Handle, string fileName, ACSC_WAITBLOCK waitBlock);
		#endregion

		#region acsc_GetConnectionInfo
				/// <summary>
				/// ACSC_CONNECTION_INFO is filled through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetConnectionInfo")]
				private static extern int acsc_GetConnectionInfo_x86(IntPtr Handle, ref ACSC_CONNECTION_INFO pActual);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetConnectionInfo")]
				private static extern int acsc_GetConnectionInfo_x64(IntPtr Handle, ref ACSC_CONNECTION_INFO pActual);
		#endregion

		#region acsc_TerminateConnection
				/// <summary>
				/// pList has no [Out] and no count; any edits the callee makes to a non-blittable
				/// array would not be copied back.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_TerminateConnection")]
				private static extern int acsc_TerminateConnection_x86(ACSC_CONNECTION_DESC[] pList);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_TerminateConnection")]
				private static extern int acsc_TerminateConnection_x64(ACSC_CONNECTION_DESC[] pList);
		#endregion
		
		#region acsc_RegisterEmergencyStop
				/// <summary>
				/// There are no arguments.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_RegisterEmergencyStop")]
				private static extern int acsc_RegisterEmergencyStop_x86();
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_RegisterEmergencyStop")]
				private static extern int acsc_RegisterEmergencyStop_x64();
		#endregion

		#region acsc_UnregisterEmergencyStop
				/// <summary>
				/// There are no arguments.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_UnregisterEmergencyStop")]
				private static extern int acsc_UnregisterEmergencyStop_x86();
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_UnregisterEmergencyStop")]
				private static extern int acsc_UnregisterEmergencyStop_x64();
		#endregion

		#region acsc_GetUMDVersion
				/// <summary>
				/// Returns a uint with no arguments.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetUMDVersion")]
				private static extern uint acsc_GetUMDVersion_x86();
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetUMDVersion")]
				private static extern uint acsc_GetUMDVersion_x64();
		#endregion

		#region acsc_ControllerReboot
				/// <summary>
				/// mode is an int, and there is no wait block.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ControllerReboot")]
				private static extern int acsc_ControllerReboot_x86(IntPtr Handle, int mode);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ControllerReboot")]
				private static extern int acsc_ControllerReboot_x64(IntPtr Handle, int mode);
		#endregion

		#region acsc_ControllerFactoryDefault
				/// <summary>
				/// Same shape as acsc_ControllerReboot.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ControllerFactoryDefault")]
				private static extern int acsc_ControllerFactoryDefault_x86(IntPtr Handle, int mode);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ControllerFactoryDefault")]
				private static extern int acsc_ControllerFactoryDefault_x64(IntPtr Handle, int mode);
		#endregion

		#region acsc_GetEtherCATState
				/// <summary>
				/// The state returns through ref EtherCATFlags.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATState")]
				private static extern int acsc_GetEtherCATState_x86(IntPtr Handle, ref EtherCATFlags pValue, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATState")]
				private static extern int acsc_GetEtherCATState_x64(IntPtr Handle, ref EtherCATFlags pValue, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATError
				/// <summary>
				/// The error returns through ref int.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATError")]
				private static extern int acsc_GetEtherCATError_x86(IntPtr Handle, ref int pValue, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATError")]
				private static extern int acsc_GetEtherCATError_x64(IntPtr Handle, ref int pValue, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_MapEtherCATInput
				/// <summary>
				/// pVar is ANSI, and InputIndex is an int.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_MapEtherCATInput")]
				private static extern int acsc_MapEtherCATInput_x86(IntPtr Handle, EtherCATFlags flags, int InputIndex, string pVar, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_MapEtherCATInput")]
				private static extern int acsc_MapEtherCATInput_x64(IntPtr Handle, EtherCATFlags flags, int InputIndex, string pVar, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_MapEtherCATOutput
				/// <summary>
				/// Output counterpart with the same shape.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_MapEtherCATOutput")]
				private static extern int acsc_MapEtherCATOutput_x86(IntPtr Handle, EtherCATFlags flags, int OutputIndex, string pVar, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_MapEtherCATOutput")]
				private static extern int acsc_MapEtherCATOutput_x64(IntPtr Handle, EtherCATFlags flags, int OutputIndex, string pVar, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_UnmapEtherCATInputsOutputs
				/// <summary>
				/// Handle and wait block only.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_UnmapEtherCATInputsOutputs")]
				private static extern int acsc_UnmapEtherCATInputsOutputs_x86(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_UnmapEtherCATInputsOutputs")]
				private static extern int acsc_UnmapEtherCATInputsOutputs_x64(IntPtr Handle, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveIndex
				/// <summary>
				/// Three ints, with the result as a double through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveIndex")]
				private static extern int acsc_GetEtherCATSlaveIndex_x86(IntPtr Handle, int vendorID, int productID, int slaveIndex, ref double value, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveIndex")]
				private static extern int acsc_GetEtherCATSlaveIndex_x64(IntPtr Handle, int vendorID, int productID, int slaveIndex, ref double value, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveOffset
				/// <summary>
				/// pVarOrValue is ANSI, and offset returns through ref double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveOffset")]
				private static extern int acsc_GetEtherCATSlaveOffset_x86(IntPtr Handle, string pVarOrValue, int index, ref double offset, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveOffset")]
				private static extern int acsc_GetEtherCATSlaveOffset_x64(IntPtr Handle, string pVarOrValue, int index, ref double offset, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveOffsetV2
				/// <summary>
				/// V2 adds flags in front of the first variant's arguments.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveOffsetV2")]
				private static extern int acsc_GetEtherCATSlaveOffsetV2_x86(IntPtr Handle, EtherCATFlags flags, string pVarOrValue, int index, ref double offset, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveOffsetV2")]
				private static extern int acsc_GetEtherCATSlaveOffsetV2_x64(IntPtr Handle, EtherCATFlags flags, string pVarOrValue, int index, ref double offset, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveVendorID
				/// <summary>
				/// The vendor ID comes back as a double through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveVendorID")]
				private static extern int acsc_GetEtherCATSlaveVendorID_x86(IntPtr Handle, int index, ref double vendorID, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveVendorID")]
				private static extern int acsc_GetEtherCATSlaveVendorID_x64(IntPtr Handle, int index, ref double vendorID, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveVendorIDV2
				/// <summary>
				/// V2 form with flags.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveVendorIDV2")]
				private static extern int acsc_GetEtherCATSlaveVendorIDV2_x86(IntPtr Handle, EtherCATFlags flags, int index, ref double vendorID, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveVendorIDV2")]
				private static extern int acsc_GetEtherCATSlaveVendorIDV2_x64(IntPtr Handle, EtherCATFlags flags, int index, ref double vendorID, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveSerialNumber
				/// <summary>
				/// This import exists only in the flags form.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveSerialNumber")]
				private static extern int acsc_GetEtherCATSlaveSerialNumber_x86(IntPtr Handle, EtherCATFlags flags, int index, ref double serNum, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveSerialNumber")]
				private static extern int acsc_GetEtherCATSlaveSerialNumber_x64(IntPtr Handle, EtherCATFlags flags, int index, ref double serNum, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveProductID
				/// <summary>
				/// The product ID comes back as a double through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveProductID")]
				private static extern int acsc_GetEtherCATSlaveProductID_x86(IntPtr Handle, int index, ref double productID, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveProductID")]
				private static extern int acsc_GetEtherCATSlaveProductID_x64(IntPtr Handle, int index, ref double productID, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveProductIDV2
				/// <summary>
				/// V2 form with flags.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveProductIDV2")]
				private static extern int acsc_GetEtherCATSlaveProductIDV2_x86(IntPtr Handle, EtherCATFlags flags, int index, ref double productID, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveProductIDV2")]
				private static extern int acsc_GetEtherCATSlaveProductIDV2_x64(IntPtr Handle, EtherCATFlags flags, int index, ref double productID, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveRevision
				/// <summary>
				/// The revision comes back as a double through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveRevision")]
				private static extern int acsc_GetEtherCATSlaveRevision_x86(IntPtr Handle, int index, ref double productRevision, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveRevision")]
				private static extern int acsc_GetEtherCATSlaveRevision_x64(IntPtr Handle, int index, ref double productRevision, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveRevisionV2
				/// <summary>
				/// V2 form with flags.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveRevisionV2")]
				private static extern int acsc_GetEtherCATSlaveRevisionV2_x86(IntPtr Handle, EtherCATFlags flags, int index, ref double productRevision, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveRevisionV2")]
				private static extern int acsc_GetEtherCATSlaveRevisionV2_x64(IntPtr Handle, EtherCATFlags flags, int index, ref double productRevision, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveType
				/// <summary>
				/// Takes vendor and product ints, with the result through ref double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveType")]
				private static extern int acsc_GetEtherCATSlaveType_x86(IntPtr Handle, int vendorID, int productID, ref double state, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveType")]
				private static extern int acsc_GetEtherCATSlaveType_x64(IntPtr Handle, int vendorID, int productID, ref double state, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveState
				/// <summary>
				/// Slave index in, state out as a double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveState")]
				private static extern int acsc_GetEtherCATSlaveState_x86(IntPtr Handle, int index, ref double state, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveState")]
				private static extern int acsc_GetEtherCATSlaveState_x64(IntPtr Handle, int index, ref double state, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveStateV2
				/// <summary>
				/// V2 form with flags.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveStateV2")]
				private static extern int acsc_GetEtherCATSlaveStateV2_x86(IntPtr Handle, EtherCATFlags flags, int index, ref double state, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveStateV2")]
				private static extern int acsc_GetEtherCATSlaveStateV2_x64(IntPtr Handle, EtherCATFlags flags, int index, ref double state, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_DownloadFileOverEtherCAT
				/// <summary>
				/// Two ANSI names and a slave index.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DownloadFileOverEtherCAT")]
				private static extern int acsc_DownloadFileOverEtherCAT_x86(IntPtr Handle, String pFileName, string fileNameOnDrive, int slaveIndex, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DownloadFileOverEtherCAT")]
				private static extern int acsc_DownloadFileOverEtherCAT_x64(IntPtr Handle, String pFileName, string fileNameOnDrive, int slaveIndex, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ReadSDOValueOverEtherCAT
				/// <summary>
				/// index, objid and subindex are ints, and val returns through ref double.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadSDOValueOverEtherCAT")]
				private static extern int acsc_ReadSDOValueOverEtherCAT_x86(IntPtr Handle, EtherCATFlags flags, int index, int objid, int subindex, ref double val, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadSDOValueOverEtherCAT")]
				private static extern int acsc_ReadSDOValueOverEtherCAT_x64(IntPtr Handle, EtherCATFlags flags, int index, int objid, int subindex, ref double val, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_WriteSDOValueOverEtherCAT
				/// <summary>
				/// val is passed by value.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteSDOValueOverEtherCAT")]
				private static extern int acsc_WriteSDOValueOverEtherCAT_x86(IntPtr Handle, EtherCATFlags flags, int index, int objid, int subindex, double val, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteSDOValueOverEtherCAT")]
				private static extern int acsc_WriteSDOValueOverEtherCAT_x64(IntPtr Handle, EtherCATFlags flags, int index, int objid, int subindex, double val, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlaveRegister
				/// <summary>
				/// The register value comes back as a double through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveRegister")]
				private static extern int acsc_GetEtherCATSlaveRegister_x86(IntPtr Handle, EtherCATFlags flags, int slave_index, int reg_addr, ref double val, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveRegister")]
				private static extern int acsc_GetEtherCATSlaveRegister_x64(IntPtr Handle, EtherCATFlags flags, int slave_index, int reg_addr, ref double val, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ClearEtherCATSlaveRegister
				/// <summary>
				/// Same selectors as the register read, with no value argument.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ClearEtherCATSlaveRegister")]
				private static extern int acsc_ClearEtherCATSlaveRegister_x86(IntPtr Handle, EtherCATFlags flags, int slave_index, int reg_addr, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ClearEtherCATSlaveRegister")]
				private static extern int acsc_ClearEtherCATSlaveRegister_x64(IntPtr Handle, EtherCATFlags flags, int slave_index, int reg_addr, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetEtherCATSlavesCount
				/// <summary>
				/// The count comes back as a double through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlavesCount")]
				private static extern int acsc_GetEtherCATSlavesCount_x86(IntPtr Handle, EtherCATFlags flags, ref double val, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlavesCount")]
				private static extern int acsc_GetEtherCATSlavesCount_x64(IntPtr Handle, EtherCATFlags flags, ref double val, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetVolatileMemoryUsage
				/// <summary>
				/// The value comes back as a double through ref.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetVolatileMemoryUsage")]
				private static extern int acsc_GetVolatileMemoryUsage_x86(IntPtr Handle, ref double val, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetVolatileMemoryUsage")]
				private static extern int acsc_GetVolatileMemoryUsage_x64(IntPtr Handle, ref double val, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetVolatileMemoryTotal
				/// <summary>
				/// Same pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetVolatileMemoryTotal")]
				private static extern int acsc_GetVolatileMemoryTotal_x86(IntPtr Handle, ref double val, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetVolatileMemoryTotal")]
				private static extern int acsc_GetVolatileMemoryTotal_x64(IntPtr Handle, ref double val, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetVolatileMemoryFree
				/// <summary>
				/// Same pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetVolatileMemoryFree")]
				private static extern int acsc_GetVolatileMemoryFree_x86(IntPtr Handle, ref double val, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetVolatileMemoryFree")]
				private static extern int acsc_GetVolatileMemoryFree_x64(IntPtr Handle, ref double val, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetNonVolatileMemoryUsage
				/// <summary>
				/// Same pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetNonVolatileMemoryUsage")]
				private static extern int acsc_GetNonVolatileMemoryUsage_x86(IntPtr Handle, ref double val, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetNonVolatileMemoryUsage")]
				private static extern int acsc_GetNonVolatileMemoryUsage_x64(IntPtr Handle, ref double val, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetNonVolatileMemoryTotal
				/// <summary>
				/// Same pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetNonVolatileMemoryTotal")]
				private static extern int acsc_GetNonVolatileMemoryTotal_x86(IntPtr Handle, ref double val, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetNonVolatileMemoryTotal")]
				private static extern int acsc_GetNonVolatileMemoryTotal_x64(IntPtr Handle, ref double val, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_GetNonVolatileMemoryFree
				/// <summary>
				/// Same pattern.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetNonVolatileMemoryFree")]
				private static extern int acsc_GetNonVolatileMemoryFree_x86(IntPtr Handle, ref double val, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetNonVolatileMemoryFree")]
				private static extern int acsc_GetNonVolatileMemoryFree_x64(IntPtr Handle, ref double val, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		
		#region acsc_StartSPiiPlusSC
				/// <summary>
				/// There are no arguments.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StartSPiiPlusSC")]
				private static extern int acsc_StartSPiiPlusSC_x86();
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StartSPiiPlusSC")]
				private static extern int acsc_StartSPiiPlusSC_x64();
		#endregion

		#region acsc_StopSPiiPlusSC
				/// <summary>
				/// There are no arguments.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StopSPiiPlusSC")]
				private static extern int acsc_StopSPiiPlusSC_x86();
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StopSPiiPlusSC")]
				private static extern int acsc_StopSPiiPlusSC_x64();
		#endregion

		#region acsc_CloseSimulator
				/// <summary>
				/// There are no arguments.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CloseSimulator")]
				private static extern int acsc_CloseSimulator_x86();
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CloseSimulator")]
				private static extern int acsc_CloseSimulator_x64();
		#endregion

		#region acsc_OpenCommSimulator
				/// <summary>
				/// Returns a handle IntPtr with no arguments, like the other open calls.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenCommSimulator")]
				private static extern IntPtr acsc_OpenCommSimulator_x86();
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenCommSimulator")]
				private static extern IntPtr acsc_OpenCommSimulator_x64();
		#endregion

		#region acsc_WaitForResult
				/// <summary>
				/// pData and pType return through ref. desiredTimeout comes after the wait block.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitForResult")]
				private static extern int acsc_WaitForResult_x86(IntPtr Handle, ref IntPtr pData,
						ref int pUnused, ref ACSC_RETURN_TYPE pType, ACSC_WAITBLOCK pWaitBlock, int desiredTimeout);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitForResult")]
				private static extern int acsc_WaitForResult_x64(IntPtr Handle, ref IntPtr pData,
						ref int pUnused, ref ACSC_RETURN_TYPE pType, ACSC_WAITBLOCK pWaitBlock, int desiredTimeout);
		#endregion

		#region acsc_ReadTypeless
				/// <summary>
				/// pBuffer returns a native address, and four ref ints describe it. The data is
				/// reachable only through that pointer, for example via Marshal.Copy.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadTypeless")]
				private static extern int acsc_ReadTypeless_x86(IntPtr Handle, ProgramBuffer Buffer,String Variable, int Index1, int Index2,
						int FromElement, int ToElement, ref IntPtr pBuffer, ref int pType, ref int pSize, ref int pFrom, ref int pTo, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadTypeless")]
				private static extern int acsc_ReadTypeless_x64(IntPtr Handle, ProgramBuffer Buffer,String Variable, int Index1, int Index2,
						int FromElement, int ToElement, ref IntPtr pBuffer, ref int pType, ref int pSize, ref int pFrom, ref int pTo, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_ReadTypeless2
				/// <summary>
				/// Adds returnType by value before the wait block.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadTypeless2")]
				private static extern int acsc_ReadTypeless2_x86(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, ref IntPtr pBuffer, ref int pType, ref int pSize, ref int pFrom, ref int pTo, ACSC_RETURN_TYPE returnType, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadTypeless2")]
				private static extern int acsc_ReadTypeless2_x64(IntPtr Handle, ProgramBuffer Buffer, String Variable, int Index1, int Index2,
						int FromElement, int ToElement, ref IntPtr pBuffer, ref int pType, ref int pSize, ref int pFrom, ref int pTo, ACSC_RETURN_TYPE returnType, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_Transaction2
				/// <summary>
				/// The Response BSTR is converted back and freed by the marshaller on return.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Transaction2")]
				private static extern int acsc_Transaction2_x86(IntPtr Handle, String Command, int Size, 
						[MarshalAs(UnmanagedType.BStr)] ref string Response, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Transaction2")]
				private static extern int acsc_Transaction2_x64(IntPtr Handle, String Command, int Size, 
						[MarshalAs(UnmanagedType.BStr)] ref string Response, ACSC_WAITBLOCK pWaitBlock);
		#endregion
		
		#region acsc_Transaction3
				/// <summary>
				/// This string overload of acsc_Transaction3 sends Command as ANSI text rather than
				/// bytes.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Transaction3")]
				private static extern int acsc_Transaction3_x86(IntPtr Handle, string Command, int Size, 
						ref IntPtr pReceived, ref uint pFunctionReturnCode, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Transaction3")]
				private static extern int acsc_Transaction3_x64(IntPtr Handle, string Command, int Size, 
						ref IntPtr pReceived, ref uint pFunctionReturnCode, ACSC_WAITBLOCK pWaitBlock);
		#endregion

		#region acsc_UploadEntireBuffer
				/// <summary>
				/// Buffer is a string here, not the ProgramBuffer enum; ppProgram returns a native
				/// address.
				/// </summary>
				[DllImport("ACSCL_x86.dll", EntryPoint = "acsc_UploadEntireBuffer")]
				private static extern int acsc_UploadEntireBuffer_x86(IntPtr Handle, string Buffer, int BufferIndex,
						ref IntPtr ppProgram, ref uint pFunctionReturnCode, ACSC_WAITBLOCK pWaitBlock);
				/// <summary>
				/// 64-bit form.
				/// </summary>
				[DllImport("ACSCL_x64.dll", EntryPoint = "acsc_UploadEntireBuffer")]
				private static extern int acsc_UploadEntireBuffer_x64(IntPtr Handle, string Buffer, int BufferIndex,
						ref IntPtr ppProgram, ref uint pFunctionReturnCode, ACSC_WAITBLOCK pWaitBlock);
		#endregion
	#endregion
	}
}
