namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// Load ACSPL+ program buffer synchronously.
        /// </summary>
        /// <param name="buffer">program buffer.</param>
        /// <param name="text">ACSPL+ text to load.</param>
        public void LoadBuffer(ProgramBuffer buffer, string text)
        {

        }

        /// <summary>
        /// Load ACSPL+ program buffer asynchronously.
        /// </summary>
        /// <param name="buffer">program buffer.</param>
        /// <param name="text">ACSPL+ text to load.</param>
        /// <returns>handle of the wait block used to synchronize the compilation</returns>
        public ACSC_WAITBLOCK LoadBufferAsync(ProgramBuffer buffer, string text)
        {
            // A wait block returned by an Async method is passed to GetResult, together with a
            // timeout, to collect the outcome.
            return default(ACSC_WAITBLOCK);

        }

        /// <summary>
        /// Custom function for native code wrapper library.
        /// </summary>
        /// <param name="buffer">the buffer.</param>
        /// <returns>the uploaded text.</returns>
        public string UploadBuffer(ProgramBuffer buffer)
        {
            // UploadBuffer is the reverse of LoadBuffer: it returns the buffer's program text
            // instead of sending it.
            return default(string);
        }

        /// <summary>
        /// Custom function for native code wrapper library.
        /// </summary>
        /// <param name="buffer">the buffer.</param>
        /// <returns>handle of the wait block used to synchronize the operation</returns>
        public ACSC_WAITBLOCK UploadBufferAsync(ProgramBuffer buffer)
        {
            return default(ACSC_WAITBLOCK);
        }

        /// <summary>
        /// Send ACSPL+ command and waiting for answer.
        /// </summary>
        /// <param name="outBuf">the command.</param>
        /// <returns>controller's answer.</returns>
        public string Transaction(string outBuf)
        {
            return null;
        }
        /// <summary>
        /// Send ACSPL+ command without waiting for answer.
        /// </summary>
        /// <param name="outBuf">the command.</param>
        /// <returns>handle of the wait block for result if any</returns>
        public ACSC_WAITBLOCK TransactionAsync(string outBuf)
        {
            return null;
        }
        /// <summary>
        /// Send ACSPL+ command and waiting for answer. No formatting in answer string.
        /// </summary>
        /// <param name="outBuf">the command.</param>
        /// <returns>controller's answer.</returns>
        public string RawTransaction(string outBuf)
        {
            // The Raw variants differ from Transaction only in leaving the controller's answer
            // string unformatted.
            return null;
        }
        /// <summary>
        /// Send ACSPL+ command without waiting for answer. No formatting in answer string.
        /// </summary>
        /// <param name="outBuf">the command.</param>
        /// <returns>handle of the wait block for result if any</returns>
        public ACSC_WAITBLOCK RawTransactionAsync(string outBuf)
        {
            return null;
        }

        /// <summary>
        /// Custom function for native code wrapper library.
        /// </summary>
        /// <param name="command">the command.</param>
        /// <returns>the result data.</returns>
        public byte[] TransactionBinary(string command)
        {
            // The binary transactions return the answer as raw bytes rather than as text. The
            // string overload takes a command text, and the byte overload takes an already encoded
            // command.
            return null;
        }

        /// <summary>
        /// Custom function for native code wrapper library.
        /// </summary>
        /// <param name="command">the command.</param>
        /// <returns>block of wait operation</returns>
        public ACSC_WAITBLOCK TransactionBinaryAsync(string command)
        {
            return default(ACSC_WAITBLOCK);
        }

        /// <summary>
        /// Custom function for native code wrapper library.
        /// </summary>
        /// <param name="outBuf">the command.</param>
        /// <returns>the result data.</returns>
        public byte[] TransactionBinary(byte[] outBuf)
        {
            return null;
        }

        /// <summary>
        /// Custom function for native code wrapper library.
        /// </summary>
        /// <param name="outBuf">the command.</param>
        /// <returns>handle of the wait block used to synchronize the operation</returns>
        public ACSC_WAITBLOCK TransactionBinaryAsync(byte[] outBuf)
        {
            return default(ACSC_WAITBLOCK);
        }
    }
}
