using System;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Provides an interaction with the RALNONO controllers from Matlab. Extends the Api class to add usability for MatLab users.
    /// </summary>
    public class ApiMatlab : Api
    {
        #region Syntax sugar for Matlab

        /// <summary>
        /// Casts a numeric enum value to a specific enum type by its default value.
        /// </summary>
        /// <param name="value">Enum value of numeric value to convert.</param>
        /// <param name="enumDefault">Enum default value associated with required type.</param>
        /// <returns>Enum value associated with <paramref name="enumDefault"/> type.</returns>
        /// <exception cref="ArgumentException">Invalid type is provided.</exception>
        /// <exception cref="ArgumentException">The provided value is not supported.</exception>
        public object CastEnum(object value, object enumDefault)
        {
            // Fast path: if the value already has the target enum's type, it is returned
            // unchanged, with no range or flag checks.
            var enumDefaultType = enumDefault.GetType();
            var valueType = value.GetType();
            if (enumDefaultType == valueType)
            {
                return value;
            }
            // Validate the input
            if (!valueType.IsPrimitive && !(enumDefault is Enum))
            {
                throw new ArgumentException("Invalid type is provided");
            }
            // Convert.ToInt32 rounds a floating value to the nearest integer, with halves going to
            // the even integer, so 2.5 becomes 2 and 3.5 becomes 4. A value outside the Int32
            // range throws OverflowException, and a value that cannot be converted throws as well.
            int userValue = Convert.ToInt32(value);
            
            // Enum.ToObject accepts any integer, even one with no named member, so the result is
            // checked against the defined members next.
            var result = Enum.ToObject(enumDefaultType, userValue);
            // A value that is not a single defined member is treated as a bit combination. Each
            // set bit must be a defined member on its own. For example, 5 is accepted when both 1
            // and 4 are defined, and it is returned as the combined value 5.
            if (!Enum.IsDefined(enumDefaultType, result))
            {
                // Scans all 32 bit positions of the Int32 value. A value of zero has no set bits,
                // so when zero is not a defined member it passes this scan and is returned as is.
                for (int i = 0; i < 32; ++i)
                {
                    // Tests whether bit i is set in the user value. For example, with userValue =
                    // 6, bits 1 and 2 (values 2 and 4) pass this test.
                    if ((userValue & (int)Math.Pow(2, i)) == (int)Math.Pow(2, i))
                    {
                        var flagResult = Enum.ToObject(enumDefaultType, (int)Math.Pow(2, i));
                        if (!Enum.IsDefined(enumDefaultType, flagResult))
                        {
                            // The message names the first single bit that has no matching member.
                            // Bits are checked from lowest to highest, so a lower undefined bit is
                            // reported before a higher one.
                            throw new ArgumentException($"Invalid value {flagResult} for type {enumDefaultType.Name}");
                        }
                    }
                }
            }

            // The result is boxed as the target enum type, so callers get a value of the same type
            // as enumDefault.
            return result;
        }

        #endregion
        // ReSharper disable once InconsistentNaming

        #region Event enable/disable functions for Matlab (user friendly)
        /// <summary>
        /// Enables the specified range of interrupt handles for Matlab.
        /// </summary>
        /// <param name="flags">Interrupt masks</param>
        public void EnableEventEx(Interrupts flags)
        {
            // Each case matches exactly one interrupt value. A combination of several flags
            // matches no case, so no wrapper handler is attached for it, but EnableEvent is still
            // called with the full value below.
            switch (flags)
            {
                // Every call adds another subscription. Enabling the same interrupt twice makes
                // the Ex event fire twice per interrupt, until DisableEventEx has been called the
                // same number of times.
                case Interrupts.ACSC_INTR_ACSPL_PROGRAM:
                    ACSPLPROGRAM += On_ACSPLPROGRAM;
                    break;
                // ACSC_INTR_COMMAND is routed to the ACSPLPROGRAMEX event, not to ACSPLPROGRAM.
                case Interrupts.ACSC_INTR_COMMAND:
                    ACSPLPROGRAMEX += On_ACSPLPROGRAMEX;
                    break;

                case Interrupts.ACSC_INTR_COMM_CHANNEL_CLOSED:
                    COMMCHANNELCLOSED += On_COMMCHANNELCLOSED;
                    break;

                case Interrupts.ACSC_INTR_CYCLE:
                    CYCLE += On_CYCLE;
                    break;

                case Interrupts.ACSC_INTR_EMERGENCY:
                    EMERGENCY += On_EMERGENCY;
                    break;

                case Interrupts.ACSC_INTR_ETHERCAT_ERROR:
                    ETHERCATERROR += On_ETHERCATERROR;
                    break;

                case Interrupts.ACSC_INTR_INPUT:
                    INPUT += On_INPUT;
                    break;
                case Interrupts.ACSC_INTR_LOGICAL_MOTION_END:
                    LOGICALMOTIONEND += On_LOGICALMOTIONEND;
                    break;
                case Interrupts.ACSC_INTR_MARK1:
                    MARK1 += On_MARK1;
                    break;
                case Interrupts.ACSC_INTR_MARK2:
                    MARK2 += On_MARK2;
                    break;
                case Interrupts.ACSC_INTR_MESSAGE:
                    MESSAGE += On_MESSAGE;
                    break;
                case Interrupts.ACSC_INTR_MOTION_FAILURE:
                    MOTIONFAILURE += On_MOTIONFAILURE;
                    break;
                case Interrupts.ACSC_INTR_MOTION_PHASE_CHANGE:
                    MOTIONPHASECHANGE += On_MOTIONPHASECHANGE;
                    break;
                case Interrupts.ACSC_INTR_MOTION_START:
                    MOTIONSTART += On_MOTIONSTART;
                    break;
                case Interrupts.ACSC_INTR_MOTOR_FAILURE:
                    MOTORFAILURE += On_MOTORFAILURE;
                    break;
                case Interrupts.ACSC_INTR_NEWSEGM:
                    NEWSEGM += On_NEWSEGM;
                    break;
                case Interrupts.ACSC_INTR_PEG:
                    PEG += On_PEG;
                    break;
                case Interrupts.ACSC_INTR_PHYSICAL_MOTION_END:
                    PHYSICALMOTIONEND += On_PHYSICALMOTIONEND;
                    break;
                case Interrupts.ACSC_INTR_PROGRAM_END:
                    PROGRAMEND += On_PROGRAMEND;
                    break;
                case Interrupts.ACSC_INTR_SOFTWARE_ESTOP:
                    SOFTWAREESTOP += On_SOFTWAREESTOP;
                    break;
                case Interrupts.ACSC_INTR_SYSTEM_ERROR:
                    SYSTEMERROR += On_SYSTEMERROR;
                    break;
                case Interrupts.ACSC_INTR_TRIGGER:
                    TRIGGER += On_TRIGGER;
                    break;
            }
            // Called after the handler is attached, so an interrupt that arrives right after
            // enabling already finds a subscriber to forward it to.
            EnableEvent(flags);
        }

        /// <summary>
        /// Disables the specified range of interrupt handles for Matlab
        /// </summary>
        /// <param name="flags">Interrupt masks</param>
        public void DisableEventEx(Interrupts flags)
        {
            // Disables the interrupt before the handler is detached, so no interrupt can arrive
            // while the wrapper handler is already gone.
            DisableEvent(flags);
            // Like the enable path, only single interrupt values are matched. A combined value is
            // passed to DisableEvent but detaches no wrapper handler.
            switch (flags)
            {
                case Interrupts.ACSC_INTR_ACSPL_PROGRAM:
                    ACSPLPROGRAM -= On_ACSPLPROGRAM;
                    break;
                // Mirrors the enable path: ACSC_INTR_COMMAND detaches from ACSPLPROGRAMEX.
                case Interrupts.ACSC_INTR_COMMAND:
                    ACSPLPROGRAMEX -= On_ACSPLPROGRAMEX;
                    break;
                case Interrupts.ACSC_INTR_COMM_CHANNEL_CLOSED:
                    COMMCHANNELCLOSED -= On_COMMCHANNELCLOSED;
                    break;
                case Interrupts.ACSC_INTR_CYCLE:
                    CYCLE -= On_CYCLE;
                    break;

                case Interrupts.ACSC_INTR_EMERGENCY:
                    EMERGENCY -= On_EMERGENCY;
                    break;
                case Interrupts.ACSC_INTR_ETHERCAT_ERROR:
                    ETHERCATERROR -= On_ETHERCATERROR;
                    break;
                case Interrupts.ACSC_INTR_INPUT:
                    INPUT -= On_INPUT;
                    break;
                case Interrupts.ACSC_INTR_LOGICAL_MOTION_END:
                    LOGICALMOTIONEND -= On_LOGICALMOTIONEND;
                    break;
                case Interrupts.ACSC_INTR_MARK1:
                    MARK1 -= On_MARK1;
                    break;
                case Interrupts.ACSC_INTR_MARK2:
                    MARK2 -= On_MARK2;
                    break;
                case Interrupts.ACSC_INTR_MESSAGE:
                    MESSAGE -= On_MESSAGE;
                    break;
                case Interrupts.ACSC_INTR_MOTION_FAILURE:
                    MOTIONFAILURE -= On_MOTIONFAILURE;
                    break;
                case Interrupts.ACSC_INTR_MOTION_PHASE_CHANGE:
                    MOTIONPHASECHANGE -= On_MOTIONPHASECHANGE;
                    break;
                case Interrupts.ACSC_INTR_MOTION_START:
                    MOTIONSTART -= On_MOTIONSTART;
                    break;
                case Interrupts.ACSC_INTR_MOTOR_FAILURE:
                    MOTORFAILURE -= On_MOTORFAILURE;
                    break;
                case Interrupts.ACSC_INTR_NEWSEGM:
                    NEWSEGM -= On_NEWSEGM;
                    break;
                case Interrupts.ACSC_INTR_PEG:
                    PEG -= On_PEG;
                    break;
                case Interrupts.ACSC_INTR_PHYSICAL_MOTION_END:
                    PHYSICALMOTIONEND -= On_PHYSICALMOTIONEND;
                    break;
                case Interrupts.ACSC_INTR_PROGRAM_END:
                    PROGRAMEND -= On_PROGRAMEND;
                    break;
                case Interrupts.ACSC_INTR_SOFTWARE_ESTOP:
                    SOFTWAREESTOP -= On_SOFTWAREESTOP;
                    break;
                case Interrupts.ACSC_INTR_SYSTEM_ERROR:
                    SYSTEMERROR -= On_SYSTEMERROR;
                    break;
                case Interrupts.ACSC_INTR_TRIGGER:
                    TRIGGER -= On_TRIGGER;
                    break;

            }
        }
        #endregion

        #region Events for Matlab (user friendly)

        /// <summary>
        /// Represents the method that handles an event for default axis.
        /// </summary>
        /// <param name="sender">User.</param>
        /// <param name="e">Default event done.</param>
        public delegate void DefaultAxisEventHandlerEx(object sender, DefaultAxisEventArgsEx e);


        /// <summary>
        /// Represents the method that handles an axis events.
        /// </summary>
        /// <param name="sender">Axis.</param>
        /// <param name="e">Axis event done.</param>
        public delegate void AxisEventHandlerEx(object sender, AxisEventArgsEx e);


        /// <summary>
        /// Represents the method that handles a buffer event.
        /// </summary>
        /// <param name="sender">Buffer.</param>
        /// <param name="e">Buffer event done.</param>
        public delegate void BufferEventHandlerEx(object sender, BufferEventArgsEx e);


        /// <summary>
        /// Represents the method that handles an input event.
        /// </summary>
        /// <param name="sender">Input.</param>
        /// <param name="e">Input event done.</param>
        public delegate void InputEventHandlerEx(object sender, InputEventArgsEx e);


        /// <summary>
        /// Described the event with a default axis.
        /// </summary>
        public class DefaultAxisEventArgsEx : EventArgs
        {
            #region Events getters

            /// <summary>
            /// The message from controller
            /// </summary>
            public ulong Param { get; private set; }
            #endregion

            /// <summary>
            /// Initializes a new instance of the <see cref="DefaultAxisEventArgsEx"/> class.
            /// </summary>
            /// <param name="param">The param.</param>
            public DefaultAxisEventArgsEx(ulong param)
            {
                // Holds the raw interrupt parameter exactly as it was received. It is not
                // interpreted here.
                Param=param;
            }

           
        }

        /// <summary>
        /// Described the event with a axis.
        /// </summary>
        public class AxisEventArgsEx : EventArgs
        {
            #region Events getters
            /// <summary>
            /// The MASK of the axis
            /// </summary>
            public AxisMasks Mask { get; private set; }
            #endregion

            /// <summary>
            /// Initializes a new instance of the <see cref="AxisEventArgsEx"/> class.
            /// </summary>
            /// <param name="mask">The mask.</param>
            public AxisEventArgsEx(AxisMasks mask)
            {
                // Holds the axis mask exactly as the base event delivered it.
                Mask = mask;
            }
          
        }

        /// <summary>
        /// Describes the buffer event.
        /// </summary>
        public class BufferEventArgsEx : EventArgs
        {
            #region Events getters
            /// <summary>
            /// The MASK of the buffer
            /// </summary>
            public BufferMasks Mask { get; private set; }
            #endregion

            /// <summary>
            /// Initializes a new instance of the <see cref="BufferEventArgsEx"/> class.
            /// </summary>
            /// <param name="mask">The mask.</param>
            public BufferEventArgsEx(BufferMasks mask)
            {
                // Holds the buffer mask exactly as the base event delivered it.
                Mask = mask;
            }
            
        }

        /// <summary>
        /// Describes the event with an input
        /// </summary>
        public class InputEventArgsEx : EventArgs
        {
            #region Events getters

            /// <summary>
            /// The MASK of the Input
            /// </summary>
            public InputMasks Mask { get; private set; }
            #endregion

            /// <summary>
            /// Initializes a new instance of the <see cref="InputEventArgsEx"/> class.
            /// </summary>
            /// <param name="mask">The mask.</param>
            public InputEventArgsEx(InputMasks mask)
            {
                // Holds the input mask exactly as the base event delivered it.
                Mask = mask;
            }
           
        }
        #region Events

        /// <summary>
        /// Occurs when a ACSC_INTR_TRIGGER interrupt activates for each axis with registered event handler.
        /// </summary>
        /// <remarks>
        /// ACSC_INTR_TRIGGER interrupt triggered by the event of striking the drum by selected axis. The exact time stamp of the strike is available by the elapsed-time counter.
        /// </remarks>
        public event AxisEventHandlerEx ExTRIGGER;


        /// <summary>
        /// Handles the <see cref="TRIGGER" /> event.
        /// </summary>
        /// <param name="axis">The axis.</param>
        private void On_TRIGGER(AxisMasks axis)
        {
            // Re-raises the base interrupt as a standard (sender, EventArgs) event that Matlab can
            // subscribe to. Nothing is raised when no Ex handler is attached. The same pattern is
            // used by every On_ method below.
            if (ExTRIGGER != null) ExTRIGGER(this, new AxisEventArgsEx(axis));
        }



        /// <summary>
        /// Occurs when an system error interrupt happened.
        /// </summary>
        /// <remarks>
        /// System error interrupt is generated then the controller detects an internal error. The interrupt parameter represents the type of the internal error
        /// </remarks>
        public event DefaultAxisEventHandlerEx ExSYSTEMERROR;


        /// <summary>
        /// Handles the <see cref="SYSTEMERROR" /> event.
        /// </summary>
        /// <param name="param">The parameter.</param>
        private void On_SYSTEMERROR(ulong param)
        {
            // Forwards the raw system error parameter unchanged inside a DefaultAxisEventArgsEx.
            if (ExSYSTEMERROR != null) ExSYSTEMERROR(this, new DefaultAxisEventArgsEx(param));
        }



        /// <summary>
        /// Occurs when an software e_stop interrupt happened.
        /// </summary>
        /// <remarks>
        /// Software e_stop interrupt is invoked when TSE property of SYSINFO structure changes value from zero to any other value.
        /// </remarks>
        public event DefaultAxisEventHandlerEx ExSOFTWAREESTOP;


        /// <summary>
        /// Handles the <see cref="SOFTWAREESTOP" /> event.
        /// </summary>
        /// <param name="param">The parameter.</param>
        private void On_SOFTWAREESTOP(ulong param)
        {
            if (ExSOFTWAREESTOP != null) ExSOFTWAREESTOP(this, new DefaultAxisEventArgsEx(param));
        }



        /// <summary>
        /// Occurs when a program flow breaks for each buffer with registered event handler.
        /// </summary>
        /// <remarks>
        /// ACSC_INTR_PROGRAM_END is invoked when the execution of the program in a buffer completes with or without error.
        /// </remarks>
        public event BufferEventHandlerEx ExPROGRAMEND;


        /// <summary>
        /// Handles the <see cref="PROGRAMEND" /> event.
        /// </summary>
        /// <param name="masks">The mask.</param>
        private void On_PROGRAMEND(BufferMasks masks)
        {
            // Forwards the buffer mask of the buffers whose program ended.
            if (ExPROGRAMEND != null) ExPROGRAMEND(this, new BufferEventArgsEx(masks));
        }



        /// <summary>
        /// Occurs when an physical motion end interrupt happened.
        /// </summary>
        /// <remarks>
        /// Physical motion end interrupt occurs when controller destroys the profile generator.
        /// </remarks>
        public event AxisEventHandlerEx ExPHYSICALMOTIONEND;


        /// <summary>
        /// Handles the <see cref="PHYSICALMOTIONEND" /> event.
        /// </summary>
        /// <param name="axis">The mask.</param>
        private void On_PHYSICALMOTIONEND(AxisMasks axis)
        {
            if (ExPHYSICALMOTIONEND != null) ExPHYSICALMOTIONEND(this, new AxisEventArgsEx(axis));
        }


        /// <summary>
        /// Occurs when an peg interrupt happened.
        /// </summary>
        /// <remarks>
        /// Peg interrupt occurs when the command-position is generated.
        /// </remarks>
        public event AxisEventHandlerEx ExPEG;


        /// <summary>
        /// Handles the <see cref="PEG" /> event.
        /// </summary>
        /// <param name="axis">The axis.</param>
        private void On_PEG(AxisMasks axis)
        {
            if (ExPEG != null) ExPEG(this, new AxisEventArgsEx(axis));
        }



        /// <summary>
        /// Occurs when an new segm interrupt happened.
        /// </summary>
        /// <remarks>
        /// New Segment Interrupt ACSC_INTR_NEWSEGM is generated when a new segment of a motion command is passed internally to the interpolator and starts its execution.
        /// </remarks>
        public event DefaultAxisEventHandlerEx ExNEWSEGM;


        /// <summary>
        /// Handles the <see cref="NEWSEGM" /> event.
        /// </summary>
        /// <param name="param">The param.</param>
        private void On_NEWSEGM(ulong param)
        {
            // NEWSEGM carries a plain parameter, not an axis mask, so it uses
            // DefaultAxisEventArgsEx.
            if (ExNEWSEGM != null) ExNEWSEGM(this, new DefaultAxisEventArgsEx(param));
        }



        /// <summary>
        /// Occurs when an motor failure interrupt happened.
        /// </summary>
        /// <remarks>
        /// Motor failure interrupt occurs when motor fault condition is detected.
        /// </remarks>
        public event AxisEventHandlerEx ExMOTORFAILURE;


        /// <summary>
        /// Handles the <see cref="MOTORFAILURE" /> event.
        /// </summary>
        /// <param name="axis">The axis.</param>
        private void On_MOTORFAILURE(AxisMasks axis)
        {
            if (ExMOTORFAILURE != null) ExMOTORFAILURE(this, new AxisEventArgsEx(axis));
        }



        /// <summary>
        /// Occurs when an motion start interrupt happened.
        /// </summary>
        /// <remarks>
        /// Motion Start Interrupt is invoked when a motion command begins its actual execution, i.e. after the command buffering has been done.
        /// </remarks>
        public event AxisEventHandlerEx ExMOTIONSTART;


        /// <summary>
        /// Handles the <see cref="MOTIONSTART" /> event.
        /// </summary>
        /// <param name="axis">The axis.</param>
        private void On_MOTIONSTART(AxisMasks axis)
        {
            if (ExMOTIONSTART != null) ExMOTIONSTART(this, new AxisEventArgsEx(axis));
        }



        /// <summary>
        /// Occurs when an motion phase change interrupt happened.
        /// </summary>
        /// <remarks>
        /// Interrupt is invoked when the axis has progressed to the next motion phase.
        /// </remarks>
        public event AxisEventHandlerEx ExMOTIONPHASECHANGE;


        /// <summary>
        /// Handles the <see cref="MOTIONPHASECHANGE" /> event.
        /// </summary>
        /// <param name="axis">The axis.</param>
        private void On_MOTIONPHASECHANGE(AxisMasks axis)
        {
            if (ExMOTIONPHASECHANGE != null) ExMOTIONPHASECHANGE(this, new AxisEventArgsEx(axis));
        }



        /// <summary>
        /// Occurs when an motion failure interrupt happened.
        /// </summary>
        /// <remarks>
        /// Motion Failure Interrupt occurs when motion failure condition is detected.
        /// </remarks>
        public event AxisEventHandlerEx ExMOTIONFAILURE;


        /// <summary>
        /// Handles the <see cref="MOTIONFAILURE" /> event.
        /// </summary>
        /// <param name="axis">The axis.</param>
        private void On_MOTIONFAILURE(AxisMasks axis)
        {
            if (ExMOTIONFAILURE != null) ExMOTIONFAILURE(this, new AxisEventArgsEx(axis));
        }



        /// <summary>
        /// Occurs when an message interrupt happened.
        /// </summary>
        /// <remarks>
        /// Message interrupt is invoked when the Reason parameter of SPiiPlus.ControllerMessage structure changes value from zero to any other value.
        /// </remarks>
        public event DefaultAxisEventHandlerEx ExMESSAGE;


        /// <summary>
        /// Handles the <see cref="MESSAGE" /> event.
        /// </summary>
        /// <param name="param">The param.</param>
        private void On_MESSAGE(ulong param)
        {
            if (ExMESSAGE != null) ExMESSAGE(this, new DefaultAxisEventArgsEx(param));
        }



        /// <summary>
        /// Occurs when an mark2 interrupt happened.
        /// </summary>
        /// <remarks>Mark2 interrupt ocurs when the second mark is detected</remarks>
        public event AxisEventHandlerEx ExMARK2;


        /// <summary>
        /// Handles the <see cref="MARK2" /> event.
        /// </summary>
        /// <param name="axis">The axis.</param>
        private void On_MARK2(AxisMasks axis)
        {
            if (ExMARK2 != null) ExMARK2(this, new AxisEventArgsEx(axis));
        }



        /// <summary>
        /// Occurs when a ACSC_INTR_MARK1 interrupt activates for each axis with registered event handler.
        /// </summary>
        /// <remarks>
        /// ACSC_INTR_MARK1 interrupt triggered by the event of striking the drum by selected axis. The exact time stamp of the strike is available by the elapsed-time counter.
        /// </remarks>
        public event AxisEventHandlerEx ExMARK1;


        /// <summary>
        /// Handles the <see cref="MARK1" /> event.
        /// </summary>
        /// <param name="axis">The axis.</param>
        private void On_MARK1(AxisMasks axis)
        {
            if (ExMARK1 != null) ExMARK1(this, new AxisEventArgsEx(axis));
        }



        /// <summary>
        /// Occurs when a ACSC_INTR_MOTION_END interrupt activates for each axis with registered event handler.
        /// </summary>
        /// <remarks>
        /// ACSC_INTR_MOTION_END interrupt is invoked when a motion command ends its logical execution, i.e. after the interpolator destroys its profile generator.
        /// </remarks>
        public event AxisEventHandlerEx ExLOGICALMOTIONEND;


        /// <summary>
        /// Handles the <see cref="LOGICALMOTIONEND" /> event.
        /// </summary>
        /// <param name="axis">The axis.</param>
        private void On_LOGICALMOTIONEND(AxisMasks axis)
        {
            if (ExLOGICALMOTIONEND != null) ExLOGICALMOTIONEND(this, new AxisEventArgsEx(axis));
        }



        /// <summary>
        /// Occurs when an input activation interrupt triggered for each input with registered event handler.
        /// </summary>
        /// <remarks>
        /// Input activation interrupt is invoked when function InputsAssign() is called assigning an interrupt property to an input.
        /// </remarks>
        public event InputEventHandlerEx ExINPUT;


        /// <summary>
        /// Handles the <see cref="INPUT" /> event.
        /// </summary>
        /// <param name="masks">The mask.</param>
        private void On_INPUT(InputMasks masks)
        {
            // Forwards the input mask unchanged inside an InputEventArgsEx.
            if (ExINPUT != null) ExINPUT(this, new InputEventArgsEx(masks));
        }



        /// <summary>
        /// Occurs when an etherCAT error interrupt happened.
        /// </summary>
        /// <remarks>
        /// EtherCAT error interrupt is generated upon an EtherCAT error.
        /// </remarks>
        public event DefaultAxisEventHandlerEx ExETHERCATERROR;


        /// <summary>
        /// Handles the <see cref="ETHERCATERROR" /> event.
        /// </summary>
        /// <param name="param">The param.</param>
        private void On_ETHERCATERROR(ulong param)
        {
            if (ExETHERCATERROR != null) ExETHERCATERROR(this, new DefaultAxisEventArgsEx(param));
        }



        /// <summary>
        /// Occurs when an emergency interrupt happened.
        /// </summary>
        /// <remarks>
        /// Emergency interrupt is invoked when a hardware e-stop or a software e-stop event takes place.
        /// </remarks>
        public event DefaultAxisEventHandlerEx ExEMERGENCY;


        /// <summary>
        /// Handles the <see cref="EMERGENCY" /> event.
        /// </summary>
        /// <param name="param">The param.</param>
        private void On_EMERGENCY(ulong param)
        {
            if (ExEMERGENCY != null) ExEMERGENCY(this, new DefaultAxisEventArgsEx(param));
        }



        /// <summary>
        /// Occurs when an cycle interrupt happened.
        /// </summary>
        /// <remarks>
        /// Cycle interrupt is invoked apon every control loop cycle (advanced users only)
        /// </remarks>
        public event DefaultAxisEventHandlerEx ExCYCLE;


        /// <summary>
        /// Handles the <see cref="CYCLE" /> event.
        /// </summary>
        /// <param name="param">The param.</param>
        private void On_CYCLE(ulong param)
        {
            // This handler runs once for every interrupt delivered, so any work done by an ExCYCLE
            // subscriber is repeated at that rate.
            if (ExCYCLE != null) ExCYCLE(this, new DefaultAxisEventArgsEx(param));
        }



        /// <summary>
        /// Occurs when an close channel interrupt happened.
        /// </summary>
        /// <remarks>
        /// Communication channel closing is detected. Invoked just before the comm channel is closed.
        /// </remarks>
        public event DefaultAxisEventHandlerEx ExCOMMCHANNELCLOSED;


        /// <summary>
        /// Handles the <see cref="COMMCHANNELCLOSED" /> event.
        /// </summary>
        /// <param name="param">The param.</param>
        private void On_COMMCHANNELCLOSED(ulong param)
        {
            // Raised from the channel-closed interrupt, so subscribers run while the channel is
            // being closed.
            if (ExCOMMCHANNELCLOSED != null) ExCOMMCHANNELCLOSED(this, new DefaultAxisEventArgsEx(param));
        }



        /// <summary>
        /// Occurs when an ACSPL interrupt happened.
        /// </summary>
        /// <remarks>
        /// ACSPL program interrupt is generated by the ACSPL+ COMMAND interrupt signal.
        /// </remarks>
        public event DefaultAxisEventHandlerEx ExACSPLPROGRAMEX;


        /// <summary>
        /// Handles the <see cref="ACSPLPROGRAMEX" /> event.
        /// </summary>
        /// <param name="param">The param.</param>
        private void On_ACSPLPROGRAMEX(ulong param)
        {
            // Forwards the parameter of the ACSC_INTR_COMMAND interrupt that EnableEventEx mapped
            // to this event.
            if (ExACSPLPROGRAMEX != null) ExACSPLPROGRAMEX(this, new DefaultAxisEventArgsEx(param));
        }


        /// <summary>
        /// Occurs when a ACSC_INTR_ACSPL_PROGRAM interrupt activates for each buffer with registered event handler.
        /// </summary>
        /// <remarks>
        /// ACSC_INTR_ACSPL_PROGRAM interrupt is invoked by execution of ACSPL instruction acsc_P (or P) in a buffer program.
        /// </remarks>
        public event BufferEventHandlerEx ExACSPLPROGRAM;


        /// <summary>
        /// Handles the <see cref="ACSPLPROGRAM" /> event.
        /// </summary>
        /// <param name="axis">The axis.</param>
        private void On_ACSPLPROGRAM(BufferMasks axis)
        {
            // Although the parameter is named axis, it is a buffer mask and is wrapped in a
            // BufferEventArgsEx.
            if (ExACSPLPROGRAM != null) ExACSPLPROGRAM(this, new BufferEventArgsEx(axis));
        }
        #endregion
        #endregion
    }
}
