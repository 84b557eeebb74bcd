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

        #endregion

        #region Public methods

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
