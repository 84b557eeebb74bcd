using System;
using System.Text;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
		/// <summary>
		/// The reply is passed by ref, so the caller's string variable receives the text produced
		/// by the call.
		/// </summary>
		public static int RawTransaction(IntPtr handle,
			string outBuf,
			int outCount,
			[MarshalAs(UnmanagedType.BStr)] ref string reply,
			ACSC_WAITBLOCK wait)
        {
            // The same bitness rule applies as for every wrapper: only a 4-byte pointer selects
            // _x86.
            if (IntPtr.Size == 4) // 32-bit system
				return RawTransaction_x86(handle, outBuf, outCount, ref reply, wait);

			return RawTransaction_x64(handle, outBuf, outCount, ref reply, wait);
        }

		//
		//  Communications Management
		//
		public static IntPtr OpenCommSerial(int channel,
											int rate)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return OpenCommSerial_x86(channel, rate);

			return OpenCommSerial_x64(channel, rate);
        }

		/// <summary>
		/// The address string and port are forwarded unchanged to the entry point of matching
		/// bitness.
		/// </summary>
		public static IntPtr OpenCommEthernet(string address,
											int port)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return OpenCommEthernet_x86(address, port);

			return OpenCommEthernet_x64(address, port);
		}

		/// <summary>
		/// This is the TCP variant of OpenCommEthernet, with the same arguments.
		/// </summary>
		public static IntPtr OpenCommEthernetTCP(string address,
												int port)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return OpenCommEthernetTCP_x86(address, port);

			return OpenCommEthernetTCP_x64(address, port);	
        }

		/// <summary>
		/// This is the UDP variant of OpenCommEthernet, with the same arguments.
		/// </summary>
		public static IntPtr OpenCommEthernetUDP(string address,
												int port)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return OpenCommEthernetUDP_x86(address, port);

			return OpenCommEthernetUDP_x64(address, port);
        }

        /// <summary>
        /// slotNumber can come from GetPCICards.
        /// </summary>
        public static IntPtr OpenCommPCI(int slotNumber)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return OpenCommPCI_x86(slotNumber);

			return OpenCommPCI_x64(slotNumber);
        }

		/// <summary>
		/// This ends a connection opened by one of the OpenComm calls. The handle should not be
		/// reused afterwards.
		/// </summary>
		public static int CloseComm(IntPtr handle)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return CloseComm_x86(handle);

			return CloseComm_x64(handle);
        }

		/// <summary>
		/// count is forwarded as given and is not derived from buf.Length, so the two must agree.
		/// </summary>
		public static int Send(IntPtr handle, 
								string buf,
								int count,
								ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return Send_x86(handle, buf, count, wait);

			return Send_x64(handle, buf, count, wait);
        }

		/// <summary>
		/// The StringBuilder capacity should cover count. received reports how much was filled.
		/// </summary>
		public static int Receive(IntPtr handle, 
									StringBuilder buf,
									int count,
									ref int received,
									ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return Receive_x86(handle, buf, count, ref received, wait);

			return Receive_x64(handle, buf, count, ref received, wait);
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
				return Command_x86(handle, outBuf, outCount, wait);

			return Command_x64(handle, outBuf, outCount, wait);
        }

		//
		//  Operations Management
		//
		public static int CancelOperation(IntPtr handle,
										ACSC_WAITBLOCK wait)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return CancelOperation_x86(handle, wait);

			return CancelOperation_x64(handle, wait);

		}

		//
		//	Utility
		//
		public static int GetLastError()
        {
			if (IntPtr.Size == 4) // 32-bit system
				return GetLastError_x86();

			return GetLastError_x64();
        }

		/// <summary>
		/// errorStr needs capacity for count characters. received returns the actual length.
		/// </summary>
		public static int GetErrorString(IntPtr handle,
										int errorCode,
										StringBuilder errorStr,
										int count,
										ref int received)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return GetErrorString_x86(handle, errorCode, errorStr, count, ref received);

			return GetErrorString_x64(handle, errorCode, errorStr, count, ref received);
        }

		//
		//  Options
		//
		public static int SetQueueOverflowTimeout(IntPtr handle,
												int timeout)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return SetQueueOverflowTimeout_x86(handle, timeout);

			return SetQueueOverflowTimeout_x64(handle, timeout);
        }

		public static int GetQueueOverflowTimeout(IntPtr handle)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return GetQueueOverflowTimeout_x86(handle);

			return GetQueueOverflowTimeout_x64(handle);
        }

		/// <summary>
		/// This sets the per-handle timeout. GetDefaultTimeout reports the value that applies
		/// without it.
		/// </summary>
		public static int SetTimeout(IntPtr handle,
									int timeout)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return SetTimeout_x86(handle, timeout);

			return SetTimeout_x64(handle, timeout);
        }

		public static int GetTimeout(IntPtr handle)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return GetTimeout_x86(handle);

			return GetTimeout_x64(handle);
        }

		public static int GetDefaultTimeout(IntPtr handle)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return GetDefaultTimeout_x86(handle);

			return GetDefaultTimeout_x64(handle);
        }

		/// <summary>
		/// iterations is forwarded unchanged to the native library.
		/// </summary>
		public static int SetIterations(IntPtr handle,
										int iterations)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return SetIterations_x86(handle, iterations);

			return SetIterations_x64(handle, iterations);
        }

		public static int SetCommOptions(IntPtr handle, 
										CommOptions options)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return SetCommOptions_x86(handle, options);

			return SetCommOptions_x64(handle, options);
        }

		/// <summary>
		/// options is ref, so the current flags are written into the caller's variable.
		/// </summary>
		public static int GetCommOptions(IntPtr handle,
										ref CommOptions options)
        {
			if (IntPtr.Size == 4) // 32-bit system
				return GetCommOptions_x86(handle, ref options);

			return GetCommOptions_x64(handle, ref options);
        }
    }
}
