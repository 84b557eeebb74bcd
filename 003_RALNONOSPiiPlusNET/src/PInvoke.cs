/*
 * Routes each call to one of two entry points with the same parameters, a 64-bit one and a 32-bit
 * one, so callers use a single name whatever the process bitness. Every wrapper tests IntPtr.Size,
 * which is 4 in a 32-bit process and 8 in a 64-bit one. Exactly 4 selects the _x86 method, and any
 * other size selects the _x64 method. Arguments, including ref and out ones, are passed on in the
 * same order without change, and the callee's return value is returned as is. The wrappers keep no
 * state of their own, so the class adds no call order of its own.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
        /// <summary>
        /// outBuf goes out as a string with its length in outCount, and inBuf is a byte array sized
        /// by inCount. received is passed by ref, so whatever value the chosen callee leaves in it
        /// is what the caller reads after return.
        /// </summary>
        public static int Transaction(IntPtr handle, string outBuf, int outCount, byte[] inBuf, int inCount, ref int received, ACSC_WAITBLOCK wait)
        {
            // Worked case: in a 64-bit process IntPtr.Size is 8, so 8 != 4 holds and
            // Transaction_x64 runs. In a 32-bit process it is 4, the test fails, and the else
            // branch calls Transaction_x86. Every wrapper below uses this same test.
            if (IntPtr.Size != 4)
            {
                return Transaction_x64(handle, outBuf, outCount, inBuf, inCount, ref received, wait);
            }
            else
            {
                // The else branch is reached only when IntPtr.Size is exactly 4.
                return Transaction_x86(handle, outBuf, outCount, inBuf, inCount, ref received, wait);
            }
        }
        /// <summary>
        /// Unlike Transaction, the outgoing data here is a byte array rather than a string. reply
        /// (an IntPtr) and n (a uint) are both ref, so the pointer and the count the callee stores
        /// are both visible to the caller.
        /// </summary>
        public static int Transaction3(IntPtr handle, byte[] outBuf, int outCount, ref IntPtr reply, ref uint n, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return Transaction3_x64(handle, outBuf, outCount, ref reply, ref n, wait);
            }
            else
            {
                return Transaction3_x86(handle, outBuf, outCount, ref reply, ref n, wait);
            }
        }
        /// <summary>
        /// text is a StringBuilder and count is passed separately. The wrapper does not compare
        /// count with the builder's capacity. received comes back by ref.
        /// </summary>
        public static int UploadBuffer(IntPtr handle, ProgramBuffer buffer, int offset, StringBuilder text, int count, ref int received, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return UploadBuffer_x64(handle, buffer, offset, text, count, ref received, wait);
            }
            else
            {
                return UploadBuffer_x86(handle, buffer, offset, text, count, ref received, wait);
            }
        }
        /// <summary>
        /// This wrapper takes three arrays and one string and, unlike most wrappers here, has no
        /// ACSC_WAITBLOCK parameter. The arrays and userArrays are forwarded as given, including
        /// null.
        /// </summary>
        public static int ControllerSaveToFlash(IntPtr handle, Axis[] parameters, ProgramBuffer[] buffers, ServoProcessor[] sPPrograms, string userArrays)
        {
            if (IntPtr.Size != 4)
            {
                return ControllerSaveToFlash_x64(handle, parameters, buffers, sPPrograms, userArrays);
            }
            else
            {
                return ControllerSaveToFlash_x86(handle, parameters, buffers, sPPrograms, userArrays);
            }
        }
        /// <summary>
        /// infoHandle is an out parameter. Passing it as out to the callee satisfies C#'s rule that
        /// it be assigned before return. The IntPtr that comes back has the type FreeApplication,
        /// SaveApplication and LoadApplication accept.
        /// </summary>
        public static int AnalyzeApplication(IntPtr handle, string fileName, out IntPtr infoHandle, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return AnalyzeApplication_x64(handle, fileName, out infoHandle, wait);
            }
            else
            {
                return AnalyzeApplication_x86(handle, fileName, out infoHandle, wait);
            }
        }
        /// <summary>
        /// Takes only an IntPtr, with no connection handle, and returns the callee's int result
        /// unchanged.
        /// </summary>
        public static int FreeApplication(IntPtr infoHandle)
        {
            if (IntPtr.Size != 4)
            {
                return FreeApplication_x64(infoHandle);
            }
            else
            {
                return FreeApplication_x86(infoHandle);
            }
        }
        /// <summary>
        /// info is passed by value, so this wrapper cannot replace the caller's IntPtr, only hand
        /// it on.
        /// </summary>
        public static int SaveApplication(IntPtr handle, string fileName, IntPtr info, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return SaveApplication_x64(handle, fileName, info, wait);
            }
            else
            {
                return SaveApplication_x86(handle, fileName, info, wait);
            }
        }
        /// <summary>
        /// Same parameter shape as SaveApplication: handle, fileName, info by value, and wait. Only
        /// the callee differs.
        /// </summary>
        public static int LoadApplication(IntPtr handle, string fileName, IntPtr info, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return LoadApplication_x64(handle, fileName, info, wait);
            }
            else
            {
                return LoadApplication_x86(handle, fileName, info, wait);
            }
        }
        /// <summary>
        /// maxNumConnections travels beside the array rather than being read from
        /// connectionsList.Length. numConnections is ref, so the callee's count reaches the caller.
        /// </summary>
        public static int GetConnectionsList(ACSC_CONNECTION_DESC[] connectionsList, int maxNumConnections, ref int numConnections)
        {
            if (IntPtr.Size != 4)
            {
                return GetConnectionsList_x64(connectionsList, maxNumConnections, ref numConnections);
            }
            else
            {
                return GetConnectionsList_x86(connectionsList, maxNumConnections, ref numConnections);
            }
        }
        /// <summary>
        /// max bounds the array by value, ncontrollers comes back by ref, and broadcastAddress is a
        /// UInt32 passed by value without conversion.
        /// </summary>
        public static int GetEthernetCards(in_addr[] iPaddresses, int max, ref int ncontrollers, UInt32 broadcastAddress)
        {
            if (IntPtr.Size != 4)
            {
                return GetEthernetCards_x64(iPaddresses, max, ref ncontrollers, broadcastAddress);
            }
            else
            {
                return GetEthernetCards_x86(iPaddresses, max, ref ncontrollers, broadcastAddress);
            }
        }
        /// <summary>
        /// count is forwarded as given next to the cards array, and obtainedCards is ref. The
        /// wrapper itself adds no check that count fits the array.
        /// </summary>
        public static int GetPCICards(ACSC_PCI_SLOT[] cards, int count, ref int obtainedCards)
        {
            if (IntPtr.Size != 4)
            {
                return GetPCICards_x64(cards, count, ref obtainedCards);
            }
            else
            {
                return GetPCICards_x86(cards, count, ref obtainedCards);
            }
        }
        /// <summary>
        /// This overload takes an int array and maps to the _2-suffixed callees. C# picks it when
        /// the caller passes an int[]. Passing "ref someInt" instead selects the overload further
        /// down.
        /// </summary>
        public static int GetBreakpointsList(IntPtr handle, ProgramBuffer bufferNum, [In, Out] int[] array, int arraySize, ref int replySize, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return GetBreakpointsList_x64_2(handle, bufferNum, array, arraySize, ref replySize, wait);
            }
            else
            {
                return GetBreakpointsList_x86_2(handle, bufferNum, array, arraySize, ref replySize, wait);
            }
        }
        /// <summary>
        /// All three parameters are ref. param goes in as the caller's variable, and duration and
        /// errorCode carry back whatever the callee stores in them.
        /// </summary>
        public static int FRFcalculateDuration(ref FRF_DURATION_CALCULATION_PARAMETERS param, ref double duration, ref int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return FRFcalculateDuration_x64(ref param, ref duration, ref errorCode);
            }
            else
            {
                return FRFcalculateDuration_x86(ref param, ref duration, ref errorCode);
            }
        }
        /// <summary>
        /// The test here is written the other way round, but it picks the same way as the other
        /// wrappers. A size of 4 calls FFT_x86 and returns at once; any other size falls through to
        /// FFT_x64.
        /// </summary>
        public static int FFT(double[] @in, double[] outReal, double[] outImag, int length, out int errorCode)
        {
            // Example: with IntPtr.Size 8 this test is false, so control reaches the final return
            // and FFT_x64 is called.
            if (IntPtr.Size == 4)
                return FFT_x86(@in, outReal, outImag, length, out errorCode);
            // errorCode is out in both callees, so each path assigns it before the method returns.
            return FFT_x64(@in, outReal, outImag, length, out errorCode);
        }
        /// <summary>
        /// Internal, so it can be called only from inside this assembly. input is passed by ref,
        /// and output is a ref IntPtr that the callee may replace.
        /// </summary>
        internal static int JitterAnalysis(ref JITTER_ANALYSIS_INPUT input, ref IntPtr output, ref int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return JitterAnalysis_x64(ref input, ref output, ref errorCode);
            }
            else
            {
                return JitterAnalysis_x86(ref input, ref output, ref errorCode);
            }
        }
        /// <summary>
        /// Internal. Takes the IntPtr alone, plus errorCode as out. The pointer has the same type
        /// that FRF_CalculateStabilityMargins hands back through its ref parameter.
        /// </summary>
        internal static int FRF_FreeStabilityMargins(IntPtr frfStabilityMargins, out int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return FRF_FreeStabilityMargins_x64(frfStabilityMargins, out errorCode);
            }
            else
            {
                return FRF_FreeStabilityMargins_x86(frfStabilityMargins, out errorCode);
            }
        }
        /// <summary>
        /// frequencyLength is forwarded separately from frequencyHz, and this wrapper does not
        /// check that the two agree. loopType is passed by value, and controllerFRD is a ref IntPtr
        /// the callee may set.
        /// </summary>
        internal static int FRF_CalculateControllerFRD(ref SERVO_PARAMETERS servoParameters, FRF_LOOP_TYPE loopType, double[] frequencyHz, int frequencyLength, ref IntPtr controllerFRD, out int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return FRF_CalculateControllerFRD_x64(ref servoParameters, loopType, frequencyHz, frequencyLength, ref controllerFRD, out errorCode);
            }
            else
            {
                return FRF_CalculateControllerFRD_x86(ref servoParameters, loopType, frequencyHz, frequencyLength, ref controllerFRD, out errorCode);
            }
        }
        /// <summary>
        /// openLoop is a ref struct and stabilityMargins a ref IntPtr. Both are passed as the
        /// caller's own variables, and errorCode is out.
        /// </summary>
        internal static int FRF_CalculateStabilityMargins(ref FRD_Struct openLoop, ref IntPtr stabilityMargins, out int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return FRF_CalculateStabilityMargins_x64(ref openLoop, ref stabilityMargins, out errorCode);
            }
            else
            {
                return FRF_CalculateStabilityMargins_x86(ref openLoop, ref stabilityMargins, out errorCode);
            }
        }
        /// <summary>
        /// Public, unlike the neighbouring FRF helpers, which are internal. Takes a handle and one
        /// Axis, and returns errorCode through out.
        /// </summary>
        public static int FRF_Stop(IntPtr handle, Axis axis, out int errorCode)
        {
            if (IntPtr.Size != 4)
            {
                return FRF_Stop_x64(handle, axis, out errorCode);
            }
            else
            {
                return FRF_Stop_x86(handle, axis, out errorCode);
            }
        }
        /// <summary>
        /// mask is a ref AXMASK_EXT, so the caller's variable is passed and any value the callee
        /// stores in it is seen afterwards.
        /// </summary>
        public static int GetCallbackMaskExt(IntPtr handle, Interrupts interrupt, ref AXMASK_EXT mask)
        {
            if (IntPtr.Size != 4)
            {
                return GetCallbackMaskExt_x64(handle, interrupt, ref mask);
            }
            else
            {
                return GetCallbackMaskExt_x86(handle, interrupt, ref mask);
            }
        }
        /// <summary>
        /// Takes a bare IntPtr with no connection handle and returns the callee's int.
        /// </summary>
        public static int FreeBufferMemory(IntPtr ptr)
        {
            if (IntPtr.Size != 4)
            {
                return FreeBufferMemory_x64(ptr);
            }
            else
            {
                return FreeBufferMemory_x86(ptr);
            }
        }
        /// <summary>
        /// reply is a ref IntPtr. Unlike Transaction3, no reply length parameter is passed next to
        /// it.
        /// </summary>
        public static int RawTransaction(IntPtr handle, string outBuf, int outCount, ref IntPtr reply, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return RawTransaction_x64(handle, outBuf, outCount, ref reply, wait);
            }
            else
            {
                return RawTransaction_x86(handle, outBuf, outCount, ref reply, wait);
            }
        }
        /// <summary>
        /// Returns an IntPtr instead of an int status. This wrapper and the four Open wrappers
        /// after it return the IntPtr type that the other wrappers accept as handle.
        /// </summary>
        public static IntPtr OpenCommSerial(int channel, int rate)
        {
            if (IntPtr.Size != 4)
            {
                return OpenCommSerial_x64(channel, rate);
            }
            else
            {
                return OpenCommSerial_x86(channel, rate);
            }
        }
        /// <summary>
        /// address is a string and port an int, both forwarded unchanged. The result is returned as
        /// an IntPtr.
        /// </summary>
        public static IntPtr OpenCommEthernet(string address, int port)
        {
            if (IntPtr.Size != 4)
            {
                return OpenCommEthernet_x64(address, port);
            }
            else
            {
                return OpenCommEthernet_x86(address, port);
            }
        }
        /// <summary>
        /// Same parameters and return type as OpenCommEthernet; only the called method differs.
        /// </summary>
        public static IntPtr OpenCommEthernetTCP(string address, int port)
        {
            if (IntPtr.Size != 4)
            {
                return OpenCommEthernetTCP_x64(address, port);
            }
            else
            {
                return OpenCommEthernetTCP_x86(address, port);
            }
        }
        /// <summary>
        /// Same shape again as the two Ethernet wrappers above, with its own callee.
        /// </summary>
        public static IntPtr OpenCommEthernetUDP(string address, int port)
        {
            if (IntPtr.Size != 4)
            {
                return OpenCommEthernetUDP_x64(address, port);
            }
            else
            {
                return OpenCommEthernetUDP_x86(address, port);
            }
        }
        /// <summary>
        /// slotNumber is the only argument; the IntPtr result is returned as is.
        /// </summary>
        public static IntPtr OpenCommPCI(int slotNumber)
        {
            if (IntPtr.Size != 4)
            {
                return OpenCommPCI_x64(slotNumber);
            }
            else
            {
                return OpenCommPCI_x86(slotNumber);
            }
        }
        /// <summary>
        /// Takes the same IntPtr type that the Open wrappers return, and returns an int.
        /// </summary>
        public static int CloseComm(IntPtr handle)
        {
            if (IntPtr.Size != 4)
            {
                return CloseComm_x64(handle);
            }
            else
            {
                return CloseComm_x86(handle);
            }
        }
        /// <summary>
        /// count is not derived from buf.Length here; it is forwarded exactly as the caller
        /// supplies it.
        /// </summary>
        public static int Send(IntPtr handle, string buf, int count, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return Send_x64(handle, buf, count, wait);
            }
            else
            {
                return Send_x86(handle, buf, count, wait);
            }
        }
        /// <summary>
        /// buf is a StringBuilder sized by count, and received is ref. This is the same output
        /// pattern as UploadBuffer and GetErrorString.
        /// </summary>
        public static int Receive(IntPtr handle, StringBuilder buf, int count, ref int received, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return Receive_x64(handle, buf, count, ref received, wait);
            }
            else
            {
                return Receive_x86(handle, buf, count, ref received, wait);
            }
        }
        /// <summary>
        /// Outgoing string plus its count and wait, with no receive-side parameters, unlike
        /// Transaction.
        /// </summary>
        public static int Command(IntPtr handle, string outBuf, int outCount, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return Command_x64(handle, outBuf, outCount, wait);
            }
            else
            {
                return Command_x86(handle, outBuf, outCount, wait);
            }
        }
        /// <summary>
        /// Takes only the handle and wait, and returns the callee's int.
        /// </summary>
        public static int CancelOperation(IntPtr handle, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return CancelOperation_x64(handle, wait);
            }
            else
            {
                return CancelOperation_x86(handle, wait);
            }
        }
        /// <summary>
        /// The unqualified call resolves to this class's GetLastError_x64 or GetLastError_x86, not
        /// to Marshal.GetLastWin32Error. Takes no handle.
        /// </summary>
        public static int GetLastError()
        {
            if (IntPtr.Size != 4)
            {
                return GetLastError_x64();
            }
            else
            {
                return GetLastError_x86();
            }
        }
        /// <summary>
        /// errorCode goes in by value. The text comes back in errorStr, bounded by count, with
        /// received set by ref.
        /// </summary>
        public static int GetErrorString(IntPtr handle, int errorCode, StringBuilder errorStr, int count, ref int received)
        {
            if (IntPtr.Size != 4)
            {
                return GetErrorString_x64(handle, errorCode, errorStr, count, ref received);
            }
            else
            {
                return GetErrorString_x86(handle, errorCode, errorStr, count, ref received);
            }
        }
        /// <summary>
        /// timeout is an int passed by value; the result is the callee's int.
        /// </summary>
        public static int SetQueueOverflowTimeout(IntPtr handle, int timeout)
        {
            if (IntPtr.Size != 4)
            {
                return SetQueueOverflowTimeout_x64(handle, timeout);
            }
            else
            {
                return SetQueueOverflowTimeout_x86(handle, timeout);
            }
        }
        /// <summary>
        /// The value comes back as the method's return value rather than through a ref parameter.
        /// </summary>
        public static int GetQueueOverflowTimeout(IntPtr handle)
        {
            if (IntPtr.Size != 4)
            {
                return GetQueueOverflowTimeout_x64(handle);
            }
            else
            {
                return GetQueueOverflowTimeout_x86(handle);
            }
        }
        /// <summary>
        /// Same shape as SetQueueOverflowTimeout: handle and an int timeout.
        /// </summary>
        public static int SetTimeout(IntPtr handle, int timeout)
        {
            if (IntPtr.Size != 4)
            {
                return SetTimeout_x64(handle, timeout);
            }
            else
            {
                return SetTimeout_x86(handle, timeout);
            }
        }
        /// <summary>
        /// As with GetQueueOverflowTimeout, the result is returned directly, not through a ref
        /// parameter.
        /// </summary>
        public static int GetTimeout(IntPtr handle)
        {
            if (IntPtr.Size != 4)
            {
                return GetTimeout_x64(handle);
            }
            else
            {
                return GetTimeout_x86(handle);
            }
        }
        /// <summary>
        /// Takes only the handle; the int result is passed straight back.
        /// </summary>
        public static int GetDefaultTimeout(IntPtr handle)
        {
            if (IntPtr.Size != 4)
            {
                return GetDefaultTimeout_x64(handle);
            }
            else
            {
                return GetDefaultTimeout_x86(handle);
            }
        }
        /// <summary>
        /// iterations is forwarded by value with no range check in this wrapper.
        /// </summary>
        public static int SetIterations(IntPtr handle, int iterations)
        {
            if (IntPtr.Size != 4)
            {
                return SetIterations_x64(handle, iterations);
            }
            else
            {
                return SetIterations_x86(handle, iterations);
            }
        }
        /// <summary>
        /// options is a CommOptions passed by value. Its counterpart GetCommOptions takes it by
        /// ref.
        /// </summary>
        public static int SetCommOptions(IntPtr handle, CommOptions options)
        {
            if (IntPtr.Size != 4)
            {
                return SetCommOptions_x64(handle, options);
            }
            else
            {
                return SetCommOptions_x86(handle, options);
            }
        }
        /// <summary>
        /// options is ref, so the caller's variable receives whatever the callee writes to it.
        /// </summary>
        public static int GetCommOptions(IntPtr handle, ref CommOptions options)
        {
            if (IntPtr.Size != 4)
            {
                return GetCommOptions_x64(handle, ref options);
            }
            else
            {
                return GetCommOptions_x86(handle, ref options);
            }
        }
        /// <summary>
        /// buffer and line are forwarded by value, and line is not checked here.
        /// </summary>
        public static int ClearBreakpoints(IntPtr handle, ProgramBuffer buffer, int line, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return ClearBreakpoints_x64(handle, buffer, line, wait);
            }
            else
            {
                return ClearBreakpoints_x86(handle, buffer, line, wait);
            }
        }
        /// <summary>
        /// Same parameters as ClearBreakpoints; only the callee differs.
        /// </summary>
        public static int SetBreakpoint(IntPtr handle, ProgramBuffer buffer, int line, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return SetBreakpoint_x64(handle, buffer, line, wait);
            }
            else
            {
                return SetBreakpoint_x86(handle, buffer, line, wait);
            }
        }
        /// <summary>
        /// This overload passes a single int by ref as arrayIn, with arraySize forwarded beside it.
        /// The int[] overload above maps to different callees.
        /// </summary>
        public static int GetBreakpointsList(IntPtr handle, ProgramBuffer buffer, ref int arrayIn, int arraySize, ref int replySize, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return GetBreakpointsList_x64(handle, buffer, ref arrayIn, arraySize, ref replySize, wait);
            }
            else
            {
                return GetBreakpointsList_x86(handle, buffer, ref arrayIn, arraySize, ref replySize, wait);
            }
        }
        /// <summary>
        /// This is the only wrapper here that returns uint; the others return int or IntPtr.
        /// </summary>
        public static uint GetLibraryVersion()
        {
            if (IntPtr.Size != 4)
            {
                return GetLibraryVersion_x64();
            }
            else
            {
                return GetLibraryVersion_x86();
            }
        }
        /// <summary>
        /// handle, buffer, text, count and wait go through unchanged. count is not taken from
        /// text.Length.
        /// </summary>
        public static int LoadBuffer(IntPtr handle, ProgramBuffer buffer, string text, int count, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return LoadBuffer_x64(handle, buffer, text, count, wait);
            }
            else
            {
                return LoadBuffer_x86(handle, buffer, text, count, wait);
            }
        }
        /// <summary>
        /// Same parameter list as LoadBuffer; only the callee differs.
        /// </summary>
        public static int LoadBufferIgnoreServiceLines(IntPtr handle, ProgramBuffer buffer, string text, int count, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return LoadBufferIgnoreServiceLines_x64(handle, buffer, text, count, wait);
            }
            else
            {
                return LoadBufferIgnoreServiceLines_x86(handle, buffer, text, count, wait);
            }
        }
        /// <summary>
        /// Takes a file name instead of a buffer and text, plus the handle and wait.
        /// </summary>
        public static int LoadBuffersFromFile(IntPtr handle, string filename, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return LoadBuffersFromFile_x64(handle, filename, wait);
            }
            else
            {
                return LoadBuffersFromFile_x86(handle, filename, wait);
            }
        }
        /// <summary>
        /// Same shape as LoadBuffer: a string with an explicit count.
        /// </summary>
        public static int AppendBuffer(IntPtr handle, ProgramBuffer buffer, string text, int count, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return AppendBuffer_x64(handle, buffer, text, count, wait);
            }
            else
            {
                return AppendBuffer_x86(handle, buffer, text, count, wait);
            }
        }
        /// <summary>
        /// Same shape again as LoadBuffer and AppendBuffer; only the callee differs.
        /// </summary>
        public static int DownloadBuffer(IntPtr handle, ProgramBuffer buffer, string text, int count, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return DownloadBuffer_x64(handle, buffer, text, count, wait);
            }
            else
            {
                return DownloadBuffer_x86(handle, buffer, text, count, wait);
            }
        }
        /// <summary>
        /// fromLine and toLine are forwarded as given. This wrapper does not check their order or
        /// range.
        /// </summary>
        public static int ClearBuffer(IntPtr handle, ProgramBuffer buffer, int fromLine, int toLine, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return ClearBuffer_x64(handle, buffer, fromLine, toLine, wait);
            }
            else
            {
                return ClearBuffer_x86(handle, buffer, fromLine, toLine, wait);
            }
        }
        /// <summary>
        /// Takes a buffer and wait only, with no text.
        /// </summary>
        public static int CompileBuffer(IntPtr handle, ProgramBuffer buffer, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return CompileBuffer_x64(handle, buffer, wait);
            }
            else
            {
                return CompileBuffer_x86(handle, buffer, wait);
            }
        }
        /// <summary>
        /// label is a string passed by value, with no null check here.
        /// </summary>
        public static int RunBuffer(IntPtr handle, ProgramBuffer buffer, string label, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return RunBuffer_x64(handle, buffer, label, wait);
            }
            else
            {
                return RunBuffer_x86(handle, buffer, label, wait);
            }
        }
        /// <summary>
        /// Same parameter list as CompileBuffer: handle, buffer and wait.
        /// </summary>
        public static int StopBuffer(IntPtr handle, ProgramBuffer buffer, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return StopBuffer_x64(handle, buffer, wait);
            }
            else
            {
                return StopBuffer_x86(handle, buffer, wait);
            }
        }
        /// <summary>
        /// Same parameter list as StopBuffer; only the callee differs.
        /// </summary>
        public static int SuspendBuffer(IntPtr handle, ProgramBuffer buffer, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return SuspendBuffer_x64(handle, buffer, wait);
            }
            else
            {
                return SuspendBuffer_x86(handle, buffer, wait);
            }
        }
        /// <summary>
        /// from1, to1, from2 and to2 are forwarded as given, and nothing here checks them against
        /// values.Length. values is an int array passed as a reference.
        /// </summary>
        public static int ReadInteger(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, int[] values, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return ReadInteger_x64(handle, nBuf, var, from1, to1, from2, to2, values, wait);
            }
            else
            {
                return ReadInteger_x86(handle, nBuf, var, from1, to1, from2, to2, values, wait);
            }
        }
        /// <summary>
        /// Same index parameters as ReadInteger, with values supplying the data to write.
        /// </summary>
        public static int WriteInteger(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, int[] values, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return WriteInteger_x64(handle, nBuf, var, from1, to1, from2, to2, values, wait);
            }
            else
            {
                return WriteInteger_x86(handle, nBuf, var, from1, to1, from2, to2, values, wait);
            }
        }
        /// <summary>
        /// The double-typed counterpart of ReadInteger, with the same index parameters.
        /// </summary>
        public static int ReadReal(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, double[] values, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return ReadReal_x64(handle, nBuf, var, from1, to1, from2, to2, values, wait);
            }
            else
            {
                return ReadReal_x86(handle, nBuf, var, from1, to1, from2, to2, values, wait);
            }
        }
        /// <summary>
        /// The double-typed counterpart of WriteInteger; the array and indexes are forwarded
        /// unchanged.
        /// </summary>
        public static int WriteReal(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, double[] values, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return WriteReal_x64(handle, nBuf, var, from1, to1, from2, to2, values, wait);
            }
            else
            {
                return WriteReal_x86(handle, nBuf, var, from1, to1, from2, to2, values, wait);
            }
        }
        /// <summary>
        /// strings is a StringBuilder on the read path, so whatever the native side writes is
        /// carried back to the caller through this parameter.
        /// </summary>
        public static int ReadString(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, StringBuilder strings, ushort stringSize, ACSC_WAITBLOCK wait)
        {
            // stringSize is a ushort, so callers are limited to values from 0 to 65535 by the type
            // itself.
            if (IntPtr.Size != 4)
            {
                return ReadString_x64(handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, wait);
            }
            else
            {
                return ReadString_x86(handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, wait);
            }
        }
        /// <summary>
        /// Unlike ReadString, strings is an immutable string here, so nothing flows back through
        /// it.
        /// </summary>
        public static int WriteString(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string strings, ushort stringSize, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return WriteString_x64(handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, wait);
            }
            else
            {
                return WriteString_x86(handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, wait);
            }
        }
        /// <summary>
        /// Handle-only wrapper; the int result is returned unchanged.
        /// </summary>
        public static int CaptureComm(IntPtr handle)
        {
            if (IntPtr.Size != 4)
            {
                return CaptureComm_x64(handle);
            }
            else
            {
                return CaptureComm_x86(handle);
            }
        }
        /// <summary>
        /// Same shape as CaptureComm.
        /// </summary>
        public static int ReleaseComm(IntPtr handle)
        {
            if (IntPtr.Size != 4)
            {
                return ReleaseComm_x64(handle);
            }
            else
            {
                return ReleaseComm_x86(handle);
            }
        }
        /// <summary>
        /// size is an int passed by value with no bounds check here.
        /// </summary>
        public static int OpenHistoryBuffer(IntPtr handle, int size)
        {
            if (IntPtr.Size != 4)
            {
                return OpenHistoryBuffer_x64(handle, size);
            }
            else
            {
                return OpenHistoryBuffer_x86(handle, size);
            }
        }
        /// <summary>
        /// Handle-only wrapper, the counterpart of OpenHistoryBuffer.
        /// </summary>
        public static int CloseHistoryBuffer(IntPtr handle)
        {
            if (IntPtr.Size != 4)
            {
                return CloseHistoryBuffer_x64(handle);
            }
            else
            {
                return CloseHistoryBuffer_x86(handle);
            }
        }
        /// <summary>
        /// buf is a byte array bounded by count, received comes back by ref, and bClear is a bool
        /// passed by value.
        /// </summary>
        public static int GetHistory(IntPtr handle, [In, Out] byte[] buf, int count, ref int received, bool bClear)
        {
            if (IntPtr.Size != 4)
            {
                return GetHistory_x64(handle, buf, count, ref received, bClear);
            }
            else
            {
                return GetHistory_x86(handle, buf, count, ref received, bClear);
            }
        }
        /// <summary>
        /// Same shape as OpenHistoryBuffer.
        /// </summary>
        public static int OpenMessageBuffer(IntPtr handle, int size)
        {
            if (IntPtr.Size != 4)
            {
                return OpenMessageBuffer_x64(handle, size);
            }
            else
            {
                return OpenMessageBuffer_x86(handle, size);
            }
        }
        /// <summary>
        /// Handle-only wrapper, the counterpart of OpenMessageBuffer.
        /// </summary>
        public static int CloseMessageBuffer(IntPtr handle)
        {
            if (IntPtr.Size != 4)
            {
                return CloseMessageBuffer_x64(handle);
            }
            else
            {
                return CloseMessageBuffer_x86(handle);
            }
        }
        /// <summary>
        /// Same parameters as GetHistory: byte array, count, ref received and bClear.
        /// </summary>
        public static int GetMessage(IntPtr handle, [In, Out] byte[] buf, int count, ref int received, bool bClear)
        {
            if (IntPtr.Size != 4)
            {
                return GetMessage_x64(handle, buf, count, ref received, bClear);
            }
            else
            {
                return GetMessage_x86(handle, buf, count, ref received, bClear);
            }
        }
        /// <summary>
        /// Like GetMessage, but the last argument is an int timeout instead of the bClear flag.
        /// </summary>
        public static int GetSingleMessage(IntPtr handle, [In, Out] byte[] buf, int count, ref int received, int timeout)
        {
            if (IntPtr.Size != 4)
            {
                return GetSingleMessage_x64(handle, buf, count, ref received, timeout);
            }
            else
            {
                return GetSingleMessage_x86(handle, buf, count, ref received, timeout);
            }
        }
        /// <summary>
        /// handle and fileName are forwarded by value.
        /// </summary>
        public static int OpenLogFile(IntPtr handle, string fileName)
        {
            if (IntPtr.Size != 4)
            {
                return OpenLogFile_x64(handle, fileName);
            }
            else
            {
                return OpenLogFile_x86(handle, fileName);
            }
        }
        /// <summary>
        /// Same parameter list as OpenLogFile; only the callee differs.
        /// </summary>
        public static int OpenSCLogFile(IntPtr handle, string fileName)
        {
            if (IntPtr.Size != 4)
            {
                return OpenSCLogFile_x64(handle, fileName);
            }
            else
            {
                return OpenSCLogFile_x86(handle, fileName);
            }
        }
        /// <summary>
        /// Handle-only wrapper, the counterpart of OpenLogFile.
        /// </summary>
        public static int CloseLogFile(IntPtr handle)
        {
            if (IntPtr.Size != 4)
            {
                return CloseLogFile_x64(handle);
            }
            else
            {
                return CloseLogFile_x86(handle);
            }
        }
        /// <summary>
        /// Handle-only wrapper, the counterpart of OpenSCLogFile.
        /// </summary>
        public static int CloseSCLogFile(IntPtr handle)
        {
            if (IntPtr.Size != 4)
            {
                return CloseSCLogFile_x64(handle);
            }
            else
            {
                return CloseSCLogFile_x86(handle);
            }
        }
        /// <summary>
        /// count is passed beside buf and is not computed from the string here.
        /// </summary>
        public static int WriteLogFile(IntPtr handle, string buf, int count)
        {
            if (IntPtr.Size != 4)
            {
                return WriteLogFile_x64(handle, buf, count);
            }
            else
            {
                return WriteLogFile_x86(handle, buf, count);
            }
        }
        /// <summary>
        /// Same parameters as WriteLogFile; only the callee differs.
        /// </summary>
        public static int WriteSCLogFile(IntPtr handle, string buf, int count)
        {
            if (IntPtr.Size != 4)
            {
                return WriteSCLogFile_x64(handle, buf, count);
            }
            else
            {
                return WriteSCLogFile_x86(handle, buf, count);
            }
        }
        /// <summary>
        /// Takes a file name alone, with no connection handle.
        /// </summary>
        public static int FlushLogFile(string filename)
        {
            if (IntPtr.Size != 4)
            {
                return FlushLogFile_x64(filename);
            }
            else
            {
                return FlushLogFile_x86(filename);
            }
        }
        /// <summary>
        /// Like FlushLogFile, but it also takes a bool, bClear, passed by value.
        /// </summary>
        public static int FlushSCLogFile(string filename, bool bClear)
        {
            if (IntPtr.Size != 4)
            {
                return FlushSCLogFile_x64(filename, bClear);
            }
            else
            {
                return FlushSCLogFile_x86(filename, bClear);
            }
        }
        /// <summary>
        /// buf is a StringBuilder bounded by count, and received is ref, as in Receive.
        /// </summary>
        public static int GetLogData(IntPtr handle, StringBuilder buf, int count, ref int received, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return GetLogData_x64(handle, buf, count, ref received, wait);
            }
            else
            {
                return GetLogData_x86(handle, buf, count, ref received, wait);
            }
        }
        /// <summary>
        /// velocity is a double passed by value. GetVelocity returns it through a ref parameter
        /// instead.
        /// </summary>
        public static int SetVelocity(IntPtr handle, Axis axis, double velocity, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return SetVelocity_x64(handle, axis, velocity, wait);
            }
            else
            {
                return SetVelocity_x86(handle, axis, velocity, wait);
            }
        }
        /// <summary>
        /// velocity is ref, so the caller's variable receives whatever value the callee stores in
        /// it.
        /// </summary>
        public static int GetVelocity(IntPtr handle, Axis axis, ref double velocity, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return GetVelocity_x64(handle, axis, ref velocity, wait);
            }
            else
            {
                return GetVelocity_x86(handle, axis, ref velocity, wait);
            }
        }
        /// <summary>
        /// Setter pattern: axis and a double passed by value, then wait.
        /// </summary>
        public static int SetAcceleration(IntPtr handle, Axis axis, double acceleration, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return SetAcceleration_x64(handle, axis, acceleration, wait);
            }
            else
            {
                return SetAcceleration_x86(handle, axis, acceleration, wait);
            }
        }
        /// <summary>
        /// Getter pattern: the double comes back through ref.
        /// </summary>
        public static int GetAcceleration(IntPtr handle, Axis axis, ref double acceleration, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return GetAcceleration_x64(handle, axis, ref acceleration, wait);
            }
            else
            {
                return GetAcceleration_x86(handle, axis, ref acceleration, wait);
            }
        }
        /// <summary>
        /// Same setter pattern as SetAcceleration.
        /// </summary>
        public static int SetDeceleration(IntPtr handle, Axis axis, double deceleration, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return SetDeceleration_x64(handle, axis, deceleration, wait);
            }
            else
            {
                return SetDeceleration_x86(handle, axis, deceleration, wait);
            }
        }
        /// <summary>
        /// Same getter pattern as GetAcceleration.
        /// </summary>
        public static int GetDeceleration(IntPtr handle, Axis axis, ref double deceleration, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return GetDeceleration_x64(handle, axis, ref deceleration, wait);
            }
            else
            {
                return GetDeceleration_x86(handle, axis, ref deceleration, wait);
            }
        }
        /// <summary>
        /// Setter pattern with a double jerk passed by value.
        /// </summary>
        public static int SetJerk(IntPtr handle, Axis axis, double jerk, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return SetJerk_x64(handle, axis, jerk, wait);
            }
            else
            {
                return SetJerk_x86(handle, axis, jerk, wait);
            }
        }
        /// <summary>
        /// Getter pattern; jerk is ref.
        /// </summary>
        public static int GetJerk(IntPtr handle, Axis axis, ref double jerk, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return GetJerk_x64(handle, axis, ref jerk, wait);
            }
            else
            {
                return GetJerk_x86(handle, axis, ref jerk, wait);
            }
        }
        /// <summary>
        /// Setter pattern with killDeceleration passed by value.
        /// </summary>
        public static int SetKillDeceleration(IntPtr handle, Axis axis, double killDeceleration, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return SetKillDeceleration_x64(handle, axis, killDeceleration, wait);
            }
            else
            {
                return SetKillDeceleration_x86(handle, axis, killDeceleration, wait);
            }
        }
        /// <summary>
        /// Getter pattern; killDeceleration is ref.
        /// </summary>
        public static int GetKillDeceleration(IntPtr handle, Axis axis, ref double killDeceleration, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return GetKillDeceleration_x64(handle, axis, ref killDeceleration, wait);
            }
            else
            {
                return GetKillDeceleration_x86(handle, axis, ref killDeceleration, wait);
            }
        }
        /// <summary>
        /// Same parameter list as SetVelocity but routed to the Imm callees.
        /// </summary>
        public static int SetVelocityImm(IntPtr handle, Axis axis, double velocity, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return SetVelocityImm_x64(handle, axis, velocity, wait);
            }
            else
            {
                return SetVelocityImm_x86(handle, axis, velocity, wait);
            }
        }
        /// <summary>
        /// Same parameter list as SetAcceleration, routed to the Imm callees.
        /// </summary>
        public static int SetAccelerationImm(IntPtr handle, Axis axis, double acceleration, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return SetAccelerationImm_x64(handle, axis, acceleration, wait);
            }
            else
            {
                return SetAccelerationImm_x86(handle, axis, acceleration, wait);
            }
        }
        /// <summary>
        /// Same parameter list as SetDeceleration, routed to the Imm callees.
        /// </summary>
        public static int SetDecelerationImm(IntPtr handle, Axis axis, double deceleration, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size != 4)
            {
                return SetDecelerationImm_x64(handle, axis, deceleration, wait);
            }
            else
            {
                return SetDecelerationImm_x86(handle, axis, deceleration, wait);
            }
        }
    }
}
