using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Main class of RALNONO.SPiiPlusNET. Provides connection to SPiiPlus controller and implements api of the .NET wrapper
    /// </summary>
    public partial class Api
    {
        /// <summary>
        /// Backing fields for the _EXT events, one per notification kind. The delegate type depends
        /// on what the event carries: a ProgramBuffer, an axis, an input, or a default axis.
        /// </summary>
        private BufferExtEventHandler _acsplProgramExt;
        private DefaultAxisExtEventHandler _acsplProgramExExt;
        private DefaultAxisExtEventHandler _commChannelClosedExt;
        private DefaultAxisExtEventHandler _cycleExt;
        private DefaultAxisExtEventHandler _emergencyExt;
        private DefaultAxisExtEventHandler _etherCatErrorExt;
        private InputExtEventHandler _inputExt;
        private AxisExtEventHandler _logicalMotionEndExt;
        private AxisExtEventHandler _mark1Ext;
        private AxisExtEventHandler _mark2Ext;
        private DefaultAxisExtEventHandler _messageExt;
        private AxisExtEventHandler _motionFailureExt;
        private AxisExtEventHandler _motionPhaseChangeExt;
        private AxisExtEventHandler _motionStartExt;
        private AxisExtEventHandler _motorFailureExt;
        private DefaultAxisExtEventHandler _newSegmExt;
        private AxisExtEventHandler _pegExt;
        private AxisExtEventHandler _physicalMotionEndExt;
        private BufferExtEventHandler _programEndExt;
        private DefaultAxisExtEventHandler _softwareEStopExt;
        private DefaultAxisExtEventHandler _systemErrorExt;
        private AxisExtEventHandler _triggerExt;

        /// <summary>
        /// used internally to represent invalid/disconnected handle value
        /// </summary>
        public const int ACSC_NONE = -1;

        private Dictionary<Interrupts, Delegate> _eventDelegates;
        private Encoding _encoding;

        /// <summary>
        /// Counterparts of the _EXT fields above, for the plain events, using the non-extended
        /// handler types of the same shape.
        /// </summary>
        private BufferEventHandler _acsplProgram;
        private DefaultAxisEventHandler _acsplProgramEx;
        private DefaultAxisEventHandler _commChannelClosed;
        private DefaultAxisEventHandler _cycle;
        private DefaultAxisEventHandler _emergency;
        private DefaultAxisEventHandler _etherCatError;
        private InputEventHandler _input;
        private AxisEventHandler _logicalMotionEnd;
        private AxisEventHandler _mark1;
        private AxisEventHandler _mark2;
        private DefaultAxisEventHandler _message;
        private AxisEventHandler _motionFailure;
        private AxisEventHandler _motionPhaseChange;
        private AxisEventHandler _motionStart;
        private AxisEventHandler _motorFailure;
        private DefaultAxisEventHandler _newSegm;
        private AxisEventHandler _peg;
        private AxisEventHandler _physicalMotionEnd;
        private BufferEventHandler _programEnd;
        private DefaultAxisEventHandler _softwareEStop;
        private DefaultAxisEventHandler _systemError;
        private AxisEventHandler _trigger;

        /// <summary>
        /// Instance state used together with the native handle below.
        /// </summary>
        private int _counter;
        private int _flags;
        /// <summary>
        /// Handle into the native communication library; GetACSCHandle is the public way to read
        /// it.
        /// </summary>
        private IntPtr _nativeHandle;

        /// <summary>
        /// Win32 HeapFree must receive the same heap the block was allocated from. A pointer freed
        /// twice or taken from a different heap gives undefined behaviour, not a managed exception.
        /// The return value is false on failure, and SetLastError lets Marshal.GetLastWin32Error
        /// report why.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "HeapFree", SetLastError = true)]
        private static extern bool HeapFree(IntPtr heap, uint flags, IntPtr memory);

        /// <summary>
        /// Returns the default heap of the calling process. That handle is owned by the process and
        /// must never be destroyed; it is only passed to HeapFree.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetProcessHeap", SetLastError = true)]
        private static extern IntPtr GetProcessHeap();

        /// <summary>
        /// event that is fired on ACSPL+ program event with ProgramBuffer as additional parameter
        /// </summary>
        public event BufferExtEventHandler ACSPLPROGRAM_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// event that is fired on ACSPL+ program event with axis as additional parameter
        /// </summary>
        public event DefaultAxisExtEventHandler ACSPLPROGRAMEX_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The COMMCHANNELCLOSED_EXT event.
        /// </summary>
        public event DefaultAxisExtEventHandler COMMCHANNELCLOSED_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The CYCLE_EXT event.
        /// </summary>
        public event DefaultAxisExtEventHandler CYCLE_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The EMERGENCY_EXT event.
        /// </summary>
        public event DefaultAxisExtEventHandler EMERGENCY_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The ETHERCATERROR_EXT event.
        /// </summary>
        public event DefaultAxisExtEventHandler ETHERCATERROR_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The INPUT_EXT event.
        /// </summary>
        public event InputExtEventHandler INPUT_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The LOGICALMOTIONEND_EXT event.
        /// </summary>
        public event AxisExtEventHandler LOGICALMOTIONEND_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The MARK1_EXT event.
        /// </summary>
        public event AxisExtEventHandler MARK1_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The MARK2_EXT event.
        /// </summary>
        public event AxisExtEventHandler MARK2_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The MESSAGE_EXT event.
        /// </summary>
        public event DefaultAxisExtEventHandler MESSAGE_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The MOTIONFAILURE_EXT event.
        /// </summary>
        public event AxisExtEventHandler MOTIONFAILURE_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The MOTIONPHASECHANGE_EXT event.
        /// </summary>
        public event AxisExtEventHandler MOTIONPHASECHANGE_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The MOTIONSTART_EXT event.
        /// </summary>
        public event AxisExtEventHandler MOTIONSTART_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The MOTORFAILURE_EXT event.
        /// </summary>
        public event AxisExtEventHandler MOTORFAILURE_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The NEWSEGM_EXT event.
        /// </summary>
        public event DefaultAxisExtEventHandler NEWSEGM_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The PEG_EXT event.
        /// </summary>
        public event AxisExtEventHandler PEG_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The PHYSICALMOTIONEND_EXT event.
        /// </summary>
        public event AxisExtEventHandler PHYSICALMOTIONEND_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The PROGRAMEND_EXT event.
        /// </summary>
        public event BufferExtEventHandler PROGRAMEND_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The SOFTWAREESTOP_EXT event.
        /// </summary>
        public event DefaultAxisExtEventHandler SOFTWAREESTOP_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The SYSTEMERROR_EXT event.
        /// </summary>
        public event DefaultAxisExtEventHandler SYSTEMERROR_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The TRIGGER_EXT event.
        /// </summary>
        public event AxisExtEventHandler TRIGGER_EXT
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Implementation for all external callbacks.
        /// </summary>
        /// <param name="param">bit mask for events.</param>
        /// <param name="cardContext">card context where event raised.</param>
        /// <returns>0 if success.</returns>
        public int GeneralExtCallbackAsyncFunction(AXMASK_EXT param, IntPtr cardContext)
        {
            return 0;
        }


        /// <summary>
        /// Enable specified events occurrence notifications.
        /// </summary>
        /// <param name="flags">event flags to set the enabled state for.</param>
        public void EnableEventExt(Interrupts flags)
        {
        }

        /// <summary>
        /// Disable specified events occurrence notifications.
        /// </summary>
        /// <param name="flags">event flags to set the enabled state for.</param>
        public void DisableEventExt(Interrupts flags)
        {
        }
        /// <summary>
        /// Keyed by Interrupts, so each interrupt kind maps to at most one delegate. Adding a key
        /// that already exists through Dictionary.Add throws.
        /// </summary>
        private Dictionary<Interrupts, Delegate> _delegates = new Dictionary<Interrupts, Delegate>();

        /// <summary>
        /// Creates the api object.
        /// </summary>
        public Api()
        {
        }

        /// <summary>
        /// Returns the handle of the native communication library.
        /// </summary>
        /// <returns>the native handle.</returns>
        public IntPtr GetACSCHandle()
        {
            return IntPtr.Zero;
        }

        /// <summary>
        /// Returns the version of the .NET library.
        /// </summary>
        /// <returns>the library version.</returns>
        public uint GetNETLibraryVersion()
        {
            return 0u;
        }

        /// <summary>
        /// Waits for the result of an asynchronous operation.
        /// </summary>
        /// <param name="waitBlock">wait block of the operation.</param>
        /// <param name="timeout">maximum time to wait.</param>
        /// <param name="objType">expected type of the result.</param>
        /// <returns>the result of the operation.</returns>
        public object GetResult(ACSC_WAITBLOCK waitBlock, int timeout, Type objType = null)
        {
            return null;
        }

        private string DecodeAnswer(byte[] data)
        {
            return null;
        }

        /// <summary>
        /// Shows whether the controller is connected.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Memory handed here is released through HeapFree on the process heap. It must therefore
        /// come from that heap and be freed exactly once.
        /// </summary>
        private void FreeMemory(IntPtr memory)
        {
            if (memory != IntPtr.Zero)
                HeapFree(GetProcessHeap(), 0, memory);
        }

        private void RegisterCallbacks()
        {
        }

        /// <summary>
        /// One overload applies the mask globally and the other to a single axis, so the mask can
        /// be narrowed per axis.
        /// </summary>
        private void SetEventMask(int mask)
        {
        }

        private void SetEventMask(int mask, int axis)
        {
        }

        private void ClearCallbacks()
        {
        }

        /// <summary>
        /// The ACSPLPROGRAM event.
        /// </summary>
        public event BufferEventHandler ACSPLPROGRAM
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The ACSPLPROGRAMEX event.
        /// </summary>
        public event DefaultAxisEventHandler ACSPLPROGRAMEX
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The COMMCHANNELCLOSED event.
        /// </summary>
        public event DefaultAxisEventHandler COMMCHANNELCLOSED
        {
            add { }
            remove { }
        }
    }    
}
