/*
 * Forwards connection and messaging calls to the 32-bit or 64-bit counterpart chosen by
 * IntPtr.Size. These cover opening serial, Ethernet, TCP, UDP and PCI channels, sending and
 * receiving, commands and transactions, cancellation, error lookup, and timeout and option
 * settings. The Open methods return an IntPtr handle, which the remaining methods take as their
 * first argument and CloseComm finally receives. The wrappers keep no copy of it, so tracking its
 * lifetime is up to the caller.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
		/// <summary>
		/// reply is passed by ref, so the string the counterpart assigns replaces the caller's own
		/// reference after the call.
		/// </summary>
		public static int RawTransaction(IntPtr handle,
			string outBuf,
			int outCount,
			[MarshalAs(UnmanagedType.BStr)] ref string reply,
			ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4) // 32-bit system
				return acsc_RawTransaction_x86(handle, outBuf, outCount, ref reply, wait);

			return acsc_RawTransaction_x64(handle, outBuf, outCount, ref reply, wait);
        }

		//
		//  Communications Management
		//
		public static IntPtr OpenCommSerial(int channel,
											int rate)
        {
			// The handle comes back without inspection, so whatever value the counterpart uses on
			// failure reaches the caller unchanged.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_OpenCommSerial_x86(channel, rate);

			return acsc_OpenCommSerial_x64(channel, rate);
        }

		public static IntPtr OpenCommEthernet(string address,
											int port)
        {
			// address and port are forwarded as given; the address string is not parsed or
			// validated here.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_OpenCommEthernet_x86(address, port);

			return acsc_OpenCommEthernet_x64(address, port);
		}

		public static IntPtr OpenCommEthernetTCP(string address,
												int port)
        {
			// The TCP and UDP variants share this address and port shape and differ only in the
			// counterpart they reach.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_OpenCommEthernetTCP_x86(address, port);

			return acsc_OpenCommEthernetTCP_x64(address, port);	
        }

		public static IntPtr OpenCommEthernetUDP(string address,
												int port)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_OpenCommEthernetUDP_x86(address, port);

			return acsc_OpenCommEthernetUDP_x64(address, port);
        }

        public static IntPtr OpenCommPCI(int slotNumber)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_OpenCommPCI_x86(slotNumber);

			return acsc_OpenCommPCI_x64(slotNumber);
        }

		public static int CloseComm(IntPtr handle)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_CloseComm_x86(handle);

			return acsc_CloseComm_x64(handle);
        }

		public static int Send(IntPtr handle, 
								string buf,
								int count,
								ACSC_WAITBLOCK wait)
        {
			// count is forwarded beside buf rather than taken from buf.Length.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_Send_x86(handle, buf, count, wait);

			return acsc_Send_x64(handle, buf, count, wait);
        }

		public static int Receive(IntPtr handle, 
									StringBuilder buf,
									int count,
									ref int received,
									ACSC_WAITBLOCK wait)
        {
			// buf is a StringBuilder for the counterpart to fill, and received comes back through
			// ref.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_Receive_x86(handle, buf, count, ref received, wait);

			return acsc_Receive_x64(handle, buf, count, ref received, wait);
        }

		//
		//  Command Execution
		//
		public static int Command(IntPtr handle,
									string outBuf,
									int outCount, 
									ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_Command_x86(handle, outBuf, outCount, wait);

			return acsc_Command_x64(handle, outBuf, outCount, wait);
        }

		//
		//  Operations Management
		//
		public static int CancelOperation(IntPtr handle,
										ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_CancelOperation_x86(handle, wait);

			return acsc_CancelOperation_x64(handle, wait);

		}

		//
		//	Utility
		//
		public static int GetLastError()
        {
			// Takes no handle, so nothing in this wrapper ties the value it returns to a
			// particular connection.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetLastError_x86();

			return acsc_GetLastError_x64();
        }

		public static int GetErrorString(IntPtr handle,
										int errorCode,
										StringBuilder errorStr,
										int count,
										ref int received)
        {
			// errorStr is filled in place and received is written back through ref; count is
			// forwarded without being compared to errorStr's capacity.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetErrorString_x86(handle, errorCode, errorStr, count, ref received);

			return acsc_GetErrorString_x64(handle, errorCode, errorStr, count, ref received);
        }

		//
		//  Options
		//
		public static int SetQueueOverflowTimeout(IntPtr handle,
												int timeout)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_SetQueueOverflowTimeout_x86(handle, timeout);

			return acsc_SetQueueOverflowTimeout_x64(handle, timeout);
        }

		public static int GetQueueOverflowTimeout(IntPtr handle)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetQueueOverflowTimeout_x86(handle);

			return acsc_GetQueueOverflowTimeout_x64(handle);
        }

		public static int SetTimeout(IntPtr handle,
									int timeout)
        {
			// timeout is forwarded as given; zero or negative values are not rejected here.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_SetTimeout_x86(handle, timeout);

			return acsc_SetTimeout_x64(handle, timeout);
        }

		public static int GetTimeout(IntPtr handle)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetTimeout_x86(handle);

			return acsc_GetTimeout_x64(handle);
        }

		public static int GetDefaultTimeout(IntPtr handle)
        {
			// Has the same handle-only shape as GetTimeout but reaches a separate counterpart.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetDefaultTimeout_x86(handle);

			return acsc_GetDefaultTimeout_x64(handle);
        }

		public static int SetIterations(IntPtr handle,
										int iterations)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_SetIterations_x86(handle, iterations);

			return acsc_SetIterations_x64(handle, iterations);
        }

		public static int SetCommOptions(IntPtr handle, 
										CommOptions options)
        {
			// options is passed by value here, while GetCommOptions passes it by ref so the
			// counterpart's value comes back to the caller.
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_SetCommOptions_x86(handle, options);

			return acsc_SetCommOptions_x64(handle, options);
        }

		public static int GetCommOptions(IntPtr handle,
										ref CommOptions options)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return acsc_GetCommOptions_x86(handle, ref options);

			return acsc_GetCommOptions_x64(handle, ref options);
        }
    }
}
