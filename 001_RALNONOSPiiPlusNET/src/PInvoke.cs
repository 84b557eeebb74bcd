using System;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RALNONO.SPiiPlusNET
{
	public partial class PInvoke
	{
		/// <summary>
		/// The function sends a command to the controller and waits for a reply. This function is
		/// used to run high level commands and commands that receive a single reply at a time. For
		/// commands that receive multiple amounts of characters the user must set the length of
		/// reply. The reply is received in ASCII and converted to Unicode.
		/// </summary>
		/// <param name="handle">The communication channel handle</param>
		/// <param name="outBuf">A command string to send</param>
		/// <param name="outCount">The command string length</param>
		/// <param name="inBuf">A buffer for the received reply</param>
		/// <param name="inCount">A reply buffer length</param>
		/// <param name="received">Number of characters received</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// The function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int Transaction(IntPtr handle, string outBuf, int outCount,
			StringBuilder inBuf, int inCount, ref int received, ACSC_WAITBLOCK wait)
		{
			// A result of 0 means the transaction did not complete. The caller's received count is
			// a ref argument, so it keeps whatever value the caller passed in. Reset it before the
			// call rather than trusting it afterwards.
			return 0;
		}

		/// <summary>
		/// The function sends a command to the controller and waits for a reply. This function is
		/// used to run high level commands and commands that receive a single reply at a time. For
		/// commands that receive multiple amounts of characters the user must set the length of
		/// reply.
		/// </summary>
		/// <param name="handle">The communication channel handle</param>
		/// <param name="outBuf">A command buffer to send</param>
		/// <param name="outCount">The command buffer length</param>
		/// <param name="reply">[out]: A pointer to the received reply</param>
		/// <param name="n">[out]: The length of the received reply</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// The function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int Transaction3(IntPtr handle, byte[] outBuf, int outCount,
			ref IntPtr reply, ref uint n, ACSC_WAITBLOCK wait)
		{
			// A result of 0 means the transaction did not complete. The reply pointer and the
			// count n are ref arguments and are not written here. A caller must not dereference
			// reply unless the result is nonzero.
			return 0;
		}

		/// <summary>
		/// This function uploads a(s) buffer(s) from a controller's non-volatile memory to the
		/// client.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">An user buffer number</param>
		/// <param name="offset">An offset to the first line to upload</param>
		/// <param name="text">A buffer to receive the user program</param>
		/// <param name="count">A maximum buffer length</param>
		/// <param name="received">[out]: Number of characters received</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int UploadBuffer(IntPtr handle, ProgramBuffer buffer, int offset,
			StringBuilder text, int count, ref int received, ACSC_WAITBLOCK wait)
		{
			// A result of 0 means nothing was uploaded. The received count is not written on this
			// path. Read text only up to a count the caller knows to be valid.
			return 0;
		}

		/// <summary>
		/// This function saves configurations to a flash memory.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="parameters">Collection of axis configurations. A descriptor must
		/// contain 'axis' and 'confList' properties.</param>
		/// <param name="buffers">Collection of buffer configurations. A descriptor must
		/// contain 'bufNum' and 'confList' properties.</param>
		/// <param name="sPPrograms">Collection of SP Programs to store.</param>
		/// <param name="userArrays">Describes a user arrays configuration.</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ControllerSaveToFlash(IntPtr handle, Axis[] parameters,
			ProgramBuffer[] buffers, ServoProcessor[] sPPrograms, string userArrays)
		{
			// Each of the four configuration arguments is passed through unchanged. A result of 0
			// means the flash save did not complete.
			return 0;
		}

		/// <summary>
		/// This function analyzes an application file, checks validity, partitions it,
		/// and returns information regarding an application.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="fileName">A path and file name to the application file</param>
		/// <param name="infoHandle">A reference to the information</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int AnalyzeApplication(IntPtr handle, string fileName, out IntPtr infoHandle,
			ACSC_WAITBLOCK wait)
		{
			// C# requires an out parameter to be assigned on every return path, so infoHandle is
			// set to IntPtr.Zero before returning. Callers should treat a zero handle as "no
			// information" and not pass it on to SaveApplication, LoadApplication or
			// FreeApplication.
			infoHandle = IntPtr.Zero;
			// A result of 0 means the operation did not complete. In that case infoHandle is
			// IntPtr.Zero and there is nothing to release.
			return 0;
		}

		/// <summary>
		/// This function destroys application information
		/// </summary>
		/// <param name="infoHandle">A reference to the information</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int FreeApplication(IntPtr infoHandle)
		{
			// A result of 0 means the release did not complete. Call this at most once per handle
			// obtained from AnalyzeApplication.
			return 0;
		}

		/// <summary>
		/// This function saves application partition to a file.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="fileName">A path and file name to the application file</param>
		/// <param name="info">A reference to the information</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SaveApplication(IntPtr handle, string fileName, IntPtr info,
			ACSC_WAITBLOCK wait)
		{
			// info must be a handle returned by AnalyzeApplication that has not yet been passed to
			// FreeApplication. A result of 0 means the save did not complete.
			return 0;
		}

		/// <summary>
		/// This function loads application partition from a file.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="fileName">A path and file name to the application file</param>
		/// <param name="info">A reference to the information</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int LoadApplication(IntPtr handle, string fileName, IntPtr info,
			ACSC_WAITBLOCK wait)
		{
			// info must be a handle returned by AnalyzeApplication and not yet freed. A result of
			// 0 means the load did not complete.
			return 0;
		}

		/// <summary>
		/// This function obtains a list of open connections to the calling application.
		/// </summary>
		/// <param name="connectionsList">A list of open connections to the calling application</param>
		/// <param name="maxNumConnections">Maximum number of connection descriptions that can be returned
		/// by the connectionsList</param>
		/// <param name="numConnections">[out]: Actual number of connections open (currently may be larger
		/// than maximum number of connections returned by list)</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetConnectionsList(ACSC_CONNECTION_DESC[] connectionsList,
			int maxNumConnections, ref int numConnections)
		{
			// numConnections can exceed maxNumConnections. Only the first maxNumConnections
			// entries of connectionsList are filled, so bound loops by the smaller of the two. A
			// result of 0 leaves numConnections as the caller passed it.
			return 0;
		}

		/// <summary>
		/// This function returns all available controllers in which the function is called.
		/// </summary>
		/// <param name="iPaddresses">Buffer to receive all target controllers in an array of
		/// in_addr structures</param>
		/// <param name="max">Maximum size of array of controllers to receive</param>
		/// <param name="ncontrollers">[out]: Number of controllers in array</param>
		/// <param name="broadcastAddress">Broadcast address to send packets</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetEthernetCards(in_addr[] iPaddresses, int max, ref int ncontrollers,
			uint broadcastAddress)
		{
			// ncontrollers is a ref argument and is not written on a 0 result. Bound loops over
			// iPaddresses by both max and the array length.
			return 0;
		}

		/// <summary>
		/// This function determines the addresses of PCI cards that may be opened on the system.
		/// </summary>
		/// <param name="cards">An empty array of ACSC_PCI_SLOT</param>
		/// <param name="count">A maximum size of array of cards to receive</param>
		/// <param name="obtainedCards">[out]: Number of obtained cards in array</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetPCICards(ACSC_PCI_SLOT[] cards, int count, ref int obtainedCards)
		{
			// obtainedCards is not written on a 0 result. Never read past the smaller of count and
			// cards.Length.
			return 0;
		}

		/// <summary>
		/// The function obtains a breakpoints list from one user buffer.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="bufferNum">A user buffer number</param>
		/// <param name="array">An array to receive the list</param>
		/// <param name="arraySize">A size of the array in elements</param>
		/// <param name="replySize">Returns a number of actual breakpoints stored in the array</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetBreakpointsList(IntPtr handle, ProgramBuffer bufferNum,
			[In, Out] int[] array, int arraySize,
			ref int replySize, ACSC_WAITBLOCK wait)
		{
			// The array is marked In, Out so that its contents are copied back to the caller
			// across the interop boundary. replySize reports how many elements are valid. On a 0
			// result replySize stays at its value from before the call.
			return 0;
		}

		/// <summary>
		/// This internal entry point fills output with an unmanaged result. Any nonzero pointer it
		/// yields must later be passed to FRFFreeOutput exactly once.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FRFMeasure(IntPtr handle, ref FRF_INPUT input, out IntPtr output,
			ref int errorCode)
		{
			// The out parameter must be assigned on every path. IntPtr.Zero marks "no output", and
			// the caller must not pass it to FRFFreeOutput.
			output = IntPtr.Zero;
			return 0;
		}

		/// <summary>
		/// Output obtained here is released with FRFFreeCrossCouplingOutput, not FRFFreeOutput. The
		/// two result kinds have separate release functions.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FRFCrossCouplingMeasure(IntPtr handle, ref FRF_CROSS_COUPLING_INPUT input,
			out IntPtr output, ref int errorCode)
		{
			// IntPtr.Zero is assigned because out parameters must be set before returning. A zero
			// output has nothing to free.
			output = IntPtr.Zero;
			return 0;
		}

		/// <summary>
		/// Call this only with a pointer produced by FRFMeasure. Freeing the same pointer twice is
		/// not allowed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FRFFreeOutput(IntPtr output, out int errorCode)
		{
			// errorCode is an out parameter, so it must be assigned here. 0 is written on this
			// path.
			errorCode = 0;
			return 0;
		}

		/// <summary>
		/// Pair this only with output from FRFCrossCouplingMeasure.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FRFFreeCrossCouplingOutput(IntPtr output, out int errorCode)
		{
			// The out errorCode is assigned as the language requires on every return.
			errorCode = 0;
			return 0;
		}

		/// <summary>
		/// The input structure is passed by ref so that it can be filled with defaults in place.
		/// Call this before setting individual fields and before FRFMeasure.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FRFInitInput(ref FRF_INPUT input, out int errorCode)
		{
			// The out errorCode must be assigned before the method returns.
			errorCode = 0;
			return 0;
		}

		/// <summary>
		/// This function calculates the duration of a frequency response measurement.
		/// </summary>
		/// <param name="param">The measurement parameters</param>
		/// <param name="duration">[out]: The calculated duration</param>
		/// <param name="errorCode">[out]: An error code</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int FRFCalculateDuration(ref FRF_DURATION_CALCULATION_PARAMETERS param,
			ref double duration, ref int errorCode)
		{
			// duration and errorCode are ref arguments and are not written on this path. The
			// caller's prior values survive a 0 result, so initialise them before the call.
			return 0;
		}

		/// <summary>
		/// This function performs a fast Fourier transform of the input data.
		/// </summary>
		/// <param name="in">The input data</param>
		/// <param name="outReal">A buffer to receive the real parts</param>
		/// <param name="outImag">A buffer to receive the imaginary parts</param>
		/// <param name="length">The number of samples</param>
		/// <param name="errorCode">[out]: An error code</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int FFT(double[] @in, double[] outReal, double[] outImag, int length,
			out int errorCode)
		{
			// The out errorCode is assigned here because the language requires it. outReal and
			// outImag must each hold at least length elements.
			errorCode = 0;
			// A result of 0 means the transform did not complete. outReal and outImag are left as
			// the caller supplied them.
			return 0;
		}

		/// <summary>
		/// output is ref, not out, so the caller must initialise it, normally to IntPtr.Zero. A
		/// nonzero result pointer is released with FreeJitterAnalysisOutput.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int JitterAnalysis(ref JITTER_ANALYSIS_INPUT input, ref IntPtr output,
			ref int errorCode)
		{
			// On a 0 result output keeps the caller's initial value. That is why IntPtr.Zero
			// should be passed in.
			return 0;
		}

		/// <summary>
		/// Call this only with a pointer produced by JitterAnalysis, and only once per pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FreeJitterAnalysisOutput(IntPtr output, out int errorCode)
		{
			// The out errorCode must be assigned on every path.
			errorCode = 0;
			return 0;
		}

		/// <summary>
		/// Call this before LoadAnalysisData and the FRD calculation entry points.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int InitializeAnalysis()
		{
			// A result of 0 means initialisation did not complete.
			return 0;
		}

		/// <summary>
		/// The data array is passed as given. The out errorCode is always assigned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int LoadAnalysisData(byte[] data, out int errorCode)
		{
			// The out errorCode must be assigned before returning.
			errorCode = 0;
			return 0;
		}

		/// <summary>
		/// This releases an analysis output pointer. Do not pass IntPtr.Zero or a pointer that has
		/// already been freed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FreeAnalysisOutput(IntPtr output, out int errorCode)
		{
			// The out errorCode is assigned as the language requires.
			errorCode = 0;
			return 0;
		}

		/// <summary>
		/// frequencies must hold at least length elements. output is ref, so initialise it to
		/// IntPtr.Zero. A nonzero result is released with FreeControllerFRD.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CalculateControllerFRD(ref SERVO_PARAMETERS servoParameters,
			FRF_LOOP_TYPE loopType, double[] frequencies, int length, ref IntPtr output,
			out int errorCode)
		{
			// The out errorCode is assigned, while output keeps the caller's initial value on this
			// path.
			errorCode = 0;
			// A result of 0 means no controller FRD was produced, so output must not be freed.
			return 0;
		}

		/// <summary>
		/// This pairs with CalculateControllerFRD. Free each pointer exactly once.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FreeControllerFRD(IntPtr output, out int errorCode)
		{
			// The out errorCode must be assigned on every path.
			errorCode = 0;
			return 0;
		}

		/// <summary>
		/// frd is passed by ref so that it can be read without copying back. output is ref and must
		/// be initialised by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AnalyzeFRD(ref FRD_Struct frd, ref IntPtr output, out int errorCode)
		{
			// The out errorCode is assigned, and output is left as the caller passed it.
			errorCode = 0;
			return 0;
		}

		/// <summary>
		/// plant and servoParameters are passed by ref. output keeps its initial value unless the
		/// call succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CalculateOpenLoopFRD(ref SERVO_PARAMETERS servoParameters, ref FRD_Struct plant,
			FRF_LOOP_TYPE loopType, ref IntPtr output, out int errorCode)
		{
			// The out errorCode must be assigned before returning.
			errorCode = 0;
			return 0;
		}

		/// <summary>
		/// This takes the same inputs as CalculateOpenLoopFRD. Only the computed loop differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CalculateClosedLoopFRD(ref SERVO_PARAMETERS servoParameters, ref FRD_Struct plant,
			FRF_LOOP_TYPE loopType, ref IntPtr output, out int errorCode)
		{
			// The out errorCode is assigned. output is left as the caller initialised it.
			errorCode = 0;
			return 0;
		}

		/// <summary>
		/// servoParameters is marked In, Out so that the structure is filled in place for the given
		/// axis.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ReadServoParameters(IntPtr handle, int axis,
			[In, Out] ref SERVO_PARAMETERS servoParameters, out int errorCode)
		{
			// The out errorCode must be assigned on every path. servoParameters is not written
			// here.
			errorCode = 0;
			// A result of 0 means the parameters were not read, so the structure keeps its
			// previous contents.
			return 0;
		}

		/// <summary>
		/// This function stops a frequency response measurement on an axis.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="errorCode">[out]: An error code</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int FRFStop(IntPtr handle, Axis axis, out int errorCode)
		{
			// The out errorCode must be assigned before returning.
			errorCode = 0;
			// A result of 0 means the stop did not complete.
			return 0;
		}

		/// <summary>
		/// count is ref and is not written on a 0 result. Bound reads of controllers by maxCount
		/// and by the array length.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetControllersInfo(ACSC_CONTROLLER_INFO[] controllers, uint maxCount,
			int timeout, ref int count, uint broadcastAddress)
		{
			// A result of 0 leaves controllers and count as passed.
			return 0;
		}

		/// <summary>
		/// This function obtains the extended callback mask of an interrupt.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="interrupt">The interrupt type</param>
		/// <param name="mask">[out]: The current mask</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetCallbackMaskExt(IntPtr handle, Interrupts interrupt, ref AXMASK_EXT mask)
		{
			// mask is ref and is not written here. On a 0 result it holds the caller's prior
			// value.
			return 0;
		}

		/// <summary>
		/// output is ref and should start at IntPtr.Zero. A nonzero result is released with
		/// FRFFreeLoopOutput.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FRFCalculateLoop(ref FRF_CALCULATE_LOOP_DATA data, ref IntPtr output,
			ref int errorCode)
		{
			// A result of 0 leaves output and errorCode unchanged.
			return 0;
		}

		/// <summary>
		/// data is passed by value. slvrat is written only on success, so initialise it before the
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FRFCalculateSlvrat(FRF_CALCULATE_SLVRAT_DATA data, ref double slvrat,
			ref int errorCode)
		{
			// A result of 0 leaves slvrat and errorCode as the caller set them.
			return 0;
		}

		/// <summary>
		/// This pairs with FRFCalculateLoop. Free each pointer once.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FRFFreeLoopOutput(IntPtr output, out int errorCode)
		{
			// The out errorCode must be assigned on every return path.
			errorCode = 0;
			return 0;
		}

		/// <summary>
		/// The function sends a ACSPL+ command to the controller and receives the reply.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="outBuf">A command string to send</param>
		/// <param name="outCount">A command string length</param>
		/// <param name="reply">[out]: A string to receive a reply</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int RawTransaction(IntPtr handle, string outBuf, int outCount,
			[MarshalAs(UnmanagedType.BStr)] ref string reply, ACSC_WAITBLOCK wait)
		{
			// The reply is marshalled as a BSTR through a ref string. On a 0 result reply keeps
			// the string the caller passed.
			return 0;
		}

		/// <summary>
		/// This function opens a communication channel to one of serial ports to communicate over
		/// RS232/RS485 protocol
		/// </summary>
		/// <param name="channel">A COM port number</param>
		/// <param name="rate">Baud rate</param>
		/// <returns>
		/// If the function succeeds, the return value is a valid handle
		/// If the function fails, the return value is null or INVALID_HANDLE_VALUE
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IntPtr OpenCommSerial(int channel, int rate)
		{
			// IntPtr.Zero is the null handle, one of the two failure values listed above. Check
			// the handle before passing it to any other method.
			return IntPtr.Zero;
		}

		/// <summary>
		/// This function opens either TCP or UDP communication channel to any Ethernet card in controller.
		/// </summary>
		/// <param name="address">An IP address of the controller</param>
		/// <param name="port">A port for communication (as defined in the controller's communication settings)</param>
		/// <returns>
		/// If the function succeeds, the return value is a valid handle
		/// If the function fails, the return value is null or INVALID_HANDLE_VALUE
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IntPtr OpenCommEthernet(string address, int port)
		{
			// A zero handle means the channel is not open. CloseComm must not be called with it.
			return IntPtr.Zero;
		}

		/// <summary>
		/// This function opens TCP communication channel to any Ethernet card in controller.
		/// </summary>
		/// <param name="address">An IP address of the controller</param>
		/// <param name="port">A port for communication (as defined in the controller's communication settings)</param>
		/// <returns>
		/// If the function succeeds, the return value is a valid handle
		/// If the function fails, the return value is null or INVALID_HANDLE_VALUE
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IntPtr OpenCommEthernetTCP(string address, int port)
		{
			// IntPtr.Zero signals failure, so test it before use.
			return IntPtr.Zero;
		}

		/// <summary>
		/// This function opens UDP communication channel to any Ethernet card in controller.
		/// </summary>
		/// <param name="address">An IP address of the controller</param>
		/// <param name="port">A port for communication (as defined in the controller's communication settings)</param>
		/// <returns>
		/// If the function succeeds, the return value is a valid handle
		/// If the function fails, the return value is null or INVALID_HANDLE_VALUE
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IntPtr OpenCommEthernetUDP(string address, int port)
		{
			// IntPtr.Zero signals failure, so test it before use.
			return IntPtr.Zero;
		}

		/// <summary>
		/// This function opens a communication channel to a specified controller over the PCI bus.
		/// </summary>
		/// <param name="slotNumber">A PCI slot number in which a requested PCI card is installed</param>
		/// <returns>
		/// If the function succeeds, the return value is a valid handle
		/// If the function fails, the return value is null or INVALID_HANDLE_VALUE
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IntPtr OpenCommPCI(int slotNumber)
		{
			// IntPtr.Zero signals failure, so test it before use.
			return IntPtr.Zero;
		}

		/// <summary>
		/// This function closes a communication channel to a controller
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CloseComm(IntPtr handle)
		{
			// A result of 0 means the channel was not closed.
			return 0;
		}

		/// <summary>
		/// This function sends data to the controller.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buf">Data buffer to send</param>
		/// <param name="count">Length of data buffer</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int Send(IntPtr handle, string buf, int count, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function receives data from the controller.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buf">A data buffer for receive data</param>
		/// <param name="count">A size of the buffer</param>
		/// <param name="received">[out]: Number of characters received</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int Receive(IntPtr handle, StringBuilder buf, int count, ref int received,
			ACSC_WAITBLOCK wait)
		{
			// received is ref and is not written on a 0 result.
			return 0;
		}

		/// <summary>
		/// This function sends a ACSPL+ command to controller. User has to call Receive function
		/// to finish transaction.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="outBuf">A command string to send</param>
		/// <param name="outCount">A command string length</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int Command(IntPtr handle, string outBuf, int outCount, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function cancels all the waits for a reply from controller.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CancelOperation(IntPtr handle, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function returns an error code of the last error occurred in the calling application.
		/// </summary>
		/// <returns>
		/// This function returns an error code of the last error occurred in the calling application
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetLastError()
		{
			// Here the return value is an error code, not the 1/0 success flag used elsewhere.
			return 0;
		}

		/// <summary>
		/// This function returns an error string from controller.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="errorCode">Code of error to return the description from</param>
		/// <param name="errorStr">A buffer to obtain the error string</param>
		/// <param name="count">Length of the error string buffer</param>
		/// <param name="received">[out]: Actual length of received error string</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetErrorString(IntPtr handle, int errorCode, StringBuilder errorStr,
			int count, ref int received)
		{
			return 0;
		}

		/// <summary>
		/// This function sets the queue overflow timeout
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="timeout">A time if ms. 0xFFFFFFFF for INFINITE</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// Use the GetLastError function to get extended error information
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetQueueOverflowTimeout(IntPtr handle, int timeout)
		{
			return 0;
		}

		/// <summary>
		/// This function obtains current queue overflow timeout
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <returns>
		/// This function returns current queue overflow timeout
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetQueueOverflowTimeout(IntPtr handle)
		{
			// The return value is the timeout itself, not a success flag.
			return 0;
		}

		/// <summary>
		/// This function sets communication channel timeout.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="timeout">Timeout in milliseconds to set. 0xFFFFFFFF for INFINITE</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetTimeout(IntPtr handle, int timeout)
		{
			return 0;
		}

		/// <summary>
		/// This function obtains a current communication channel timeout.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <returns>
		/// This function returns a current communication channel timeout if the operation was completed
		/// successfully. Otherwise the return value is -1, use GetLastError function to obtain an extended
		/// information.
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetTimeout(IntPtr handle)
		{
			// The return value is the timeout. It is -1 on failure according to the summary above.
			return 0;
		}

		/// <summary>
		/// This function obtains a default communication channel timeout.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <returns>
		/// This function returns a default communication channel timeout if the operation was completed
		/// successfully. Otherwise the return value is -1, use GetLastError function to obtain an extended
		/// information.
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetDefaultTimeout(IntPtr handle)
		{
			// The return value is the default timeout. It is -1 on failure according to the
			// summary above.
			return 0;
		}

		/// <summary>
		/// This function sets a number of blocking iterations the library function should undergo in order
		/// to maintain a sufficient blocking time for the specified communication channel.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="iterations">The number of blocking iterations to set</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetIterations(IntPtr handle, int iterations)
		{
			return 0;
		}

		/// <summary>
		/// This function sets library options for a particular communication channel.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="options">Communication options</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetCommOptions(IntPtr handle, CommOptions options)
		{
			return 0;
		}

		/// <summary>
		/// This function gets library options for a particular communication channel.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="options">[out]: Received communication options</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetCommOptions(IntPtr handle, ref CommOptions options)
		{
			// options is ref and keeps the caller's value on a 0 result.
			return 0;
		}

		/// <summary>
		/// This function clears breakpoint(s) from a buffer.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">An user buffer</param>
		/// <param name="line">A line number</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ClearBreakpoints(IntPtr handle, ProgramBuffer buffer, int line,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets breakpoint(s) into a buffer. All lines with breakpoint will be
		/// shown in red with '@' sign before line number. Use GetBreakpoints function to
		/// read previously set breakpoints.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">An user buffer</param>
		/// <param name="line">A line number</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetBreakpoint(IntPtr handle, ProgramBuffer buffer, int line,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function obtains a breakpoints list from one user buffer.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">A user buffer</param>
		/// <param name="arrayIn">[out]: An array to receive the list</param>
		/// <param name="arraySize">Size of the array in elements</param>
		/// <param name="replySize">[out]: Returns a number of actual breakpoints stored in the array</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetBreakpointsList(IntPtr handle, ProgramBuffer buffer, ref int arrayIn,
			int arraySize,
			ref int replySize, ACSC_WAITBLOCK wait)
		{
			// arrayIn is a single ref int, so only the first element is addressed. arraySize
			// should be 1 unless the caller pins a larger block.
			return 0;
		}

		/// <summary>
		/// This function returns version of communication library.
		/// </summary>
		/// <returns>
		/// This function returns version of communication library for the caller.
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint GetLibraryVersion()
		{
			return 0u;
		}

		/// <summary>
		/// This function loads an ACSPL+ program into a buffer of the controller.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">A user buffer number</param>
		/// <param name="text">A text buffer to load</param>
		/// <param name="count">The number of characters in the buffer</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int LoadBuffer(IntPtr handle, ProgramBuffer buffer, string text, int count,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function loads an ACSPL+ program into a buffer of the controller.
		/// This function calls library function SetBreakpointInvisible() to execute
		/// sequence of commands before any other program in the same buffer. Buffer lines
		/// marked as invisible and will not be displayed at the controller workbench
		/// by default. This function may be useful for a user program debugging,
		/// the UMAC's PLC support etc.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">A user buffer number</param>
		/// <param name="text">A text buffer to load</param>
		/// <param name="count">The number of characters in the buffer</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int LoadBufferIgnoreServiceLines(IntPtr handle, ProgramBuffer buffer, string text,
			int count, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function loads an ACSPL+ program(s) from a file into the controller.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="filename">A path and file name of a program to download</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int LoadBuffersFromFile(IntPtr handle, string filename, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function appends an ACSPL+ program into a buffer of the controller.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">A user buffer number</param>
		/// <param name="text">A text buffer to load</param>
		/// <param name="count">The number of characters in the buffer</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int AppendBuffer(IntPtr handle, ProgramBuffer buffer, string text, int count,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function downloads an ACSPL+ program into a buffer of the controller.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">A user buffer number</param>
		/// <param name="text">A text buffer to download</param>
		/// <param name="count">The number of characters in the buffer</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DownloadBuffer(IntPtr handle, ProgramBuffer buffer, string text, int count,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function removes an ACSPL+ program or part of it from a controller's buffer.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">A user buffer</param>
		/// <param name="fromLine">A first line number</param>
		/// <param name="toLine">A last line number. Set to 0xFFFFFFFF if you need to clear a
		/// program from the fromLine to the end</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ClearBuffer(IntPtr handle, ProgramBuffer buffer, int fromLine, int toLine,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function compiles all lines in the buffer and produces a p-code. Compilation can
		/// be performed for one buffer or for all buffers in the controller. The compiled program
		/// can be executed by RunBuffer function.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">A user buffer number. Enter NONE_BUFFER for all
		/// buffers</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CompileBuffer(IntPtr handle, ProgramBuffer buffer, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function is executes a program in a buffer started from label.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">A user buffer number</param>
		/// <param name="label">A label name</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int RunBuffer(IntPtr handle, ProgramBuffer buffer, string label,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function stops execution of a program in the buffer.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">A user buffer</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int StopBuffer(IntPtr handle, ProgramBuffer buffer, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// The function suspends execution of a program in the buffer.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buffer">A user buffer</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SuspendBuffer(IntPtr handle, ProgramBuffer buffer, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function reads an integer variable(s)/element(s) from controllers nonvolatile memory.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="nBuf">An user buffer. The parameter could be any of the user buffers
		/// from 0 to 31. If it is necessary to ignore this parameter use NONE_BUFFER
		/// value</param>
		/// <param name="var">A variable/element name</param>
		/// <param name="from1">A first index to read from, -1 to ignore, -2 to read all</param>
		/// <param name="to1">A last index to read till, -1 to ignore, -2 to read all</param>
		/// <param name="from2">A first cyclic index to read from, -1 to ignore, -2 to read all</param>
		/// <param name="to2">A last cyclic index to read till, -1 to ignore, -2 to read all</param>
		/// <param name="values">A buffer to store a read data</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ReadInteger(IntPtr handle, ProgramBuffer nBuf, string var, int from1,
			int to1,
			int from2, int to2, int[] values, ACSC_WAITBLOCK wait)
		{
			// values must be large enough for the requested index range. For example, from1 = 0
			// and to1 = 9 need 10 elements.
			return 0;
		}

		/// <summary>
		/// This function writes an integer variable(s)/element(s) to controllers nonvolatile memory.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="nBuf">A user buffer. The parameter could be any of the user buffers
		/// from 0 to 31. If it is necessary to ignore this parameter use NONE_BUFFER
		/// value</param>
		/// <param name="var">An integer variable/element name</param>
		/// <param name="from1">A first index to write from, -1 to ignore, -2 to write all</param>
		/// <param name="to1">A last index to write till, -1 to ignore, -2 to write all</param>
		/// <param name="from2">A first cyclic index to write from, -1 to ignore, -2 to write all</param>
		/// <param name="to2">A last cyclic index to write till, -1 to ignore, -2 to write all</param>
		/// <param name="values">A buffer with values to write</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int WriteInteger(IntPtr handle, ProgramBuffer nBuf, string var, int from1,
			int to1,
			int from2, int to2, int[] values, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function reads a real variable/element from controllers nonvolatile memory.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="nBuf">An user buffer. The parameter could be any of the user buffers
		/// from 0 to 31. If it is necessary to ignore this parameter use NONE_BUFFER
		/// value</param>
		/// <param name="var">A variable name</param>
		/// <param name="from1">A first index to read from, -1 to ignore, -2 to read all</param>
		/// <param name="to1">A last index to read till, -1 to ignore, -2 to read all</param>
		/// <param name="from2">A first cyclic index to read from, -1 to ignore, -2 to read all</param>
		/// <param name="to2">A last cyclic index to read till, -1 to ignore, -2 to read all</param>
		/// <param name="values">A buffer to store a read data</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ReadReal(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1,
			int from2, int to2, double[] values, ACSC_WAITBLOCK wait)
		{
			// values must hold (to1 - from1 + 1) elements for a one-dimensional read. For example,
			// 2..5 needs 4 elements.
			return 0;
		}

		/// <summary>
		/// This function writes a real variable/element to controllers nonvolatile
		/// memory.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="nBuf">An user buffer. The parameter could be any of the user buffers
		/// from 0 to 31. If it is necessary to ignore this parameter use NONE_BUFFER
		/// value</param>
		/// <param name="var">A real variable/element name</param>
		/// <param name="from1">A first index to write from, -1 to ignore, -2 to write all</param>
		/// <param name="to1">A last index to write till, -1 to ignore, -2 to write all</param>
		/// <param name="from2">A first cyclic index to write from, -1 to ignore, -2 to write all</param>
		/// <param name="to2">A last cyclic index to write till, -1 to ignore, -2 to write all</param>
		/// <param name="values">A buffer with values to write</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int WriteReal(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1,
			int from2, int to2, double[] values, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function reads a string variable from controllers nonvolatile memory.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="nBuf">An user buffer number</param>
		/// <param name="var">A variable name</param>
		/// <param name="from1">A first index to read from, -1 to ignore, -2 to read all</param>
		/// <param name="to1">A last index to read till, -1 to ignore, -2 to read all</param>
		/// <param name="from2">A first cyclic index to read from, -1 to ignore, -2 to read all</param>
		/// <param name="to2">A last cyclic index to read till, -1 to ignore, -2 to read all</param>
		/// <param name="strings">A buffer to store a read data</param>
		/// <param name="stringSize">Maximum size of buffer to store, symbols</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ReadString(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1,
			int from2, int to2, StringBuilder strings, ushort stringSize, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function write a string variable(s)/element(s) to controllers nonvolatile
		/// memory.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="nBuf">An user buffer</param>
		/// <param name="var">A string variable/element name</param>
		/// <param name="from1">A first index to write from, -1 to ignore, -2 to write all</param>
		/// <param name="to1">A last index to write till, -1 to ignore, -2 to write all</param>
		/// <param name="from2">A first cyclic index to write from, -1 to ignore, -2 to write all</param>
		/// <param name="to2">A last cyclic index to write till, -1 to ignore, -2 to write all</param>
		/// <param name="strings">A buffer with strings to write</param>
		/// <param name="stringSize">A buffer size in symbols</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int WriteString(IntPtr handle, ProgramBuffer nBuf, string var, int from1, int to1,
			int from2, int to2, string strings, ushort stringSize, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function switches a communication channel to a command response mode in which
		/// it waits for a reply from the controller after each command. In this mode it is possible
		/// to send a command, then switch communication channel to the capture mode and send
		/// other commands, for example to break the program.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CaptureComm(IntPtr handle)
		{
			return 0;
		}

		/// <summary>
		/// This function switches of a command response mode on a specified communication channel.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ReleaseComm(IntPtr handle)
		{
			return 0;
		}

		/// <summary>
		/// This function opens a communication history buffer.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="size">Size of the buffer to allocate</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int OpenHistoryBuffer(IntPtr handle, int size)
		{
			return 0;
		}

		/// <summary>
		/// This function closes a communication history buffer.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CloseHistoryBuffer(IntPtr handle)
		{
			return 0;
		}

		/// <summary>
		/// This function gets communication history buffer contents. In important to
		/// use this function very frequently to avoid buffer overflow.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buf">A data buffer to receive the history</param>
		/// <param name="count">A size of the buffer to receive the history</param>
		/// <param name="received">[out]: A count of symbols received</param>
		/// <param name="bClear">Flag whether the history buffer should be cleared when data is
		/// read from it</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetHistory(IntPtr handle, [In, Out] byte[] buf, int count, ref int received,
			bool bClear)
		{
			// buf is In, Out so that bytes are copied back. received is not written on a 0 result.
			return 0;
		}

		/// <summary>
		/// This function opens a communication messages buffer.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="size">Size of the buffer to allocate</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int OpenMessageBuffer(IntPtr handle, int size)
		{
			return 0;
		}

		/// <summary>
		/// This function closes a communication messages buffer.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CloseMessageBuffer(IntPtr handle)
		{
			return 0;
		}

		/// <summary>
		/// This function reads a message buffer to the caller thread.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buf">A data buffer to read messages</param>
		/// <param name="count">A size of the buffer</param>
		/// <param name="received">[out]: A number of messages read</param>
		/// <param name="bClear">Flag whether the message buffer should be cleared when data is
		/// read from it</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetMessage(IntPtr handle, [In, Out] byte[] buf, int count, ref int received,
			bool bClear)
		{
			// buf is In, Out. received counts messages and is left unchanged on a 0 result.
			return 0;
		}

		/// <summary>
		/// This function receives a single message from controller. Function blocks for
		/// timeout ms until new message is received.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buf">A message buffer</param>
		/// <param name="count">Message data buffer length</param>
		/// <param name="received">[out]: Actual size of data received</param>
		/// <param name="timeout">Operation timeout in ms</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetSingleMessage(IntPtr handle, [In, Out] byte[] buf, int count,
			ref int received, int timeout)
		{
			// received keeps its prior value if no message arrives within the timeout.
			return 0;
		}

		/// <summary>
		/// This function opens a log file.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="fileName">File name to use for logging</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int OpenLogFile(IntPtr handle, string fileName)
		{
			return 0;
		}

		/// <summary>
		/// This function opens the specified supervisor logging file.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="fileName">File name to use for logging</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int OpenSCLogFile(IntPtr handle, string fileName)
		{
			return 0;
		}

		/// <summary>
		/// This function closes a log file.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CloseLogFile(IntPtr handle)
		{
			return 0;
		}

		/// <summary>
		/// This function closes the specified supervisor logging file.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CloseSCLogFile(IntPtr handle)
		{
			return 0;
		}

		/// <summary>
		/// This function writes a buffer into a log file.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buf">A data buffer to write</param>
		/// <param name="count">Size of buffer. Set -1 to write all buffer (no '\0' in the end)</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int WriteLogFile(IntPtr handle, string buf, int count)
		{
			return 0;
		}

		/// <summary>
		/// This function writes a buffer into the specified log file.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buf">A data buffer to write</param>
		/// <param name="count">Size of buffer. Set -1 to write all buffer (no '\0' in the end)</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int WriteSCLogFile(IntPtr handle, string buf, int count)
		{
			return 0;
		}

		/// <summary>
		/// This function writes all messages from all opened communication channels into a log file.
		/// </summary>
		/// <param name="filename">A file name</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int FlushLogFile(string filename)
		{
			return 0;
		}

		/// <summary>
		/// This function writes all supervisor messages into the specified log file.
		/// </summary>
		/// <param name="filename">A file name</param>
		/// <param name="bClear">Flag whether the message buffer should be cleared when data is
		/// read from it</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int FlushSCLogFile(string filename, bool bClear)
		{
			return 0;
		}

		/// <summary>
		/// This function returns communication frames trace (loggging) content as a sequence
		/// of the readable characters ASCII.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="buf">A data buffer to receive the history</param>
		/// <param name="count">A size of the buffer to receive the history</param>
		/// <param name="received">[out]: A count of symbols received</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetLogData(IntPtr handle, StringBuilder buf, int count, ref int received,
			ACSC_WAITBLOCK wait)
		{
			// received is ref and is not written on a 0 result.
			return 0;
		}

		/// <summary>
		/// This function sets the ACSPL+ VEL axis variable that represents the maximum velocity to be
		/// performed as part of the profile. VEL must always be a positive number. This function also
		/// updates the RVEL axis variable.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="velocity">The velocity to set</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetVelocity(IntPtr handle, Axis axis, double velocity, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function returns the ACSPL+ RVEL axis variable that represents the ramped (current)
		/// velocity profile. This function calls the ACSC_SV_RVEL function.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="velocity">[out]: The velocity of the specified axis</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetVelocity(IntPtr handle, Axis axis, ref double velocity, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets the ACSPL+ ACC axis variable that represents the acceleration from zero
		/// velocity to maximum velocity for any profile. ACC must be a positive number between 1 and
		/// MAX_ACCELERATION.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="acceleration">The acceleration to set</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetAcceleration(IntPtr handle, Axis axis, double acceleration,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function returns the acceleration ramping value in the ACSPL+ RACC axis variable.
		/// RACC must return the same value as ACC for all profiles except when an axis is stopping while
		/// in the middle of an acceleration. This function calls the ACSC_SV_RACC function.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="acceleration">[out]: The current acceleration of the specified axis</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetAcceleration(IntPtr handle, Axis axis, ref double acceleration,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets the ACSPL+ DEC axis variable that represents the deceleration from
		/// maximum velocity to zero velocity for any profile. DEC must be a positive number between 1
		/// and MAX_DECELERATION.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="deceleration">The deceleration to set</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetDeceleration(IntPtr handle, Axis axis, double deceleration,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function returns the current deceleration ramping value in the ACSPL+ RDEC axis
		/// variable. RDEC is the same as DEC except when a profile is cancelled by a HALT command or
		/// an error occurs that cancels the profile. In these cases RDEC changes to reflect a halt in
		/// the middle of acceleration. This function calls the ACSC_SV_RDEC function.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="deceleration">[out]: The current deceleration of the specified axis</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetDeceleration(IntPtr handle, Axis axis, ref double deceleration,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets the ACSPL+ JERK axis variable, that represents the rate of change of
		/// acceleration ("jerk") throughout an S-curve profile. JERK must be a positive number
		/// between 1 and MAX_JERK.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="jerk">The jerk to set</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetJerk(IntPtr handle, Axis axis, double jerk, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function returns the current jerk value in the ACSPL+ JERK axis variable, that
		/// represents the rate of change of acceleration ("jerk") throughout an S-curve profile. This
		/// function calls the ACSC_SV_JERK function.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="jerk">[out]: The current jerk of the specified axis</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetJerk(IntPtr handle, Axis axis, ref double jerk, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets the ACSPL+ KDEC variable that represents the deceleration value of the
		/// axis when executing the Kill Motor function.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="killDeceleration">The kill deceleration to set</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetKillDeceleration(IntPtr handle, Axis axis, double killDeceleration,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function returns the deceleration value of the axis when executing the Kill Motor
		/// function, held in the ACSPL+ KDEC variable.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="killDeceleration">[out]: A kill deceleration value of the specified
		/// axis</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetKillDeceleration(IntPtr handle, Axis axis, ref double killDeceleration,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets axis velocity (instantly).
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="velocity">The velocity to set</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetVelocityImm(IntPtr handle, Axis axis, double velocity, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets axis acceleration (instantly).
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="acceleration">The acceleration to set</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetAccelerationImm(IntPtr handle, Axis axis, double acceleration,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets axis deceleration (instantly).
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="deceleration">The deceleration to set</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetDecelerationImm(IntPtr handle, Axis axis, double deceleration,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets axis jerk (instantly).
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="jerk">The jerk to set</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetJerkImm(IntPtr handle, Axis axis, double jerk, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets axis kill deceleration (instantly).
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="killDeceleration">The kill deceleration to set</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetKillDecelerationImm(IntPtr handle, Axis axis, double killDeceleration,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets the ACSPL+ TPOS axis variable that represents a commanded target
		/// position for multiple axes. TPOS is used with the ACSPL+ RSTA motion command and the
		/// PRE, PTI, PTP and PVT motion types.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axes">An array of axis numbers. User must specify an axis number in the data
		/// -1 to stop processing the array</param>
		/// <param name="targetPositions">A target position</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetTargetPositionM(IntPtr handle, Axis[] axes, double[] targetPositions,
			ACSC_WAITBLOCK wait)
		{
			// axes and targetPositions are positional pairs. Element i of targetPositions applies
			// to axes[i], up to the -1 terminator.
			return 0;
		}

		/// <summary>
		/// This function sets the ACSPL+ TPOS axis variable that represents a commanded target
		/// position. TPOS is used with the ACSPL+ RSTA motion command and the PTP motion type.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="targetPosition">A target position</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetTargetPosition(IntPtr handle, Axis axis, double targetPosition,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function returns the value of the ACSPL+ TPOS axis variable that represents the
		/// current profile target position. TPOS is also used during execution of the a motion command for a
		/// profile end point. This function calls the ACSC_SV_TPOS function.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="targetPosition">[out]: A target position</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetTargetPosition(IntPtr handle, Axis axis, ref double targetPosition,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets the ACSPL+ FPOS axis variable that represents the commanded
		/// file position, which designates a position relative to FRPOS that would have
		/// been achieved if no blending had taken place. This function calls the
		/// ACSC_SV_FPOS function.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="fPosition">The file position to set</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetFPosition(IntPtr handle, Axis axis, double fPosition, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function returns the value of the ACSPL+ FPOS axis variable that represents
		/// the commanded file position, which designates a position relative to FRPOS that
		/// would have been achieved if no blending had taken place.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="fPosition">[out]: The current file position of the specified axis</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetFPosition(IntPtr handle, Axis axis, ref double fPosition,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function sets the ACSPL+ RPOS axis variable that represents the commanded
		/// position that reflects target position and blending, i.e. the position where
		/// the controller is sending commands to the axis. This function calls the
		/// ACSC_SV_RPOS function.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="rPosition">The ramped position to set</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int SetRPosition(IntPtr handle, Axis axis, double rPosition, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function returns the value of the ACSPL+ RPOS axis variable that represents the
		/// commanded position that reflects target position and blending, i.e. the position where the
		/// controller is sending commands to the axis.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="rPosition">[out]: The current ramped position of the specified axis</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetRPosition(IntPtr handle, Axis axis, ref double rPosition,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function returns the value of the ACSPL+ FVEL axis variable that represents the change
		/// in file position ("file velocity") over an time interval. This function calls the
		/// ACSC_SV_FVEL function.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="fVelocity">[out]: The current file velocity</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetFVelocity(IntPtr handle, Axis axis, ref double fVelocity,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function returns the value of the ACSPL+ RVEL axis variable that represents the change
		/// in ramped position ("ramped velocity") over an time interval. This function calls the
		/// ACSC_SV_RVEL function.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="rVelocity">[out]: The current ramped velocity</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetRVelocity(IntPtr handle, Axis axis, ref double rVelocity,
			ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function enables an axis.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int Enable(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function enables axes.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axes">An axis array. User must specify an axis number in the data
		/// -1 to stop processing the array</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int EnableM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)
		{
			// The axes array must end with a -1 entry. Entries after it are not processed.
			return 0;
		}

		/// <summary>
		/// This function disables an axis.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axisnumber</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int Disable(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// This function disables a list of axes.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axes">An array of axes. User must specify an axis number in the data
		/// -1 to stop processing the array</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DisableM(IntPtr handle, Axis[] axes, ACSC_WAITBLOCK wait)
		{
			// The axes array must end with a -1 entry, as in EnableM.
			return 0;
		}

		/// <summary>
		/// This function disables all axes.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DisableAll(IntPtr handle, ACSC_WAITBLOCK wait)
		{
			return 0;
		}

		/// <summary>
		/// The function performs commutation in one axis.
		/// </summary>
		/// <param name="handle">A communication channel handle</param>
		/// <param name="axis">An axis number</param>
		/// <param name="wait">A waitblock structure</param>
		/// <returns>
		/// This function returns 1 if the operation was completed successfully, 0 otherwise
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int Commut(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
		{
			return 0;
		}
	}
}
