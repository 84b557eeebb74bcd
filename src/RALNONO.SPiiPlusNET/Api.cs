/*
 * Wraps a native controller library behind one instance that holds a connection handle: it checks
 * arguments, calls native transaction and read routines, copies their heap-allocated results into
 * managed arrays and releases the native memory with HeapFree. Synchronous calls decode their
 * results at once. Async variants return an ACSC_WAITBLOCK that the caller later passes to
 * GetResult, which waits, copies the buffer and decodes it by the returned type. Variable reads
 * share one decoder that turns a byte header plus packed 4-byte integers or 8-byte doubles into a
 * scalar, a 1-D array or a 2-D array, which AsScalar, AsVector and AsMatrix can then reshape.
 * Failed native calls become RALNONOException through the last error code, and the transaction and
 * read methods pass exceptions through ParseException before rethrowing.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// The entry point to SPiiPlus .NET Library API
    /// </summary>
    public partial class Api
    {
        /// <summary>
        /// Error codes for argument checks that fail in managed code before any native call is
        /// made; each is paired with a fixed message in the RALNONOException it raises.
        /// </summary>
        private const int ErrorNotEnoughParameters = 601;
        private const int ErrorBadValue = 603;
        private const int ErrorNullValue = 604;
        private const int ErrorBadFormat = 605;

        /// <summary>
        /// A container, which holds a handle for internal Interrupts
        /// </summary>
        private Dictionary<Interrupts, Delegate> _handleEvents;
        /// <summary>
        /// Marks an index argument as not given. Range checks treat from and to as a pair, so both
        /// must be ACSC_NONE or both must be real indices.
        /// </summary>
        public const int ACSC_NONE = -1;

        #region Event handlers

        /// <summary>
        /// One delegate field per interrupt kind; the declared delegate type fixes the callback
        /// signature for that kind, such as buffer, default-axis, axis or input handlers.
        /// </summary>
        private BufferEventHandler EventHandlerOnProgramBufferEnd;
        private DefaultAxisEventHandler EventHandlerOnMotionFault;
        private DefaultAxisEventHandler EventHandlerOnMCT;
        private DefaultAxisEventHandler EventHandlerOnCollision;
        private DefaultAxisEventHandler EventHandlerOnMotionStart;
        private DefaultAxisEventHandler EventHandlerOnMotionEnd;
        private InputEventHandler EventHandlerOnInput;
        private AxisEventHandler EventHandlerOnReachAccelerationPos;
        private AxisEventHandler EventHandlerOnSignalStart;
        private AxisEventHandler EventHandlerOnReachPosition;
        private DefaultAxisEventHandler EventHandlerOnProtectionError;
        private AxisEventHandler EventHandlerOnReachVelocity;
        private AxisEventHandler EventHandlerOnClampedVelocity;
        private AxisEventHandler EventHandlerOnClampedAcceleration;
        private AxisEventHandler EventHandlerOnSignalStop;
        private DefaultAxisEventHandler EventHandlerOnAmplifierFault;
        private AxisEventHandler EventHandlerOnZeroingStart;
        private AxisEventHandler EventHandlerOnZeroingEnd;
        private BufferEventHandler EventHandlerOnUserMessage;        
        private DefaultAxisEventHandler EventHandlerOnEmergencyStop;        
        private DefaultAxisEventHandler EventHandlerOnEnableFault;
        private AxisEventHandler EventHandlerOnPositionCaptured;

        private int _simulatorId;
        private int _simulatorPort;

        //Ext event handlers
        
        private Dictionary<Interrupts, Delegate> _handleExternalEvents;
        /// <summary>
        /// Counterparts of the handler fields above, typed with the Ext delegate variants so each
        /// interrupt kind can have a second, separately typed callback.
        /// </summary>
        private BufferExtEventHandler EventHandlerOnProgramBufferEndExt;
        private DefaultAxisExtEventHandler EventHandlerOnMotionFaultExt;
        private DefaultAxisExtEventHandler EventHandlerOnMCTExt;
        private DefaultAxisExtEventHandler EventHandlerOnCollisionExt;
        private DefaultAxisExtEventHandler EventHandlerOnMotionStartExt;
        private DefaultAxisExtEventHandler EventHandlerOnMotionEndExt;
        private InputExtEventHandler EventHandlerOnInputExt;
        private AxisExtEventHandler EventHandlerOnReachAccelerationPosExt;
        private AxisExtEventHandler EventHandlerOnSignalStartExt;
        private AxisExtEventHandler EventHandlerOnReachPositionExt;
        private DefaultAxisExtEventHandler EventHandlerOnProtectionErrorExt;
        private AxisExtEventHandler EventHandlerOnReachVelocityExt;
        private AxisExtEventHandler EventHandlerOnClampedVelocityExt;
        private AxisExtEventHandler EventHandlerOnClampedAccelerationExt;
        private AxisExtEventHandler EventHandlerOnSignalStopExt;
        private DefaultAxisExtEventHandler EventHandlerOnAmplifierFaultExt;
        private AxisExtEventHandler EventHandlerOnZeroingStartExt;
        private AxisExtEventHandler EventHandlerOnZeroingEndExt;
        private BufferExtEventHandler EventHandlerOnUserMessageExt;        
        private DefaultAxisExtEventHandler EventHandlerOnEmergencyStopExt;        
        private DefaultAxisExtEventHandler EventHandlerOnEnableFaultExt;
        private AxisExtEventHandler EventHandlerOnPositionCapturedExt;

        #endregion Event handlers

        /// <summary>
        /// Native connection handle; -1 means not connected, which both IsConnected and
        /// ValidateHandleAndThrowExceptionOnInvalid test for.
        /// </summary>
        private IntPtr m_Handle;

        /// <summary>
        /// Native result buffers are handed back as raw pointers into the process heap; after their
        /// bytes are copied into managed arrays they are released with HeapFree on GetProcessHeap.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool HeapFree(IntPtr hHeap, uint dwFlags, IntPtr lpMem);
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr GetProcessHeap();

        /// <summary>
        /// Constructor
        /// </summary>
        public Api()
        {
            // Runs first on every construction, before the dictionaries and handle are set up.
            FileLoader.EnsureLoaded();

            _handleEvents = new Dictionary<Interrupts, Delegate>();

            _handleExternalEvents = new Dictionary<Interrupts, Delegate>();

            // Starts at -1 so that a fresh instance reports IsConnected as false and handle
            // validation fails until a real handle is stored.
            m_Handle = new IntPtr(-1);
        }

        #region Public methods

        /// <summary>
        /// Gets the ACSCHandle.
        /// </summary>
        /// <returns></returns>
        public IntPtr GetACSCHandle() { return m_Handle; }
       

        /// <summary>
        /// Returns the version of the .NET Library.
        /// If the version can't be parsed, the unparsed parts are 0.
        /// </summary>
        public uint GetNETLibraryVersion()
        {
            // Each part stays 0 unless parsed. uint.TryParse also writes 0 to its out value when
            // it fails, and the short-circuit chain stops at the first failure, so later parts are
            // never parsed.
            uint major = 0, minor = 0, build = 0, revision = 0;

            var assembly = Assembly.GetExecutingAssembly();
            // Prefers the file version attribute; only when the assembly has none does it fall
            // back to the assembly name version.
            var assemblyInformationalVersionAttribute = assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);

            string version = (assemblyInformationalVersionAttribute.Length != 0) ?
                ((AssemblyFileVersionAttribute)assemblyInformationalVersionAttribute[0]).Version :
                assembly.GetName().Version.ToString();

            // A version string without exactly four dot-separated parts skips parsing entirely and
            // yields 0.
            string[] parsedVersion = version.Split('.');
            if (parsedVersion.Length != 4 || !uint.TryParse(parsedVersion[0], out major)
                || !uint.TryParse(parsedVersion[1], out minor)
                || !uint.TryParse(parsedVersion[2], out build)
                || !uint.TryParse(parsedVersion[3], out revision))
            { }

            return (major << 24) | (minor << 16) | (build << 8) | revision;
        }
        /// <summary>
        /// Gets the result of the completed asynchronous operation (read variable)
        /// </summary>
        /// <param name="waitBlock"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public object GetResult(ACSC_WAITBLOCK waitBlock, int timeout)
        {
            // A null wait block returns null at once, without waiting or touching native code.
            if (waitBlock == null)
                return null;

            IntPtr buffIntPtr = IntPtr.Zero;
            int size = 0;
            // WaitForResult overwrites the pointer, size and return type; these start values only
            // matter if it leaves them unset.
            ACSC_RETURN_TYPE returnType = ACSC_RETURN_TYPE.Binary_Type;
            try
            {
                // Blocks for up to timeout on the pending operation started by one of the Async
                // methods and receives the result pointer, its byte size and the type tag that
                // selects the decoding below.
                WaitForResult(ref buffIntPtr, ref size, ref returnType, waitBlock, timeout);
            }
            catch (RALNONOException)
            {
                // On failure the error code comes from the wait block's Ret field rather than the
                // last error, so the exception reports the code of this asynchronous operation.
                int lastErrorCode = waitBlock.Ret;
                string errorString = GetErrorString(lastErrorCode);
                throw new RALNONOException(lastErrorCode, errorString);
            }
            // A completed operation with no result buffer yields null instead of an empty value.
            if (buffIntPtr == IntPtr.Zero) return null;

            object result = null;
            try
            {
                // The native bytes are copied into a managed array first, so every decoding branch
                // works on managed memory and the native buffer can be freed afterwards.
                var buffer = new byte[size];
                Marshal.Copy(buffIntPtr, buffer, 0, size);

                switch (returnType)
                {
                    // Default results are plain ASCII text with line endings left untouched.
                    case ACSC_RETURN_TYPE.Default_Type:
                        result = Encoding.ASCII.GetString(buffer);
                        break;
                    // Buffer results are program text; line endings are normalized to
                    // Environment.NewLine.
                    case ACSC_RETURN_TYPE.Buffer_Type:
                        result = ConvertBufferToLinesArray(buffer);
                        break;
                    // Integer and real results read only the first 4 or 8 bytes of the buffer.
                    case ACSC_RETURN_TYPE.Integer_Type:
                        result = BitConverter.ToInt32(buffer, 0);
                        break;
                    case ACSC_RETURN_TYPE.Real_Type:
                        result = BitConverter.ToDouble(buffer, 0);
                        break;
                    // Read-variable results go through the shared header decoder, then get
                    // reshaped by AsScalar, AsVector or AsMatrix to the shape the Async call asked
                    // for.
                    case ACSC_RETURN_TYPE.Scalar_Type:
                        result = AsScalar(DecodeReadVariableResponse(buffer, false));
                        break;
                    case ACSC_RETURN_TYPE.Vector_Type:
                        result = AsVector(DecodeReadVariableResponse(buffer, false));
                        break;
                    case ACSC_RETURN_TYPE.Matrix_Type:
                        result = AsMatrix(DecodeReadVariableResponse(buffer, false));
                        break;
                    // Typeless results keep whatever shape the decoder produced: a boxed scalar, a
                    // 1-D array or a 2-D array.
                    case ACSC_RETURN_TYPE.Typeless_Type:
                        result = DecodeReadVariableResponse(buffer, false);
                        break;
                    // Binary results are returned as the raw copied bytes.
                    case ACSC_RETURN_TYPE.Binary_Type:
                        result = buffer;
                        break;
                }

                // Free allocated buffer memory.
                HeapFree(GetProcessHeap(), 0, buffIntPtr);
            }
            catch (Exception e)
            {
                // Any failure during decoding is converted by ParseException before being
                // rethrown.
                throw ParseException(e);
            }
            return result;
        }
        /// <summary>
        /// Turns ASCII program text into a string whose line breaks are all Environment.NewLine. A
        /// CRLF or LFCR pair counts as one break, while two identical breaks in a row stay two
        /// breaks. Used by GetResult and UploadBuffer.
        /// </summary>
        private string ConvertBufferToLinesArray(byte[] buffer)
        {
            if (buffer == null)
                throw new RALNONOException(ErrorNullValue, "Parameter 'buffer' can't be null");

            StringBuilder sb = new StringBuilder();

            string tmpStr = Encoding.ASCII.GetString(buffer);

            // U+FFFF means no pairing character is expected; ASCII decoding never produces that
            // character, so the sentinel cannot match real input.
            char expectedChar = (char)65535; // expectedChar is used to treat '\r\n' chars as one '\n' and '\n\r' as '\n' symbol
            // Trace for "a\r\nb": 'a' copied; '\r' emits a newline and expects '\n'; '\n' matches
            // and is dropped; 'b' copied, giving two lines. For "\r\r" the second '\r' is not the
            // expected '\n', so two newlines are emitted.
            foreach (var c in tmpStr) // don't allow '\r\r'
            {
                // The expected partner is swallowed once and the expectation cleared, so
                // "\r\n\r\n" still yields two breaks, not one.
                if (c == expectedChar)
                    expectedChar = (char)65535;
                else if (c == '\n')
                {
                    sb.Append(Environment.NewLine);
                    // After a '\n' only a directly following '\r' is merged; a second '\n' starts
                    // a new break.
                    expectedChar = '\r';
                }
                else if (c == '\r')
                {
                    sb.Append(Environment.NewLine);
                    expectedChar = '\n';
                }
                else
                {
                    sb.Append(c);
                    // Any ordinary character clears the expectation, so "\ra\n" yields two
                    // separate breaks.
                    expectedChar = (char)65535;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Checks the connection of the handler
        /// </summary>
        /// <returns></returns>
        public bool IsConnected
        {
            get
            {
                // Only the value -1 counts as disconnected; any other handle value, including
                // zero, reports true.
                return (m_Handle.ToInt64() != -1L);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns the last error code, creates corresponding an RALNONOException with a string description and throws it
        /// </summary>
        private void CreateAndThrowRALNONOExceptionFromLastErrorCode()
        {
            // Reads the native library's last error code and its text; called right after a native
            // routine has reported failure, before another native call can replace the code.
            int lastErrorCode = GetLastError();
            string errorString = GetErrorString(lastErrorCode);
            throw new RALNONOException(lastErrorCode, errorString);
        }

        /// <summary>
        /// Validates the input value. If false - CreateAndThrowRALNONOExceptionFromLastErrorCode exception is thrown
        /// </summary>
        /// <param name="success"></param>
        /// <returns></returns>
        private void ValidateAndThrowException(int success)
        {
            // Native routines here report success as nonzero and failure as zero, with the reason
            // left in the last error code.
            if (success == 0)
                CreateAndThrowRALNONOExceptionFromLastErrorCode();
        }

        /// <summary>
        /// Validates the input value. If false - CreateAndThrowRALNONOExceptionFromLastErrorCode exception is thrown
        /// </summary>
        /// <param name="success"></param>
        /// <returns></returns>
        private void ValidateAndThrowException(int success, int receivedErrorCode)
        {
            // Used with routines that also report an error code directly; the direct code is used
            // instead of the last error code.
            if (success == 0)
            {
                // A failure that carries its own code is reported with that code and its text.
                if (receivedErrorCode != 0)
                {
                    var errorString = GetErrorString(receivedErrorCode);
                    throw new RALNONOException(receivedErrorCode, errorString);
                }
                else
                {
                    // A failure with no error code is reported under the fixed code 253 and its
                    // text.
                    int UNKNOWN_EXCEPTION_MY = 253;
                    var errorString = GetErrorString(UNKNOWN_EXCEPTION_MY);
                    throw new RALNONOException(UNKNOWN_EXCEPTION_MY, errorString);
                }
            }
            else if ((success != 0) && (receivedErrorCode != 0)) // if somehow there is an error 
            {
                int UNKNOWN_EXCEPTION_MY = 253;
                var errorString = GetErrorString(UNKNOWN_EXCEPTION_MY);
                throw new RALNONOException(UNKNOWN_EXCEPTION_MY, errorString);
            }
        }

        /// <summary>
        /// Validates the handle. If it is invalid - CreateAndThrowRALNONOExceptionFromLastErrorCode exception is thrown
        /// </summary>        
        private void ValidateHandleAndThrowExceptionOnInvalid()
        {
            // Uses the same -1 sentinel as IsConnected; the exception carries the last error code
            // from the native library.
            if (m_Handle.ToInt64() == -1L)
                CreateAndThrowRALNONOExceptionFromLastErrorCode();
        }
        #endregion

        #region IApi Members
        
        /// <summary>
        /// Uploads a program buffer
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public string UploadBuffer(ProgramBuffer buffer)
        {
            // The request has two lines: the buffer number, then int.MaxValue. Example: buffer 3
            // gives "3\n2147483647".
            var requestBuffer = string.Format("{0}\n{1}", (int)buffer, int.MaxValue);
            IntPtr buffIntPtr = IntPtr.Zero;
            uint bytesReceived = 0;
            try
            {
                // Receives a native pointer and byte count for the whole uploaded text; an empty
                // upload or a null pointer makes the method return null.
                UploadEntireBufferInternal(requestBuffer, ref buffIntPtr, ref bytesReceived);
                if (bytesReceived == 0 || buffIntPtr == IntPtr.Zero)
                    return null;

                // Buffer to receive the response.
                byte[] responseBuffer = new byte[bytesReceived];

                // Copies exactly bytesReceived bytes so that the native block can be freed right
                // after.
                Marshal.Copy(buffIntPtr, responseBuffer, 0, responseBuffer.Length);

                // The program text comes back with its line endings normalized by
                // ConvertBufferToLinesArray.
                var returnValue = ConvertBufferToLinesArray(responseBuffer);
                // Free allocated buffer memory.
                if (buffIntPtr != IntPtr.Zero)
                    HeapFree(GetProcessHeap(), 0, buffIntPtr);

                return returnValue;
            }
            catch (Exception e)
            {
                // Any failure, native or during conversion, is rethrown through ParseException.
                throw ParseException(e);
            }
        }

        /// <summary>
        /// Uploads a program buffer
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public ACSC_WAITBLOCK UploadBufferAsync(ProgramBuffer buffer)
        {
            // Builds the same two-line request as UploadBuffer; the returned wait block is later
            // resolved by GetResult.
            var requestBuffer = string.Format("{0}\n{1}", (int)buffer, int.MaxValue);
            IntPtr buffIntPtr = IntPtr.Zero;
            uint bytesReceived = 0;
            try
            {
                // The pointer and count filled here are discarded; the text itself is fetched
                // through the wait block.
                return UploadEntireBufferInternalAsync(requestBuffer, ref buffIntPtr, ref bytesReceived);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// Invokes transaction/call (var) operation in the scope of the instance
        /// </summary>
        /// <param name="outBuf"></param>
        /// <returns></returns>
        public string Transaction(string outBuf)
        {
            // Transaction2 replaces this empty string through the ref parameter with the
            // controller's reply.
            string inBuf = "";
            try
            {
                Transaction2(outBuf, ref inBuf);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
            return inBuf;
        }

        /// <summary>
        /// Invokes transaction/call (var) operation in the scope of the instance
        /// </summary>
        /// <param name="outBuf"></param>
        /// <returns></returns>
        public ACSC_WAITBLOCK TransactionAsync(string outBuf)
        {
            // The reply string is not used here; the result is fetched later by passing the wait
            // block to GetResult.
            string inBuf = "";
            try
            {
                return Transaction2Async(outBuf, ref inBuf);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// Invokes raw transaction/call (var) operation in the scope of the instance
        /// </summary>
        /// <param name="outBuf"></param>
        /// <returns></returns>
        public string RawTransaction(string outBuf)
        {
            // API_NewConstructor writes the raw reply into inBuf through the ref parameter.
            string inBuf = string.Empty;
            try
            {
                API_NewConstructor(outBuf, ref inBuf);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
            return inBuf;
        }

        /// <summary>
        /// Invokes raw transaction/call (var) operation in the scope of the instance
        /// </summary>
        /// <param name="outBuf"></param>        
        /// <returns></returns>
        public ACSC_WAITBLOCK RawTransactionAsync(string outBuf)
        {
            string inBuf = "";
            try
            {
                // NewConstructor starts the raw transaction and hands back its wait block; inBuf
                // is not read afterwards.
                return NewConstructor(outBuf, ref inBuf);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// Invokes transaction call (var) with binary result in the scope of the instance
        /// </summary>        
        /// <param name="command"></param>
        /// <returns></returns>
        public byte[] TransactionBinary(string command)
        {
            // Transaction3 fills in a native pointer and the byte size of the binary reply.
            IntPtr pnRes = IntPtr.Zero;
            uint size = 0;
            try
            {
                Transaction3(command, ref pnRes, ref size);
                // The reply is copied into a managed array of exactly size bytes before the native
                // block is freed.
                byte[] result = new byte[size];
                Marshal.Copy(pnRes, result, 0, result.Length);
                if (pnRes != IntPtr.Zero)
                    HeapFree(GetProcessHeap(), 0, pnRes);
                return result;
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// Invokes transaction call (var) with binary result in the scope of the instance
        /// In this version results are available asynchronously
        /// </summary>        
        /// <param name="command"></param>
        /// <returns></returns>
        public ACSC_WAITBLOCK TransactionBinaryAsync(string command)
        {
            // The pointer and size filled here are discarded; the binary reply is retrieved with
            // GetResult, which returns the raw bytes for a binary result type.
            IntPtr pnRes = IntPtr.Zero;
            uint size = 0;
            try
            {
                return Transaction3Async(command, ref pnRes, ref size);

            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// Invokes transaction call (var) with binary result in the scope of the instance
        /// </summary>         
        /// <param name="outBuf"></param>
        /// <returns></returns>
        public byte[] TransactionBinary(byte[] outBuf)
        {
            IntPtr pnRes = IntPtr.Zero;
            uint size = 0;
            try
            {                
                // outBuf is replaced by AddLF's result before the call, so the length passed to
                // the native routine matches the array actually sent.
                outBuf = AddLF(outBuf);
                // A zero return from Transaction3 raises the last error; the null final argument
                // makes the call synchronous.
                ValidateAndThrowException(PInvoke.Transaction3(m_Handle, outBuf, outBuf.Length, ref pnRes, ref size, null));
                byte[] result = new byte[size];
                // A null result pointer yields a zeroed array of size bytes without copying or
                // freeing.
                if (pnRes != IntPtr.Zero)
                {
                    Marshal.Copy(pnRes, result, 0, result.Length);
                    HeapFree(GetProcessHeap(), 0, pnRes);
                }
                return result;
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }



        /// <summary>
        /// Invokes a transaction call (var) with binary result in the scope of the instance.
        /// In this version results are available asynchronously.
        /// </summary>         
        /// <param name="outBuf"></param>
        /// <returns></returns>
        public ACSC_WAITBLOCK TransactionBinaryAsync(byte[] outBuf)
        {
            IntPtr pnRes = IntPtr.Zero;
            uint size = 0;
            try
            {
                // The new wait block is passed to the native call and returned, so the caller can
                // later hand it to GetResult to collect the reply.
                var asyncBlock = new ACSC_WAITBLOCK();
                // As in the synchronous overload, the length sent is taken from the array returned
                // by AddLF.
                outBuf = AddLF(outBuf);
                PInvoke.Transaction3(m_Handle, outBuf, outBuf.Length, ref pnRes, ref size, asyncBlock);
                return asyncBlock;
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// This function saves the controller settings to Flash.
        /// </summary>         
        /// <param name="parameters">Specifies the "system" parameters that should be saved in Flash, with index from 1 to 15.</param>
        /// <param name="buffers">Specifies which [[ProgramBuffers]] should be saved.</param>
        /// <param name="sPPrograms">Specifies which [[ServoProcessors]] should be saved.</param>
        /// <param name="userArrays">Specifies which User Arrays should be saved. The array names should be separated by commas.</param>
        public void ControllerSaveToFlash(Axis[] parameters, ProgramBuffer[] buffers, ServoProcessor[] sPPrograms, string userArrays)
        {
            try
            {                
                // The axis, buffer and servo processor arrays and the comma-separated array names
                // are passed unchanged to the native routine; a zero return raises the last error.
                ValidateAndThrowException(PInvoke.ControllerSaveToFlash(m_Handle, parameters, buffers, sPPrograms, userArrays));
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// Reads a variable synchronously and decodes it. The native routine returns a header
        /// followed by svcnt1 by svcnt2 samples of sampleSize bytes, and this method copies exactly
        /// that many bytes before decoding.
        /// </summary>
        private object ReadVariableInternal(string name, ProgramBuffer nBuf, int from1, int to1, int from2, int to2, ACSC_RETURN_TYPE type, bool asObject)
        {
            // Arguments are checked in managed code before any native call, so bad names and
            // half-given ranges fail with the fixed error codes.
            if (string.IsNullOrEmpty(name))
                throw new RALNONOException(ErrorBadFormat, "Variable name can't be null or empty");
            // Each index pair must be fully given or fully omitted; for example from1 = 0 with to1
            // = ACSC_NONE is rejected.
            if (from1.Equals(ACSC_NONE) != to1.Equals(ACSC_NONE))
                throw new RALNONOException(ErrorNotEnoughParameters, "Either from1 or to1 is undefined");
            if (from2.Equals(ACSC_NONE) != to2.Equals(ACSC_NONE))
                throw new RALNONOException(ErrorNotEnoughParameters, "Either from2 or to2 is undefined");

            IntPtr pValue = IntPtr.Zero;
            Int32 svcnt1 = 0, svcnt2 = 0, headerSize = 0, sampleSize = 0;
            ReadTypeless2(nBuf, name, from1, to1, from2, to2, ref pValue, ref sampleSize, ref svcnt1, ref svcnt2, ref headerSize, type);

            // A dimension of zero counts as one, so a scalar still copies one sample. Example:
            // sampleSize 8, svcnt1 3, svcnt2 0 gives 8*3*1 = 24 data bytes after the header.
            if (svcnt1 == 0) svcnt1 = 1;
            if (svcnt2 == 0) svcnt2 = 1;
            Int32 count = sampleSize * svcnt1 * svcnt2;
            byte[] buffer = new byte[headerSize + count];
            Marshal.Copy(pValue, buffer, 0, buffer.Length);

            // Decoding works on the managed copy, so the native block can be freed afterwards.
            object result = DecodeReadVariableResponse(buffer, asObject);

            if (pValue != IntPtr.Zero)
                HeapFree(GetProcessHeap(), 0, pValue);

            return result;
        }

        /// <summary>
        /// Starts the same typeless read as ReadVariableInternal but does not wait; the type
        /// argument records which shape GetResult should decode the reply into.
        /// </summary>
        private ACSC_WAITBLOCK ReadVariableInternalAsync(string name, ProgramBuffer nBuf, int from1, int to1, int from2, int to2, ACSC_RETURN_TYPE type)
        {
            if (string.IsNullOrEmpty(name))
                throw new RALNONOException(ErrorBadFormat, "Variable name can't be null or empty");
            if (from1.Equals(ACSC_NONE) != to1.Equals(ACSC_NONE))
                throw new RALNONOException(ErrorNotEnoughParameters, "Either from1 or to1 is undefined");
            if (from2.Equals(ACSC_NONE) != to2.Equals(ACSC_NONE))
                throw new RALNONOException(ErrorNotEnoughParameters, "Either from2 or to2 is undefined");

            IntPtr pValue = IntPtr.Zero;
            Int32 svcnt1 = 0, svcnt2 = 0, headerSize = 0, sampleSize = 0;
            // The sample size and dimension counts are not used here; GetResult reads the size and
            // type from the completed wait block.
            var asyncBlock = ReadTypeless2Async(nBuf, name, from1, to1, from2, to2, ref pValue, ref sampleSize, ref svcnt1, ref svcnt2, ref headerSize, type);

            if (pValue != IntPtr.Zero)
                HeapFree(GetProcessHeap(), 0, pValue);


            return asyncBlock;
        }

        /// <summary>
        /// This function reads a variable from a controller, and returns its value as a typeless object
        /// </summary>
        /// <param name="variable"></param>
        /// <param name="nBuf"></param>
        /// <param name="from1"></param>
        /// <param name="to1"></param>
        /// <param name="from2"></param>
        /// <param name="to2"></param>
        /// <returns></returns>
        public object ReadVariable(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = ACSC_NONE, int to1 = ACSC_NONE, int from2 = ACSC_NONE, int to2 = ACSC_NONE)
        {
            try
            {
                // Typeless read with asObject false: a scalar comes back boxed, an array with int
                // or double elements.
                return ReadVariableInternal(variable, nBuf, from1, to1, from2, to2, ACSC_RETURN_TYPE.Typeless_Type, false);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// This function reads a variable from a controller asynchronously, and returns its value as a typeless ACSC_WAITBLOCK object
        /// </summary>
        /// <param name="variable"></param>
        /// <param name="nBuf"></param>
        /// <param name="from1"></param>
        /// <param name="to1"></param>
        /// <param name="from2"></param>
        /// <param name="to2"></param>
        /// <returns></returns>
        public ACSC_WAITBLOCK ReadVariableAsync(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = ACSC_NONE, int to1 = ACSC_NONE, int from2 = ACSC_NONE, int to2 = ACSC_NONE)
        {
            try
            {
                // The wait block is later passed to GetResult, which decodes the reply without
                // reshaping it.
                return ReadVariableInternalAsync(variable, nBuf, from1, to1, from2, to2, ACSC_RETURN_TYPE.Typeless_Type);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// This function reads a variable from a controller, and returns its value as a typeless object
        /// </summary>             
        /// <param name="variable"></param>
        /// <param name="nBuf"></param>
        /// <param name="from1"></param>
        /// <param name="to1"></param>
        /// <param name="from2"></param>
        /// <param name="to2"></param>
        /// <returns></returns>
        public object ReadVariableAsObject(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = ACSC_NONE, int to1 = ACSC_NONE, int from2 = ACSC_NONE, int to2 = ACSC_NONE)
        {
            try
            {
                // Same read as ReadVariable, but arrays are built with object elements; each
                // element still holds a boxed int or double.
                return ReadVariableInternal(variable, nBuf, from1, to1, from2, to2, ACSC_RETURN_TYPE.Typeless_Type, true);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// Reads an integer content of a block of memory shared with ACSPL+ program.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="from1"></param>
        /// <param name="to1"></param>
        /// <param name="from2"></param>
        /// <param name="to2"></param>
        /// <returns></returns>
        public object ReadSharedMemoryInteger(UInt32 address, int from1 = ACSC_NONE, int to1 = ACSC_NONE, int from2 = ACSC_NONE, int to2 = ACSC_NONE)
        {
            // Sizes are computed before validation; with both pairs left as ACSC_NONE each becomes
            // -1 - (-1) + 1 = 1, so one value is read.
            int colCount = to1 - from1 + 1;
            int rowCount = to2 - from2 + 1;

            // Half-given ranges are rejected here, before the try block, so these exceptions skip
            // ParseException.
            if (from1.Equals(ACSC_NONE) != to1.Equals(ACSC_NONE))
                throw new RALNONOException(ErrorNotEnoughParameters, "Either from1 or to1 is undefined");
            if (from2.Equals(ACSC_NONE) != to2.Equals(ACSC_NONE))
                throw new RALNONOException(ErrorNotEnoughParameters, "Either from2 or to2 is undefined");
            try
            {
                Int32[] buffer = new Int32[colCount * rowCount];
                // The native read fills the preallocated array in place; its length is the product
                // of the two spans.
                ReadSharedMemoryInteger(address, from1, to1, from2, to2, buffer);                
                // The first index span goes in as the converter's row count and the second as its
                // column count. Example: from1 0, to1 2, second pair ACSC_NONE gives a 3 by 1
                // shape, so the flat 3-element array is returned.
                return ConvertBasedOnTheRowColCount(buffer, colCount, rowCount);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// Reads a real content of a block of memory shared with ACSPL+ program.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="from1"></param>
        /// <param name="to1"></param>
        /// <param name="from2"></param>
        /// <param name="to2"></param>
        /// <returns></returns>
        public object ReadSharedMemoryReal(UInt32 address, int from1 = ACSC_NONE, int to1 = ACSC_NONE, int from2 = ACSC_NONE, int to2 = ACSC_NONE)
        {
            // Same size rules as the integer variant; defaults give a single element.
            int colCount = to1 - from1 + 1;
            int rowCount = to2 - from2 + 1;

            if (from1.Equals(ACSC_NONE) != to1.Equals(ACSC_NONE))
                throw new RALNONOException(ErrorNotEnoughParameters, "Either from1 or to1 is undefined");
            if (from2.Equals(ACSC_NONE) != to2.Equals(ACSC_NONE))
                throw new RALNONOException(ErrorNotEnoughParameters, "Either from2 or to2 is undefined");
            try
            {
                // Same layout as the integer read, with doubles filled in place by the native
                // routine.
                double[] buffer = new double[colCount * rowCount];
                ReadSharedMemoryReal(address, from1, to1, from2, to2, buffer);
                return ConvertBasedOnTheRowColCount(buffer, colCount, rowCount);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// This function reads a scalar variable from a controller, and returns its value as a typeless object
        /// </summary>
        /// <param name="variable"></param>
        /// <param name="nBuf"></param>
        /// <param name="ind1"></param>
        /// <param name="ind2"></param>
        /// <returns></returns>
        public object ReadVariableAsScalar(string variable, ProgramBuffer nBuf, int ind1 = ACSC_NONE, int ind2 = ACSC_NONE)
        {
            // Passing each index as both from and to asks for a single element; ReadVariable's own
            // exceptions have already gone through ParseException.
            object obj = ReadVariable(variable, nBuf, ind1, ind1, ind2, ind2);
            try
            {
                // A one-element array from the read is unwrapped to its value; a larger one
                // throws.
                return AsScalar(obj);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// This Async function reads a scalar variable from a controller, and returns its value as a typeless ACSC_WAITBLOCK object
        /// </summary>
        /// <param name="variable"></param>
        /// <param name="nBuf"></param>
        /// <param name="ind1"></param>
        /// <param name="ind2"></param>
        /// <returns></returns>
        public ACSC_WAITBLOCK ReadVariableAsScalarAsync(string variable, ProgramBuffer nBuf, int ind1 = ACSC_NONE, int ind2 = ACSC_NONE)
        {
            try
            {
                // Each index is used as both bounds, and the Scalar type makes GetResult unwrap
                // the value with AsScalar.
                return ReadVariableInternalAsync(variable, nBuf, ind1, ind1, ind2, ind2, ACSC_RETURN_TYPE.Scalar_Type);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }
                
        /// <summary>
        /// This function reads a variable from a controller, and returns its value as a vector
        /// </summary>
        /// <param name="variable"></param>
        /// <param name="nBuf"></param>
        /// <param name="from1"></param>
        /// <param name="to1"></param>
        /// <param name="from2"></param>
        /// <param name="to2"></param>
        /// <returns></returns>
        public object ReadVariableAsVector(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = ACSC_NONE, int to1 = ACSC_NONE, int from2 = ACSC_NONE, int to2 = ACSC_NONE)
        {
            // The full range is read first, then reshaped; a single value becomes a one-element
            // array.
            object obj = ReadVariable(variable, nBuf, from1, to1, from2, to2);
            try
            {
                return AsVector(obj);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// This Async function reads a variable from a controller, and returns its value as a typeless ACSC_WAITBLOCK object
        /// </summary>
        /// <param name="variable"></param>
        /// <param name="nBuf"></param>
        /// <param name="from1"></param>
        /// <param name="to1"></param>
        /// <param name="from2"></param>
        /// <param name="to2"></param>
        /// <returns></returns>
        public ACSC_WAITBLOCK ReadVariableAsVectorAsync(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = ACSC_NONE, int to1 = ACSC_NONE, int from2 = ACSC_NONE, int to2 = ACSC_NONE)
        {
            try
            {
                // The Vector type makes GetResult reshape the decoded value with AsVector.
                return ReadVariableInternalAsync(variable, nBuf, from1, to1, from2, to2, ACSC_RETURN_TYPE.Vector_Type);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// This function reads a variable from a controller, and returns its value as a matrix
        /// </summary>
        /// <param name="variable"></param>
        /// <param name="nBuf"></param>
        /// <param name="from1"></param>
        /// <param name="to1"></param>
        /// <param name="from2"></param>
        /// <param name="to2"></param>
        /// <returns></returns>
        public object ReadVariableAsMatrix(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = ACSC_NONE, int to1 = ACSC_NONE, int from2 = ACSC_NONE, int to2 = ACSC_NONE)
        {
            // A vector read back is turned into a one-column matrix; a single value into a 1 by 1
            // matrix.
            object obj = ReadVariable(variable, nBuf, from1, to1, from2, to2);
            try
            {
                return AsMatrix(obj);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// This Async function reads a variable from a controller, and returns its value as a typeless ACSC_WAITBLOCK object
        /// </summary>
        /// <param name="variable"></param>
        /// <param name="nBuf"></param>
        /// <param name="from1"></param>
        /// <param name="to1"></param>
        /// <param name="from2"></param>
        /// <param name="to2"></param>
        /// <returns></returns>
        public ACSC_WAITBLOCK ReadVariableAsMatrixAsync(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = ACSC_NONE, int to1 = ACSC_NONE, int from2 = ACSC_NONE, int to2 = ACSC_NONE)
        {
            try
            {
                // The Matrix type makes GetResult reshape the decoded value with AsMatrix.
                return ReadVariableInternalAsync(variable, nBuf, from1, to1, from2, to2, ACSC_RETURN_TYPE.Matrix_Type);
            }
            catch (Exception e)
            {
                throw ParseException(e);
            }
        }

        /// <summary>
        /// Always returns a 2-D array or throws. Example: a 1-D array of 3 ints becomes a 3 by 1
        /// int array; a scalar 5 becomes a 1 by 1 array holding 5.
        /// </summary>
        private object AsMatrix(object dynValue)
        {
            if (dynValue == null)
                throw new RALNONOException(ErrorBadValue, "null Value");

            if (dynValue is Array)
            {
                Array arr = dynValue as Array;
                // A 2-D array is returned as it is, not copied.
                if (arr.Rank == 2)
                {
                    return dynValue;
                }
                else if (arr.Rank == 1)
                {
                    var rowCount = arr.GetLength(0);

                    // The new array keeps the element type of the source, so an int vector becomes
                    // an int matrix.
                    Array arr2 = Array.CreateInstance(arr.GetType().GetElementType(), rowCount, 1);
                    for (int i = 0; i < rowCount; i++)
                    {
                        arr2.SetValue(arr.GetValue(i), i, 0);
                    }
                    return arr2;
                }
                else
                    throw new RALNONOException(ErrorBadValue, "Response is array but not a vector or a matrix.");
            }

            // A non-array value is wrapped in a 1 by 1 array typed by its runtime type.
            Array arr0 = Array.CreateInstance(dynValue.GetType(), 1, 1);
            arr0.SetValue(dynValue, 0, 0);
            return arr0;
        }
        /// <summary>
        /// Always returns a 1-D array or throws. A 2-D array is accepted only when it has at most
        /// one column, and is flattened down that column.
        /// </summary>
        private object AsVector(object dynValue)
        {
            if (dynValue == null)
                throw new RALNONOException(ErrorBadValue, "null Value");
            if (dynValue is Array)
            {
                Array arr = dynValue as Array;
                // A 1-D array is returned as it is, not copied.
                if (arr.Rank == 1)
                {
                    return dynValue;
                }
                else if (arr.Rank == 2 && arr.GetLength(1) <= 1)
                {
                    var rowCount = arr.GetLength(0);

                    // Example: a 4 by 1 double array becomes a double array of length 4 taken from
                    // column 0.
                    Array arr2 = Array.CreateInstance(arr.GetType().GetElementType(), rowCount);
                    for (int i = 0; i < rowCount; i++)
                        arr2.SetValue(arr.GetValue(i, 0), i);
                    return arr2;
                }
                else
                    throw new RALNONOException(ErrorBadValue, "Response is array but not a vector or a matrix.");
            }
            // A non-array value becomes a one-element array of its runtime type.
            Array arr0 = Array.CreateInstance(dynValue.GetType(), 1);
            arr0.SetValue(dynValue, 0);
            return arr0;
        }

        /// <summary>
        /// Unwraps one-element arrays; non-array values, including null, are returned unchanged.
        /// </summary>
        private object AsScalar(object dynValue)
        {
            if (dynValue is Array)
            {
                Array arr = dynValue as Array;
                // Arrays with more than one element in any dimension fall through to the
                // exception.
                if (arr.Rank == 1 && arr.GetLength(0) <= 1)
                {
                    return arr.GetValue(0);
                }
                if (arr.Rank == 2 && arr.GetLength(0) <= 1 && arr.GetLength(1) <= 1)
                {
                    return arr.GetValue(0, 0);
                }
                throw new RALNONOException(ErrorNotEnoughParameters, "Can't convert array to scalar");
            }
            return dynValue;
        }

        /// <summary>
        /// Decodes a read-variable reply. Byte 0 is the header length and byte 1 the sample size;
        /// the header carries the row count at offset 8 and the column count at offset 12 when it
        /// is long enough, and sample data starts right after the header.
        /// </summary>
        private object DecodeReadVariableResponse(byte[] data, bool asObject)
        {
            // A null or empty reply decodes to null rather than throwing.
            if (data == null || data.Length == 0)
                return null;

            int headerSize = data[0];
            // Headers shorter than two bytes cannot hold the sample size and are rejected.
            if (headerSize < 2)
                throw new RALNONOException(ErrorBadFormat, "Wrong response format. Expected array of integer or real values");

            int sampleSize = data[1];
            int dimOffset = headerSize;
            int rows = 1;
            int cols = 0;
            // With a header shorter than 9 bytes, rows stay 1 and cols 0, so the reply decodes as
            // a scalar.
            if (headerSize >= 9) 
            {
                rows = BitConverter.ToInt32(data, 8);
                if (headerSize >= 13)
                    cols = BitConverter.ToInt32(data, 12);
                else 
                    cols = 0;
            }
            // At most one row and one column means a single value: sample size 4 reads an Int32,
            // any other size reads a double at the start of the data.
            if (rows <= 1 && cols <= 1)
            {
                // This is a scalar
                if (sampleSize == 4)
                    return BitConverter.ToInt32(data, dimOffset);
                else
                    return BitConverter.ToDouble(data, dimOffset);
            }

            Type type;
            // asObject builds an object-element array, but the values stored are still boxed ints
            // or doubles chosen by sample size.
            if (asObject)
                type = typeof(object);
            else
            if (sampleSize == 4)
                type = typeof(int);
            else
                type = typeof(double);

            Array arr;
            // A single row holding several columns is turned into a 1-D array whose length is the
            // column count; several rows with one column become a 1-D array of the row count.
            if (rows <= 1) 
            {
                rows = cols; 
                cols = 1;
            } 
            else 
            {
                if (cols <= 1)
                    cols = 1;
            }
            // A 2-D array is built only when more than one column remains after the adjustment
            // above.
            if (cols > 1)
                arr = Array.CreateInstance(type, rows, cols);
            else
                arr = Array.CreateInstance(type, rows);

            // One coordinate per rank, reused for every element; the column coordinate is set only
            // for 2-D arrays.
            int[] coordinates = new int[arr.Rank];

            // fill the array with the decoded values
            for (int indRow = 0; indRow < rows; indRow++)
            {
                // Samples are packed row by row. Example: header 16, 2 rows, 3 columns of ints:
                // element [1,2] is read at 16 + (3*1 + 2)*4 = 36.
                coordinates[0] = indRow;
                for (int indCol = 0; indCol < cols; indCol++)
                {
                    if (cols > 1) 
                        coordinates[1] = indCol;
                    // Integer samples are stepped by sampleSize; any other sample size is stepped
                    // by 8 bytes and read as a double.
                    if (sampleSize == 4)
                        arr.SetValue(BitConverter.ToInt32(data, dimOffset + (cols * indRow + indCol) * sampleSize), coordinates);
                    else 
                        arr.SetValue(BitConverter.ToDouble(data, dimOffset + (cols * indRow + indCol) * 8), coordinates);
                }
            }
            return arr;
        }

        /// <summary>
        /// Checks a value to be written against the requested index ranges, fills in omitted bounds
        /// and flattens the value row by row into an int[] or double[]. The ranges are ref
        /// parameters, so the caller sees the filled-in bounds, and asDouble tells it which array
        /// type came back.
        /// </summary>
        private object ValidateWriteVariableType(object value, ref int from1, ref int to1, ref int from2, ref int to2, out bool asDouble)
        {
            if (value == null)
                throw new RALNONOException(ErrorNullValue, "Null reference API.Read exception has a null value");

            // Omitted start indices default to 0.
            if (from1 == ACSC_NONE)
                from1 = 0;
            if (from2 == ACSC_NONE)
                from2 = 0;

            if (!(value is Array))
            {
                // scalar
                if (to1 == ACSC_NONE)
                    to1 = from1;
                // For a scalar, omitted end indices default to the start, so a scalar with all
                // four indices omitted addresses element [0,0].
                if (to2 == ACSC_NONE)
                    to2 = from2;
                // A scalar is rejected when either range spans more than one element. Both ranges
                // must be one element wide.
                if ((to1 != from1) || (to2 != from2))
                    throw new RALNONOException(ErrorNotEnoughParameters, "Requested scalar value but passed parameters imply array");

                // float, double, long and ulong are sent as doubles; every other scalar is
                // converted to Int32.
                asDouble = (value is float || value is double || value is long || value is ulong);
                if (asDouble)
                    return new double[] { Convert.ToDouble(value) };
                else if (value is uint)
                    return new int[] { (int)(uint)value };
                else
                    return new int[] { Convert.ToInt32(value) };
            }

            Array arr = (Array)value;

            int rowCount = 1;
            int colCount = 1;
            if (arr.Rank == 1) // vector
            {
                // A vector's omitted end index defaults so the range covers its length along the
                // first dimension.
                rowCount = arr.GetLength(0);
                if (to1 == ACSC_NONE)
                    to1 = from1 + rowCount - 1;
                if (to2 == ACSC_NONE)
                    to2 = from2;

                // A vector may fill the first dimension, or the second if the first range is one
                // index wide. Example: 5 elements with from1 = to1 = 2, from2 = 0, to2 = 4 fails
                // the first test but passes the second.
                if ((to1 - from1 + 1 != rowCount) || (to2 != from2))
                {
                    if (to1 != from1 || (to2 - from2 + 1) != rowCount)
                        throw new RALNONOException(ErrorNotEnoughParameters, "Range is different from the vector dimension");
                }
            }
            else if (arr.Rank == 2)
            {
                // For a 2-D value, both ranges must match its row and column counts exactly, after
                // defaults are filled in.
                rowCount = arr.GetLength(0);
                colCount = arr.GetLength(1);
                if (to1 == ACSC_NONE)
                    to1 = from1 + rowCount - 1;
                if (to2 == ACSC_NONE)
                    to2 = from2 + colCount - 1;
                if ((to1 - from1 + 1 != rowCount) || (to2 - from2 + 1 != colCount))
                    throw new RALNONOException(ErrorNotEnoughParameters, "Range is different from the array dimension");
            }
            else
                throw new RALNONOException(ErrorNotEnoughParameters, "API.Read expected scalar, vectors or an array of dimension  1 or 2 as input");

            // Values are gathered into a flat object array in row-major order; a vector uses a
            // column count of 1, so only the first coordinate changes.
            object[] data = new object[rowCount * colCount];
            int[] coordinates = new int[arr.Rank];

            // copy the array values in row order
            for (int indRow = 0; indRow < rowCount; indRow++)
            {
                coordinates[0] = indRow;
                for (int indCol = 0; indCol < colCount; indCol++)
                {
                    if (colCount > 1)
                        coordinates[1] = indCol;
                    data[colCount * indRow + indCol] = arr.GetValue(coordinates);
                }
            }
            var type = arr.GetType().GetElementType();
            // The element type decides the conversion, with the same four types mapped to double
            // as for scalars.
            asDouble = (type == typeof(float) || type == typeof(double) || type == typeof(long) || type == typeof(ulong));

            if (asDouble)
                return Array.ConvertAll(data, r => Convert.ToDouble(r));
            else
                return Array.ConvertAll(data, r => Convert.ToInt32(r));
        }
        /// <summary>
        /// Shapes a flat row-major buffer: a 1 by 1 shape returns the single element boxed, a
        /// one-column shape returns the buffer itself, and anything else is copied into a 2-D
        /// array.
        /// </summary>
        private object ConvertBasedOnTheRowColCount<TElement>(TElement[] buffer, int rowCount, int colCount) where TElement : struct
        {
            if (buffer == null)
                throw new RALNONOException(ErrorNullValue, "Null reference exception has a null value");

            // Only the element at index 0 is returned for a 1 by 1 shape, even if the buffer is
            // longer.
            if (rowCount == 1 && colCount == 1)
                return buffer[0];

            if (colCount == 1)
                return buffer;

            // Example: buffer [a,b,c,d,e,f] with 2 rows and 3 columns puts f at [1,2], taken from
            // index 3*1 + 2 = 5.
            var resArray = new TElement[rowCount, colCount];
            for (var i = 0; i < rowCount; i++)
                for (var j = 0; j < colCount; j++)
                    resArray[i, j] = buffer[colCount * i + j];

            return resArray;
        }
        #endregion
    }
}
