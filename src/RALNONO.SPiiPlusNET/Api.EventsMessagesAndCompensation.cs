/*
 * Wraps native controller calls for event callbacks, connection and card discovery, history and
 * message buffers, frequency-response and jitter analysis, typed variable reads, dynamic error
 * compensation, file and data transfer, and EtherCAT queries. Most members pass m_Handle to a
 * PInvoke call and hand the int result to ValidateAndThrowException, and many wrap that in a
 * try/catch that rethrows through ParseException. Many blocking methods have an Async twin that
 * passes a fresh ACSC_WAITBLOCK instead of null and returns that block. Event delivery runs
 * through one shared callback that EnableEvent installs per interrupt; it picks a subscriber field
 * by the interrupt code carried in the context pointer. Sizes given to the Open*Buffer methods are
 * kept in fields, and the matching readers use them to size their byte arrays.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        // Subscribers of the plain events (Api.VariablesApplicationsAndEvents.cs), read by
        // GeneralCallbackAsyncFunction.
        private BufferEventHandler _acsplProgram;
        /// <summary>
        /// Handlers of this delegate type receive the callback's ulong param unconverted, because
        /// the last type test in GeneralCallbackAsyncFunction passes it straight through.
        /// </summary>
        private DefaultAxisEventHandler _acsplProgramEx;
        private DefaultAxisEventHandler _commChannelClosed;
        private DefaultAxisEventHandler _cycle;
        private DefaultAxisEventHandler _emergency;
        private DefaultAxisEventHandler _etherCatError;
        /// <summary>
        /// The single InputEventHandler subscriber gets the callback param cast to InputMasks.
        /// </summary>
        private InputEventHandler _input;
        private AxisEventHandler _logicalMotionEnd;
        private AxisEventHandler _mark1;
        private AxisEventHandler _mark2;
        private DefaultAxisEventHandler _message;
        private AxisEventHandler _motionFailure;
        private AxisEventHandler _motionPhaseChange;
        private AxisEventHandler _motionStart;
        private AxisEventHandler _motorFailure;
        private DefaultAxisEventHandler _newSegm;
        private AxisEventHandler _peg;
        private AxisEventHandler _physicalMotionEnd;
        private BufferEventHandler _programEnd;
        private DefaultAxisEventHandler _softwareEStop;
        private DefaultAxisEventHandler _systemError;
        private AxisEventHandler _trigger;

        // Subscribers of the *_EXT events, read by GeneralExtCallbackAsyncFunction.
        private BufferExtEventHandler _acsplProgramExt;
        /// <summary>
        /// GeneralCallbackAsyncFunction never reads this set. A plain interrupt enabled through
        /// EnableEvent therefore reaches only the fields above, not these *_EXT subscribers.
        /// </summary>
        private DefaultAxisExtEventHandler _acsplProgramExExt;
        private DefaultAxisExtEventHandler _commChannelClosedExt;
        private DefaultAxisExtEventHandler _cycleExt;
        private DefaultAxisExtEventHandler _emergencyExt;
        private DefaultAxisExtEventHandler _etherCatErrorExt;
        private InputExtEventHandler _inputExt;
        private AxisExtEventHandler _logicalMotionEndExt;
        private AxisExtEventHandler _mark1Ext;
        private AxisExtEventHandler _mark2Ext;
        private DefaultAxisExtEventHandler _messageExt;
        private AxisExtEventHandler _motionFailureExt;
        private AxisExtEventHandler _motionPhaseChangeExt;
        private AxisExtEventHandler _motionStartExt;
        private AxisExtEventHandler _motorFailureExt;
        private DefaultAxisExtEventHandler _newSegmExt;
        private AxisExtEventHandler _pegExt;
        private AxisExtEventHandler _physicalMotionEndExt;
        private BufferExtEventHandler _programEndExt;
        private DefaultAxisExtEventHandler _softwareEStopExt;
        private DefaultAxisExtEventHandler _systemErrorExt;
        private AxisExtEventHandler _triggerExt;

        /// <summary>
        /// Holds the size passed to the last successful OpenHistoryBuffer. It is 0 before any open
        /// and after CloseHistoryBuffer. GetHistory allocates exactly this many bytes and passes
        /// the same number as the capacity, so at 0 it hands the native side a zero-length buffer.
        /// </summary>
        private int _histrySize;
        /// <summary>
        /// Holds the size from the last successful OpenMessageBuffer, or 0 before an open and after
        /// CloseMessageBuffer. GetMessage and GetSingleMessage both size their buffers from it.
        /// </summary>
        private int _messageSize;

        /// <summary>
        /// Native code calls this with param as the event value and cardContext as the pointer
        /// EnableEvent registered, which carries the interrupt code itself. The result is 0 on
        /// every path, whether a handler ran or not. Handlers run on whatever thread the native
        /// side uses to call back.
        /// </summary>
        public int GeneralCallbackAsyncFunction(ulong param, IntPtr cardContext)
        {
            // Check if user defined the appropriate callback
            Delegate handlerToCall = null;
            // (int)cardContext narrows the pointer back to 32 bits. EnableEvent built it from
            // (int)flags, so the round trip gives back the same Interrupts value. For example, a
            // context created from ACSC_INTR_PEG yields ACSC_INTR_PEG here and selects _peg.
            Interrupts interrupt = (Interrupts)(int)cardContext;

            // Interrupts without an event on this class leave the handler null.
            switch (interrupt)
            {
                case Interrupts.ACSC_INTR_PEG: handlerToCall = _peg; break;
                case Interrupts.ACSC_INTR_MARK1: handlerToCall = _mark1; break;
                case Interrupts.ACSC_INTR_MARK2: handlerToCall = _mark2; break;
                case Interrupts.ACSC_INTR_EMERGENCY: handlerToCall = _emergency; break;
                case Interrupts.ACSC_INTR_PHYSICAL_MOTION_END: handlerToCall = _physicalMotionEnd; break;
                case Interrupts.ACSC_INTR_LOGICAL_MOTION_END: handlerToCall = _logicalMotionEnd; break;
                case Interrupts.ACSC_INTR_MOTION_FAILURE: handlerToCall = _motionFailure; break;
                case Interrupts.ACSC_INTR_MOTOR_FAILURE: handlerToCall = _motorFailure; break;
                case Interrupts.ACSC_INTR_PROGRAM_END: handlerToCall = _programEnd; break;
                case Interrupts.ACSC_INTR_ACSPL_PROGRAM_EX: handlerToCall = _acsplProgramEx; break;
                case Interrupts.ACSC_INTR_ACSPL_PROGRAM: handlerToCall = _acsplProgram; break;
                case Interrupts.ACSC_INTR_INPUT: handlerToCall = _input; break;
                case Interrupts.ACSC_INTR_MOTION_START: handlerToCall = _motionStart; break;
                case Interrupts.ACSC_INTR_MOTION_PHASE_CHANGE: handlerToCall = _motionPhaseChange; break;
                case Interrupts.ACSC_INTR_TRIGGER: handlerToCall = _trigger; break;
                case Interrupts.ACSC_INTR_NEWSEGM: handlerToCall = _newSegm; break;
                case Interrupts.ACSC_INTR_SYSTEM_ERROR: handlerToCall = _systemError; break;
                case Interrupts.ACSC_INTR_ETHERCAT_ERROR: handlerToCall = _etherCatError; break;
                case Interrupts.ACSC_INTR_CYCLE: handlerToCall = _cycle; break;
                case Interrupts.ACSC_INTR_MESSAGE: handlerToCall = _message; break;
                case Interrupts.ACSC_INTR_COMM_CHANNEL_CLOSED: handlerToCall = _commChannelClosed; break;
                case Interrupts.ACSC_INTR_SOFTWARE_ESTOP: handlerToCall = _softwareEStop; break;
            }

            // A null field means either that the interrupt has no case above or that nobody
            // subscribed. In both cases execution falls to the final return. Otherwise the
            // delegate's concrete type decides how param is converted, and the first matching test
            // invokes the handler and returns.
            if (handlerToCall != null)
            {
                // Casting the ulong to AxisMasks keeps every bit. For example, param 5 reaches the
                // handler as the mask value with bits 0 and 2 set. The buffer and input branches
                // below convert the same way, to their own enum.
                if (handlerToCall is AxisEventHandler axisHandler)
                {
                    axisHandler((AxisMasks)param);
                    return 0;
                }

                if (handlerToCall is BufferEventHandler bufferHandler)
                {
                    bufferHandler((BufferMasks)param);
                    return 0;
                }

                if (handlerToCall is InputEventHandler inputHandler)
                {
                    inputHandler((InputMasks)param);
                    return 0;
                }

                if (handlerToCall is DefaultAxisEventHandler defaultAxisHandler)
                {
                    defaultAxisHandler(param);
                    return 0;
                }
            }

            // Reached when no subscriber exists for the interrupt. Returning 0 keeps the native
            // side's view of the call unchanged, whether or not something was invoked.
            return 0;
        }

        /// <summary>
        /// Installs the general callback for the specified interrupt.
        /// </summary>
        /// <param name="flags">The interrupt to enable</param>
        public void EnableEvent(Interrupts flags)
        {
            // The delegate is kept in _handleEvents below so the garbage collector does not reclaim
            // it while native code still holds a pointer to it.
            var callback = new ACSC_USER_CALLBACK_FUNCTION(GeneralCallbackAsyncFunction);
            try
            {
                // flags is used twice: once as the interrupt to hook, and once, widened to an
                // IntPtr, as the context that comes back as cardContext. If InstallCallback fails,
                // the exception skips the next line, so _handleEvents keeps whatever it held
                // before for this interrupt.
                ValidateAndThrowException(PInvoke.InstallCallback(m_Handle, callback, new IntPtr((int)flags), flags));
                // Stored under the interrupt as the key. A later EnableEvent for the same
                // interrupt keeps its new delegate referenced in the same slot.
                _handleEvents[flags] = callback;
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        /// <summary>
        /// Removes the callback of the specified interrupt.
        /// </summary>
        /// <param name="flags">The interrupt to disable</param>
        public void DisableEvent(Interrupts flags)
        {
            try
            {
                // A null callback tells the native side to stop calling back. The stored delegate
                // is dropped only after that call succeeds. Removing it first could let the
                // garbage collector reclaim a delegate that native code may still invoke, and a
                // failed SetCallback leaves it referenced.
                ValidateAndThrowException(PInvoke.SetCallback(m_Handle, null, flags));
                // Disabling an interrupt that was never enabled leaves _handleEvents unchanged.
                if (_handleEvents.ContainsKey(flags))
                {
                    _handleEvents.Remove(flags);
                }
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        /// <summary>
        /// Makes sure a command string ends with a carriage return. Null or empty becomes the lone
        /// "\r". A string that starts with '%' or already ends with '\r' is returned untouched.
        /// Anything else gets one '\r' appended, so "?TARGET" becomes "?TARGET\r". Only the last
        /// character is inspected, so a string ending "\r\n" still gets another '\r'.
        /// </summary>
        private string AddLF(string str)
        {
            if (str == null || str.Length == 0)
            {
                return "\r";
            }

            // The '%' test looks only at the first character. "%X" therefore passes unchanged even
            // without a trailing '\r', and the short-circuit || means a '%' string never has its
            // last character examined.
            if (str[0] == '%' || str[str.Length - 1] == '\r')
            {
                return str;
            }

            return str + "\r";
        }

        /// <summary>
        /// Applies the same rule to raw bytes, with 13 as the carriage-return byte. When a
        /// terminator is needed, a new array one element longer is built and returned, so the
        /// caller's array is not modified. For example, {63, 88} becomes {63, 88, 13}.
        /// </summary>
        private byte[] AddLF(byte[] str)
        {
            if (str == null || str.Length == 0)
            {
                return new byte[] { 13 };
            }

            if (str[0] == '%' || str[str.Length - 1] == 13)
            {
                return str;
            }

            var result = new byte[str.Length + 1];
            str.CopyTo(result, 0);
            result[result.Length - 1] = 13;
            return result;
        }

        /// <summary>
        /// Returns the list of the open connections.
        /// </summary>
        public ACSC_CONNECTION_DESC[] GetConnectionsList()
        {
            // Capacity is fixed at 100 descriptors and passed as connections.Length. The native
            // call reports how many it filled through count, and Array.Resize trims the array to
            // that many. Zero open connections therefore give an empty array, not null.
            var connections = new ACSC_CONNECTION_DESC[100];
            int count = 0;
            try
            {
                ValidateAndThrowException(PInvoke.GetConnectionsList(connections, connections.Length, ref count));
                Array.Resize(ref connections, count);
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
            return connections;
        }

        /// <summary>
        /// Returns the addresses of the controllers which are detected via the broadcast address.
        /// </summary>
        /// <param name="broadcast">Broadcast IP address</param>
        public IPAddress[] GetEthernetCards(IPAddress broadcast)
        {
            // Checked before the try, so this exception leaves without passing through
            // ParseException. ParseException would return it unchanged anyway, since it is already
            // the library's type.
            if (broadcast == null)
            {
                throw new RALNONOException(ErrorBadValue, "Uninitialized argument value");
            }

            var rawAddresses = new ACSC_CONTROLLER_INFO.in_addr[100];
            int count = 0;
            try
            {
                var validatedBroadcastAddress = broadcast.GetAddressBytes();
                // GetAddressBytes returns 16 bytes for an IPv6 address, so only a 4-byte IPv4
                // address gets past this check. This throw sits inside the try, and ParseException
                // passes it on unchanged.
                if (validatedBroadcastAddress.Length != 4)
                {
                    throw new RALNONOException(ErrorNotEnoughParameters, "Only IP4 supported");
                }

                // BitConverter reads the four bytes in the machine's byte order. On a
                // little-endian host the address bytes 10, 0, 0, 255 give 4278190090 (0xFF00000A),
                // a uint whose in-memory bytes are still 10, 0, 0, 255 in that order.
                var broadcastAddr = BitConverter.ToUInt32(validatedBroadcastAddress, 0);
                ValidateAndThrowException(PInvoke.GetEthernetCards(rawAddresses, rawAddresses.Length, ref count, broadcastAddr));

                // Only the first count entries of the 100-slot array are converted. Each in_addr
                // yields the bytes for one IPAddress, so a count of 0 returns an empty array.
                var addresses = new IPAddress[count];
                for (int i = 0; i < count; i++)
                {
                    var bytes = rawAddresses[i].getBytes();
                    addresses[i] = new IPAddress(bytes);
                }
                return addresses;
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        /// <summary>
        /// Returns the list of the detected PCI cards.
        /// </summary>
        public ACSC_PCI_SLOT[] GetPCICards()
        {
            // Same pattern as GetConnectionsList: a fixed 100-slot array, filled by the native
            // call and trimmed to count. No open connection is needed, since m_Handle is not
            // passed.
            var slots = new ACSC_PCI_SLOT[100];
            int count = 0;
            try
            {
                ValidateAndThrowException(PInvoke.GetPCICards(slots, slots.Length, ref count));
                Array.Resize(ref slots, count);
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
            return slots;
        }

        /// <summary>
        /// Returns the information of the current connection.
        /// </summary>
        public ACSC_CONNECTION_INFO GetConnectionInfo()
        {
            // info starts as the all-default structure and is filled through ref. If the call
            // fails, the exception prevents that default value from ever being returned.
            ACSC_CONNECTION_INFO info = default(ACSC_CONNECTION_INFO);
            try
            {
                ValidateAndThrowException(PInvoke.GetConnectionInfo(m_Handle, ref info));
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
            return info;
        }

        /// <summary>
        /// Terminates the specified connection.
        /// </summary>
        public void TerminateConnection(ACSC_CONNECTION_DESC connection)
        {
            // The native call takes an array of descriptors, so the single connection is wrapped
            // in a one-element array.
            var connections = new ACSC_CONNECTION_DESC[] { connection };
            try
            {
                ValidateAndThrowException(PInvoke.TerminateConnection(connections));
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        /// <summary>
        /// Opens the history buffer of the specified size.
        /// </summary>
        public void OpenHistoryBuffer(int size)
        {
            try
            {
                // The size is recorded only after the native open succeeds. A failed open leaves
                // _histrySize at its previous value, so GetHistory keeps using the earlier buffer
                // size.
                ValidateAndThrowException(PInvoke.OpenHistoryBuffer(m_Handle, size));
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
            _histrySize = size;
        }

        /// <summary>
        /// Closes the history buffer.
        /// </summary>
        public void CloseHistoryBuffer()
        {
            try
            {
                ValidateAndThrowException(PInvoke.CloseHistoryBuffer(m_Handle));
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
            // Reset only after a successful close. If the close fails, the old size stays and
            // later reads still allocate that much.
            _histrySize = 0;
        }

        /// <summary>
        /// Returns the contents of the history buffer.
        /// </summary>
        /// <param name="bClear">Whether the buffer is cleared after reading</param>
        public string GetHistory(bool bClear)
        {
            // Allocates exactly _histrySize bytes, and received reports how many the native side
            // filled. Each byte becomes one char by a direct cast, one byte to one code point. For
            // example, byte 65 gives 'A' and byte 233 gives 'é'. Bytes from received up to the end
            // of the buffer are ignored.
            var buffer = new byte[_histrySize];
            int received = 0;
            try
            {
                // The same field serves as the buffer's capacity argument, so the buffer length
                // and the size the native side is told about always agree. bClear is passed
                // through without interpretation here.
                ValidateAndThrowException(PInvoke.GetHistory(m_Handle, buffer, _histrySize, ref received, bClear));
                var history = new StringBuilder(received);
                for (int i = 0; i < received; i++)
                {
                    history.Append((char)buffer[i]);
                }
                return history.ToString();
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        /// <summary>
        /// Opens the message buffer of the specified size.
        /// </summary>
        public void OpenMessageBuffer(int size)
        {
            try
            {
                ValidateAndThrowException(PInvoke.OpenMessageBuffer(m_Handle, size));
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
            _messageSize = size;
        }

        /// <summary>
        /// Closes the message buffer.
        /// </summary>
        public void CloseMessageBuffer()
        {
            try
            {
                ValidateAndThrowException(PInvoke.CloseMessageBuffer(m_Handle));
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
            _messageSize = 0;
        }

        /// <summary>
        /// Returns the contents of the message buffer.
        /// </summary>
        /// <param name="bClear">Whether the buffer is cleared after reading</param>
        public string GetMessage(bool bClear)
        {
            // Same steps as GetHistory, but sized by _messageSize and read through GetMessage.
            var buffer = new byte[_messageSize];
            int received = 0;
            try
            {
                ValidateAndThrowException(PInvoke.GetMessage(m_Handle, buffer, _messageSize, ref received, bClear));
                var message = new StringBuilder(received);
                for (int i = 0; i < received; i++)
                {
                    message.Append((char)buffer[i]);
                }
                return message.ToString();
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        /// <summary>
        /// Returns a single message from the message buffer.
        /// </summary>
        /// <param name="timeout">Timeout in ms</param>
        public string GetSingleMessage(int timeout)
        {
            int received = 0;
            try
            {
                // Allocated inside the try, with the same _messageSize rule. Unlike GetMessage
                // this overload takes a timeout in place of a clear flag and forwards it
                // unchanged.
                var buffer = new byte[_messageSize];
                ValidateAndThrowException(PInvoke.GetSingleMessage(m_Handle, buffer, _messageSize, ref received, timeout));
                var message = new StringBuilder(received);
                for (int i = 0; i < received; i++)
                {
                    message.Append((char)buffer[i]);
                }
                return message.ToString();
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        /// <summary>
        /// Every error surfaces as RALNONOException: library exceptions pass through unchanged,
        /// array index and type errors map to code 601, and anything else maps to ACSC_ERRORBASE.
        /// </summary>
        private Exception ParseException(Exception ex)
        {
            if (ex is RALNONOException)
            {
                return ex;
            }

            // Indexing and array-type errors get the not-enough-parameters code. Any other
            // non-library exception is caught by the general case below. Only the message text of
            // the incoming exception is carried into the new one.
            if (ex is IndexOutOfRangeException || ex is ArrayTypeMismatchException)
            {
                return new RALNONOException(ErrorNotEnoughParameters, ex.Message);
            }

            // Catch-all: every exception type not matched above ends up here with the base error
            // code and the incoming Message.
            return new RALNONOException(ErrorCodes.ACSC_ERRORBASE, ex.Message);
        }

        /// <summary>
        /// Releases all resources
        /// </summary>
        ~Api()
        {
            try
            {
                // Runs on the finalizer thread whenever the instance is collected. Any exception
                // from CloseComm is swallowed, because an exception escaping a finalizer would
                // terminate the process.
                CloseComm();
            }
            catch
            {
                // Do Nothing
            }
        }

		/// <summary>
        /// Returns the list of the program lines, at which breakpoints are set in the specified program buffer.
        /// </summary>
        /// <param name="bufferNum">The program buffer number (from b0 to b15)</param>
        /// <returns>The list of the program lines</returns>
        public int[] GetBreakpointsList(ProgramBuffer bufferNum)
        {
            // Requests at most 100 line numbers. size reports how many came back, and Array.Copy
            // moves exactly that many into a right-sized array, so a buffer without breakpoints
            // yields an empty array. No try/catch surrounds these steps, so exceptions here do not
            // pass through ParseException.
            int listSize = 100;
            var lineList = new int[100];
            int size = 0;

            // null as the final argument is the wait-block slot, which makes this a blocking call
            // whose result is validated on the next line.
            var res = PInvoke.GetBreakpointsList(m_Handle, bufferNum, lineList, listSize, ref size, null);
            
            ValidateAndThrowException(res);

            var returnedLineList = new int[size];
            Array.Copy(lineList, returnedLineList, size);

            return returnedLineList;
        }

        /// <summary>
        /// Begins execution of all the data collection  operations that were specified in the
        /// RDA_INTERVAL, RDA_MASK and RDA_CHANNEL commands.
        /// </summary>
        /// <returns>Measurement output data and properties.</returns>
        public FRFOutput FRFMeasure(FRFInput input)
        {
            if (input == null)
            {
                throw new ArgumentNullException();
            }

            // The null-conditional lengths compare as int?. Two nulls pass. One null and one array
            // of any length, even empty, fail. Two arrays pass only with equal lengths. For
            // example, InRaw of 1000 and OutRaw of 999 throws.
            if (input.InRaw?.Length != input.OutRaw?.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(input), "InRaw and OutRaw should have same Length.");
            }

            // Each non-empty array is pinned so the garbage collector cannot move it while the
            // native side reads through the raw address placed in FRF_INPUT. A null or empty array
            // gets no handle, and IntPtr.Zero is used in its place.
            GCHandle? inGch = null;
            if (input.InRaw != null && input.InRaw.Length > 0)
            {
                inGch = GCHandle.Alloc(input.InRaw, GCHandleType.Pinned);
            }

            GCHandle? outGch = null;
            if (input.OutRaw != null && input.OutRaw.Length > 0)
            {
                outGch = GCHandle.Alloc(input.OutRaw, GCHandleType.Pinned);
            }

            GCHandle? userDefinedExcitationSignalGch = null;
            if (input.UserDefinedExcitationSignal != null && input.UserDefinedExcitationSignal.Length > 0)
            {
                userDefinedExcitationSignalGch = GCHandle.Alloc(input.UserDefinedExcitationSignal, GCHandleType.Pinned);
            }

            // The finally block below frees every handle allocated above, whether the measurement
            // returns normally or throws.
            try
            {
                // Fields are set by their place in the native record, whose names differ from these values'.
                FRF_INPUT frfInput = new FRF_INPUT
                {
                    Axis = input.Axis,
                    ChirpType = input.ChirpType,
                    AdditionalValue = input.DurationSec,
                    EndFreqHz = input.EndFreqHz,
                    HighResolutionStart = input.ExcitationAmplitudePercentIp,
                    ExcitationType = input.ExcitationType,
                    WindowType = input.WindowType,
                    FreqPerDec = input.FreqPerDec,
                    FrequencyDistributionType = input.FrequencyDistributionType,
                    AdditionalParameter = input.HighResolutionFreqPerDec,
                    FrequencyHzResolutionForLinear = input.HighResolutionStart,
                    UserDefinedExcitation = inGch?.AddrOfPinnedObject() ?? IntPtr.Zero,
                    UserDefinedExcitationLength = input.InRaw?.Length ?? 0,
                    LoopType = input.LoopType,
                    HighResolutionFreqPerDec = input.NumberOfRepetitions,
                    UserDefinedExcitationTimeStamp = outGch?.AddrOfPinnedObject() ?? IntPtr.Zero,
                    Overlap = input.Overlap,
                    NumberOfRepetitions = input.Recalculate ? 1 : 0,
                    StartFreqHz = input.StartFreqHz,
                    Amplitude = userDefinedExcitationSignalGch?.AddrOfPinnedObject() ?? IntPtr.Zero,
                    AmpLength = input.UserDefinedExcitationSignal?.Length ?? 0

                };

                IntPtr outputPtr = IntPtr.Zero;
                int errorSupplemental = 0;

                // outputPtr receives a native allocation. errorSupplemental carries a second code
                // that ValidateAndThrowException receives together with res.
                var res = PInvoke.FrfMeasure(m_Handle, ref frfInput, out outputPtr, ref errorSupplemental);

                ValidateAndThrowException(res, errorSupplemental);

                // A success code that comes with no output pointer is still treated as an error
                // and raised as an invalid-pointer exception with an empty message.
                if (outputPtr == IntPtr.Zero)
                {
                    throw new RALNONOException(ErrorCodes.ACSC_INVALIDPOINTER, "");
                }

                // The output is copied into managed objects before FRFFreeOutput releases the
                // native memory. Reversing these two steps would read memory that has already been
                // freed.
                var output = FRF_OUTPUT.CreateFRFOutput(outputPtr);

                // If freeing fails, the exception discards the output that was already built, so
                // the caller gets nothing back from this measurement.
                res = PInvoke.FRFFreeOutput(outputPtr, out errorSupplemental);

                ValidateAndThrowException(res, errorSupplemental);

                return output;
            }
            finally
            {
                // Each Free runs only for a handle that was allocated. On a null GCHandle? the ?.
                // makes the call a no-op, which covers arrays that were null or empty.
                inGch?.Free();
                outGch?.Free();
                userDefinedExcitationSignalGch?.Free();
            }
        }

        /// <summary>
        /// Asks the native side to fill FRF_INPUT with its defaults, then maps the result back into
        /// an FRFInput. The pairing is FRFMeasure's pairing run in reverse, so a value passed
        /// through both comes back in the same property. A result of 0 throws. A non-zero result
        /// with a non-zero supplemental code also throws. Only a non-zero result with supplemental
        /// 0 returns. The three array properties always come back null.
        /// </summary>
        internal static FRFInput CreateDefaultFrfInput()
        {
            FRF_INPUT frfInput = new FRF_INPUT();

            var result = PInvoke.FRFinputInit(ref frfInput, out var supplementalError);

            if (result == 0)
            {
                throw new RALNONOException(253, "FRF - General error");
            }

            if (result != 0 && supplementalError != 0)
            {
                throw new RALNONOException(253, "FRF - General error");
            }

            return new FRFInput()
            {
                Axis = frfInput.Axis,
                ChirpType = frfInput.ChirpType,
                DurationSec = frfInput.AdditionalValue,
                EndFreqHz = frfInput.EndFreqHz,
                ExcitationAmplitudePercentIp = frfInput.HighResolutionStart,
                ExcitationType = frfInput.ExcitationType,
                WindowType = frfInput.WindowType,
                FreqPerDec = frfInput.FreqPerDec,
                FrequencyDistributionType = frfInput.FrequencyDistributionType,
                HighResolutionFreqPerDec = frfInput.AdditionalParameter,
                HighResolutionStart = frfInput.FrequencyHzResolutionForLinear,
                LoopType = frfInput.LoopType,
                NumberOfRepetitions = frfInput.HighResolutionFreqPerDec,
                Overlap = frfInput.Overlap,
                Recalculate = frfInput.NumberOfRepetitions != 0,
                StartFreqHz = frfInput.StartFreqHz,
                OutRaw = null,
                InRaw = null,
                UserDefinedExcitationSignal = null,
            };
        }

        /// <summary>
        /// The computed duration comes back through durationSec. errorCodeSupplemental goes to
        /// ValidateAndThrowException together with the result, the same way FRFMeasure reports its
        /// second code.
        /// </summary>
        public double FRFCalculateDuration(FRF_DURATION_CALCULATION_PARAMETERS durationCalculationParameters)
        {
            double durationSec = 0;
            int errorCodeSupplemental = 0;

            var res = PInvoke.FRFCalculateDuration(ref durationCalculationParameters, ref durationSec, ref errorCodeSupplemental);

            ValidateAndThrowException(res, errorCodeSupplemental);

            return durationSec;
        }

        /// <summary>
        /// All three arrays must be non-null and of equal length. That shared length is passed as
        /// the transform size, so 1024 input samples need two 1024-element output arrays. The
        /// results are written into the caller's outReal and outImag, which is why the method
        /// returns void.
        /// </summary>
        public void CalculateFFT(double[] @in, double[] outReal, double[] outImag)
        {
            if (@in == null) throw new ArgumentNullException(nameof(@in));
            if (outReal == null) throw new ArgumentNullException(nameof(outReal));
            if (outImag == null) throw new ArgumentNullException(nameof(outImag));
            
            if (@in.Length != outReal.Length || @in.Length != outImag.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(@in), "Arrays should have equals Length.");
            }

            var length = @in.Length;

            var res = PInvoke.FFT(@in, outReal, outImag, length, out var errorSupplemental);

            ValidateAndThrowException(res, errorSupplemental);
        }

        public JitterAnalysisOutput JitterAnalysis(JitterAnalysisInput analysisInput)
        {
            if (analysisInput == null) throw new ArgumentNullException(nameof(analysisInput));

            // When frequency bands are given, the thresholds must number exactly one fewer. For
            // example, 4 band entries require 3 thresholds, and 0 or a null band array skips the
            // check.
            if (analysisInput.FrequencyBandsHz != null && analysisInput.FrequencyBandsHz.Length > 0 && analysisInput.JitterFrequencyBandsCumulativeAmplitudeRMSthreshold.Length != analysisInput.FrequencyBandsHz.Length - 1)
            {
                throw new ArgumentOutOfRangeException(nameof(analysisInput), "JitterFrequencyBandsCumulativeAmplitudeRmSthresholdList length should be FrequencyBandsHzList length -1");
            }

            // Each input array is pinned for the same reason as in FRFMeasure, and null or empty
            // arrays get IntPtr.Zero. The finally block at the end releases them all.
            GCHandle? jitterGch = null;
            if (analysisInput.Jitter != null && analysisInput.Jitter.Length > 0)
            {
                jitterGch = GCHandle.Alloc(analysisInput.Jitter, GCHandleType.Pinned);
            }

            GCHandle? jitterFrequencyBandsCumulativeAmplitudeRMSthresholdGch = null;
            if (analysisInput.JitterFrequencyBandsCumulativeAmplitudeRMSthreshold != null && analysisInput.JitterFrequencyBandsCumulativeAmplitudeRMSthreshold.Length > 0)
            {
                jitterFrequencyBandsCumulativeAmplitudeRMSthresholdGch = GCHandle.Alloc(analysisInput.JitterFrequencyBandsCumulativeAmplitudeRMSthreshold, GCHandleType.Pinned);
            }

            GCHandle? frequencyBandsHzListGch = null;
            if (analysisInput.FrequencyBandsHz != null && analysisInput.FrequencyBandsHz.Length > 0)
            {
                frequencyBandsHzListGch = GCHandle.Alloc(analysisInput.FrequencyBandsHz, GCHandleType.Pinned);
            }

            // Declared before the try so the native output pointer is visible inside it. It starts
            // as IntPtr.Zero, which the check after the call relies on.
            IntPtr jitterAnalysisOutputPtr = IntPtr.Zero;

            try
            {
                // Fields are set by their place in the native record, whose names differ from these values'.
                JITTER_ANALYSIS_INPUT jitterAnalysisInput = new JITTER_ANALYSIS_INPUT
                {
                    SamplingFrequencyHz = analysisInput.DesiredFrequencyResolutionHz,
                    WindowType = analysisInput.WindowType,
                    FrequencyResolutionHz = frequencyBandsHzListGch?.AddrOfPinnedObject() ?? IntPtr.Zero,
                    NumberOfOutputFrequencies = (uint)(analysisInput.FrequencyBandsHz?.Length ?? 0),
                    JitterArray = jitterGch?.AddrOfPinnedObject() ?? IntPtr.Zero,
                    JitterArrayLength = (uint)(analysisInput.Jitter?.Length ?? 0),
                    FrequencyRangeHz = jitterFrequencyBandsCumulativeAmplitudeRMSthresholdGch?.AddrOfPinnedObject() ?? IntPtr.Zero,
                    TestDuration = (uint)analysisInput.SamplingFrequencyHz
                };

                int errorCodeSupplemental = 0;

                var result = PInvoke.JitterAnalysis(ref jitterAnalysisInput, ref jitterAnalysisOutputPtr, ref errorCodeSupplemental);

                ValidateAndThrowException(result, errorCodeSupplemental);

                // As in FRFMeasure, a success code with no output pointer is raised as an
                // invalid-pointer error.
                if (jitterAnalysisOutputPtr == IntPtr.Zero)
                {
                    throw new RALNONOException(ErrorCodes.ACSC_INVALIDPOINTER, "");
                }

                // PtrToStructure copies the native record into a managed struct. Its array members
                // remain native pointers, and they are read out below with Marshal.Copy before the
                // record is freed.
                var jitterAnalysisOutput = (JITTER_ANALYSIS_OUTPUT)Marshal.PtrToStructure(jitterAnalysisOutputPtr, typeof(JITTER_ANALYSIS_OUTPUT));

                // FrequencyAmplitudeArray, FrequencyArray and FrequencyArrayFromMeasurement are
                // each read for Length elements. A Length of 0 leaves all three lists null rather
                // than empty.
                double[] jitterAmplitudeRMSList = null;
                if (jitterAnalysisOutput.Length > 0)
                {
                    jitterAmplitudeRMSList = new double[jitterAnalysisOutput.Length];
                    Marshal.Copy(jitterAnalysisOutput.FrequencyAmplitudeArray, jitterAmplitudeRMSList, 0,
                        (int)jitterAnalysisOutput.Length);
                }

                double[] jitterCumulativeAmplitudeRMSList = null;
                if (jitterAnalysisOutput.Length > 0)
                {
                    jitterCumulativeAmplitudeRMSList = new double[jitterAnalysisOutput.Length];
                    Marshal.Copy(jitterAnalysisOutput.FrequencyArray, jitterCumulativeAmplitudeRMSList, 0,
                        (int)jitterAnalysisOutput.Length);
                }

                double[] frequenctyHzList = null;
                if (jitterAnalysisOutput.Length > 0)
                {
                    frequenctyHzList = new double[jitterAnalysisOutput.Length];
                    Marshal.Copy(jitterAnalysisOutput.FrequencyArrayFromMeasurement, frequenctyHzList, 0,
                        (int)jitterAnalysisOutput.Length);
                }

                double[] jitterFrequencyBandsCumulativeAmplitudeRMSlist = null;
                // Both band lists use NyquistFrequencyArrayLength. The cumulative list takes one
                // element fewer, mirroring the input rule. A length of 5 therefore yields 4
                // cumulative values and 5 band entries, and a length of 1 yields an empty
                // cumulative array.
                if (jitterAnalysisOutput.NyquistFrequencyArrayLength > 0)
                {
                    jitterFrequencyBandsCumulativeAmplitudeRMSlist = new double[jitterAnalysisOutput.NyquistFrequencyArrayLength - 1];
                    Marshal.Copy(jitterAnalysisOutput.NyquistFrequencyArray, jitterFrequencyBandsCumulativeAmplitudeRMSlist, 0,
                        (int)jitterAnalysisOutput.NyquistFrequencyArrayLength - 1);
                }

                double[] frequencyBandsHzList = null;
                if (jitterAnalysisOutput.NyquistFrequencyArrayLength > 0)
                {
                    frequencyBandsHzList = new double[jitterAnalysisOutput.NyquistFrequencyArrayLength];
                    Marshal.Copy(jitterAnalysisOutput.NyquistFrequencyArrayFromMeasurement, frequencyBandsHzList, 0,
                        (int)jitterAnalysisOutput.NyquistFrequencyArrayLength);
                }

                // Each output property takes the native member written beside it, and the names on
                // the two sides differ, so the pairing has to be followed line by line.
                // JitterFrequencyBandsResultBool is true for any non-zero native value.
                JitterAnalysisOutput jitterAnalysisOutputreturn = new JitterAnalysisOutput
                {
                    FrequencyBandsHz = frequencyBandsHzList,
                    FrequencyHz = frequenctyHzList,
                    JitterAmplitudeRMS = jitterAmplitudeRMSList,
                    JitterCumulativeAmplitudeRMS = jitterCumulativeAmplitudeRMSList,
                    JitterFrequencyBandsCumulativeAmplitudeRMS = jitterFrequencyBandsCumulativeAmplitudeRMSlist,
                    JitterFrequencyBandsResultBool = jitterAnalysisOutput.NyquistFrequencyArrayFromMeasureLength != 0,
                    JitterRMS = jitterAnalysisOutput.ApsdDb,
                    JitterAmplitudePeak2Peak = jitterAnalysisOutput.AnalyticalSamplingFrequencyHz,
                };

                // Freed only after every array and scalar has been copied out, so the returned
                // object holds no reference into native memory.
                result = PInvoke.JitterAnalysisFreeOutput(jitterAnalysisOutputPtr, out errorCodeSupplemental);

                ValidateAndThrowException(result, errorCodeSupplemental);

                return jitterAnalysisOutputreturn;
            }
            finally
            {
                // Runs on every exit path, releasing whichever pins were taken.
                jitterGch?.Free();
                jitterFrequencyBandsCumulativeAmplitudeRMSthresholdGch?.Free();
                frequencyBandsHzListGch?.Free();
            }
        }

        /// <summary>
        /// Takes no connection handle, so it works the same for any instance.
        /// </summary>
        internal void UnRegisterFRFUser()
        {
            var res = PInvoke.UnRegisterFRFUser();
            ValidateAndThrowException(res);
        }

        public void RegisterFRFUser(byte[] regKey, out int errorCode)
        {
            // errorCode goes back to the caller through out, and only res reaches
            // ValidateAndThrowException. The supplemental code is therefore not part of any thrown
            // exception, and the caller has to inspect it separately.
            var res = PInvoke.RegisterFRFUser(regKey, out errorCode);
            ValidateAndThrowException(res);
        }

        /// <summary>
        /// Reads the value of a global real scalar variable
        /// </summary>
        public double ReadRealScalar(string var, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            // ACSC_NONE in all four index slots reads a scalar. The one-element array receives the
            // single value that is returned.
            double[] value = new double[1];
            ReadReal(nBuf, var, ACSC_NONE, ACSC_NONE, ACSC_NONE, ACSC_NONE, value);
            return value[0];
        }

        /// <summary>
        /// Reads the value of a global real array
        /// </summary>
        public double ReadRealScalar(string var, int index1, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            double[] value = new double[1];
            // A single array element is read by giving the same index as both from and to. index1
            // = 3, for example, reads the slice [3..3], one value.
            ReadReal(nBuf, var, index1, index1, ACSC_NONE, ACSC_NONE, value);
            return value[0];
        }

        /// <summary>
        /// Reads the value of a global real matrix
        /// </summary>
        public double ReadRealScalar(string var, int index1, int index2, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            double[] value = new double[1];
            // index1 and index2 each appear twice, bounding a 1x1 slice that holds one matrix
            // element.
            ReadReal(nBuf, var, index1, index1, index2, index2, value);
            return value[0];
        }

        /// <summary>
        /// Reads the values of a global real vector between to indexes
        /// </summary>
        public double[] ReadRealVector(string var, int from1, int to1, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            // The length is to1 - from1 + 1, so from1 = 2 and to1 = 5 read four values. A to1
            // below from1 gives a negative length, and the array allocation then throws before any
            // native call.
            double[] value = new double[to1 - from1 + 1];
            ReadReal(nBuf, var, from1, to1, ACSC_NONE, ACSC_NONE, value);
            return value;
        }

        /// <summary>
        /// Reads the values of a global real matrix slice
        /// </summary>
        public double[,] ReadRealMatrix(string var, int from1, int to1, int from2, int to2, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            // The flat array is read row by row, with the second index changing fastest. For rows
            // 0..1 and columns 0..2 the values v0..v5 land as [0,0]=v0, [0,1]=v1, [0,2]=v2,
            // [1,0]=v3, [1,1]=v4, [1,2]=v5. k walks the flat array once.
            double[] vectorValue = new double[(to1 - from1 + 1) * (to2 - from2 + 1)];
            ReadReal(nBuf, var, from1, to1, from2, to2, vectorValue);
            double[,] value = new double[to1 - from1 + 1, to2 - from2 + 1];
            int k = 0;
            for (var i = 0; i < to1 - from1 + 1; i++)
            {
                for (var j = 0; j < to2 - from2 + 1; j++)
                {
                    value[i, j] = vectorValue[k];
                    k += 1;
                }
            }
            return value;
        }

        /// <summary>
        /// Reads the value of a global integer scalar variable
        /// </summary>
        public int ReadIntegerScalar(string var, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            int[] value = new int[1];
            // Same scalar convention as ReadRealScalar: ACSC_NONE in every index slot and a
            // one-element result array.
            ReadInteger(nBuf, var, ACSC_NONE, ACSC_NONE, ACSC_NONE, ACSC_NONE, value);
            return value[0];
        }

        /// <summary>
        /// Reads the value of a global integer array
        /// </summary>
        public int ReadIntegerScalar(string var, int index1, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            int[] value = new int[1];
            ReadInteger(nBuf, var, index1, index1, ACSC_NONE, ACSC_NONE, value);
            return value[0];
        }

        /// <summary>
        /// Reads the value of a global integer matrix
        /// </summary>
        public int ReadIntegerScalar(string var, int index1, int index2, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            int[] value = new int[1];
            ReadInteger(nBuf, var, index1, index1, index2, index2, value);
            return value[0];
        }

        /// <summary>
        /// Reads the values of a global integer vector between to indexes
        /// </summary>
        public int[] ReadIntegerVector(string var, int from1, int to1, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            // Same length rule as ReadRealVector: to1 - from1 + 1 ints.
            int[] value = new int[to1 - from1 + 1];
            ReadInteger(nBuf, var, from1, to1, ACSC_NONE, ACSC_NONE, value);
            return value;
        }

        /// <summary>
        /// Reads the values of a global integer matrix slice
        /// </summary>
        public int[,] ReadRealIntegerMatrix(string var, int from1, int to1, int from2, int to2, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            // Same row-major unpacking as ReadRealMatrix, but with int values. For example, rows
            // 1..2 and columns 0..1 give a 2x2 result filled from four flat values.
            int[] vectorValue = new int[(to1 - from1 + 1) * (to2 - from2 + 1)];
            ReadInteger(nBuf, var, from1, to1, from2, to2, vectorValue);
            int[,] value = new int[to1 - from1 + 1, to2 - from2 + 1];
            int k = 0;
            for (var i = 0; i < to1 - from1 + 1; i++)
            {
                for (var j = 0; j < to2 - from2 + 1; j++)
                {
                    value[i, j] = vectorValue[k];
                    k += 1;
                }
            }
            return value;
        }

        public void DynamicErrorCompensation1D(
            DynamicErrorCompensationFlags flags,
            Axis axis,
            Zone zone,
            double base0,
            double step0,
            string correctionMapVariable,
            int referencedAxisOrAnalogInput)
        {
            // null in the wait-block slot makes the call wait for its answer, so the result can be
            // validated at once. These compensation calls are not wrapped in ParseException, so
            // the exception comes straight from ValidateAndThrowException.
            ValidateAndThrowException(PInvoke.DynamicErrorCompensation1D(m_Handle, flags, axis, zone, base0, step0, correctionMapVariable, referencedAxisOrAnalogInput, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensation1DAsync(
            DynamicErrorCompensationFlags flags,
            Axis axis,
            Zone zone,
            double base0,
            double step0,
            string correctionMapVariable,
            int referencedAxisOrAnalogInput)
        {
            // A new block is created for each call, because the native side writes into this
            // instance. The immediate return value of the call is not inspected. The block is
            // handed back, and the caller must keep it until the result is taken from it.
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensation1D(m_Handle, flags, axis, zone, base0, step0, correctionMapVariable, referencedAxisOrAnalogInput, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// The N forms take a command string for each axis where the plain forms take a base and a
        /// step value. The rest is forwarded in the same order.
        /// </summary>
        public void DynamicErrorCompensationN1D(
            DynamicErrorCompensationFlags flags,
            Axis axis,
            Zone zone,
            string axisCommands,
            string correctionMapVariable,
            int referencedAxisOrAnalogInput)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensationN1D(m_Handle, flags, axis, zone, axisCommands, correctionMapVariable, referencedAxisOrAnalogInput, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensationN1DAsync(
            DynamicErrorCompensationFlags flags,
            Axis axis,
            Zone zone,
            string axisCommands,
            string correctionMapVariable,
            int referencedAxisOrAnalogInput)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationN1D(m_Handle, flags, axis, zone, axisCommands, correctionMapVariable, referencedAxisOrAnalogInput, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Takes only a scaling factor and an offset, with no correction map variable or referenced
        /// input.
        /// </summary>
        public void DynamicErrorCompensationA1D(
            DynamicErrorCompensationFlags flags,
            Axis axis,
            Zone zone,
            double scalingFactor,
            double offset)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensationA1D(m_Handle, flags, axis, zone, scalingFactor, offset, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensationA1DAsync(
            DynamicErrorCompensationFlags flags,
            Axis axis,
            Zone zone,
            double scalingFactor,
            double offset)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationA1D(m_Handle, flags, axis, zone, scalingFactor, offset, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Each axis has its own base/step pair and its own referenced input, but a single
        /// correction map variable serves both axes.
        /// </summary>
        public void DynamicErrorCompensation2D(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            string correctionMapVariable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensation2D(m_Handle, flags, axis0, axis1, zone, base0, step0, base1, step1, correctionMapVariable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensation2DAsync(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            string correctionMapVariable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensation2D(m_Handle, flags, axis0, axis1, zone, base0, step0, base1, step1, correctionMapVariable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, waitBlock);
            return waitBlock;
        }

        public void DynamicErrorCompensationN2D(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Zone zone,
            string axis0Commands,
            string axis1Commands,
            string correctionMapVariable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensationN2D(m_Handle, flags, axis0, axis1, zone, axis0Commands, axis1Commands, correctionMapVariable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensationN2DAsync(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Zone zone,
            string axis0Commands,
            string axis1Commands,
            string correctionMapVariable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationN2D(m_Handle, flags, axis0, axis1, zone, axis0Commands, axis1Commands, correctionMapVariable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// One angle is forwarded for the pair of axes. No correction map, base or step is
        /// involved.
        /// </summary>
        public void DynamicErrorCompensationA2D(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Zone zone,
            double angle)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensationA2D(m_Handle, flags, axis0, axis1, zone, angle, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensationA2DAsync(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Zone zone,
            double angle)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationA2D(m_Handle, flags, axis0, axis1, zone, angle, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// The suffix after 3D matches the number of correction map variables: 3D2 takes two, 3D3
        /// three, 3D5 five and 3DA ten. Every 3D form takes three base/step pairs and three
        /// referenced inputs.
        /// </summary>
        public void DynamicErrorCompensation3D2(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            double base2,
            double step2,
            string correctionMap0Variable,
            string correctionMap1Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensation3D2(m_Handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensation3D2Async(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            double base2,
            double step2,
            string correctionMap0Variable,
            string correctionMap1Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensation3D2(m_Handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, waitBlock);
            return waitBlock;
        }

        public void DynamicErrorCompensation3D3(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            double base2,
            double step2,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensation3D3(m_Handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensation3D3Async(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            double base2,
            double step2,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensation3D3(m_Handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, waitBlock);
            return waitBlock;
        }

        public void DynamicErrorCompensation3D5(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            double base2,
            double step2,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            string correctionMap3Variable,
            string correctionMap4Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensation3D5(m_Handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensation3D5Async(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            double base2,
            double step2,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            string correctionMap3Variable,
            string correctionMap4Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensation3D5(m_Handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, waitBlock);
            return waitBlock;
        }

        public void DynamicErrorCompensation3DA(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            double base2,
            double step2,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            string correctionMap3Variable,
            string correctionMap4Variable,
            string correctionMap5Variable,
            string correctionMap6Variable,
            string correctionMap7Variable,
            string correctionMap8Variable,
            string correctionMap9Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensation3DA(m_Handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, correctionMap5Variable, correctionMap6Variable, correctionMap7Variable, correctionMap8Variable, correctionMap9Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensation3DAAsync(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            double base0,
            double step0,
            double base1,
            double step1,
            double base2,
            double step2,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            string correctionMap3Variable,
            string correctionMap4Variable,
            string correctionMap5Variable,
            string correctionMap6Variable,
            string correctionMap7Variable,
            string correctionMap8Variable,
            string correctionMap9Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensation3DA(m_Handle, flags, axis0, axis1, axis2, zone, base0, step0, base1, step1, base2, step2, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, correctionMap5Variable, correctionMap6Variable, correctionMap7Variable, correctionMap8Variable, correctionMap9Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Command strings replace the base/step pairs, one per axis. The count of map variables
        /// follows the same suffix rule as the 3D forms, so N3D2 takes two.
        /// </summary>
        public void DynamicErrorCompensationN3D2(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            string axis0Commands,
            string axis1Commands,
            string axis2Commands,
            string correctionMap0Variable,
            string correctionMap1Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensationN3D2(m_Handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensationN3D2Async(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            string axis0Commands,
            string axis1Commands,
            string axis2Commands,
            string correctionMap0Variable,
            string correctionMap1Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationN3D2(m_Handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, waitBlock);
            return waitBlock;
        }

        public void DynamicErrorCompensationN3D3(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            string axis0Commands,
            string axis1Commands,
            string axis2Commands,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensationN3D3(m_Handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensationN3D3Async(
            DynamicErrorCompensationFlags flags,
            Axis axis0,
            Axis axis1,
            Axis axis2,
            Zone zone,
            string axis0Commands,
            string axis1Commands,
            string axis2Commands,
            string correctionMap0Variable,
            string correctionMap1Variable,
            string correctionMap2Variable,
            int referencedAxisOrAnalogInput0,
            int referencedAxisOrAnalogInput1,
            int referencedAxisOrAnalogInput2)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationN3D3(m_Handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Blocking form. Passing null instead of a wait block is the only thing that separates
        /// this from the Async variant, and the return code goes through ValidateAndThrowException.
        /// </summary>
        public void DynamicErrorCompensationN3D5(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensationN3D5(m_Handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, null));
        }

        /// <summary>
        /// Follows the same wait-block pattern as the other Async forms: a new block per call,
        /// whose immediate return is not checked.
        /// </summary>
        public ACSC_WAITBLOCK DynamicErrorCompensationN3D5Async(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationN3D5(m_Handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            return wait;
        }

        /// <summary>
        /// The ten-map form with command strings. Argument order matches
        /// DynamicErrorCompensation3DA, with the three command strings in place of the base/step
        /// pairs.
        /// </summary>
        public void DynamicErrorCompensationN3DA(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, string correctionMap5Variable, string correctionMap6Variable, string correctionMap7Variable, string correctionMap8Variable, string correctionMap9Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            ValidateAndThrowException(PInvoke.DynamicErrorCompensationN3DA(m_Handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, correctionMap5Variable, correctionMap6Variable, correctionMap7Variable, correctionMap8Variable, correctionMap9Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, null));
        }

        public ACSC_WAITBLOCK DynamicErrorCompensationN3DAAsync(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, string correctionMap5Variable, string correctionMap6Variable, string correctionMap7Variable, string correctionMap8Variable, string correctionMap9Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.DynamicErrorCompensationN3DA(m_Handle, flags, axis0, axis1, axis2, zone, axis0Commands, axis1Commands, axis2Commands, correctionMap0Variable, correctionMap1Variable, correctionMap2Variable, correctionMap3Variable, correctionMap4Variable, correctionMap5Variable, correctionMap6Variable, correctionMap7Variable, correctionMap8Variable, correctionMap9Variable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2, wait);
            return wait;
        }

        /// <summary>
        /// The from/to pairs select the slice of var that the named file fills. The file is opened
        /// and read by the native side, not in managed code.
        /// </summary>
        public void LoadFileToIntegerVariable(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename)
        {
            ValidateAndThrowException(PInvoke.LoadFileToIntegerVariable(m_Handle, nBuf, var, from1, to1, from2, to2, filename, null));
        }

        public ACSC_WAITBLOCK LoadFileToIntegerVariableAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.LoadFileToIntegerVariable(m_Handle, nBuf, var, from1, to1, from2, to2, filename, wait);
            return wait;
        }

        public void LoadFileToRealVariable(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename)
        {
            ValidateAndThrowException(PInvoke.LoadFileToRealVariable(m_Handle, nBuf, var, from1, to1, from2, to2, filename, null));
        }

        /// <summary>
        /// Same as LoadFileToIntegerVariableAsync, but for a real variable.
        /// </summary>
        public ACSC_WAITBLOCK LoadFileToRealVariableAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.LoadFileToRealVariable(m_Handle, nBuf, var, from1, to1, from2, to2, filename, wait);
            return wait;
        }

        public void SetLogFileOptions(ACSC_LOG_DETALIZATION_LEVEL detalization, ACSC_LOG_DATA_PRESENTATION presentation)
        {
            ValidateAndThrowException(PInvoke.SetLogFileOptions(m_Handle, detalization, presentation));
        }

        /// <summary>
        /// dest and srcNumFormat are plain ints, forwarded without mapping. bTranspose is passed
        /// straight to the native call.
        /// </summary>
        public void LoadDataToController(int dest, string destName, int from1, int to1, int from2, int to2, string srcFileName, int srcNumFormat, bool bTranspose)
        {
            ValidateAndThrowException(PInvoke.LoadDataToController(m_Handle, dest, destName, from1, to1, from2, to2, srcFileName, srcNumFormat, bTranspose, null));
        }

        public ACSC_WAITBLOCK LoadDataToControllerAsync(int dest, string destName, int from1, int to1, int from2, int to2, string srcFileName, int srcNumFormat, bool bTranspose)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.LoadDataToController(m_Handle, dest, destName, from1, to1, from2, to2, srcFileName, srcNumFormat, bTranspose, wait);
            return wait;
        }

        /// <summary>
        /// destNumFormat is a string while srcNumFormat is an int, so the two format arguments are
        /// not interchangeable.
        /// </summary>
        public void UploadDataFromController(int src, string srcName, int srcNumFormat, int from1, int to1, int from2, int to2, string destFileName, string destNumFormat, bool bTranspose)
        {
            ValidateAndThrowException(PInvoke.UploadDataFromController(m_Handle, src, srcName, srcNumFormat, from1, to1, from2, to2, destFileName, destNumFormat, bTranspose, null));
        }

        public ACSC_WAITBLOCK UploadDataFromControllerAsync(int src, string srcName, int srcNumFormat, int from1, int to1, int from2, int to2, string destFileName, string destNumFormat, bool bTranspose)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.UploadDataFromController(m_Handle, src, srcName, srcNumFormat, from1, to1, from2, to2, destFileName, destNumFormat, bTranspose, wait);
            return wait;
        }

        public void CopyFileToController(string sourceFileName, string destinationFileName)
        {
            // Both file names are forwarded unchanged, and the blocking form validates the result
            // at once.
            ValidateAndThrowException(PInvoke.CopyFileToController(m_Handle, sourceFileName, destinationFileName, null));
        }

        public ACSC_WAITBLOCK CopyFileToControllerAsync(string sourceFileName, string destinationFileName)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.CopyFileToController(m_Handle, sourceFileName, destinationFileName, wait);
            return wait;
        }

        public void DeleteFileFromController(string fileName)
        {
            // Blocking delete, validated right away. The Async form below returns the wait block
            // instead.
            ValidateAndThrowException(PInvoke.DeleteFileFromController(m_Handle, fileName, null));
        }

        public ACSC_WAITBLOCK DeleteFileFromControllerAsync(string fileName)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.DeleteFileFromController(m_Handle, fileName, wait);
            return wait;
        }

        public void RegisterEmergencyStop()
        {
            // Takes no connection handle, so registration does not depend on which controller this
            // instance has open.
            ValidateAndThrowException(PInvoke.RegisterEmergencyStop());
        }

        public void UnregisterEmergencyStop()
        {
            ValidateAndThrowException(PInvoke.UnregisterEmergencyStop());
        }

        /// <summary>
        /// This is the only call here whose result is returned directly, without going through
        /// ValidateAndThrowException.
        /// </summary>
        public uint GetUMDVersion()
        {
            return PInvoke.GetUMDVersion();
        }

        public void ControllerReboot(int timeout)
        {
            // The timeout is forwarded unchanged, and the method blocks until the native call
            // returns or fails.
            ValidateAndThrowException(PInvoke.ControllerReboot(m_Handle, timeout));
        }

        public void ControllerFactoryDefault(int timeout)
        {
            ValidateAndThrowException(PInvoke.ControllerFactoryDefault(m_Handle, timeout));
        }

        public EtherCATFlags GetEtherCATState()
        {
            // eCATFlags starts at ACSC_NONE and takes whatever the native call writes through ref.
            // On failure the exception prevents that starting value from being returned.
            var eCATFlags = EtherCATFlags.ACSC_NONE;
            ValidateAndThrowException(PInvoke.GetEtherCATState(m_Handle, ref eCATFlags, null));
            return eCATFlags;
        }

        public ACSC_WAITBLOCK GetEtherCATStateAsync()
        {
            var wait = new ACSC_WAITBLOCK();
            var eCATFlags = EtherCATFlags.ACSC_NONE;
            PInvoke.GetEtherCATState(m_Handle, ref eCATFlags, wait);
            return wait;
        }

        public int GetEtherCATError()
        {
            int error = 0;
            // The error value starts at 0 and is overwritten through ref. It is returned only
            // after the call validates.
            ValidateAndThrowException(PInvoke.GetEtherCATError(m_Handle, ref error, null));
            return error;
        }

        public ACSC_WAITBLOCK GetEtherCATErrorAsync()
        {
            var wait = new ACSC_WAITBLOCK();
            int error = 0;
            PInvoke.GetEtherCATError(m_Handle, ref error, wait);
            return wait;
        }

        public void MapEtherCATInput(EtherCATFlags flags, int offset, string variableName)
        {
            // offset and variableName are forwarded as given. flags selects the mapping options.
            ValidateAndThrowException(PInvoke.MapEtherCATInput(m_Handle, flags, offset, variableName, null));
        }

        public ACSC_WAITBLOCK MapEtherCATInputAsync(EtherCATFlags flags, int offset, string variableName)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.MapEtherCATInput(m_Handle, flags, offset, variableName, wait);
            return wait;
        }

        public void MapEtherCATOutput(EtherCATFlags flags, int offset, string variableName)
        {
            ValidateAndThrowException(PInvoke.MapEtherCATOutput(m_Handle, flags, offset, variableName, null));
        }

        public ACSC_WAITBLOCK MapEtherCATOutputAsync(EtherCATFlags flags, int offset, string variableName)
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.MapEtherCATOutput(m_Handle, flags, offset, variableName, wait);
            return wait;
        }

        public void UnmapEtherCATInputsOutputs()
        {
            // Takes no arguments beyond the handle. The Async form below returns a wait block
            // instead.
            ValidateAndThrowException(PInvoke.UnmapEtherCATInputsOutputs(m_Handle, null));
        }

        public ACSC_WAITBLOCK UnmapEtherCATInputsOutputsAsync()
        {
            var wait = new ACSC_WAITBLOCK();
            PInvoke.UnmapEtherCATInputsOutputs(m_Handle, wait);
            return wait;
        }

        /// <summary>
        /// vendorID, productID and count are forwarded as given. The slave index comes back through
        /// ref value as a double.
        /// </summary>
        public double GetEtherCATSlaveIndex(int vendorID, int productID, int count)
        {
            var value = 0.0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveIndex(m_Handle, vendorID, productID, count, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveIndexAsync(int vendorID, int productID, int count)
        {
            var wait = new ACSC_WAITBLOCK();
            var value = 0.0;
            PInvoke.GetEtherCATSlaveIndex(m_Handle, vendorID, productID, count, ref value, wait);
            return wait;
        }

        /// <summary>
        /// variableName and slaveIndex select the entry. The offset comes back as a double through
        /// ref.
        /// </summary>
        public double GetEtherCATSlaveOffset(string variableName, int slaveIndex)
        {
            var value = 0.0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveOffset(m_Handle, variableName, slaveIndex, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveOffsetAsync(string variableName, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var value = 0.0;
            PInvoke.GetEtherCATSlaveOffset(m_Handle, variableName, slaveIndex, ref value, wait);
            return wait;
        }

        /// <summary>
        /// The V2 forms put an EtherCATFlags argument before the other arguments. Otherwise they
        /// match their plain counterparts.
        /// </summary>
        public double GetEtherCATSlaveOffsetV2(EtherCATFlags flags, string variableName, int slaveIndex)
        {
            var value = 0.0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveOffsetV2(m_Handle, flags, variableName, slaveIndex, ref value, null));
            return value;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveOffsetV2Async(EtherCATFlags flags, string variableName, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var value = 0.0;
            PInvoke.GetEtherCATSlaveOffsetV2(m_Handle, flags, variableName, slaveIndex, ref value, wait);
            return wait;
        }

        /// <summary>
        /// The vendor ID comes back as a double through ref and is returned once the call
        /// validates.
        /// </summary>
        public double GetEtherCATSlaveVendorID(int slaveIndex)
        {
            var vendorID = 0.0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveVendorID(m_Handle, slaveIndex, ref vendorID, null));
            return vendorID;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveVendorIDAsync(int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var vendorID = 0.0;
            PInvoke.GetEtherCATSlaveVendorID(m_Handle, slaveIndex, ref vendorID, wait);
            return wait;
        }

        public double GetEtherCATSlaveVendorIDV2(EtherCATFlags flags, int slaveIndex)
        {
            var vendorID = 0.0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveVendorIDV2(m_Handle, flags, slaveIndex, ref vendorID, null));
            return vendorID;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveVendorIDV2Async(EtherCATFlags flags, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var vendorID = 0.0;
            PInvoke.GetEtherCATSlaveVendorIDV2(m_Handle, flags, slaveIndex, ref vendorID, wait);
            return wait;
        }

        /// <summary>
        /// Returns the serial number as a double. Like the other V2 forms, it takes flags first.
        /// </summary>
        public double GetEtherCATSlaveSerialNumber(EtherCATFlags flags, int slaveIndex)
        {
            var serialNumber = 0.0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveSerialNumber(m_Handle, flags, slaveIndex, ref serialNumber, null));
            return serialNumber;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveSerialNumberAsync(EtherCATFlags flags, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var serialNumber = 0.0;
            PInvoke.GetEtherCATSlaveSerialNumber(m_Handle, flags, slaveIndex, ref serialNumber, wait);
            return wait;
        }

        /// <summary>
        /// Same pattern as GetEtherCATSlaveVendorID, with the product ID written through ref.
        /// </summary>
        public double GetEtherCATSlaveProductID(int slaveIndex)
        {
            var productID = 0.0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveProductID(m_Handle, slaveIndex, ref productID, null));
            return productID;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveProductIDAsync(int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var productID = 0.0;
            PInvoke.GetEtherCATSlaveProductID(m_Handle, slaveIndex, ref productID, wait);
            return wait;
        }

        public double GetEtherCATSlaveProductIDV2(EtherCATFlags flags, int slaveIndex)
        {
            var productID = 0.0;
            ValidateAndThrowException(PInvoke.GetEtherCATSlaveProductIDV2(m_Handle, flags, slaveIndex, ref productID, null));
            return productID;
        }

        public ACSC_WAITBLOCK GetEtherCATSlaveProductIDV2Async(EtherCATFlags flags, int slaveIndex)
        {
            var wait = new ACSC_WAITBLOCK();
            var productID = 0.0;
            PInvoke.GetEtherCATSlaveProductIDV2(m_Handle, flags, slaveIndex, ref productID, wait);
            return wait;
        }

        void UploadEntireBuffer(string outBuf, ref IntPtr reply, ref uint n)
        {
            // outBuf is terminated by AddLF first, and its length after that step is what gets
            // sent. For example, "?X" goes out as three characters. reply and n are ref, so values
            // the native side writes reach the caller.
            outBuf = AddLF(outBuf);
            ValidateAndThrowException(PInvoke.UploadEntireBuffer(m_Handle, outBuf, outBuf.Length, ref reply, ref n, null));
        }

        ACSC_WAITBLOCK UploadEntireBufferAsync(string outBuf, ref IntPtr reply, ref uint n)
        {
            var wait = new ACSC_WAITBLOCK();
            // Same termination step as the blocking form, with the wait block in place of null.
            outBuf = AddLF(outBuf);
            PInvoke.UploadEntireBuffer(m_Handle, outBuf, outBuf.Length, ref reply, ref n, wait);
            return wait;
        }

        private enum ExtendedErrorCodes
        {
            ACSC_INDEXARRAYERR = 601,
            ACSC_COMMOPENED = 602,
            ACSC_VARIBLETYPEERR = 603,
            ACSC_UNINITIALIZEDVALUE = 604,
            ACSC_EMPTYNAMEVAR = 605
        }

        /// <summary>
        /// The native function to set the list of protected functions of the program buffer
        /// </summary>
        /// <param name="flags">Conditions to satisfy to get access to buffer functions</param>
        /// <param name="noEditBuffers">Buffers to hide source code for</param>
        /// <param name="noViewBuffers">Functions to hide presence for</param>
        /// <param name="standardVariables">Standard variables to hide</param>
        /// <param name="password">Controller protection password</param>
        /// <param name="timeout">Maximum time the function to wait for the answer. Actual time is doubled to consider the time to perform reconnect</param>
        public void DefineControllerProtection(ControllerProtectionFlags flags, ProgramBuffer[] noEditBuffers, ProgramBuffer[] noViewBuffers, string standardVariables, string password, int timeout)
        {
            try
            {
                // Both buffer arrays and the protection strings go to the native call unchanged.
                // Any failure, native or managed, is rethrown through ParseException.
                ValidateAndThrowException(PInvoke.DefineControllerProtection(m_Handle, flags, noEditBuffers, noViewBuffers, standardVariables, password, timeout));
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }
    }
}
