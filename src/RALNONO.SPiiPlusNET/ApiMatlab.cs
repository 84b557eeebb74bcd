/*
 * Re-exposes the interrupt events of the Api base class as ordinary .NET events whose handlers
 * take a sender and an EventArgs subclass, and adds CastEnum for turning a primitive into a
 * checked enum value. A caller first subscribes to one of the Ex... events, which stores the
 * handler in the matching private _impl field through a lock-free compare-and-swap loop, and then
 * calls EnableEventEx with one interrupt flag. EnableEventEx attaches a private Ev_Ex..._EXT
 * forwarder to the base class's ..._EXT event and passes the flag on to EnableEventExt. When that
 * base event fires with a mask value, the forwarder wraps it in one of four argument classes and
 * invokes the subscribers with this object as sender. DisableEventEx undoes the two steps in
 * reverse order, calling DisableEventExt before it detaches the forwarder.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// This class is the C# API of the ACSC library and Matlab
    /// </summary>
    public class ApiMatlab : Api
    {
        /// <summary>
        /// Each _impl field holds the combined subscriber list of the public event with the same
        /// name minus the suffix. It stays null until the first handler is added and becomes null
        /// again when the last one is removed. The add and remove accessors write it, and the
        /// matching Ev_Ex..._EXT forwarder reads it.
        /// </summary>
        private BufferEventHandlerEx ExACSPLPROGRAM_impl;
        private DefaultAxisEventHandlerEx ExACSPLPROGRAMEX_impl;
        private DefaultAxisEventHandlerEx ExCOMMCHANNELCLOSED_impl;
        private DefaultAxisEventHandlerEx ExCYCLE_impl;
        private DefaultAxisEventHandlerEx ExEMERGENCY_impl;
        private DefaultAxisEventHandlerEx ExETHERCATERROR_impl;
        private InputEventHandlerEx ExINPUT_impl;
        private AxisEventHandlerEx ExLOGICALMOTIONEND_impl;
        private AxisEventHandlerEx ExMARK1_impl;
        private AxisEventHandlerEx ExMARK2_impl;
        private DefaultAxisEventHandlerEx ExMESSAGE_impl;
        private AxisEventHandlerEx ExMOTIONFAILURE_impl;
        private AxisEventHandlerEx ExMOTIONPHASECHANGE_impl;
        private AxisEventHandlerEx ExMOTIONSTART_impl;
        private AxisEventHandlerEx ExMOTORFAILURE_impl;
        private DefaultAxisEventHandlerEx ExNEWSEGM_impl;
        private AxisEventHandlerEx ExPEG_impl;
        private AxisEventHandlerEx ExPHYSICALMOTIONEND_impl;
        private BufferEventHandlerEx ExPROGRAMEND_impl;
        private DefaultAxisEventHandlerEx ExSOFTWAREESTOP_impl;
        private DefaultAxisEventHandlerEx ExSYSTEMERROR_impl;
        private AxisEventHandlerEx ExTRIGGER_impl;

        /// <summary>
        /// This delegate defines format of event handler method for BUFFER related RALNONO interrupts
        /// </summary>
        public delegate void BufferEventHandlerEx(object sender, BufferEventArgsEx e);
        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event BufferEventHandlerEx ExACSPLPROGRAM
        {
            // Subscribing here only records the handler. Nothing reaches it until
            // EnableEventEx(Interrupts.ACSC_INTR_ACSPL_PROGRAM) attaches Ev_ExACSPLPROGRAM_EXT to
            // ACSPLPROGRAM_EXT, so both steps are needed in either order.
            add
            {
                // After CompareExchange this local holds the value the field really had at the
                // moment of the swap attempt, which the loop condition compares against the
                // snapshot.
                BufferEventHandlerEx _exACSPLPROGRAM;
                // This is the snapshot that the new list is built from and that the field must
                // still equal for the swap to succeed.
                BufferEventHandlerEx _exACSPLPROGRAM_original;
                // Delegates are immutable, so adding a handler means building a new list and
                // publishing it. The loop retries whenever another thread changed the field
                // between the read and the swap, so no concurrent add or remove is lost without
                // taking a lock.
                do
                {
                    // The snapshot is read fresh on every pass, so a retry works from whatever
                    // list the competing thread published.
                    _exACSPLPROGRAM_original = _exACSPLPROGRAM = ExACSPLPROGRAM_impl;
                    // Delegate.Combine with a null snapshot returns value itself, so the first
                    // subscriber becomes the whole list. A handler added twice appears twice and
                    // is invoked twice per interrupt.
                    BufferEventHandlerEx _exACSPLPROGRAM_11 = (BufferEventHandlerEx)Delegate.Combine(_exACSPLPROGRAM_original, value);
                    // The field is replaced only if it still holds the snapshot. CompareExchange
                    // returns the field's prior value, so a mismatch with the snapshot means
                    // another thread won and the loop runs again. For example, if threads A and B
                    // both read null, A swaps in its handler, and B's swap then fails because it
                    // gets back A's delegate; B retries and combines onto it.
                    _exACSPLPROGRAM = System.Threading.Interlocked.CompareExchange(ref ExACSPLPROGRAM_impl, _exACSPLPROGRAM_11, _exACSPLPROGRAM_original);
                } while ((object)_exACSPLPROGRAM != (object)_exACSPLPROGRAM_original);
            }
            // Unsubscribing uses the same retry loop as add, with Delegate.Remove in place of
            // Delegate.Combine.
            remove
            {
                BufferEventHandlerEx _exACSPLPROGRAM;
                BufferEventHandlerEx _exACSPLPROGRAM_original;
                // Each pass rebuilds the list from a fresh snapshot, so a handler added by another
                // thread during the removal is kept.
                do
                {
                    _exACSPLPROGRAM_original = _exACSPLPROGRAM = ExACSPLPROGRAM_impl;
                    // Delegate.Remove drops only the last occurrence of value, so a handler added
                    // twice must be removed twice. If value is not in the list the snapshot comes
                    // back unchanged and the swap stores the same list, and removing the only
                    // handler yields null.
                    BufferEventHandlerEx _exACSPLPROGRAM_11 = (BufferEventHandlerEx)Delegate.Remove(_exACSPLPROGRAM_original, value);
                    // As in add, a changed field makes CompareExchange return a different object
                    // from the snapshot and forces another pass.
                    _exACSPLPROGRAM = System.Threading.Interlocked.CompareExchange(ref ExACSPLPROGRAM_impl, _exACSPLPROGRAM_11, _exACSPLPROGRAM_original);
                } while ((object)_exACSPLPROGRAM != (object)_exACSPLPROGRAM_original);
            }
        }
        /// <summary>
        /// Event handler method for BUFFER related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExACSPLPROGRAM_EXT(BufferMasksStruct e)
        {
            // With no subscribers nothing is raised and no BufferEventArgsEx is allocated.
            // Otherwise every handler in the list runs in turn with this ApiMatlab instance as
            // sender.
            if (ExACSPLPROGRAM_impl != null)
                ExACSPLPROGRAM_impl.Invoke(this, new BufferEventArgsEx(e));
        }

        /// <summary>
        /// This delegate defines format of event handler method for AXIS-DEFAULT interrupts
        /// </summary>
        public delegate void DefaultAxisEventHandlerEx(object sender, DefaultAxisEventArgsEx e);
        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event DefaultAxisEventHandlerEx ExACSPLPROGRAMEX
        {
            // Raised by Ev_ExACSPLPROGRAMEX_EXT. EnableEventEx attaches it to ACSPLPROGRAMEX_EXT
            // for the flag ACSC_INTR_COMMAND, not for ACSC_INTR_ACSPL_PROGRAM. Handlers receive a
            // DefaultAxisEventArgsEx and read its Param property.
            add
            {
                DefaultAxisEventHandlerEx _exACSPLPROGRAMEX;
                DefaultAxisEventHandlerEx _exACSPLPROGRAMEX_original;
                do
                {
                    _exACSPLPROGRAMEX_original = _exACSPLPROGRAMEX = ExACSPLPROGRAMEX_impl;
                    DefaultAxisEventHandlerEx _exACSPLPROGRAMEX_11 = (DefaultAxisEventHandlerEx)Delegate.Combine(_exACSPLPROGRAMEX_original, value);
                    // Same compare-and-swap publication as ExACSPLPROGRAM, here on
                    // ExACSPLPROGRAMEX_impl, so the two events keep separate subscriber lists.
                    _exACSPLPROGRAMEX = System.Threading.Interlocked.CompareExchange(ref ExACSPLPROGRAMEX_impl, _exACSPLPROGRAMEX_11, _exACSPLPROGRAMEX_original);
                } while ((object)_exACSPLPROGRAMEX != (object)_exACSPLPROGRAMEX_original);
            }
            // Removing the last handler sets ExACSPLPROGRAMEX_impl to null. The forwarder may stay
            // attached, but it then raises nothing.
            remove
            {
                DefaultAxisEventHandlerEx _exACSPLPROGRAMEX;
                DefaultAxisEventHandlerEx _exACSPLPROGRAMEX_original;
                do
                {
                    _exACSPLPROGRAMEX_original = _exACSPLPROGRAMEX = ExACSPLPROGRAMEX_impl;
                    DefaultAxisEventHandlerEx _exACSPLPROGRAMEX_11 = (DefaultAxisEventHandlerEx)Delegate.Remove(_exACSPLPROGRAMEX_original, value);
                    _exACSPLPROGRAMEX = System.Threading.Interlocked.CompareExchange(ref ExACSPLPROGRAMEX_impl, _exACSPLPROGRAMEX_11, _exACSPLPROGRAMEX_original);
                } while ((object)_exACSPLPROGRAMEX != (object)_exACSPLPROGRAMEX_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event DefaultAxisEventHandlerEx ExCOMMCHANNELCLOSED
        {
            // Fed by Ev_ExCOMMCHANNELCLOSED_EXT, which EnableEventEx attaches to
            // COMMCHANNELCLOSED_EXT for ACSC_INTR_COMM_CHANNEL_CLOSED. Handlers get a
            // DefaultAxisEventArgsEx.
            add
            {
                DefaultAxisEventHandlerEx _exCOMMCHANNELCLOSED;
                DefaultAxisEventHandlerEx _exCOMMCHANNELCLOSED_original;
                do
                {
                    _exCOMMCHANNELCLOSED_original = _exCOMMCHANNELCLOSED = ExCOMMCHANNELCLOSED_impl;
                    DefaultAxisEventHandlerEx _exCOMMCHANNELCLOSED_11 = (DefaultAxisEventHandlerEx)Delegate.Combine(_exCOMMCHANNELCLOSED_original, value);
                    // The swap succeeds only if ExCOMMCHANNELCLOSED_impl still holds the snapshot
                    // read above.
                    _exCOMMCHANNELCLOSED = System.Threading.Interlocked.CompareExchange(ref ExCOMMCHANNELCLOSED_impl, _exCOMMCHANNELCLOSED_11, _exCOMMCHANNELCLOSED_original);
                } while ((object)_exCOMMCHANNELCLOSED != (object)_exCOMMCHANNELCLOSED_original);
            }
            // Removing a handler that was never added leaves the list as it was.
            remove
            {
                DefaultAxisEventHandlerEx _exCOMMCHANNELCLOSED;
                DefaultAxisEventHandlerEx _exCOMMCHANNELCLOSED_original;
                do
                {
                    _exCOMMCHANNELCLOSED_original = _exCOMMCHANNELCLOSED = ExCOMMCHANNELCLOSED_impl;
                    DefaultAxisEventHandlerEx _exCOMMCHANNELCLOSED_11 = (DefaultAxisEventHandlerEx)Delegate.Remove(_exCOMMCHANNELCLOSED_original, value);
                    _exCOMMCHANNELCLOSED = System.Threading.Interlocked.CompareExchange(ref ExCOMMCHANNELCLOSED_impl, _exCOMMCHANNELCLOSED_11, _exCOMMCHANNELCLOSED_original);
                } while ((object)_exCOMMCHANNELCLOSED != (object)_exCOMMCHANNELCLOSED_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event DefaultAxisEventHandlerEx ExCYCLE
        {
            // Fed by Ev_ExCYCLE_EXT once EnableEventEx(Interrupts.ACSC_INTR_CYCLE) has attached it
            // to CYCLE_EXT. Arguments arrive as DefaultAxisEventArgsEx.
            add
            {
                DefaultAxisEventHandlerEx _exCYCLE;
                DefaultAxisEventHandlerEx _exCYCLE_original;
                do
                {
                    _exCYCLE_original = _exCYCLE = ExCYCLE_impl;
                    DefaultAxisEventHandlerEx _exCYCLE_11 = (DefaultAxisEventHandlerEx)Delegate.Combine(_exCYCLE_original, value);
                    // The loop below repeats until no other thread has touched ExCYCLE_impl
                    // between the read and the swap.
                    _exCYCLE = System.Threading.Interlocked.CompareExchange(ref ExCYCLE_impl, _exCYCLE_11, _exCYCLE_original);
                } while ((object)_exCYCLE != (object)_exCYCLE_original);
            }
            // Removal uses the same retry logic. A handler registered several times loses one
            // registration per call.
            remove
            {
                DefaultAxisEventHandlerEx _exCYCLE;
                DefaultAxisEventHandlerEx _exCYCLE_original;
                do
                {
                    _exCYCLE_original = _exCYCLE = ExCYCLE_impl;
                    DefaultAxisEventHandlerEx _exCYCLE_11 = (DefaultAxisEventHandlerEx)Delegate.Remove(_exCYCLE_original, value);
                    _exCYCLE = System.Threading.Interlocked.CompareExchange(ref ExCYCLE_impl, _exCYCLE_11, _exCYCLE_original);
                } while ((object)_exCYCLE != (object)_exCYCLE_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event DefaultAxisEventHandlerEx ExEMERGENCY
        {
            // Fed by Ev_ExEMERGENCY_EXT, which EnableEventEx attaches to EMERGENCY_EXT for
            // ACSC_INTR_EMERGENCY. Arguments arrive as DefaultAxisEventArgsEx.
            add
            {
                DefaultAxisEventHandlerEx _exEMERGENCY;
                DefaultAxisEventHandlerEx _exEMERGENCY_original;
                do
                {
                    _exEMERGENCY_original = _exEMERGENCY = ExEMERGENCY_impl;
                    DefaultAxisEventHandlerEx _exEMERGENCY_11 = (DefaultAxisEventHandlerEx)Delegate.Combine(_exEMERGENCY_original, value);
                    // The new combined list becomes visible only through this atomic swap of
                    // ExEMERGENCY_impl.
                    _exEMERGENCY = System.Threading.Interlocked.CompareExchange(ref ExEMERGENCY_impl, _exEMERGENCY_11, _exEMERGENCY_original);
                } while ((object)_exEMERGENCY != (object)_exEMERGENCY_original);
            }
            // When the list empties, ExEMERGENCY_impl becomes null and Ev_ExEMERGENCY_EXT stops
            // allocating argument objects.
            remove
            {
                DefaultAxisEventHandlerEx _exEMERGENCY;
                DefaultAxisEventHandlerEx _exEMERGENCY_original;
                do
                {
                    _exEMERGENCY_original = _exEMERGENCY = ExEMERGENCY_impl;
                    DefaultAxisEventHandlerEx _exEMERGENCY_11 = (DefaultAxisEventHandlerEx)Delegate.Remove(_exEMERGENCY_original, value);
                    _exEMERGENCY = System.Threading.Interlocked.CompareExchange(ref ExEMERGENCY_impl, _exEMERGENCY_11, _exEMERGENCY_original);
                } while ((object)_exEMERGENCY != (object)_exEMERGENCY_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event DefaultAxisEventHandlerEx ExETHERCATERROR
        {
            // Fed by Ev_ExETHERCATERROR_EXT, which EnableEventEx attaches to ETHERCATERROR_EXT for
            // ACSC_INTR_ETHERCAT_ERROR. Handlers get a DefaultAxisEventArgsEx.
            add
            {
                DefaultAxisEventHandlerEx _exETHERCATERROR;
                DefaultAxisEventHandlerEx _exETHERCATERROR_original;
                do
                {
                    _exETHERCATERROR_original = _exETHERCATERROR = ExETHERCATERROR_impl;
                    DefaultAxisEventHandlerEx _exETHERCATERROR_11 = (DefaultAxisEventHandlerEx)Delegate.Combine(_exETHERCATERROR_original, value);
                    // The swap succeeds only if ExETHERCATERROR_impl still equals the snapshot;
                    // otherwise the loop retries.
                    _exETHERCATERROR = System.Threading.Interlocked.CompareExchange(ref ExETHERCATERROR_impl, _exETHERCATERROR_11, _exETHERCATERROR_original);
                } while ((object)_exETHERCATERROR != (object)_exETHERCATERROR_original);
            }
            // The same retry loop as add, using Delegate.Remove.
            remove
            {
                DefaultAxisEventHandlerEx _exETHERCATERROR;
                DefaultAxisEventHandlerEx _exETHERCATERROR_original;
                do
                {
                    _exETHERCATERROR_original = _exETHERCATERROR = ExETHERCATERROR_impl;
                    DefaultAxisEventHandlerEx _exETHERCATERROR_11 = (DefaultAxisEventHandlerEx)Delegate.Remove(_exETHERCATERROR_original, value);
                    _exETHERCATERROR = System.Threading.Interlocked.CompareExchange(ref ExETHERCATERROR_impl, _exETHERCATERROR_11, _exETHERCATERROR_original);
                } while ((object)_exETHERCATERROR != (object)_exETHERCATERROR_original);
            }
        }

        /// <summary>
        /// This delegate defines format of event handler method for INPUT interrupt
        /// </summary>
        public delegate void InputEventHandlerEx(object sender, InputEventArgsEx e);
        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event InputEventHandlerEx ExINPUT
        {
            // The only event using InputEventHandlerEx. It is fed by Ev_ExINPUT_EXT once
            // EnableEventEx(Interrupts.ACSC_INTR_INPUT) has attached it to INPUT_EXT, and handlers
            // read InputEventArgsEx.Mask.
            add
            {
                InputEventHandlerEx _exINPUT;
                InputEventHandlerEx _exINPUT_original;
                do
                {
                    _exINPUT_original = _exINPUT = ExINPUT_impl;
                    InputEventHandlerEx _exINPUT_11 = (InputEventHandlerEx)Delegate.Combine(_exINPUT_original, value);
                    // The swap succeeds only if ExINPUT_impl still equals the snapshot taken
                    // above.
                    _exINPUT = System.Threading.Interlocked.CompareExchange(ref ExINPUT_impl, _exINPUT_11, _exINPUT_original);
                } while ((object)_exINPUT != (object)_exINPUT_original);
            }
            // Removing the last input handler makes ExINPUT_impl null.
            remove
            {
                InputEventHandlerEx _exINPUT;
                InputEventHandlerEx _exINPUT_original;
                do
                {
                    _exINPUT_original = _exINPUT = ExINPUT_impl;
                    InputEventHandlerEx _exINPUT_11 = (InputEventHandlerEx)Delegate.Remove(_exINPUT_original, value);
                    _exINPUT = System.Threading.Interlocked.CompareExchange(ref ExINPUT_impl, _exINPUT_11, _exINPUT_original);
                } while ((object)_exINPUT != (object)_exINPUT_original);
            }
        }

        /// <summary>
        /// This delegate defines format of event handler method for AXIS related RALNONO interrupts
        /// </summary>
        public delegate void AxisEventHandlerEx(object sender, AxisEventArgsEx e);
        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event AxisEventHandlerEx ExLOGICALMOTIONEND
        {
            // Fed by Ev_ExLOGICALMOTIONEND_EXT, which EnableEventEx attaches to
            // LOGICALMOTIONEND_EXT for ACSC_INTR_LOGICAL_MOTION_END. Handlers read
            // AxisEventArgsEx.Mask.
            add
            {
                AxisEventHandlerEx _exLOGICALMOTIONEND;
                AxisEventHandlerEx _exLOGICALMOTIONEND_original;
                do
                {
                    _exLOGICALMOTIONEND_original = _exLOGICALMOTIONEND = ExLOGICALMOTIONEND_impl;
                    AxisEventHandlerEx _exLOGICALMOTIONEND_11 = (AxisEventHandlerEx)Delegate.Combine(_exLOGICALMOTIONEND_original, value);
                    // The field is replaced atomically, and a concurrent change forces a retry.
                    _exLOGICALMOTIONEND = System.Threading.Interlocked.CompareExchange(ref ExLOGICALMOTIONEND_impl, _exLOGICALMOTIONEND_11, _exLOGICALMOTIONEND_original);
                } while ((object)_exLOGICALMOTIONEND != (object)_exLOGICALMOTIONEND_original);
            }
            // Kept separate from ExPHYSICALMOTIONEND: each motion-end event has its own field and
            // its own flag.
            remove
            {
                AxisEventHandlerEx _exLOGICALMOTIONEND;
                AxisEventHandlerEx _exLOGICALMOTIONEND_original;
                do
                {
                    _exLOGICALMOTIONEND_original = _exLOGICALMOTIONEND = ExLOGICALMOTIONEND_impl;
                    AxisEventHandlerEx _exLOGICALMOTIONEND_11 = (AxisEventHandlerEx)Delegate.Remove(_exLOGICALMOTIONEND_original, value);
                    _exLOGICALMOTIONEND = System.Threading.Interlocked.CompareExchange(ref ExLOGICALMOTIONEND_impl, _exLOGICALMOTIONEND_11, _exLOGICALMOTIONEND_original);
                } while ((object)_exLOGICALMOTIONEND != (object)_exLOGICALMOTIONEND_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event AxisEventHandlerEx ExMARK1
        {
            // Fed by Ev_ExMARK1_EXT, which EnableEventEx attaches to MARK1_EXT for
            // ACSC_INTR_MARK1. Arguments are AxisEventArgsEx.
            add
            {
                AxisEventHandlerEx _exMARK1;
                AxisEventHandlerEx _exMARK1_original;
                do
                {
                    _exMARK1_original = _exMARK1 = ExMARK1_impl;
                    AxisEventHandlerEx _exMARK1_11 = (AxisEventHandlerEx)Delegate.Combine(_exMARK1_original, value);
                    // The swap succeeds only if ExMARK1_impl still holds the snapshot.
                    _exMARK1 = System.Threading.Interlocked.CompareExchange(ref ExMARK1_impl, _exMARK1_11, _exMARK1_original);
                } while ((object)_exMARK1 != (object)_exMARK1_original);
            }
            // Removal does not affect ExMARK2 subscribers, which live in ExMARK2_impl.
            remove
            {
                AxisEventHandlerEx _exMARK1;
                AxisEventHandlerEx _exMARK1_original;
                do
                {
                    _exMARK1_original = _exMARK1 = ExMARK1_impl;
                    AxisEventHandlerEx _exMARK1_11 = (AxisEventHandlerEx)Delegate.Remove(_exMARK1_original, value);
                    _exMARK1 = System.Threading.Interlocked.CompareExchange(ref ExMARK1_impl, _exMARK1_11, _exMARK1_original);
                } while ((object)_exMARK1 != (object)_exMARK1_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event AxisEventHandlerEx ExMARK2
        {
            // Fed by Ev_ExMARK2_EXT, which EnableEventEx attaches to MARK2_EXT for
            // ACSC_INTR_MARK2. Arguments are AxisEventArgsEx.
            add
            {
                AxisEventHandlerEx _exMARK2;
                AxisEventHandlerEx _exMARK2_original;
                do
                {
                    _exMARK2_original = _exMARK2 = ExMARK2_impl;
                    AxisEventHandlerEx _exMARK2_11 = (AxisEventHandlerEx)Delegate.Combine(_exMARK2_original, value);
                    // The loop retries if another thread changed ExMARK2_impl in the meantime.
                    _exMARK2 = System.Threading.Interlocked.CompareExchange(ref ExMARK2_impl, _exMARK2_11, _exMARK2_original);
                } while ((object)_exMARK2 != (object)_exMARK2_original);
            }
            remove
            {
                AxisEventHandlerEx _exMARK2;
                AxisEventHandlerEx _exMARK2_original;
                do
                {
                    _exMARK2_original = _exMARK2 = ExMARK2_impl;
                    AxisEventHandlerEx _exMARK2_11 = (AxisEventHandlerEx)Delegate.Remove(_exMARK2_original, value);
                    _exMARK2 = System.Threading.Interlocked.CompareExchange(ref ExMARK2_impl, _exMARK2_11, _exMARK2_original);
                } while ((object)_exMARK2 != (object)_exMARK2_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event DefaultAxisEventHandlerEx ExMESSAGE
        {
            // Fed by Ev_ExMESSAGE_EXT, which EnableEventEx attaches to MESSAGE_EXT for
            // ACSC_INTR_MESSAGE. Handlers read DefaultAxisEventArgsEx.Param.
            add
            {
                DefaultAxisEventHandlerEx _exMESSAGE;
                DefaultAxisEventHandlerEx _exMESSAGE_original;
                do
                {
                    _exMESSAGE_original = _exMESSAGE = ExMESSAGE_impl;
                    DefaultAxisEventHandlerEx _exMESSAGE_11 = (DefaultAxisEventHandlerEx)Delegate.Combine(_exMESSAGE_original, value);
                    // The new list is published only if ExMESSAGE_impl is unchanged since the
                    // read.
                    _exMESSAGE = System.Threading.Interlocked.CompareExchange(ref ExMESSAGE_impl, _exMESSAGE_11, _exMESSAGE_original);
                } while ((object)_exMESSAGE != (object)_exMESSAGE_original);
            }
            remove
            {
                DefaultAxisEventHandlerEx _exMESSAGE;
                DefaultAxisEventHandlerEx _exMESSAGE_original;
                do
                {
                    _exMESSAGE_original = _exMESSAGE = ExMESSAGE_impl;
                    DefaultAxisEventHandlerEx _exMESSAGE_11 = (DefaultAxisEventHandlerEx)Delegate.Remove(_exMESSAGE_original, value);
                    _exMESSAGE = System.Threading.Interlocked.CompareExchange(ref ExMESSAGE_impl, _exMESSAGE_11, _exMESSAGE_original);
                } while ((object)_exMESSAGE != (object)_exMESSAGE_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event AxisEventHandlerEx ExMOTIONFAILURE
        {
            // Fed by Ev_ExMOTIONFAILURE_EXT, which EnableEventEx attaches to MOTIONFAILURE_EXT for
            // ACSC_INTR_MOTION_FAILURE. Arguments are AxisEventArgsEx.
            add
            {
                AxisEventHandlerEx _exMOTIONFAILURE;
                AxisEventHandlerEx _exMOTIONFAILURE_original;
                do
                {
                    _exMOTIONFAILURE_original = _exMOTIONFAILURE = ExMOTIONFAILURE_impl;
                    AxisEventHandlerEx _exMOTIONFAILURE_11 = (AxisEventHandlerEx)Delegate.Combine(_exMOTIONFAILURE_original, value);
                    // The swap succeeds only when ExMOTIONFAILURE_impl still equals the snapshot.
                    _exMOTIONFAILURE = System.Threading.Interlocked.CompareExchange(ref ExMOTIONFAILURE_impl, _exMOTIONFAILURE_11, _exMOTIONFAILURE_original);
                } while ((object)_exMOTIONFAILURE != (object)_exMOTIONFAILURE_original);
            }
            // This is separate from ExMOTORFAILURE, which has its own flag and field.
            remove
            {
                AxisEventHandlerEx _exMOTIONFAILURE;
                AxisEventHandlerEx _exMOTIONFAILURE_original;
                do
                {
                    _exMOTIONFAILURE_original = _exMOTIONFAILURE = ExMOTIONFAILURE_impl;
                    AxisEventHandlerEx _exMOTIONFAILURE_11 = (AxisEventHandlerEx)Delegate.Remove(_exMOTIONFAILURE_original, value);
                    _exMOTIONFAILURE = System.Threading.Interlocked.CompareExchange(ref ExMOTIONFAILURE_impl, _exMOTIONFAILURE_11, _exMOTIONFAILURE_original);
                } while ((object)_exMOTIONFAILURE != (object)_exMOTIONFAILURE_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event AxisEventHandlerEx ExMOTIONPHASECHANGE
        {
            // Fed by Ev_ExMOTIONPHASECHANGE_EXT, which EnableEventEx attaches to
            // MOTIONPHASECHANGE_EXT for ACSC_INTR_MOTION_PHASE_CHANGE. Arguments are
            // AxisEventArgsEx.
            add
            {
                AxisEventHandlerEx _exMOTIONPHASECHANGE;
                AxisEventHandlerEx _exMOTIONPHASECHANGE_original;
                do
                {
                    _exMOTIONPHASECHANGE_original = _exMOTIONPHASECHANGE = ExMOTIONPHASECHANGE_impl;
                    AxisEventHandlerEx _exMOTIONPHASECHANGE_11 = (AxisEventHandlerEx)Delegate.Combine(_exMOTIONPHASECHANGE_original, value);
                    // Lost updates are avoided by retrying until ExMOTIONPHASECHANGE_impl matches
                    // the snapshot at swap time.
                    _exMOTIONPHASECHANGE = System.Threading.Interlocked.CompareExchange(ref ExMOTIONPHASECHANGE_impl, _exMOTIONPHASECHANGE_11, _exMOTIONPHASECHANGE_original);
                } while ((object)_exMOTIONPHASECHANGE != (object)_exMOTIONPHASECHANGE_original);
            }
            remove
            {
                AxisEventHandlerEx _exMOTIONPHASECHANGE;
                AxisEventHandlerEx _exMOTIONPHASECHANGE_original;
                do
                {
                    _exMOTIONPHASECHANGE_original = _exMOTIONPHASECHANGE = ExMOTIONPHASECHANGE_impl;
                    AxisEventHandlerEx _exMOTIONPHASECHANGE_11 = (AxisEventHandlerEx)Delegate.Remove(_exMOTIONPHASECHANGE_original, value);
                    _exMOTIONPHASECHANGE = System.Threading.Interlocked.CompareExchange(ref ExMOTIONPHASECHANGE_impl, _exMOTIONPHASECHANGE_11, _exMOTIONPHASECHANGE_original);
                } while ((object)_exMOTIONPHASECHANGE != (object)_exMOTIONPHASECHANGE_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event AxisEventHandlerEx ExMOTIONSTART
        {
            // Fed by Ev_ExMOTIONSTART_EXT, which EnableEventEx attaches to MOTIONSTART_EXT for
            // ACSC_INTR_MOTION_START. Arguments are AxisEventArgsEx.
            add
            {
                AxisEventHandlerEx _exMOTIONSTART;
                AxisEventHandlerEx _exMOTIONSTART_original;
                do
                {
                    _exMOTIONSTART_original = _exMOTIONSTART = ExMOTIONSTART_impl;
                    AxisEventHandlerEx _exMOTIONSTART_11 = (AxisEventHandlerEx)Delegate.Combine(_exMOTIONSTART_original, value);
                    // The swap succeeds only if ExMOTIONSTART_impl still equals the snapshot.
                    _exMOTIONSTART = System.Threading.Interlocked.CompareExchange(ref ExMOTIONSTART_impl, _exMOTIONSTART_11, _exMOTIONSTART_original);
                } while ((object)_exMOTIONSTART != (object)_exMOTIONSTART_original);
            }
            remove
            {
                AxisEventHandlerEx _exMOTIONSTART;
                AxisEventHandlerEx _exMOTIONSTART_original;
                do
                {
                    _exMOTIONSTART_original = _exMOTIONSTART = ExMOTIONSTART_impl;
                    AxisEventHandlerEx _exMOTIONSTART_11 = (AxisEventHandlerEx)Delegate.Remove(_exMOTIONSTART_original, value);
                    _exMOTIONSTART = System.Threading.Interlocked.CompareExchange(ref ExMOTIONSTART_impl, _exMOTIONSTART_11, _exMOTIONSTART_original);
                } while ((object)_exMOTIONSTART != (object)_exMOTIONSTART_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event AxisEventHandlerEx ExMOTORFAILURE
        {
            // Fed by Ev_ExMOTORFAILURE_EXT, which EnableEventEx attaches to MOTORFAILURE_EXT for
            // ACSC_INTR_MOTOR_FAILURE. Arguments are AxisEventArgsEx.
            add
            {
                AxisEventHandlerEx _exMOTORFAILURE;
                AxisEventHandlerEx _exMOTORFAILURE_original;
                do
                {
                    _exMOTORFAILURE_original = _exMOTORFAILURE = ExMOTORFAILURE_impl;
                    AxisEventHandlerEx _exMOTORFAILURE_11 = (AxisEventHandlerEx)Delegate.Combine(_exMOTORFAILURE_original, value);
                    // The loop retries whenever ExMOTORFAILURE_impl changed under it.
                    _exMOTORFAILURE = System.Threading.Interlocked.CompareExchange(ref ExMOTORFAILURE_impl, _exMOTORFAILURE_11, _exMOTORFAILURE_original);
                } while ((object)_exMOTORFAILURE != (object)_exMOTORFAILURE_original);
            }
            remove
            {
                AxisEventHandlerEx _exMOTORFAILURE;
                AxisEventHandlerEx _exMOTORFAILURE_original;
                do
                {
                    _exMOTORFAILURE_original = _exMOTORFAILURE = ExMOTORFAILURE_impl;
                    AxisEventHandlerEx _exMOTORFAILURE_11 = (AxisEventHandlerEx)Delegate.Remove(_exMOTORFAILURE_original, value);
                    _exMOTORFAILURE = System.Threading.Interlocked.CompareExchange(ref ExMOTORFAILURE_impl, _exMOTORFAILURE_11, _exMOTORFAILURE_original);
                } while ((object)_exMOTORFAILURE != (object)_exMOTORFAILURE_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event DefaultAxisEventHandlerEx ExNEWSEGM
        {
            // Although its forwarder's summary says AXIS, this event uses
            // DefaultAxisEventHandlerEx. It is fed by Ev_ExNEWSEGM_EXT for ACSC_INTR_NEWSEGM, so
            // handlers read Param.
            add
            {
                DefaultAxisEventHandlerEx _exNEWSEGM;
                DefaultAxisEventHandlerEx _exNEWSEGM_original;
                do
                {
                    _exNEWSEGM_original = _exNEWSEGM = ExNEWSEGM_impl;
                    DefaultAxisEventHandlerEx _exNEWSEGM_11 = (DefaultAxisEventHandlerEx)Delegate.Combine(_exNEWSEGM_original, value);
                    // The swap succeeds only if ExNEWSEGM_impl still equals the snapshot.
                    _exNEWSEGM = System.Threading.Interlocked.CompareExchange(ref ExNEWSEGM_impl, _exNEWSEGM_11, _exNEWSEGM_original);
                } while ((object)_exNEWSEGM != (object)_exNEWSEGM_original);
            }
            remove
            {
                DefaultAxisEventHandlerEx _exNEWSEGM;
                DefaultAxisEventHandlerEx _exNEWSEGM_original;
                do
                {
                    _exNEWSEGM_original = _exNEWSEGM = ExNEWSEGM_impl;
                    DefaultAxisEventHandlerEx _exNEWSEGM_11 = (DefaultAxisEventHandlerEx)Delegate.Remove(_exNEWSEGM_original, value);
                    _exNEWSEGM = System.Threading.Interlocked.CompareExchange(ref ExNEWSEGM_impl, _exNEWSEGM_11, _exNEWSEGM_original);
                } while ((object)_exNEWSEGM != (object)_exNEWSEGM_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event AxisEventHandlerEx ExPEG
        {
            // Fed by Ev_ExPEG_EXT, which EnableEventEx attaches to PEG_EXT for ACSC_INTR_PEG.
            // Arguments are AxisEventArgsEx.
            add
            {
                AxisEventHandlerEx _exPEG;
                AxisEventHandlerEx _exPEG_original;
                do
                {
                    _exPEG_original = _exPEG = ExPEG_impl;
                    AxisEventHandlerEx _exPEG_11 = (AxisEventHandlerEx)Delegate.Combine(_exPEG_original, value);
                    // The loop retries until ExPEG_impl is swapped without interference.
                    _exPEG = System.Threading.Interlocked.CompareExchange(ref ExPEG_impl, _exPEG_11, _exPEG_original);
                } while ((object)_exPEG != (object)_exPEG_original);
            }
            remove
            {
                AxisEventHandlerEx _exPEG;
                AxisEventHandlerEx _exPEG_original;
                do
                {
                    _exPEG_original = _exPEG = ExPEG_impl;
                    AxisEventHandlerEx _exPEG_11 = (AxisEventHandlerEx)Delegate.Remove(_exPEG_original, value);
                    _exPEG = System.Threading.Interlocked.CompareExchange(ref ExPEG_impl, _exPEG_11, _exPEG_original);
                } while ((object)_exPEG != (object)_exPEG_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event AxisEventHandlerEx ExPHYSICALMOTIONEND
        {
            // Fed by Ev_ExPHYSICALMOTIONEND_EXT, which EnableEventEx attaches to
            // PHYSICALMOTIONEND_EXT for ACSC_INTR_PHYSICAL_MOTION_END. Arguments are
            // AxisEventArgsEx.
            add
            {
                AxisEventHandlerEx _exPHYSICALMOTIONEND;
                AxisEventHandlerEx _exPHYSICALMOTIONEND_original;
                do
                {
                    _exPHYSICALMOTIONEND_original = _exPHYSICALMOTIONEND = ExPHYSICALMOTIONEND_impl;
                    AxisEventHandlerEx _exPHYSICALMOTIONEND_11 = (AxisEventHandlerEx)Delegate.Combine(_exPHYSICALMOTIONEND_original, value);
                    // The swap succeeds only if ExPHYSICALMOTIONEND_impl still holds the snapshot.
                    _exPHYSICALMOTIONEND = System.Threading.Interlocked.CompareExchange(ref ExPHYSICALMOTIONEND_impl, _exPHYSICALMOTIONEND_11, _exPHYSICALMOTIONEND_original);
                } while ((object)_exPHYSICALMOTIONEND != (object)_exPHYSICALMOTIONEND_original);
            }
            remove
            {
                AxisEventHandlerEx _exPHYSICALMOTIONEND;
                AxisEventHandlerEx _exPHYSICALMOTIONEND_original;
                do
                {
                    _exPHYSICALMOTIONEND_original = _exPHYSICALMOTIONEND = ExPHYSICALMOTIONEND_impl;
                    AxisEventHandlerEx _exPHYSICALMOTIONEND_11 = (AxisEventHandlerEx)Delegate.Remove(_exPHYSICALMOTIONEND_original, value);
                    _exPHYSICALMOTIONEND = System.Threading.Interlocked.CompareExchange(ref ExPHYSICALMOTIONEND_impl, _exPHYSICALMOTIONEND_11, _exPHYSICALMOTIONEND_original);
                } while ((object)_exPHYSICALMOTIONEND != (object)_exPHYSICALMOTIONEND_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event BufferEventHandlerEx ExPROGRAMEND
        {
            // The second buffer event besides ExACSPLPROGRAM. It is fed by Ev_ExPROGRAMEND_EXT for
            // ACSC_INTR_PROGRAM_END, and handlers read BufferEventArgsEx.Mask.
            add
            {
                BufferEventHandlerEx _exPROGRAMEND;
                BufferEventHandlerEx _exPROGRAMEND_original;
                do
                {
                    _exPROGRAMEND_original = _exPROGRAMEND = ExPROGRAMEND_impl;
                    BufferEventHandlerEx _exPROGRAMEND_11 = (BufferEventHandlerEx)Delegate.Combine(_exPROGRAMEND_original, value);
                    // The loop retries if ExPROGRAMEND_impl changed between the read and the swap.
                    _exPROGRAMEND = System.Threading.Interlocked.CompareExchange(ref ExPROGRAMEND_impl, _exPROGRAMEND_11, _exPROGRAMEND_original);
                } while ((object)_exPROGRAMEND != (object)_exPROGRAMEND_original);
            }
            remove
            {
                BufferEventHandlerEx _exPROGRAMEND;
                BufferEventHandlerEx _exPROGRAMEND_original;
                do
                {
                    _exPROGRAMEND_original = _exPROGRAMEND = ExPROGRAMEND_impl;
                    BufferEventHandlerEx _exPROGRAMEND_11 = (BufferEventHandlerEx)Delegate.Remove(_exPROGRAMEND_original, value);
                    _exPROGRAMEND = System.Threading.Interlocked.CompareExchange(ref ExPROGRAMEND_impl, _exPROGRAMEND_11, _exPROGRAMEND_original);
                } while ((object)_exPROGRAMEND != (object)_exPROGRAMEND_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event DefaultAxisEventHandlerEx ExSOFTWAREESTOP
        {
            // Fed by Ev_ExSOFTWAREESTOP_EXT, which EnableEventEx attaches to SOFTWAREESTOP_EXT for
            // ACSC_INTR_SOFTWARE_ESTOP. Handlers read DefaultAxisEventArgsEx.Param.
            add
            {
                DefaultAxisEventHandlerEx _exSOFTWAREESTOP;
                DefaultAxisEventHandlerEx _exSOFTWAREESTOP_original;
                do
                {
                    _exSOFTWAREESTOP_original = _exSOFTWAREESTOP = ExSOFTWAREESTOP_impl;
                    DefaultAxisEventHandlerEx _exSOFTWAREESTOP_11 = (DefaultAxisEventHandlerEx)Delegate.Combine(_exSOFTWAREESTOP_original, value);
                    // The swap succeeds only if ExSOFTWAREESTOP_impl still equals the snapshot.
                    _exSOFTWAREESTOP = System.Threading.Interlocked.CompareExchange(ref ExSOFTWAREESTOP_impl, _exSOFTWAREESTOP_11, _exSOFTWAREESTOP_original);
                } while ((object)_exSOFTWAREESTOP != (object)_exSOFTWAREESTOP_original);
            }
            remove
            {
                DefaultAxisEventHandlerEx _exSOFTWAREESTOP;
                DefaultAxisEventHandlerEx _exSOFTWAREESTOP_original;
                do
                {
                    _exSOFTWAREESTOP_original = _exSOFTWAREESTOP = ExSOFTWAREESTOP_impl;
                    DefaultAxisEventHandlerEx _exSOFTWAREESTOP_11 = (DefaultAxisEventHandlerEx)Delegate.Remove(_exSOFTWAREESTOP_original, value);
                    _exSOFTWAREESTOP = System.Threading.Interlocked.CompareExchange(ref ExSOFTWAREESTOP_impl, _exSOFTWAREESTOP_11, _exSOFTWAREESTOP_original);
                } while ((object)_exSOFTWAREESTOP != (object)_exSOFTWAREESTOP_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event DefaultAxisEventHandlerEx ExSYSTEMERROR
        {
            // Fed by Ev_ExSYSTEMERROR_EXT, which EnableEventEx attaches to SYSTEMERROR_EXT for
            // ACSC_INTR_SYSTEM_ERROR. Handlers read DefaultAxisEventArgsEx.Param.
            add
            {
                DefaultAxisEventHandlerEx _exSYSTEMERROR;
                DefaultAxisEventHandlerEx _exSYSTEMERROR_original;
                do
                {
                    _exSYSTEMERROR_original = _exSYSTEMERROR = ExSYSTEMERROR_impl;
                    DefaultAxisEventHandlerEx _exSYSTEMERROR_11 = (DefaultAxisEventHandlerEx)Delegate.Combine(_exSYSTEMERROR_original, value);
                    // The loop retries whenever ExSYSTEMERROR_impl changed concurrently.
                    _exSYSTEMERROR = System.Threading.Interlocked.CompareExchange(ref ExSYSTEMERROR_impl, _exSYSTEMERROR_11, _exSYSTEMERROR_original);
                } while ((object)_exSYSTEMERROR != (object)_exSYSTEMERROR_original);
            }
            remove
            {
                DefaultAxisEventHandlerEx _exSYSTEMERROR;
                DefaultAxisEventHandlerEx _exSYSTEMERROR_original;
                do
                {
                    _exSYSTEMERROR_original = _exSYSTEMERROR = ExSYSTEMERROR_impl;
                    DefaultAxisEventHandlerEx _exSYSTEMERROR_11 = (DefaultAxisEventHandlerEx)Delegate.Remove(_exSYSTEMERROR_original, value);
                    _exSYSTEMERROR = System.Threading.Interlocked.CompareExchange(ref ExSYSTEMERROR_impl, _exSYSTEMERROR_11, _exSYSTEMERROR_original);
                } while ((object)_exSYSTEMERROR != (object)_exSYSTEMERROR_original);
            }
        }

        /// <summary>
        /// Event raised each time a event generated
        /// </summary>
        public event AxisEventHandlerEx ExTRIGGER
        {
            // Fed by Ev_ExTRIGGER_EXT, which EnableEventEx attaches to TRIGGER_EXT for
            // ACSC_INTR_TRIGGER. Arguments are AxisEventArgsEx.
            add
            {
                AxisEventHandlerEx _exTRIGGER;
                AxisEventHandlerEx _exTRIGGER_original;
                do
                {
                    _exTRIGGER_original = _exTRIGGER = ExTRIGGER_impl;
                    AxisEventHandlerEx _exTRIGGER_11 = (AxisEventHandlerEx)Delegate.Combine(_exTRIGGER_original, value);
                    // The swap succeeds only if ExTRIGGER_impl still holds the snapshot taken
                    // above.
                    _exTRIGGER = System.Threading.Interlocked.CompareExchange(ref ExTRIGGER_impl, _exTRIGGER_11, _exTRIGGER_original);
                } while ((object)_exTRIGGER != (object)_exTRIGGER_original);
            }
            // Removing the last handler sets ExTRIGGER_impl to null, and Ev_ExTRIGGER_EXT then
            // does nothing.
            remove
            {
                AxisEventHandlerEx _exTRIGGER;
                AxisEventHandlerEx _exTRIGGER_original;
                do
                {
                    _exTRIGGER_original = _exTRIGGER = ExTRIGGER_impl;
                    AxisEventHandlerEx _exTRIGGER_11 = (AxisEventHandlerEx)Delegate.Remove(_exTRIGGER_original, value);
                    _exTRIGGER = System.Threading.Interlocked.CompareExchange(ref ExTRIGGER_impl, _exTRIGGER_11, _exTRIGGER_original);
                } while ((object)_exTRIGGER != (object)_exTRIGGER_original);
            }
        }
        /// <summary>
        /// Convert value of one type to be of the same type as the destenation value.
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <param name="enumDefault">Destenation value that sets the desired enum value that needs to be get</param>
        /// <returns>Converted value</returns>
        public object CastEnum(object value, object enumDefault)
        {
            // The target type comes from the runtime type of enumDefault, so a null enumDefault or
            // value fails here or on the next GetType call with a NullReferenceException.
            Type resultType = enumDefault.GetType();
            Type valueType;
            // When value already has the target type, it is returned untouched, even if that type
            // is not an enum and without any validity check.
            if (resultType == (valueType = value.GetType()))
                return value;

            // Both conditions must hold to reject. A primitive value passes even when enumDefault
            // is not an enum, which makes Enum.ToObject below throw instead. A non-primitive value
            // such as a string or another enum type passes when enumDefault is an enum and is
            // handed to Convert.ToInt32.
            if (!valueType.IsPrimitive && !(enumDefault is Enum))
                throw new ArgumentException("Error casting: invalid value");

            int valueCast;
            object result;
            // Convert.ToInt32 throws OverflowException for numbers outside the int range and
            // rounds fractional numbers to the nearest integer, with ties going to even. So 2.5
            // becomes 2 and 3.5 becomes 4 before any enum check.
            valueCast = Convert.ToInt32(value);
            // Enum.ToObject accepts any integer, including one with no named member, so the result
            // still has to be validated below.
            result = Enum.ToObject(resultType, valueCast);
            // A value equal to a named member is returned at once. Otherwise it is accepted only
            // as a combination of flags, each of which is itself a defined single-bit member.
            if (!Enum.IsDefined(resultType, result))
            {
                // All 32 bits are tested. For bit 31, 1 << 31 is int.MinValue, so negative inputs
                // are checked too.
                for (int i = 0; i < 32; i++)
                {
                    // This tests whether bit i is set. With members 1, 2 and 4, the value 3 sets
                    // bits 0 and 1, both defined, so it passes; 8 sets bit 3, which is undefined,
                    // so it throws.
                    if ((valueCast & 1 << i) == 1 << i)
                    {
                        // Only single-bit members count. If an enum defines 3 and 4 but not 1,
                        // then 7 is rejected at bit 0 even though 3 | 4 equals 7.
                        object res = Enum.ToObject(resultType, 1 << i);
                        if (!Enum.IsDefined(resultType, res))
                            throw new ArgumentException($"Invalid for enum value {res} of {resultType.Name}");
                    }
                }
            }
            // Reached for defined values, for valid flag combinations, and for 0 when 0 is not a
            // member, since no bit is set and the loop raises nothing.
            return result;
        }

        /// <summary>
        /// Enables raising the events corresponding to the specified interrupt types
        /// </summary>
        /// <param name="flags"> Vector of flags to enable </param>
        public void EnableEventEx(Interrupts flags)
        {
            // Only a single exact flag matches a case; a combined value matches none, so no
            // forwarding handler is attached, although EnableEventExt still receives the full value.
            switch (flags)
            {
                // Each case builds a new forwarder delegate, so enabling the same flag twice
                // attaches the forwarder twice and subscribers then receive every interrupt twice.
                // Each DisableEventEx call removes one attachment.
                case Interrupts.ACSC_INTR_ACSPL_PROGRAM:
                    ACSPLPROGRAM_EXT += new Api.BufferExtEventHandler(Ev_ExACSPLPROGRAM_EXT);
                    break;
                // ACSC_INTR_COMMAND feeds ExACSPLPROGRAMEX, not an event named after the command
                // interrupt.
                case Interrupts.ACSC_INTR_COMMAND:
                    ACSPLPROGRAMEX_EXT += new Api.DefaultAxisExtEventHandler(Ev_ExACSPLPROGRAMEX_EXT);
                    break;
                case Interrupts.ACSC_INTR_COMM_CHANNEL_CLOSED:
                    COMMCHANNELCLOSED_EXT += new Api.DefaultAxisExtEventHandler(Ev_ExCOMMCHANNELCLOSED_EXT);
                    break;
                case Interrupts.ACSC_INTR_CYCLE:
                    CYCLE_EXT += new Api.DefaultAxisExtEventHandler(Ev_ExCYCLE_EXT);
                    break;
                case Interrupts.ACSC_INTR_EMERGENCY:
                    EMERGENCY_EXT += new Api.DefaultAxisExtEventHandler(Ev_ExEMERGENCY_EXT);
                    break;
                case Interrupts.ACSC_INTR_ETHERCAT_ERROR:
                    ETHERCATERROR_EXT += new Api.DefaultAxisExtEventHandler(Ev_ExETHERCATERROR_EXT);
                    break;
                // INPUT_EXT is the only base event here with the InputExtEventHandler signature,
                // and its forwarder builds InputEventArgsEx.
                case Interrupts.ACSC_INTR_INPUT:
                    INPUT_EXT += new Api.InputExtEventHandler(Ev_ExINPUT_EXT);
                    break;
                case Interrupts.ACSC_INTR_LOGICAL_MOTION_END:
                    LOGICALMOTIONEND_EXT += new Api.AxisExtEventHandler(Ev_ExLOGICALMOTIONEND_EXT);
                    break;
                case Interrupts.ACSC_INTR_MARK1:
                    MARK1_EXT += new Api.AxisExtEventHandler(Ev_ExMARK1_EXT);
                    break;
                case Interrupts.ACSC_INTR_MARK2:
                    MARK2_EXT += new Api.AxisExtEventHandler(Ev_ExMARK2_EXT);
                    break;
                case Interrupts.ACSC_INTR_MESSAGE:
                    MESSAGE_EXT += new Api.DefaultAxisExtEventHandler(Ev_ExMESSAGE_EXT);
                    break;
                case Interrupts.ACSC_INTR_MOTION_FAILURE:
                    MOTIONFAILURE_EXT += new Api.AxisExtEventHandler(Ev_ExMOTIONFAILURE_EXT);
                    break;
                case Interrupts.ACSC_INTR_MOTION_PHASE_CHANGE:
                    MOTIONPHASECHANGE_EXT += new Api.AxisExtEventHandler(Ev_ExMOTIONPHASECHANGE_EXT);
                    break;
                case Interrupts.ACSC_INTR_MOTION_START:
                    MOTIONSTART_EXT += new Api.AxisExtEventHandler(Ev_ExMOTIONSTART_EXT);
                    break;
                case Interrupts.ACSC_INTR_MOTOR_FAILURE:
                    MOTORFAILURE_EXT += new Api.AxisExtEventHandler(Ev_ExMOTORFAILURE_EXT);
                    break;
                case Interrupts.ACSC_INTR_NEWSEGM:
                    NEWSEGM_EXT += new Api.DefaultAxisExtEventHandler(Ev_ExNEWSEGM_EXT);
                    break;
                case Interrupts.ACSC_INTR_PEG:
                    PEG_EXT += new Api.AxisExtEventHandler(Ev_ExPEG_EXT);
                    break;
                case Interrupts.ACSC_INTR_PHYSICAL_MOTION_END:
                    PHYSICALMOTIONEND_EXT += new Api.AxisExtEventHandler(Ev_ExPHYSICALMOTIONEND_EXT);
                    break;
                // Both ACSC_INTR_ACSPL_PROGRAM and ACSC_INTR_PROGRAM_END use
                // BufferExtEventHandler, but their forwarders raise different public events.
                case Interrupts.ACSC_INTR_PROGRAM_END:
                    PROGRAMEND_EXT += new Api.BufferExtEventHandler(Ev_ExPROGRAMEND_EXT);
                    break;
                case Interrupts.ACSC_INTR_SOFTWARE_ESTOP:
                    SOFTWAREESTOP_EXT += new Api.DefaultAxisExtEventHandler(Ev_ExSOFTWAREESTOP_EXT);
                    break;
                case Interrupts.ACSC_INTR_SYSTEM_ERROR:
                    SYSTEMERROR_EXT += new Api.DefaultAxisExtEventHandler(Ev_ExSYSTEMERROR_EXT);
                    break;
                case Interrupts.ACSC_INTR_TRIGGER:
                    TRIGGER_EXT += new Api.AxisExtEventHandler(Ev_ExTRIGGER_EXT);
                    break;
            }

            // This runs after the forwarder is attached, so a base event raised during or right
            // after enabling already has a path to the Ex... subscribers.
            EnableEventExt(flags);
        }

        /// <summary>
        /// Disable raising the events corresponding to the specified interrupt types
        /// </summary>
        /// <param name="flags"> Vector of flags to disable </param>
        public void DisableEventEx(Interrupts flags)
        {
            // This is called first, before the forwarder is detached, which is the reverse of the
            // order used in EnableEventEx. Like there, combined flags reach DisableEventExt in
            // full while the switch below matches no case.
            DisableEventExt(flags);

            switch (flags)
            {
                case Interrupts.ACSC_INTR_ACSPL_PROGRAM:
                    // The new delegate compares equal to the one attached earlier because it has
                    // the same target and method, so -= finds and removes it. If it was never
                    // attached, the list is left unchanged.
                    ACSPLPROGRAM_EXT -= new Api.BufferExtEventHandler(Ev_ExACSPLPROGRAM_EXT);
                    break;
                case Interrupts.ACSC_INTR_COMMAND:
                    // This must use the same base event and forwarder as the ACSC_INTR_COMMAND
                    // case in EnableEventEx; otherwise the attached forwarder would stay in place.
                    ACSPLPROGRAMEX_EXT -= new Api.DefaultAxisExtEventHandler(Ev_ExACSPLPROGRAMEX_EXT);
                    break;
                case Interrupts.ACSC_INTR_COMM_CHANNEL_CLOSED:
                    COMMCHANNELCLOSED_EXT -= new Api.DefaultAxisExtEventHandler(Ev_ExCOMMCHANNELCLOSED_EXT);
                    break;
                case Interrupts.ACSC_INTR_CYCLE:
                    CYCLE_EXT -= new Api.DefaultAxisExtEventHandler(Ev_ExCYCLE_EXT);
                    break;
                case Interrupts.ACSC_INTR_EMERGENCY:
                    EMERGENCY_EXT -= new Api.DefaultAxisExtEventHandler(Ev_ExEMERGENCY_EXT);
                    break;
                case Interrupts.ACSC_INTR_ETHERCAT_ERROR:
                    ETHERCATERROR_EXT -= new Api.DefaultAxisExtEventHandler(Ev_ExETHERCATERROR_EXT);
                    break;
                case Interrupts.ACSC_INTR_INPUT:
                    INPUT_EXT -= new Api.InputExtEventHandler(Ev_ExINPUT_EXT);
                    break;
                case Interrupts.ACSC_INTR_LOGICAL_MOTION_END:
                    LOGICALMOTIONEND_EXT -= new Api.AxisExtEventHandler(Ev_ExLOGICALMOTIONEND_EXT);
                    break;
                case Interrupts.ACSC_INTR_MARK1:
                    MARK1_EXT -= new Api.AxisExtEventHandler(Ev_ExMARK1_EXT);
                    break;
                case Interrupts.ACSC_INTR_MARK2:
                    MARK2_EXT -= new Api.AxisExtEventHandler(Ev_ExMARK2_EXT);
                    break;
                case Interrupts.ACSC_INTR_MESSAGE:
                    MESSAGE_EXT -= new Api.DefaultAxisExtEventHandler(Ev_ExMESSAGE_EXT);
                    break;
                case Interrupts.ACSC_INTR_MOTION_FAILURE:
                    MOTIONFAILURE_EXT -= new Api.AxisExtEventHandler(Ev_ExMOTIONFAILURE_EXT);
                    break;
                case Interrupts.ACSC_INTR_MOTION_PHASE_CHANGE:
                    MOTIONPHASECHANGE_EXT -= new Api.AxisExtEventHandler(Ev_ExMOTIONPHASECHANGE_EXT);
                    break;
                case Interrupts.ACSC_INTR_MOTION_START:
                    MOTIONSTART_EXT -= new Api.AxisExtEventHandler(Ev_ExMOTIONSTART_EXT);
                    break;
                case Interrupts.ACSC_INTR_MOTOR_FAILURE:
                    MOTORFAILURE_EXT -= new Api.AxisExtEventHandler(Ev_ExMOTORFAILURE_EXT);
                    break;
                case Interrupts.ACSC_INTR_NEWSEGM:
                    NEWSEGM_EXT -= new Api.DefaultAxisExtEventHandler(Ev_ExNEWSEGM_EXT);
                    break;
                case Interrupts.ACSC_INTR_PEG:
                    PEG_EXT -= new Api.AxisExtEventHandler(Ev_ExPEG_EXT);
                    break;
                case Interrupts.ACSC_INTR_PHYSICAL_MOTION_END:
                    PHYSICALMOTIONEND_EXT -= new Api.AxisExtEventHandler(Ev_ExPHYSICALMOTIONEND_EXT);
                    break;
                case Interrupts.ACSC_INTR_PROGRAM_END:
                    PROGRAMEND_EXT -= new Api.BufferExtEventHandler(Ev_ExPROGRAMEND_EXT);
                    break;
                case Interrupts.ACSC_INTR_SOFTWARE_ESTOP:
                    SOFTWAREESTOP_EXT -= new Api.DefaultAxisExtEventHandler(Ev_ExSOFTWAREESTOP_EXT);
                    break;
                case Interrupts.ACSC_INTR_SYSTEM_ERROR:
                    SYSTEMERROR_EXT -= new Api.DefaultAxisExtEventHandler(Ev_ExSYSTEMERROR_EXT);
                    break;
                case Interrupts.ACSC_INTR_TRIGGER:
                    TRIGGER_EXT -= new Api.AxisExtEventHandler(Ev_ExTRIGGER_EXT);
                    break;
            }
        }

        /// <summary>
        /// Event handler method for AXIS-DEFAULT related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExACSPLPROGRAMEX_EXT(DefaultAxisMasksStruct e)
        {
            // A copy of the mask is wrapped in DefaultAxisEventArgsEx, so subscribers read Param
            // rather than Mask.
            if (ExACSPLPROGRAMEX_impl != null)
                ExACSPLPROGRAMEX_impl.Invoke(this, new DefaultAxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS-DEFAULT related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExCOMMCHANNELCLOSED_EXT(DefaultAxisMasksStruct e)
        {
            // Only subscribers of ExCOMMCHANNELCLOSED are invoked; no other _impl field is
            // touched.
            if (ExCOMMCHANNELCLOSED_impl != null)
                ExCOMMCHANNELCLOSED_impl.Invoke(this, new DefaultAxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS-DEFAULT related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExCYCLE_EXT(DefaultAxisMasksStruct e)
        {
            // With no ExCYCLE subscribers this returns without allocating arguments.
            if (ExCYCLE_impl != null)
                ExCYCLE_impl.Invoke(this, new DefaultAxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS-DEFAULT related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExEMERGENCY_EXT(DefaultAxisMasksStruct e)
        {
            // Handlers run one after another in subscription order on the caller's thread. An
            // exception in one stops the remaining handlers and propagates back to the code that
            // raised EMERGENCY_EXT.
            if (ExEMERGENCY_impl != null)
                ExEMERGENCY_impl.Invoke(this, new DefaultAxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS-DEFAULT related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExETHERCATERROR_EXT(DefaultAxisMasksStruct e)
        {
            // Only ExETHERCATERROR subscribers are invoked here.
            if (ExETHERCATERROR_impl != null)
                ExETHERCATERROR_impl.Invoke(this, new DefaultAxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for INPUT related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExINPUT_EXT(InputsMasksStruct e)
        {
            // The inputs mask is wrapped in InputEventArgsEx, the only argument class carrying
            // InputsMasksStruct.
            if (ExINPUT_impl != null)
                ExINPUT_impl.Invoke(this, new InputEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExLOGICALMOTIONEND_EXT(AxisMasksStruct e)
        {
            // The axis mask is wrapped in AxisEventArgsEx, and this object is passed as sender.
            if (ExLOGICALMOTIONEND_impl != null)
                ExLOGICALMOTIONEND_impl.Invoke(this, new AxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExMARK1_EXT(AxisMasksStruct e)
        {
            // MARK1 and MARK2 use separate forwarders and fields, so enabling one flag never
            // raises the other event.
            if (ExMARK1_impl != null)
                ExMARK1_impl.Invoke(this, new AxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExMARK2_EXT(AxisMasksStruct e)
        {
            // This is invoked only when EnableEventEx(Interrupts.ACSC_INTR_MARK2) has attached it
            // to MARK2_EXT.
            if (ExMARK2_impl != null)
                ExMARK2_impl.Invoke(this, new AxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS-DEFAULT related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExMESSAGE_EXT(DefaultAxisMasksStruct e)
        {
            // The argument class is DefaultAxisEventArgsEx, so message subscribers read Param.
            if (ExMESSAGE_impl != null)
                ExMESSAGE_impl.Invoke(this, new DefaultAxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExMOTIONFAILURE_EXT(AxisMasksStruct e)
        {
            // Only ExMOTIONFAILURE subscribers are invoked; ExMOTORFAILURE has its own forwarder.
            if (ExMOTIONFAILURE_impl != null)
                ExMOTIONFAILURE_impl.Invoke(this, new AxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExMOTIONPHASECHANGE_EXT(AxisMasksStruct e)
        {
            // With no ExMOTIONPHASECHANGE subscribers, nothing is allocated or invoked.
            if (ExMOTIONPHASECHANGE_impl != null)
                ExMOTIONPHASECHANGE_impl.Invoke(this, new AxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExMOTIONSTART_EXT(AxisMasksStruct e)
        {
            // The mask is wrapped in AxisEventArgsEx and exposed to handlers as Mask.
            if (ExMOTIONSTART_impl != null)
                ExMOTIONSTART_impl.Invoke(this, new AxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExMOTORFAILURE_EXT(AxisMasksStruct e)
        {
            // This is invoked only while attached to MOTORFAILURE_EXT by EnableEventEx.
            if (ExMOTORFAILURE_impl != null)
                ExMOTORFAILURE_impl.Invoke(this, new AxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExNEWSEGM_EXT(DefaultAxisMasksStruct e)
        {
            // The parameter type is DefaultAxisMasksStruct, so the result is a
            // DefaultAxisEventArgsEx read through Param.
            if (ExNEWSEGM_impl != null)
                ExNEWSEGM_impl.Invoke(this, new DefaultAxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExPEG_EXT(AxisMasksStruct e)
        {
            // Only ExPEG subscribers are invoked, with an AxisEventArgsEx.
            if (ExPEG_impl != null)
                ExPEG_impl.Invoke(this, new AxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExPHYSICALMOTIONEND_EXT(AxisMasksStruct e)
        {
            // ExLOGICALMOTIONEND uses a separate forwarder; this one serves only
            // ExPHYSICALMOTIONEND.
            if (ExPHYSICALMOTIONEND_impl != null)
                ExPHYSICALMOTIONEND_impl.Invoke(this, new AxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for BUFFER related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExPROGRAMEND_EXT(BufferMasksStruct e)
        {
            // The buffer mask is wrapped in BufferEventArgsEx, just as for ExACSPLPROGRAM, but the
            // value goes to a different subscriber list.
            if (ExPROGRAMEND_impl != null)
                ExPROGRAMEND_impl.Invoke(this, new BufferEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExSOFTWAREESTOP_EXT(DefaultAxisMasksStruct e)
        {
            // The parameter is a DefaultAxisMasksStruct, so ExSOFTWAREESTOP handlers read Param.
            if (ExSOFTWAREESTOP_impl != null)
                ExSOFTWAREESTOP_impl.Invoke(this, new DefaultAxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExSYSTEMERROR_EXT(DefaultAxisMasksStruct e)
        {
            // ExSYSTEMERROR handlers receive DefaultAxisEventArgsEx and read Param.
            if (ExSYSTEMERROR_impl != null)
                ExSYSTEMERROR_impl.Invoke(this, new DefaultAxisEventArgsEx(e));
        }

        /// <summary>
        /// Event handler method for AXIS related RALNONO interrupts.
        /// </summary>
        /// <param name="e">Event arguments</param>
        private void Ev_ExTRIGGER_EXT(AxisMasksStruct e)
        {
            // This is invoked only after EnableEventEx(Interrupts.ACSC_INTR_TRIGGER) has attached
            // it to TRIGGER_EXT.
            if (ExTRIGGER_impl != null)
                ExTRIGGER_impl.Invoke(this, new AxisEventArgsEx(e));
        }

        /// <summary>
        /// This class defines the arguments returned by event AXIS-DEFAULT
        /// </summary>
        public class DefaultAxisEventArgsEx : EventArgs
        {
            /// <summary>
            /// Set once by the constructor through the private setter; no code outside this class
            /// can replace it.
            /// </summary>
            private DefaultAxisMasksStruct _Param;
            /// <summary>
            /// Event masks
            /// </summary>
            public DefaultAxisMasksStruct Param
            {
                get
                {
                    return _Param;
                }
                // Private, so the value given to the constructor is what every handler in one
                // invocation list sees, because they all share one instance.
                private set
                {
                    _Param = value;
                }
            }

            /// <summary>
            /// This class constructor
            /// </summary>
            /// <param name="param">Event masks</param>
            public DefaultAxisEventArgsEx(DefaultAxisMasksStruct param)
            {
                // The property is named Param here, while the other three argument classes use
                // Mask.
                Param = param;
            }
        }

        /// <summary>
        /// This class defines the arguments returned by event AXIS
        /// </summary>
        public class AxisEventArgsEx : EventArgs
        {
            /// <summary>
            /// Set only through the constructor, and shared by every handler invoked for one
            /// interrupt.
            /// </summary>
            private AxisMasksStruct _Mask;
            /// <summary>
            /// Event masks
            /// </summary>
            public AxisMasksStruct Mask
            {
                get
                {
                    return _Mask;
                }
                // Private, so handlers cannot replace the mask seen by handlers later in the same
                // list.
                private set
                {
                    _Mask = value;
                }
            }

            /// <summary>
            /// This class constructor
            /// </summary>
            /// <param name="mask">Event masks</param>
            public AxisEventArgsEx(AxisMasksStruct mask)
            {
                Mask = mask;
            }
        }

        /// <summary>
        /// This class defines the arguments returned by event BUFFER
        /// </summary>
        public class BufferEventArgsEx : EventArgs
        {
            /// <summary>
            /// Set by the constructor; used for both ExACSPLPROGRAM and ExPROGRAMEND.
            /// </summary>
            private BufferMasksStruct _Mask;
            /// <summary>
            /// Event masks
            /// </summary>
            public BufferMasksStruct Mask
            {
                get
                {
                    return _Mask;
                }
                // Private, so handlers cannot replace the mask on a shared instance.
                private set
                {
                    _Mask = value;
                }
            }

            /// <summary>
            /// This class constructor
            /// </summary>
            /// <param name="mask">Event masks</param>
            public BufferEventArgsEx(BufferMasksStruct mask)
            {
                Mask = mask;
            }
        }

        /// <summary>
        /// This class defines the arguments returned by event INPUT
        /// </summary>
        public class InputEventArgsEx : EventArgs
        {
            /// <summary>
            /// Set only by the constructor; this class serves ExINPUT alone.
            /// </summary>
            private InputsMasksStruct _Mask;
            /// <summary>
            /// Event masks
            /// </summary>
            public InputsMasksStruct Mask
            {
                get
                {
                    return _Mask;
                }
                private set
                {
                    _Mask = value;
                }
            }

            /// <summary>
            /// This class constructor
            /// </summary>
            /// <param name="mask">Event masks</param>
            public InputEventArgsEx(InputsMasksStruct mask)
            {
                // Stores the inputs mask once; afterwards it can only be read through Mask.
                Mask = mask;
            }
        }
    }
}
