using System;
using System.Text;
using System.Threading;
using System.Collections.Generic;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        // events (extended version)
        public event BufferExtEventHandler PROGRAMEND_EXT
        {
            // Each extended event is backed by one of the fields that
            // GeneralExtCallbackAsyncFunction reads. The field must match the interrupt case that
            // reads it, or the subscribers of this event receive another interrupt's masks.
            add { AddExtHandler(ref _programEndExt, value); }
            remove { RemoveExtHandler(ref _programEndExt, value); }
        }

        public event DefaultAxisExtEventHandler SOFTWAREESTOP_EXT
        {
            add { AddExtHandler(ref _softwareEStopExt, value); }
            remove { RemoveExtHandler(ref _softwareEStopExt, value); }
        }

        public event DefaultAxisExtEventHandler SYSTEMERROR_EXT
        {
            add { AddExtHandler(ref _systemErrorExt, value); }
            remove { RemoveExtHandler(ref _systemErrorExt, value); }
        }

        public event AxisExtEventHandler TRIGGER_EXT
        {
            add { AddExtHandler(ref _triggerExt, value); }
            remove { RemoveExtHandler(ref _triggerExt, value); }
        }

        public event AxisExtEventHandler MOTIONFAILURE_EXT
        {
            add { AddExtHandler(ref _motionFailureExt, value); }
            remove { RemoveExtHandler(ref _motionFailureExt, value); }
        }

        public event AxisExtEventHandler MOTIONPHASECHANGE_EXT
        {
            add { AddExtHandler(ref _motionPhaseChangeExt, value); }
            remove { RemoveExtHandler(ref _motionPhaseChangeExt, value); }
        }

        public event AxisExtEventHandler MOTIONSTART_EXT
        {
            add { AddExtHandler(ref _motionStartExt, value); }
            remove { RemoveExtHandler(ref _motionStartExt, value); }
        }

        public event AxisExtEventHandler MOTORFAILURE_EXT
        {
            add { AddExtHandler(ref _motorFailureExt, value); }
            remove { RemoveExtHandler(ref _motorFailureExt, value); }
        }

        public event DefaultAxisExtEventHandler NEWSEGM_EXT
        {
            add { AddExtHandler(ref _newSegmExt, value); }
            remove { RemoveExtHandler(ref _newSegmExt, value); }
        }

        public event AxisExtEventHandler PEG_EXT
        {
            add { AddExtHandler(ref _pegExt, value); }
            remove { RemoveExtHandler(ref _pegExt, value); }
        }

        public event AxisExtEventHandler PHYSICALMOTIONEND_EXT
        {
            add { AddExtHandler(ref _physicalMotionEndExt, value); }
            remove { RemoveExtHandler(ref _physicalMotionEndExt, value); }
        }

        /// <summary>
        /// Adds a subscriber without a lock. The combined delegate is published only if the field
        /// still holds the value it was built from. Otherwise the loop retries with the newer
        /// value, so concurrent add and remove calls never lose a subscriber. Delegates are
        /// immutable, so readers that copied the old value keep a consistent list.
        /// </summary>
        private static void AddExtHandler<T>(ref T field, T value) where T : class
        {
            T current = field;
            T previous;
            do {
                previous = current;
                // Combining with a null previous value yields just the new delegate, so the first
                // subscription needs no special case.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                current = Interlocked.CompareExchange(ref field, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }

        /// <summary>
        /// This mirrors AddExtHandler. Removing the last subscriber leaves the field null, which
        /// the dispatcher treats as no subscribers. Removing a delegate that is not present leaves
        /// the field unchanged.
        /// </summary>
        private static void RemoveExtHandler<T>(ref T field, T value) where T : class
        {
            T current = field;
            T previous;
            do {
                previous = current;
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                current = Interlocked.CompareExchange(ref field, reduced, previous);
            } while (!ReferenceEquals(current, previous));
        }

        // general callback function
        public int GeneralExtCallbackAsyncFunction(AXMASK_EXT param, IntPtr cardContext)
        {
            Delegate handler = null;
            // The context is the interrupt flag passed by EnableEventExt, not a pointer. Each case
            // copies the event field into a local once, so a handler removed on another thread
            // between the null check and the invoke cannot null it out. Unknown values leave the
            // handler null, and nothing is raised.
            switch ((Interrupts)(int)cardContext) {
                case Interrupts.ACSC_INTR_ACSPL_PROGRAM:
                    handler = _acsplProgramExt;
                    break;
                case Interrupts.ACSC_INTR_COMMAND:
                    handler = _acsplProgramExExt;
                    break;
                case Interrupts.ACSC_INTR_COMM_CHANNEL_CLOSED:
                    handler = _commChannelClosedExt;
                    break;
                case Interrupts.ACSC_INTR_CYCLE:
                    handler = _cycleExt;
                    break;
                case Interrupts.ACSC_INTR_EMERGENCY:
                    handler = _emergencyExt;
                    break;
                case Interrupts.ACSC_INTR_ETHERCAT_ERROR:
                    handler = _etherCatErrorExt;
                    break;
                case Interrupts.ACSC_INTR_INPUT:
                    handler = _inputExt;
                    break;
                case Interrupts.ACSC_INTR_LOGICAL_MOTION_END:
                    handler = _logicalMotionEndExt;
                    break;
                case Interrupts.ACSC_INTR_MARK1:
                    handler = _mark1Ext;
                    break;
                case Interrupts.ACSC_INTR_MARK2:
                    handler = _mark2Ext;
                    break;
                case Interrupts.ACSC_INTR_MESSAGE:
                    handler = _messageExt;
                    break;
                case Interrupts.ACSC_INTR_MOTION_FAILURE:
                    handler = _motionFailureExt;
                    break;
                case Interrupts.ACSC_INTR_MOTION_PHASE_CHANGE:
                    handler = _motionPhaseChangeExt;
                    break;
                case Interrupts.ACSC_INTR_MOTION_START:
                    handler = _motionStartExt;
                    break;
                case Interrupts.ACSC_INTR_MOTOR_FAILURE:
                    handler = _motorFailureExt;
                    break;
                case Interrupts.ACSC_INTR_NEWSEGM:
                    handler = _newSegmExt;
                    break;
                case Interrupts.ACSC_INTR_PEG:
                    handler = _pegExt;
                    break;
                case Interrupts.ACSC_INTR_PHYSICAL_MOTION_END:
                    handler = _physicalMotionEndExt;
                    break;
                case Interrupts.ACSC_INTR_PROGRAM_END:
                    handler = _programEndExt;
                    break;
                case Interrupts.ACSC_INTR_SOFTWARE_ESTOP:
                    handler = _softwareEStopExt;
                    break;
                case Interrupts.ACSC_INTR_SYSTEM_ERROR:
                    handler = _systemErrorExt;
                    break;
                case Interrupts.ACSC_INTR_TRIGGER:
                    handler = _triggerExt;
                    break;
            }

            if (handler != null) {
                // The handler is selected by its delegate type, and each type gets its own mask
                // wrapper built from the same raw param. A field holding a delegate of any other
                // type falls through every case and is silently not invoked.
                switch (handler) {
                    case AxisExtEventHandler axisHandler:
                        axisHandler(new AxisMasksStruct(param));
                        break;

                    case BufferExtEventHandler bufferHandler:
                        bufferHandler(new BufferMasksStruct(param));
                        break;

                    case InputExtEventHandler inputHandler:
                        inputHandler(new InputsMasksStruct(param));
                        break;

                    case DefaultAxisExtEventHandler defaultAxisMaskHandler:
                        defaultAxisMaskHandler(new DefaultAxisMasksStruct(param));
                        break;
                }
            }
            // Always returns 0, whatever the handler did. An exception thrown by a subscriber is
            // not caught here.
            return 0;
        }

        /// <summary>
        /// Installs one native callback for the given interrupt and routes it to
        /// GeneralExtCallbackAsyncFunction. The flag value is also passed as the callback context,
        /// and that context is what the dispatcher switches on to pick the event field. A flags
        /// value that combines several interrupts matches no case there, so its events never fire.
        /// Subscribe per interrupt instead.
        /// </summary>
        public void EnableEventExt(Interrupts flags)
        {
            // wrapper callback functions
            var ext = new ACSC_USER_CALLBACK_FUNCTION_EXT(GeneralExtCallbackAsyncFunction);

            try {
                ValidateAndThrowException(PInvoke.InstallCallbackExt(m_Handle, ext, (IntPtr)flags, flags));
                // The delegate is stored only after the native install succeeded. Keeping it in
                // the dictionary holds a managed reference while native code keeps the function
                // pointer, because the garbage collector would otherwise be free to reclaim it.
                // Enabling the same flag again replaces the stored delegate with the new one.
                _handleExternalEvents[flags] = ext;
            }
            catch (Exception ex) {
                throw ParseException(ex);
            }
        }

        public void DisableEventExt(Interrupts flags)
        {
            try {
                // The native callback is cleared first and the stored delegate is dropped only
                // afterwards, so the delegate stays referenced for as long as native code may
                // still call it. If the native call fails, ValidateAndThrowException throws and the entry stays
                // in the dictionary.
                ValidateAndThrowException(PInvoke.SetCallbackExt(m_Handle, null, (IntPtr)flags, flags));
                // The guard keeps disabling an interrupt that was never enabled from touching the
                // dictionary.
                if (_handleExternalEvents.ContainsKey(flags))
                    _handleExternalEvents.Remove(flags);
            }
            catch (Exception ex) {
                throw ParseException(ex);
            }
        }

        /// <summary>
        /// Establishes communication with the controller over a serial port
        /// </summary>
        /// <param name="channel">communication channel</param>
        /// <param name="rate">serial rate</param>
        public void OpenCommSerial(int channel, int rate)
        {
            // The handle is overwritten with no check of the previous one, so opening twice
            // replaces the earlier handle held by this instance. ValidateHandleAndThrowExceptionOnInvalid runs only after the
            // handle is set.
            m_Handle = PInvoke.OpenCommSerial(channel, rate);
            ValidateHandleAndThrowExceptionOnInvalid();
        }

        public void OpenCommEthernet(string address, int port)
        {
            m_Handle = PInvoke.OpenCommEthernet(address, port);
            ValidateHandleAndThrowExceptionOnInvalid();
        }

        public void OpenCommEthernetTCP(string address, int port)
        {
            m_Handle = PInvoke.OpenCommEthernetTCP(address, port);
            ValidateHandleAndThrowExceptionOnInvalid();
        }

        public void OpenCommEthernetUDP(string address, int port)
        {
            m_Handle = PInvoke.OpenCommEthernetUDP(address, port);
            ValidateHandleAndThrowExceptionOnInvalid();
        }

        public void OpenCommPCI(int slotNumber)
        {
            m_Handle = PInvoke.OpenCommPCI(slotNumber);
            ValidateHandleAndThrowExceptionOnInvalid();
        }

        /// <summary>
        /// Closes the connection; the instance is then not connected.
        /// </summary>
        public void CloseComm()
        {
            ValidateAndThrowException(PInvoke.CloseComm(m_Handle));
            m_Handle = new IntPtr(-1);
        }

        ////////////////////////////////////////////////////////////////////////////
        // *****  COMMAND AND DATA  *****

        /// @brief Sends a text command or RalnonoPL+ program to the controller.
        /// @param buf Text to send.
        public void Send(string buf)
        {
            // The length is taken after recoding, so the count passed to native code matches the
            // string actually sent.
            buf = AddLF(buf);
            ValidateAndThrowException(PInvoke.Send(m_Handle, buf, buf.Length, null));
        }

        public ACSC_WAITBLOCK SendAsync(string buf)
        {
            var block = new ACSC_WAITBLOCK();
            buf = AddLF(buf);
            // The return code is not checked here. Only the wait block is returned to the caller.
            PInvoke.Send(m_Handle, buf, buf.Length, block);
            return block;
        }

        /// @brief Reads data received from the controller.
        /// @return Received data.
        public string Receive()
        {
            var sb = new StringBuilder(1024);
            int nBufSize = 0;
            // The buffer holds at most 1024 characters per call. nBufSize is the count the native
            // side reports as received.
            ValidateAndThrowException(PInvoke.Receive(m_Handle, sb, sb.Capacity, ref nBufSize, null));
            // The result is trimmed to the reported size when the builder holds more. For example,
            // a builder of length 10 with nBufSize 6 returns the first 6 characters. When the
            // builder holds no more than nBufSize, the whole content is returned.
            if (sb.Length <= nBufSize)
                return sb.ToString();

            return sb.ToString(0, nBufSize);
        }

        public ACSC_WAITBLOCK ReceiveAsync()
        {
            var block = new ACSC_WAITBLOCK();
            int nBufSize = 0;
            PInvoke.Receive(m_Handle, null, 1024, ref nBufSize, block);
            return block;
        }

        /// @brief Performs an immediate call to the command interpreter on the controller.
        /// @param [in] outBuf Buffer with the text buffer to send.
        public void Command(string outBuf)
        {
            outBuf = AddLF(outBuf);
            ValidateAndThrowException(PInvoke.Command(m_Handle, outBuf, outBuf.Length, null));
        }

        public ACSC_WAITBLOCK CommandAsync(string outBuf)
        {
            var block = new ACSC_WAITBLOCK();
            outBuf = AddLF(outBuf);
            PInvoke.Command(m_Handle, outBuf, outBuf.Length, block);
            return block;
        }

        public void CancelOperation(ACSC_WAITBLOCK wait)
        {
            ValidateAndThrowException(PInvoke.CancelOperation(m_Handle, wait));
        }

        /// @brief Gets the error code of the last failed function.
        /// @return returns the error code.
        public int GetLastError()
        {
            return PInvoke.GetLastError();
        }

        /// @brief Gets the text description of an error code.
        /// @param [in] errorCode error code from GetLastError.
        public string GetErrorString(int errorCode)
        {
            var sb = new StringBuilder(1024);
            int nBufSize = 0;
            // Uses the same 1024-character buffer and the same trim rule as Receive.
            ValidateAndThrowException(PInvoke.GetErrorString(m_Handle, errorCode, sb, sb.Capacity, ref nBufSize));
            if (sb.Length <= nBufSize)
                return sb.ToString();

            return sb.ToString(0, nBufSize);
        }

        ////////////////////////////////////////////////////////////////////////////
        // *****  TIMEOUTS ITERATIONS AND COMMUNICATION OPTIONS  *****

        /// @brief Sets the queue overflow timeout.
        /// @param [in] timeout Queue overflow timeout.
        public void SetQueueOverflowTimeout(int timeout)
        {
            ValidateAndThrowException(PInvoke.SetQueueOverflowTimeout(m_Handle, timeout));
        }

        /// @brief Gets the queue overflow timeout.
        /// @return Returns the queue overflow timeout.
        public int GetQueueOverflowTimeout()
        {
            return PInvoke.GetQueueOverflowTimeout(m_Handle);
        }

        /// @brief Sets an interval after which the function exits due to a timeout.
        /// @param timeout Message buffer timeout.
        public void SetTimeout(int timeout)
        {
            ValidateAndThrowException(PInvoke.SetTimeout(m_Handle, timeout));
        }
        /// @brief Retrieves the timeout interval.
        /// @return Returns the message buffer timeout.
        public int GetTimeout()
        {
            return PInvoke.GetTimeout(m_Handle);
        }
        /// @brief Gets the default timeout used for read and write operations.
        /// @return Returns the default timeout for reading or writing operation.
        public int GetDefaultTimeout()
        {
            return PInvoke.GetDefaultTimeout(m_Handle);
        }
        ///@brief Sets the number of iterations attempting to read/send a message.
        ///@param [in] iterations Number of iterations.
        public void SetIterations(int iterations)
        {
            ValidateAndThrowException(PInvoke.SetIterations(m_Handle, iterations));
        }
        ///@brief Sets various communication options.
        ///@param [in] options Any combination of communication options.
        public void SetCommOptions(CommOptions options)
        {
            ValidateAndThrowException(PInvoke.SetCommOptions(m_Handle, options));
        }
        ///@brief Gets the current communication options.
        ///@return the current options.
        public CommOptions GetCommOptions()
        {
            // ACSC_NONE is only the starting value. It is returned only if the native call
            // succeeds, because ValidateAndThrowException throws otherwise.
            CommOptions options = CommOptions.ACSC_NONE;
            ValidateAndThrowException(PInvoke.GetCommOptions(m_Handle, ref options));
            return options;
        }

        ////////////////////////////////////////////////////////////////////////////
        // *****  BUFFERS  *****

        /// @brief Clears breakpoints from selected lines or buffer.
        /// @param [in] buffer ACSPL+ buffer to clear the breakpoints.
        /// @param [in] line the line number of each breakpoint to be removed.
        public void ClearBreakpoints(ProgramBuffer buffer, int line)
        {
            ValidateAndThrowException(PInvoke.ClearBreakpoints(m_Handle, buffer, line, null));
        }

        public ACSC_WAITBLOCK ClearBreakpointsAsync(ProgramBuffer buffer, int line)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.ClearBreakpoints(m_Handle, buffer, line, block);
            return block;
        }

        /// @brief Sets breakpoint in selected line.
        /// @param [in] buffer ACSPL+ buffer.
        /// @param [in] line The line number to set the breakpoint.
        public void SetBreakpoint(ProgramBuffer buffer, int line)
        {
            ValidateAndThrowException(PInvoke.SetBreakpoint(m_Handle, buffer, line, null));
        }

        public ACSC_WAITBLOCK SetBreakpointAsync(ProgramBuffer buffer, int line)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.SetBreakpoint(m_Handle, buffer, line, block);
            return block;
        }

        /// @brief Returns the version number of the native library.
        /// @return Current library version number.
        public uint GetLibraryVersion()
        {
            return PInvoke.GetLibraryVersion();
        }

        public void LoadBuffer(ProgramBuffer buffer, string text)
        {
            // A null text is sent with length 0 rather than causing a NullReferenceException on
            // Length. The same rule applies to the other buffer and log writes below.
            ValidateAndThrowException(PInvoke.LoadBuffer(m_Handle, buffer, text, text != null ? text.Length : 0, null));
        }

        public ACSC_WAITBLOCK LoadBufferAsync(ProgramBuffer buffer, string text)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.LoadBuffer(m_Handle, buffer, text, text != null ? text.Length : 0, block);
            return block;
        }

        public void LoadBufferIgnoreServiceLines(ProgramBuffer buffer, string text)
        {
            ValidateAndThrowException(PInvoke.LoadBufferIgnoreServiceLines(m_Handle, buffer, text, text != null ? text.Length : 0, null));
        }

        public ACSC_WAITBLOCK LoadBufferIgnoreServiceLinesAsync(ProgramBuffer buffer, string text)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.LoadBufferIgnoreServiceLines(m_Handle, buffer, text, text != null ? text.Length : 0, block);
            return block;
        }

        /// @brief Loads program buffers from a file.
        /// @param filename Path and name of the file.
        public void LoadBuffersFromFile(string filename)
        {
            ValidateAndThrowException(PInvoke.LoadBuffersFromFile(m_Handle, filename, null));
        }

        public ACSC_WAITBLOCK LoadBuffersFromFileAsync(string filename)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.LoadBuffersFromFile(m_Handle, filename, block);
            return block;
        }

        public void AppendBuffer(ProgramBuffer buffer, string text)
        {
            ValidateAndThrowException(PInvoke.AppendBuffer(m_Handle, buffer, text, text != null ? text.Length : 0, null));
        }

        public ACSC_WAITBLOCK AppendBufferAsync(ProgramBuffer buffer, string text)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.AppendBuffer(m_Handle, buffer, text, text != null ? text.Length : 0, block);
            return block;
        }

        public void DownloadBuffer(ProgramBuffer buffer, string text)
        {
            ValidateAndThrowException(PInvoke.DownloadBuffer(m_Handle, buffer, text, text != null ? text.Length : 0, null));
        }

        public ACSC_WAITBLOCK DownloadBufferAsync(ProgramBuffer buffer, string text)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.DownloadBuffer(m_Handle, buffer, text, text != null ? text.Length : 0, block);
            return block;
        }

        public void ClearBuffer(ProgramBuffer buffer, int fromLine, int toLine)
        {
            ValidateAndThrowException(PInvoke.ClearBuffer(m_Handle, buffer, fromLine, toLine, null));
        }

        public ACSC_WAITBLOCK ClearBufferAsync(ProgramBuffer buffer, int fromLine, int toLine)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.ClearBuffer(m_Handle, buffer, fromLine, toLine, block);
            return block;
        }

        public void CompileBuffer(ProgramBuffer buffer)
        {
            ValidateAndThrowException(PInvoke.CompileBuffer(m_Handle, buffer, null));
        }

        public ACSC_WAITBLOCK CompileBufferAsync(ProgramBuffer buffer)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.CompileBuffer(m_Handle, buffer, block);
            return block;
        }

        public void RunBuffer(ProgramBuffer buffer, string label)
        {
            ValidateAndThrowException(PInvoke.RunBuffer(m_Handle, buffer, label, null));
        }

        public ACSC_WAITBLOCK RunBufferAsync(ProgramBuffer buffer, string label)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.RunBuffer(m_Handle, buffer, label, block);
            return block;
        }

        public void StopBuffer(ProgramBuffer buffer)
        {
            ValidateAndThrowException(PInvoke.StopBuffer(m_Handle, buffer, null));
        }

        public ACSC_WAITBLOCK StopBufferAsync(ProgramBuffer buffer)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.StopBuffer(m_Handle, buffer, block);
            return block;
        }

        public void SuspendBuffer(ProgramBuffer buffer)
        {
            ValidateAndThrowException(PInvoke.SuspendBuffer(m_Handle, buffer, null));
        }

        public ACSC_WAITBLOCK SuspendBufferAsync(ProgramBuffer buffer)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.SuspendBuffer(m_Handle, buffer, block);
            return block;
        }

        private void ReadInteger(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, int[] value)
        {
            ValidateAndThrowException(PInvoke.ReadInteger(m_Handle, nBuf, var, from1, to1, from2, to2, value, null));
        }

        private ACSC_WAITBLOCK ReadIntegerAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, int[] value)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.ReadInteger(m_Handle, nBuf, var, from1, to1, from2, to2, value, block);
            return block;
        }

        private void WriteInteger(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, int[] value)
        {
            ValidateAndThrowException(PInvoke.WriteInteger(m_Handle, nBuf, var, from1, to1, from2, to2, value, null));
        }

        private ACSC_WAITBLOCK WriteIntegerAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, int[] value)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.WriteInteger(m_Handle, nBuf, var, from1, to1, from2, to2, value, block);
            return block;
        }

        private void ReadReal(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, double[] value)
        {
            ValidateAndThrowException(PInvoke.ReadReal(m_Handle, nBuf, var, from1, to1, from2, to2, value, null));
        }

        private ACSC_WAITBLOCK ReadRealAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, double[] value)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.ReadReal(m_Handle, nBuf, var, from1, to1, from2, to2, value, block);
            return block;
        }

        private void WriteReal(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, double[] value)
        {
            ValidateAndThrowException(PInvoke.WriteReal(m_Handle, nBuf, var, from1, to1, from2, to2, value, null));
        }

        private ACSC_WAITBLOCK WriteRealAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, double[] value)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.WriteReal(m_Handle, nBuf, var, from1, to1, from2, to2, value, block);
            return block;
        }

        public void ReadString(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, StringBuilder strings, ushort stringSize)
        {
            ValidateAndThrowException(PInvoke.ReadString(m_Handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, null));
        }

        public ACSC_WAITBLOCK ReadStringAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, StringBuilder strings, ushort stringSize)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.ReadString(m_Handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, block);
            return block;
        }

        public void WriteString(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string strings, ushort stringSize)
        {
            ValidateAndThrowException(PInvoke.WriteString(m_Handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, null));
        }

        public ACSC_WAITBLOCK WriteStringAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string strings, ushort stringSize)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.WriteString(m_Handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, block);
            return block;
        }

        ////////////////////////////////////////////////////////////////////////////
        // *****  LOG AND DEBUG  *****

        public void CaptureComm()
        {
            ValidateAndThrowException(PInvoke.CaptureComm(m_Handle));
        }

        public void ReleaseComm()
        {
            ValidateAndThrowException(PInvoke.ReleaseComm(m_Handle));
        }
        ///@brief OpenLogFile opens the LOG file where communication exchanges are accumulated.
        /// @param fileName Path and name of file to open.
        public void OpenLogFile(string fileName)
        {
            ValidateAndThrowException(PInvoke.OpenLogFile(m_Handle, fileName));
        }

        public void OpenSCLogFile(string fileName)
        {
            ValidateAndThrowException(PInvoke.OpenSCLogFile(m_Handle, fileName));
        }
        ///@brief CloseLogFile closes the LOG file.
        public void CloseLogFile()
        {
            ValidateAndThrowException(PInvoke.CloseLogFile(m_Handle));
        }

        public void CloseSCLogFile()
        {
            ValidateAndThrowException(PInvoke.CloseSCLogFile(m_Handle));
        }
        ///@brief WriteLogFile writes a line in the LOG file.
        /// @param [in] buf text to write into LOG file
        public void WriteLogFile(string buf)
        {
            ValidateAndThrowException(PInvoke.WriteLogFile(m_Handle, buf, buf != null ? buf.Length : 0));
        }

        public void WriteSCLogFile(string buf)
        {
            ValidateAndThrowException(PInvoke.WriteSCLogFile(m_Handle, buf, buf != null ? buf.Length : 0));
        }
        ///@brief FlushLogFile flush log file, where all communication exchanges are accumulated.
        /// @param [in] filename Path and name of file to flush.
        public void FlushLogFile(string filename)
        {
            // Unlike the other log calls, this one takes no communication handle. It acts by file
            // name only.
            ValidateAndThrowException(PInvoke.FlushLogFile(filename));
        }

        public void FlushSCLogFile(string filename, bool bClear)
        {
            ValidateAndThrowException(PInvoke.FlushSCLogFile(filename, bClear));
        }
        ///@brief Gets the LOG buffer, where all communication exchanges are accumulated.
        ///@return Accumulated log data.
        public string GetLogData()
        {
            // The capacity is 2,000,000 characters, so a single call can return a large
            // accumulated log. The result is trimmed to nBufSize the same way as in Receive.
            var sb = new StringBuilder(2000000);
            int nBufSize = 0;
            ValidateAndThrowException(PInvoke.GetLogData(m_Handle, sb, sb.Capacity, ref nBufSize, null));
            if (sb.Length <= nBufSize)
                return sb.ToString();

            return sb.ToString(0, nBufSize);
        }

        public ACSC_WAITBLOCK GetLogDataAsync()
        {
            var block = new ACSC_WAITBLOCK();
            int nBufSize = 0;
            PInvoke.GetLogData(m_Handle, null, 1024, ref nBufSize, block);
            return block;
        }

        ////////////////////////////////////////////////////////////////////////////
        // *****  SETUP AND FEEDBACK  *****

        ///@brief This function sets the commanded velocity for the specified axis.
        /// @param [in] axis Axis index.
        ///@param [in] velocity Velocity command.
        public void SetVelocity(Axis axis, double velocity)
        {
            ValidateAndThrowException(PInvoke.SetVelocity(m_Handle, axis, velocity, null));
        }

        public ACSC_WAITBLOCK SetVelocityAsync(Axis axis, double velocity)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.SetVelocity(m_Handle, axis, velocity, block);
            return block;
        }
        ///@brief Reads the current velocity setting for the specified axis.
        /// @param [in] axis Axis index.
        ///@return Current velocity command for the specified axis.
        public double GetVelocity(Axis axis)
        {
            double velocity = 0;
            // The value 0 is returned only if the native read succeeds, since ValidateAndThrowException throws on
            // failure.
            ValidateAndThrowException(PInvoke.GetVelocity(m_Handle, axis, ref velocity, null));
            return velocity;
        }

        public ACSC_WAITBLOCK GetVelocityAsync(Axis axis)
        {
            var block = new ACSC_WAITBLOCK();
            double velocity = 0;
            // The velocity local is not returned. The caller gets only the wait block.
            PInvoke.GetVelocity(m_Handle, axis, ref velocity, block);
            return block;
        }
        ///@brief This function sets the commanded acceleration for the specified axis.
        /// @param [in] axis Axis index.
        ///@param [in] acceleration Acceleration command.
        public void SetAcceleration(Axis axis, double acceleration)
        {
            ValidateAndThrowException(PInvoke.SetAcceleration(m_Handle, axis, acceleration, null));
        }
        public ACSC_WAITBLOCK SetAccelerationAsync(Axis axis, double acceleration)
        {
            var block = new ACSC_WAITBLOCK();
            PInvoke.SetAcceleration(m_Handle, axis, acceleration, block);
            return block;
        }
    }

}
