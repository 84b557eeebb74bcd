using System;
using System.Net;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RALNONO.SPiiPlusNET.APIHelper;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        #region Events

        /// <summary>
        /// Controller has detected an error during EtherCAT operation
        /// 2 data are passed to the handler.
        /// The controller is entered into Fault mode.
        /// </summary>
        public event DefaultAxisEventHandler ETHERCATERROR;

        /// <summary>
        /// Input interrupt. Data: input masks.
        /// </summary>
        public event InputEventHandler INPUT;

        /// <summary> Logical motion end interrupt. Data: axes masks.</summary>
        public event AxisEventHandler LOGICALMOTIONEND;

        /// <summary> MARK1 interrupt. Data: axes masks. </summary>
        public event AxisEventHandler MARK1;

        /// <summary> MARK2 interrupt. Data: axes masks.</summary>
        public event AxisEventHandler MARK2;

        /// <summary> Message interrupt.</summary>
        public event DefaultAxisEventHandler MESSAGE;

        /// <summary> Motion fault interrupt. Data: axes masks.</summary>
        public event AxisEventHandler MOTIONFAILURE;

        /// <summary>
        /// Motion phase change event. Data: axes masks.
        /// </summary>
        public event AxisEventHandler MOTIONPHASECHANGE;

        /// <summary>
        /// Motion start interrupt. Data: axes masks.
        /// </summary>
        public event AxisEventHandler MOTIONSTART;

        /// <summary> Motor fault interrupt. Data: axes masks.</summary>
        public event AxisEventHandler MOTORFAILURE;

        /// <summary>
        /// New motion segment interrupt. Data: axis index.
        /// </summary>
        public event DefaultAxisEventHandler NEWSEGM;

        /// <summary> Point Event Generator (PEG) interrupt. Data: axes masks.</summary>
        public event AxisEventHandler PEG;

        /// <summary> Physical motion end interrupt. Data: axes masks.</summary>
        public event AxisEventHandler PHYSICALMOTIONEND;

        /// <summary>
        /// Program end interrupt. Data: buffer masks.
        /// </summary>
        public event BufferEventHandler PROGRAMEND;

        /// <summary>
        /// Software emergency interrupt. Data: axis index.
        /// </summary>
        public event DefaultAxisEventHandler SOFTWAREESTOP;

        /// <summary>
        /// System error interrupt. Data: axis index.
        /// </summary>
        public event DefaultAxisEventHandler SYSTEMERROR;

        /// <summary>
        /// TRIGGER interrupt. 1 data is passed to the handler: Axes masks.
        /// </summary>
        public event AxisEventHandler TRIGGER;

        #endregion

        #region Event Handlers

        // General callback function - check if user defined the appropriate callback and if so - call it.
        public int GeneralCallbackAsyncFunction(ulong param, IntPtr cardContext)
        {
            // Check if user defined the appropriate callback
            Delegate handlerToCall = null;
            // The native layer hands back the interrupt code as the callback context pointer,
            // because EnableEvent installs the callback with new IntPtr((int)flags); the cast back
            // recovers which interrupt fired.
            Interrupts interrupt = (Interrupts)(int)cardContext;

            // Interrupts listed with a bare break have no event on this class, so they are
            // acknowledged but no handler is called.
            switch (interrupt)
            {
                case Interrupts.ACSC_INTR_PEG: handlerToCall = PEG; break;
                case Interrupts.ACSC_INTR_ENCODER_FAULT: break;
                case Interrupts.ACSC_INTR_CURRENT_FAULT: break;
                case Interrupts.ACSC_INTR_POSITION_ERROR: break;
                case Interrupts.ACSC_INTR_MARK1: handlerToCall = MARK1; break;
                case Interrupts.ACSC_INTR_MARK2: handlerToCall = MARK2; break;
                case Interrupts.ACSC_INTR_USER_FAULT: break;
                case Interrupts.ACSC_INTR_OVERTEMP_FAULT: break;
                case Interrupts.ACSC_INTR_CW_EOL: break;
                case Interrupts.ACSC_INTR_CCW_EOL: break;
                case Interrupts.ACSC_INTR_SPECIAL_FAULT: break;
                case Interrupts.ACSC_INTR_ESTOP: handlerToCall = EMERGENCY; break;
                case Interrupts.ACSC_INTR_PHYSICAL_MOTION_END: handlerToCall = PHYSICALMOTIONEND; break;
                case Interrupts.ACSC_INTR_LOGICAL_MOTION_END: handlerToCall = LOGICALMOTIONEND; break;
                case Interrupts.ACSC_INTR_MOTION_FAULT: handlerToCall = MOTIONFAILURE; break;
                case Interrupts.ACSC_INTR_AMPLIFIER_FAULT: handlerToCall = MOTORFAILURE; break;
                case Interrupts.ACSC_INTR_PROGRAM_END: handlerToCall = PROGRAMEND; break;
                case Interrupts.ACSC_INTR_USER1: handlerToCall = ACSPLPROGRAMEX; break;
                case Interrupts.ACSC_INTR_USER0: handlerToCall = ACSPLPROGRAM; break;
                case Interrupts.ACSC_INTR_INPUT: handlerToCall = INPUT; break;
                case Interrupts.ACSC_INTR_MOTION_START: handlerToCall = MOTIONSTART; break;
                case Interrupts.ACSC_INTR_MOTION_PHASE_CHANGE: handlerToCall = MOTIONPHASECHANGE; break;
                case Interrupts.ACSC_INTR_TRIGGER: handlerToCall = TRIGGER; break;
                case Interrupts.ACSC_INTR_NEW_SEGM: handlerToCall = NEWSEGM; break;
                case Interrupts.ACSC_INTR_SYSTEM_ERROR: handlerToCall = SYSTEMERROR; break;
                case Interrupts.ACSC_INTR_ETHERCAT_ERROR: handlerToCall = ETHERCATERROR; break;
                case Interrupts.ACSC_INTR_CYCLE: handlerToCall = CYCLE; break;
                case Interrupts.ACSC_INTR_MESSAGE: handlerToCall = MESSAGE; break;
                case Interrupts.ACSC_INTR_COMM_CHANNEL_CLOSED: handlerToCall = COMMCHANNELCLOSED; break;
                case Interrupts.ACSC_INTR_SOFTWARE_ESTOP: handlerToCall = SOFTWAREESTOP; break;
            }

            // An event with no subscribers is null, so nothing is invoked and the callback still
            // returns 0 to the native layer.
            if (handlerToCall != null)
            {
                // The order of these type tests decides how param is shaped: axis, buffer and
                // input events get it cast to their mask type, and only DefaultAxisEventHandler
                // receives the raw ulong.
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

            // The native layer always receives 0, whether a handler ran or not.
            return 0;
        }

        /// <summary>
        /// Installs the general callback for the specified interrupt.
        /// </summary>
        /// <param name="flags">The interrupt to enable</param>
        public void EnableEvent(Interrupts flags)
        {
            // The delegate is kept in _interrupts below so the garbage collector does not reclaim
            // it while native code still holds a pointer to it.
            var callback = new ACSC_USER_CALLBACK_FUNCTION(GeneralCallbackAsyncFunction);
            try
            {
                // The interrupt code is passed twice: once as the context pointer that
                // GeneralCallbackAsyncFunction decodes, and once as the interrupt to subscribe.
                CheckError(PInvoke.InstallCallback(_handle, callback, new IntPtr((int)flags), flags));
                // Stored only after the native install succeeded; enabling the same interrupt
                // again replaces the kept delegate.
                _interrupts[flags] = callback;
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
                // Passing null clears the native callback before the kept delegate is released, so
                // native code never points to a collected delegate.
                CheckError(PInvoke.SetCallback(_handle, null, flags));
                // Disabling an interrupt that was never enabled leaves _interrupts unchanged.
                if (_interrupts.ContainsKey(flags))
                {
                    _interrupts.Remove(flags);
                }
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        #endregion

        /// <summary>
        /// Commands must end with a carriage return. Null or empty input becomes a lone "\r". Text
        /// starting with '%' or already ending in '\r' is sent as is, so "ENABLE X" becomes "ENABLE
        /// X\r".
        /// </summary>
        private string AddLF(string str)
        {
            if (str == null || str.Length == 0)
            {
                return "\r";
            }

            if (str[0] == '%' || str[str.Length - 1] == '\r')
            {
                return str;
            }

            return str + "\r";
        }

        /// <summary>
        /// Byte form of the same rule, with 13 as the carriage return and '%' as the pass-through
        /// prefix.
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

            // The input array is never modified; a new array one byte longer is returned.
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
            // At most 100 connections are read; the array is then trimmed to the count the native
            // call reports.
            var connections = new ACSC_CONNECTION_DESC[100];
            int count = 0;
            try
            {
                CheckError(PInvoke.GetConnectionsList(connections, connections.Length, ref count));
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
            if (broadcast == null)
            {
                throw new RALNONOException(603, "Uninitialized argument value");
            }

            // At most 100 controllers are collected per broadcast.
            var rawAddresses = new in_addr[100];
            int count = 0;
            try
            {
                // Only a 4-byte IPv4 address can be passed to the native call as a 32-bit value.
                var validatedBroadcastAddress = broadcast.GetAddressBytes();
                if (validatedBroadcastAddress.Length != 4)
                {
                    throw new RALNONOException(601, "Only IP4 supported");
                }

                var broadcastAddr = BitConverter.ToUInt32(validatedBroadcastAddress, 0);
                CheckError(PInvoke.GetEthernetCards(rawAddresses, rawAddresses.Length, ref count, broadcastAddr));

                // Only the first count entries are filled in by the native call.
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
            // At most 100 PCI slots are read; the array is trimmed to the reported count.
            var slots = new ACSC_PCI_SLOT[100];
            int count = 0;
            try
            {
                CheckError(PInvoke.GetPCICards(slots, slots.Length, ref count));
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
            ACSC_CONNECTION_INFO info = default(ACSC_CONNECTION_INFO);
            try
            {
                CheckError(PInvoke.GetConnectionInfo(_handle, ref info));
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
            var connections = new ACSC_CONNECTION_DESC[] { connection };
            try
            {
                CheckError(PInvoke.TerminateConnection(connections));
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
                // _histrySize is updated only if the native open succeeds, because the exception
                // skips the assignment.
                CheckError(PInvoke.OpenHistoryBuffer(_handle, size));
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
                CheckError(PInvoke.CloseHistoryBuffer(_handle));
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
            // After closing, GetHistory allocates a zero-length buffer.
            _histrySize = 0;
        }

        /// <summary>
        /// Returns the contents of the history buffer.
        /// </summary>
        /// <param name="bClear">Whether the buffer is cleared after reading</param>
        public string GetHistory(bool bClear)
        {
            // The read buffer is sized by the last successful OpenHistoryBuffer call.
            var buffer = new byte[_histrySize];
            int received = 0;
            try
            {
                CheckError(PInvoke.GetHistory(_handle, buffer, _histrySize, ref received, bClear));
                var history = new StringBuilder(received);
                for (int i = 0; i < received; i++)
                {
                    // Each byte becomes one char, so the text is read as Latin-1, not UTF-8.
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
                CheckError(PInvoke.OpenMessageBuffer(_handle, size));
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
                CheckError(PInvoke.CloseMessageBuffer(_handle));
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
            // Sized by the last successful OpenMessageBuffer; 0 after CloseMessageBuffer.
            var buffer = new byte[_messageSize];
            int received = 0;
            try
            {
                CheckError(PInvoke.GetMessage(_handle, buffer, _messageSize, ref received, bClear));
                var message = new StringBuilder(received);
                for (int i = 0; i < received; i++)
                {
                    // Each byte is widened to one char, with no multi-byte decoding.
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
                // The single message must fit into the message buffer size given to
                // OpenMessageBuffer.
                var buffer = new byte[_messageSize];
                CheckError(PInvoke.GetSingleMessage(_handle, buffer, _messageSize, ref received, timeout));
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

            if (ex is IndexOutOfRangeException || ex is ArrayTypeMismatchException)
            {
                return new RALNONOException(601, ex.Message);
            }

            return new RALNONOException(ErrorCodes.ACSC_ERRORBASE, ex.Message);
        }

        /// <summary>
        /// Releases all resources
        /// </summary>
        ~Api()
        {
            try
            {
                // A finalizer must not throw, so any failure while closing the channel is
                // swallowed.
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
            // At most 100 breakpoint lines are read; the result is cut to the reported size.
            int listSize = 100;
            var lineList = new int[100];
            int size = 0;

            var res = PInvoke.GetBreakpointsList(_handle, bufferNum, lineList, listSize, ref size, null);
            
            CheckError(res);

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

            // Both raw arrays must be null or of equal length, because a single lengthRaw is
            // passed for both.
            if (input.InRaw?.Length != input.OutRaw?.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(input), "InRaw and OutRaw should have same Length.");
            }

            // The arrays are pinned so the garbage collector cannot move them while native code
            // holds their addresses; empty arrays are not pinned and are passed as IntPtr.Zero.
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

            try
            {
                FRF_INPUT frfInput = new FRF_INPUT
                {
                    axis = input.Axis,
                    chirpType = input.ChirpType,
                    durationSec = input.DurationSec,
                    endFreqHz = input.EndFreqHz,
                    excitationAmplitudePercentIp = input.ExcitationAmplitudePercentIp,
                    excitationType = input.ExcitationType,
                    windowType = input.WindowType,
                    freqPerDec = input.FreqPerDec,
                    frequencyDistributionType = input.FrequencyDistributionType,
                    highResolutionFreqPerDec = input.HighResolutionFreqPerDec,
                    highResolutionStart = input.HighResolutionStart,
                    inRaw = inGch?.AddrOfPinnedObject() ?? IntPtr.Zero,
                    lengthRaw = input.InRaw?.Length ?? 0,
                    loopType = input.LoopType,
                    numberOfRepetitions = input.NumberOfRepetitions,
                    outRaw = outGch?.AddrOfPinnedObject() ?? IntPtr.Zero,
                    overlap = input.Overlap,
                    recalculate = input.Recalculate ? 1 : 0,
                    startFreqHz = input.StartFreqHz,
                    userDefinedExcitationSignal = userDefinedExcitationSignalGch?.AddrOfPinnedObject() ?? IntPtr.Zero,
                    userDefinedExcitationSignalLength = input.UserDefinedExcitationSignal?.Length ?? 0

                };

                IntPtr outputPtr = IntPtr.Zero;
                int errorSupplemental = 0;

                var res = PInvoke.FrfMeasure(_handle, ref frfInput, out outputPtr, ref errorSupplemental);

                CheckErrorFRFLibrary(res, errorSupplemental);

                if (outputPtr == IntPtr.Zero)
                {
                    throw new RALNONOException(ErrorCodes.ACSC_INVALIDPOINTER, "");
                }

                // The native output is copied into managed memory before it is freed below;
                // reading outputPtr after FRFFreeOutput is not allowed.
                var output = FRF_OUTPUT.FromPtr(outputPtr);

                res = PInvoke.FRFFreeOutput(outputPtr, out errorSupplemental);

                CheckErrorFRFLibrary(res, errorSupplemental);

                return output;
            }
            finally
            {
                // The pins are released in every case, including when the native call or an error
                // check throws.
                inGch?.Free();
                outGch?.Free();
                userDefinedExcitationSignalGch?.Free();
            }
        }

        internal static FRFInput CreateDefaultFrfInput()
        {
            FRF_INPUT frfInput = new FRF_INPUT();

            var result = PInvoke.FRFinputInit(ref frfInput, out var supplementalError);

            // Here a zero result counts as failure, the opposite of a zero-on-success convention.
            if (result == 0)
            {
                throw new RALNONOException(253, "FRF - General error");
            }

            if (result != 0 && supplementalError != 0)
            {
                throw new RALNONOException(253, "FRF - General error");
            }

            // Raw arrays are left null because the native defaults carry no sample data; callers
            // must supply them.
            return new FRFInput()
            {
                Axis = frfInput.axis,
                ChirpType = frfInput.chirpType,
                DurationSec = frfInput.durationSec,
                EndFreqHz = frfInput.endFreqHz,
                ExcitationAmplitudePercentIp = frfInput.excitationAmplitudePercentIp,
                ExcitationType = frfInput.excitationType,
                WindowType = frfInput.windowType,
                FreqPerDec = frfInput.freqPerDec,
                FrequencyDistributionType = frfInput.frequencyDistributionType,
                HighResolutionFreqPerDec = frfInput.highResolutionFreqPerDec,
                HighResolutionStart = frfInput.highResolutionStart,
                LoopType = frfInput.loopType,
                NumberOfRepetitions = frfInput.numberOfRepetitions,
                Overlap = frfInput.overlap,
                Recalculate = frfInput.recalculate != 0,
                StartFreqHz = frfInput.startFreqHz,
                OutRaw = null,
                InRaw = null,
                UserDefinedExcitationSignal = null,
            };
        }

        public double FRFCalculateDuration(FRF_DURATION_CALCULATION_PARAMETERS durationCalculationParameters)
        {
            double durationSec = 0;
            int errorCodeSupplemental = 0;

            var res = PInvoke.FRFcalculateDuration(ref durationCalculationParameters, ref durationSec, ref errorCodeSupplemental);

            CheckErrorFRFLibrary(res, errorCodeSupplemental);

            return durationSec;
        }

        #region Public methods

        public void CalculateFFT(double[] @in, double[] outReal, double[] outImag)
        {
            if (@in == null) throw new ArgumentNullException(nameof(@in));
            if (outReal == null) throw new ArgumentNullException(nameof(outReal));
            if (outImag == null) throw new ArgumentNullException(nameof(outImag));
            
            // The native FFT writes length values into each output array, so all three must match
            // the input length.
            if (@in.Length != outReal.Length || @in.Length != outImag.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(@in), "Arrays should have equals Length.");
            }

            var length = @in.Length;

            var res = PInvoke.FFT(@in, outReal, outImag, length, out var errorSupplemental);

            CheckErrorFRFLibrary(res, errorSupplemental);
        }

        public JitterAnalysisOutput JitterAnalysis(JitterAnalysisInput analysisInput)
        {
            if (analysisInput == null) throw new ArgumentNullException(nameof(analysisInput));

            // The threshold list needs one entry per band interval: 4 band edges give 3
            // thresholds. This check reads the threshold length without a null test, so a null
            // list with bands set throws.
            if (analysisInput.FrequencyBandsHz != null && analysisInput.FrequencyBandsHz.Length > 0 && analysisInput.JitterFrequencyBandsCumulativeAmplitudeRMSthreshold.Length != analysisInput.FrequencyBandsHz.Length - 1)
            {
                throw new ArgumentOutOfRangeException(nameof(analysisInput), "JitterFrequencyBandsCumulativeAmplitudeRmSthresholdList length should be FrequencyBandsHzList length -1");
            }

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

            IntPtr jitterAnalysisOutputPtr = IntPtr.Zero;

            try
            {
                JITTER_ANALYSIS_INPUT jitterAnalysisInput = new JITTER_ANALYSIS_INPUT
                {
                    desiredFrequencyResolutionHz = analysisInput.DesiredFrequencyResolutionHz,
                    windowType = analysisInput.WindowType,
                    frequencyBandsHzArrayPtr = frequencyBandsHzListGch?.AddrOfPinnedObject() ?? IntPtr.Zero,
                    frequencyBandsHzLength = (uint)(analysisInput.FrequencyBandsHz?.Length ?? 0),
                    jitterArrayPtr = jitterGch?.AddrOfPinnedObject() ?? IntPtr.Zero,
                    jitterLength = (uint)(analysisInput.Jitter?.Length ?? 0),
                    jitterFrequencyBandsCumulativeAmplitudeRMSthresholdArrayPtr = jitterFrequencyBandsCumulativeAmplitudeRMSthresholdGch?.AddrOfPinnedObject() ?? IntPtr.Zero,
                    samplingFrequencyHz = (uint)analysisInput.SamplingFrequencyHz
                };

                int errorCodeSupplemental = 0;

                var result = PInvoke.JitterAnalysis(ref jitterAnalysisInput, ref jitterAnalysisOutputPtr, ref errorCodeSupplemental);

                CheckErrorFRFLibrary(result, errorCodeSupplemental);

                if (jitterAnalysisOutputPtr == IntPtr.Zero)
                {
                    throw new RALNONOException(ErrorCodes.ACSC_INVALIDPOINTER, "");
                }

                // Every array copied below points into native memory and must be copied before
                // JitterAnalysisFreeOutput.
                var jitterAnalysisOutput = (JITTER_ANALYSIS_OUTPUT)Marshal.PtrToStructure(jitterAnalysisOutputPtr, typeof(JITTER_ANALYSIS_OUTPUT));

                double[] jitterAmplitudeRMSList = null;
                if (jitterAnalysisOutput.frequencyLength > 0)
                {
                    jitterAmplitudeRMSList = new double[jitterAnalysisOutput.frequencyLength];
                    Marshal.Copy(jitterAnalysisOutput.jitterAmplitudeRMSArrayPtr, jitterAmplitudeRMSList, 0,
                        (int)jitterAnalysisOutput.frequencyLength);
                }

                double[] jitterCumulativeAmplitudeRMSList = null;
                if (jitterAnalysisOutput.frequencyLength > 0)
                {
                    jitterCumulativeAmplitudeRMSList = new double[jitterAnalysisOutput.frequencyLength];
                    Marshal.Copy(jitterAnalysisOutput.jitterCumulativeAmplitudeRMSArrayPtr, jitterCumulativeAmplitudeRMSList, 0,
                        (int)jitterAnalysisOutput.frequencyLength);
                }

                double[] frequenctyHzList = null;
                if (jitterAnalysisOutput.frequencyLength > 0)
                {
                    frequenctyHzList = new double[jitterAnalysisOutput.frequencyLength];
                    Marshal.Copy(jitterAnalysisOutput.frequencyHzArrayPtr, frequenctyHzList, 0,
                        (int)jitterAnalysisOutput.frequencyLength);
                }

                double[] jitterFrequencyBandsCumulativeAmplitudeRMSlist = null;
                if (jitterAnalysisOutput.frequencyBandsHzLength > 0)
                {
                    // Band results hold one value per interval, so bands of length n give n - 1
                    // values.
                    jitterFrequencyBandsCumulativeAmplitudeRMSlist = new double[jitterAnalysisOutput.frequencyBandsHzLength - 1];
                    Marshal.Copy(jitterAnalysisOutput.jitterFrequencyBandsCumulativeAmplitudeRMSArrayPtr, jitterFrequencyBandsCumulativeAmplitudeRMSlist, 0,
                        (int)jitterAnalysisOutput.frequencyBandsHzLength - 1);
                }

                double[] frequencyBandsHzList = null;
                if (jitterAnalysisOutput.frequencyBandsHzLength > 0)
                {
                    frequencyBandsHzList = new double[jitterAnalysisOutput.frequencyBandsHzLength];
                    Marshal.Copy(jitterAnalysisOutput.frequencyBandsHzArrayPtr, frequencyBandsHzList, 0,
                        (int)jitterAnalysisOutput.frequencyBandsHzLength);
                }

                JitterAnalysisOutput jitterAnalysisOutputreturn = new JitterAnalysisOutput
                {
                    FrequencyBandsHz = frequencyBandsHzList,
                    FrequencyHz = frequenctyHzList,
                    JitterAmplitudeRMS = jitterAmplitudeRMSList,
                    JitterCumulativeAmplitudeRMS = jitterCumulativeAmplitudeRMSList,
                    JitterFrequencyBandsCumulativeAmplitudeRMS = jitterFrequencyBandsCumulativeAmplitudeRMSlist,
                    JitterFrequencyBandsResultBool = jitterAnalysisOutput.jitterFrequencyBandsResultBool != 0,
                    JitterRMS = jitterAnalysisOutput.jitterRMS,
                    JitterAmplitudePeak2Peak = jitterAnalysisOutput.jitterAmplitudePeak2Peak,
                };

                // The native output is freed only on the success path; an exception thrown after
                // the native call returns skips this call.
                result = PInvoke.JitterAnalysisFreeOutput(jitterAnalysisOutputPtr, out errorCodeSupplemental);

                CheckErrorFRFLibrary(result, errorCodeSupplemental);

                return jitterAnalysisOutputreturn;
            }
            finally
            {
                // The pins are released whether or not the analysis succeeded.
                jitterGch?.Free();
                jitterFrequencyBandsCumulativeAmplitudeRMSthresholdGch?.Free();
                frequencyBandsHzListGch?.Free();
            }
        }

        internal void UnRegisterFRFUser()
        {
            var res = PInvoke.UnRegisterFRFUser();
            CheckError(res);
        }

        public void RegisterFRFUser(byte[] regKey, out int errorCode)
        {
            var res = PInvoke.RegisterFRFUser(regKey, out errorCode);
            CheckError(res);
        }

        public ServoParameters FRFReadServoParameters(Axis axis)
        {
            SERVO_PARAMETERS rawServoParameters = new SERVO_PARAMETERS();

            var result = PInvoke.FRF_ReadServoParameters(_handle, (int)axis, ref rawServoParameters, out var errorCodeSupplemental);

            CheckErrorFRFLibrary(result, errorCodeSupplemental);

            return SERVO_PARAMETERS.MapToClass(rawServoParameters);
        }

        public void FRFStop(Axis axis)
        {
            var result = PInvoke.FRF_Stop(_handle, axis, out var errorCodeSupplemental);
            CheckErrorFRFLibrary(result, errorCodeSupplemental);
        }
        /// <summary>
        /// Returns the list of controller which are detected via UDP broadcast
        /// </summary>
        /// <param name="broadcast">Broadcast IP address</param>
        /// <param name="bufferArraySize">bufferArraySize - size of allocated buffer</param>
        public ICollection<AcscControllerInfo> GetEthernetCardsExt(IPAddress broadcast, int bufferArraySize = 100)
        {
            int sizeReturned = 0;
            var rawInfo = new ACSC_CONTROLLER_INFO[bufferArraySize];
            // A null broadcast throws NullReferenceException here, since this method makes no
            // explicit null check.
            var validatedBroadcastAddress = broadcast.GetAddressBytes();
            if (validatedBroadcastAddress.Length != 4)
            {
                throw new RALNONOException(601, "Only IP4 supported");
            }

            var broadcastAddr = BitConverter.ToUInt32(validatedBroadcastAddress, 0);
            // The struct size is passed so the native side can check that its record layout
            // matches.
            CheckError(PInvoke.GetEthernetCardsExt(rawInfo, (uint)Marshal.SizeOf(typeof(ACSC_CONTROLLER_INFO)), rawInfo.Length, ref sizeReturned, broadcastAddr));

            // The reported count is capped at the array length in case the native side found more
            // controllers than fit.
            var returnedSize = Math.Min(sizeReturned, rawInfo.Length);
            var managedInfo = new List<AcscControllerInfo>(returnedSize);
            for (int i = 0; i < returnedSize; i++)
            {
                var x = rawInfo[i];
                var mAcscControllerInfo = new AcscControllerInfo
                {
                    PartNumber = x.PartNumber,
                    SerialNumber = x.SerialNumber,
                    Version = x.Version,
                    IpAddress = new IPAddress(x.IpAddress.getBytes()),
                };
                managedInfo.Add(mAcscControllerInfo);
            }

            return managedInfo;
        }

        /// <summary>
        /// Interprets the interrupt (input) mask and returns the axes that generated the interrupt.
        /// </summary>
        /// <param name="interrupt">ACSC_NONE (read all masks), ACSC_INTR_AMPLIFIER_FAULT, ACSC_INTR_CCW_EOL, ACSC_INTR_COMM_CHANNEL_CLOSED, 
        /// ACSC_INTR_CURRENT_FAULT, ACSC_INTR_CW_EOL, ACSC_INTR_CYCLE, ACSC_INTR_ECAT_STATE_CHANGE, ACSC_INTR_ENCODER_FAULT, ACSC_INTR_ESTOP, 
        /// ACSC_INTR_INPUT, ACSC_INTR_LOGICAL_MOTION_END, ACSC_INTR_MARK1, ACSC_INTR_MARK2, ACSC_INTR_MESSAGE, ACSC_INTR_MOTION_FAULT, 
        /// ACSC_INTR_MOTION_PHASE_CHANGE, ACSC_INTR_MOTION_START, ACSC_INTR_NEW_SEGM, ACSC_INTR_OVERTEMP_FAULT, ACSC_INTR_PEG, 
        /// ACSC_INTR_PHYSICAL_MOTION_END, ACSC_INTR_POSITION_ERROR, ACSC_INTR_PROGRAM_END, ACSC_INTR_SPECIAL_FAULT, ACSC_INTR_SYSTEM_ERROR, 
        /// ACSC_INTR_TRIGGER, ACSC_INTR_USER0, ACSC_INTR_USER1, ACSC_INTR_USER_FAULT</param>
        public AXMASK_EXT GetCallbackMaskExt(Interrupts interrupt)
        {
            AXMASK_EXT mask = new AXMASK_EXT();
            CheckError(PInvoke.GetCallbackMaskExt(_handle, interrupt, ref mask));
            return mask;
        }

        #endregion

        #region Property access methods

        #region Read

        /// <summary>
        /// Reads the value of a global real scalar variable
        /// </summary>
        public double ReadRealScalar(string var, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            double[] value = new double[1];
            // -1 indexes mark a scalar read with no array dimension.
            ReadReal(nBuf, var, -1, -1, -1, -1, value);
            return value[0];
        }

        /// <summary>
        /// Reads the value of a global real array
        /// </summary>
        public double ReadRealScalar(string var, int index1, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            double[] value = new double[1];
            // A single element is read by using the same index as both start and end of the range.
            ReadReal(nBuf, var, index1, index1, -1, -1, value);
            return value[0];
        }

        /// <summary>
        /// Reads the value of a global real matrix
        /// </summary>
        public double ReadRealScalar(string var, int index1, int index2, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            double[] value = new double[1];
            ReadReal(nBuf, var, index1, index1, index2, index2, value);
            return value[0];
        }


        /// <summary>
        /// Reads the values of a global real vector between to indexes
        /// </summary>
        public double[] ReadRealVector(string var, int from1, int to1, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            // Indexes are inclusive: from1 2 and to1 5 read 4 values. If to1 is below from1 the
            // length is zero or negative, and a negative length throws.
            double[] value = new double[to1 - from1 + 1];
            ReadReal(nBuf, var, from1, to1, -1, -1, value);
            return value;
        }

        
        /// <summary>
        /// Reads the values of a global real matrix slice
        /// </summary>
        public double[,] ReadRealMatrix(string var, int from1, int to1, int from2, int to2, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            // Inclusive ranges in both dimensions: rows 0..1 and columns 0..2 give 2 × 3 = 6
            // values.
            double[] vectorValue = new double[(to1 - from1 + 1) * (to2 - from2 + 1)];
            ReadReal(nBuf, var, from1, to1, from2, to2, vectorValue);
            double[,] value = new double[to1 - from1 + 1, to2 - from2 + 1];
            int k = 0;
            // The flat data is unpacked row by row, with the second index varying fastest.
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
            ReadInteger(nBuf, var, -1, -1, -1, -1, value);
            return value[0];
        }

        /// <summary>
        /// Reads the value of a global integer array
        /// </summary>
        public int ReadIntegerScalar(string var, int index1, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            int[] value = new int[1];
            ReadInteger(nBuf, var, index1, index1, -1, -1, value);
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
            // Inclusive range, so the length is to1 - from1 + 1.
            int[] value = new int[to1 - from1 + 1];
            ReadInteger(nBuf, var, from1, to1, -1, -1, value);
            return value;
        }

        /// <summary>
        /// Reads the values of a global integer matrix slice
        /// </summary>
        public int[,] ReadRealIntegerMatrix(string var, int from1, int to1, int from2, int to2, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE)
        {
            // Inclusive in both dimensions, for example 2 rows × 3 columns = 6 values.
            int[] vectorValue = new int[(to1 - from1 + 1) * (to2 - from2 + 1)];
            ReadInteger(nBuf, var, from1, to1, from2, to2, vectorValue);
            int[,] value = new int[to1 - from1 + 1, to2 - from2 + 1];
            int k = 0;
            // Row-major unpacking, the same as the real matrix.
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
        #endregion

        #region Read-write
        private ACSC_WAITBLOCK RawTransactionAsync(string outBuf, ref IntPtr reply)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            outBuf = AddLF(outBuf);
            // The result code is not checked; errors surface through the wait block.
            PInvoke.RawTransaction(_handle, outBuf, outBuf.Length, ref reply, waitBlock);
            return waitBlock;
        }
        #endregion

        #endregion

        #region Communication methods

        /// <summary>
        /// Opens a communication channel to the RALNONO controller with the specified serial port ID and
        /// a baud rate.
        /// </summary>
        /// <param name="channel">Communication channel (0 for RS232, 1 for RS485)</param>
        /// <param name="rate">Baud rate of the serial port (see IN_BAUD_RATE constants)</param>
        public void OpenCommSerial(int channel, int rate)
        {
            // The new handle replaces any previous one without closing it; CheckHandle throws if
            // opening failed.
            _handle = PInvoke.OpenCommSerial(channel, rate);
            CheckHandle();
        }
        
        /// <summary>
        /// Opens a communication channel to the RALNONO controller through Ethernet.
        /// </summary>
        /// <param name="address">IP Address of the destination RALNONO controller</param>
        /// <param name="port">Controller's port</param>
        public void OpenCommEthernet(string address, int port)
        {
            _handle = PInvoke.OpenCommEthernet(address, port);
            CheckHandle();
        }

        /// <summary>
        /// Opens a communication channel to the RALNONO controller through Ethernet TCP
        /// </summary>
        /// <param name="address">IP Address of the destination RALNONO controller</param>
        /// <param name="port">Controller's port</param>
        public void OpenCommEthernetTCP(string address, int port)
        {
            _handle = PInvoke.OpenCommEthernetTCP(address, port);
            CheckHandle();
        }

        /// <summary>
        /// Opens a communication channel to the RALNONO controller through Ethernet UDP 
        /// </summary>
        /// <param name="address">IP Address of the destination RALNONO controller</param>
        /// <param name="port">Controller's port</param>
        public void OpenCommEthernetUDP(string address, int port)
        {
            _handle = PInvoke.OpenCommEthernetUDP(address, port);
            CheckHandle();
        }

        /// <summary>
        /// Opens a communication channel to the RALNONO controller through PCI.
        /// </summary>
        /// <param name="slotNumber">Slot index of the card</param>
        public void OpenCommPCI(int slotNumber)
        {
            _handle = PInvoke.OpenCommPCI(slotNumber);
            CheckHandle();
        }

        /// <summary>
        /// Writes string to communication channel.
        /// </summary>
        public void Send(String buf)
        {
            // The carriage return is added before sending, so the length passed covers the
            // terminator.
            buf = AddLF(buf);
            CheckError(PInvoke.Send(_handle, buf, buf.Length, null));
        }

        public ACSC_WAITBLOCK SendAsync(string buf)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            buf = AddLF(buf);
            // The result code is not checked; completion and errors are reported through the
            // returned wait block.
            PInvoke.Send(_handle, buf, buf.Length, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Reads buffer from communication channel. Blocked call until data is available in buffer.
        /// </summary>
        /// <returns>Buffer</returns>
        public String Receive()
        {
            StringBuilder buf = new StringBuilder(1024);
            int len = 0;
            // The buffer holds up to 1024 characters; len reports how many are valid.
            CheckError(PInvoke.Receive(_handle, buf, buf.Capacity, ref len, null));

            // The text is cut to the reported length only if the builder holds more than len
            // characters.
            if (buf.Length <= len)
            {
                return buf.ToString();
            }
            return buf.ToString(0, len);
        }

        public ACSC_WAITBLOCK ReceiveAsync()
        {
            var waitBlock = new ACSC_WAITBLOCK();
            int len = 0;
            // A null buffer is passed, so the received data arrives through the wait block.
            PInvoke.Receive(_handle, null, 1024, ref len, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Sends commands/data to RALNONO controller over an open communication channel.
        /// </summary>
        /// <param name="outBuf"> outBuf - string to be send over communication channel</param>
        public void Command(String outBuf)
        {
            outBuf = AddLF(outBuf);
            CheckError(PInvoke.Command(_handle, outBuf, outBuf.Length, null));
        }

        public ACSC_WAITBLOCK CommandAsync(string outBuf)
        {
            var waitBlock = new ACSC_WAITBLOCK();
            outBuf = AddLF(outBuf);
            // Asynchronous: the result code is not checked and the caller tracks completion
            // through the wait block.
            PInvoke.Command(_handle, outBuf, outBuf.Length, waitBlock);
            return waitBlock;
        }

        /// <summary>
        /// Cancels the command execution (Send, Write, Read, Receive and Command methods).
        /// </summary>
        public void CancelOperation(ACSC_WAITBLOCK wait)
        {
            CheckError(PInvoke.CancelOperation(_handle, wait));
        }
        
        /// <summary>
        /// Returns the error code of the last operation that has failed on the PC.
        /// </summary>
        public int GetLastError()
        {
            return PInvoke.GetLastError();
        }

        /// <summary>
        /// Returns the string that describes the error code.
        /// </summary>
        /// <param name="errorCode">The error code</param>
        /// <returns>The error description</returns>
        public string GetErrorString(int errorCode)
        {
            StringBuilder bufferDescription = new StringBuilder(1024);
            int sizeReceived = 0;
            CheckError(PInvoke.GetErrorString(_handle, errorCode, bufferDescription, bufferDescription.Capacity, ref sizeReceived));

            // The description is cut to the reported size only if the builder holds more than
            // that.
            if (bufferDescription.Length <= sizeReceived)
            {
                return bufferDescription.ToString();
            }
            return bufferDescription.ToString(0, sizeReceived);
        }

        /// <summary>
        /// Sets maximum block time until the mailbox becomes empty. Valid to use with the slow link type (EtherCAT Type 0)
        /// </summary>
        /// <param name="timeout">Time in ms; Valid range: 1000 - 10000 ms </param>
        public void SetQueueOverflowTimeout(int timeout)
        {
            CheckError(PInvoke.SetQueueOverflowTimeout(_handle, timeout));
        }

        #endregion

    }
}
