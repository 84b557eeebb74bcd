using System;

namespace RALNONO.SPiiPlusNET
{
  partial class Api
  {
        /// <summary>
        /// Writes values to the specific ACSPL+ variable type. Applicable for PVT buffer nBuffer only
        /// </summary>
        /// <param name="value">Buffer variable(array of int for on-board buffer or array of double for host 
        /// buffer. Buffer sizes:Order - [4096], VelocityProfile - [4096],Cutting - [8192],Host - [4096]</param>
        /// <param name="variable">RALNONO buffer variable name</param>
        /// <param name="nBuf">RALNONO buffer name</param>
        /// <param name="from1">Buffer range first index</param>
        /// <param name="to1">Buffer range second index</param>
        /// <param name="from2">Not used</param>
        /// <param name="to2">Not used</param>
        public void WriteVariable(object value, string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE,
                                                        int from1 = Api.ACSC_NONE, int to1 = Api.ACSC_NONE,
                                                        int from2 = Api.ACSC_NONE, int to2 = Api.ACSC_NONE)
        {
            bool doubleType;
            // Checked before the try so an empty name reports code 605 directly instead of going
            // through ParseException.
            if (String.IsNullOrEmpty(variable))
                throw new RALNONOException(ErrorBadFormat, Tables.strTbl.GetRALNONOString(RALNONOString.NET_0));
            try
            {
                // Normalizes the value into an int[] or double[] and may adjust the range indices
                // through ref. doubleType reports which array type was produced, and the cast
                // below must match it.
                object sendArray = ValidateWriteVariableType(value, ref from1, ref to1, ref from2, ref to2, out doubleType);
                if (doubleType)
                    this.WriteReal(nBuf, variable, from1, to1, from2, to2, (double[])sendArray);
                else
                    this.WriteInteger(nBuf, variable, from1, to1, from2, to2, (int[])sendArray);
            }
            catch (Exception exc)
            {
                // Any failure, including an invalid cast or a native error, reaches the caller as
                // the exception produced by ParseException.
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Asynchronously down-loads values of the specific ACSPL+ variable
        /// </summary>
        /// <param name="value">Values to send. Buffer variable (array of int for on-board buffer or array of double for host
        /// buffer.Buffer sizes:Order - [4096], VelocityProfile - [4096],Cutting - [8192],Host - [4096]</param>
        /// <param name="variable">RALNONO buffer variable name</param>
        /// <param name="nBuf">RALNONO buffer name</param>
        /// <param name="from1"> Buffer range first index</param>
        /// <param name="to1">Buffer range second index</param>
        /// <param name="from2">Not used</param>
        /// <param name="to2">Not used</param>
        /// <returns>Wait block handle through which the state of the call could be monitored</returns>
        public ACSC_WAITBLOCK WriteVariableAsync(object value, string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE,
                                                                int from1 = Api.ACSC_NONE, int to1 = Api.ACSC_NONE,
                                                                int from2 = Api.ACSC_NONE, int to2 = Api.ACSC_NONE)
        {
            bool doubleType;
            if (String.IsNullOrEmpty(variable))
                throw new RALNONOException(ErrorBadFormat, Tables.strTbl.GetRALNONOString(RALNONOString.NET_0));
            try
            {
                // Same preparation as the synchronous write. The returned wait block is the only
                // way to observe when the asynchronous write completes.
                object sendArray = ValidateWriteVariableType(value, ref from1, ref to1, ref from2, ref to2, out doubleType);
                if (doubleType)
                    return this.WriteRealAsync(nBuf, variable, from1, to1, from2, to2, (double[])sendArray);
                else
                    return this.WriteIntegerAsync(nBuf, variable, from1, to1, from2, to2, (int[])sendArray);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Down-loads values to the specific section of the controller shared memory variable
        /// </summary>
        /// <param name="value">Values to send. (Array of int or array of double for shared memory variable) </param>
        /// <param name="address">Address of the source buffer in the controller shared memory 
        /// (can be obtain through DPEEK(Address)	command</param>
        /// <param name="from1">Buffer range first index</param>
        /// <param name="to1">Buffer range second index</param>
        /// <param name="from2">Not used</param>
        /// <param name="to2">Not used</param>
        public void WriteSharedMemoryVariable(object value, uint address,
                                                     int from1 = Api.ACSC_NONE, int to1 = Api.ACSC_NONE,
                                                     int from2 = Api.ACSC_NONE, int to2 = Api.ACSC_NONE)
        {
            bool doubleType;
            try
            {
                // Shared memory is addressed by a raw address instead of a name, so there is no
                // name check before the write.
                object sendArray = ValidateWriteVariableType(value, ref from1, ref to1, ref from2, ref to2, out doubleType);
                if (doubleType)
                    this.WriteSharedMemoryReal(address, from1, to1, from2, to2, (double[])sendArray);
                else
                    this.WriteSharedMemoryInteger(address, from1, to1, from2, to2, (int[])sendArray);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Analyzes the application file
        /// </summary>
        /// <param name="fileName">Configuration file name</param>
        /// <returns>Information about the application</returns>
        public ApplicationFileInfo AnalyzeApplication(String fileName)
        {
            try
            {
                // An empty name is passed to the native side as null, so "" and null behave the
                // same.
                if (fileName == string.Empty) fileName = null;
                // The native call allocates the result and hands back a pointer.
                // ApplicationFileInfo wraps it, and FreeApplication releases it through Handle.
                ValidateAndThrowException(PInvoke.AnalyzeApplication(m_Handle, fileName, out IntPtr applicationFileInfo, null));
                return new ApplicationFileInfo(applicationFileInfo);
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }


        /// <summary>
        /// Saves changes to configuration file
        /// </summary>
        /// <param name="fileName">Configuration file name</param>
        /// <param name="info">Information to save</param>
        /// <returns name="preview">If save to file from memory returns source file text</returns>
        public string SaveApplication(String fileName, ApplicationFileInfo info)
        {
            int AxisIndex = -1;
            int commandStatus = 0;

            try
            {
                // Returns the index of the section that holds the text produced by a save from
                // memory, or a negative value when there is none.
                AxisIndex = info.SaveToNativeForSave(); //Convert managed info to native
                commandStatus = PInvoke.SaveApplication(m_Handle, fileName, (IntPtr)info, null);
                // Copied back before ValidateAndThrowException so the managed info is updated even when the
                // save fails and an exception follows.
                info.LoadFromNative();

                ValidateAndThrowException(commandStatus);

                // An empty or null file name means save to memory. Only then does the native call
                // fill the section's Data with the generated source text.
                if (AxisIndex >= 0 && String.IsNullOrEmpty(fileName)) //Valid only for save from memory
                {
                    // Only text-based section types carry readable source in Data. Other types are
                    // not returned.
                    ACSC_APPSL_FILETYPE filetype = info.sections[AxisIndex].type;
                    if (filetype == ACSC_APPSL_FILETYPE.ACSC_ACSPL ||
                        filetype == ACSC_APPSL_FILETYPE.ACSC_PAR ||
                        filetype == ACSC_APPSL_FILETYPE.ACSC_SP ||
                        filetype == ACSC_APPSL_FILETYPE.ACSC_NONE)
                    {
                        return info.sections[AxisIndex].Data;
                    }
                }
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }

            // Reached when saving to a file, when no section index was returned, or when the
            // section type carries no text.
            return null;
        }

        /// <summary>
        /// Asynchronously saves changes to configuration file
        /// </summary>
        /// <param name="fileName">Configuration file name</param>
        /// <param name="info">Information to save</param>
        /// <param name="preview">If save to file from memory returns source file text</param>
        /// <returns>Wait block handle through which the state of the call could be monitored</returns>
        public ACSC_WAITBLOCK SaveApplicationAsync(String fileName, ApplicationFileInfo info, out string preview)
        {
            int AxisIndex = -1;

            // Created before the native call so the native side can record completion state in it.
            // The same instance is returned to the caller.
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            int commandStatus = 0;
            preview = null;

            try
            {
                AxisIndex = info.SaveToNativeForSave(); //Convert managed info to native
                // Passing the wait block makes the native save asynchronous. Without it, as in
                // SaveApplication, the call completes before returning.
                commandStatus = PInvoke.SaveApplication(m_Handle, fileName, (IntPtr)info, waitBlock);
                info.LoadFromNative();

                ValidateAndThrowException(commandStatus);

                if (AxisIndex >= 0 && String.IsNullOrEmpty(fileName)) //Valid only for save from memory
                {
                    ACSC_APPSL_FILETYPE filetype = info.sections[AxisIndex].type;
                    if (filetype == ACSC_APPSL_FILETYPE.ACSC_ACSPL ||
                        filetype == ACSC_APPSL_FILETYPE.ACSC_PAR ||
                        filetype == ACSC_APPSL_FILETYPE.ACSC_SP ||
                        filetype == ACSC_APPSL_FILETYPE.ACSC_NONE)
                    {
                        preview = info.sections[AxisIndex].Data;
                    }
                }
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }

            return waitBlock;
        }

        /// <summary>
        /// Loads a controller configuration from a file
        /// </summary>
        /// <param name="fileName">Configuration file name</param>
        /// <param name="info">Result of loading</param>
        /// <param name="isPreview">Preview without programming flash</param>
        /// <returns>Preview source file if save to file from memory (file name and information was set as null)</returns>
        public string LoadApplication(String fileName, ApplicationFileInfo info, bool isPreview)
        {
            // Loading needs a real file. An empty name is rejected before any native memory is
            // touched, whereas SaveApplication treats an empty name as a save to memory.
            if (String.IsNullOrEmpty(fileName))
                throw new RALNONOException(ErrorBadFormat, Tables.strTbl.GetRALNONOString(RALNONOString.NET_0));

            int AxisIndex = -1;
            int commandStatus = 0;

            try
            {
                // Marshals the managed info into native memory and returns the index of the
                // section whose text can be returned as preview, or a negative value when there is
                // none.
                AxisIndex = info.SaveToNativeForLoad(isPreview); //Convert managed info to native
                // In preview the connection handle is replaced by -1, so the native loader reads
                // and parses the file without programming the controller's flash.
                commandStatus = PInvoke.LoadApplication(isPreview ? new IntPtr(-1) : m_Handle, fileName, (IntPtr)info, null);
                // Native results are copied back into the managed info before the status is
                // checked, so the caller's info reflects what the native side wrote even when
                // ValidateAndThrowException throws.
                info.LoadFromNative();

                ValidateAndThrowException(commandStatus);

                if (AxisIndex >= 0 & isPreview) //Valid only for preview from memory
                {
                    ACSC_APPSL_FILETYPE filetype = info.sections[AxisIndex].type;
                    // Unlike the save path, ACSC_NONE is not accepted here, so a preview of an
                    // untyped section returns null.
                    if (filetype == ACSC_APPSL_FILETYPE.ACSC_ACSPL || filetype == ACSC_APPSL_FILETYPE.ACSC_PAR ||
                        filetype == ACSC_APPSL_FILETYPE.ACSC_SP)
                    {
                        return info.sections[AxisIndex].Data;
                    }
                }
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }

            // Reached when not previewing, when no section index was returned, or when the section
            // type is not a text type.
            return null;
        }

        /// <summary>
        /// Asynchronously loads a controller configuration from a file
        /// </summary>
        /// <param name="fileName">Configuration file name</param>
        /// <param name="info">Result of loading</param>
        /// <param name="isPreview">Preview without programming flash</param>
        /// <returns>Wait block handle through which the state of the call could be monitored. Input value for WaitForDownload is preview</returns>
        public ACSC_WAITBLOCK LoadApplicationAsync(String fileName, ApplicationFileInfo info, bool isPreview, out string preview)
        {
            if (String.IsNullOrEmpty(fileName))
                throw new RALNONOException(ErrorBadFormat, Tables.strTbl.GetRALNONOString(RALNONOString.NET_0));

            int AxisIndex = -1;
            // Created up front and passed to the native loader, which uses it to report the
            // progress of the asynchronous load.
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            int commandStatus = 0;
            preview = null;

            try
            {
                AxisIndex = info.SaveToNativeForLoad(isPreview); //Convert managed info to native
                commandStatus = PInvoke.LoadApplication(isPreview ? new IntPtr(-1) : m_Handle, fileName, (IntPtr)info, waitBlock);
                info.LoadFromNative();

                ValidateAndThrowException(commandStatus);

                if (AxisIndex >= 0 & isPreview) //Valid only for preview from memory
                {
                    ACSC_APPSL_FILETYPE filetype = info.sections[AxisIndex].type;
                    if (filetype == ACSC_APPSL_FILETYPE.ACSC_ACSPL || filetype == ACSC_APPSL_FILETYPE.ACSC_PAR ||
                        filetype == ACSC_APPSL_FILETYPE.ACSC_SP)
                    {
                        preview = info.sections[AxisIndex].Data;
                    }
                }
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }

            return waitBlock;
        }

        public void FreeApplication(ApplicationFileInfo info)
        {
            // Null is rejected outside the try so it is reported with its own error code rather
            // than being wrapped by ParseException.
            if (null == info)
                throw new RALNONOException(ErrorNullValue, Tables.strTbl.GetRALNONOString(RALNONOString.NET_zero));

            try
            {
                // A zero handle means nothing is allocated or it was already freed, so a repeated
                // call is a no-op.
                if (info.Handle != System.IntPtr.Zero)
                {
                    ValidateAndThrowException(PInvoke.FreeApplication(info.Handle));
                    // Cleared only after a successful free. If ValidateAndThrowException throws, the handle is
                    // kept so the free can be retried.
                    info.Handle = System.IntPtr.Zero;
                }
            }
            catch (Exception exc)
            {
                throw ParseException(exc);
            }
        }

        /// <summary>
        /// Subscriptions are stored in a backing multicast delegate. Removing a handler that was
        /// never added leaves the delegate unchanged.
        /// </summary>
        public event BufferEventHandler ACSPLPROGRAM
        {
            add { _acsplProgram += value; }
            remove { _acsplProgram -= value; }
        }

        public event DefaultAxisEventHandler ACSPLPROGRAMEX
        {
            add { _acsplProgramEx += value; }
            remove { _acsplProgramEx -= value; }
        }

        public event DefaultAxisEventHandler COMMCHANNELCLOSED
        {
            add { _commChannelClosed += value; }
            remove { _commChannelClosed -= value; }
        }

        public event DefaultAxisEventHandler CYCLE
        {
            add { _cycle += value; }
            remove { _cycle -= value; }
        }

        public event DefaultAxisEventHandler EMERGENCY
        {
            add { _emergency += value; }
            remove { _emergency -= value; }
        }

        public event DefaultAxisEventHandler ETHERCATERROR
        {
            add { _etherCatError += value; }
            remove { _etherCatError -= value; }
        }

        /// <summary>
        /// Input notifications use their own handler type, unlike the axis and buffer events.
        /// </summary>
        public event InputEventHandler INPUT
        {
            add { _input += value; }
            remove { _input -= value; }
        }

        public event AxisEventHandler LOGICALMOTIONEND
        {
            add { _logicalMotionEnd += value; }
            remove { _logicalMotionEnd -= value; }
        }

        public event AxisEventHandler MARK1
        {
            add { _mark1 += value; }
            remove { _mark1 -= value; }
        }

        public event AxisEventHandler MARK2
        {
            add { _mark2 += value; }
            remove { _mark2 -= value; }
        }

        public event DefaultAxisEventHandler MESSAGE
        {
            add { _message += value; }
            remove { _message -= value; }
        }

        public event AxisEventHandler MOTIONFAILURE
        {
            add { _motionFailure += value; }
            remove { _motionFailure -= value; }
        }

        public event AxisEventHandler MOTIONPHASECHANGE
        {
            add { _motionPhaseChange += value; }
            remove { _motionPhaseChange -= value; }
        }

        public event AxisEventHandler MOTIONSTART
        {
            add { _motionStart += value; }
            remove { _motionStart -= value; }
        }

        public event AxisEventHandler MOTORFAILURE
        {
            add { _motorFailure += value; }
            remove { _motorFailure -= value; }
        }

        public event DefaultAxisEventHandler NEWSEGM
        {
            add { _newSegm += value; }
            remove { _newSegm -= value; }
        }

        public event AxisEventHandler PEG
        {
            add { _peg += value; }
            remove { _peg -= value; }
        }

        public event AxisEventHandler PHYSICALMOTIONEND
        {
            add { _physicalMotionEnd += value; }
            remove { _physicalMotionEnd -= value; }
        }

        /// <summary>
        /// Uses the buffer handler type, like ACSPLPROGRAM, so subscribers receive buffer
        /// information rather than axis information.
        /// </summary>
        public event BufferEventHandler PROGRAMEND
        {
            add { _programEnd += value; }
            remove { _programEnd -= value; }
        }

        public event DefaultAxisEventHandler SOFTWAREESTOP
        {
            add { _softwareEStop += value; }
            remove { _softwareEStop -= value; }
        }

        public event DefaultAxisEventHandler SYSTEMERROR
        {
            add { _systemError += value; }
            remove { _systemError -= value; }
        }

        public event AxisEventHandler TRIGGER
        {
            add { _trigger += value; }
            remove { _trigger -= value; }
        }

    }
}
