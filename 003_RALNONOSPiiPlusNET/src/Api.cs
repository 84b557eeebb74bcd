using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Reflection;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        public event AxisExtEventHandler PEG_EXT;
        public event DefaultAxisExtEventHandler NEWSEGM_EXT;
        public event AxisExtEventHandler MARK1_EXT;
        public event AxisExtEventHandler MARK2_EXT;
        public event DefaultAxisExtEventHandler EMERGENCY_EXT;
        public event AxisExtEventHandler PHYSICALMOTIONEND_EXT;
        public event AxisExtEventHandler LOGICALMOTIONEND_EXT;
        public event AxisExtEventHandler MOTIONFAILURE_EXT;
        public event AxisExtEventHandler MOTORFAILURE_EXT;
        public event BufferExtEventHandler PROGRAMEND_EXT;
        public event DefaultAxisExtEventHandler ACSPLPROGRAMEX_EXT;
        public event BufferExtEventHandler ACSPLPROGRAM_EXT;
        public event InputExtEventHandler INPUT_EXT;
        public event AxisExtEventHandler MOTIONSTART_EXT;
        public event AxisExtEventHandler MOTIONPHASECHANGE_EXT;
        public event AxisExtEventHandler TRIGGER_EXT;

        public event DefaultAxisExtEventHandler SYSTEMERROR_EXT;
        public event DefaultAxisExtEventHandler ETHERCATERROR_EXT;
        public event DefaultAxisExtEventHandler CYCLE_EXT;
        public event DefaultAxisExtEventHandler MESSAGE_EXT;
        public event DefaultAxisExtEventHandler COMMCHANNELCLOSED_EXT;
        public event DefaultAxisExtEventHandler SOFTWAREESTOP_EXT;

        public event BufferEventHandler ACSPLPROGRAM;
        public event DefaultAxisEventHandler ACSPLPROGRAMEX;
        public event DefaultAxisEventHandler COMMCHANNELCLOSED;
        public event DefaultAxisEventHandler CYCLE;
        public event DefaultAxisEventHandler EMERGENCY;

        #region Private/Protected members

        private Dictionary<Interrupts, Delegate> _interruptsExt;
        private Dictionary<Interrupts, Delegate> _interrupts;
        private IntPtr _handle;

        // Constants
        public const int ACSC_NONE = -1;

        #endregion
        #region Public Methods


        /// <summary>
        /// Single native entry point for all extended callbacks. cardContext carries the Interrupts
        /// value passed at install time, so the same delegate can serve every interrupt.
        /// </summary>
        public int GeneralExtCallbackAsyncFunction(AXMASK_EXT param, IntPtr cardContext)
        {
            Delegate registeredDelegate = null;
            // The context pointer is the flag itself, not a real pointer, mirroring the
            // (IntPtr)(int)flags passed in EnableEventExt/DisableEventExt.
            Interrupts source = (Interrupts)(long)(cardContext);

            // Sources with no case, or with no subscriber, leave registeredDelegate null, and the
            // callback just returns 0.
            switch (source)
            {
                case Interrupts.ACSC_INT_PEG:
                    registeredDelegate = PEG_EXT;
                    break;
                case Interrupts.ACSC_INT_NEWSEGM:
                    registeredDelegate = NEWSEGM_EXT;
                    break;
                case Interrupts.ACSC_INT_MARK1:
                    registeredDelegate = MARK1_EXT;
                    break;
                case Interrupts.ACSC_INT_MARK2:
                    registeredDelegate = MARK2_EXT;
                    break;
                case Interrupts.ACSC_INT_EMERGENCY:
                    registeredDelegate = EMERGENCY_EXT;
                    break;
                case Interrupts.ACSC_INT_PHYSICALMOTIONEND:
                    registeredDelegate = PHYSICALMOTIONEND_EXT;
                    break;
                case Interrupts.ACSC_INT_LOGICALMOTIONEND:
                    registeredDelegate = LOGICALMOTIONEND_EXT;
                    break;
                case Interrupts.ACSC_INT_MOTIONFAILURE:
                    registeredDelegate = MOTIONFAILURE_EXT;
                    break;
                case Interrupts.ACSC_INT_MOTORFAILURE:
                    registeredDelegate = MOTORFAILURE_EXT;
                    break;
                case Interrupts.ACSC_INT_PROGRAMEND:
                    registeredDelegate = PROGRAMEND_EXT;
                    break;
                case Interrupts.ACSC_INT_ACSPL_PROGRAM_EX:
                    registeredDelegate = ACSPLPROGRAMEX_EXT;
                    break;
                case Interrupts.ACSC_INT_ACSPL_PROGRAM:
                    registeredDelegate = ACSPLPROGRAM_EXT;
                    break;
                case Interrupts.ACSC_INT_INPUT:
                    registeredDelegate = INPUT_EXT;
                    break;
                case Interrupts.ACSC_INT_MOTIONSTART:
                    registeredDelegate = MOTIONSTART_EXT;
                    break;
                case Interrupts.ACSC_INT_MOTIONPHASECHANGE:
                    registeredDelegate = MOTIONPHASECHANGE_EXT;
                    break;
                case Interrupts.ACSC_INT_TRIGGER:
                    registeredDelegate = TRIGGER_EXT;
                    break;
                case Interrupts.ACSC_INT_SYSTEMERROR:
                    registeredDelegate = SYSTEMERROR_EXT;
                    break;
                case Interrupts.ACSC_INT_ETHERCATERROR:
                    registeredDelegate = ETHERCATERROR_EXT;
                    break;
                case Interrupts.ACSC_INT_CYCLE:
                    registeredDelegate = CYCLE_EXT;
                    break;
                case Interrupts.ACSC_INT_MESSAGE:
                    registeredDelegate = MESSAGE_EXT;
                    break;
                case Interrupts.ACSC_INT_COMMCHANNELCLOSED:
                    registeredDelegate = COMMCHANNELCLOSED_EXT;
                    break;
                case Interrupts.ACSC_INT_SOFTWAREESTOP:
                    registeredDelegate = SOFTWAREESTOP_EXT;
                    break;
            }

            // Each event is declared with one of four handler types. The type test decides which
            // mask wrapper is built from param, so a new event must use one of these handler types
            // to be raised.
            if (registeredDelegate != null)
            {
                AxisExtEventHandler axisDelegate = registeredDelegate as AxisExtEventHandler;
                if (axisDelegate != null)
                {
                    axisDelegate(new AxisMasksStruct(param));
                    return 0;
                }

                BufferExtEventHandler bufferDelegate = registeredDelegate as BufferExtEventHandler;
                if (bufferDelegate != null)
                {
                    bufferDelegate(new BufferMasksStruct(param));
                    return 0;
                }
                
                InputExtEventHandler inputDelegate = registeredDelegate as InputExtEventHandler;
                if (inputDelegate != null)
                {
                    inputDelegate(new InputsMasksStruct(param));
                    return 0;
                }

                DefaultAxisExtEventHandler defaultAxisDelegate = registeredDelegate as DefaultAxisExtEventHandler;
                if (defaultAxisDelegate != null)
                {
                    defaultAxisDelegate(new DefaultAxisMasksStruct(param));
                    return 0;
                }
            }

            // Always returns 0 to the native side, whether or not a handler ran.
            return 0;
        }

        /// <summary>
        /// Routes the given interrupt to GeneralExtCallbackAsyncFunction. The flag is sent both as
        /// the context and as the interrupt selector.
        /// </summary>
        public void EnableEventExt(Interrupts flags)
        {
            ACSC_USER_CALLBACK_FUNCTION_EXT d = new ACSC_USER_CALLBACK_FUNCTION_EXT(this.GeneralExtCallbackAsyncFunction);
            try
            {
                CheckError(PInvoke.InstallCallbackExt(_handle, d, (IntPtr)(int)flags, flags));
                // The delegate is kept in _interruptsExt so the GC does not collect it while
                // native code still holds the function pointer. It is stored only after the native
                // install succeeds.
                _interruptsExt[flags] = d;
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        /// <summary>
        /// Unregisters natively first and only then drops the managed reference, so the delegate
        /// stays alive until native code no longer calls it.
        /// </summary>
        public void DisableEventExt(Interrupts flags)
        {
            try
            {
                CheckError(PInvoke.SetCallbackExt(this._handle, null, (IntPtr)(int)flags, flags));

                // Disabling an interrupt that was never enabled is not an error on the managed
                // side.
                if (_interruptsExt.ContainsKey(flags))
                {
                    _interruptsExt.Remove(flags);
                }
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }


        /// <summary>
        /// The handle starts as ACSC_NONE (-1), which IsConnected and CheckHandle treat as not
        /// connected.
        /// </summary>
        public Api()
        {
            _interruptsExt = new Dictionary<Interrupts, Delegate>();
            _interrupts = new Dictionary<Interrupts, Delegate>();
            _handle = new IntPtr(ACSC_NONE);
        }

        #endregion

        /// <summary>
        /// Gets the handle of the underlying RALNONO Control Server connection.
        /// </summary>
        public IntPtr GetACSCHandle()
        {
            return _handle;
        }

        /// <summary>
        /// Returns the version of this .Net library.
        /// </summary>
        /// <returns>One 32-bit value with version Major.Minor.Revision.Patch encoded</returns>
        public uint GetNETLibraryVersion()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var fvAttrs = assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), inherit: false);
            // Falls back to the assembly version when no AssemblyFileVersionAttribute exists.
            String fv = (fvAttrs.Length > 0) ? ((AssemblyFileVersionAttribute)fvAttrs[0]).Version : assembly.GetName().Version.ToString();

            UInt32 vmj = 0, vmn = 0, vr = 0, vp = 0;
            string[] tokens = fv.Split('.');
            // Only a four-part version is decoded, and anything else returns 0. Parsing stops at
            // the first field that fails, leaving the later fields at 0.
            if (tokens.Length == 4)
            {
                if (UInt32.TryParse(tokens[0], out vmj) && UInt32.TryParse(tokens[1], out vmn) && UInt32.TryParse(tokens[2], out vr))
                    UInt32.TryParse(tokens[3], out vp);
            }

            return (vmj << 24) | (vmn << 16) | (vr << 8) | vp;
        }

        /// <summary>
        /// Waits for the result from asynchronous SPiiPlus NET function execution. The result is received as one of the arguments
        /// in each function. The function is aimed to enable parallel execution of controlling application and a time-consuming function.
        /// </summary>
        /// <param name="waitBlock">Synchronization object yielded by the function execution</param>
        /// <param name="timeout">The timeout for function execution</param>
        /// <returns>Result of function execution. The exact type of result is specified in the particular function</returns>
        /// <exception cref="RALNONOException">Thrown in case an error occurred</exception>
        public Object GetResult(ACSC_WAITBLOCK waitBlock, Int32 timeout)
        {
            if (waitBlock == null)
                throw new RALNONOException(139, "ACSC_WAITBLOCK is null");

            IntPtr _vbsarray = IntPtr.Zero;
            Int32 realSize = 0;
            ACSC_RETURN_TYPE returnType = ACSC_RETURN_TYPE.Binary_Type;

            try
            {
                WaitForResult(ref _vbsarray, ref realSize, ref returnType, waitBlock, timeout);
            }
            catch (RALNONOException)
            {
                Int32 errcode = waitBlock.Ret;
                String desc = GetErrorString(errcode);
                throw new RALNONOException(errcode, desc);
            }

            // A null pointer from the wait means the operation returned no data, and the result is
            // null.
            if (_vbsarray == IntPtr.Zero)
                return null;

            Object retVal = null;

            try
            {
                // The native buffer is copied into managed memory before it is freed, so the
                // returned values do not depend on native memory.
                byte[] values = new byte[realSize];
                System.Runtime.InteropServices.Marshal.Copy(_vbsarray, values, 0, realSize);
                switch (returnType)
                {
                    case ACSC_RETURN_TYPE.Default_Type:
                        retVal = Encoding.ASCII.GetString(values);
                        break;
                    case ACSC_RETURN_TYPE.Buffer_Type:
                        retVal = GetStringAsBuffer(values);
                        break;
                    case ACSC_RETURN_TYPE.Integer_Type:
                        // Integer and Real results are read from the start of the buffer and need
                        // at least 4 or 8 bytes respectively.
                        retVal = BitConverter.ToInt32(values, 0);
                        break;
                    case ACSC_RETURN_TYPE.Real_Type:
                        retVal = BitConverter.ToDouble(values, 0);
                        break;
                    case ACSC_RETURN_TYPE.Scalar_Type:
                        retVal = GetVariantAsScalar(GetVariantAsTypeless(values, false));
                        break;
                    case ACSC_RETURN_TYPE.Vector_Type:
                        retVal = GetVariantAsVector(GetVariantAsTypeless(values, false));
                        break;
                    case ACSC_RETURN_TYPE.Matrix_Type:
                        retVal = GetVariantAsMatrix(GetVariantAsTypeless(values, false));
                        break;
                    case ACSC_RETURN_TYPE.Typeless_Type:
                        retVal = GetVariantAsTypeless(values, false);
                        break;
                    case ACSC_RETURN_TYPE.Binary_Type:
                        retVal = values;
                        break;
                    default:
                        break;
                }

                // The native buffer is freed only after a successful conversion. If a conversion
                // throws, FreeBufferMemory is not reached.
                FreeBufferMemory(_vbsarray);
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Turns every line break (\n, \r, \r\n or \n\r) into \r\n. lastChar holds the partner
        /// character that would complete a pair, so that partner is dropped when it follows. For
        /// example, "a\r\nb" gives "a\r\nb", and "a\n\nb" gives "a\r\n\r\nb".
        /// </summary>
        private string GetStringAsBuffer(byte[] values)
        {
            if (values == null)
                throw new RALNONOException(604, "Argument Value is not initialized");

            StringBuilder response = new StringBuilder();

            string strVal = System.Text.Encoding.ASCII.GetString(values);
            // 0xFFFF is used as a sentinel meaning no pending partner character.
            char lastChar = (char)0xFFFF;
            foreach (char c in strVal)
            {
                if (c == lastChar)
                {
                    lastChar = (char)0xFFFF;
                }
                else if (c == '\n')
                {
                    response.Append("\r\n");
                    lastChar = '\r';
                }
                else if (c == '\r')
                {
                    response.Append("\r\n");
                    lastChar = '\n';
                }
                else
                {
                    response.Append(c);
                    lastChar = (char)0xFFFF;
                }
            }
            return response.ToString();
        }


        #region Wrapper Methods

        /// <returns><i>true</i> if the handle of the underlying RALNONO communication object differs from ACSC_INVALID; <i>false</i> otherwise</returns>
        public Boolean IsConnected
        {
            get
            {
                // Connection state depends only on the handle not being ACSC_NONE. It is not
                // checked against the controller.
                return !(this._handle.ToInt64() == ACSC_NONE);
            }
        }


        /// <summary>
        /// Frees the bufffer memory that was allocated by a variable reading function with an output argument Value. 
        /// </summary>
        /// <param name="ptr">Pointer to the memory buffer to be freed. This is the first element of the Value array.</param>
        private void FreeBufferMemory(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                throw new RALNONOException(ErrorCodes.ACSC_INVALIDPARAMETERS, "ptr parameter is NULL");
            }
            CheckError(PInvoke.FreeBufferMemory(ptr));
        }

        /// <summary>
        /// Gets last RALNONO Library error
        /// </summary>
        private void ThrowLastError()
        {
            Int32 errcode = GetLastError();
            String desc = GetErrorString(errcode);
            throw new RALNONOException(errcode, desc);
        }

        /// <summary>
        /// Native calls return 0 on failure, and the details come from the library's last error.
        /// </summary>
        private void CheckError(Int32 retCode)
        {
            if (retCode == 0)
            {
                ThrowLastError();
            }
        }

        /// <summary>
        /// Check error code in file record functions.
        /// Throws an exception when retCode is 0 (bad parameter). Checks for error code is returned from controller if any.
        /// </summary>
        private void CheckErrorFRFLibrary(Int32 retCode, Int32 errorCode)
        {
            if (retCode == 0)
            {
                if (errorCode != 0)
                {
                    String desc = GetErrorString(errorCode);
                    throw new RALNONOException(errorCode, desc);
                }
                else
                {
                    Int32 errcode = 253;
                    String desc = GetErrorString(errcode);
                    throw new RALNONOException(errcode, desc);
                }
            }
            else if (retCode != 0 && errorCode != 0)
            {
                Int32 errcode = 253;
                String desc = GetErrorString(errcode);
                throw new RALNONOException(errcode, desc);
            }
        }

        private void CheckHandle()
        {
            if (_handle.ToInt64() == ACSC_NONE)
            {
                ThrowLastError();
            }
        }

        /// <summary>
        /// Sends the commands stored in a specified program buffer. The response is returned synchronously.
        /// </summary>
        /// <param name="buffer">Name of the buffer to upload. Use ProgramBuffer enumeration to specify buffer.</param>
        /// <returns>A string containing the contents of the program buffer.</returns>
        public String UploadBuffer(ProgramBuffer buffer)
        {
            // Negative buffer values, including ProgramBuffer.ACSC_NONE, are rejected before the
            // command is built. For example, buffer 3 sends "#3LR0".
            if ((Int32)buffer < 0) throw new RALNONOException(139, "Invalid buffer number");
            String command = String.Format("#{0}LR0", (Int32)buffer);
            try
            {
                return Transaction(command);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Sends the commands stored in a specified program buffer. The response is returned asynchronously. 
        /// </summary>
        /// <param name="buffer">Name of the buffer to upload. Use ProgramBuffer enumeration to specify the buffer.</param>
        /// <returns>The WAITBLOCK object that stores the response.</returns>
        public ACSC_WAITBLOCK UploadBufferAsync(ProgramBuffer buffer)
        {
            if ((Int32)buffer < 0) throw new RALNONOException(139, "Invalid buffer number");
            String command = String.Format("#{0}LR0", (Int32)buffer);
            try
            {
                return TransactionAsync(command);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Sends the command and receives a response from RALNONO Control Server.
        /// </summary>
        /// <param name="outBuf">Command to be executed at SPiiPlus controller.</param>
        /// <returns>
        /// String with the response.
        /// </returns>
        public String Transaction(String outBuf)
        {
            byte[] result = TransactionBinary(outBuf);

            // The last byte of the response is dropped, so only the ASCII text before the final
            // byte is returned. A null response yields an empty string.
            return result == null ? String.Empty : Encoding.ASCII.GetString(result, 0, result.Length - 1);
        }

        public ACSC_WAITBLOCK TransactionAsync(String outBuf)
        {
            try
            {
                return TransactionBinaryAsync(outBuf);
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        public ACSC_WAITBLOCK RawTransactionAsync(String outBuf)
        {
            IntPtr pointer = IntPtr.Zero;
            try
            {
                return RawTransactionAsync(outBuf, ref pointer);
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        public ACSC_WAITBLOCK TransactionBinaryAsync(String command)
        {
            IntPtr pointer = IntPtr.Zero;
            UInt32 size   = 0;

            try
            {
                return Transaction3Async(command, ref pointer, ref size);
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        public ACSC_WAITBLOCK TransactionBinaryAsync(byte[] outBuf)
        {
            IntPtr pointer = IntPtr.Zero;
            UInt32 size = 0;

            try
            {
                ACSC_WAITBLOCK wb = new ACSC_WAITBLOCK();                
                // The command gets a line feed appended before it is sent, and the length passed
                // on is the length after the append.
                outBuf = AddLF(outBuf);
                // The native return code is not checked here. Errors surface later, through the
                // wait block, when GetResult is called.
                PInvoke.Transaction3(_handle, outBuf, outBuf.Length, ref pointer, ref size, wb);
                return wb;
            }
            catch (Exception ex)
            {
                throw ParseException(ex);
            }
        }

        /// <summary>
        /// Stores the specified parameters into the permanent memory at the SPiiPlus device (onto the internal flash).
        /// </summary>
        /// <remarks>
        /// Be careful when you store the parameters in the controller permanent memory because the total number of overwrites
        /// into the flash memory is limited and is approximately 10,000.
        /// Applications that need to store their status cyclically should use methods to read/write the data from/to the SPiiPlus Shared Memory. 
        /// </remarks>
        public void ControllerSaveToFlash(Axis[] parameters, ProgramBuffer[] buffers, ServoProcessor[] sPPrograms,
            String userArrays)
        {
            try
            {
                CheckError(PInvoke.ControllerSaveToFlash(_handle, parameters, buffers, sPPrograms, userArrays));
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Reads the value(s) of the specified controller variable or of the specified element of the System state item 
        /// as part of a synchronous transaction. 
        /// Variable indexing is zero-based. Only range or starting indices can be specified. The result can be passed to an
        /// external property which accepts Variant data type. All data is pushed to the controller prior to the read operation.
        /// </summary>
        /// <param name="variable">Name of the variable (for example, PL, MV, PLCProgRet) or state item (for example, AST(axis), LST(axis)).</param>
        /// <param name="nBuf">Specifies the program buffer to which the variable belongs. Not used when 'variable' contains a
        /// System state item.</param>
        /// <param name="from1">Starting index from the first range.</param>
        /// <param name="to1">Ending index of the first range.</param>
        /// <param name="from2">Starting index from the second range.</param>
        /// <param name="to2">Ending index of the second range.</param>
        /// <returns>One of the following:
        /// - Element of the variable/System state item if only the 'index1' argument is specified.
        /// - One of the dimensions of a 2D array if only the 'index2' argument is specified. 
        /// - 2D array for both arguments.
        /// - String variable. If the 'indexes' are specified the whole string will be returned. 
        /// </returns>
        /// <example>
        /// Example reads 10 elements of a 0-indexed PositionBuffer variable assuming that ACSPL+ in ProgramBuffer 1 included the following
        /// declaration: 
        /// real PositionBuffer[10]; 
        /// </example>
        /// <example>
        /// Example reads the XC acceleration of the axis 0: double acceleration =
        /// (double)m_Controller.ReadVariableAsObject("XC", ACSC_NONE, RALNONOConstants.AXIS_0);
        /// </example>
        /// <example>
        /// Example reads the coordinates of the current motion within the given coordinate
        /// system 0 (the startup default system).
        /// </example>
        /// <example snippetfile=".\Examples\CS\Example.cs" snippetid ="ReadBufferPart">
        /// Example reads the 200th through the 210th elements of a one-dimensional REAL array named newScan. 
        /// </example>
        /// <example snippetfile=".\Examples\CS\PE\Example.cs" snippetid ="">
        /// Uploads the contents of integer variable PointsPerCycle from the SPiiPlus, multiplies it by 5 and sends the result back
        /// to the same variable.  
        ///  </example>
        /// <exception cref="RALNONOException">Thrown when either an overloaded property is incorrectly implemented or a communication
        /// object handle is invalid; returns the appropriate error code. </exception>
        public object ReadVariable(String variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, Int32 from1 = ACSC_NONE, Int32 to1 = ACSC_NONE, Int32 from2 = ACSC_NONE, Int32 to2 = ACSC_NONE)
        {
            try
            {
                return ReadTypedVariable(variable, nBuf, from1, to1, from2, to2, ACSC_RETURN_TYPE.Typeless_Type);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }
        
        /// <summary>
        /// Reads the value(s) of the specified controller variable or of the specified element of the System state item 
        /// and bypasses transaction with the RALNONO Control Server output buffer. 
        /// Variable indexing is zero-based. Only range or starting indexes can be specified. The result can be passed to an
        /// external property which accepts Variant data type. All data is pushed to the controller prior to the read operation.
        /// </summary>
        /// <param name="variable">Name of the variable (for example, PL, MV, PLCProgRet) or system state item (for example, AST(axis), LST(axis)).</param>
        /// <param name="nBuf">Specifies the program buffer to which the variable belongs. Not used when 'variable' contains a
        /// System state item.</param>
        /// <param name="from1">Starting index from the first range.</param>
        /// <param name="to1">Ending index of the first range.</param>
        /// <param name="from2">Starting index from the second range.</param>
        /// <param name="to2">Ending index of the second range.</param>
        /// <returns>Asynchronously returned WAITBLOCK.</returns>
        /// <example>
        /// Example reads the XC acceleration of the axis 0: 
        /// double acceleration = m_Controller.ReadVariableAsObject("XC", RALNONOConstants.NONE, RALNONOConstants.AXIS_0);
        /// </example>
        /// <example>
        /// Example reads the coordinates of the current movement within the given coordinate
        /// system 0 (the startup default system).
        /// </example>
        /// <example>
        /// Example reads tenth elements of a PositionBuffer variable, starting from 29:
        /// double value = (double)m_Controller.ReadVariableAsObject("PositionBuffer",
        /// RALNONOConstants.NONE, 29, 38); Assumes that ACSPL+ in ProgramBuffer 1 included the
        /// following declaration: real PositionBuffer[80];
        /// </example>
        public ACSC_WAITBLOCK ReadVariableAsync(String variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, Int32 from1 = ACSC_NONE, Int32 to1 = ACSC_NONE, Int32 from2 = ACSC_NONE, Int32 to2 = ACSC_NONE)
        {
            try
            {
                return ReadTypedVariableAsync(variable, nBuf, from1, to1, from2, to2, ACSC_RETURN_TYPE.Typeless_Type);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Reads the value(s) of the specified controller variable or of the specified System state 
        /// item synchronously. 
        /// Variable indexing is zero-based. Only range or starting indexes can be specified. All data is pushed to the controller prior to the read operation.
        /// </summary>
        /// <param name="variable">Name of the variable (for example, PL, MV, PLCProgRet) or the system state item 
        /// (for example, AST(axis), LST(axis).</param>
        /// <param name="nBuf">Specifies the program buffer to which the variable belongs. Not used when 'variable' contains a
        /// System state item.</param>
        /// <param name="from1">Starting index from the first range.</param>
        /// <param name="to1">Ending index of the first range.</param>
        /// <param name="from2">Starting index from the second range.</param>
        /// <param name="to2">Ending index of the second range.</param>
        /// <returns type="Object">One of the following:
        /// - Element of the variable/System state item if only the 'index1' argument is specified.
        /// - One dimension of 2D array if only the 'index2' argument is specified. 
        /// - 2D array for both arguments.
        /// - String variable. If indexes are specified the whole string will be returned.
        /// </returns>
        /// <example>
        /// Example reads 10 elements of a 0-indexed PositionBuffer variable. It is assumed
        /// that ACSPL+ in ProgramBuffer 1 included the following declaration: real
        /// PositionBuffer[10];
        /// </example>
        /// <example>
        /// Example reads the XC acceleration of the axis 0: object value =
        /// m_Controller.ReadVariableAsObject("XC", RALNONOConstants.NONE, RALNONOConstants.AXIS_0);
        /// </example>
        /// <example>
        /// Example reads the XC acceleration of the axis 0: object value =
        /// m_Controller.ReadVariableAsObject("XC", RALNONOConstants.NONE, RALNONOConstants.AXIS_0);
        /// </example>
        /// <example>
        /// Example reads the coordinates of the current movement within the given coordinate
        /// system 0 (the startup default system).
        /// </example>
        /// <example>
        /// Example reads tenth elements of a PositionBuffer variable, starting from 29:object value =
        /// m_Controller.ReadVariableAsObject("PositionBuffer", RALNONOConstants.NONE, 29, 38); It
        /// is assumed that ACSPL+ in ProgramBuffer 1 included the following declaration: real
        /// PositionBuffer[80];
        /// </example>
        public object ReadVariableAsObject(String variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, Int32 from1 = ACSC_NONE, Int32 to1 = ACSC_NONE, Int32 from2 = ACSC_NONE, Int32 to2 = ACSC_NONE)
        {
            try
            {
                return ReadTypedVariable(variable, nBuf, from1, to1, from2, to2, ACSC_RETURN_TYPE.Typeless_Type,
                    returnObjects: true);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }






        /// <summary>
        ///  Reads the value(s) of the specified address in the SPiiPlus shared memory synchronously. Shared memory should be
        /// reserved ahead by calling the SetSharedMemorySize function. Variable indexing is zero-based. Only range or starting
        /// indexes can be specified.
        /// </summary>
        /// <param name="address">Address in SPiiPlus Shared Memory to read a variable from. The address of the first variable element to
        ///     read. Must be smaller than the sum of the 'SharedMemoryByteSize'.</param>
        /// <param name="from1">Starting index from the first range.</param>
        /// <param name="to1">Ending index of the first range.</param>
        /// <param name="from2">Starting index from the second range.</param>
        /// <param name="to2">Ending index of the second range.</param>
        /// <returns>One of the following:
        /// - Element of the variable/System state item if only the 'Index1' argument is specified.
        /// - One dimension of a 2D array variable if the 'Index2' argument is specified. 
        /// - 2D array for both arguments.
        /// </returns> 
        public object ReadSharedMemoryInteger(uint address, Int32 from1 = ACSC_NONE, Int32 to1 = ACSC_NONE, Int32 from2 = ACSC_NONE, Int32 to2 = ACSC_NONE)
        {

            // The counts are computed before validation. With both range ends at ACSC_NONE each
            // count is 1 (-1 - -1 + 1), so the default call reads a single element.
            var ind1Count = to1 - from1 + 1;
            var ind2Count = to2 - from2 + 1;

            //CheckRanges
            if ((from1 == ACSC_NONE && to1 != ACSC_NONE)
                || (from1 != ACSC_NONE && to1 == ACSC_NONE))
            {
                throw new RALNONOException(601, "Invalid range 1");
            }

            if ((from2 == ACSC_NONE && to2 != ACSC_NONE)
                || (from2 != ACSC_NONE && to2 == ACSC_NONE))
            {
                throw new RALNONOException(601, "Invalid range 2");
            }

            try
            {
                // Values are read into a flat row-major buffer and then reshaped by
                // ConvertFromArray into a scalar, a 1D array or a 2D array.
                int[] values = new int[ind1Count*ind2Count];
                ReadSharedMemoryInteger(address, from1, to1, from2, to2, values);
                return ConvertFromArray(values, ind1Count, ind2Count);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Reads the value(s) of the specified address in the SPiiPlus shared memory synchronously. Shared memory should be
        /// reserved ahead by calling the SetSharedMemorySize function. Variable indexing is zero-based. Only range or starting indexes can be specified.
        /// </summary>
        /// <param name="address">Address in SPiiPlus Shared Memory to read a variable from. The address of the first variable element to
        /// read. Must be smaller than the sum of the 'SharedMemoryByteSize'.</param>
        /// <param name="from1">Starting index from the first range.</param>
        /// <param name="to1">Ending index of the first range.</param>
        /// <param name="from2">Starting index from the second range.</param>
        /// <param name="to2">Ending index of the second range.</param>
        /// <returns>One of the following:
        /// - Element of the variable/System state item if only the 'Index1' argument is specified.
        /// - One dimension of a 2D array variable if the 'Index2' argument is specified. 
        /// - 2D array for both arguments.
        /// </returns> 
        public object ReadSharedMemoryReal(uint address, Int32 from1 = ACSC_NONE, Int32 to1 = ACSC_NONE, Int32 from2 = ACSC_NONE, Int32 to2 = ACSC_NONE)
        {

            var ind1Count = to1 - from1 + 1;
            var ind2Count = to2 - from2 + 1;

            //CheckRanges
            if ((from1 == ACSC_NONE && to1 != ACSC_NONE)
                || (from1 != ACSC_NONE && to1 == ACSC_NONE))
            {
                throw new RALNONOException(601, "Invalid range 1");
            }

            if ((from2 == ACSC_NONE && to2 != ACSC_NONE)
                || (from2 != ACSC_NONE && to2 == ACSC_NONE))
            {
                throw new RALNONOException(601, "Invalid range 2");
            }

            try
            {
                double[] values = new double[ind1Count * ind2Count];
                ReadSharedMemoryReal(address, from1, to1, from2, to2, values);
                return ConvertFromArray(values, ind1Count, ind2Count);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Reads the single element of a specified controller variable or a single element of the specified System state item as
        /// part of synchronous transaction. 
        /// Variable indexing is zero-based. All data is pushed to the controller prior to the read operation.
        /// </summary>
        /// <param name="variable">Name of the variable (for example, PL, MV, PLCProgRet) or System state item.</param>
        /// <param name="nBuf">
        /// Specifies the program buffer to which the variable belongs. Not used when 'variable' contains a
        ///     System state item.
        /// </param>
        /// <param name="ind1">Index of a single element of the array (first index for 2D arrays).</param>
        /// <param name="ind2">Second index of a single element of the 2D array.</param>
        /// <returns>Object containing value of the element</returns>
        public object ReadVariableAsScalar(String variable, ProgramBuffer nBuf, Int32 ind1 = ACSC_NONE, Int32 ind2 = ACSC_NONE)
        {
            // A single element is requested by passing the same index as both the start and the
            // end of each range.
            object result = ReadVariable(variable, nBuf, ind1, ind1, ind2, ind2);
            try
            {
                return GetVariantAsScalar(result);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Asynchronously reads the single element of a specified controller variable or a single element of the specified System state item. Variable
        /// indexing is zero-based. All data is pushed to the controller prior to the read operation.
        /// </summary>
        /// <param name="variable">Name of the variable (for example, PL, MV, PLCProgRet) or System state item.</param>
        /// <param name="nBuf">Specifies the program buffer to which the variable belongs. Not used when 'variable' contains a
        /// System state item.</param>
        /// <param name="ind1">Index of a single element of the array (first index for 2D arrays).</param>
        /// <param name="ind2">Second index of a single element of the 2D array.</param>
        /// <returns> WAITBLOCK object to be used later in the GetResult call to retrieve the result.</returns>
        public ACSC_WAITBLOCK ReadVariableAsScalarAsync(String variable, ProgramBuffer nBuf, Int32 ind1 = ACSC_NONE, Int32 ind2 = ACSC_NONE)
        {
            try
            {
                return ReadTypedVariableAsync(variable, nBuf, ind1, ind1, ind2, ind2, ACSC_RETURN_TYPE.Scalar_Type);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Performs a transaction as a typed variable object according to SPiiPlus Communication Protocol. All data is pushed to the controller prior to the read operation.
        /// </summary>
        /// <param name="variable">Name of the variable (for example, PL, MV, PLCProgRet) or System state item.</param>
        /// <param name="nBuf">Specifies the program buffer to which the variable belongs. Not used when 'variable' contains a
        /// System state item.</param>
        /// <param name="from1">Starting index from the first range.</param>
        /// <param name="to1">Ending index of the first range.</param>
        /// <param name="from2">Starting index from the second range.</param>
        /// <param name="to2">Ending index of the second range.</param>
        /// <returns> Object. One of the folowing:
        /// - If the 'index1' argument is specified.
        /// - If the 'index2' is specified and the variable is 2D array, 1D array is returned.
        /// - 2D array
        /// </returns>
        /// The values to return must be of the same data type, otherwise no values will be returned. Array of Strings can also be downloaded.
        public object ReadVariableAsVector(String variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, Int32 from1 = ACSC_NONE, Int32 to1 = ACSC_NONE, Int32 from2 = ACSC_NONE, Int32 to2 = ACSC_NONE)
        {
            object result = ReadVariable(variable, nBuf, from1, to1, from2, to2);
            try
            {
                return GetVariantAsVector(result);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Asynchronously performs a transaction as a typed variable object according to SPiiPlus Communication Protocol. All data is pushed to the controller prior to the read operation.
        /// </summary>
        /// <param name="variable">Name of the variable (for example, PL, MV, PLCProgRet) or system state item.</param>
        /// <param name="nBuf">Specifies the program buffer to which the variable belongs. Not used when 'variable' contains a
        /// System state item.</param>
        /// <param name="from1">Starting index from the first range.</param>
        /// <param name="to1">Ending index of the first range.</param>
        /// <param name="from2">Starting index from the second range.</param>
        /// <param name="to2">Ending index of the second range.</param>
        /// <returns>
        /// WAITBLOCK object to be used later in the GetResult call to retrieve the result.
        /// </returns>
        public ACSC_WAITBLOCK ReadVariableAsVectorAsync(String variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, Int32 from1 = ACSC_NONE, Int32 to1 = ACSC_NONE, Int32 from2 = ACSC_NONE, Int32 to2 = ACSC_NONE)
        {
            try
            {
                return ReadTypedVariableAsync(variable, nBuf, from1, to1, from2, to2, ACSC_RETURN_TYPE.Vector_Type);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Reads the value(s) of the specified controller variable or the specified element of the system state item synchronously. All data is pushed to the controller prior to the read operation.
        /// </summary>
        /// <param name="variable">Name of the variable (for example, PL, MV, PLCProgRet) or system state item.</param>
        /// <param name="nBuf">Specifies the program buffer to which the variable belongs. Not used when 'variable' contains a
        /// System state item.</param>
        /// <param name="from1">Starting index from the first range.</param>
        /// <param name="to1">Ending index of the first range.</param>
        /// <param name="from2">Starting index from the second range.</param>
        /// <param name="to2">Ending index of the second range.</param>
        /// <returns>2D array.</returns>
        public object ReadVariableAsMatrix(String variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, Int32 from1 = ACSC_NONE, Int32 to1 = ACSC_NONE, Int32 from2 = ACSC_NONE, Int32 to2 = ACSC_NONE)
        {
            object result = ReadVariable(variable, nBuf, from1, to1, from2, to2);
            try
            {
                return GetVariantAsMatrix(result);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Asynchronously reads the value(s) of the specified controller variable or the specified element of the System state item. All data is pushed to the controller prior to the read operation.
        /// </summary>
        /// <param name="variable">Name of the variable (for exaple, PL, MV, PLCProgRet) or System state item.</param>
        /// <param name="nBuf">Specifies the program buffer to which the variable belongs. Not used when 'variable' contains a
        /// system state item.</param>
        /// <param name="from1">Starting index from the first range.</param>
        /// <param name="to1">Ending index of the first range.</param>
        /// <param name="from2">Starting index from the second range.</param>
        /// <param name="to2">Ending index of the second range.</param>
        /// <returns> WAITBLOCK object to be used later in the GetResult call to retrieve the result.</returns>
        public ACSC_WAITBLOCK ReadVariableAsMatrixAsync(String variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, Int32 from1 = ACSC_NONE, Int32 to1 = ACSC_NONE, Int32 from2 = ACSC_NONE, Int32 to2 = ACSC_NONE)
        {
            try
            {
                return ReadTypedVariableAsync(variable, nBuf, from1, to1, from2, to2, ACSC_RETURN_TYPE.Matrix_Type);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        #region Private Methods

        /// <summary>
        /// Promotes a value to rank 2: a 2D array is returned as is, a 1D array of length n becomes
        /// n x 1, and a scalar becomes 1 x 1. Arrays of higher rank are rejected.
        /// </summary>
        private object GetVariantAsMatrix(Object data)
        {
            if (data == null)
                throw new RALNONOException(603, "Argument data has incorrect type");

            if (data is Array)
            {
                Array arr = data as Array;
                if (arr.Rank == 2)
                {
                    return data;
                }
                if (arr.Rank == 1)
                {
                    Int32 size0 = arr.GetLength(0);
                    Array arrMatr = Array.CreateInstance(arr.GetType().GetElementType(), size0, 1);
                    for (Int32 i = 0; i < size0; i++)
                        arrMatr.SetValue(arr.GetValue(i), i, 0);

                    return arrMatr;
                }
                throw new RALNONOException(603, "Data cannot be casted to matrix");
            }
            Array arrScalar = Array.CreateInstance(data.GetType(), 1, 1);
            arrScalar.SetValue(data, 0, 0);
            return arrScalar;
        }

        /// <summary>
        /// Promotes a value to rank 1. A 2D array is accepted only when it has at most one column,
        /// and a scalar becomes a single-element array.
        /// </summary>
        private object GetVariantAsVector(object data)
        {
            if (data == null)
                throw new RALNONOException(603, "Argument data has incorrect type");

            if (data is Array)
            {
                Array arr = data as Array;
                if (arr.Rank == 1)
                {
                    return data;
                }
                if (arr.Rank == 2 && arr.GetLength(1) <= 1)
                {
                    Int32 size0 = arr.GetLength(0);
                    Array arrVector = Array.CreateInstance(arr.GetType().GetElementType(), size0);

                    for (Int32 i = 0; i < size0; i++)
                        arrVector.SetValue(arr.GetValue(i, 0), i);

                    return arrVector;
                }
                throw new RALNONOException(603, "Data cannot be casted to vector");
            }
            
            Array arrScalar = Array.CreateInstance(data.GetType(), 1);
            arrScalar.SetValue(data, 0);
            return arrScalar;
        }

        /// <summary>
        /// An array is accepted as a scalar only when it holds at most one element. An empty array
        /// still fails in GetValue(0).
        /// </summary>
        private object GetVariantAsScalar(object data)
        {
            if (data is Array)
            {
                Array arr = data as Array;
                if (arr.Rank == 1 && arr.GetLength(0) <= 1)
                {
                    return arr.GetValue(0);
                }
                if (arr.Rank == 2 && arr.GetLength(0) <= 1 && arr.GetLength(1) <= 1)
                {
                    return arr.GetValue(0, 0);
                }
                throw new RALNONOException(601, "Data cannot be casted to scalar");
            }
            return data;
        }

        /// <summary>
        /// Parses a typeless reply: byte 0 is the header length (prefix) and byte 1 the element
        /// size, 4 for Int32 and anything else read as an 8-byte double. Data starts right after
        /// the header, at offset prefix. A null or empty buffer yields null, and a prefix under 2
        /// cannot hold both header bytes, so it is rejected.
        /// </summary>
        private Object GetVariantAsTypeless(byte[] values, bool returnObjects)
        {
            if (values == null || values.Length == 0)
                return null;

            Int32 prefix = values[0];
            if (prefix < 2)
                throw new RALNONOException(605, "Prefix too small");

            Int32 itemSize = values[1];

            Int32 startIndex = prefix;
            Int32 Dim1 = 1;
            Int32 Dim2 = 0;

            // Dimensions are only present when the header reaches them: Dim1 at offset 8 needs
            // prefix >= 9 and Dim2 at offset 12 needs prefix >= 13. A shorter header means a
            // single element (Dim1 = 1, Dim2 = 0).
            if (prefix >= 9)
            {
                Dim1 = BitConverter.ToInt32(values, 8);
                Dim2 = prefix >= 13 ? BitConverter.ToInt32(values, 12) : 0;
            }

            // Both dimensions <= 1 means one value, returned unboxed from an array. For example,
            // prefix 16, itemSize 8 and Dim1 = Dim2 = 1 reads a double at offset 16.
            if ((Dim1 <= 1) && (Dim2 <= 1))
            {
                return itemSize == 4 ? (object)BitConverter.ToInt32(values, startIndex) : BitConverter.ToDouble(values, startIndex);
            }
            else
            {
                // returnObjects gives an object[] so callers can store mixed types. Otherwise the
                // element type follows itemSize.
                Type elementType = returnObjects ? typeof(object) : itemSize == 4 ? typeof(Int32) : typeof(double);
                Array objArr;
                if ((Dim1 > 1) && (Dim2 > 1))
                {
                    objArr = Array.CreateInstance(elementType, Dim1, Dim2);
                }
                else
                {
                    // When only one dimension exceeds 1, the result is a 1D array of that length
                    // and Dim2 is forced to 1. The inner loop then runs once and the offset
                    // formula stays valid. For example, Dim1 = 0 and Dim2 = 5 becomes Dim1 = 5 and
                    // Dim2 = 1.
                    if (Dim1 <= 1)
                    {
                        Dim1 = Dim2;
                        Dim2 = 1;
                    }
                    else if (Dim2 <= 1)
                    {
                        Dim2 = 1;
                    }
                    objArr = Array.CreateInstance(elementType, Dim1);
                }
                Int32[] indices = new Int32[objArr.Rank];
                for (Int32 i = 0; i < Dim1; i++)
                {
                    indices[0] = i;
                    for (Int32 j = 0; j < Dim2; j++)
                    {
                        // indices has length 1 for 1D arrays, so the second slot is written only
                        // when the target is 2D.
                        if (Dim2 > 1)
                            indices[1] = j;
                        // Elements are row-major: element (i, j) starts at startIndex + (Dim2*i +
                        // j)*itemSize. For example, with Dim2 = 3 and 8-byte items, (1, 2) sits at
                        // startIndex + 40.
                        if (itemSize == 4)
                            objArr.SetValue(BitConverter.ToInt32(values, startIndex + (Dim2 * i + j) * 4), indices); // Integer
                        else
                            objArr.SetValue(BitConverter.ToDouble(values, startIndex + (Dim2 * i + j) * 8), indices); // Double
                    }
                }

                return objArr;
            }
        }

        /// <summary>
        /// Normalises a value into a flat row-major array and fills in range ends the caller left
        /// as ACSC_NONE. Missing starts become 0.
        /// </summary>
        private Object ConvertToArray(Object value, ref Int32 from1, ref Int32 to1, ref Int32 from2, ref Int32 to2, out bool isDouble)
        {
            if (value == null)
                throw new RALNONOException(604, "Argument Value is not initialized");

            if (from1 == ACSC_NONE)
                from1 = 0;
            if (from2 == ACSC_NONE)
                from2 = 0;

            if (!(value is Array))
            {

                if (to1 == ACSC_NONE)
                    to1 = from1;

                if (to2 == ACSC_NONE)
                    to2 = from2;

                // For a scalar, the range must span a single element in at least one dimension.
                if (to1 != from1 && from2 != to2)
                    throw new RALNONOException(601, "Invalid range");

                // 64-bit integer types are sent as doubles because the integer path carries only
                // Int32. Large long or UInt64 values lose precision.
                isDouble = (value is float || value is double || value is long || value is UInt64);
                if (isDouble)
                {
                    return new double[] { Convert.ToDouble(value) };
                }
                else if (value is uint)
                {
                    // uint is reinterpreted bit for bit, so 0xFFFFFFFF becomes -1 rather than
                    // overflowing Convert.ToInt32.
                    return new Int32[] { (Int32)((UInt32)value) };
                }
                else
                {
                    return new Int32[] { Convert.ToInt32(value) };
                }

            }
            else
            {
                Array valueArray = (Array)value;
                Int32 row = 1, column = 1;

                if (valueArray.Rank == 1)
                {
                    row = valueArray.GetLength(0);

                    if (to1 == ACSC_NONE)
                        to1 = from1 + row - 1;

                    if (to2 == ACSC_NONE)
                        to2 = from2;

                    // A 1D array may map to a row or a column. For example, 5 values with from1 =
                    // 0 fill 0..4 when to2 = from2, or fill from2..from2+4 in the second dimension
                    // when to1 = from1.
                    if ((to1 - from1 + 1 != row || to2 != from2) &&               // 1 dimension
                        (to1 != from1 || to2 - from2 + 1 != row))                 // 1 dimension
                        throw new RALNONOException(601, "Invalid range");
                }
                else if (valueArray.Rank == 2)
                {
                    row = valueArray.GetLength(0);
                    column = valueArray.GetLength(1);

                    if (to1 == ACSC_NONE)
                        to1 = from1 + row - 1;

                    if (to2 == ACSC_NONE)
                        to2 = from2 + column - 1;

                    // For a 2D array, both range lengths must match the array's shape exactly.
                    if (to1 - from1 + 1 != row || to2 - from2 + 1 != column)
                        throw new RALNONOException(601, "Invalid range");
                }
                else
                {
                    throw new RALNONOException(601, "Unsupported number of array dimensions");
                }

                Object[] array = new Object[row * column];
                Int32[] indices = new Int32[valueArray.Rank];
                for (Int32 i = 0; i < row; i++)
                {
                    indices[0] = i;
                    for (Int32 j = 0; j < column; j++)
                    {
                        if (column > 1)
                            indices[1] = j;

                        array[column * i + j] = valueArray.GetValue(indices);
                    }
                }

                Type arrType = valueArray.GetType().GetElementType();
                isDouble = (arrType == typeof(float) || arrType == typeof(double) || arrType == typeof(long) || arrType == typeof(UInt64));
                if (isDouble)
                {
                    return Array.ConvertAll<object, double>(array, x => Convert.ToDouble(x));
                }
                else
                {
                    return Array.ConvertAll<object, Int32>(array, x => (x is uint) ? (Int32)(UInt32)x : Convert.ToInt32(x));
                }
            }
        }

        /// <summary>
        /// dim1 = dim2 = 1 returns element 0 unboxed. dim2 = 1 returns the flat array as a vector,
        /// and any other shape is rebuilt as dim1 x dim2.
        /// </summary>
        private Object ConvertFromArray<TElement>(TElement[] array, Int32 dim1, Int32 dim2) where TElement : struct
        {
            if (array == null)
                throw new RALNONOException(604, "Argument Value is not initialized");

            if (dim1 == 1 && dim2 == 1)
            {
                return array[0];    //scalar
            }
            else if (dim2 == 1)
            {
                return array;      //array 1D
            }
            else
            {
                TElement[,] array2D = new TElement[dim1, dim2];      //array 2D
                for (Int32 i = 0; i < dim1; i++)
                    for (Int32 j = 0; j < dim2; j++)
                        array2D[i, j] = array[dim2 * i + j];

                return array2D;
            }
        }

        #endregion

        public void WriteVariable(Object value, String variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, Int32 from1 = ACSC_NONE, Int32 to1 = ACSC_NONE, Int32 from2 = ACSC_NONE, Int32 to2 = ACSC_NONE)
        {
            if (string.IsNullOrEmpty(variable))
                throw new RALNONOException(605, "Variable name must be specified");

            try
            {
                bool isDouble;
                // The element type of the converted value decides whether the real or the integer
                // native write is used.
                Object values = ConvertToArray(value, ref from1, ref to1, ref from2, ref to2, out isDouble);
                if (isDouble)
                {
                    WriteReal(nBuf, variable, from1, to1, from2, to2, (double[])values);
                }
                else
                {
                    WriteInteger(nBuf, variable, from1, to1, from2, to2, (Int32[])values);
                }
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Asynchronously sets the value(s) of the specified controller variable or the specified element of the System state item. The pop-up message is displayed for the variables whose type slightly differs from the type of argument. For example, 'InTest' global integer type variable declared as 'global real InTest' shows the message. Problem is that SPiiPlus has no idea that the specified variable should be bool. Use method 'WriteVariableAsString' instead or declare right type as 'global integer InTest'.
        /// </summary>
        /// <param name="value">Value to write to a variable or the system state item. Strings and arrays of strings are supported as well.</param>
        /// <param name="variable">Variable or system state item to write to.</param>
        /// <param name="nBuf">
        /// Number of the program buffer containing the variable. ProgramBuffer not used
        ///     when 'variable' contains the state item.
        /// </param>
        /// <param name="from1">Starting index of the first range.</param>
        /// <param name="to1">Ending index of the first range.</param>
        /// <param name="from2">Starting index of the second range.</param>
        /// <param name="to2">Ending index of the second range.</param>
        /// <example>
        /// Example writes the value 123 to the location of the first element of an integer
        /// variable named 'ADAPTIVE':
        /// <code>WriteVariable(123, ADAPTIVE);</code>
        /// Example writes to a real variable named 'newScan'. First, the real data type is
        /// declared: float myArray[10] = {0.95, 1.95, ..., 9.95}
        /// <code>WriteVariable(myArray, "newScan", ProgramBuffer.ACSC_BUFFER_1, 10, 19);</code>
        /// Example download wstring variable:
        /// <code>WriteVariable("Hello!", "StrVar1");</code> 
        /// </example> 
        public ACSC_WAITBLOCK WriteVariableAsync(Object value, String variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, Int32 from1 = ACSC_NONE, Int32 to1 = ACSC_NONE, Int32 from2 = ACSC_NONE, Int32 to2 = ACSC_NONE)
        {
            if (string.IsNullOrEmpty(variable))
                throw new RALNONOException(605, "Variable name must be specified");

            try
            {
                bool isDouble;
                Object values = ConvertToArray(value, ref from1, ref to1, ref from2, ref to2, out isDouble);

                if (isDouble)
                {
                    return WriteRealAsync(nBuf, variable, from1, to1, from2, to2, (double[])values);
                }
                else
                {
                    return WriteIntegerAsync(nBuf, variable, from1, to1, from2, to2, (Int32[])values);
                }
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        #region WriteSharedMemoryVariable
        /// <summary>
        /// Writes the value of the specified element of a variable to the Shared Memory.
        /// The shared memory should be reserved with a call to the SetSharedMemorySize
        /// function.
        /// </summary>
        /// <param name="value">Value to counter the Specified Variable.</param>
        /// <param name="address">Address in SPiiPlus shared memory to write the variable to.</param>
        /// <param name="from1">Starting index from the first variable range to be written. (Optional)</param>
        /// <param name="to1">Ending index from the first variable range to be written. (Optional)</param>
        /// <param name="from2">Starting index from the second variable range to be written. (Optional)</param>
        /// <param name="to2">Ending index from the second variable range to be written. (Optional)</param>
        /// <exception cref="RALNONOException">Throws an exception when either the overloaded property is incorrectly 
        /// implemented or the communication object handle is invalid; returns the appropaite ACSC error.
        /// </exception>  
        /// <example>
        /// Example writes the value 123 to the location of the first element of variable
        /// ADAPTIVE:
        /// WriteSharedMemoryVariable(123, ADAPTIVE);
        /// Example writes the real variable at address 10. First, the real data type is
        /// declared: float VAR[10] = {0.95, 1.95, ..., 9.95};
        /// WriteSharedMemoryVariable(VAR, 10, 0, 9);
        /// </example>
        public void WriteSharedMemoryVariable(Object value, uint address, Int32 from1 = ACSC_NONE, Int32 to1 = ACSC_NONE, Int32 from2 = ACSC_NONE, Int32 to2 = ACSC_NONE)
        {
            try
            {
                bool isDouble;
                Object values = ConvertToArray(value, ref from1, ref to1, ref from2, ref to2, out isDouble);
                if (isDouble)
                {
                    WriteSharedMemoryReal(address, from1, to1, from2, to2, (double[])values);
                }
                else
                {
                    WriteSharedMemoryInteger(address, from1, to1, from2, to2, (Int32[])values);
                }
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }
        #endregion

        #region Application Analisis
        public ApplicationFileInfo AnalyzeApplication(string fileName)
        {
            try
            {
                // An empty file name is passed natively as null.
                if (fileName == String.Empty)
                    fileName = null;

                IntPtr ptr;
                CheckError(PInvoke.AnalyzeApplication(_handle, fileName, out ptr, null));
                return new ApplicationFileInfo(ptr);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        public String SaveApplication(String fileName, ApplicationFileInfo info)
        {
            Int32 retVal = 0;
            try
            {
                // SaveToNativeForSave returns the index of a section whose text is returned
                // directly, or a negative value when there is none.
                Int32 previewSection = info.SaveToNativeForSave();

                retVal = PInvoke.SaveApplication(this._handle, fileName, (IntPtr)info, null);
                // info is refreshed from native memory before the return code is checked, so its
                // state reflects the call even when it fails.
                info.LoadFromNative();
                CheckError(retVal);

                // Text is returned only when there is no file to write and the section is a text
                // type. Otherwise the result is null.
                if (previewSection >= 0 && string.IsNullOrEmpty(fileName))
                {
                    ACSC_APPSL_FILETYPE type = info.sections[previewSection].type;
                    if (type == ACSC_APPSL_FILETYPE.ACSC_ACSPL ||
                        type == ACSC_APPSL_FILETYPE.ACSC_PAR ||
                        type == ACSC_APPSL_FILETYPE.ACSC_SP ||
                        type == ACSC_APPSL_FILETYPE.ACSC_UNDEFINED)
                    {
                        return info.sections[previewSection].Data;
                    }
                }
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
            return null;
        }

        public ACSC_WAITBLOCK SaveApplicationAsync(string fileName, ApplicationFileInfo info, out string preview)
        {

            ACSC_WAITBLOCK w = new ACSC_WAITBLOCK();
            Int32 retVal = 0;
            preview = null;
            try
            {
                Int32 previewSection = info.SaveToNativeForSave();
                // The async save checks only the immediate return code. Completion is reported
                // through the returned wait block, and preview is set only when there is no file
                // name.
                retVal = PInvoke.SaveApplication(this._handle, fileName, (IntPtr)info, w);
                info.LoadFromNative();
                CheckError(retVal);

                if (previewSection >= 0 && string.IsNullOrEmpty(fileName))
                {
                    ACSC_APPSL_FILETYPE type = info.sections[previewSection].type;
                    if (type == ACSC_APPSL_FILETYPE.ACSC_ACSPL ||
                        type == ACSC_APPSL_FILETYPE.ACSC_PAR ||
                        type == ACSC_APPSL_FILETYPE.ACSC_SP ||
                        type == ACSC_APPSL_FILETYPE.ACSC_UNDEFINED)
                    {
                        preview = info.sections[previewSection].Data;
                    }
                }
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
            return w;
        }

        public string LoadApplication(string fileName, ApplicationFileInfo info, bool isPreview)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new RALNONOException(605, "Variable name must be specified");

            Int32 retVal = 0;
            try
            {
                Int32 previewSection = info.SaveToNativeForLoad(isPreview);

                if (isPreview)
                {
                    // A preview load uses the ACSC_NONE handle, so the file is read without
                    // sending it to the controller.
                    retVal = PInvoke.LoadApplication(new IntPtr(ACSC_NONE), fileName, (IntPtr)info, null);
                }
                else
                {
                    retVal = PInvoke.LoadApplication(this._handle, fileName, (IntPtr)info, null);
                }
                info.LoadFromNative();
                CheckError(retVal);

                // The non-short-circuit & evaluates both operands, and both are plain values, so
                // the result is the same as with &&.
                if (previewSection >= 0 & isPreview)
                {
                    ACSC_APPSL_FILETYPE type = info.sections[previewSection].type;
                    if (type == ACSC_APPSL_FILETYPE.ACSC_ACSPL ||
                        type == ACSC_APPSL_FILETYPE.ACSC_PAR ||
                        type == ACSC_APPSL_FILETYPE.ACSC_SP)
                    {
                        return info.sections[previewSection].Data;
                    }
                }
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
            return null;
        }


        public ACSC_WAITBLOCK LoadApplicationAsync(string fileName, ApplicationFileInfo info, bool isPreview, out string preview)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new RALNONOException(605, "Variable name must be specified");

            ACSC_WAITBLOCK w = new ACSC_WAITBLOCK();
            Int32 retVal = 0;
            preview = null;
            try
            {
                Int32 previewSection = info.SaveToNativeForLoad(isPreview);
                if (isPreview)
                {
                    retVal = PInvoke.LoadApplication(new IntPtr(ACSC_NONE), fileName, (IntPtr)info, w);
                }
                else
                {
                    retVal = PInvoke.LoadApplication(this._handle, fileName, (IntPtr)info, w);
                }
                info.LoadFromNative();
                CheckError(retVal);

                if (previewSection >= 0 & isPreview)
                {
                    ACSC_APPSL_FILETYPE type = info.sections[previewSection].type;
                    if (type == ACSC_APPSL_FILETYPE.ACSC_ACSPL ||
                        type == ACSC_APPSL_FILETYPE.ACSC_PAR ||
                        type == ACSC_APPSL_FILETYPE.ACSC_SP)
                    {
                        preview = info.sections[previewSection].Data;
                    }
                }
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
            return w;
        }
        #endregion

        #endregion
    }
}
