/*
 * Wraps native controller functions behind instance methods of Api, each forwarding the stored
 * _handle and its arguments to a function on PInvoke. Most operations come in pairs: the blocking
 * form passes null as the last argument and hands the native return code to CheckError, while the
 * Async form creates a new ACSC_WAITBLOCK, passes it in place of null, skips CheckError and
 * returns the wait block to the caller. The calls cover timeouts and communication options,
 * program buffers and breakpoints, variable reads and writes, log files, motion profile values,
 * positions and velocities, enabling axes, grouping and motion commands. The only state used is
 * the _handle field, which every call shares except GetLibraryVersion, FlushLogFile and
 * FlushSCLogFile.
 */
using System;
using System.Text;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// Returns the native result directly; unlike SetTimeout and most methods here, it is not
        /// passed through CheckError.
        /// </summary>
        public int GetQueueOverflowTimeout()
        {
            var timeout = PInvoke.GetQueueOverflowTimeout(_handle);
            return timeout;
        } 
        
        /// <summary>
        /// Sends the timeout through the handle and hands the native return code to CheckError;
        /// nothing is returned to the caller.
        /// </summary>
        public void SetTimeout(int timeout)
        {
            CheckError(PInvoke.SetTimeout(_handle, timeout));
        }
        /// <summary>
        /// Same shape as GetQueueOverflowTimeout: the native int is returned as is, without
        /// CheckError.
        /// </summary>
        public int GetTimeout()
        {
            var timeout = PInvoke.GetTimeout(_handle);
            return timeout;
        }
        /// <summary>
        /// A separate native query from GetTimeout; its result is likewise returned without going
        /// through CheckError.
        /// </summary>
        public int GetDefaultTimeout()
        {
            var timeout = PInvoke.GetDefaultTimeout(_handle);
            return timeout;
        }

        /// <summary>
        /// The count is passed through unchanged; no range check is made on this side, so zero or
        /// negative values reach the native call as given.
        /// </summary>
        public void SetIterations(int iterations)
        {
            CheckError(PInvoke.SetIterations(_handle, iterations));
        }

        /// <summary>
        /// The flags value goes to the native call exactly as the caller combined it, and the
        /// native return code goes to CheckError.
        /// </summary>
        public void SetCommOptions(CommOptions options)
        {
            CheckError(PInvoke.SetCommOptions(_handle, options));
        }

        public CommOptions GetCommOptions()
        {
            // A ref argument must be definitely assigned in C#, so options starts at ACSC_NONE; if
            // the native call leaves it unwritten, ACSC_NONE is what comes back.
            var options = CommOptions.ACSC_NONE;
            // CheckError runs before the return, so options is handed back only after the native
            // status has been passed to it.
            CheckError(PInvoke.GetCommOptions(_handle, ref options));
            return options;
        }

        /// <summary>
        /// Passing null as the wait block selects the blocking form whose return code CheckError
        /// receives; buffer and line go through as given.
        /// </summary>
        public void ClearBreakpoints(ProgramBuffer buffer, int line)
        {
            CheckError(PInvoke.ClearBreakpoints(_handle, buffer, line, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK ClearBreakpointsAsync(ProgramBuffer buffer, int line)
        {
            // Each call builds a new wait block and hands it to the native call where the blocking
            // form passes null.
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            // The native return value is not sent to CheckError here; the caller gets only the
            // wait block.
            PInvoke.ClearBreakpoints(_handle, buffer, line, waitBlock);

            return waitBlock;
        }

        public void SetBreakpoint(ProgramBuffer buffer, int line)
        {
            CheckError(PInvoke.SetBreakpoint(_handle, buffer, line, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetBreakpointAsync(ProgramBuffer buffer, int line)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetBreakpoint(_handle, buffer, line, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// No handle is passed, so this works on an Api whose _handle was never set, and the raw
        /// uint comes back without CheckError.
        /// </summary>
        public uint GetLibraryVersion()
        {
            return PInvoke.GetLibraryVersion();
        }

        public void LoadBuffer(ProgramBuffer buffer, string text)
        {
            // The length is text.Length, a count of UTF-16 chars, with 0 used when text is null so
            // a null text reaches the native call instead of throwing here; a 12-char text sends
            // 12.
            CheckError(PInvoke.LoadBuffer(_handle, buffer, text, (text != null) ? text.Length : 0, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK LoadBufferAsync(ProgramBuffer buffer, string text)
        {
            // The same null-guarded length as LoadBuffer is computed; text and its length go to
            // the native call together with the new wait block.
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.LoadBuffer(_handle, buffer, text, (text != null) ? text.Length : 0, waitBlock);

            return waitBlock;
        }

        public void LoadBufferIgnoreServiceLines(ProgramBuffer buffer, string text)
        {
            // Differs from LoadBuffer only in the native function it calls; text and its
            // null-guarded length are formed the same way.
            CheckError(PInvoke.LoadBufferIgnoreServiceLines(_handle, buffer, text, (text != null) ? text.Length : 0, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK LoadBufferIgnoreServiceLinesAsync(ProgramBuffer buffer, string text)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.LoadBufferIgnoreServiceLines(_handle, buffer, text, (text != null) ? text.Length : 0, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Takes only a file name and no ProgramBuffer, so the caller chooses no buffer here.
        /// </summary>
        public void LoadBuffersFromFile(string filename)
        {
            CheckError(PInvoke.LoadBuffersFromFile(_handle, filename, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK LoadBuffersFromFileAsync(string filename)
        {
            // The file name is handed on unchanged; nothing on this side checks that it names an
            // existing file before the native call.
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.LoadBuffersFromFile(_handle, filename, waitBlock);

            return waitBlock;
        }

        public void AppendBuffer(ProgramBuffer buffer, string text)
        {
            // Built like LoadBuffer: the text and its length, 0 for null, go to a separate native
            // append function.
            CheckError(PInvoke.AppendBuffer(_handle, buffer, text, (text != null) ? text.Length : 0, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK AppendBufferAsync(ProgramBuffer buffer, string text)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            // Same length rule as AppendBuffer, with the wait block taking the place of null.
            PInvoke.AppendBuffer(_handle, buffer, text, (text != null) ? text.Length : 0, waitBlock);

            return waitBlock;
        }

        public void DownloadBuffer(ProgramBuffer buffer, string text)
        {
            // Another text-plus-length call of the LoadBuffer shape, aimed at its own native
            // download function.
            CheckError(PInvoke.DownloadBuffer(_handle, buffer, text, (text != null) ? text.Length : 0, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK DownloadBufferAsync(ProgramBuffer buffer, string text)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.DownloadBuffer(_handle, buffer, text, (text != null) ? text.Length : 0, waitBlock);

            return waitBlock;
        }

        public void ClearBuffer(ProgramBuffer buffer, int fromLine, int toLine)
        {
            // fromLine and toLine are passed through as given; their order and range are not
            // checked on this side.
            CheckError(PInvoke.ClearBuffer(_handle, buffer, fromLine, toLine, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK ClearBufferAsync(ProgramBuffer buffer, int fromLine, int toLine)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.ClearBuffer(_handle, buffer, fromLine, toLine, waitBlock);

            return waitBlock;
        }

        public void CompileBuffer(ProgramBuffer buffer)
        {
            // Only the buffer is sent, with null selecting the blocking form.
            CheckError(PInvoke.CompileBuffer(_handle, buffer, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK CompileBufferAsync(ProgramBuffer buffer)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.CompileBuffer(_handle, buffer, waitBlock);

            return waitBlock;
        }

        public void RunBuffer(ProgramBuffer buffer, string label)
        {
            // label is passed as a string, possibly null; no check or trimming happens before the
            // native call.
            CheckError(PInvoke.RunBuffer(_handle, buffer, label, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK RunBufferAsync(ProgramBuffer buffer, string label)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
                       
            PInvoke.RunBuffer(_handle, buffer, label, waitBlock);

            return waitBlock;
        }

        public void StopBuffer(ProgramBuffer buffer)
        {
            // Stop and suspend differ only in the native function called; both take just the
            // buffer.
            CheckError(PInvoke.StopBuffer(_handle, buffer, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK StopBufferAsync(ProgramBuffer buffer)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.StopBuffer(_handle, buffer, waitBlock);

            return waitBlock;
        }

        public void SuspendBuffer(ProgramBuffer buffer)
        {
            CheckError(PInvoke.SuspendBuffer(_handle, buffer, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SuspendBufferAsync(ProgramBuffer buffer)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SuspendBuffer(_handle, buffer, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Declared without an access modifier, so it is private to Api and reachable only from its
        /// own members.
        /// </summary>
        void ReadInteger(ProgramBuffer nBuf, string var, int from1,
                         int to1, int from2, int to2, int[] values)
        {
            // values is the caller's own array; no array is allocated or sized from the two
            // from/to ranges here, and all four bounds pass through unchanged.
            CheckError(PInvoke.ReadInteger(_handle, nBuf, var, from1, to1, from2, to2, values, null));
        }

        //Returns ACSC_WAITBLOCK
        ACSC_WAITBLOCK ReadIntegerAsync(ProgramBuffer nBuf, string var, int from1,
                         int to1, int from2, int to2, int[] values)
        {
            // Private like ReadInteger; the caller's values array goes to the native call with the
            // wait block, and only the wait block comes back.
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.ReadInteger(_handle, nBuf, var, from1, to1, from2, to2, values, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Also private; the two from/to pairs and the caller's values array go unchanged to the
        /// native write function.
        /// </summary>
        void WriteInteger(ProgramBuffer nBuf, string var, int from1,
                          int to1, int from2, int to2, int[] values)
        {
            CheckError(PInvoke.WriteInteger(_handle, nBuf, var, from1, to1, from2, to2, values, null));
        }

        //Returns ACSC_WAITBLOCK
        ACSC_WAITBLOCK WriteIntegerAsync(ProgramBuffer nBuf, string var, int from1,
                          int to1, int from2, int to2, int[] values)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.WriteInteger(_handle, nBuf, var, from1, to1, from2, to2, values, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Private double-typed counterpart of ReadInteger; values is a double[] the caller
        /// provides.
        /// </summary>
        void ReadReal(ProgramBuffer nBuf, string var, int from1,
                      int to1, int from2, int to2, double[] values)
        {
            CheckError(PInvoke.ReadReal(_handle, nBuf, var, from1, to1, from2, to2, values, null));
        }

        //Returns ACSC_WAITBLOCK
        ACSC_WAITBLOCK ReadRealAsync(ProgramBuffer nBuf, string var, int from1,
                      int to1, int from2, int to2, double[] values)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.ReadReal(_handle, nBuf, var, from1, to1, from2, to2, values, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Private, like the other integer and real accessors; values is the caller's double[]
        /// passed straight through.
        /// </summary>
        void WriteReal(ProgramBuffer nBuf, string var, int from1,
                       int to1, int from2, int to2, double[] values)
        {
            CheckError(PInvoke.WriteReal(_handle, nBuf, var, from1, to1, from2, to2, values, null));
        }

        /// <summary>
        /// Private; returns the wait block handed to the native WriteReal call along with the
        /// caller's values.
        /// </summary>
        ACSC_WAITBLOCK WriteRealAsync(ProgramBuffer nBuf, string var, int from1,
                       int to1, int from2, int to2, double[] values)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.WriteReal(_handle, nBuf, var, from1, to1, from2, to2, values, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Public, unlike the private integer and real accessors; StringBuilder is the usual
        /// P/Invoke type for a text buffer the native side writes into.
        /// </summary>
        public void ReadString(ProgramBuffer nBuf, string var, int from1, int to1,
                               int from2, int to2, StringBuilder strings, ushort stringSize)
        {
            // The text is read into strings, a buffer of stringSize characters; this method returns
            // nothing.
            CheckError(PInvoke.ReadString(_handle, nBuf, var, from1, to1, from2, to2,
                                          strings, stringSize, null));
        }

        /// <summary>
        /// Public async counterpart of ReadString; the caller's StringBuilder and stringSize go to
        /// the native call with a fresh wait block.
        /// </summary>
        public ACSC_WAITBLOCK ReadStringAsync(ProgramBuffer nBuf, string var, int from1, int to1,
                               int from2, int to2, StringBuilder strings, ushort stringSize)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.ReadString(_handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Here strings is a plain string, since it is only sent; stringSize comes from the caller
        /// and is not derived from strings.Length, unlike the buffer-loading calls.
        /// </summary>
        public void WriteString(ProgramBuffer nBuf, string var, int from1,
                                int to1, int from2, int to2, string strings, ushort stringSize)
        {
            CheckError(PInvoke.WriteString(_handle, nBuf, var, from1, to1, from2, to2,
                                           strings, stringSize, null));
        }

        /// <summary>
        /// As WriteString, but returns the wait block; stringSize again comes from the caller
        /// rather than from the string.
        /// </summary>
        public ACSC_WAITBLOCK WriteStringAsync(ProgramBuffer nBuf, string var, int from1,
                                int to1, int from2, int to2, string strings, ushort stringSize)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.WriteString(_handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Takes only the handle; the native status goes to CheckError and nothing is returned, as
        /// with ReleaseComm below.
        /// </summary>
        public void CaptureComm()
        {
            CheckError(PInvoke.CaptureComm(_handle));
        }

        public void ReleaseComm()
        {
            CheckError(PInvoke.ReleaseComm(_handle));
        }

        /// <summary>
        /// fileName is passed unchanged to the native open call; OpenSCLogFile below calls a
        /// separate native function.
        /// </summary>
        public void OpenLogFile(string fileName)
        {
            CheckError(PInvoke.OpenLogFile(_handle, fileName));
        }

        public void OpenSCLogFile(string fileName)
        {
            CheckError(PInvoke.OpenSCLogFile(_handle, fileName));
        }

        /// <summary>
        /// Takes no file name, only the handle; CloseSCLogFile below is the SC counterpart.
        /// </summary>
        public void CloseLogFile()
        {
            CheckError(PInvoke.CloseLogFile(_handle));
        }

        public void CloseSCLogFile()
        {
            CheckError(PInvoke.CloseSCLogFile(_handle));
        }

        public void WriteLogFile(string buf)
        {
            // buf and its length go out together, with 0 used when buf is null; a 20-char buf
            // sends 20.
            CheckError(PInvoke.WriteLogFile(_handle, buf, (buf != null) ? buf.Length : 0));
        }

        public void WriteSCLogFile(string buf)
        {
            // Same null-guarded length as WriteLogFile, sent to the SC log function.
            CheckError(PInvoke.WriteSCLogFile(_handle, buf, (buf != null) ? buf.Length : 0));
        }

        /// <summary>
        /// No handle is passed, only filename, so this call is not tied to this instance's _handle.
        /// </summary>
        public void FlushLogFile(string filename)
        {
            CheckError(PInvoke.FlushLogFile(filename));
        }

        /// <summary>
        /// bClear is passed through as a bool; like FlushLogFile, no handle is used.
        /// </summary>
        public void FlushSCLogFile(string filename, bool bClear)
        {
            CheckError(PInvoke.FlushSCLogFile(filename, bClear));
        }

        /// <summary>
        /// Reads log text into one large StringBuilder and trims the result to the size the native
        /// call reports.
        /// </summary>
        public string GetLogData()
        {
            // The capacity of at least 2,000,000 chars bounds how much log text one call can take
            // in; the builder starts empty.
            StringBuilder builder = new StringBuilder(2000000);
            Int32 sizereqired = 0;
            // builder.Capacity is passed as the buffer size, so the native side is told the room
            // reserved above; sizereqired comes back by ref.
            CheckError(PInvoke.GetLogData(_handle, builder, builder.Capacity, ref sizereqired, null));
            // Trims only when the builder holds more than sizereqired: 12 chars with sizereqired 8
            // returns the first 8, while 5 chars with sizereqired 8 returns all 5. A sizereqired
            // of 0 with a non-empty builder yields an empty string, and a negative one makes
            // ToString throw ArgumentOutOfRangeException.
            if (builder.Length <= sizereqired)
                return builder.ToString();
            else
                return builder.ToString(0, sizereqired);
        }

        public ACSC_WAITBLOCK GetLogDataAsync()
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            // sizereqired is a local passed by ref and is not returned; only the wait block
            // reaches the caller.
            Int32 sizereqired = 0;
            PInvoke.GetLogData(_handle, null, 1024, ref sizereqired, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// velocity goes through unchanged; no range or sign check happens on this side.
        /// </summary>
        public void SetVelocity(Axis axis, double velocity)
        {
            CheckError(PInvoke.SetVelocity(_handle, axis, velocity, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetVelocityAsync(Axis axis, double velocity)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetVelocity(_handle, axis, velocity, waitBlock);

            return waitBlock;
        }

        public double GetVelocity(Axis axis)
        {
            // The ref local starts at 0, as C# requires for ref, and is returned after CheckError;
            // if the native call leaves it unwritten, 0 comes back.
            double velocity = 0;
            CheckError(PInvoke.GetVelocity(_handle, axis, ref velocity, null));
            return velocity;
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GetVelocityAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            // velocity is a method local passed by ref, so any value written into it stays inside
            // this method; the caller receives only the wait block.
            double velocity = 0;
            PInvoke.GetVelocity(_handle, axis, ref velocity, waitBlock);

            return waitBlock;
        }

        public void SetAcceleration(Axis axis, double acceleration)
        {
            CheckError(PInvoke.SetAcceleration(_handle, axis, acceleration, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetAccelerationAsync(Axis axis, double acceleration)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetAcceleration(_handle, axis, acceleration, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Same pattern as GetVelocity: a zeroed ref local, CheckError, then the value.
        /// </summary>
        public double GetAcceleration(Axis axis)
        {
            double acceleration = 0;
            CheckError(PInvoke.GetAcceleration(_handle, axis, ref acceleration, null));
            return acceleration;
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GetAccelerationAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            // As in GetVelocityAsync, the ref local is not returned; only the wait block is.
            double acceleration = 0;
            PInvoke.GetAcceleration(_handle, axis, ref acceleration, waitBlock);

            return waitBlock;
        }

        public void SetDeceleration(Axis axis, double deceleration)
        {
            CheckError(PInvoke.SetDeceleration(_handle, axis, deceleration, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetDecelerationAsync(Axis axis, double deceleration)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetDeceleration(_handle, axis, deceleration, waitBlock);

            return waitBlock;
        }

        public double GetDeceleration(Axis axis)
        {
            double deceleration = 0;
            CheckError(PInvoke.GetDeceleration(_handle, axis, ref deceleration, null));
            return deceleration;
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GetDecelerationAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double deceleration = 0;
            PInvoke.GetDeceleration(_handle, axis, ref deceleration, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// jerk is forwarded unchanged, like the other profile values.
        /// </summary>
        public void SetJerk(Axis axis, double jerk)
        {
            CheckError(PInvoke.SetJerk(_handle, axis, jerk, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetJerkAsync(Axis axis, double jerk)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetJerk(_handle, axis, jerk, waitBlock);

            return waitBlock;
        }

        public double GetJerk(Axis axis)
        {
            double jerk = 0;
            CheckError(PInvoke.GetJerk(_handle, axis, ref jerk, null));
            return jerk;
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GetJerkAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double jerk = 0;
            PInvoke.GetJerk(_handle, axis, ref jerk, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Kill deceleration has its own setter and native function, separate from SetDeceleration.
        /// </summary>
        public void SetKillDeceleration(Axis axis, double killDeceleration)
        {
            CheckError(PInvoke.SetKillDeceleration(_handle, axis, killDeceleration, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetKillDecelerationAsync(Axis axis, double killDeceleration)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetKillDeceleration(_handle, axis, killDeceleration, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Reads through a zeroed ref local and returns it after CheckError.
        /// </summary>
        public double GetKillDeceleration(Axis axis)
        {
            double killDeceleration = 0;
            CheckError(PInvoke.GetKillDeceleration(_handle, axis, ref killDeceleration, null));
            return killDeceleration;
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GetKillDecelerationAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double killDeceleration = 0;
            PInvoke.GetKillDeceleration(_handle, axis, ref killDeceleration, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Calls the separate native Imm function rather than the one SetVelocity uses, with the
        /// same arguments.
        /// </summary>
        public void SetVelocityImm(Axis axis, double velocity)
        {
            CheckError(PInvoke.SetVelocityImm(_handle, axis, velocity, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetVelocityImmAsync(Axis axis, double velocity)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetVelocityImm(_handle, axis, velocity, waitBlock);

            return waitBlock;
        }

        public void SetAccelerationImm(Axis axis, double acceleration)
        {
            CheckError(PInvoke.SetAccelerationImm(_handle, axis, acceleration, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetAccelerationImmAsync(Axis axis, double acceleration)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetAccelerationImm(_handle, axis, acceleration,waitBlock);

            return waitBlock;
        }

        public void SetDecelerationImm(Axis axis, double deceleration)
        {
            CheckError(PInvoke.SetDecelerationImm(_handle, axis, deceleration, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetDecelerationImmAsync(Axis axis, double deceleration)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetDecelerationImm(_handle, axis, deceleration,waitBlock);

            return waitBlock;
        }

        public void SetJerkImm(Axis axis, double jerk)
        {
            CheckError(PInvoke.SetJerkImm(_handle, axis, jerk, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetJerkImmAsync(Axis axis, double jerk)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetJerkImm(_handle, axis, jerk, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Imm form of SetKillDeceleration; only the native function called differs.
        /// </summary>
        public void SetKillDecelerationImm(Axis axis, double killDeceleration)
        {
            CheckError(PInvoke.SetKillDecelerationImm(_handle, axis, killDeceleration, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetKillDecelerationImmAsync(Axis axis, double killDeceleration)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetKillDecelerationImm(_handle, axis, killDeceleration, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// axes and targetPositions are handed over as two separate arrays exactly as the caller
        /// built them.
        /// </summary>
        public void SetTargetPositionM(Axis[] axes, double[] targetPositions)
        {
            CheckError(PInvoke.SetTargetPositionM(_handle, axes, targetPositions, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetTargetPositionMAsync(Axis[] axes, double[] targetPositions)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetTargetPositionM(_handle, axes, targetPositions, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Single-axis form of SetTargetPositionM, with a scalar target.
        /// </summary>
        public void SetTargetPosition(Axis axis, double targetPosition)
        {
            CheckError(PInvoke.SetTargetPosition(_handle, axis, targetPosition, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetTargetPositionAsync(Axis axis, double targetPosition)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetTargetPosition(_handle, axis, targetPosition, waitBlock);

            return waitBlock;
        }

        public double GetTargetPosition(Axis axis)
        {
            double targetPosition = 0;
            CheckError(PInvoke.GetTargetPosition(_handle, axis, ref targetPosition, null));
            return targetPosition;
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GetTargetPositionAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            // targetposition is a local ref argument; its value is not returned, only the wait
            // block.
            double targetposition = 0;
            PInvoke.GetTargetPosition(_handle, axis, ref targetposition, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// fPosition is written through its own native setter, separate from SetRPosition below.
        /// </summary>
        public void SetFPosition(Axis axis, double fPosition)
        {
            CheckError(PInvoke.SetFPosition(_handle, axis, fPosition, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetFPositionAsync(Axis axis, double fPosition)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetFPosition(_handle, axis, fPosition, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Reads by ref into a zeroed local and returns it after CheckError.
        /// </summary>
        public double GetFPosition(Axis axis)
        {
            double fPosition = 0;
            CheckError(PInvoke.GetFPosition(_handle, axis, ref fPosition, null));
            return fPosition;

        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GetFPositionAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double fPosition = 0;
            PInvoke.GetFPosition(_handle, axis, ref fPosition, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// rPosition goes to its own native setter, apart from SetFPosition.
        /// </summary>
        public void SetRPosition(Axis axis, double rPosition)
        {
            CheckError(PInvoke.SetRPosition(_handle, axis, rPosition, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SetRPositionAsync(Axis axis, double rPosition)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SetRPosition(_handle, axis, rPosition, waitBlock);

            return waitBlock;
        }

        public double GetRPosition(Axis axis)
        {
            double rPosition = 0;
            CheckError(PInvoke.GetRPosition(_handle, axis, ref rPosition, null));
            return rPosition;
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GetRPositionAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double rPosition = 0;
            PInvoke.GetRPosition(_handle, axis, ref rPosition, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Reads through a zeroed ref local, like GetFPosition.
        /// </summary>
        public double GetFVelocity(Axis axis)
        {
            double fVelocity = 0;
            CheckError(PInvoke.GetFVelocity(_handle, axis, ref fVelocity, null));
            return fVelocity;
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GetFVelocityAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double fVelocity = 0;
            PInvoke.GetFVelocity(_handle, axis, ref fVelocity, waitBlock);

            return waitBlock;
        }

        public double GetRVelocity(Axis axis)
        {
            double rVelocity = 0;
            CheckError(PInvoke.GetRVelocity(_handle, axis, ref rVelocity, null));
            return rVelocity;
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GetRVelocityAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();
            double rVelocity = 0;
            PInvoke.GetRVelocity(_handle, axis, ref rVelocity, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// One axis and a null wait block; EnableM below takes an array instead.
        /// </summary>
        public void Enable(Axis axis)
        {
            CheckError(PInvoke.Enable(_handle, axis, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK EnableAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.Enable(_handle, axis, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// The whole axes array goes in one native call rather than one Enable per axis.
        /// </summary>
        public void EnableM(Axis[] axes)
        {
            CheckError(PInvoke.EnableM(_handle, axes, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK EnableMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.EnableM(_handle, axes, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Single-axis disable; DisableM and DisableAll follow with an array and with no axes.
        /// </summary>
        public void Disable(Axis axis)
        {
            CheckError(PInvoke.Disable(_handle, axis, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK DisableAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.Disable(_handle, axis, waitBlock);

            return waitBlock;
        }

        public void DisableM(Axis[] axes)
        {
            CheckError(PInvoke.DisableM(_handle, axes, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK DisableMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.DisableM(_handle, axes, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Takes no axis at all; the native call receives only the handle and null.
        /// </summary>
        public void DisableAll()
        {
            CheckError(PInvoke.DisableAll(_handle, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK DisableAllAsync()
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.DisableAll(_handle, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Only the axis is given; CommutExt below adds current, settle and slope.
        /// </summary>
        public void Commut(Axis axis)
        {
            CheckError(PInvoke.Commut(_handle, axis, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK CommutAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.Commut(_handle, axis, waitBlock);

            return waitBlock;
        }

        public void CommutExt(Axis axis, float current, int settle, int slope)
        {
            // current is a float, unlike the double values elsewhere; settle and slope are ints
            // passed unchanged.
            CheckError(PInvoke.CommutExt(_handle, axis, current, settle, slope, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK CommutExtAsync(Axis axis, float current, int settle, int slope)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.CommutExt(_handle, axis, current, settle, slope, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// axes goes to the native group call as one array.
        /// </summary>
        public void Group(Axis[] axes)
        {
            CheckError(PInvoke.Group(_handle, axes, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GroupAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.Group(_handle, axes, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Takes an axes array like Group but calls the native split function.
        /// </summary>
        public void Split(Axis[] axes)
        {
            CheckError(PInvoke.Split(_handle, axes, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SplitAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.Split(_handle, axes, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// No axes argument; only the handle and null are sent.
        /// </summary>
        public void SplitAll()
        {
            CheckError(PInvoke.SplitAll(_handle, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK SplitAllAsync()
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.SplitAll(_handle, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Single-axis form; GoM sends an axes array in one call.
        /// </summary>
        public void Go(Axis axis)
        {
            CheckError(PInvoke.Go(_handle, axis, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GoAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.Go(_handle, axis, waitBlock);

            return waitBlock;
        }

        public void GoM(Axis[] axes)
        {
            CheckError(PInvoke.GoM(_handle, axes, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK GoMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.GoM(_handle, axes, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Single-axis halt; HaltM below takes an array.
        /// </summary>
        public void Halt(Axis axis)
        {
            CheckError(PInvoke.Halt(_handle, axis, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK HaltAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.Halt(_handle, axis, waitBlock);

            return waitBlock;
        }

        public void HaltM(Axis[] axes)
        {
            CheckError(PInvoke.HaltM(_handle, axes, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK HaltMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.HaltM(_handle, axes, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Single-axis kill; KillM takes an array and KillAll takes none.
        /// </summary>
        public void Kill(Axis axis)
        {
            CheckError(PInvoke.Kill(_handle, axis, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK KillAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.Kill(_handle, axis, waitBlock);

            return waitBlock;
        }

        public void KillM(Axis[] axes)
        {
            CheckError(PInvoke.KillM(_handle, axes, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK KillMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.KillM(_handle, axes, waitBlock);

            return waitBlock;
        }

        public void KillAll()
        {
            CheckError(PInvoke.KillAll(_handle, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK KillAllAsync()
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.KillAll(_handle, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Single-axis break; BreakM below passes an array in one call.
        /// </summary>
        public void Break(Axis axis)
        {
            CheckError(PInvoke.Break(_handle, axis, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK BreakAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.Break(_handle, axis, waitBlock);

            return waitBlock;
        }

        public void BreakM(Axis[] axes)
        {
            CheckError(PInvoke.BreakM(_handle, axes, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK BreakMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.BreakM(_handle, axes, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// flags, axis and point go to the native call in that order; the MotionFlags value is
        /// passed as given, with no masking here.
        /// </summary>
        public void ToPoint(MotionFlags flags, Axis axis, double point)
        {
            CheckError(PInvoke.ToPoint(_handle, flags, axis, point, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK ToPointAsync(MotionFlags flags, Axis axis, double point)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.ToPoint(_handle, flags, axis, point, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// point is a double[] sent alongside axes, both as the caller built them.
        /// </summary>
        public void ToPointM(MotionFlags flags, Axis[] axes, double[] point)
        {
            CheckError(PInvoke.ToPointM(_handle, flags, axes, point, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK ToPointMAsync(MotionFlags flags, Axis[] axes, double[] point)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.ToPointM(_handle, flags, axes, point, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Adds velocity and endVelocity to ToPoint's arguments; both stay single doubles even in
        /// the M form below.
        /// </summary>
        public void ExtToPoint(MotionFlags flags, Axis axis, double point, double velocity, double endVelocity)
        {
            CheckError(PInvoke.ExtToPoint(_handle, flags, axis, point, velocity,
                                          endVelocity, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK ExtToPointAsync(MotionFlags flags, Axis axis, double point, double velocity, double endVelocity)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.ExtToPoint(_handle, flags, axis, point, velocity,
                                          endVelocity, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// velocity and endVelocity stay scalar while axes and point are arrays.
        /// </summary>
        public void ExtToPointM(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity)
        {
            CheckError(PInvoke.ExtToPointM(_handle, flags, axes, point, velocity,
                                           endVelocity, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK ExtToPointMAsync(MotionFlags flags, Axis[] axes, double[] point, double velocity, double endVelocity)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.ExtToPointM(_handle, flags, axes, point, velocity,
                                           endVelocity, waitBlock);
            
            return waitBlock;
        }

        /// <summary>
        /// Track takes flags and one axis but no target point.
        /// </summary>
        public void Track(MotionFlags flags, Axis axis)
        {
            CheckError(PInvoke.Track(_handle, flags, axis, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK TrackAsync(MotionFlags flags, Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.Track(_handle, flags, axis, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// The array parameter is named axis here; it is passed as given with the flags.
        /// </summary>
        public void TrackM(MotionFlags flags, Axis[] axis)
        {
            CheckError(PInvoke.TrackM(_handle, flags, axis, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK TrackMAsync(MotionFlags flags, Axis[] axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.TrackM(_handle, flags, axis, waitBlock);

            return waitBlock;
        }

        /// <summary>
        /// Single-axis form; FaultClearM below takes an array.
        /// </summary>
        public void FaultClear(Axis axis)
        {
            CheckError(PInvoke.FaultClear(_handle, axis, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK FaultClearAsync(Axis axis)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            PInvoke.FaultClear(_handle, axis, waitBlock);

            return waitBlock;
        }

        public void FaultClearM(Axis[] axes)
        {
            CheckError(PInvoke.FaultClearM(_handle, axes, null));
        }

        //Returns ACSC_WAITBLOCK
        public ACSC_WAITBLOCK FaultClearMAsync(Axis[] axes)
        {
            ACSC_WAITBLOCK waitBlock = new ACSC_WAITBLOCK();

            // The axes array and the new wait block go to the native call; its return value is not
            // sent to CheckError.
            PInvoke.FaultClearM(_handle, axes, waitBlock);

            return waitBlock;
        }
    }
}
