/*
 * Extends Api with two helpers: one turns a value into a member of a given enum type after
 * checking it, and one republishes Api's interrupt callbacks as standard (sender, EventArgs)
 * events. A caller subscribes to an Ex event, then calls EnableEventEx with one Interrupts value.
 * That attaches the matching private On_ handler to Api's _EXT event and enables the interrupt
 * through EnableEventExt. When the interrupt arrives, the handler wraps the masks struct in one of
 * four EventArgs classes and raises the Ex event. DisableEventEx disables the interrupt and
 * detaches the same handler, so each enable should be paired with one disable.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Builds on Api: EnableEventExt, DisableEventExt and the _EXT events that the Ex layer below
    /// attaches to all come from the base class, and this class only adds wiring on top of them.
    /// </summary>
    public class ApiMatlab2 : Api
    {
        #region cast
        /// <summary>
        /// Converts a value to the enum type of enumDefault and checks it against that enum's
        /// defined members.
        /// </summary>
        public object CastEnum(object value, object enumDefault)
        {
            // The target type comes from the runtime type of enumDefault, so a null enumDefault or
            // value throws before any check.
            var enumType = enumDefault.GetType();
            // GetType gives the runtime type of the boxed value, so an int 3 reports Int32 rather
            // than the enum type, and only an argument that is already the enum matches the
            // shortcut below.
            var valueType = value.GetType();

            // If the value already has the target type, it is returned as is and the
            // defined-member check is skipped.
            if (enumType == valueType)
            {
                return value;
            }

            // An ArgumentException is thrown only when value is not a primitive and enumDefault is
            // not an Enum; any other value goes on to Convert.ToInt32.
            if (!valueType.IsPrimitive && !(enumDefault is Enum))
                throw new ArgumentException("Invalid type is provided");

            // Convert.ToInt32 throws OverflowException for numbers outside the int range and
            // FormatException for strings that are not numbers.
            int intValueToCast = Convert.ToInt32(value);
            // The int comes from Convert.ToInt32, which rounds doubles to the nearest even number,
            // so 2.5 becomes 2 and 3.5 becomes 4 before the enum check. If enumDefault is not an
            // enum, which the earlier check allows when value is primitive, Enum.ToObject throws
            // ArgumentException here.
            var castedValue = Enum.ToObject(enumType, intValueToCast);

            // A value that is not a defined member is still accepted if each of its set bits is a
            // defined member, which lets flag combinations through. For example, with members 1
            // and 4, the value 5 passes, but 6 throws because 2 is not defined.
            if (!Enum.IsDefined(enumType, castedValue))
            {
                // An undefined 0 has no set bits, so it is returned without an error.
                for (int i = 0; i < 32; i++)
                {
                    // Shift binds tighter than &, so this tests bit i alone. At i = 31 the mask is
                    // int.MinValue, so for a negative input such as -1 all 32 bits are tested, and
                    // the sign bit must itself be a defined member.
                    if ((intValueToCast & 1 << i) == 1 << i)
                    {
                        // Each set bit is turned into its own enum value and checked alone, so the
                        // loop stops at the first undefined bit, counting from the lowest.
                        var valueToLong = Enum.ToObject(enumType, 1 << i);
                        if (!Enum.IsDefined(enumType, valueToLong))
                        {
                            // For an undefined single bit the enum's string form is its number, so
                            // the message names the offending bit, such as 2 in the 6 example.
                            throw new ArgumentException($"Invalid value {valueToLong} for type {enumType.Name}");
                        }
                    }
                }
            }
            // The result is a boxed value of the enum type, which may be a flag combination rather
            // than one member; callers cast it back to the enum.
            return castedValue;
        }

        #endregion
        #region events
        #region EXT
        #region EXTEvents

        /// <summary>
        /// Each handler type pairs with one EventArgs class below. The Ex events at the end of the
        /// class use these types, and the On_ methods pass this instance as sender.
        /// </summary>
        public delegate void DefaultAxisEventHandlerEx(object sender, DefaultAxisEventArgsEx e);
        public delegate void AxisEventHandlerEx(object sender, AxisEventArgsEx e);
        public delegate void BufferEventHandlerEx(object sender, BufferEventArgsEx e);
        public delegate void InputEventHandlerEx(object sender, InputEventArgsEx e);

        /// <summary>
        /// Carries the masks for interrupts that Api reports with DefaultAxisMasksStruct: system
        /// error, software stop, new segment, message, EtherCAT error, emergency, cycle, channel
        /// closed and command. Unlike the other three classes, its property is named Param, not
        /// Mask.
        /// </summary>
        public class DefaultAxisEventArgsEx : EventArgs
        {
            public DefaultAxisMasksStruct Param { get; private set; }

            public DefaultAxisEventArgsEx(DefaultAxisMasksStruct param)
            {
                Param = param;
            }
        }

        /// <summary>
        /// Used for the per-axis interrupts: trigger, PEG, both marks, motor and motion failure,
        /// motion start, phase change, and logical and physical motion end.
        /// </summary>
        public class AxisEventArgsEx : EventArgs
        {
            /// <summary>
            /// The private setter means the mask is fixed at construction, so every subscriber of
            /// one raise sees the same value.
            /// </summary>
            public AxisMasksStruct Mask { get; private set; }

            public AxisEventArgsEx(AxisMasksStruct mask)
            {
                Mask = mask;
            }
        }

        /// <summary>
        /// Used only for the program-end and ACSPL program interrupts, whose Api callbacks report
        /// buffer masks.
        /// </summary>
        public class BufferEventArgsEx : EventArgs
        {
            public BufferMasksStruct Mask { get; private set; }

            public BufferEventArgsEx(BufferMasksStruct mask)
            {
                Mask = mask;
            }
        }

        /// <summary>
        /// Used only by ExINPUT, the single event fed by InputExtEventHandler.
        /// </summary>
        public class InputEventArgsEx : EventArgs
        {
            public InputsMasksStruct Mask { get; private set; }

            public InputEventArgsEx(InputsMasksStruct mask)
            {
                Mask = mask;
            }
        }
        #endregion
        #region EnableDisableEventEx

        /// <summary>
        /// Wires the matching typed Ex event for one interrupt, then enables the interrupt. Only
        /// exact single enum values match a case. Combined or unknown flags reach only EnableEventExt.
        /// </summary>
        public void EnableEventEx(Interrupts flags)
        {
            // The internal handler is attached before EnableEventExt, so the first interrupt after
            // enabling already finds it. Calling this twice for the same flag attaches the handler
            // twice, and each interrupt then raises the Ex event twice.
            switch (flags)
            {
                // In each case the delegate type must match the type of Api's _EXT event, and the
                // On_ method's parameter type decides which EventArgs class the Ex event carries.
                case Interrupts.ACSC_INTR_ACSPL_PROGRAM:
                    ACSPLPROGRAM_EXT += new BufferExtEventHandler(On_ACSPLPROGRAM);
                    break;
                // ACSC_INTR_COMMAND is routed to the ACSPLPROGRAMEX event, not to an event named
                // after the command.
                case Interrupts.ACSC_INTR_COMMAND:
                    ACSPLPROGRAMEX_EXT += new DefaultAxisExtEventHandler(On_ACSPLPROGRAMEX);
                    break;
                case Interrupts.ACSC_INTR_COMM_CHANNEL_CLOSED:
                    COMMCHANNELCLOSED_EXT += new DefaultAxisExtEventHandler(On_COMMCHANNELCLOSED);
                    break;
                case Interrupts.ACSC_INTR_CYCLE:
                    CYCLE_EXT += new DefaultAxisExtEventHandler(On_CYCLE);
                    break;
                case Interrupts.ACSC_INTR_EMERGENCY:
                    EMERGENCY_EXT += new DefaultAxisExtEventHandler(On_EMERGENCY);
                    break;
                case Interrupts.ACSC_INTR_ETHERCAT_ERROR:
                    ETHERCATERROR_EXT += new DefaultAxisExtEventHandler(On_ETHERCATERROR);
                    break;
                case Interrupts.ACSC_INTR_INPUT:
                    // The input interrupt is the only case that uses InputExtEventHandler, so its
                    // Ex event carries InputEventArgsEx.
                    INPUT_EXT += new InputExtEventHandler(On_INPUT);
                    break;
                case Interrupts.ACSC_INTR_LOGICAL_MOTION_END:
                    LOGICALMOTIONEND_EXT += new AxisExtEventHandler(On_LOGICALMOTIONEND);
                    break;
                case Interrupts.ACSC_INTR_MARK1:
                    MARK1_EXT += new AxisExtEventHandler(On_MARK1);
                    break;
                case Interrupts.ACSC_INTR_MARK2:
                    MARK2_EXT += new AxisExtEventHandler(On_MARK2);
                    break;
                case Interrupts.ACSC_INTR_MESSAGE:
                    MESSAGE_EXT += new DefaultAxisExtEventHandler(On_MESSAGE);
                    break;
                case Interrupts.ACSC_INTR_MOTION_FAILURE:
                    MOTIONFAILURE_EXT += new AxisExtEventHandler(On_MOTIONFAILURE);
                    break;
                case Interrupts.ACSC_INTR_MOTION_PHASE_CHANGE:
                    MOTIONPHASECHANGE_EXT += new AxisExtEventHandler(On_MOTIONPHASECHANGE);
                    break;
                case Interrupts.ACSC_INTR_MOTION_START:
                    MOTIONSTART_EXT += new AxisExtEventHandler(On_MOTIONSTART);
                    break;
                case Interrupts.ACSC_INTR_MOTOR_FAILURE:
                    MOTORFAILURE_EXT += new AxisExtEventHandler(On_MOTORFAILURE);
                    break;
                case Interrupts.ACSC_INTR_NEWSEGM:
                    NEWSEGM_EXT += new DefaultAxisExtEventHandler(On_NEWSEGM);
                    break;
                case Interrupts.ACSC_INTR_PEG:
                    PEG_EXT += new AxisExtEventHandler(On_PEG);
                    break;
                case Interrupts.ACSC_INTR_PHYSICAL_MOTION_END:
                    PHYSICALMOTIONEND_EXT += new AxisExtEventHandler(On_PHYSICALMOTIONEND);
                    break;
                case Interrupts.ACSC_INTR_PROGRAM_END:
                    PROGRAMEND_EXT += new BufferExtEventHandler(On_PROGRAMEND);
                    break;
                case Interrupts.ACSC_INTR_SOFTWARE_ESTOP:
                    SOFTWAREESTOP_EXT += new DefaultAxisExtEventHandler(On_SOFTWAREESTOP);
                    break;
                case Interrupts.ACSC_INTR_SYSTEM_ERROR:
                    SYSTEMERROR_EXT += new DefaultAxisExtEventHandler(On_SYSTEMERROR);
                    break;
                case Interrupts.ACSC_INTR_TRIGGER:
                    TRIGGER_EXT += new AxisExtEventHandler(On_TRIGGER);
                    break;
                default: break;
            }
            // EnableEventExt runs for every value, including one that matched no case. For such a
            // value the interrupt is enabled but no On_ handler is attached, so Ex subscribers see
            // nothing; to receive two interrupts, call this once per value.
            EnableEventExt(flags);
        }

        /// <summary>
        /// This mirrors EnableEventEx in reverse order. The interrupt is disabled first, and only
        /// then is the internal handler detached.
        /// </summary>
        public void DisableEventEx(Interrupts flags)
        {
            // Disabling first means no interrupt stays enabled while its On_ handler is already
            // gone. For a value that matches no case below, this call is the only effect.
            DisableEventExt(flags);
            // Removal works with a new delegate instance because delegates compare equal by target
            // and method. Each call removes one attachment only.
            switch (flags)
            {
                // Calling this without a prior EnableEventEx leaves the event as it was, because
                // removing a delegate that is not attached does not change the invocation list.
                case Interrupts.ACSC_INTR_ACSPL_PROGRAM:
                    ACSPLPROGRAM_EXT -= new BufferExtEventHandler(On_ACSPLPROGRAM);
                    break;
                case Interrupts.ACSC_INTR_COMMAND:
                    ACSPLPROGRAMEX_EXT -= new DefaultAxisExtEventHandler(On_ACSPLPROGRAMEX);
                    break;
                case Interrupts.ACSC_INTR_COMM_CHANNEL_CLOSED:
                    COMMCHANNELCLOSED_EXT -= new DefaultAxisExtEventHandler(On_COMMCHANNELCLOSED);
                    break;
                case Interrupts.ACSC_INTR_CYCLE:
                    CYCLE_EXT -= new DefaultAxisExtEventHandler(On_CYCLE);
                    break;
                case Interrupts.ACSC_INTR_EMERGENCY:
                    EMERGENCY_EXT -= new DefaultAxisExtEventHandler(On_EMERGENCY);
                    break;
                case Interrupts.ACSC_INTR_ETHERCAT_ERROR:
                    ETHERCATERROR_EXT -= new DefaultAxisExtEventHandler(On_ETHERCATERROR);
                    break;
                case Interrupts.ACSC_INTR_INPUT:
                    // The delegate type here must match the one used when attaching, or the
                    // removal finds no equal delegate and the handler stays attached.
                    INPUT_EXT -= new InputExtEventHandler(On_INPUT);
                    break;
                case Interrupts.ACSC_INTR_LOGICAL_MOTION_END:
                    LOGICALMOTIONEND_EXT -= new AxisExtEventHandler(On_LOGICALMOTIONEND);
                    break;
                case Interrupts.ACSC_INTR_MARK1:
                    MARK1_EXT -= new AxisExtEventHandler(On_MARK1);
                    break;
                case Interrupts.ACSC_INTR_MARK2:
                    MARK2_EXT -= new AxisExtEventHandler(On_MARK2);
                    break;
                case Interrupts.ACSC_INTR_MESSAGE:
                    MESSAGE_EXT -= new DefaultAxisExtEventHandler(On_MESSAGE);
                    break;
                case Interrupts.ACSC_INTR_MOTION_FAILURE:
                    MOTIONFAILURE_EXT -= new AxisExtEventHandler(On_MOTIONFAILURE);
                    break;
                case Interrupts.ACSC_INTR_MOTION_PHASE_CHANGE:
                    MOTIONPHASECHANGE_EXT -= new AxisExtEventHandler(On_MOTIONPHASECHANGE);
                    break;
                case Interrupts.ACSC_INTR_MOTION_START:
                    MOTIONSTART_EXT -= new AxisExtEventHandler(On_MOTIONSTART);
                    break;
                case Interrupts.ACSC_INTR_MOTOR_FAILURE:
                    MOTORFAILURE_EXT -= new AxisExtEventHandler(On_MOTORFAILURE);
                    break;
                case Interrupts.ACSC_INTR_NEWSEGM:
                    NEWSEGM_EXT -= new DefaultAxisExtEventHandler(On_NEWSEGM);
                    break;
                case Interrupts.ACSC_INTR_PEG:
                    PEG_EXT -= new AxisExtEventHandler(On_PEG);
                    break;
                case Interrupts.ACSC_INTR_PHYSICAL_MOTION_END:
                    PHYSICALMOTIONEND_EXT -= new AxisExtEventHandler(On_PHYSICALMOTIONEND);
                    break;
                case Interrupts.ACSC_INTR_PROGRAM_END:
                    PROGRAMEND_EXT -= new BufferExtEventHandler(On_PROGRAMEND);
                    break;
                case Interrupts.ACSC_INTR_SOFTWARE_ESTOP:
                    SOFTWAREESTOP_EXT -= new DefaultAxisExtEventHandler(On_SOFTWAREESTOP);
                    break;
                case Interrupts.ACSC_INTR_SYSTEM_ERROR:
                    SYSTEMERROR_EXT -= new DefaultAxisExtEventHandler(On_SYSTEMERROR);
                    break;
                case Interrupts.ACSC_INTR_TRIGGER:
                    TRIGGER_EXT -= new AxisExtEventHandler(On_TRIGGER);
                    break;
                default: break;
            }
        }
        #endregion

        /// <summary>
        /// Each On_ method wraps the native masks in EventArgs and raises the public Ex event, but
        /// only when it has subscribers; otherwise the interrupt is dropped.
        /// </summary>
        private void On_TRIGGER(AxisMasksStruct axis)
        {
            if (ExTRIGGER != null)
            {
                // Passing this as sender lets one handler serve several ApiMatlab2 instances and
                // see which controller raised the interrupt.
                ExTRIGGER(this, new AxisEventArgsEx(axis));
            }
        }

        /// <summary>
        /// The default-axis masks go out through DefaultAxisEventArgsEx.Param; the same pattern
        /// repeats for every DefaultAxisMasksStruct handler below.
        /// </summary>
        private void On_SYSTEMERROR(DefaultAxisMasksStruct param)
        {
            if (ExSYSTEMERROR != null)
            {
                ExSYSTEMERROR(this, new DefaultAxisEventArgsEx(param));
            }
        }

        private void On_SOFTWAREESTOP(DefaultAxisMasksStruct param)
        {
            if (ExSOFTWAREESTOP != null)
            {
                ExSOFTWAREESTOP(this, new DefaultAxisEventArgsEx(param));
            }
        }

        /// <summary>
        /// Attached for ACSC_INTR_PROGRAM_END; subscribers read the buffer masks from
        /// BufferEventArgsEx.Mask.
        /// </summary>
        private void On_PROGRAMEND(BufferMasksStruct masks)
        {
            if (ExPROGRAMEND != null)
            {
                ExPROGRAMEND(this, new BufferEventArgsEx(masks));
            }
        }

        private void On_PHYSICALMOTIONEND(AxisMasksStruct axis)
        {
            if (ExPHYSICALMOTIONEND != null)
            {
                ExPHYSICALMOTIONEND(this, new AxisEventArgsEx(axis));
            }
        }

        private void On_PEG(AxisMasksStruct axis)
        {
            if (ExPEG != null)
            {
                ExPEG(this, new AxisEventArgsEx(axis));
            }
        }

        private void On_NEWSEGM(DefaultAxisMasksStruct param)
        {
            if (ExNEWSEGM != null)
            {
                ExNEWSEGM(this, new DefaultAxisEventArgsEx(param));
            }
        }

        /// <summary>
        /// Attached for ACSC_INTR_MOTOR_FAILURE; like the other per-axis handlers, it copies
        /// nothing beyond the masks it receives.
        /// </summary>
        private void On_MOTORFAILURE(AxisMasksStruct axis)
        {
            if (ExMOTORFAILURE != null)
            {
                ExMOTORFAILURE(this, new AxisEventArgsEx(axis));
            }
        }

        private void On_MOTIONSTART(AxisMasksStruct axis)
        {
            if (ExMOTIONSTART != null)
            {
                ExMOTIONSTART(this, new AxisEventArgsEx(axis));
            }
        }

        private void On_MOTIONPHASECHANGE(AxisMasksStruct axis)
        {
            if (ExMOTIONPHASECHANGE != null)
            {
                ExMOTIONPHASECHANGE(this, new AxisEventArgsEx(axis));
            }
        }

        private void On_MOTIONFAILURE(AxisMasksStruct axis)
        {
            if (ExMOTIONFAILURE != null)
            {
                ExMOTIONFAILURE(this, new AxisEventArgsEx(axis));
            }
        }

        private void On_MESSAGE(DefaultAxisMasksStruct param)
        {
            if (ExMESSAGE != null)
            {
                ExMESSAGE(this, new DefaultAxisEventArgsEx(param));
            }
        }

        private void On_MARK2(AxisMasksStruct axis)
        {
            if (ExMARK2 != null)
            {
                ExMARK2(this, new AxisEventArgsEx(axis));
            }
        }

        private void On_MARK1(AxisMasksStruct axis)
        {
            if (ExMARK1 != null)
            {
                ExMARK1(this, new AxisEventArgsEx(axis));
            }
        }

        private void On_LOGICALMOTIONEND(AxisMasksStruct axis)
        {
            if (ExLOGICALMOTIONEND != null)
            {
                ExLOGICALMOTIONEND(this, new AxisEventArgsEx(axis));
            }
        }

        /// <summary>
        /// Attached for ACSC_INTR_INPUT; the input masks reach subscribers as
        /// InputEventArgsEx.Mask.
        /// </summary>
        private void On_INPUT(InputsMasksStruct masks)
        {
            if (ExINPUT != null)
            {
                ExINPUT(this, new InputEventArgsEx(masks));
            }
        }

        private void On_ETHERCATERROR(DefaultAxisMasksStruct param)
        {
            if (ExETHERCATERROR != null)
            {
                ExETHERCATERROR(this, new DefaultAxisEventArgsEx(param));
            }
        }

        private void On_EMERGENCY(DefaultAxisMasksStruct param)
        {
            if (ExEMERGENCY != null)
            {
                ExEMERGENCY(this, new DefaultAxisEventArgsEx(param));
            }
        }

        private void On_CYCLE(DefaultAxisMasksStruct param)
        {
            if (ExCYCLE != null)
            {
                ExCYCLE(this, new DefaultAxisEventArgsEx(param));
            }
        }

        private void On_COMMCHANNELCLOSED(DefaultAxisMasksStruct param)
        {
            if (ExCOMMCHANNELCLOSED != null)
            {
                ExCOMMCHANNELCLOSED(this, new DefaultAxisEventArgsEx(param));
            }
        }

        /// <summary>
        /// Attached for ACSC_INTR_COMMAND, so ExACSPLPROGRAMEX fires for command interrupts.
        /// </summary>
        private void On_ACSPLPROGRAMEX(DefaultAxisMasksStruct param)
        {
            if (ExACSPLPROGRAMEX != null)
            {
                ExACSPLPROGRAMEX(this, new DefaultAxisEventArgsEx(param));
            }
        }

        /// <summary>
        /// Attached for ACSC_INTR_ACSPL_PROGRAM; the buffer masks received here reach subscribers
        /// through BufferEventArgsEx.Mask.
        /// </summary>
        private void On_ACSPLPROGRAM(BufferMasksStruct axis)
        {
            if (ExACSPLPROGRAM != null)
            {
                ExACSPLPROGRAM(this, new BufferEventArgsEx(axis));
            }
        }
        #endregion

        #region public events
        /// <summary>
        /// These events fire only after EnableEventEx has been called for the matching interrupt.
        /// Subscribing alone does not enable anything.
        /// </summary>
        public event AxisEventHandlerEx ExTRIGGER;
        /// <summary>
        /// Raised by On_SYSTEMERROR after EnableEventEx(ACSC_INTR_SYSTEM_ERROR); handlers read the
        /// masks from e.Param.
        /// </summary>
        public event DefaultAxisEventHandlerEx ExSYSTEMERROR;
        public event DefaultAxisEventHandlerEx ExSOFTWAREESTOP;
        public event BufferEventHandlerEx ExPROGRAMEND;
        public event AxisEventHandlerEx ExPHYSICALMOTIONEND;
        public event AxisEventHandlerEx ExPEG;
        public event DefaultAxisEventHandlerEx ExNEWSEGM;
        public event AxisEventHandlerEx ExMOTORFAILURE;
        public event AxisEventHandlerEx ExMOTIONSTART;
        public event AxisEventHandlerEx ExMOTIONPHASECHANGE;
        public event AxisEventHandlerEx ExMOTIONFAILURE;
        public event DefaultAxisEventHandlerEx ExMESSAGE;
        public event AxisEventHandlerEx ExMARK2;
        public event AxisEventHandlerEx ExMARK1;
        public event AxisEventHandlerEx ExLOGICALMOTIONEND;
        /// <summary>
        /// The only event that carries InputEventArgsEx; it is enabled with ACSC_INTR_INPUT.
        /// </summary>
        public event InputEventHandlerEx ExINPUT;
        public event DefaultAxisEventHandlerEx ExETHERCATERROR;
        public event DefaultAxisEventHandlerEx ExEMERGENCY;
        public event DefaultAxisEventHandlerEx ExCYCLE;
        public event DefaultAxisEventHandlerEx ExCOMMCHANNELCLOSED;
        /// <summary>
        /// Enabled by ACSC_INTR_COMMAND, not by an interrupt named after this event.
        /// </summary>
        public event DefaultAxisEventHandlerEx ExACSPLPROGRAMEX;
        /// <summary>
        /// Enabled by ACSC_INTR_ACSPL_PROGRAM and carries buffer masks rather than axis masks.
        /// </summary>
        public event BufferEventHandlerEx ExACSPLPROGRAM;
        #endregion
        #endregion
    }
}
