/*
 * Declares the raw bindings to a native motion-controller library: each export is bound twice,
 * once to ACSCL_x86.dll and once to ACSCL_x64.dll, with the same entry point name and parameter
 * list. A process can load only the DLL that matches its bitness. The runtime resolves a DllImport
 * method the first time it is called, so a declaration that is never called never loads its DLL.
 * Most imports take an nint Handle first, and the OpenComm imports return a value of that same
 * type. Results come back as an int status plus ref or out parameters, or in caller-sized
 * StringBuilder and array buffers. Several exports hand back native addresses as nint, and
 * separate exports named for freeing take such addresses. No CallingConvention or SetLastError is
 * given, and only a few imports set CharSet, so the runtime defaults apply: string parameters go
 * across as ANSI, and Marshal.GetLastWin32Error reports nothing about these calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using static RALNONO.SPiiPlusNET.ACSC_CONTROLLER_INFO;

namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
        /// <summary>
        /// Command goes out as a temporary null-terminated ANSI copy. The reply is written into
        /// ResponseBuffer, and the marshaller sizes that native buffer from the builder's Capacity,
        /// so ResponseBufferSize must not exceed it. For example, a builder created with new
        /// StringBuilder(256) is passed with ResponseBufferSize 256. pResultsQuantity travels as a
        /// pointer in both directions, so its value after the call is whatever the native side left
        /// there.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Transaction")]
        private static extern int acsc_Transaction_x86(nint Handle, string Command, int Flags, StringBuilder ResponseBuffer, int ResponseBufferSize, ref int pResultsQuantity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Only the DLL name differs from the declaration above. The runtime loads ACSCL_x64.dll
        /// only at the first call of this method, not when PInvoke is first used, so a 32-bit
        /// process that never calls an _x64 method never tries to load the 64-bit library.
        /// </summary>
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Transaction")]
        private static extern int acsc_Transaction_x64(nint Handle, string Command, int Flags, StringBuilder ResponseBuffer, int ResponseBufferSize, ref int pResultsQuantity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Binary-command overload of acsc_Transaction3. Command is a byte array that is pinned and
        /// passed in place, and CommandSize is the only length the native side receives, so it must
        /// not exceed Command.Length. The reply comes back as a native address in pResultBinaryData
        /// with a byte count in pResultBinaryDataSize; Marshal.Copy with those two values moves it
        /// into a managed byte array. A string-based overload of the same export is declared near
        /// the end of the class.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Transaction3")]
        private static extern int acsc_Transaction3_x86(nint Handle, byte[] Command, int CommandSize, ref nint pResultBinaryData, ref uint pResultBinaryDataSize, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Transaction3")]
        private static extern int acsc_Transaction3_x64(nint Handle, byte[] Command, int CommandSize, ref nint pResultBinaryData, ref uint pResultBinaryDataSize, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// ProgramBuffer is an enum and crosses as its underlying integer. The uploaded text goes
        /// into ResponseBuffer under the same sizing rule as acsc_Transaction, and pResultsQuantity
        /// is returned through a pointer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_UploadBuffer")]
        private static extern int acsc_UploadBuffer_x86(nint Handle, ProgramBuffer Buffer, int Flags, StringBuilder ResponseBuffer, int ResponseBufferSize, ref int pResultsQuantity, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_UploadBuffer")]
        private static extern int acsc_UploadBuffer_x64(nint Handle, ProgramBuffer Buffer, int Flags, StringBuilder ResponseBuffer, int ResponseBufferSize, ref int pResultsQuantity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The three enum arrays are blittable, so each is pinned and passed as a pointer to its
        /// first element with no count, and the native side must find the end of each array on its
        /// own. A null array reaches the native side as a null pointer, and so does a null Reserved
        /// string.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ControllerSaveToFlash")]
        private static extern int acsc_ControllerSaveToFlash_x86(nint Handle, Axis[] pMotorsToSave, ProgramBuffer[] pBuffersToSave, ServoProcessor[] pServoProcessors2Save, string Reserved);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ControllerSaveToFlash")]
        private static extern int acsc_ControllerSaveToFlash_x64(nint Handle, Axis[] pMotorsToSave, ProgramBuffer[] pBuffersToSave, ServoProcessor[] pServoProcessors2Save, string Reserved);
        /// <summary>
        /// Flags crosses as the integer value of ControllerProtectionFlags. The two ProgramBuffer
        /// arrays go out as pointers with no lengths. StandardVariables and Password become
        /// temporary ANSI copies that the runtime frees when the call returns, so the native side
        /// cannot keep pointers to them.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DefineControllerProtection")]
        private static extern int acsc_DefineControllerProtection_x86(nint Handle, ControllerProtectionFlags Flags, ProgramBuffer[] pNoEditBuffers, ProgramBuffer[] pNoViewBuffers, string StandardVariables, string Password, int Timeout);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DefineControllerProtection")]
        private static extern int acsc_DefineControllerProtection_x64(nint Handle, ControllerProtectionFlags Flags, ProgramBuffer[] pNoEditBuffers, ProgramBuffer[] pNoViewBuffers, string StandardVariables, string Password, int Timeout);
        /// <summary>
        /// pDetails is out, so any value the caller held is ignored and the native side writes a
        /// raw address into it. No managed object owns that address. acsc_FreeApplication takes an
        /// nint of this kind, and acsc_SaveApplication and acsc_LoadApplication take one by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AnalyzeApplication")]
        private static extern int acsc_AnalyzeApplication_x86(nint Handle, string FilePath, out nint pDetails, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AnalyzeApplication")]
        private static extern int acsc_AnalyzeApplication_x64(nint Handle, string FilePath, out nint pDetails, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The address goes in by value, so this call cannot change the caller's variable, which
        /// still holds the same number afterwards.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FreeApplication")]
        private static extern int acsc_FreeApplication_x86(nint pDetails);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FreeApplication")]
        private static extern int acsc_FreeApplication_x64(nint pDetails);
        /// <summary>
        /// pDetails is passed by value beside an ANSI path, so an address from
        /// acsc_AnalyzeApplication can be handed straight back without the data behind it ever
        /// being copied into managed memory.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SaveApplication")]
        private static extern int acsc_SaveApplication_x86(nint Handle, string FilePath, nint pDetails, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SaveApplication")]
        private static extern int acsc_SaveApplication_x64(nint Handle, string FilePath, nint pDetails, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape as acsc_SaveApplication. pDetails is passed by value, so this call has no way
        /// to return a new address; any result it produces can only go into memory that pDetails
        /// already points to.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadApplication")]
        private static extern int acsc_LoadApplication_x86(nint Handle, string FilePath, nint pDetails, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadApplication")]
        private static extern int acsc_LoadApplication_x64(nint Handle, string FilePath, nint pDetails, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Connections is marked both In and Out, so its ACSC_CONNECTION_DESC elements are copied
        /// back after the call even if the struct needs conversion. SizeParamIndex = 1 names
        /// BufferSize as the element count, so BufferSize should equal Connections.Length. The
        /// count comes back through pConnectionsQuantity. There is no Handle parameter, so no open
        /// connection is needed to make this call.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetConnectionsList")]
        private static extern int acsc_GetConnectionsList_x86([In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ACSC_CONNECTION_DESC[] Connections, int BufferSize, ref int pConnectionsQuantity);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetConnectionsList")]
        private static extern int acsc_GetConnectionsList_x64([In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ACSC_CONNECTION_DESC[] Connections, int BufferSize, ref int pConnectionsQuantity);
        /// <summary>
        /// Uses the same caller-allocated buffer pattern with in_addr elements. For example, a
        /// 4-element array is passed with BufferSize 4, and the value the native side writes to
        /// pAddressesQuantity is read back afterwards. Reserved is a 32-bit unsigned value passed
        /// by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEthernetCards")]
        private static extern int acsc_GetEthernetCards_x86([In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] in_addr[] IPAddresses, int BufferSize, ref int pAddressesQuantity, uint Reserved);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEthernetCards")]
        private static extern int acsc_GetEthernetCards_x64([In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] in_addr[] IPAddresses, int BufferSize, ref int pAddressesQuantity, uint Reserved);
        /// <summary>
        /// Another handle-free buffer query: the ACSC_PCI_SLOT array is filled in place, BufferSize
        /// should equal its Length, and the count comes back through pSlotsQuantity.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetPCICards")]
        private static extern int acsc_GetPCICards_x86([In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ACSC_PCI_SLOT[] pSlots, int BufferSize, ref int pSlotsQuantity);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetPCICards")]
        private static extern int acsc_GetPCICards_x64([In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ACSC_PCI_SLOT[] pSlots, int BufferSize, ref int pSlotsQuantity);
        /// <summary>
        /// int is blittable, so BreakpointLines is pinned and the native side writes straight into
        /// the managed array; BufferSize should not exceed its Length. This overload coexists with
        /// a ref int overload of the same export further down. The two differ only in the type of
        /// the third parameter, so overload resolution picks one from the argument the caller
        /// passes.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetBreakpointsList")]
        private static extern int acsc_GetBreakpointsList_x86(nint Handle, ProgramBuffer Buffer, [In] [Out] int[] BreakpointLines, int BufferSize, ref int pBreakpointsQuantity, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetBreakpointsList")]
        private static extern int acsc_GetBreakpointsList_x64(nint Handle, ProgramBuffer Buffer, [In] [Out] int[] BreakpointLines, int BufferSize, ref int pBreakpointsQuantity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// pInput is passed by reference and marked In, so a copied FRF_INPUT is not copied back.
        /// If FRF_INPUT is blittable, though, it is pinned rather than copied, and any native
        /// writes would still show. pOutput receives a raw native address. pErrorLine is ref, so
        /// the caller must assign it before the call.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_Measure")]
        private static extern int acsc_FRF_Measure_x86(nint Handle, [In] ref FRF_INPUT pInput, out nint pOutput, ref int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_Measure")]
        private static extern int acsc_FRF_Measure_x64(nint Handle, [In] ref FRF_INPUT pInput, out nint pOutput, ref int pErrorLine);
        /// <summary>
        /// Mirrors acsc_FRF_Measure but takes FRF_CROSS_COUPLING_INPUT. The output address is again
        /// raw, and acsc_FRF_FreeCrossCouplingOutput below is the export whose name pairs with it,
        /// as acsc_FRF_FreeOutput pairs with acsc_FRF_Measure.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CrossCouplingMeasure")]
        private static extern int acsc_FRF_CrossCouplingMeasure_x86(nint Handle, [In] ref FRF_CROSS_COUPLING_INPUT pInput, out nint pOutput, ref int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CrossCouplingMeasure")]
        private static extern int acsc_FRF_CrossCouplingMeasure_x64(nint Handle, [In] ref FRF_CROSS_COUPLING_INPUT pInput, out nint pOutput, ref int pErrorLine);
        /// <summary>
        /// The address goes in by value. pErrorLine is out, so its value after the call comes only
        /// from the native side and the caller's earlier value is discarded.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_FreeOutput")]
        private static extern int acsc_FRF_FreeOutput_x86(nint pOutput, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_FreeOutput")]
        private static extern int acsc_FRF_FreeOutput_x64(nint pOutput, out int pErrorLine);
        /// <summary>
        /// Same shape as acsc_FRF_FreeOutput, bound to the cross-coupling export name; passing an
        /// address to the wrong one of the two compiles without complaint, because both take a
        /// plain nint.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_FreeCrossCouplingOutput")]
        private static extern int acsc_FRF_FreeCrossCouplingOutput_x86(nint pOutput, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_FreeCrossCouplingOutput")]
        private static extern int acsc_FRF_FreeCrossCouplingOutput_x64(nint pOutput, out int pErrorLine);
        /// <summary>
        /// pInput is a plain ref with no attributes, so the FRF_INPUT the caller passes is sent and
        /// its native-side contents come back. A struct prepared here has the exact type
        /// acsc_FRF_Measure takes, so it can be passed on directly.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_InitInput")]
        private static extern int acsc_FRF_InitInput_x86(ref FRF_INPUT pInput, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_InitInput")]
        private static extern int acsc_FRF_InitInput_x64(ref FRF_INPUT pInput, out int pErrorLine);
        /// <summary>
        /// Both outputs are ref rather than out, so C# requires pMeasurementDuration and pErrorLine
        /// to be assigned before the call even if the native side only writes them. The duration
        /// comes back as a single double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateMeasurementDuration")]
        private static extern int acsc_FRF_CalculateMeasurementDuration_x86(ref FRF_DURATION_CALCULATION_PARAMETERS pCalculationInputs, ref double pMeasurementDuration, ref int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateMeasurementDuration")]
        private static extern int acsc_FRF_CalculateMeasurementDuration_x64(ref FRF_DURATION_CALCULATION_PARAMETERS pCalculationInputs, ref double pMeasurementDuration, ref int pErrorLine);
        /// <summary>
        /// All three double arrays are blittable and pinned. pInputSignalData is marked only In,
        /// while pMagnitudeOut and pPhaseOut receive results in place. No array length goes across;
        /// Nfft is the only size argument, so every array must be at least as large as the native
        /// side uses for that Nfft.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FFT")]
        private static extern int acsc_FFT_x86([In] double[] pInputSignalData, [In] [Out] double[] pMagnitudeOut, [In] [Out] double[] pPhaseOut, int Nfft, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FFT")]
        private static extern int acsc_FFT_x64([In] double[] pInputSignalData, [In] [Out] double[] pMagnitudeOut, [In] [Out] double[] pPhaseOut, int Nfft, out int pErrorLine);
        /// <summary>
        /// ppOutput is ref and marked In and Out, so the caller's current address is sent and the
        /// native value replaces it. Starting from IntPtr.Zero keeps an earlier address from being
        /// passed in by mistake. pErrorLine must be assigned beforehand because it is ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_JitterAnalysis")]
        private static extern int acsc_JitterAnalysis_x86([In] ref JITTER_ANALYSIS_INPUT pInput, [In] [Out] ref nint ppOutput, ref int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_JitterAnalysis")]
        private static extern int acsc_JitterAnalysis_x64([In] ref JITTER_ANALYSIS_INPUT pInput, [In] [Out] ref nint ppOutput, ref int pErrorLine);
        /// <summary>
        /// Takes the address from acsc_JitterAnalysis by value; pErrorLine is out and filled only
        /// by the native side.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_JitterAnalysis_FreeOutput")]
        private static extern int acsc_JitterAnalysis_FreeOutput_x86(nint pOutput, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_JitterAnalysis_FreeOutput")]
        private static extern int acsc_JitterAnalysis_FreeOutput_x64(nint pOutput, out int pErrorLine);
        /// <summary>
        /// Takes no arguments and returns only an int. CharSet.Ansi changes nothing here, because
        /// no string or StringBuilder crosses.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_UnRegisterFRFUser", CharSet = CharSet.Ansi)]
        private static extern int acsc_UnRegisterFRFUser_x86();
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_UnRegisterFRFUser", CharSet = CharSet.Ansi)]
        private static extern int acsc_UnRegisterFRFUser_x64();
        /// <summary>
        /// License is a byte array pinned and passed without a length, so its extent is decided by
        /// the native side.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_RegisterFRFUser", CharSet = CharSet.Ansi)]
        private static extern int acsc_RegisterFRFUser_x86([In] byte[] License, out int pErrorLine);
        /// <summary>
        /// Twin of the documented x86 declaration above. The License bytes are pinned without a
        /// length in the same way, and pErrorLine is out.
        /// </summary>
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_RegisterFRFUser", CharSet = CharSet.Ansi)]
        private static extern int acsc_RegisterFRFUser_x64([In] byte[] License, out int pErrorLine);
        /// <summary>
        /// Takes the stability-margins address by value; this is the export whose name pairs with
        /// the ppStabilityMa output of acsc_FRF_CalculateStabilityMargins.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_FreeStabilityMargins", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_FreeStabilityMargins_x86(nint pStabilityMa, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_FreeStabilityMargins", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_FreeStabilityMargins_x64(nint pStabilityMa, out int pErrorLine);
        /// <summary>
        /// SERVO_PARAMETERS goes in through an In reference, and LoopType goes across as the
        /// integer of FRF_LOOP_TYPE. pFreqPoints is a pinned, read-only array whose size the native
        /// side learns only from Nfft, so it must hold at least as many values as the native side
        /// reads for that Nfft. ppFrd is ref, so the caller's address is sent and the native
        /// address replaces it.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateControllerFRD", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_CalculateControllerFRD_x86([In] ref SERVO_PARAMETERS pServoParameters, FRF_LOOP_TYPE LoopType, [In] double[] pFreqPoints, int Nfft, ref nint ppFrd, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateControllerFRD", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_CalculateControllerFRD_x64([In] ref SERVO_PARAMETERS pServoParameters, FRF_LOOP_TYPE LoopType, [In] double[] pFreqPoints, int Nfft, ref nint ppFrd, out int pErrorLine);
        /// <summary>
        /// Releases by name an FRD address such as the one from acsc_FRF_CalculateControllerFRD.
        /// The address is passed by value, so the caller's copy stays as it was.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_FreeFRD", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_FreeFRD_x86(nint pFrd, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_FreeFRD", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_FreeFRD_x64(nint pFrd, out int pErrorLine);
        /// <summary>
        /// pOLFrd is a plain ref FRD_Struct, so it is sent and copied back. ppStabilityMa receives
        /// a new address of the kind acsc_FRF_FreeStabilityMargins above takes.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateStabilityMargins", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_CalculateStabilityMargins_x86(ref FRD_Struct pOLFrd, ref nint ppStabilityMa, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateStabilityMargins", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_CalculateStabilityMargins_x64(ref FRD_Struct pOLFrd, ref nint ppStabilityMa, out int pErrorLine);
        /// <summary>
        /// Both struct parameters are plain ref, so SERVO_PARAMETERS and the input FRD_Struct are
        /// copied back after the call. The result arrives as an address in ppOutputFrd, the same
        /// nint shape acsc_FRF_FreeFRD takes.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateClosedLoopFRD", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_CalculateClosedLoopFRD_x86(ref SERVO_PARAMETERS pServoParameters, ref FRD_Struct pInputFrd, FRF_LOOP_TYPE LoopType, ref nint ppOutputFrd, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateClosedLoopFRD", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_CalculateClosedLoopFRD_x64(ref SERVO_PARAMETERS pServoParameters, ref FRD_Struct pInputFrd, FRF_LOOP_TYPE LoopType, ref nint ppOutputFrd, out int pErrorLine);
        /// <summary>
        /// Has exactly the same parameter list as the closed-loop import above and differs only in
        /// its entry point name. Swapping the two methods would compile and run, and the mix-up
        /// would show only in the native results.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateOpenLoopFRD", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_CalculateOpenLoopFRD_x86(ref SERVO_PARAMETERS pServoParameters, ref FRD_Struct pInputFrd, FRF_LOOP_TYPE LoopType, ref nint ppOutputFrd, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateOpenLoopFRD", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_CalculateOpenLoopFRD_x64(ref SERVO_PARAMETERS pServoParameters, ref FRD_Struct pInputFrd, FRF_LOOP_TYPE LoopType, ref nint ppOutputFrd, out int pErrorLine);
        /// <summary>
        /// aIndex is a plain int here, not the Axis enum that most per-axis imports take, so
        /// callers pass a raw index. pServoParameters is In/Out: the struct is sent and its
        /// native-filled contents come back.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_ReadServoParameters", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_ReadServoParameters_x86(nint Handle, int aIndex, [In] [Out] ref SERVO_PARAMETERS pServoParameters, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_ReadServoParameters", CharSet = CharSet.Ansi)]
        private static extern int acsc_FRF_ReadServoParameters_x64(nint Handle, int aIndex, [In] [Out] ref SERVO_PARAMETERS pServoParameters, out int pErrorLine);
        /// <summary>
        /// MotorToStop is an Axis passed by value as its integer; pErrorLine is out.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_Stop")]
        private static extern int acsc_FRF_Stop_x86(nint Handle, Axis MotorToStop, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_Stop")]
        private static extern int acsc_FRF_Stop_x64(nint Handle, Axis MotorToStop, out int pErrorLine);
        /// <summary>
        /// SizeParamIndex = 1 points at MaxControllersCount, so that count should equal
        /// pControllers.Length. StructSize passes the element size explicitly, and
        /// Marshal.SizeOf&lt;ACSC_CONTROLLER_INFO&gt;() gives the size the marshaller uses for each
        /// element. The number found comes back through pControllersCount.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEthernetCardsExt")]
        private static extern int acsc_GetEthernetCardsExt_x86([In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ACSC_CONTROLLER_INFO[] pControllers, uint MaxControllersCount, int StructSize, ref int pControllersCount, uint Reserved);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEthernetCardsExt")]
        private static extern int acsc_GetEthernetCardsExt_x64([In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ACSC_CONTROLLER_INFO[] pControllers, uint MaxControllersCount, int StructSize, ref int pControllersCount, uint Reserved);
        /// <summary>
        /// pMask is ref, so the AXMASK_EXT is sent and the native contents replace it.
        /// acsc_SetCallbackMaskExt further down takes the same type without ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetCallbackMaskExt")]
        private static extern int acsc_GetCallbackMaskExt_x86(nint Handle, Interrupts Interrupt, ref AXMASK_EXT pMask);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetCallbackMaskExt")]
        private static extern int acsc_GetCallbackMaskExt_x64(nint Handle, Interrupts Interrupt, ref AXMASK_EXT pMask);
        /// <summary>
        /// ppCalculatedData receives an address of the kind acsc_FRF_FreeCalculateLoopData takes.
        /// pErrorLine is ref here, not out, so the caller must assign it first.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateLoopDataFRD")]
        private static extern int acsc_FRF_CalculateLoopDataFRD_x86(ref FRF_CALCULATE_LOOP_DATA pCalculateData, ref nint ppCalculatedData, ref int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateLoopDataFRD")]
        private static extern int acsc_FRF_CalculateLoopDataFRD_x64(ref FRF_CALCULATE_LOOP_DATA pCalculateData, ref nint ppCalculatedData, ref int pErrorLine);
        /// <summary>
        /// The result is a single double written through pSLVRAT_Value. No address comes back, so
        /// there is nothing to pass to a release export afterwards.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_CalculateSLVRAT")]
        private static extern int acsc_FRF_CalculateSLVRAT_x86(ref FRF_CALCULATE_SLVRAT_DATA pCalculateData, ref double pSLVRAT_Value, ref int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_CalculateSLVRAT")]
        private static extern int acsc_FRF_CalculateSLVRAT_x64(ref FRF_CALCULATE_SLVRAT_DATA pCalculateData, ref double pSLVRAT_Value, ref int pErrorLine);
        /// <summary>
        /// Takes the loop-data address by value; pErrorLine is out.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FRF_FreeCalculateLoopData")]
        private static extern int acsc_FRF_FreeCalculateLoopData_x86(nint pCalculatedData, out int pErrorLine);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FRF_FreeCalculateLoopData")]
        private static extern int acsc_FRF_FreeCalculateLoopData_x64(nint pCalculatedData, out int pErrorLine);
        /// <summary>
        /// Response is marshalled as a BSTR in both directions. The managed string becomes a BSTR
        /// on entry, and on return the runtime turns the BSTR the native side leaves into a managed
        /// string and frees it. A null Response goes in as a null BSTR.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_RawTransaction")]
        private static extern int acsc_RawTransaction_x86(nint Handle, string Command, int Flags, [MarshalAs(UnmanagedType.BStr)] ref string Response, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_RawTransaction")]
        private static extern int acsc_RawTransaction_x64(nint Handle, string Command, int Flags, [MarshalAs(UnmanagedType.BStr)] ref string Response, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Returns the handle itself as nint instead of an int status; that nint is what the other
        /// imports take as Handle. SetLastError is not set, so Marshal.GetLastWin32Error says
        /// nothing about why a call returned the value it did.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenCommSerial")]
        private static extern nint acsc_OpenCommSerial_x86(int Port, int Baud);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenCommSerial")]
        private static extern nint acsc_OpenCommSerial_x64(int Port, int Baud);
        /// <summary>
        /// Address is copied out as ANSI and Port is a plain int. The TCP and UDP imports below
        /// have this exact signature, so the entry point name alone decides which one runs.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenCommEthernet")]
        private static extern nint acsc_OpenCommEthernet_x86(string Address, int Port);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenCommEthernet")]
        private static extern nint acsc_OpenCommEthernet_x64(string Address, int Port);
        /// <summary>
        /// Same parameters as acsc_OpenCommEthernet; only the export name differs.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenCommEthernetTCP")]
        private static extern nint acsc_OpenCommEthernetTCP_x86(string Address, int Port);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenCommEthernetTCP")]
        private static extern nint acsc_OpenCommEthernetTCP_x64(string Address, int Port);
        /// <summary>
        /// Same parameters again, bound to the UDP-named export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenCommEthernetUDP")]
        private static extern nint acsc_OpenCommEthernetUDP_x86(string Address, int Port);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenCommEthernetUDP")]
        private static extern nint acsc_OpenCommEthernetUDP_x64(string Address, int Port);
        /// <summary>
        /// Takes a single int Slot and returns an nint handle. acsc_GetPCICards above is the import
        /// that fills ACSC_PCI_SLOT records.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenCommPCI")]
        private static extern nint acsc_OpenCommPCI_x86(int Slot);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenCommPCI")]
        private static extern nint acsc_OpenCommPCI_x64(int Slot);
        /// <summary>
        /// The handle goes in by value, so this call cannot clear the caller's variable; the same
        /// nint value remains in it afterwards.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CloseComm")]
        private static extern int acsc_CloseComm_x86(nint Handle);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CloseComm")]
        private static extern int acsc_CloseComm_x64(nint Handle);
        /// <summary>
        /// Unlike acsc_Transaction, no response buffer is passed. acsc_Receive below has the
        /// response-buffer half of the transaction shape.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Send")]
        private static extern int acsc_Send_x86(nint Handle, string Command, int Flags, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Send")]
        private static extern int acsc_Send_x64(nint Handle, string Command, int Flags, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Only the reply half: a caller-sized ResponseBuffer, with ResponseBufferSize at or below
        /// its Capacity, and pResultsQuantity through a pointer. No command string is sent.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Receive")]
        private static extern int acsc_Receive_x86(nint Handle, StringBuilder ResponseBuffer, int ResponseBufferSize, ref int pResultsQuantity, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Receive")]
        private static extern int acsc_Receive_x64(nint Handle, StringBuilder ResponseBuffer, int ResponseBufferSize, ref int pResultsQuantity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same parameter list as acsc_Send; the entry point name alone tells them apart.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Command")]
        private static extern int acsc_Command_x86(nint Handle, string Command, int Flags, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Command")]
        private static extern int acsc_Command_x64(nint Handle, string Command, int Flags, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Needs only Handle and an ACSC_WAITBLOCK. Whether the native side sees the caller's wait
        /// block or a copy depends on whether ACSC_WAITBLOCK is a class or a struct; every import
        /// in this class that takes one passes it the same way.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CancelOperation")]
        private static extern int acsc_CancelOperation_x86(nint Handle, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CancelOperation")]
        private static extern int acsc_CancelOperation_x64(nint Handle, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// No handle and no parameters; the int comes back directly as the return value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetLastError")]
        private static extern int acsc_GetLastError_x86();
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetLastError")]
        private static extern int acsc_GetLastError_x64();
        /// <summary>
        /// Handle and ErrorCode go in, and text comes out in pBuffer, limited by BufferSize. For
        /// example, a builder of capacity 256 goes with BufferSize 256. Afterwards
        /// pBuffer.ToString() holds the characters up to the native terminating null, and pQuantity
        /// comes back through a pointer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetErrorString")]
        private static extern int acsc_GetErrorString_x86(nint Handle, int ErrorCode, StringBuilder pBuffer, int BufferSize, ref int pQuantity);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetErrorString")]
        private static extern int acsc_GetErrorString_x64(nint Handle, int ErrorCode, StringBuilder pBuffer, int BufferSize, ref int pQuantity);
        /// <summary>
        /// Handle and an int Timeout go in by value; the int return is a status.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetQueueOverflowTimeout")]
        private static extern int acsc_SetQueueOverflowTimeout_x86(nint Handle, int Timeout);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetQueueOverflowTimeout")]
        private static extern int acsc_SetQueueOverflowTimeout_x64(nint Handle, int Timeout);
        /// <summary>
        /// Returns the value itself as the int result rather than through a ref parameter, so a
        /// separate status cannot come back from this call.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetQueueOverflowTimeout")]
        private static extern int acsc_GetQueueOverflowTimeout_x86(nint Handle);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetQueueOverflowTimeout")]
        private static extern int acsc_GetQueueOverflowTimeout_x64(nint Handle);
        /// <summary>
        /// The timeout goes in as an int named dwTimeout; no unit is fixed by the declaration.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetTimeout")]
        private static extern int acsc_SetTimeout_x86(nint Handle, int dwTimeout);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetTimeout")]
        private static extern int acsc_SetTimeout_x64(nint Handle, int dwTimeout);
        /// <summary>
        /// Like acsc_GetQueueOverflowTimeout, the value is the return itself.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetTimeout")]
        private static extern int acsc_GetTimeout_x86(nint Handle);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetTimeout")]
        private static extern int acsc_GetTimeout_x64(nint Handle);
        /// <summary>
        /// Same shape as acsc_GetTimeout, bound to a separate export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetDefaultTimeout")]
        private static extern int acsc_GetDefaultTimeout_x86(nint Handle);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetDefaultTimeout")]
        private static extern int acsc_GetDefaultTimeout_x64(nint Handle);
        /// <summary>
        /// TotalIterations goes in by value as a 32-bit int.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetIterations")]
        private static extern int acsc_SetIterations_x86(nint Handle, int TotalIterations);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetIterations")]
        private static extern int acsc_SetIterations_x64(nint Handle, int TotalIterations);
        /// <summary>
        /// CommOptions crosses by value as its underlying integer. acsc_GetCommOptions below reads
        /// the same type back through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetCommOptions")]
        private static extern int acsc_SetCommOptions_x86(nint Handle, CommOptions Options);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetCommOptions")]
        private static extern int acsc_SetCommOptions_x64(nint Handle, CommOptions Options);
        /// <summary>
        /// pOptions is ref, so the caller must assign it before the call; the native side's value
        /// replaces it on return.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetCommOptions")]
        private static extern int acsc_GetCommOptions_x86(nint Handle, ref CommOptions pOptions);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetCommOptions")]
        private static extern int acsc_GetCommOptions_x64(nint Handle, ref CommOptions pOptions);
        /// <summary>
        /// ProgramBuffer and Line go in by value. The Line value is passed unchanged, so whatever
        /// numbering the native side expects is up to the caller.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ClearBreakpoints")]
        private static extern int acsc_ClearBreakpoints_x86(nint Handle, ProgramBuffer Buffer, int Line, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ClearBreakpoints")]
        private static extern int acsc_ClearBreakpoints_x64(nint Handle, ProgramBuffer Buffer, int Line, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same parameters as acsc_ClearBreakpoints, bound to the set export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetBreakpoint")]
        private static extern int acsc_SetBreakpoint_x86(nint Handle, ProgramBuffer Buffer, int Line, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetBreakpoint")]
        private static extern int acsc_SetBreakpoint_x64(nint Handle, ProgramBuffer Buffer, int Line, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The ref int overload passes the address of a single int, so the native side has room
        /// behind it for only one element. BufferSize 1 matches it, and the int[] overload above
        /// serves longer lists. pLinesQuantity comes back through a pointer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetBreakpointsList")]
        private static extern int acsc_GetBreakpointsList_x86(nint Handle, ProgramBuffer Buffer, ref int pBreakpointLines, int BufferSize, ref int pLinesQuantity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Parameter names here differ from the int[] overload above (pLinesQuantity against
        /// pBreakpointsQuantity); names play no part in marshalling, so both bind the same way.
        /// </summary>
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetBreakpointsList")]
        private static extern int acsc_GetBreakpointsList_x64(nint Handle, ProgramBuffer Buffer, ref int pBreakpointLines, int BufferSize, ref int pLinesQuantity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Returns a 32-bit unsigned value directly, with no handle; its encoding is not unpacked
        /// here.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetLibraryVersion")]
        private static extern uint acsc_GetLibraryVersion_x86();
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetLibraryVersion")]
        private static extern uint acsc_GetLibraryVersion_x64();
        /// <summary>
        /// FilePath goes as a temporary ANSI copy and Flags as an int. Paths containing characters
        /// outside the system ANSI code page can change in that conversion.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadBuffer")]
        private static extern int acsc_LoadBuffer_x86(nint Handle, ProgramBuffer Buffer, string FilePath, int Flags, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadBuffer")]
        private static extern int acsc_LoadBuffer_x64(nint Handle, ProgramBuffer Buffer, string FilePath, int Flags, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same parameters as acsc_LoadBuffer; only the export name differs.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadBufferIgnoreServiceLines")]
        private static extern int acsc_LoadBufferIgnoreServiceLines_x86(nint Handle, ProgramBuffer Buffer, string FilePath, int Flags, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadBufferIgnoreServiceLines")]
        private static extern int acsc_LoadBufferIgnoreServiceLines_x64(nint Handle, ProgramBuffer Buffer, string FilePath, int Flags, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// No ProgramBuffer argument is given, unlike acsc_LoadBuffer, so only the path and the
        /// wait block go in.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadBuffersFromFile")]
        private static extern int acsc_LoadBuffersFromFile_x86(nint Handle, string FilePath, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadBuffersFromFile")]
        private static extern int acsc_LoadBuffersFromFile_x64(nint Handle, string FilePath, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same parameter list as acsc_LoadBuffer under a different export name.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AppendBuffer")]
        private static extern int acsc_AppendBuffer_x86(nint Handle, ProgramBuffer Buffer, string FilePath, int Flags, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AppendBuffer")]
        private static extern int acsc_AppendBuffer_x64(nint Handle, ProgramBuffer Buffer, string FilePath, int Flags, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// pProgData is a string copied out as ANSI, while ProgDataSize is a separate int. For
        /// ASCII-only text the byte count equals pProgData.Length; characters outside the ANSI code
        /// page can make the converted byte count differ from the character count.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DownloadBuffer")]
        private static extern int acsc_DownloadBuffer_x86(nint Handle, ProgramBuffer Buffer, string pProgData, int ProgDataSize, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DownloadBuffer")]
        private static extern int acsc_DownloadBuffer_x64(nint Handle, ProgramBuffer Buffer, string pProgData, int ProgDataSize, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// iFrom and iTo go in by value; nothing in the declaration orders them, so a range with
        /// iFrom above iTo is passed through as given.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ClearBuffer")]
        private static extern int acsc_ClearBuffer_x86(nint Handle, ProgramBuffer Buffer, int iFrom, int iTo, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ClearBuffer")]
        private static extern int acsc_ClearBuffer_x64(nint Handle, ProgramBuffer Buffer, int iFrom, int iTo, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Only the handle, the ProgramBuffer and the wait block go in.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CompileBuffer")]
        private static extern int acsc_CompileBuffer_x86(nint Handle, ProgramBuffer Buffer, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CompileBuffer")]
        private static extern int acsc_CompileBuffer_x64(nint Handle, ProgramBuffer Buffer, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Function is an ANSI string, and a null Function goes across as a null pointer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_RunBuffer")]
        private static extern int acsc_RunBuffer_x86(nint Handle, ProgramBuffer Buffer, string Function, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_RunBuffer")]
        private static extern int acsc_RunBuffer_x64(nint Handle, ProgramBuffer Buffer, string Function, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape as acsc_CompileBuffer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StopBuffer")]
        private static extern int acsc_StopBuffer_x86(nint Handle, ProgramBuffer Buffer, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StopBuffer")]
        private static extern int acsc_StopBuffer_x64(nint Handle, ProgramBuffer Buffer, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape again, bound to the suspend export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SuspendBuffer")]
        private static extern int acsc_SuspendBuffer_x86(nint Handle, ProgramBuffer Buffer, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SuspendBuffer")]
        private static extern int acsc_SuspendBuffer_x64(nint Handle, ProgramBuffer Buffer, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Two index ranges select the elements to read. Values is a blittable int array, so it is
        /// pinned and the native side writes the results straight into it, even without [Out]. It
        /// must hold every element the ranges select, because no length goes across.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadInteger")]
        private static extern int acsc_ReadInteger_x86(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, int[] Values, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadInteger")]
        private static extern int acsc_ReadInteger_x64(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, int[] Values, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Values is pinned in the same way, so no copy is made in either direction and the native
        /// side reads the caller's array in place.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteInteger")]
        private static extern int acsc_WriteInteger_x86(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, int[] Values, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteInteger")]
        private static extern int acsc_WriteInteger_x64(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, int[] Values, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same index-range shape as acsc_ReadInteger with a pinned double array.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadReal")]
        private static extern int acsc_ReadReal_x86(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, double[] Values, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadReal")]
        private static extern int acsc_ReadReal_x64(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, double[] Values, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape with doubles; the array is read in place.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteReal")]
        private static extern int acsc_WriteReal_x86(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, double[] Values, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteReal")]
        private static extern int acsc_WriteReal_x64(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, double[] Values, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Values is a StringBuilder and BufferLength a ushort, so the size given to the native
        /// side is at most 65535. The marshalled buffer comes from Values.Capacity, so BufferLength
        /// should not exceed it.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadString")]
        private static extern int acsc_ReadString_x86(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, StringBuilder Values, ushort BufferLength, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadString")]
        private static extern int acsc_ReadString_x64(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, StringBuilder Values, ushort BufferLength, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Unlike acsc_ReadString, Values here is a string copied out as ANSI. BufferLength still
        /// travels as a ushort.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteString")]
        private static extern int acsc_WriteString_x86(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, string Values, ushort BufferLength, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteString")]
        private static extern int acsc_WriteString_x64(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, string Values, ushort BufferLength, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Takes only the handle. acsc_ReleaseComm below is named as the other half of a pair.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CaptureComm")]
        private static extern int acsc_CaptureComm_x86(nint Handle);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CaptureComm")]
        private static extern int acsc_CaptureComm_x64(nint Handle);
        /// <summary>
        /// Handle only, like acsc_CaptureComm.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReleaseComm")]
        private static extern int acsc_ReleaseComm_x86(nint Handle);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReleaseComm")]
        private static extern int acsc_ReleaseComm_x64(nint Handle);
        /// <summary>
        /// BufferSize goes in by value as an int; no managed buffer is involved, so any storage of
        /// that size would live on the native side.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenHistoryBuffer")]
        private static extern int acsc_OpenHistoryBuffer_x86(nint Handle, int BufferSize);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenHistoryBuffer")]
        private static extern int acsc_OpenHistoryBuffer_x64(nint Handle, int BufferSize);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CloseHistoryBuffer")]
        private static extern int acsc_CloseHistoryBuffer_x86(nint Handle);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CloseHistoryBuffer")]
        private static extern int acsc_CloseHistoryBuffer_x64(nint Handle);
        /// <summary>
        /// InputOutputBuffer is a pinned byte array written in place; BufferSize should not exceed
        /// its Length, and pBytesQuantity comes back through a pointer. Movement is a C# bool,
        /// which marshals as a 4-byte Win32 BOOL: true as 1, false as 0.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetHistory")]
        private static extern int acsc_GetHistory_x86(nint Handle, [In] [Out] byte[] InputOutputBuffer, int BufferSize, ref int pBytesQuantity, bool Movement);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetHistory")]
        private static extern int acsc_GetHistory_x64(nint Handle, [In] [Out] byte[] InputOutputBuffer, int BufferSize, ref int pBytesQuantity, bool Movement);
        /// <summary>
        /// Same shape as acsc_OpenHistoryBuffer, bound to the message export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenMessageBuffer")]
        private static extern int acsc_OpenMessageBuffer_x86(nint Handle, int BufferSize);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenMessageBuffer")]
        private static extern int acsc_OpenMessageBuffer_x64(nint Handle, int BufferSize);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CloseMessageBuffer")]
        private static extern int acsc_CloseMessageBuffer_x86(nint Handle);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CloseMessageBuffer")]
        private static extern int acsc_CloseMessageBuffer_x64(nint Handle);
        /// <summary>
        /// Same byte-buffer pattern and 4-byte BOOL Movement as acsc_GetHistory.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetMessage")]
        private static extern int acsc_GetMessage_x86(nint Handle, [In] [Out] byte[] InputOutputBuffer, int BufferSize, ref int pBytesQuantity, bool Movement);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetMessage")]
        private static extern int acsc_GetMessage_x64(nint Handle, [In] [Out] byte[] InputOutputBuffer, int BufferSize, ref int pBytesQuantity, bool Movement);
        /// <summary>
        /// Same byte-buffer pattern, but the last argument is an int msgType rather than a bool.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSingleMessage")]
        private static extern int acsc_GetSingleMessage_x86(nint Handle, [In] [Out] byte[] InputOutputBuffer, int BufferSize, ref int pBytesQuantity, int msgType);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSingleMessage")]
        private static extern int acsc_GetSingleMessage_x64(nint Handle, [In] [Out] byte[] InputOutputBuffer, int BufferSize, ref int pBytesQuantity, int msgType);
        /// <summary>
        /// The path is copied out as ANSI and released by the runtime after the call.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenLogFile")]
        private static extern int acsc_OpenLogFile_x86(nint Handle, string FilePath);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenLogFile")]
        private static extern int acsc_OpenLogFile_x64(nint Handle, string FilePath);
        /// <summary>
        /// Same parameters as acsc_OpenLogFile under the SC-named export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenSCLogFile")]
        private static extern int acsc_OpenSCLogFile_x86(nint Handle, string FilePath);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenSCLogFile")]
        private static extern int acsc_OpenSCLogFile_x64(nint Handle, string FilePath);
        /// <summary>
        /// Handle only.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CloseLogFile")]
        private static extern int acsc_CloseLogFile_x86(nint Handle);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CloseLogFile")]
        private static extern int acsc_CloseLogFile_x64(nint Handle);
        /// <summary>
        /// Handle only, for the SC-named log.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CloseSCLogFile")]
        private static extern int acsc_CloseSCLogFile_x86(nint Handle);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CloseSCLogFile")]
        private static extern int acsc_CloseSCLogFile_x64(nint Handle);
        /// <summary>
        /// Movement is an int here, not a bool as in acsc_GetHistory, so the caller picks the exact
        /// number that is sent. comment is an ANSI copy.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteLogFile")]
        private static extern int acsc_WriteLogFile_x86(nint Handle, string comment, int Movement);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteLogFile")]
        private static extern int acsc_WriteLogFile_x64(nint Handle, string comment, int Movement);
        /// <summary>
        /// Same parameters as acsc_WriteLogFile.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteSCLogFile")]
        private static extern int acsc_WriteSCLogFile_x86(nint Handle, string comment, int Movement);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteSCLogFile")]
        private static extern int acsc_WriteSCLogFile_x64(nint Handle, string comment, int Movement);
        /// <summary>
        /// Takes a path and no handle, so it does not depend on an open connection argument.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FlushLogFile")]
        private static extern int acsc_FlushLogFile_x86(string FilePath);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FlushLogFile")]
        private static extern int acsc_FlushLogFile_x64(string FilePath);
        /// <summary>
        /// Immediately is a C# bool, sent as a 4-byte BOOL with the value 1 or 0.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FlushSCLogFile")]
        private static extern int acsc_FlushSCLogFile_x86(string FilePath, bool Immediately);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FlushSCLogFile")]
        private static extern int acsc_FlushSCLogFile_x64(string FilePath, bool Immediately);
        /// <summary>
        /// Same response-buffer pattern as acsc_Receive: ResponseBufferSize must fit within
        /// ResponseBuffer.Capacity.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetLogData")]
        private static extern int acsc_GetLogData_x86(nint Handle, StringBuilder ResponseBuffer, int ResponseBufferSize, ref int pResultsQuantity, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetLogData")]
        private static extern int acsc_GetLogData_x64(nint Handle, StringBuilder ResponseBuffer, int ResponseBufferSize, ref int pResultsQuantity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Per-axis setter: the Axis goes across as its integer, and the double goes by value.
        /// acsc_GetVelocity below returns a value of the same kind through ref double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetVelocity")]
        private static extern int acsc_SetVelocity_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetVelocity")]
        private static extern int acsc_SetVelocity_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// pMotion is ref, so C# requires it to be assigned before the call; on return it holds the
        /// value the native side wrote.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetVelocity")]
        private static extern int acsc_GetVelocity_x86(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetVelocity")]
        private static extern int acsc_GetVelocity_x64(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same setter shape as acsc_SetVelocity.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetAcceleration")]
        private static extern int acsc_SetAcceleration_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetAcceleration")]
        private static extern int acsc_SetAcceleration_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same getter shape as acsc_GetVelocity; pMotion must be assigned before the call.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAcceleration")]
        private static extern int acsc_GetAcceleration_x86(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAcceleration")]
        private static extern int acsc_GetAcceleration_x64(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Setter shape; the double goes in by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetDeceleration")]
        private static extern int acsc_SetDeceleration_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetDeceleration")]
        private static extern int acsc_SetDeceleration_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Getter shape with a ref double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetDeceleration")]
        private static extern int acsc_GetDeceleration_x86(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetDeceleration")]
        private static extern int acsc_GetDeceleration_x64(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Setter shape.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetJerk")]
        private static extern int acsc_SetJerk_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetJerk")]
        private static extern int acsc_SetJerk_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Getter shape.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetJerk")]
        private static extern int acsc_GetJerk_x86(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetJerk")]
        private static extern int acsc_GetJerk_x64(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Setter shape, bound to the kill-deceleration export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetKillDeceleration")]
        private static extern int acsc_SetKillDeceleration_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetKillDeceleration")]
        private static extern int acsc_SetKillDeceleration_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Getter shape for the same quantity.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetKillDeceleration")]
        private static extern int acsc_GetKillDeceleration_x86(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetKillDeceleration")]
        private static extern int acsc_GetKillDeceleration_x64(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Identical signature to acsc_SetVelocity; the Imm suffix in the entry point is the only
        /// thing that separates the two calls.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetVelocityImm")]
        private static extern int acsc_SetVelocityImm_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetVelocityImm")]
        private static extern int acsc_SetVelocityImm_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Identical signature to acsc_SetAcceleration, bound to the Imm export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetAccelerationImm")]
        private static extern int acsc_SetAccelerationImm_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetAccelerationImm")]
        private static extern int acsc_SetAccelerationImm_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Identical signature to acsc_SetDeceleration, bound to the Imm export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetDecelerationImm")]
        private static extern int acsc_SetDecelerationImm_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetDecelerationImm")]
        private static extern int acsc_SetDecelerationImm_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Identical signature to acsc_SetJerk, bound to the Imm export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetJerkImm")]
        private static extern int acsc_SetJerkImm_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetJerkImm")]
        private static extern int acsc_SetJerkImm_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Identical signature to acsc_SetKillDeceleration, bound to the Imm export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetKillDecelerationImm")]
        private static extern int acsc_SetKillDecelerationImm_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetKillDecelerationImm")]
        private static extern int acsc_SetKillDecelerationImm_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Axes and Values are both pinned and go across without counts, so the native side decides
        /// how many elements it reads from each; both arrays must hold at least that many.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetTargetPositionM")]
        private static extern int acsc_SetTargetPositionM_x86(nint Handle, Axis[] Axes, double[] Values, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetTargetPositionM")]
        private static extern int acsc_SetTargetPositionM_x64(nint Handle, Axis[] Axes, double[] Values, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single-axis setter with the double passed by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetTargetPosition")]
        private static extern int acsc_SetTargetPosition_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetTargetPosition")]
        private static extern int acsc_SetTargetPosition_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single-axis getter; pMotion must be assigned before the call because it is ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetTargetPosition")]
        private static extern int acsc_GetTargetPosition_x86(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetTargetPosition")]
        private static extern int acsc_GetTargetPosition_x64(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Setter shape, bound to the FPosition export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetFPosition")]
        private static extern int acsc_SetFPosition_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetFPosition")]
        private static extern int acsc_SetFPosition_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Getter shape for FPosition.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetFPosition")]
        private static extern int acsc_GetFPosition_x86(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetFPosition")]
        private static extern int acsc_GetFPosition_x64(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Setter shape, bound to the RPosition export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetRPosition")]
        private static extern int acsc_SetRPosition_x86(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetRPosition")]
        private static extern int acsc_SetRPosition_x64(nint Handle, Axis aIndex, double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Getter shape for RPosition.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetRPosition")]
        private static extern int acsc_GetRPosition_x86(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetRPosition")]
        private static extern int acsc_GetRPosition_x64(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Read-only getter: no matching setter for FVelocity is declared in this class.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetFVelocity")]
        private static extern int acsc_GetFVelocity_x86(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetFVelocity")]
        private static extern int acsc_GetFVelocity_x64(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Read-only getter for RVelocity, like acsc_GetFVelocity.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetRVelocity")]
        private static extern int acsc_GetRVelocity_x86(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetRVelocity")]
        private static extern int acsc_GetRVelocity_x64(nint Handle, Axis aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The axis goes in by value; the int status is the only result.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Enable")]
        private static extern int acsc_Enable_x86(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Enable")]
        private static extern int acsc_Enable_x64(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Multi-axis form: Axes is pinned and passed with no count, so the native side must find
        /// its end on its own. A null array goes across as a null pointer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_EnableM")]
        private static extern int acsc_EnableM_x86(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_EnableM")]
        private static extern int acsc_EnableM_x64(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single-axis counterpart of acsc_DisableM.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Disable")]
        private static extern int acsc_Disable_x86(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Disable")]
        private static extern int acsc_Disable_x64(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same array form as acsc_EnableM.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DisableM")]
        private static extern int acsc_DisableM_x86(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DisableM")]
        private static extern int acsc_DisableM_x64(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// No axis argument: only the handle and the wait block go in.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DisableAll")]
        private static extern int acsc_DisableAll_x86(nint Handle, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DisableAll")]
        private static extern int acsc_DisableAll_x64(nint Handle, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single Axis by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Commut")]
        private static extern int acsc_Commut_x86(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Commut")]
        private static extern int acsc_Commut_x64(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// SinePhase is a C# float and goes across as a 4-byte float, not a double; Amplitude and
        /// Period are plain ints.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CommutExt")]
        private static extern int acsc_CommutExt_x86(nint Handle, Axis aIndex, float SinePhase, int Amplitude, int Period, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CommutExt")]
        private static extern int acsc_CommutExt_x64(nint Handle, Axis aIndex, float SinePhase, int Amplitude, int Period, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Axes goes as a pinned pointer with no count.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Group")]
        private static extern int acsc_Group_x86(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Group")]
        private static extern int acsc_Group_x64(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same array form as acsc_Group.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Split")]
        private static extern int acsc_Split_x86(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Split")]
        private static extern int acsc_Split_x64(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Only the handle and the wait block, like acsc_DisableAll.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SplitAll")]
        private static extern int acsc_SplitAll_x86(nint Handle, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SplitAll")]
        private static extern int acsc_SplitAll_x64(nint Handle, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single axis.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Go")]
        private static extern int acsc_Go_x86(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Go")]
        private static extern int acsc_Go_x64(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Array form of acsc_Go.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GoM")]
        private static extern int acsc_GoM_x86(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GoM")]
        private static extern int acsc_GoM_x64(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single axis.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Halt")]
        private static extern int acsc_Halt_x86(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Halt")]
        private static extern int acsc_Halt_x64(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Array form of acsc_Halt.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_HaltM")]
        private static extern int acsc_HaltM_x86(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_HaltM")]
        private static extern int acsc_HaltM_x64(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single axis.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Kill")]
        private static extern int acsc_Kill_x86(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Kill")]
        private static extern int acsc_Kill_x64(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Array form of acsc_Kill.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_KillM")]
        private static extern int acsc_KillM_x86(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_KillM")]
        private static extern int acsc_KillM_x64(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// No axis argument.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_KillAll")]
        private static extern int acsc_KillAll_x86(nint Handle, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_KillAll")]
        private static extern int acsc_KillAll_x64(nint Handle, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single axis.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Break")]
        private static extern int acsc_Break_x86(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Break")]
        private static extern int acsc_Break_x64(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Array form of acsc_Break.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_BreakM")]
        private static extern int acsc_BreakM_x86(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_BreakM")]
        private static extern int acsc_BreakM_x64(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// MotionFlags comes before the axis here, unlike the per-axis setters, and goes across as
        /// one integer, so any combination the enum value holds travels as a single number. Target
        /// is a double by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ToPoint")]
        private static extern int acsc_ToPoint_x86(nint Handle, MotionFlags Flags, Axis aIndex, double Target, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ToPoint")]
        private static extern int acsc_ToPoint_x64(nint Handle, MotionFlags Flags, Axis aIndex, double Target, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Axes and Targets are pinned and passed without counts; the native side fixes how many
        /// elements it reads from each.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ToPointM")]
        private static extern int acsc_ToPointM_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ToPointM")]
        private static extern int acsc_ToPointM_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Adds Dec and Jerk doubles after Target; all five values go in by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtToPoint")]
        private static extern int acsc_ExtToPoint_x86(nint Handle, MotionFlags Flags, Axis aIndex, double Target, double Dec, double Jerk, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtToPoint")]
        private static extern int acsc_ExtToPoint_x64(nint Handle, MotionFlags Flags, Axis aIndex, double Target, double Dec, double Jerk, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// One Dec and one Jerk cover the whole call, while Targets is an array that goes across as
        /// a pointer without a count.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtToPointM")]
        private static extern int acsc_ExtToPointM_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Dec, double Jerk, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtToPointM")]
        private static extern int acsc_ExtToPointM_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Dec, double Jerk, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Flags and a single axis; no target value is passed.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Track")]
        private static extern int acsc_Track_x86(nint Handle, MotionFlags Flags, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Track")]
        private static extern int acsc_Track_x64(nint Handle, MotionFlags Flags, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Array form of acsc_Track.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_TrackM")]
        private static extern int acsc_TrackM_x86(nint Handle, MotionFlags Flags, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_TrackM")]
        private static extern int acsc_TrackM_x64(nint Handle, MotionFlags Flags, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single axis.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FaultClear")]
        private static extern int acsc_FaultClear_x86(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FaultClear")]
        private static extern int acsc_FaultClear_x64(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Array form of acsc_FaultClear.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_FaultClearM")]
        private static extern int acsc_FaultClearM_x86(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_FaultClearM")]
        private static extern int acsc_FaultClearM_x64(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The count comes back as a double through a ref parameter. For example, 8 arrives as 8.0
        /// and (int)8.0 gives 8; a fractional value would be cut toward zero by that cast.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAxesCount")]
        private static extern int acsc_GetAxesCount_x86(nint Handle, ref double pAxisCount, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAxesCount")]
        private static extern int acsc_GetAxesCount_x64(nint Handle, ref double pAxisCount, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same double-valued count shape as acsc_GetAxesCount.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetBuffersCount")]
        private static extern int acsc_GetBuffersCount_x86(nint Handle, ref double pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetBuffersCount")]
        private static extern int acsc_GetBuffersCount_x64(nint Handle, ref double pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Also returns its value as a double through ref; casting to int truncates any fraction.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetDBufferIndex")]
        private static extern int acsc_GetDBufferIndex_x86(nint Handle, ref double pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetDBufferIndex")]
        private static extern int acsc_GetDBufferIndex_x64(nint Handle, ref double pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// aIndex is a raw int selecting the item, and the answer comes back as a double through
        /// ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SysInfo")]
        private static extern int acsc_SysInfo_x86(nint Handle, int aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SysInfo")]
        private static extern int acsc_SysInfo_x64(nint Handle, int aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Entity and aIndex are raw ints, and pValue is a double by value. acsc_GetConf below
        /// mirrors this with a ref double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetConf")]
        private static extern int acsc_SetConf_x86(nint Handle, int Entity, int aIndex, double pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetConf")]
        private static extern int acsc_SetConf_x64(nint Handle, int Entity, int aIndex, double pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same key arguments as acsc_SetConf, with the value returned through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetConf")]
        private static extern int acsc_GetConf_x86(nint Handle, int Entity, int aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetConf")]
        private static extern int acsc_GetConf_x64(nint Handle, int Entity, int aIndex, ref double pMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Flags, a single axis and one double named Dec; no target position is passed.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Jog")]
        private static extern int acsc_Jog_x86(nint Handle, MotionFlags Flags, Axis aIndex, double Dec, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Jog")]
        private static extern int acsc_Jog_x64(nint Handle, MotionFlags Flags, Axis aIndex, double Dec, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Axes and Directions are pinned arrays with no count, and Target is a single double
        /// shared by the call. Both arrays must hold as many elements as the native side reads.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_JogM")]
        private static extern int acsc_JogM_x86(nint Handle, MotionFlags Flags, Axis[] Axes, GlobalDirection[] Directions, double Target, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_JogM")]
        private static extern int acsc_JogM_x64(nint Handle, MotionFlags Flags, Axis[] Axes, GlobalDirection[] Directions, double Target, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// ExpressionForMotion is an ANSI string; a null reference goes across as a null pointer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetMaster")]
        private static extern int acsc_SetMaster_x86(nint Handle, Axis aIndex, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetMaster")]
        private static extern int acsc_SetMaster_x64(nint Handle, Axis aIndex, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Flags and a single axis by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Slave")]
        private static extern int acsc_Slave_x86(nint Handle, MotionFlags Flags, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Slave")]
        private static extern int acsc_Slave_x64(nint Handle, MotionFlags Flags, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Adds deceleration and jerk doubles to the acsc_Slave parameters.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SlaveStalled")]
        private static extern int acsc_SlaveStalled_x86(nint Handle, MotionFlags Flags, Axis aIndex, double deceleration, double jerk, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SlaveStalled")]
        private static extern int acsc_SlaveStalled_x64(nint Handle, MotionFlags Flags, Axis aIndex, double deceleration, double jerk, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Flags, a single axis and one double Target.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_MultiPoint")]
        private static extern int acsc_MultiPoint_x86(nint Handle, MotionFlags Flags, Axis aIndex, double Target, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_MultiPoint")]
        private static extern int acsc_MultiPoint_x64(nint Handle, MotionFlags Flags, Axis aIndex, double Target, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Takes an Axes array but only one double Target, unlike acsc_ToPointM, which takes a
        /// Targets array.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_MultiPointM")]
        private static extern int acsc_MultiPointM_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double Target, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_MultiPointM")]
        private static extern int acsc_MultiPointM_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double Target, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Axes and Targets are pointer-passed arrays, followed by six doubles by value; the three
        /// LimitFactor values come after Dec and Jerk in this fixed order, and the native side
        /// receives them by position, not by name.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_BoostedPointToPointMotion")]
        private static extern int acsc_BoostedPointToPointMotion_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Dec, double Jerk, double VelLimitFactor, double AccLimitFactor, double JerkLimitFactor, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_BoostedPointToPointMotion")]
        private static extern int acsc_BoostedPointToPointMotion_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Dec, double Jerk, double VelLimitFactor, double AccLimitFactor, double JerkLimitFactor, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Time is a single double that applies to the whole multi-axis call.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SmoothPointToPointMotion")]
        private static extern int acsc_SmoothPointToPointMotion_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Time, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SmoothPointToPointMotion")]
        private static extern int acsc_SmoothPointToPointMotion_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Time, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Adds a Transition double after Time; both go in by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SmoothTransitionPointToPointMotion")]
        private static extern int acsc_SmoothTransitionPointToPointMotion_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Time, double Transition, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SmoothTransitionPointToPointMotion")]
        private static extern int acsc_SmoothTransitionPointToPointMotion_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Time, double Transition, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape as acsc_MultiPoint.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Spline")]
        private static extern int acsc_Spline_x86(nint Handle, MotionFlags Flags, Axis aIndex, double Target, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Spline")]
        private static extern int acsc_Spline_x64(nint Handle, MotionFlags Flags, Axis aIndex, double Target, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape as acsc_MultiPointM: an array of axes with one double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SplineM")]
        private static extern int acsc_SplineM_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double Target, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SplineM")]
        private static extern int acsc_SplineM_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double Target, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Flags, pointer-passed Axes and Targets, and the wait block.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Segment")]
        private static extern int acsc_Segment_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Segment")]
        private static extern int acsc_Segment_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Identical signature to acsc_Segment; the entry point name alone distinguishes them.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentedMotion")]
        private static extern int acsc_SegmentedMotion_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentedMotion")]
        private static extern int acsc_SegmentedMotion_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// After the arrays come five doubles by value and an ANSI expression string; a null
        /// expression is sent as a null pointer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtendedSegmentedMotion")]
        private static extern int acsc_ExtendedSegmentedMotion_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Limit, double JerkFraction, double Velocity, double Acceleration, double Jerk, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtendedSegmentedMotion")]
        private static extern int acsc_ExtendedSegmentedMotion_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Limit, double JerkFraction, double Velocity, double Acceleration, double Jerk, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Extends acsc_ExtendedSegmentedMotion with four limit-factor doubles placed before the
        /// expression string.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtendedSegmentedMotionExt")]
        private static extern int acsc_ExtendedSegmentedMotionExt_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Limit, double JerkFraction, double Velocity, double Acceleration, double Jerk, double VelLimitFactor, double AccLimitFactor, double JerkLimitFactor, double CurvLimitFactor, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtendedSegmentedMotionExt")]
        private static extern int acsc_ExtendedSegmentedMotionExt_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Limit, double JerkFraction, double Velocity, double Acceleration, double Jerk, double VelLimitFactor, double AccLimitFactor, double JerkLimitFactor, double CurvLimitFactor, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Twenty-one arguments before the wait block, mixing ints and doubles. Each is matched by
        /// position, so inserting or reordering one shifts every value after it on the native side
        /// with no compile-time error.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtendedSegmentedMotionV2")]
        private static extern int acsc_ExtendedSegmentedMotionV2_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Limit, double JerkFraction, double Velocity, double Acceleration, double Jerk, double VelLimitFactor, double AccLimitFactor, double JerkLimitFactor, double CurvLimitFactor, string ExpressionForMotion, int MinJerkParams, double MinTime, double DecisionFactor, int segType, int CalculationFlags, int FillerMode, double CurvatureJerkLimit, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtendedSegmentedMotionV2")]
        private static extern int acsc_ExtendedSegmentedMotionV2_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Limit, double JerkFraction, double Velocity, double Acceleration, double Jerk, double VelLimitFactor, double AccLimitFactor, double JerkLimitFactor, double CurvLimitFactor, string ExpressionForMotion, int MinJerkParams, double MinTime, double DecisionFactor, int segType, int CalculationFlags, int FillerMode, double CurvatureJerkLimit, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Four doubles by value after the Axes and Targets arrays.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_BlendedSegmentMotion")]
        private static extern int acsc_BlendedSegmentMotion_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Limit, double JerkFraction, double Velocity, double Acceleration, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_BlendedSegmentMotion")]
        private static extern int acsc_BlendedSegmentMotion_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Limit, double JerkFraction, double Velocity, double Acceleration, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// BlendedRadius, BlendedVelocity, BlendedAcceleration and BlendedJerk go in as doubles
        /// after the arrays.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_BlendedLine")]
        private static extern int acsc_BlendedLine_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double BlendedRadius, double BlendedVelocity, double BlendedAcceleration, double BlendedJerk, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_BlendedLine")]
        private static extern int acsc_BlendedLine_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double BlendedRadius, double BlendedVelocity, double BlendedAcceleration, double BlendedJerk, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Center and Radii are two more pinned double arrays, and Direction goes across as the
        /// integer of RotationDirection.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_BlendedArc1")]
        private static extern int acsc_BlendedArc1_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, double BlendedRadius, double BlendedVelocity, double BlendedAcceleration, double BlendedJerk, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_BlendedArc1")]
        private static extern int acsc_BlendedArc1_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, double BlendedRadius, double BlendedVelocity, double BlendedAcceleration, double BlendedJerk, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Takes Targets and a single double Radius instead of the Center and Radii arrays of
        /// acsc_BlendedArc1.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_BlendedArc2")]
        private static extern int acsc_BlendedArc2_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Radius, double BlendedRadius, double BlendedVelocity, double BlendedAcceleration, double BlendedJerk, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_BlendedArc2")]
        private static extern int acsc_BlendedArc2_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Radius, double BlendedRadius, double BlendedVelocity, double BlendedAcceleration, double BlendedJerk, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// No MotionFlags argument: only the handle, the two arrays and the wait block.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Line")]
        private static extern int acsc_Line_x86(nint Handle, Axis[] Axes, double[] Targets, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Line")]
        private static extern int acsc_Line_x64(nint Handle, Axis[] Axes, double[] Targets, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// acsc_Line plus a single Velocity double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtLine")]
        private static extern int acsc_ExtLine_x86(nint Handle, Axis[] Axes, double[] Targets, double Velocity, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtLine")]
        private static extern int acsc_ExtLine_x64(nint Handle, Axis[] Axes, double[] Targets, double Velocity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// EntryDirection, ExitDirection and Helix are ANSI strings, and any of them can be null,
        /// which is sent as a null pointer. PlaneRegister is a plain int.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentLine")]
        private static extern int acsc_SegmentLine_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Velocity, double Acceleration, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentLine")]
        private static extern int acsc_SegmentLine_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Velocity, double Acceleration, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// acsc_SegmentLine with a Jerk double inserted after Acceleration, which shifts every
        /// later argument by one position.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentLineExt")]
        private static extern int acsc_SegmentLineExt_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentLineExt")]
        private static extern int acsc_SegmentLineExt_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Adds MinJerkParams, MinTime, DecisionFactor and CalculationFlags after Helix, in that
        /// order.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentLineV2")]
        private static extern int acsc_SegmentLineV2_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, int MinJerkParams, double MinTime, double DecisionFactor, int CalculationFlags, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentLineV2")]
        private static extern int acsc_SegmentLineV2_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, int MinJerkParams, double MinTime, double DecisionFactor, int CalculationFlags, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Center and Radii arrays with a RotationDirection; no MotionFlags argument.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Arc1")]
        private static extern int acsc_Arc1_x86(nint Handle, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Arc1")]
        private static extern int acsc_Arc1_x64(nint Handle, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// acsc_Arc1 plus a Velocity double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtArc1")]
        private static extern int acsc_ExtArc1_x86(nint Handle, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, double Velocity, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtArc1")]
        private static extern int acsc_ExtArc1_x64(nint Handle, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, double Velocity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same string-and-register tail as acsc_SegmentLine, following the arc arrays.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentArc1")]
        private static extern int acsc_SegmentArc1_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, double Velocity, double Acceleration, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentArc1")]
        private static extern int acsc_SegmentArc1_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, double Velocity, double Acceleration, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Inserts Jerk after Acceleration, as acsc_SegmentLineExt does.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentArc1Ext")]
        private static extern int acsc_SegmentArc1Ext_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentArc1Ext")]
        private static extern int acsc_SegmentArc1Ext_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Identical signature to acsc_SegmentArc1Ext; only the entry point differs.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtendedSegmentArc1")]
        private static extern int acsc_ExtendedSegmentArc1_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtendedSegmentArc1")]
        private static extern int acsc_ExtendedSegmentArc1_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Appends the same four V2 arguments as acsc_SegmentLineV2.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentArc1V2")]
        private static extern int acsc_SegmentArc1V2_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, int MinJerkParams, double MinTime, double DecisionFactor, int CalculationFlags, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentArc1V2")]
        private static extern int acsc_SegmentArc1V2_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Center, double[] Radii, RotationDirection Direction, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, int MinJerkParams, double MinTime, double DecisionFactor, int CalculationFlags, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Target array plus one Radius double; no flags.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Arc2")]
        private static extern int acsc_Arc2_x86(nint Handle, Axis[] Axes, double[] Target, double Radius, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Arc2")]
        private static extern int acsc_Arc2_x64(nint Handle, Axis[] Axes, double[] Target, double Radius, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// acsc_Arc2 plus Velocity.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtArc2")]
        private static extern int acsc_ExtArc2_x86(nint Handle, Axis[] Axes, double[] Target, double Radius, double Velocity, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtArc2")]
        private static extern int acsc_ExtArc2_x64(nint Handle, Axis[] Axes, double[] Target, double Radius, double Velocity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Targets and one Radius, then the string-and-register tail.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentArc2")]
        private static extern int acsc_SegmentArc2_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Radius, double Velocity, double Acceleration, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentArc2")]
        private static extern int acsc_SegmentArc2_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Radius, double Velocity, double Acceleration, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Inserts Jerk after Acceleration.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentArc2Ext")]
        private static extern int acsc_SegmentArc2Ext_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Radius, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentArc2Ext")]
        private static extern int acsc_SegmentArc2Ext_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Radius, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Adds a Center array right after Radius, so it takes both a radius and a center, unlike
        /// acsc_SegmentArc2Ext.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtendedSegmentArc2")]
        private static extern int acsc_ExtendedSegmentArc2_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Radius, double[] Center, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtendedSegmentArc2")]
        private static extern int acsc_ExtendedSegmentArc2_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Radius, double[] Center, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// acsc_ExtendedSegmentArc2 with the four V2 arguments appended after Helix.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SegmentArc2V2")]
        private static extern int acsc_SegmentArc2V2_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Radius, double[] Center, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, int MinJerkParams, double MinTime, double DecisionFactor, int CalculationFlags, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SegmentArc2V2")]
        private static extern int acsc_SegmentArc2V2_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Radius, double[] Center, double Velocity, double Acceleration, double Jerk, string EntryDirection, string ExitDirection, int PlaneRegister, string Helix, int MinJerkParams, double MinTime, double DecisionFactor, int CalculationFlags, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Takes an Axes array but no Targets; four doubles and an ANSI expression follow.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_NurbsMotion")]
        private static extern int acsc_NurbsMotion_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double Velocity, double Acceleration, double Jerk, double VelocityMaximum, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_NurbsMotion")]
        private static extern int acsc_NurbsMotion_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double Velocity, double Acceleration, double Jerk, double VelocityMaximum, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Weights is a single double here, not an array, while Targets is an array passed without
        /// a count.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_NurbsPoints")]
        private static extern int acsc_NurbsPoints_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Velocity, double Acceleration, double Jerk, double Weights, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_NurbsPoints")]
        private static extern int acsc_NurbsPoints_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Velocity, double Acceleration, double Jerk, double Weights, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Time and TimeJerkFraction come before Velocity and Acceleration, followed by an ANSI
        /// expression.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SmoothPathMotion")]
        private static extern int acsc_SmoothPathMotion_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Time, double TimeJerkFraction, double Velocity, double Acceleration, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SmoothPathMotion")]
        private static extern int acsc_SmoothPathMotion_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Time, double TimeJerkFraction, double Velocity, double Acceleration, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// acsc_SmoothPathMotion without the Velocity, Acceleration and expression arguments.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SmoothPathSegment")]
        private static extern int acsc_SmoothPathSegment_x86(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Time, double TimeJerkFraction, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SmoothPathSegment")]
        private static extern int acsc_SmoothPathSegment_x64(nint Handle, MotionFlags Flags, Axis[] Axes, double[] Targets, double Time, double TimeJerkFraction, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Only an Axes array and the wait block.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Stopper")]
        private static extern int acsc_Stopper_x86(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Stopper")]
        private static extern int acsc_Stopper_x64(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The parameter named aIndex is an Axis array here, not a single axis; it is pinned and
        /// passed without a count.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Projection")]
        private static extern int acsc_Projection_x86(nint Handle, Axis[] aIndex, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Projection")]
        private static extern int acsc_Projection_x64(nint Handle, Axis[] aIndex, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// A single axis and one double position by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddPoint")]
        private static extern int acsc_AddPoint_x86(nint Handle, Axis aIndex, double position, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddPoint")]
        private static extern int acsc_AddPoint_x64(nint Handle, Axis aIndex, double position, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Array form: both aIndex and position are pointer-passed arrays without counts.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddPointM")]
        private static extern int acsc_AddPointM_x86(nint Handle, Axis[] aIndex, double[] position, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddPointM")]
        private static extern int acsc_AddPointM_x64(nint Handle, Axis[] aIndex, double[] position, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Adds a dwell double after position.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtAddPoint")]
        private static extern int acsc_ExtAddPoint_x86(nint Handle, Axis aIndex, double position, double dwell, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtAddPoint")]
        private static extern int acsc_ExtAddPoint_x64(nint Handle, Axis aIndex, double position, double dwell, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Array form with one dwell shared by the call.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ExtAddPointM")]
        private static extern int acsc_ExtAddPointM_x86(nint Handle, Axis[] aIndex, double[] position, double dwell, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ExtAddPointM")]
        private static extern int acsc_ExtAddPointM_x64(nint Handle, Axis[] aIndex, double[] position, double dwell, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Three doubles, position, fvel and time, by value for one axis.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddPVTPoint")]
        private static extern int acsc_AddPVTPoint_x86(nint Handle, Axis aIndex, double position, double fvel, double time, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddPVTPoint")]
        private static extern int acsc_AddPVTPoint_x64(nint Handle, Axis aIndex, double position, double fvel, double time, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// position and fvel are arrays passed without counts, while time is a single double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddPVTPointM")]
        private static extern int acsc_AddPVTPointM_x86(nint Handle, Axis[] aIndex, double[] position, double[] fvel, double time, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddPVTPointM")]
        private static extern int acsc_AddPVTPointM_x64(nint Handle, Axis[] aIndex, double[] position, double[] fvel, double time, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// acsc_AddPVTPoint without the time argument.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddPVPoint")]
        private static extern int acsc_AddPVPoint_x86(nint Handle, Axis aIndex, double position, double fvel, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddPVPoint")]
        private static extern int acsc_AddPVPoint_x64(nint Handle, Axis aIndex, double position, double fvel, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Array form without time.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddPVPointM")]
        private static extern int acsc_AddPVPointM_x86(nint Handle, Axis[] aIndex, double[] position, double[] fvel, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddPVPointM")]
        private static extern int acsc_AddPVPointM_x64(nint Handle, Axis[] aIndex, double[] position, double[] fvel, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// ChannelFilePath is an ANSI string and PointIndex a plain int.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddMPoint")]
        private static extern int acsc_AddMPoint_x86(nint Handle, Axis aIndex, string ChannelFilePath, int PointIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddMPoint")]
        private static extern int acsc_AddMPoint_x64(nint Handle, Axis aIndex, string ChannelFilePath, int PointIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Array form of acsc_AddMPoint, with one path and one index for the call.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AddMPointM")]
        private static extern int acsc_AddMPointM_x86(nint Handle, Axis[] Axes, string ChannelFilePath, int PointIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AddMPointM")]
        private static extern int acsc_AddMPointM_x64(nint Handle, Axis[] Axes, string ChannelFilePath, int PointIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single axis.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_EndSequence")]
        private static extern int acsc_EndSequence_x86(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_EndSequence")]
        private static extern int acsc_EndSequence_x64(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Array form of acsc_EndSequence.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_EndSequenceM")]
        private static extern int acsc_EndSequenceM_x86(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_EndSequenceM")]
        private static extern int acsc_EndSequenceM_x64(nint Handle, Axis[] Axes, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// DataCollectionFlags goes across as an integer; VariableName and CollectionName are ANSI
        /// copies, and Period and SamplesExpected are ints.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CollectB")]
        private static extern int acsc_CollectB_x86(nint Handle, DataCollectionFlags Flags, string VariableName, int Period, int SamplesExpected, string CollectionName, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CollectB")]
        private static extern int acsc_CollectB_x64(nint Handle, DataCollectionFlags Flags, string VariableName, int Period, int SamplesExpected, string CollectionName, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Adds an Axis ObjectWithData before VariableName, compared with acsc_CollectB.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DataCollection")]
        private static extern int acsc_DataCollection_x86(nint Handle, DataCollectionFlags Flags, Axis ObjectWithData, string VariableName, int Period, int SamplesExpected, string CollectionName, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DataCollection")]
        private static extern int acsc_DataCollection_x64(nint Handle, DataCollectionFlags Flags, Axis ObjectWithData, string VariableName, int Period, int SamplesExpected, string CollectionName, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Replaces the int SamplesExpected of acsc_DataCollection with a double SecondsToCollect;
        /// everything else keeps its position.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DataCollectionExt")]
        private static extern int acsc_DataCollectionExt_x86(nint Handle, DataCollectionFlags Flags, Axis ObjectWithData, string VariableName, int Period, double SecondsToCollect, string CollectionName, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DataCollectionExt")]
        private static extern int acsc_DataCollectionExt_x64(nint Handle, DataCollectionFlags Flags, Axis ObjectWithData, string VariableName, int Period, double SecondsToCollect, string CollectionName, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Handle and wait block only.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StopCollect")]
        private static extern int acsc_StopCollect_x86(nint Handle, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StopCollect")]
        private static extern int acsc_StopCollect_x64(nint Handle, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The ServoProcessor enum goes across as its integer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SPDataCollectionStop")]
        private static extern int acsc_SPDataCollectionStop_x86(nint Handle, ServoProcessor SpNumber, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SPDataCollectionStop")]
        private static extern int acsc_SPDataCollectionStop_x64(nint Handle, ServoProcessor SpNumber, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Flags, one ANSI string, an int, a double Period, a ServoProcessor, four more ints and
        /// the wait block, all matched by position.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SPDataCollectionStart")]
        private static extern int acsc_SPDataCollectionStart_x86(nint Handle, ServoProcessorDataCollectionFlags Flags, string VarName1, int VarIndex, double Period, ServoProcessor SpNum, int VarName2, int VarValue1, int VarValue2, int SamplesQuantity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Types and order match the x86 declaration above and only the parameter names differ;
        /// names take no part in marshalling, so both send the same values in the same slots.
        /// </summary>
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SPDataCollectionStart")]
        private static extern int acsc_SPDataCollectionStart_x64(nint Handle, ServoProcessorDataCollectionFlags Flags, string TimeForInputName, int OptVarIndex, double TimeInputValue, ServoProcessor SpToRecord, int VariableName2, int VariableValue2, int VariableValue3, int SamplesQuantity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// VarName is an ANSI string, and the address comes back as a double through ref. Casting
        /// it to an integer type truncates any fraction.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSPAddress")]
        private static extern int acsc_GetSPAddress_x86(nint Handle, ServoProcessorDataCollectionFlags Flags, ServoProcessor SpNumber, string VarName, ref double pAddress, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSPAddress")]
        private static extern int acsc_GetSPAddress_x64(nint Handle, ServoProcessorDataCollectionFlags Flags, ServoProcessor SpNumber, string VarName, ref double pAddress, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// pMotorState is a ref to the MotorStates enum, so the caller assigns a starting value and
        /// the native side overwrites it with an integer that is read back as that enum.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetMotorState")]
        private static extern int acsc_GetMotorState_x86(nint Handle, Axis aIndex, ref MotorStates pMotorState, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetMotorState")]
        private static extern int acsc_GetMotorState_x64(nint Handle, Axis aIndex, ref MotorStates pMotorState, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same ref-enum pattern with AxisStates.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAxisState")]
        private static extern int acsc_GetAxisState_x86(nint Handle, Axis aIndex, ref AxisStates pAxisState, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAxisState")]
        private static extern int acsc_GetAxisState_x64(nint Handle, Axis aIndex, ref AxisStates pAxisState, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same ref-enum pattern with IndexStates.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetIndexState")]
        private static extern int acsc_GetIndexState_x86(nint Handle, Axis aIndex, ref IndexStates pIndexState, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetIndexState")]
        private static extern int acsc_GetIndexState_x64(nint Handle, Axis aIndex, ref IndexStates pIndexState, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// IndexStates2Reset goes in by value as an IndexStates integer, the same type
        /// acsc_GetIndexState returns.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ResetIndexState")]
        private static extern int acsc_ResetIndexState_x86(nint Handle, Axis aIndex, IndexStates IndexStates2Reset, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ResetIndexState")]
        private static extern int acsc_ResetIndexState_x64(nint Handle, Axis aIndex, IndexStates IndexStates2Reset, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same ref-enum pattern with ProgramStates, keyed by ProgramBuffer instead of Axis.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetProgramState")]
        private static extern int acsc_GetProgramState_x86(nint Handle, ProgramBuffer Buffer, ref ProgramStates pProgramState, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetProgramState")]
        private static extern int acsc_GetProgramState_x64(nint Handle, ProgramBuffer Buffer, ref ProgramStates pProgramState, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Port and Bit are raw ints, and the result comes back as an int through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetInput")]
        private static extern int acsc_GetInput_x86(nint Handle, int Port, int Bit, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetInput")]
        private static extern int acsc_GetInput_x64(nint Handle, int Port, int Bit, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Port only; the int through ref holds the whole port value rather than one bit.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetInputPort")]
        private static extern int acsc_GetInputPort_x86(nint Handle, int Port, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetInputPort")]
        private static extern int acsc_GetInputPort_x64(nint Handle, int Port, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Output-side twin of acsc_GetInput.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetOutput")]
        private static extern int acsc_GetOutput_x86(nint Handle, int Port, int Bit, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetOutput")]
        private static extern int acsc_GetOutput_x64(nint Handle, int Port, int Bit, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Output-side twin of acsc_GetInputPort.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetOutputPort")]
        private static extern int acsc_GetOutputPort_x86(nint Handle, int Port, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetOutputPort")]
        private static extern int acsc_GetOutputPort_x64(nint Handle, int Port, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// NewValue is a plain int sent by value for one bit.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetOutput")]
        private static extern int acsc_SetOutput_x86(nint Handle, int Port, int Bit, int NewValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetOutput")]
        private static extern int acsc_SetOutput_x64(nint Handle, int Port, int Bit, int NewValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// NewValue carries the whole port value as one int.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetOutputPort")]
        private static extern int acsc_SetOutputPort_x86(nint Handle, int Port, int NewValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetOutputPort")]
        private static extern int acsc_SetOutputPort_x64(nint Handle, int Port, int NewValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Returns the reading as an int through ref. The NT variant below returns a double
        /// instead.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAnalogInput")]
        private static extern int acsc_GetAnalogInput_x86(nint Handle, int Port, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAnalogInput")]
        private static extern int acsc_GetAnalogInput_x64(nint Handle, int Port, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same as acsc_GetAnalogInput but with a ref double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAnalogInputNT")]
        private static extern int acsc_GetAnalogInputNT_x86(nint Handle, int Port, ref double pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAnalogInputNT")]
        private static extern int acsc_GetAnalogInputNT_x64(nint Handle, int Port, ref double pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Int result through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAnalogOutput")]
        private static extern int acsc_GetAnalogOutput_x86(nint Handle, int Port, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAnalogOutput")]
        private static extern int acsc_GetAnalogOutput_x64(nint Handle, int Port, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Double result through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetAnalogOutputNT")]
        private static extern int acsc_GetAnalogOutputNT_x86(nint Handle, int Port, ref double pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetAnalogOutputNT")]
        private static extern int acsc_GetAnalogOutputNT_x64(nint Handle, int Port, ref double pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// NewValue is an int.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetAnalogOutput")]
        private static extern int acsc_SetAnalogOutput_x86(nint Handle, int Port, int NewValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetAnalogOutput")]
        private static extern int acsc_SetAnalogOutput_x64(nint Handle, int Port, int NewValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// NewValue is a double; otherwise the same as acsc_SetAnalogOutput.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetAnalogOutputNT")]
        private static extern int acsc_SetAnalogOutputNT_x86(nint Handle, int Port, double NewValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetAnalogOutputNT")]
        private static extern int acsc_SetAnalogOutputNT_x64(nint Handle, int Port, double NewValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same Port and Bit shape as acsc_GetInput, bound to the Ext export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetExtInput")]
        private static extern int acsc_GetExtInput_x86(nint Handle, int Port, int Bit, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetExtInput")]
        private static extern int acsc_GetExtInput_x64(nint Handle, int Port, int Bit, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape as acsc_GetInputPort.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetExtInputPort")]
        private static extern int acsc_GetExtInputPort_x86(nint Handle, int Port, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetExtInputPort")]
        private static extern int acsc_GetExtInputPort_x64(nint Handle, int Port, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape as acsc_GetOutput.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetExtOutput")]
        private static extern int acsc_GetExtOutput_x86(nint Handle, int Port, int Bit, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetExtOutput")]
        private static extern int acsc_GetExtOutput_x64(nint Handle, int Port, int Bit, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape as acsc_GetOutputPort.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetExtOutputPort")]
        private static extern int acsc_GetExtOutputPort_x86(nint Handle, int Port, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetExtOutputPort")]
        private static extern int acsc_GetExtOutputPort_x64(nint Handle, int Port, ref int pValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape as acsc_SetOutput.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetExtOutput")]
        private static extern int acsc_SetExtOutput_x86(nint Handle, int Port, int Bit, int NewValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetExtOutput")]
        private static extern int acsc_SetExtOutput_x64(nint Handle, int Port, int Bit, int NewValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape as acsc_SetOutputPort.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetExtOutputPort")]
        private static extern int acsc_SetExtOutputPort_x86(nint Handle, int Port, int NewValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetExtOutputPort")]
        private static extern int acsc_SetExtOutputPort_x64(nint Handle, int Port, int NewValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The result is a SafetyControlMasks value written through ref; it must be assigned before
        /// the call.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetFault")]
        private static extern int acsc_GetFault_x86(nint Handle, Axis aIndex, ref SafetyControlMasks pFaultMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetFault")]
        private static extern int acsc_GetFault_x64(nint Handle, Axis aIndex, ref SafetyControlMasks pFaultMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same ref-mask shape as acsc_GetFault.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetFaultMask")]
        private static extern int acsc_GetFaultMask_x86(nint Handle, Axis aIndex, ref SafetyControlMasks pResponseMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetFaultMask")]
        private static extern int acsc_GetFaultMask_x64(nint Handle, Axis aIndex, ref SafetyControlMasks pResponseMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// FaultMask goes in by value as the mask's integer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetFaultMask")]
        private static extern int acsc_SetFaultMask_x86(nint Handle, Axis aIndex, SafetyControlMasks FaultMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetFaultMask")]
        private static extern int acsc_SetFaultMask_x64(nint Handle, Axis aIndex, SafetyControlMasks FaultMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same by-value mask shape as acsc_SetFaultMask.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_EnableFault")]
        private static extern int acsc_EnableFault_x86(nint Handle, Axis aIndex, SafetyControlMasks FaultMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_EnableFault")]
        private static extern int acsc_EnableFault_x64(nint Handle, Axis aIndex, SafetyControlMasks FaultMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape again.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DisableFault")]
        private static extern int acsc_DisableFault_x86(nint Handle, Axis aIndex, SafetyControlMasks FaultMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DisableFault")]
        private static extern int acsc_DisableFault_x64(nint Handle, Axis aIndex, SafetyControlMasks FaultMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// ref-mask getter like acsc_GetFaultMask.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetResponseMask")]
        private static extern int acsc_GetResponseMask_x86(nint Handle, Axis aIndex, ref SafetyControlMasks pMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetResponseMask")]
        private static extern int acsc_GetResponseMask_x64(nint Handle, Axis aIndex, ref SafetyControlMasks pMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The parameter is named MotionErrorMask but has the same SafetyControlMasks type as the
        /// fault setters.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetResponseMask")]
        private static extern int acsc_SetResponseMask_x86(nint Handle, Axis aIndex, SafetyControlMasks MotionErrorMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetResponseMask")]
        private static extern int acsc_SetResponseMask_x64(nint Handle, Axis aIndex, SafetyControlMasks MotionErrorMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same by-value mask shape.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_EnableResponse")]
        private static extern int acsc_EnableResponse_x86(nint Handle, Axis aIndex, SafetyControlMasks MotionErrorMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_EnableResponse")]
        private static extern int acsc_EnableResponse_x64(nint Handle, Axis aIndex, SafetyControlMasks MotionErrorMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same by-value mask shape.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DisableResponse")]
        private static extern int acsc_DisableResponse_x86(nint Handle, Axis aIndex, SafetyControlMasks MotionErrorMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DisableResponse")]
        private static extern int acsc_DisableResponse_x64(nint Handle, Axis aIndex, SafetyControlMasks MotionErrorMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// One mask goes in by value as WhatToCheckMask, and a second comes back through ref, so
        /// the call carries two values of the same enum type in opposite directions.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSafetyInput")]
        private static extern int acsc_GetSafetyInput_x86(nint Handle, Axis aIndex, SafetyControlMasks WhatToCheckMask, ref SafetyControlMasks pDetectedConditionsMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSafetyInput")]
        private static extern int acsc_GetSafetyInput_x64(nint Handle, Axis aIndex, SafetyControlMasks WhatToCheckMask, ref SafetyControlMasks pDetectedConditionsMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single ref mask result.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSafetyInputPort")]
        private static extern int acsc_GetSafetyInputPort_x86(nint Handle, Axis aIndex, ref SafetyControlMasks pInputMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSafetyInputPort")]
        private static extern int acsc_GetSafetyInputPort_x64(nint Handle, Axis aIndex, ref SafetyControlMasks pInputMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape as acsc_GetSafetyInputPort.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSafetyInputPortInv")]
        private static extern int acsc_GetSafetyInputPortInv_x86(nint Handle, Axis aIndex, ref SafetyControlMasks pInputMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSafetyInputPortInv")]
        private static extern int acsc_GetSafetyInputPortInv_x64(nint Handle, Axis aIndex, ref SafetyControlMasks pInputMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// NewValue goes in by value, mirroring the getter above.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetSafetyInputPortInv")]
        private static extern int acsc_SetSafetyInputPortInv_x86(nint Handle, Axis aIndex, SafetyControlMasks NewValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetSafetyInputPortInv")]
        private static extern int acsc_SetSafetyInputPortInv_x64(nint Handle, Axis aIndex, SafetyControlMasks NewValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// No wait block: the call blocks the calling thread inside native code for as long as it
        /// lasts, bounded by the int Timeout the native side receives. Calling it on a UI thread
        /// freezes that thread for the whole time.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitMotionEnd")]
        private static extern int acsc_WaitMotionEnd_x86(nint Handle, Axis aIndex, int Timeout);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitMotionEnd")]
        private static extern int acsc_WaitMotionEnd_x64(nint Handle, Axis aIndex, int Timeout);
        /// <summary>
        /// Same parameters as acsc_WaitMotionEnd.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitLogicalMotionEnd")]
        private static extern int acsc_WaitLogicalMotionEnd_x86(nint Handle, Axis aIndex, int Timeout);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitLogicalMotionEnd")]
        private static extern int acsc_WaitLogicalMotionEnd_x64(nint Handle, Axis aIndex, int Timeout);
        /// <summary>
        /// Timeout comes before the Axis here, the reverse of acsc_WaitMotionEnd. Both are ints at
        /// the native boundary, so swapped arguments compile and go through unnoticed.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitCollectEndExt")]
        private static extern int acsc_WaitCollectEndExt_x86(nint Handle, int Timeout, Axis objWithData);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitCollectEndExt")]
        private static extern int acsc_WaitCollectEndExt_x64(nint Handle, int Timeout, Axis objWithData);
        /// <summary>
        /// Timeout again precedes the object argument, here a ServoProcessor.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitSPDataCollectionEnd")]
        private static extern int acsc_WaitSPDataCollectionEnd_x86(nint Handle, int Timeout, ServoProcessor SP);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitSPDataCollectionEnd")]
        private static extern int acsc_WaitSPDataCollectionEnd_x64(nint Handle, int Timeout, ServoProcessor SP);
        /// <summary>
        /// ProgramBuffer comes before Timeout here.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitProgramEnd")]
        private static extern int acsc_WaitProgramEnd_x86(nint Handle, ProgramBuffer Buffer, int Timeout);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitProgramEnd")]
        private static extern int acsc_WaitProgramEnd_x64(nint Handle, ProgramBuffer Buffer, int Timeout);
        /// <summary>
        /// Enable is a plain int, not a bool, so the caller chooses the exact value sent.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitMotorEnabled")]
        private static extern int acsc_WaitMotorEnabled_x86(nint Handle, Axis aIndex, int Enable, int Timeout);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitMotorEnabled")]
        private static extern int acsc_WaitMotorEnabled_x64(nint Handle, Axis aIndex, int Enable, int Timeout);
        /// <summary>
        /// Value is a plain int, like Enable in acsc_WaitMotorEnabled.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitMotorCommutated")]
        private static extern int acsc_WaitMotorCommutated_x86(nint Handle, Axis aIndex, int Value, int Timeout);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitMotorCommutated")]
        private static extern int acsc_WaitMotorCommutated_x64(nint Handle, Axis aIndex, int Value, int Timeout);
        /// <summary>
        /// Port, Bit, State and Timeout are all ints, matched only by position.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitInput")]
        private static extern int acsc_WaitInput_x86(nint Handle, int Port, int Bit, int State, int Timeout);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitInput")]
        private static extern int acsc_WaitInput_x64(nint Handle, int Port, int Bit, int State, int Timeout);
        /// <summary>
        /// The delegate is marshalled as a native function pointer that stays valid only while the
        /// delegate object is reachable. A delegate created inline is safe only if the native side
        /// stops calling it before this call returns.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitUserCondition")]
        private static extern int acsc_WaitUserCondition_x86(nint Handle, ACSC_USER_CONDITION_FUNC UserFunction, int dwTimeout);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitUserCondition")]
        private static extern int acsc_WaitUserCondition_x64(nint Handle, ACSC_USER_CONDITION_FUNC UserFunction, int dwTimeout);
        /// <summary>
        /// Axis and Timeout; no wait block.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitPegReadyNT")]
        private static extern int acsc_WaitPegReadyNT_x86(nint Handle, Axis aIndex, int Timeout);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitPegReadyNT")]
        private static extern int acsc_WaitPegReadyNT_x64(nint Handle, Axis aIndex, int Timeout);
        /// <summary>
        /// pFunction becomes a native function pointer that is valid only while the delegate stays
        /// reachable. If the native side keeps it after this call, the caller must hold the
        /// delegate in a field for as long as it can fire.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetCallback")]
        private static extern int acsc_SetCallback_x86(nint Handle, ACSC_INTR_CALLBACK_FUNC pFunction, Interrupts Interrupt);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetCallback")]
        private static extern int acsc_SetCallback_x64(nint Handle, ACSC_INTR_CALLBACK_FUNC pFunction, Interrupts Interrupt);
        /// <summary>
        /// Adds pUserData, an nint passed through untouched, so any managed state meant to come
        /// back to the callback has to be reduced to an address, for example with
        /// GCHandle.ToIntPtr.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetCallbackExt")]
        private static extern int acsc_SetCallbackExt_x86(nint Handle, ACSC_INTR_CALLBACK_FUNC_EXT InterruptFunction, nint pUserData, Interrupts Interrupt);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetCallbackExt")]
        private static extern int acsc_SetCallbackExt_x64(nint Handle, ACSC_INTR_CALLBACK_FUNC_EXT InterruptFunction, nint pUserData, Interrupts Interrupt);
        /// <summary>
        /// Same lifetime rule for UserFunction as acsc_SetCallback, with an opaque pUserData.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_InstallCallback")]
        private static extern int acsc_InstallCallback_x86(nint Handle, ACSC_USER_CALLBACK_FUNCTION UserFunction, nint pUserData, Interrupts Interrupt);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_InstallCallback")]
        private static extern int acsc_InstallCallback_x64(nint Handle, ACSC_USER_CALLBACK_FUNCTION UserFunction, nint pUserData, Interrupts Interrupt);
        /// <summary>
        /// Same shape as acsc_InstallCallback with the EXT delegate type.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_InstallCallbackExt")]
        private static extern int acsc_InstallCallbackExt_x86(nint Handle, ACSC_USER_CALLBACK_FUNCTION_EXT UserFunction, nint pUserData, Interrupts Interrupt);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_InstallCallbackExt")]
        private static extern int acsc_InstallCallbackExt_x64(nint Handle, ACSC_USER_CALLBACK_FUNCTION_EXT UserFunction, nint pUserData, Interrupts Interrupt);
        /// <summary>
        /// Priority is a raw int.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetCallbackPriority")]
        private static extern int acsc_SetCallbackPriority_x86(nint Handle, int Priority);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetCallbackPriority")]
        private static extern int acsc_SetCallbackPriority_x64(nint Handle, int Priority);
        /// <summary>
        /// The mask is a 32-bit uint. acsc_SetCallbackMask below takes a 64-bit ulong, so a bit
        /// above 31, such as 1UL &lt;&lt; 40, fits only in that one.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetInterruptMask")]
        private static extern int acsc_SetInterruptMask_x86(nint Handle, Interrupts Interrupt, uint Mask);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetInterruptMask")]
        private static extern int acsc_SetInterruptMask_x64(nint Handle, Interrupts Interrupt, uint Mask);
        /// <summary>
        /// AXMASK_EXT is passed without ref; acsc_GetCallbackMaskExt above reads the same type back
        /// through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetCallbackMaskExt")]
        private static extern int acsc_SetCallbackMaskExt_x86(nint Handle, Interrupts Interrupt, AXMASK_EXT Mask);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetCallbackMaskExt")]
        private static extern int acsc_SetCallbackMaskExt_x64(nint Handle, Interrupts Interrupt, AXMASK_EXT Mask);
        /// <summary>
        /// 64-bit ulong mask, the wide counterpart of acsc_SetInterruptMask.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetCallbackMask")]
        private static extern int acsc_SetCallbackMask_x86(nint Handle, Interrupts Interrupt, ulong Mask);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetCallbackMask")]
        private static extern int acsc_SetCallbackMask_x64(nint Handle, Interrupts Interrupt, ulong Mask);
        /// <summary>
        /// ref uint result; it must be assigned before the call.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetInterruptMask")]
        private static extern int acsc_GetInterruptMask_x86(nint Handle, Interrupts Interrupt, ref uint pMask);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetInterruptMask")]
        private static extern int acsc_GetInterruptMask_x64(nint Handle, Interrupts Interrupt, ref uint pMask);
        /// <summary>
        /// ref ulong result, matching the width of acsc_SetCallbackMask.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetCallbackMask")]
        private static extern int acsc_GetCallbackMask_x86(nint Handle, Interrupts Interrupt, ref ulong pMask);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetCallbackMask")]
        private static extern int acsc_GetCallbackMask_x64(nint Handle, Interrupts Interrupt, ref ulong pMask);
        /// <summary>
        /// AcsplVariableType goes across as its integer, and Statement as an ANSI copy.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DeclareVariable")]
        private static extern int acsc_DeclareVariable_x86(nint Handle, AcsplVariableType VariableType, string Statement, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DeclareVariable")]
        private static extern int acsc_DeclareVariable_x64(nint Handle, AcsplVariableType VariableType, string Statement, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Handle and wait block only.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ClearVariables")]
        private static extern int acsc_ClearVariables_x86(nint Handle, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ClearVariables")]
        private static extern int acsc_ClearVariables_x64(nint Handle, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The text is written into Buffer, sized by BufferSize at or below Buffer.Capacity, and
        /// pQuantity comes back through a pointer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetFirmwareVersion")]
        private static extern int acsc_GetFirmwareVersion_x86(nint Handle, StringBuilder Buffer, int BufferSize, ref int pQuantity, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetFirmwareVersion")]
        private static extern int acsc_GetFirmwareVersion_x64(nint Handle, StringBuilder Buffer, int BufferSize, ref int pQuantity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same text-buffer pattern as acsc_GetFirmwareVersion.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSerialNumber")]
        private static extern int acsc_GetSerialNumber_x86(nint Handle, StringBuilder Buffer, int BufferSize, ref int pQuantity, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSerialNumber")]
        private static extern int acsc_GetSerialNumber_x64(nint Handle, StringBuilder Buffer, int BufferSize, ref int pQuantity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Like acsc_Kill with an extra int Flags, which is a plain int rather than the MotionFlags
        /// enum.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_KillExt")]
        private static extern int acsc_KillExt_x86(nint Handle, Axis aIndex, int Flags, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_KillExt")]
        private static extern int acsc_KillExt_x64(nint Handle, Axis aIndex, int Flags, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Like acsc_Disable with an int Flags.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DisableExt")]
        private static extern int acsc_DisableExt_x86(nint Handle, Axis aIndex, int Flags, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DisableExt")]
        private static extern int acsc_DisableExt_x64(nint Handle, Axis aIndex, int Flags, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The error code comes back as an int through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetMotorError")]
        private static extern int acsc_GetMotorError_x86(nint Handle, Axis aIndex, ref int pMotorError, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetMotorError")]
        private static extern int acsc_GetMotorError_x64(nint Handle, Axis aIndex, ref int pMotorError, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same int-through-ref shape.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetMotionError")]
        private static extern int acsc_GetMotionError_x86(nint Handle, Axis aIndex, ref int pMotionError, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetMotionError")]
        private static extern int acsc_GetMotionError_x64(nint Handle, Axis aIndex, ref int pMotionError, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Keyed by ProgramBuffer rather than Axis; int through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetProgramError")]
        private static extern int acsc_GetProgramError_x86(nint Handle, ProgramBuffer Buffer, ref int pProgramError, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetProgramError")]
        private static extern int acsc_GetProgramError_x64(nint Handle, ProgramBuffer Buffer, ref int pProgramError, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Neither this import nor the other three DPRAM imports below takes a wait block. The
        /// address is a plain int and the value comes back through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadDPRAMInteger")]
        private static extern int acsc_ReadDPRAMInteger_x86(nint Handle, int AddressDPRAM, ref int pValue);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadDPRAMInteger")]
        private static extern int acsc_ReadDPRAMInteger_x64(nint Handle, int AddressDPRAM, ref int pValue);
        /// <summary>
        /// Address and value both go by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteDPRAMInteger")]
        private static extern int acsc_WriteDPRAMInteger_x86(nint Handle, int AddressDPRAM, int Value);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteDPRAMInteger")]
        private static extern int acsc_WriteDPRAMInteger_x64(nint Handle, int AddressDPRAM, int Value);
        /// <summary>
        /// Same shape as acsc_ReadDPRAMInteger with a ref double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadDPRAMReal")]
        private static extern int acsc_ReadDPRAMReal_x86(nint Handle, int AddressDPRAM, ref double pValue);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadDPRAMReal")]
        private static extern int acsc_ReadDPRAMReal_x64(nint Handle, int AddressDPRAM, ref double pValue);
        /// <summary>
        /// Address and double value by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteDPRAMReal")]
        private static extern int acsc_WriteDPRAMReal_x86(nint Handle, int AddressDPRAM, double Value);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteDPRAMReal")]
        private static extern int acsc_WriteDPRAMReal_x64(nint Handle, int AddressDPRAM, double Value);
        /// <summary>
        /// VariableName is an ANSI copy, and the address comes back as a uint through ref; the
        /// shared-memory imports below take a uint Address of exactly this type.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetSharedMemoryAddress")]
        private static extern int acsc_GetSharedMemoryAddress_x86(nint Handle, ProgramBuffer Buffer, string VariableName, ref uint pAddress, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetSharedMemoryAddress")]
        private static extern int acsc_GetSharedMemoryAddress_x64(nint Handle, ProgramBuffer Buffer, string VariableName, ref uint pAddress, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Address is the uint from acsc_GetSharedMemoryAddress, and the index ranges select
        /// elements. Buffer is a pinned double array written in place and must hold every selected
        /// element.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadSharedMemoryReal")]
        private static extern int acsc_ReadSharedMemoryReal_x86(nint Handle, uint Address, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, double[] Buffer);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadSharedMemoryReal")]
        private static extern int acsc_ReadSharedMemoryReal_x64(nint Handle, uint Address, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, double[] Buffer);
        /// <summary>
        /// Same shape with a pinned int array.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadSharedMemoryInteger")]
        private static extern int acsc_ReadSharedMemoryInteger_x86(nint Handle, uint Address, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, int[] Buffer);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadSharedMemoryInteger")]
        private static extern int acsc_ReadSharedMemoryInteger_x64(nint Handle, uint Address, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, int[] Buffer);
        /// <summary>
        /// Write direction with doubles; the array is read in place.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteSharedMemoryReal")]
        private static extern int acsc_WriteSharedMemoryReal_x86(nint Handle, uint Address, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, double[] Buffer);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteSharedMemoryReal")]
        private static extern int acsc_WriteSharedMemoryReal_x64(nint Handle, uint Address, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, double[] Buffer);
        /// <summary>
        /// Write direction with ints.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteSharedMemoryInteger")]
        private static extern int acsc_WriteSharedMemoryInteger_x86(nint Handle, uint Address, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, int[] Buffer);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteSharedMemoryInteger")]
        private static extern int acsc_WriteSharedMemoryInteger_x64(nint Handle, uint Address, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, int[] Buffer);
        /// <summary>
        /// No handle: IpAddress is an ANSI string and PrivilegeLevel an int.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetServerExt")]
        private static extern int acsc_SetServerExt_x86(string IpAddress, int PrivilegeLevel);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetServerExt")]
        private static extern int acsc_SetServerExt_x64(string IpAddress, int PrivilegeLevel);
        /// <summary>
        /// Port and DataPort are strings here, not ints, so numeric ports must be formatted as text
        /// before the call. Password is an ANSI copy freed after the call.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetServerExtLogin")]
        private static extern int acsc_SetServerExtLogin_x86(string IpAddress, int PrivilegeLevel, string Password, string Port, string DataPort);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetServerExtLogin")]
        private static extern int acsc_SetServerExtLogin_x64(string IpAddress, int PrivilegeLevel, string Password, string Port, string DataPort);
        /// <summary>
        /// Target and IndexTransientTimeout are doubles, and Delay, Period, Pulse and Pin are ints,
        /// all matched by position.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegI")]
        private static extern int acsc_PegI_x86(nint Handle, MotionFlags Flags, Axis aIndex, double Target, int Delay, int Period, int Pulse, int Pin, double IndexTransientTimeout, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegI")]
        private static extern int acsc_PegI_x64(nint Handle, MotionFlags Flags, Axis aIndex, double Target, int Delay, int Period, int Pulse, int Pin, double IndexTransientTimeout, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// StateRelation and StateType are ANSI strings, and StateMask is an int.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegR")]
        private static extern int acsc_PegR_x86(nint Handle, MotionFlags Flags, Axis aIndex, double Target, string StateRelation, string StateType, int StateMask, double IndexTransientTimeout, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegR")]
        private static extern int acsc_PegR_x64(nint Handle, MotionFlags Flags, Axis aIndex, double Target, string StateRelation, string StateType, int StateMask, double IndexTransientTimeout, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Three increment doubles and Distance, then Pin and IndexTransientTimeout.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegInc")]
        private static extern int acsc_PegInc_x86(nint Handle, MotionFlags Flags, Axis aIndex, double StartIncrement, double EndIncrement, double StepIncrement, double Distance, int Pin, double IndexTransientTimeout, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegInc")]
        private static extern int acsc_PegInc_x64(nint Handle, MotionFlags Flags, Axis aIndex, double StartIncrement, double EndIncrement, double StepIncrement, double Distance, int Pin, double IndexTransientTimeout, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Identical signature to acsc_PegR; only the entry point differs.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegRandom")]
        private static extern int acsc_PegRandom_x86(nint Handle, MotionFlags Flags, Axis aIndex, double Target, string StateRelation, string StateType, int StateMask, double IndexTransientTimeout, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegRandom")]
        private static extern int acsc_PegRandom_x64(nint Handle, MotionFlags Flags, Axis aIndex, double Target, string StateRelation, string StateType, int StateMask, double IndexTransientTimeout, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// PinsMask is a ushort, so only 16 bits can be expressed: values 0 through 65535.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AssignPins")]
        private static extern int acsc_AssignPins_x86(nint Handle, Axis aIndex, ushort PinsMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AssignPins")]
        private static extern int acsc_AssignPins_x64(nint Handle, Axis aIndex, ushort PinsMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single axis.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StopPeg")]
        private static extern int acsc_StopPeg_x86(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StopPeg")]
        private static extern int acsc_StopPeg_x64(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Trigger and Output are plain ints.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AssignPegNT")]
        private static extern int acsc_AssignPegNT_x86(nint Handle, Axis aIndex, int Trigger, int Output, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AssignPegNT")]
        private static extern int acsc_AssignPegNT_x64(nint Handle, Axis aIndex, int Trigger, int Output, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// MotionFlags comes first, then the axis and two ints.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AssignPegNTV2")]
        private static extern int acsc_AssignPegNTV2_x86(nint Handle, MotionFlags Flags, Axis aIndex, int PegGroupNumber, int RegisterSource, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AssignPegNTV2")]
        private static extern int acsc_AssignPegNTV2_x64(nint Handle, MotionFlags Flags, Axis aIndex, int PegGroupNumber, int RegisterSource, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Outputs and Polarity are ints.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AssignPegOutputsNT")]
        private static extern int acsc_AssignPegOutputsNT_x86(nint Handle, Axis aIndex, int Outputs, int Polarity, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AssignPegOutputsNT")]
        private static extern int acsc_AssignPegOutputsNT_x64(nint Handle, Axis aIndex, int Outputs, int Polarity, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Marker and Inputs are ints.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_AssignFastInputsNT")]
        private static extern int acsc_AssignFastInputsNT_x86(nint Handle, Axis aIndex, int Marker, int Inputs, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_AssignFastInputsNT")]
        private static extern int acsc_AssignFastInputsNT_x64(nint Handle, Axis aIndex, int Marker, int Inputs, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Like acsc_PegInc but with an int Period in place of Pin.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegIncNT")]
        private static extern int acsc_PegIncNT_x86(nint Handle, MotionFlags Flags, Axis aIndex, double StartIncrement, double EndIncrement, double IncrementChange, double Distance, int Period, double IndexTransientTimeout, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegIncNT")]
        private static extern int acsc_PegIncNT_x64(nint Handle, MotionFlags Flags, Axis aIndex, double StartIncrement, double EndIncrement, double IncrementChange, double Distance, int Period, double IndexTransientTimeout, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Appends six optional values of alternating int and double type; each type must match its
        /// slot, or C# picks an implicit conversion where one exists, such as int to double, and
        /// the wrong value goes through.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegIncNTV2")]
        private static extern int acsc_PegIncNTV2_x86(nint Handle, MotionFlags Flags, Axis aIndex, double StartIncrement, double EndIncrement, double IncrementChange, double Distance, int Period, double IndexTransientTimeout, int OptValue00, double OptValue01, int OptValue1, double OptValue2, int OptValue3, double OptValue4, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegIncNTV2")]
        private static extern int acsc_PegIncNTV2_x64(nint Handle, MotionFlags Flags, Axis aIndex, double StartIncrement, double EndIncrement, double IncrementChange, double Distance, int Period, double IndexTransientTimeout, int OptValue00, double OptValue01, int OptValue1, double OptValue2, int OptValue3, double OptValue4, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Three ints follow IndexTransientTimeout, then two strings, an int mask and a double
        /// Period.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegRandomNT")]
        private static extern int acsc_PegRandomNT_x86(nint Handle, MotionFlags Flags, Axis aIndex, double IndexTransientTimeout, int MasterType, int RelationSymbol, int MaskOrValue, string StateRelation, string StateType, int StateMask, double Period, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegRandomNT")]
        private static extern int acsc_PegRandomNT_x64(nint Handle, MotionFlags Flags, Axis aIndex, double IndexTransientTimeout, int MasterType, int RelationSymbol, int MaskOrValue, string StateRelation, string StateType, int StateMask, double Period, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Appends five optional values, int then double, double, int, double, after Period.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_PegRandomNTV2")]
        private static extern int acsc_PegRandomNTV2_x86(nint Handle, MotionFlags Flags, Axis aIndex, double IndexTransientTimeout, int MasterType, int RelationSymbol, int MaskOrValue, string StateRelation, string StateType, int StateMask, double Period, int OptValue0, double OptValue00, double OptValue01, int OptValue1, double OptValue2, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_PegRandomNTV2")]
        private static extern int acsc_PegRandomNTV2_x64(nint Handle, MotionFlags Flags, Axis aIndex, double IndexTransientTimeout, int MasterType, int RelationSymbol, int MaskOrValue, string StateRelation, string StateType, int StateMask, double Period, int OptValue0, double OptValue00, double OptValue01, int OptValue1, double OptValue2, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single axis.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StartPegNT")]
        private static extern int acsc_StartPegNT_x86(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StartPegNT")]
        private static extern int acsc_StartPegNT_x64(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Single axis.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StopPegNT")]
        private static extern int acsc_StopPegNT_x86(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StopPegNT")]
        private static extern int acsc_StopPegNT_x64(nint Handle, Axis aIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The Zone argument goes across as its integer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationOn")]
        private static extern int acsc_DynamicErrorCompensationOn_x86(nint Handle, Axis aIndex, Zone zone2Use, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationOn")]
        private static extern int acsc_DynamicErrorCompensationOn_x64(nint Handle, Axis aIndex, Zone zone2Use, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same parameters as acsc_DynamicErrorCompensationOn.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationOff")]
        private static extern int acsc_DynamicErrorCompensationOff_x86(nint Handle, Axis aIndex, Zone zone2Use, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationOff")]
        private static extern int acsc_DynamicErrorCompensationOff_x64(nint Handle, Axis aIndex, Zone zone2Use, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same parameters again.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationRemove")]
        private static extern int acsc_DynamicErrorCompensationRemove_x86(nint Handle, Axis aIndex, Zone zone2Use, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationRemove")]
        private static extern int acsc_DynamicErrorCompensationRemove_x64(nint Handle, Axis aIndex, Zone zone2Use, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Two offset doubles, an ANSI expression and an int TableLen follow the zone.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensation1D")]
        private static extern int acsc_DynamicErrorCompensation1D_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor, Zone zone2Use, double offsetFC, double offsetCF, string ExpressionForPosition, int TableLen, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensation1D")]
        private static extern int acsc_DynamicErrorCompensation1D_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor, Zone zone2Use, double offsetFC, double offsetCF, string ExpressionForPosition, int TableLen, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Table positions and values go across as ANSI strings, not arrays, with TableLenFC as an
        /// int.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationN1D")]
        private static extern int acsc_DynamicErrorCompensationN1D_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedAxis, Zone zone2Use, string LowerTargPositionsFC, string CompValuesFC, int TableLenFC, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationN1D")]
        private static extern int acsc_DynamicErrorCompensationN1D_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedAxis, Zone zone2Use, string LowerTargPositionsFC, string CompValuesFC, int TableLenFC, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// tableLenFC is a double here, unlike the int table lengths of the other variants, so it
        /// should be passed as a whole number written as a double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationA1D")]
        private static extern int acsc_DynamicErrorCompensationA1D_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor, Zone zone2Use, double offsetFC, double tableLenFC, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationA1D")]
        private static extern int acsc_DynamicErrorCompensationA1D_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor, Zone zone2Use, double offsetFC, double tableLenFC, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Two axes, four doubles, one expression string and two int table lengths.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensation2D")]
        private static extern int acsc_DynamicErrorCompensation2D_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor1, Axis compensatingMotor2, Zone zone2Use, double offsetFC, double offsetCF, double cyclFC, double cyclCF, string ExpressionForCompensationTable, int TableLenFC, int TableLenCF, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensation2D")]
        private static extern int acsc_DynamicErrorCompensation2D_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor1, Axis compensatingMotor2, Zone zone2Use, double offsetFC, double offsetCF, double cyclFC, double cyclCF, string ExpressionForCompensationTable, int TableLenFC, int TableLenCF, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Three ANSI strings carry the tables, then two int lengths.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationN2D")]
        private static extern int acsc_DynamicErrorCompensationN2D_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedAxis, Axis compensatingAxis, Zone zone2Use, string LowerTargPositionsFC, string LowerTargPositionsCF, string CompTable, int TableLenFC, int TableLenCF, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationN2D")]
        private static extern int acsc_DynamicErrorCompensationN2D_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedAxis, Axis compensatingAxis, Zone zone2Use, string LowerTargPositionsFC, string LowerTargPositionsCF, string CompTable, int TableLenFC, int TableLenCF, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Two axes and one offset double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationA2D")]
        private static extern int acsc_DynamicErrorCompensationA2D_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor, Axis compensatingMotor, Zone zone2Use, double offsetFC, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationA2D")]
        private static extern int acsc_DynamicErrorCompensationA2D_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor, Axis compensatingMotor, Zone zone2Use, double offsetFC, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Three axes, six doubles, two strings and three int lengths, all positional.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensation3D2")]
        private static extern int acsc_DynamicErrorCompensation3D2_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor1, Axis compensatingMotor2, Axis compensatingMotor3, Zone zone2Use, double offsetFC, double offsetCF1, double offCF2, double cyclFC, double cyclCF1, double cyclCF2, string ExpressionForCompensationTable, string Mask2Motor3RelatedTables, int TableLenFC, int TableLenCF1, int TableLenC2, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensation3D2")]
        private static extern int acsc_DynamicErrorCompensation3D2_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor1, Axis compensatingMotor2, Axis compensatingMotor3, Zone zone2Use, double offsetFC, double offsetCF1, double offCF2, double cyclFC, double cyclCF1, double cyclCF2, string ExpressionForCompensationTable, string Mask2Motor3RelatedTables, int TableLenFC, int TableLenCF1, int TableLenC2, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Adds MaskFor3rdMotorRelatedTables before Mask2Motor3RelatedTables, compared with the 3D2
        /// form.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensation3D3")]
        private static extern int acsc_DynamicErrorCompensation3D3_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor1, Axis compensatingMotor2, Axis compensatingMotor3, Zone zone2Use, double offsetFC, double offsetCF1, double offCF2, double cyclFC, double cyclCF1, double cyclCF2, string ExpressionForCompensationTable, string MaskFor3rdMotorRelatedTables, string Mask2Motor3RelatedTables, int TableLenFC, int TableLenCF1, int TableLenC2, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensation3D3")]
        private static extern int acsc_DynamicErrorCompensation3D3_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor1, Axis compensatingMotor2, Axis compensatingMotor3, Zone zone2Use, double offsetFC, double offsetCF1, double offCF2, double cyclFC, double cyclCF1, double cyclCF2, string ExpressionForCompensationTable, string MaskFor3rdMotorRelatedTables, string Mask2Motor3RelatedTables, int TableLenFC, int TableLenCF1, int TableLenC2, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Five strings in a fixed order follow the six doubles; they share one type, so two
        /// swapped strings compile and go through.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensation3D5")]
        private static extern int acsc_DynamicErrorCompensation3D5_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor1, Axis compensatingMotor2, Axis compensatingMotor3, Zone zone2Use, double offsetFC, double offsetCF1, double offCF2, double cyclFC, double cyclCF1, double cyclCF2, string Mask2Motor3RelatedTables23, string ExpressionForCompensationTable23, string Mask2Motor3RelatedTables12, string ExpressionForCompensationTable12, string MaskFor3rdMotorRelatedTables, int TableLenFC, int TableLenCF1, int TableLenC2, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensation3D5")]
        private static extern int acsc_DynamicErrorCompensation3D5_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor1, Axis compensatingMotor2, Axis compensatingMotor3, Zone zone2Use, double offsetFC, double offsetCF1, double offCF2, double cyclFC, double cyclCF1, double cyclCF2, string Mask2Motor3RelatedTables23, string ExpressionForCompensationTable23, string Mask2Motor3RelatedTables12, string ExpressionForCompensationTable12, string MaskFor3rdMotorRelatedTables, int TableLenFC, int TableLenCF1, int TableLenC2, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Ten ANSI strings come between the doubles and the three int lengths.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensation3DA")]
        private static extern int acsc_DynamicErrorCompensation3DA_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor1, Axis compensatingMotor2, Axis compensatingMotor3, Zone zone2Use, double offsetFC, double offsetCF1, double offCF2, double cyclFC, double cyclCF1, double cyclCF2, string compensationTableFC, string compensationTableCF1, string compensationTableCF2, string MaskFor3rdMotorRelatedTables, string Mask2Motor3RelatedTables23, string Mask2Motor3RelatedTables12, string Mask0Motor3RelatedTables2, string Mask0Motor3RelatedTables1, string Mask0Motor3RelatedTables0, string compensationTable0001, int TableLenFC, int TableLenCF1, int TableLenC2, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensation3DA")]
        private static extern int acsc_DynamicErrorCompensation3DA_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor1, Axis compensatingMotor2, Axis compensatingMotor3, Zone zone2Use, double offsetFC, double offsetCF1, double offCF2, double cyclFC, double cyclCF1, double cyclCF2, string compensationTableFC, string compensationTableCF1, string compensationTableCF2, string MaskFor3rdMotorRelatedTables, string Mask2Motor3RelatedTables23, string Mask2Motor3RelatedTables12, string Mask0Motor3RelatedTables2, string Mask0Motor3RelatedTables1, string Mask0Motor3RelatedTables0, string compensationTable0001, int TableLenFC, int TableLenCF1, int TableLenC2, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Five strings followed by three int lengths whose names begin with Upper.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationN3D2")]
        private static extern int acsc_DynamicErrorCompensationN3D2_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor0, Axis compensatingMotor1, Axis compensatingMotor2, Zone zone2Use, string LowerTargPositionsFC, string LowerTargPositionsCF1, string LowerTargPositions2, string CompTables, string CompTables2, int UpperLenFC, int UpperLenCF1, int UpperLen2, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationN3D2")]
        private static extern int acsc_DynamicErrorCompensationN3D2_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor0, Axis compensatingMotor1, Axis compensatingMotor2, Zone zone2Use, string LowerTargPositionsFC, string LowerTargPositionsCF1, string LowerTargPositions2, string CompTables, string CompTables2, int UpperLenFC, int UpperLenCF1, int UpperLen2, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Adds UpperTargPositions2 after LowerTargPositions2.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationN3D3")]
        private static extern int acsc_DynamicErrorCompensationN3D3_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor0, Axis compensatingMotor1, Axis compensatingMotor2, Zone zone2Use, string LowerTargPositionsFC, string LowerTargPositionsCF1, string LowerTargPositions2, string UpperTargPositions2, string CompTables, string CompTables2, int UpperLenFC, int UpperLenCF1, int UpperLen2, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationN3D3")]
        private static extern int acsc_DynamicErrorCompensationN3D3_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor0, Axis compensatingMotor1, Axis compensatingMotor2, Zone zone2Use, string LowerTargPositionsFC, string LowerTargPositionsCF1, string LowerTargPositions2, string UpperTargPositions2, string CompTables, string CompTables2, int UpperLenFC, int UpperLenCF1, int UpperLen2, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Eight strings before the int lengths.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationN3D5")]
        private static extern int acsc_DynamicErrorCompensationN3D5_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor0, Axis compensatingMotor1, Axis compensatingMotor2, Zone zone2Use, string LowerTargPositionsFC, string LowerTargPositionsCF1, string LowerTargPositions2, string lowerTargPositions12, string lowerTargPositions23, string compTable2, string compTable12, string compTable23, int UpperLenFC, int UpperLenCF1, int UpperLen2, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationN3D5")]
        private static extern int acsc_DynamicErrorCompensationN3D5_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor0, Axis compensatingMotor1, Axis compensatingMotor2, Zone zone2Use, string LowerTargPositionsFC, string LowerTargPositionsCF1, string LowerTargPositions2, string lowerTargPositions12, string lowerTargPositions23, string compTable2, string compTable12, string compTable23, int UpperLenFC, int UpperLenCF1, int UpperLen2, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Thirteen strings before the int lengths; any null among them goes across as a null
        /// pointer.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DynamicErrorCompensationN3DA")]
        private static extern int acsc_DynamicErrorCompensationN3DA_x86(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor0, Axis compensatingMotor1, Axis compensatingMotor2, Zone zone2Use, string LowerTargPositionsFC, string LowerTargPositionsCF1, string LowerTargPositions2, string lowerTargPositions12, string lowerTargPositions23, string compTable2, string compTable12, string compTable23, string compTable0, string compTable1, string compTable0001, string compTable0002, string compTable0012, int UpperLenFC, int UpperLenCF1, int UpperLen2, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DynamicErrorCompensationN3DA")]
        private static extern int acsc_DynamicErrorCompensationN3DA_x64(nint Handle, DynamicErrorCompensationFlags Flags, Axis compensatedMotor0, Axis compensatingMotor1, Axis compensatingMotor2, Zone zone2Use, string LowerTargPositionsFC, string LowerTargPositionsCF1, string LowerTargPositions2, string lowerTargPositions12, string lowerTargPositions23, string compTable2, string compTable12, string compTable23, string compTable0, string compTable1, string compTable0001, string compTable0002, string compTable0012, int UpperLenFC, int UpperLenCF1, int UpperLen2, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// FilePath and VariableName are ANSI copies, and four ints set the offset, separator
        /// skipping and index range.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadFileToIntegerVariable")]
        private static extern int acsc_LoadFileToIntegerVariable_x86(nint Handle, ProgramBuffer Buffer, string FilePath, int OffsetInFile, int SkipSeparators, int StartIndex, int EndIndex, string VariableName, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadFileToIntegerVariable")]
        private static extern int acsc_LoadFileToIntegerVariable_x64(nint Handle, ProgramBuffer Buffer, string FilePath, int OffsetInFile, int SkipSeparators, int StartIndex, int EndIndex, string VariableName, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same parameters as the integer variant, bound to the real export.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadFileToRealVariable")]
        private static extern int acsc_LoadFileToRealVariable_x86(nint Handle, ProgramBuffer Buffer, string FilePath, int OffsetInFile, int SkipSeparators, int StartIndex, int EndIndex, string VariableName, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadFileToRealVariable")]
        private static extern int acsc_LoadFileToRealVariable_x64(nint Handle, ProgramBuffer Buffer, string FilePath, int OffsetInFile, int SkipSeparators, int StartIndex, int EndIndex, string VariableName, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Two enum masks, ACSC_LOG_DETALIZATION_LEVEL and ACSC_LOG_DATA_PRESENTATION, each sent as
        /// its integer; no wait block.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_SetLogFileOptions")]
        private static extern int acsc_SetLogFileOptions_x86(nint Handle, ACSC_LOG_DETALIZATION_LEVEL EnableLogMask, ACSC_LOG_DATA_PRESENTATION LogPresentationMask);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_SetLogFileOptions")]
        private static extern int acsc_SetLogFileOptions_x64(nint Handle, ACSC_LOG_DETALIZATION_LEVEL EnableLogMask, ACSC_LOG_DATA_PRESENTATION LogPresentationMask);
        /// <summary>
        /// MotorServiceSettings is a C# bool sent as a 4-byte BOOL. ReplyComment and FilePath are
        /// ANSI strings, and the rest are ints.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_LoadDataToController")]
        private static extern int acsc_LoadDataToController_x86(nint Handle, int Flags, string ReplyComment, int OffsetInFile, int StartIndex, int EndIndex, int Column, string FilePath, int RegPortNumber, bool MotorServiceSettings, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_LoadDataToController")]
        private static extern int acsc_LoadDataToController_x64(nint Handle, int Flags, string ReplyComment, int OffsetInFile, int StartIndex, int EndIndex, int Column, string FilePath, int RegPortNumber, bool MotorServiceSettings, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// IsCreateFile is a 4-byte BOOL. There are two index ranges, as in acsc_ReadInteger, plus
        /// a Column int.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_UploadDataFromController")]
        private static extern int acsc_UploadDataFromController_x86(nint Handle, int Flags, string AddressOrVariableName, int StartIndex0, int EndIndex0, int StartIndex1, int EndIndex1, int Column, string ReplyComment, string FilePath, bool IsCreateFile, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_UploadDataFromController")]
        private static extern int acsc_UploadDataFromController_x64(nint Handle, int Flags, string AddressOrVariableName, int StartIndex0, int EndIndex0, int StartIndex1, int EndIndex1, int Column, string ReplyComment, string FilePath, bool IsCreateFile, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// DestinationName comes before SourceName; both are strings, so swapping them compiles and
        /// goes through.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CopyFileToController")]
        private static extern int acsc_CopyFileToController_x86(nint Handle, string DestinationName, string SourceName, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CopyFileToController")]
        private static extern int acsc_CopyFileToController_x64(nint Handle, string DestinationName, string SourceName, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// One ANSI name and the wait block.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DeleteFileFromController")]
        private static extern int acsc_DeleteFileFromController_x86(nint Handle, string SourceName, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DeleteFileFromController")]
        private static extern int acsc_DeleteFileFromController_x64(nint Handle, string SourceName, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// pInfo is ref, so the ACSC_CONNECTION_INFO must be initialized before the call and comes
        /// back with the native contents.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetConnectionInfo")]
        private static extern int acsc_GetConnectionInfo_x86(nint Handle, ref ACSC_CONNECTION_INFO pInfo);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetConnectionInfo")]
        private static extern int acsc_GetConnectionInfo_x64(nint Handle, ref ACSC_CONNECTION_INFO pInfo);
        /// <summary>
        /// Takes an array of ACSC_CONNECTION_DESC with no handle and no count. Arrays default to In
        /// only, so changes made on the native side to a copied element are not brought back.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_TerminateConnection")]
        private static extern int acsc_TerminateConnection_x86(ACSC_CONNECTION_DESC[] pConnection);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_TerminateConnection")]
        private static extern int acsc_TerminateConnection_x64(ACSC_CONNECTION_DESC[] pConnection);
        /// <summary>
        /// No arguments; int status only.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_RegisterEmergencyStop")]
        private static extern int acsc_RegisterEmergencyStop_x86();
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_RegisterEmergencyStop")]
        private static extern int acsc_RegisterEmergencyStop_x64();
        /// <summary>
        /// No arguments, like its register counterpart.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_UnregisterEmergencyStop")]
        private static extern int acsc_UnregisterEmergencyStop_x86();
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_UnregisterEmergencyStop")]
        private static extern int acsc_UnregisterEmergencyStop_x64();
        /// <summary>
        /// uint result with no handle, shaped like acsc_GetLibraryVersion.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetUMDVersion")]
        private static extern uint acsc_GetUMDVersion_x86();
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetUMDVersion")]
        private static extern uint acsc_GetUMDVersion_x64();
        /// <summary>
        /// TimeoutAsSecond is an int passed by value; no wait block.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ControllerReboot")]
        private static extern int acsc_ControllerReboot_x86(nint Handle, int TimeoutAsSecond);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ControllerReboot")]
        private static extern int acsc_ControllerReboot_x64(nint Handle, int TimeoutAsSecond);
        /// <summary>
        /// Same parameters as acsc_ControllerReboot.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ControllerFactoryDefault")]
        private static extern int acsc_ControllerFactoryDefault_x86(nint Handle, int TimeoutAsSecond);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ControllerFactoryDefault")]
        private static extern int acsc_ControllerFactoryDefault_x64(nint Handle, int TimeoutAsSecond);
        /// <summary>
        /// ref EtherCATFlags result; it must be assigned before the call.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATState")]
        private static extern int acsc_GetEtherCATState_x86(nint Handle, ref EtherCATFlags pEtherCATFlags, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATState")]
        private static extern int acsc_GetEtherCATState_x64(nint Handle, ref EtherCATFlags pEtherCATFlags, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The error mask comes back as a plain int through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATError")]
        private static extern int acsc_GetEtherCATError_x86(nint Handle, ref int pEtherCATErrorMask, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATError")]
        private static extern int acsc_GetEtherCATError_x64(nint Handle, ref int pEtherCATErrorMask, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Flags, an int Offset and an ANSI expression string.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_MapEtherCATInput")]
        private static extern int acsc_MapEtherCATInput_x86(nint Handle, EtherCATFlags Flags, int Offset, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_MapEtherCATInput")]
        private static extern int acsc_MapEtherCATInput_x64(nint Handle, EtherCATFlags Flags, int Offset, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same parameters as acsc_MapEtherCATInput.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_MapEtherCATOutput")]
        private static extern int acsc_MapEtherCATOutput_x86(nint Handle, EtherCATFlags Flags, int Offset, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_MapEtherCATOutput")]
        private static extern int acsc_MapEtherCATOutput_x64(nint Handle, EtherCATFlags Flags, int Offset, string ExpressionForMotion, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Handle and wait block only.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_UnmapEtherCATInputsOutputs")]
        private static extern int acsc_UnmapEtherCATInputsOutputs_x86(nint Handle, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_UnmapEtherCATInputsOutputs")]
        private static extern int acsc_UnmapEtherCATInputsOutputs_x64(nint Handle, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Three ints pick the item, and the result comes back as a double through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveIndex")]
        private static extern int acsc_GetEtherCATSlaveIndex_x86(nint Handle, int LogicalIndex, int TypeOfLogicalIndex, int ValueType, ref double pEtherCATValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveIndex")]
        private static extern int acsc_GetEtherCATSlaveIndex_x64(nint Handle, int LogicalIndex, int TypeOfLogicalIndex, int ValueType, ref double pEtherCATValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// SlaveName is an ANSI string; the offset returns as a double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveOffset")]
        private static extern int acsc_GetEtherCATSlaveOffset_x86(nint Handle, string SlaveName, int TypeOfOffset, ref double pSlaveOffset, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveOffset")]
        private static extern int acsc_GetEtherCATSlaveOffset_x64(nint Handle, string SlaveName, int TypeOfOffset, ref double pSlaveOffset, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// acsc_GetEtherCATSlaveOffset with EtherCATFlags placed right after the handle.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveOffsetV2")]
        private static extern int acsc_GetEtherCATSlaveOffsetV2_x86(nint Handle, EtherCATFlags Flags, string SlaveName, int TypeOfOffset, ref double pSlaveOffset, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveOffsetV2")]
        private static extern int acsc_GetEtherCATSlaveOffsetV2_x64(nint Handle, EtherCATFlags Flags, string SlaveName, int TypeOfOffset, ref double pSlaveOffset, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Int index in, double out through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveVendorID")]
        private static extern int acsc_GetEtherCATSlaveVendorID_x86(nint Handle, int SlaveIndex, ref double pSlaveVendorID, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveVendorID")]
        private static extern int acsc_GetEtherCATSlaveVendorID_x64(nint Handle, int SlaveIndex, ref double pSlaveVendorID, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Adds EtherCATFlags first, as the other V2 forms do.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveVendorIDV2")]
        private static extern int acsc_GetEtherCATSlaveVendorIDV2_x86(nint Handle, EtherCATFlags Flags, int SlaveIndex, ref double pSlaveVendorID, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveVendorIDV2")]
        private static extern int acsc_GetEtherCATSlaveVendorIDV2_x64(nint Handle, EtherCATFlags Flags, int SlaveIndex, ref double pSlaveVendorID, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The output parameter is named pSlaveVendorID, but it is simply the double through ref
        /// that this export fills.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveSerialNumber")]
        private static extern int acsc_GetEtherCATSlaveSerialNumber_x86(nint Handle, EtherCATFlags Flags, int SlaveIndex, ref double pSlaveVendorID, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveSerialNumber")]
        private static extern int acsc_GetEtherCATSlaveSerialNumber_x64(nint Handle, EtherCATFlags Flags, int SlaveIndex, ref double pSlaveVendorID, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same int-in, double-out shape.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveProductID")]
        private static extern int acsc_GetEtherCATSlaveProductID_x86(nint Handle, int SlaveIndex, ref double pSlaveProductID, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveProductID")]
        private static extern int acsc_GetEtherCATSlaveProductID_x64(nint Handle, int SlaveIndex, ref double pSlaveProductID, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// V2 form with flags first.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveProductIDV2")]
        private static extern int acsc_GetEtherCATSlaveProductIDV2_x86(nint Handle, EtherCATFlags Flags, int SlaveIndex, ref double pSlaveProductID, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveProductIDV2")]
        private static extern int acsc_GetEtherCATSlaveProductIDV2_x64(nint Handle, EtherCATFlags Flags, int SlaveIndex, ref double pSlaveProductID, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same int-in, double-out shape.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveRevision")]
        private static extern int acsc_GetEtherCATSlaveRevision_x86(nint Handle, int SlaveIndex, ref double pSlaveRevision, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveRevision")]
        private static extern int acsc_GetEtherCATSlaveRevision_x64(nint Handle, int SlaveIndex, ref double pSlaveRevision, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// V2 form with flags first.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveRevisionV2")]
        private static extern int acsc_GetEtherCATSlaveRevisionV2_x86(nint Handle, EtherCATFlags Flags, int SlaveIndex, ref double pSlaveRevision, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveRevisionV2")]
        private static extern int acsc_GetEtherCATSlaveRevisionV2_x64(nint Handle, EtherCATFlags Flags, int SlaveIndex, ref double pSlaveRevision, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// SlaveIndex and TypeOfInfo are ints, and pInfo is a double through ref.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveType")]
        private static extern int acsc_GetEtherCATSlaveType_x86(nint Handle, int SlaveIndex, int TypeOfInfo, ref double pInfo, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveType")]
        private static extern int acsc_GetEtherCATSlaveType_x64(nint Handle, int SlaveIndex, int TypeOfInfo, ref double pInfo, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Int in, double out.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveState")]
        private static extern int acsc_GetEtherCATSlaveState_x86(nint Handle, int SlaveIndex, ref double pSlaveState, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveState")]
        private static extern int acsc_GetEtherCATSlaveState_x64(nint Handle, int SlaveIndex, ref double pSlaveState, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// V2 form with flags first.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveStateV2")]
        private static extern int acsc_GetEtherCATSlaveStateV2_x86(nint Handle, EtherCATFlags Flags, int SlaveIndex, ref double pSlaveState, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveStateV2")]
        private static extern int acsc_GetEtherCATSlaveStateV2_x64(nint Handle, EtherCATFlags Flags, int SlaveIndex, ref double pSlaveState, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// SrcFileName and DestFileName are both strings, so their order is enforced only by
        /// position.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_DownloadFileOverEtherCAT")]
        private static extern int acsc_DownloadFileOverEtherCAT_x86(nint Handle, string SrcFileName, string DestFileName, int SlaveIndex, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_DownloadFileOverEtherCAT")]
        private static extern int acsc_DownloadFileOverEtherCAT_x64(nint Handle, string SrcFileName, string DestFileName, int SlaveIndex, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// SDOIndex and SDOSubIndex are ints, and the value comes back as a double, so integer SDO
        /// values arrive converted to double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadSDOValueOverEtherCAT")]
        private static extern int acsc_ReadSDOValueOverEtherCAT_x86(nint Handle, EtherCATFlags Flags, int SlaveIndex, int SDOIndex, int SDOSubIndex, ref double pSDOValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadSDOValueOverEtherCAT")]
        private static extern int acsc_ReadSDOValueOverEtherCAT_x64(nint Handle, EtherCATFlags Flags, int SlaveIndex, int SDOIndex, int SDOSubIndex, ref double pSDOValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// SDOValue is a double by value.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WriteSDOValueOverEtherCAT")]
        private static extern int acsc_WriteSDOValueOverEtherCAT_x86(nint Handle, EtherCATFlags Flags, int SlaveIndex, int SDOIndex, int SDOSubIndex, double SDOValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WriteSDOValueOverEtherCAT")]
        private static extern int acsc_WriteSDOValueOverEtherCAT_x64(nint Handle, EtherCATFlags Flags, int SlaveIndex, int SDOIndex, int SDOSubIndex, double SDOValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// RegisterAddress is an int, and the register value returns as a double.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlaveRegister")]
        private static extern int acsc_GetEtherCATSlaveRegister_x86(nint Handle, EtherCATFlags Flags, int SlaveIndex, int RegisterAddress, ref double pRegisterValue, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlaveRegister")]
        private static extern int acsc_GetEtherCATSlaveRegister_x64(nint Handle, EtherCATFlags Flags, int SlaveIndex, int RegisterAddress, ref double pRegisterValue, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same parameters as the getter minus the output.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ClearEtherCATSlaveRegister")]
        private static extern int acsc_ClearEtherCATSlaveRegister_x86(nint Handle, EtherCATFlags Flags, int SlaveIndex, int RegisterAddress, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ClearEtherCATSlaveRegister")]
        private static extern int acsc_ClearEtherCATSlaveRegister_x64(nint Handle, EtherCATFlags Flags, int SlaveIndex, int RegisterAddress, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The count comes back as a double; for example 3 arrives as 3.0.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetEtherCATSlavesCount")]
        private static extern int acsc_GetEtherCATSlavesCount_x86(nint Handle, EtherCATFlags Flags, ref double pSlavesCount, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetEtherCATSlavesCount")]
        private static extern int acsc_GetEtherCATSlavesCount_x64(nint Handle, EtherCATFlags Flags, ref double pSlavesCount, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// The value comes back as a double through ref; none of the six memory imports here states
        /// a unit in its signature.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetVolatileMemoryUsage")]
        private static extern int acsc_GetVolatileMemoryUsage_x86(nint Handle, ref double pVal, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetVolatileMemoryUsage")]
        private static extern int acsc_GetVolatileMemoryUsage_x64(nint Handle, ref double pVal, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetVolatileMemoryTotal")]
        private static extern int acsc_GetVolatileMemoryTotal_x86(nint Handle, ref double pVal, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetVolatileMemoryTotal")]
        private static extern int acsc_GetVolatileMemoryTotal_x64(nint Handle, ref double pVal, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetVolatileMemoryFree")]
        private static extern int acsc_GetVolatileMemoryFree_x86(nint Handle, ref double pVal, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetVolatileMemoryFree")]
        private static extern int acsc_GetVolatileMemoryFree_x64(nint Handle, ref double pVal, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape for the non-volatile side.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetNonVolatileMemoryUsage")]
        private static extern int acsc_GetNonVolatileMemoryUsage_x86(nint Handle, ref double pVal, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetNonVolatileMemoryUsage")]
        private static extern int acsc_GetNonVolatileMemoryUsage_x64(nint Handle, ref double pVal, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetNonVolatileMemoryTotal")]
        private static extern int acsc_GetNonVolatileMemoryTotal_x86(nint Handle, ref double pVal, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetNonVolatileMemoryTotal")]
        private static extern int acsc_GetNonVolatileMemoryTotal_x64(nint Handle, ref double pVal, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same shape.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_GetNonVolatileMemoryFree")]
        private static extern int acsc_GetNonVolatileMemoryFree_x86(nint Handle, ref double pVal, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_GetNonVolatileMemoryFree")]
        private static extern int acsc_GetNonVolatileMemoryFree_x64(nint Handle, ref double pVal, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// No arguments; int status only.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StartSPiiPlusSC")]
        private static extern int acsc_StartSPiiPlusSC_x86();
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StartSPiiPlusSC")]
        private static extern int acsc_StartSPiiPlusSC_x64();
        /// <summary>
        /// No arguments.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_StopSPiiPlusSC")]
        private static extern int acsc_StopSPiiPlusSC_x86();
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_StopSPiiPlusSC")]
        private static extern int acsc_StopSPiiPlusSC_x64();
        /// <summary>
        /// No arguments.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_CloseSimulator")]
        private static extern int acsc_CloseSimulator_x86();
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_CloseSimulator")]
        private static extern int acsc_CloseSimulator_x64();
        /// <summary>
        /// No arguments, and it returns an nint handle, like the other OpenComm imports.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_OpenCommSimulator")]
        private static extern nint acsc_OpenCommSimulator_x86();
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_OpenCommSimulator")]
        private static extern nint acsc_OpenCommSimulator_x64();
        /// <summary>
        /// HandlePtr, ResultType and FunctionType are all ref, so each must be assigned before the
        /// call and is overwritten on return. The wait block comes before Timeout here.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_WaitForResult")]
        private static extern int acsc_WaitForResult_x86(nint Handle, ref nint HandlePtr, ref int ResultType, ref ACSC_RETURN_TYPE FunctionType, ACSC_WAITBLOCK WaitBlock, int Timeout);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_WaitForResult")]
        private static extern int acsc_WaitForResult_x64(nint Handle, ref nint HandlePtr, ref int ResultType, ref ACSC_RETURN_TYPE FunctionType, ACSC_WAITBLOCK WaitBlock, int Timeout);
        /// <summary>
        /// The data comes back as a native address in pBuffer, with count, type, format flags and
        /// an array indicator in four ref ints. The caller reads the block with Marshal.Copy, using
        /// the count and type to decide how many bytes to take.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadTypeless")]
        private static extern int acsc_ReadTypeless_x86(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, ref nint pBuffer, ref int pQuantity, ref int pType, ref int FormatFlags, ref int pIsArray, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadTypeless")]
        private static extern int acsc_ReadTypeless_x64(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, ref nint pBuffer, ref int pQuantity, ref int pType, ref int FormatFlags, ref int pIsArray, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Like acsc_ReadTypeless with an ACSC_RETURN_TYPE passed by value just before the wait
        /// block.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_ReadTypeless2")]
        private static extern int acsc_ReadTypeless2_x86(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, ref nint pBuffer, ref int pQuantity, ref int pType, ref int FormatFlags, ref int pIsArray, ACSC_RETURN_TYPE FunctionType, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_ReadTypeless2")]
        private static extern int acsc_ReadTypeless2_x64(nint Handle, ProgramBuffer Buffer, string Name, int StartIndex1, int EndIndex1, int StartIndex2, int EndIndex2, ref nint pBuffer, ref int pQuantity, ref int pType, ref int FormatFlags, ref int pIsArray, ACSC_RETURN_TYPE FunctionType, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Same BSTR round trip as acsc_RawTransaction: the runtime converts the returned BSTR to a
        /// managed string and frees it.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Transaction2")]
        private static extern int acsc_Transaction2_x86(nint Handle, string Command, int Flags, [MarshalAs(UnmanagedType.BStr)] ref string Response, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Transaction2")]
        private static extern int acsc_Transaction2_x64(nint Handle, string Command, int Flags, [MarshalAs(UnmanagedType.BStr)] ref string Response, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// String overload of acsc_Transaction3. Here the third argument is an int Flags, where the
        /// byte[] overload above passes CommandSize. The reply is again a native address and byte
        /// count.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_Transaction3")]
        private static extern int acsc_Transaction3_x86(nint Handle, string Command, int Flags, ref nint pResultBinaryData, ref uint pResultBinaryDataSize, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Pairs with the x86 string overload above and has the same argument order.
        /// </summary>
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_Transaction3")]
        private static extern int acsc_Transaction3_x64(nint Handle, string Command, int Flags, ref nint pResultBinaryData, ref uint pResultBinaryDataSize, ACSC_WAITBLOCK WaitBlock);
        /// <summary>
        /// Name is an ANSI string and RetType a raw int. The buffer comes back as an address and
        /// uint size through ref, so both must be initialized before the call and Marshal.Copy is
        /// used to read the bytes.
        /// </summary>
        [DllImport("ACSCL_x86.dll", EntryPoint = "acsc_UploadEntireBuffer")]
        private static extern int acsc_UploadEntireBuffer_x86(nint Handle, string Name, int RetType, ref nint pResultBinaryData, ref uint pResultBinaryDataSize, ACSC_WAITBLOCK WaitBlock);
        [DllImport("ACSCL_x64.dll", EntryPoint = "acsc_UploadEntireBuffer")]
        private static extern int acsc_UploadEntireBuffer_x64(nint Handle, string Name, int RetType, ref nint pResultBinaryData, ref uint pResultBinaryDataSize, ACSC_WAITBLOCK WaitBlock);
    }
}
