using System;

namespace RALNONO.SPiiPlusNET
{ // primary interface for using in MATLAB
    /// <summary>
    /// ApiMatlab class extends Api class
    /// </summary>
    /// <seealso cref="RALNONO.SPiiPlusNET.Api" />
    public class ApiMatlab : Api
    {
        /// <summary>
        /// Access transaction interrupt arguments
        /// </summary>
        /// <seealso cref="System.EventArgs" />
        public class BufferEventArgsEx : EventArgs
        {
            /// <summary>
            /// Gets the mask.
            /// </summary>
            /// <value>
            /// The mask.
            /// </value>
            public BufferMasksStruct Mask { get; private set; }  // default private

            /// <summary>
            /// Initializes a new instance of the <see cref="BufferEventArgsEx"/> class.
            /// </summary>
            /// <param name="mask">The mask.</param>
            public BufferEventArgsEx(BufferMasksStruct mask)
            { Mask = mask; }
        }

        /// <summary>
        /// Access transaction event handler type
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The instance containing the event data.</param>
        public delegate void BufferEventHandlerEx(object sender, BufferEventArgsEx e);

        /// <summary>
        /// Access axis transaction interrupt arguments
        /// </summary>
        /// <seealso cref="System.EventArgs" />
        public class AxisEventArgsEx : EventArgs
        {
            /// <summary>
            /// Gets the mask.
            /// </summary>
            /// <value>
            /// The mask.
            /// </value>
            public AxisMasksStruct Mask { get; private set; }  // default private

            /// <summary>
            /// Initializes a new instance of the <see cref="AxisEventArgsEx"/> class.
            /// </summary>
            /// <param name="mask">The mask.</param>
            public AxisEventArgsEx(AxisMasksStruct mask)
            { Mask = mask; }
        }

        /// <summary>
        /// Access axis transaction event handler type
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The instance containing the event data.</param>
        public delegate void AxisEventHandlerEx(object sender, AxisEventArgsEx e);

        /// <summary>
        /// Input transaction interrupt arguments
        /// </summary>
        /// <seealso cref="System.EventArgs" />
        public class InputEventArgsEx : EventArgs
        {
            /// <summary>
            /// Gets the mask.
            /// </summary>
            /// <value>
            /// The mask.
            /// </value>
            public InputsMasksStruct Mask { get; private set; }  // default private

            /// <summary>
            /// Initializes a new instance of the <see cref="InputEventArgsEx"/> class.
            /// </summary>
            /// <param name="mask">The mask.</param>
            public InputEventArgsEx(InputsMasksStruct mask)
            { Mask = mask; }
        }

        /// <summary>
        /// Input event handler type
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The instance containing the event data.</param>
        public delegate void InputEventHandlerEx(object sender, InputEventArgsEx e);

        /// <summary>
        /// Default interrupt data
        /// </summary>
        /// <seealso cref="System.EventArgs" />
        public class DefaultAxisEventArgsEx : EventArgs
        {
            /// <summary>
            /// Gets the param.
            /// </summary>
            /// <value>
            /// The param.
            /// </value>
            public DefaultAxisMasksStruct Param { get; private set; }  // default private

            /// <summary>
            /// Initializes a new instance of the <see cref="DefaultAxisEventArgsEx"/> class.
            /// </summary>
            /// <param name="param">The parameter.</param>
            public DefaultAxisEventArgsEx(DefaultAxisMasksStruct param)
            { Param = param; }
        }

        /// <summary>
        /// Default axis interrupt event type
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The instance containing the event data.</param>
        public delegate void DefaultAxisEventHandlerEx(object sender, DefaultAxisEventArgsEx e);

        /// <summary>
        /// Event ExACSPLPROGRAM
        /// </summary>
        public event BufferEventHandlerEx ExACSPLPROGRAM;

        /// <summary>
        /// Event ExACSPLPROGRAMEX
        /// </summary>
        public event DefaultAxisEventHandlerEx ExACSPLPROGRAMEX;

        /// <summary>
        /// Event ExCOMMCHANNELCLOSED
        /// </summary>
        public event DefaultAxisEventHandlerEx ExCOMMCHANNELCLOSED;

        /// <summary>
        /// Event ExCYCLE
        /// </summary>
        public event DefaultAxisEventHandlerEx ExCYCLE;

        /// <summary>
        /// Event ExEMERGENCY
        /// </summary>
        public event DefaultAxisEventHandlerEx ExEMERGENCY;

        /// <summary>
        /// Event ExETHERCATERROR
        /// </summary>
        public event DefaultAxisEventHandlerEx ExETHERCATERROR;

        /// <summary>
        /// Event ExINPUT
        /// </summary>
        public event InputEventHandlerEx ExINPUT;

        /// <summary>
        /// Event ExLOGICALMOTIONEND
        /// </summary>
        public event AxisEventHandlerEx ExLOGICALMOTIONEND;

        /// <summary>
        /// Event ExMARK1
        /// </summary>
        public event AxisEventHandlerEx ExMARK1;

        /// <summary>
        /// Event ExMARK2
        /// </summary>
        public event AxisEventHandlerEx ExMARK2;

        /// <summary>
        /// Event ExMESSAGE
        /// </summary>
        public event DefaultAxisEventHandlerEx ExMESSAGE;

        /// <summary>
        /// Event ExMOTIONFAILURE
        /// </summary>
        public event AxisEventHandlerEx ExMOTIONFAILURE;

        /// <summary>
        /// Event ExMOTIONPHASECHANGE
        /// </summary>
        public event AxisEventHandlerEx ExMOTIONPHASECHANGE;

        /// <summary>
        /// Event ExMOTIONSTART
        /// </summary>
        public event AxisEventHandlerEx ExMOTIONSTART;

        /// <summary>
        /// Event ExMOTORFAILURE
        /// </summary>
        public event AxisEventHandlerEx ExMOTORFAILURE;

        /// <summary>
        /// Event ExNEWSEGM
        /// </summary>
        public event DefaultAxisEventHandlerEx ExNEWSEGM;

        /// <summary>
        /// Event ExPEG
        /// </summary>
        public event AxisEventHandlerEx ExPEG;

        /// <summary>
        /// Event ExPHYSICALMOTIONEND
        /// </summary>
        public event AxisEventHandlerEx ExPHYSICALMOTIONEND;

        /// <summary>
        /// Event ExPROGRAMEND
        /// </summary>
        public event BufferEventHandlerEx ExPROGRAMEND;

        /// <summary>
        /// Event ExSOFTWAREESTOP
        /// </summary>
        public event DefaultAxisEventHandlerEx ExSOFTWAREESTOP;

        /// <summary>
        /// Event ExSYSTEMERROR
        /// </summary>
        public event DefaultAxisEventHandlerEx ExSYSTEMERROR;

        /// <summary>
        /// Event ExTRIGGER
        /// </summary>
        public event AxisEventHandlerEx ExTRIGGER;

        /// <summary>
        /// Cast some value to enum
        /// </summary>
        /// <param name="value">Original value</param>
        /// <param name="enumDefault">Enum default value</param>
        /// <returns>New enum value</returns>
        /// <exception cref="System.ArgumentException">
        /// Value is not a valid underlying type for enum
        /// or
        /// Value is not part of enum
        /// </exception>
        public object CastEnum (object value, object enumDefault)
        {
            // Both arguments must be non-null, since GetType is called on each. enumDefault
            // supplies only the target type, and its own value is never used.
            Type enumDefaultType = enumDefault.GetType ();
            Type valueType = value.GetType ();

            // A value already of the enum's type is returned unchanged and skips the IsDefined and
            // bit checks below, so an undefined value of the right type passes through.
            if (enumDefaultType == valueType)
            { return value; } // no conversion is required.

            // Handle issue with MATLAB ignoring that the arg is enum so deal with it
            if (!valueType.IsPrimitive && !(enumDefault is Enum))
            { throw new ArgumentException ("Value is not a valid underlying type for enum"); }

            // Convert.ToInt32 rounds a floating value to the nearest integer, with halves going to
            // the even neighbour, so 2.0 gives 2 and 2.5 also gives 2. Values outside the int
            // range throw OverflowException rather than ArgumentException.
            int val = Convert.ToInt32 (value);              // get int value
            // Enum.ToObject throws ArgumentException when enumDefaultType is not an enum type.
            object retVal = Enum.ToObject (enumDefaultType, val);
            // A value that is not a single named member is accepted only as a combination in which
            // every set bit is a named member on its own. With members 1, 2 and 4, a value of 5
            // passes and is returned as 5, while 13 (binary 1101) fails on bit 3, which is 8. A
            // composite member such as 3 does not cover its bits here, so 7 fails when 2 alone is
            // not named. Zero that is not a named member has no set bits and is returned without
            // an error.
            if (!Enum.IsDefined (enumDefaultType, retVal))  // might enum be built via flags?
            {
                // All 32 positions are tested, even after the remaining bits are clear. The first
                // undefined bit found, counting from the lowest, stops the scan with an exception.
                for (int pOf2 = 0; pOf2 < 32 ; pOf2++)      // int is of 32-bits size
                {
                    // Each pass tests one bit: for pOf2 = 3 the mask is 2^3 = 8, and 13 & 8 = 8
                    // counts as set.
                    if ((val & (int)Math.Pow (2, pOf2)) == (int)Math.Pow (2, pOf2))
                    {  // found the set bit
                        object subEnumVal = Enum.ToObject (enumDefaultType, (int)Math.Pow (2, pOf2));
                        if (!Enum.IsDefined (enumDefaultType, subEnumVal))
                        {
                            // The message shows the single bit's value, not the whole input: for
                            // 13 in an enum without 8 it names 8, because an undefined enum value
                            // formats as its number.
                            throw new ArgumentException (
                            string.Format ("Value {0} is not part of {1} enum", subEnumVal, enumDefaultType.Name));
                        }
                    }
                }
            }

            // The result is the full input value boxed as enumDefaultType, not rebuilt from the
            // bits that were checked.
            return retVal;
        }

        #region EventProxy
        /// <summary>
        /// Each proxy turns the struct delivered by the base-class event into an EventArgs instance
        /// and raises the public event with this object as sender. The null check skips the call
        /// when nothing is subscribed, since invoking an empty event would throw
        /// NullReferenceException.
        /// </summary>
        private void OnTrigger (AxisMasksStruct e)
        {
            if (ExTRIGGER != null)
                ExTRIGGER (this, new AxisEventArgsEx (e));
        }

        private void OnSystemError (DefaultAxisMasksStruct e)
        {
            if (ExSYSTEMERROR != null)
                ExSYSTEMERROR (this, new DefaultAxisEventArgsEx (e));
        }

        private void OnSoftwareEStop (DefaultAxisMasksStruct e)
        {
            if (ExSOFTWAREESTOP != null)
                ExSOFTWAREESTOP (this, new DefaultAxisEventArgsEx (e));
        }

        private void OnProgramEnd (BufferMasksStruct e)
        {
            if (ExPROGRAMEND != null)
                ExPROGRAMEND (this, new BufferEventArgsEx (e));
        }

        private void OnPhysicalMotionEnd (AxisMasksStruct e)
        {
            if (ExPHYSICALMOTIONEND != null)
                ExPHYSICALMOTIONEND (this, new AxisEventArgsEx (e));
        }

        private void OnPeg (AxisMasksStruct e)
        {
            if (ExPEG != null)
                ExPEG (this, new AxisEventArgsEx (e));
        }

        private void OnNewSegment (DefaultAxisMasksStruct e)
        {
            if (ExNEWSEGM != null)
                ExNEWSEGM (this, new DefaultAxisEventArgsEx (e));
        }

        private void OnMotorFailure (AxisMasksStruct e)
        {
            if (ExMOTORFAILURE != null)
                ExMOTORFAILURE (this, new AxisEventArgsEx (e));
        }

        private void OnMotionStart (AxisMasksStruct e)
        {
            if (ExMOTIONSTART != null)
                ExMOTIONSTART (this, new AxisEventArgsEx (e));
        }

        private void OnMotionPhaseChange (AxisMasksStruct e)
        {
            if (ExMOTIONPHASECHANGE != null)
                ExMOTIONPHASECHANGE (this, new AxisEventArgsEx (e));
        }

        private void OnMotionFailure (AxisMasksStruct e)
        {
            if (ExMOTIONFAILURE != null)
                ExMOTIONFAILURE (this, new AxisEventArgsEx (e));
        }

        private void OnMessage (DefaultAxisMasksStruct e)
        {
            if (ExMESSAGE != null)
                ExMESSAGE (this, new DefaultAxisEventArgsEx (e));
        }

        private void OnMark2 (AxisMasksStruct e)
        {
            if (ExMARK2 != null)
                ExMARK2 (this, new AxisEventArgsEx (e));
        }

        private void OnMark1 (AxisMasksStruct e)
        {
            if (ExMARK1 != null)
                ExMARK1 (this, new AxisEventArgsEx (e));
        }

        private void OnLogicalMotionEnd (AxisMasksStruct e)
        {
            if (ExLOGICALMOTIONEND != null)
                ExLOGICALMOTIONEND (this, new AxisEventArgsEx (e));
        }

        private void OnInput (InputsMasksStruct e)
        {
            if (ExINPUT != null)
                ExINPUT (this, new InputEventArgsEx (e));
        }

        private void OnEtherCatError (DefaultAxisMasksStruct e)
        {
            if (ExETHERCATERROR != null)
                ExETHERCATERROR (this, new DefaultAxisEventArgsEx (e));
        }

        private void OnEmergency (DefaultAxisMasksStruct e)
        {
            if (ExEMERGENCY != null)
                ExEMERGENCY (this, new DefaultAxisEventArgsEx (e));
        }

        private void OnCycle (DefaultAxisMasksStruct e)
        {
            if (ExCYCLE != null)
                ExCYCLE (this, new DefaultAxisEventArgsEx (e));
        }

        private void OnCommChannelClosed (DefaultAxisMasksStruct e)
        {
            if (ExCOMMCHANNELCLOSED != null)
                ExCOMMCHANNELCLOSED (this, new DefaultAxisEventArgsEx (e));
        }

        /// <summary>
        /// This proxy serves ACSC_INTR_COMMAND and raises ExACSPLPROGRAMEX. OnProgram below serves
        /// ACSC_INTR_ACSPL_PROGRAM and raises ExACSPLPROGRAM, so the two pairs are easy to mix up.
        /// </summary>
        private void OnProgramCommand (DefaultAxisMasksStruct e)
        {
            if (ExACSPLPROGRAMEX != null)
                ExACSPLPROGRAMEX (this, new DefaultAxisEventArgsEx (e));
        }

        private void OnProgram (BufferMasksStruct e)
        {
            if (ExACSPLPROGRAM != null)
                ExACSPLPROGRAM (this, new BufferEventArgsEx (e));
        }
        #endregion // EventProxy

        /// <summary>
        /// Enable interrupts / message.
        /// </summary>
        /// <param name="flags">The flags.</param>
        public void EnableEventEx (Interrupts flags)
        {
            // The switch matches exact values only. A value equal to none of the cases, such as
            // two interrupts combined, attaches no proxy, yet it is still passed to EnableEvent
            // below, so no Ex event is wired for it.
            switch (flags)
            {
                // Calling this twice for the same interrupt attaches the proxy twice, and each
                // interrupt then raises the public event twice. A single DisableEventEx call
                // removes only one copy.
                case Interrupts.ACSC_INTR_ACSPL_PROGRAM: ACSPLPROGRAM_EXT
                += new BufferExtEventHandler (OnProgram); break;

                case Interrupts.ACSC_INTR_COMMAND: ACSPLPROGRAMEX_EXT
                += new DefaultAxisExtEventHandler (OnProgramCommand); break;

                case Interrupts.ACSC_INTR_COMM_CHANNEL_CLOSED: COMMCHANNELCLOSED_EXT
                += new DefaultAxisExtEventHandler (OnCommChannelClosed); break;

                case Interrupts.ACSC_INTR_CYCLE: CYCLE_EXT
                += new DefaultAxisExtEventHandler (OnCycle); break;

                case Interrupts.ACSC_INTR_EMERGENCY: EMERGENCY_EXT
                += new DefaultAxisExtEventHandler (OnEmergency); break;

                case Interrupts.ACSC_INTR_ETHERCAT_ERROR: ETHERCATERROR_EXT
                += new DefaultAxisExtEventHandler (OnEtherCatError); break;

                case Interrupts.ACSC_INTR_INPUT: INPUT_EXT
                += new InputExtEventHandler (OnInput); break;

                case Interrupts.ACSC_INTR_LOGICAL_MOTION_END: LOGICALMOTIONEND_EXT
                += new AxisExtEventHandler (OnLogicalMotionEnd); break;

                case Interrupts.ACSC_INTR_MARK1: MARK1_EXT
                += new AxisExtEventHandler (OnMark1); break;

                case Interrupts.ACSC_INTR_MARK2: MARK2_EXT
                += new AxisExtEventHandler (OnMark2); break;

                case Interrupts.ACSC_INTR_MESSAGE: MESSAGE_EXT
                += new DefaultAxisExtEventHandler (OnMessage); break;

                case Interrupts.ACSC_INTR_MOTION_FAILURE: MOTIONFAILURE_EXT
                += new AxisExtEventHandler (OnMotionFailure); break;

                case Interrupts.ACSC_INTR_MOTION_PHASE_CHANGE: MOTIONPHASECHANGE_EXT
                += new AxisExtEventHandler (OnMotionPhaseChange); break;

                case Interrupts.ACSC_INTR_MOTION_START: MOTIONSTART_EXT
                += new AxisExtEventHandler (OnMotionStart); break;

                case Interrupts.ACSC_INTR_MOTOR_FAILURE: MOTORFAILURE_EXT
                += new AxisExtEventHandler (OnMotorFailure); break;

                case Interrupts.ACSC_INTR_NEWSEGM: NEWSEGM_EXT
                += new DefaultAxisExtEventHandler (OnNewSegment); break;

                case Interrupts.ACSC_INTR_PEG: PEG_EXT
                += new AxisExtEventHandler (OnPeg); break;

                case Interrupts.ACSC_INTR_PHYSICAL_MOTION_END: PHYSICALMOTIONEND_EXT
                += new AxisExtEventHandler (OnPhysicalMotionEnd); break;

                case Interrupts.ACSC_INTR_PROGRAM_END: PROGRAMEND_EXT
                += new BufferExtEventHandler (OnProgramEnd); break;

                case Interrupts.ACSC_INTR_SOFTWARE_ESTOP: SOFTWAREESTOP_EXT
                += new DefaultAxisExtEventHandler (OnSoftwareEStop); break;

                case Interrupts.ACSC_INTR_SYSTEM_ERROR: SYSTEMERROR_EXT
                += new DefaultAxisExtEventHandler (OnSystemError); break;

                case Interrupts.ACSC_INTR_TRIGGER: TRIGGER_EXT
                += new AxisExtEventHandler (OnTrigger); break;
            }

            // The proxy is attached before the base class is asked to enable the interrupt, so it
            // is already in place when enabling takes effect.
            EnableEvent (flags);
        }

        /// <summary>
        /// Disable interrupts / message.
        /// </summary>
        /// <param name="flags">The flags.</param>
        public void DisableEventEx (Interrupts flags)
        {
            // This is the reverse of the order in EnableEventEx: the base class is told to stop
            // first, then the proxy is detached. Removing with a new delegate works because
            // delegates compare equal by target and method. Removing one that was never attached
            // does nothing.
            DisableEvent (flags);
            switch (flags)
            {
                case Interrupts.ACSC_INTR_ACSPL_PROGRAM: ACSPLPROGRAM_EXT
                -= new BufferExtEventHandler (OnProgram); break;

                case Interrupts.ACSC_INTR_COMMAND: ACSPLPROGRAMEX_EXT
                -= new DefaultAxisExtEventHandler (OnProgramCommand); break;

                case Interrupts.ACSC_INTR_COMM_CHANNEL_CLOSED: COMMCHANNELCLOSED_EXT
                -= new DefaultAxisExtEventHandler (OnCommChannelClosed); break;

                case Interrupts.ACSC_INTR_CYCLE: CYCLE_EXT
                -= new DefaultAxisExtEventHandler (OnCycle); break;

                case Interrupts.ACSC_INTR_EMERGENCY: EMERGENCY_EXT
                -= new DefaultAxisExtEventHandler (OnEmergency); break;

                case Interrupts.ACSC_INTR_ETHERCAT_ERROR: ETHERCATERROR_EXT
                -= new DefaultAxisExtEventHandler (OnEtherCatError); break;

                case Interrupts.ACSC_INTR_INPUT: INPUT_EXT
                -= new InputExtEventHandler (OnInput); break;

                case Interrupts.ACSC_INTR_LOGICAL_MOTION_END: LOGICALMOTIONEND_EXT
                -= new AxisExtEventHandler (OnLogicalMotionEnd); break;

                case Interrupts.ACSC_INTR_MARK1: MARK1_EXT
                -= new AxisExtEventHandler (OnMark1); break;

                case Interrupts.ACSC_INTR_MARK2: MARK2_EXT
                -= new AxisExtEventHandler (OnMark2); break;

                case Interrupts.ACSC_INTR_MESSAGE: MESSAGE_EXT
                -= new DefaultAxisExtEventHandler (OnMessage); break;

                case Interrupts.ACSC_INTR_MOTION_FAILURE: MOTIONFAILURE_EXT
                -= new AxisExtEventHandler (OnMotionFailure); break;

                case Interrupts.ACSC_INTR_MOTION_PHASE_CHANGE: MOTIONPHASECHANGE_EXT
                -= new AxisExtEventHandler (OnMotionPhaseChange); break;

                case Interrupts.ACSC_INTR_MOTION_START: MOTIONSTART_EXT
                -= new AxisExtEventHandler (OnMotionStart); break;

                case Interrupts.ACSC_INTR_MOTOR_FAILURE: MOTORFAILURE_EXT
                -= new AxisExtEventHandler (OnMotorFailure); break;

                case Interrupts.ACSC_INTR_NEWSEGM: NEWSEGM_EXT
                -= new DefaultAxisExtEventHandler (OnNewSegment); break;

                case Interrupts.ACSC_INTR_PEG: PEG_EXT
                -= new AxisExtEventHandler (OnPeg); break;

                case Interrupts.ACSC_INTR_PHYSICAL_MOTION_END: PHYSICALMOTIONEND_EXT
                -= new AxisExtEventHandler (OnPhysicalMotionEnd); break;

                case Interrupts.ACSC_INTR_PROGRAM_END: PROGRAMEND_EXT
                -= new BufferExtEventHandler (OnProgramEnd); break;

                case Interrupts.ACSC_INTR_SOFTWARE_ESTOP: SOFTWAREESTOP_EXT
                -= new DefaultAxisExtEventHandler (OnSoftwareEStop); break;

                case Interrupts.ACSC_INTR_SYSTEM_ERROR: SYSTEMERROR_EXT
                -= new DefaultAxisExtEventHandler (OnSystemError); break;

                case Interrupts.ACSC_INTR_TRIGGER: TRIGGER_EXT
                -= new AxisExtEventHandler (OnTrigger); break;
            }
        }
    }
}
