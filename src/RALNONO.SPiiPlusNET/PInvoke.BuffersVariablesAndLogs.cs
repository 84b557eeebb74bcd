/*
 * Forwards controller operations on program buffers, breakpoints, variables, history and message
 * buffers, and log files. Each static method picks the 32-bit or 64-bit counterpart by IntPtr.Size
 * and returns that call's result unchanged. No argument is checked, converted or defaulted on the
 * way, so nulls, zero sizes and reversed ranges arrive exactly as the caller gave them. The
 * wrappers keep no state between calls. Pairs such as OpenHistoryBuffer and CloseHistoryBuffer, or
 * CaptureComm and ReleaseComm, are linked only by the handle the caller passes to both.
 */
using System.Runtime.InteropServices;
using System.Text;
using System;


namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
		//
		//	Interpreter
		//
		public static int ClearBreakpoints(IntPtr handle,
											ProgramBuffer buffer,
											int line,
											ACSC_WAITBLOCK wait)
        {
			// IntPtr.Size gives the pointer width of the running process rather than of the OS, so
			// a 32-bit process on a 64-bit OS reads 4 and takes this path. The width is fixed for
			// the life of the process, so every wrapper in the class takes the same branch on
			// every call.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_ClearBreakpoints_x86(handle, buffer, line, wait);

			// Any width other than 4, which in practice means 8, falls through to the x64
			// counterpart; there is no third branch.
			return acsc_ClearBreakpoints_x64(handle, buffer, line, wait);
		}

		/// <summary>
		/// Mirrors ClearBreakpoints argument for argument. line is forwarded without a range check,
		/// so a negative or too-large line reaches the counterpart as given.
		/// </summary>
		public static int SetBreakpoint(IntPtr handle,
										ProgramBuffer buffer,
										int line,
										ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_SetBreakpoint_x86(handle, buffer, line, wait);

			return acsc_SetBreakpoint_x64(handle, buffer, line, wait);
        }

		/// <summary>
		/// arrayIn is a ref to a single int, so the counterpart receives the address of the
		/// caller's storage, with arraySize forwarded beside it, and replySize comes back through
		/// ref. An overload taking int[] also exists, and the compiler picks between them by
		/// whether the caller writes ref.
		/// </summary>
		public static int GetBreakpointsList(IntPtr handle,
											ProgramBuffer buffer,
											ref int arrayIn,
											int arraySize,
											ref int replySize,
											ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetBreakpointsList_x86(handle, buffer, ref arrayIn, arraySize, ref replySize, wait);

			return acsc_GetBreakpointsList_x64(handle, buffer, ref arrayIn, arraySize, ref replySize, wait);
        }

		//
		//  Versions
		//

		public static uint GetLibraryVersion()
        {
			// Takes no handle or wait block, so it does not depend on an open connection, and its
			// uint result is passed back as is.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetLibraryVersion_x86();

			return acsc_GetLibraryVersion_x64();
        }

		//
		//  PC->Controller
		//
		public static int LoadBuffer(IntPtr handle,
									ProgramBuffer buffer,
									string text,
									int count,
									ACSC_WAITBLOCK wait)
        {
			// count travels beside text rather than being taken from text.Length, so count is what
			// the counterpart is told; a count larger than the string is not caught here.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_LoadBuffer_x86(handle, buffer, text, count, wait);

			return acsc_LoadBuffer_x64(handle, buffer, text, count, wait);
        }

		/// <summary>
		/// Same argument shape as LoadBuffer, so callers can switch between the two without
		/// changing arguments; only the counterpart reached differs.
		/// </summary>
		public static int LoadBufferIgnoreServiceLines(IntPtr handle,
													ProgramBuffer buffer,
													string text,
													int count,
													ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_LoadBufferIgnoreServiceLines_x86(handle, buffer, text, count, wait);

			return acsc_LoadBufferIgnoreServiceLines_x64(handle, buffer, text, count, wait);
        }

		/// <summary>
		/// Targets no single ProgramBuffer: only a path and the wait block are forwarded, and the
		/// path is not checked for existence here.
		/// </summary>
		public static int LoadBuffersFromFile(IntPtr handle,
											string filename,
											ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_LoadBuffersFromFile_x86(handle, filename, wait);

			return acsc_LoadBuffersFromFile_x64(handle, filename, wait);
        }

		/// <summary>
		/// Shares LoadBuffer's buffer, text, count and wait shape, so the same point about count
		/// versus the string's length applies.
		/// </summary>
		public static int AppendBuffer(IntPtr handle,
										ProgramBuffer buffer,
										string text,
										int count,
										ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_AppendBuffer_x86(handle, buffer, text, count, wait);

			return acsc_AppendBuffer_x64(handle, buffer, text, count, wait);
        }

		public static int DownloadBuffer(IntPtr handle,
										ProgramBuffer buffer,
										string text,
										int count,
										ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_DownloadBuffer_x86(handle, buffer, text, count, wait);

			return acsc_DownloadBuffer_x64(handle, buffer, text, count, wait);
        }

		//
		// Controller->PC
		//
		public static int ClearBuffer(IntPtr handle,
										ProgramBuffer buffer,
										int fromLine,
										int toLine,
										ACSC_WAITBLOCK wait)
        {
			// fromLine and toLine are forwarded as a pair with no ordering check, so a reversed
			// pair such as 10 and 5 reaches the counterpart unchanged.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_ClearBuffer_x86(handle, buffer, fromLine, toLine, wait);

			return acsc_ClearBuffer_x64(handle, buffer, fromLine, toLine, wait);
        }

		//
		//  Execution
		//
		public static int CompileBuffer(IntPtr handle, 
										ProgramBuffer buffer,
										ACSC_WAITBLOCK wait)
        {
			// Needs only the handle, buffer and wait block; nothing here records whether a
			// LoadBuffer or AppendBuffer call came first.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_CompileBuffer_x86(handle, buffer, wait);

			return acsc_CompileBuffer_x64(handle, buffer, wait);
        }

		/// <summary>
		/// label is forwarded as given, with no default substituted when it is null.
		/// </summary>
		public static int RunBuffer(IntPtr handle,
									ProgramBuffer buffer,
									string label,
									ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_RunBuffer_x86(handle, buffer, label, wait);

			return acsc_RunBuffer_x64(handle, buffer, label, wait);
        }

		public static int StopBuffer(IntPtr handle,
									ProgramBuffer buffer,
									ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_StopBuffer_x86(handle, buffer, wait);

			return acsc_StopBuffer_x64(handle, buffer, wait);
        }

		/// <summary>
		/// StopBuffer and SuspendBuffer share the handle, buffer and wait shape and differ only in
		/// the counterpart they reach.
		/// </summary>
		public static int SuspendBuffer(IntPtr handle,
										ProgramBuffer buffer,
										ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_SuspendBuffer_x86(handle, buffer, wait);

			return acsc_SuspendBuffer_x64(handle, buffer, wait);
        }

		//
		//	Variables
		//
		public static int ReadInteger(IntPtr handle,
									ProgramBuffer nBuf, 
									string var,
									int from1, 
									int to1, 
									int from2, 
									int to2,
									int[] values,
									ACSC_WAITBLOCK wait)
        {
			// The index pairs from1..to1 and from2..to2 are forwarded untouched. values is an
			// array, so whatever the counterpart writes into it is visible to the caller after
			// return. Nothing here checks that values holds enough elements for the requested
			// ranges.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_ReadInteger_x86(handle, nBuf, var, from1, to1, from2, to2, values, wait);

			return acsc_ReadInteger_x64(handle, nBuf, var, from1, to1, from2, to2, values, wait);
        }

		/// <summary>
		/// Same shape as ReadInteger, but values is the data being sent rather than filled; its
		/// length is likewise not compared with the ranges.
		/// </summary>
		public static int WriteInteger(IntPtr handle,
									ProgramBuffer nBuf,
									string var,
									int from1,
									int to1,
									int from2,
									int to2,
									int[] values,
									ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_WriteInteger_x86(handle, nBuf, var, from1, to1, from2, to2, values, wait);

			return acsc_WriteInteger_x64(handle, nBuf, var, from1, to1, from2, to2, values, wait);
        }

		/// <summary>
		/// The double form of ReadInteger: the same range arguments, with values a double[] that is
		/// filled in place.
		/// </summary>
		public static int ReadReal(	IntPtr handle,
									ProgramBuffer nBuf,
									string var,
									int from1, 
									int to1,
									int from2,
									int to2, 
									double[] values,
									ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_ReadReal_x86(handle, nBuf, var, from1, to1, from2, to2, values, wait);

			return acsc_ReadReal_x64(handle, nBuf, var, from1, to1, from2, to2, values, wait);
        }

		public static int WriteReal(IntPtr handle,
									ProgramBuffer nBuf,
									string var,
									int from1,
									int to1,
									int from2,
									int to2,
									double[] values,
									ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_WriteReal_x86(handle, nBuf, var, from1, to1, from2, to2, values, wait);

			return acsc_WriteReal_x64(handle, nBuf, var, from1, to1, from2, to2, values, wait);
        }

		/// <summary>
		/// strings is the buffer the text is read into and stringSize is a ushort, so a single entry
		/// size can be at most 65535.
		/// </summary>
		public static int ReadString(IntPtr handle,
									ProgramBuffer nBuf,
									string var,
									int from1,
									int to1,
									int from2,
									int to2,
									StringBuilder strings,
									ushort stringSize,
									ACSC_WAITBLOCK wait)
        {
			// stringSize is a ushort, so a caller holding an int must cast. An unchecked (ushort)
			// cast of 70000 yields 4464, and that smaller size is what would be forwarded.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_ReadString_x86(handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, wait);

			return acsc_ReadString_x64(handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, wait);
        }

		/// <summary>
		/// This has the argument shape of ReadString, with the text passed in as a string.
		/// </summary>
		public static int WriteString(IntPtr handle,
									ProgramBuffer nBuf,
									string var,
									int from1,
									int to1,
									int from2,
									int to2,
									string strings,
									ushort stringSize,
									ACSC_WAITBLOCK wait)
        {
			// strings is an immutable string here, so no text flows back to the caller through it.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_WriteString_x86(handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, wait);

			return acsc_WriteString_x64(handle, nBuf, var, from1, to1, from2, to2, strings, stringSize, wait);
        }

		//
		//  Buffer on textual level
		//
		public static int CaptureComm(IntPtr handle)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_CaptureComm_x86(handle);

			return acsc_CaptureComm_x64(handle);
        }

		public static int ReleaseComm(IntPtr handle)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_ReleaseComm_x86(handle);

			return acsc_ReleaseComm_x64(handle);
        }

		/// <summary>
		/// size is forwarded as an int with no check, so zero or a negative size reaches the
		/// counterpart unchanged.
		/// </summary>
		public static int OpenHistoryBuffer(IntPtr handle,
											int size)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_OpenHistoryBuffer_x86(handle, size);

			return acsc_OpenHistoryBuffer_x64(handle, size);
        }

		public static int CloseHistoryBuffer(IntPtr handle)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_CloseHistoryBuffer_x86(handle);

			return acsc_CloseHistoryBuffer_x64(handle);
        }

		/// <summary>
		/// buf is filled in place and received is written back through ref. count, not buf.Length,
		/// is what the counterpart is told, so a count above buf.Length is not caught here.
		/// </summary>
		public static int GetHistory(IntPtr handle,
									[In, Out] byte[] buf,
									int count,
									ref int received,
									bool bClear)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetHistory_x86(handle, buf, count, ref received, bClear);

			return acsc_GetHistory_x64(handle, buf, count, ref received, bClear);
        }

		public static int OpenMessageBuffer(IntPtr handle,
											int size)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_OpenMessageBuffer_x86(handle, size);

			return acsc_OpenMessageBuffer_x64(handle, size);
        }

		public static int CloseMessageBuffer(IntPtr handle)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_CloseMessageBuffer_x86(handle);

			return acsc_CloseMessageBuffer_x64(handle);
        }

		/// <summary>
		/// Same buf, count, received and bClear shape as GetHistory, reaching the message-buffer
		/// counterpart instead.
		/// </summary>
		public static int GetMessage(IntPtr handle,
									[In, Out] byte[] buf,
									int count,
									ref int received,
									bool bClear)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetMessage_x86(handle, buf, count, ref received, bClear);

			return acsc_GetMessage_x64(handle, buf, count, ref received, bClear);
        }

		/// <summary>
		/// Takes an int timeout where GetMessage takes bClear; the other arguments match.
		/// </summary>
		public static int GetSingleMessage(	IntPtr handle,
											[In, Out] byte[] buf,
											int count,
											ref int received,
											int timeout)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetSingleMessage_x86(handle, buf, count, ref received, timeout);

			return acsc_GetSingleMessage_x64(handle, buf, count, ref received, timeout);
        }

		public static int OpenLogFile(IntPtr handle,string fileName)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_OpenLogFile_x86(handle, fileName);

			return acsc_OpenLogFile_x64(handle, fileName);
        }

		/// <summary>
		/// Each SC log wrapper mirrors the arguments of its plain log counterpart; only
		/// FlushSCLogFile adds a parameter, bClear.
		/// </summary>
		public static int OpenSCLogFile(IntPtr handle, string fileName)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_OpenSCLogFile_x86(handle, fileName);

			return acsc_OpenSCLogFile_x64(handle, fileName);
		}

		public static int CloseLogFile(IntPtr handle)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_CloseLogFile_x86(handle);

			return acsc_CloseLogFile_x64(handle);
        }

		public static int CloseSCLogFile(IntPtr handle)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_CloseSCLogFile_x86(handle);

			return acsc_CloseSCLogFile_x64(handle);
		}

		public static int WriteLogFile(IntPtr handle, string buf, int count)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_WriteLogFile_x86(handle, buf, count);

			return acsc_WriteLogFile_x64(handle, buf, count);
        }

		public static int WriteSCLogFile(IntPtr handle, string buf, int count)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_WriteSCLogFile_x86(handle, buf, count);

			return acsc_WriteSCLogFile_x64(handle, buf, count);
		}

		/// <summary>
		/// Takes a file name and no handle, so this flush is not tied to any connection.
		/// </summary>
		public static int FlushLogFile(string filename)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_FlushLogFile_x86(filename);

			return acsc_FlushLogFile_x64(filename);
        }


		public static int FlushSCLogFile(string filename, bool bClear)
		{
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_FlushSCLogFile_x86(filename, bClear);

			return acsc_FlushSCLogFile_x64(filename, bClear);
		}

		/// <summary>
		/// buf is a StringBuilder the counterpart can fill, and received comes back through ref;
		/// count is forwarded independently of buf's capacity.
		/// </summary>
		public static int GetLogData(IntPtr handle,
									StringBuilder buf,
									int count,
									ref int received,
									ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetLogData_x86(handle, buf, count, ref received, wait);

			return acsc_GetLogData_x64(handle, buf, count, ref received, wait);
        }
	}
}
