using System;


namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Api optimized for Matlab
    /// </summary>
    public partial class ApiMatlab : Api
    {
        /// <summary>
        /// Each handler field's delegate type matches the mask the event carries: buffer-based for
        /// program events, axis-based for per-axis motion events, input-based for inputs, and
        /// default-axis for controller-wide events.
        /// </summary>
        private BufferEventHandlerEx exAcsplProgram;
        /// <summary>
        /// This default-axis handler sits next to the buffer-based program handler above, so the
        /// two program events have different argument types.
        /// </summary>
        private DefaultAxisEventHandlerEx exAcsplProgramEx;
        private DefaultAxisEventHandlerEx exCommChannelClosed;
        private DefaultAxisEventHandlerEx exCycle;
        private DefaultAxisEventHandlerEx exEmergency;
        private DefaultAxisEventHandlerEx exEthercatError;
        /// <summary>
        /// Input events are the only ones typed with the inputs mask.
        /// </summary>
        private InputEventHandlerEx exInput;
        private AxisEventHandlerEx exLogicalMotionEnd;
        private AxisEventHandlerEx exMark1;
        private AxisEventHandlerEx exMark2;
        private DefaultAxisEventHandlerEx exMessage;
        private AxisEventHandlerEx exMotionFailure;
        private AxisEventHandlerEx exMotionPhaseChange;
        private AxisEventHandlerEx exMotionStart;
        private AxisEventHandlerEx exMotorFailure;
        private DefaultAxisEventHandlerEx exNewSegm;
        private AxisEventHandlerEx exPeg;
        private AxisEventHandlerEx exPhysicalMotionEnd;
        /// <summary>
        /// Program end uses the buffer mask, the same as the program event above.
        /// </summary>
        private BufferEventHandlerEx exProgramEnd;
        private DefaultAxisEventHandlerEx exSoftwareEstop;
        private DefaultAxisEventHandlerEx exSystemError;
        private AxisEventHandlerEx exTrigger;

        /// <summary>
        /// The MATLAB Extended EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        public class DefaultAxisEventArgsEx : EventArgs
        {
            /// <summary>
            /// The parameter of the Event
            /// </summary>
            public DefaultAxisMasksStruct Param { get; private set; }

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="param"></param>
            public DefaultAxisEventArgsEx(DefaultAxisMasksStruct param)
            {
                // The setter is private, so once built the event argument can only be read by
                // handlers.
                this.Param = param;
            }
        }
        /// <summary>
        /// The MATLAB Extended EventArgs for AxisMasksStruct.Mask
        /// </summary>
        public class AxisEventArgsEx : EventArgs
        {
            /// <summary>
            /// The parameter of the Event
            /// </summary>
            public AxisMasksStruct Mask { get; private set; }

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="mask"></param>
            public AxisEventArgsEx(AxisMasksStruct mask)
            {
                // This property is named Mask, while DefaultAxisEventArgsEx calls its property
                // Param; code that reads these arguments must use the name that matches the type.
                this.Mask = mask;
            }
        }
        /// <summary>
        /// The MATLAB Extended EventArgs for BufferMasksStruct.Mask
        /// </summary>
        public class BufferEventArgsEx : EventArgs
        {
            /// <summary>
            /// The parameter of the Event
            /// </summary>
            public BufferMasksStruct Mask { get; private set; }

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="mask"></param>
            public BufferEventArgsEx(BufferMasksStruct mask)
            {
                // This is set only here, so every subscriber to one raise sees the same buffer
                // mask.
                this.Mask = mask;
            }
        }
        /// <summary>
        /// The MATLAB Extended EventArgs for InputsMasksStruct.Mask
        /// </summary>
        public class InputEventArgsEx : EventArgs
        {
            /// <summary>
            /// The parameter of the Event
            /// </summary>
            public InputsMasksStruct Mask { get; private set; }

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="mask"></param>
            public InputEventArgsEx(InputsMasksStruct mask)
            {
                // This is set only here, so every subscriber to one raise sees the same inputs
                // mask.
                this.Mask = mask;
            }
        }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for BufferMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="BufferMasksStruct" />
        public event BufferEventHandlerEx ExACSPLPROGRAM { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="DefaultAxisMasksStruct" />
		public event DefaultAxisEventHandlerEx ExACSPLPROGRAMEX { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="DefaultAxisMasksStruct" />
		public event DefaultAxisEventHandlerEx ExCOMMCHANNELCLOSED { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="DefaultAxisMasksStruct" />
		public event DefaultAxisEventHandlerEx ExCYCLE { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="DefaultAxisMasksStruct" />
		public event DefaultAxisEventHandlerEx ExEMERGENCY { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="DefaultAxisMasksStruct" />
		public event DefaultAxisEventHandlerEx ExETHERCATERROR { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for InputsMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="InputsMasksStruct" />
		public event InputEventHandlerEx ExINPUT { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="AxisMasksStruct" />
		public event AxisEventHandlerEx ExLOGICALMOTIONEND { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="AxisMasksStruct" />
		public event AxisEventHandlerEx ExMARK1 { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="AxisMasksStruct" />
		public event AxisEventHandlerEx ExMARK2 { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="DefaultAxisMasksStruct" />
		public event DefaultAxisEventHandlerEx ExMESSAGE { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="AxisMasksStruct" />
		public event AxisEventHandlerEx ExMOTIONFAILURE { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="AxisMasksStruct" />
		public event AxisEventHandlerEx ExMOTIONPHASECHANGE { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="AxisMasksStruct" />
		public event AxisEventHandlerEx ExMOTIONSTART { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="AxisMasksStruct" />
		public event AxisEventHandlerEx ExMOTORFAILURE { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="DefaultAxisMasksStruct" />
		public event DefaultAxisEventHandlerEx ExNEWSEGM { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="AxisMasksStruct" />
		public event AxisEventHandlerEx ExPEG { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="AxisMasksStruct" />
         public event AxisEventHandlerEx ExPHYSICALMOTIONEND { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for BufferMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="BufferMasksStruct" />
		public event BufferEventHandlerEx ExPROGRAMEND { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="DefaultAxisMasksStruct" />
		public event DefaultAxisEventHandlerEx ExSOFTWAREESTOP { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="DefaultAxisMasksStruct" />
		public event DefaultAxisEventHandlerEx ExSYSTEMERROR { add { } remove { } }

        /// <summary>
        /// Variant for MATLAB class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="object" />
        /// <param name="AxisMasksStruct" />
        public event AxisEventHandlerEx ExTRIGGER { add { } remove { } }

        /// <summary>
        /// Cast integer to the enum choicen as the default
        /// </summary>
        /// <param name="value">The integer</param>
        /// <param name="enumDefault">Any variant from required enum</param>
        /// <returns></returns>
        public object CastEnum(object value, object enumDefault)
        {
			return default(object);
        }

        /// <summary>
        /// Enables the extended events for the given interrupts
        /// </summary>
        /// <param name="flags">The interrupts</param>
		public void EnableEventEx(Interrupts flags)
        {
        }

        /// <summary>
        /// Disables the extended events for the given interrupts
        /// </summary>
        /// <param name="flags">The interrupts</param>
		public void DisableEventEx(Interrupts flags)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
        private void HandleAxisEvent1(AxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleDefaultAxisEvent1(DefaultAxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleDefaultAxisEvent2(DefaultAxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for BufferMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleBufferEvent1(BufferMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleAxisEvent2(AxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
        private void HandleAxisEvent3(AxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleDefaultAxisEvent3(DefaultAxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleAxisEvent4(AxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleAxisEvent5(AxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleAxisEvent6(AxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleAxisEvent7(AxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleDefaultAxisEvent4(DefaultAxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleAxisEvent8(AxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleAxisEvent9(AxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for AxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleAxisEvent10(AxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for InputsMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleInputEvent(InputsMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleDefaultAxisEvent5(DefaultAxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleDefaultAxisEvent6(DefaultAxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleDefaultAxisEvent7(DefaultAxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleDefaultAxisEvent8(DefaultAxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for DefaultAxisMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleDefaultAxisEvent9(DefaultAxisMasksStruct e)
        {
        }

        /// <summary>
        /// Variant for class parser EventArgs for BufferMasksStruct.Mask
        /// </summary>
        /// <param name="e" />
		private void HandleBufferEvent2(BufferMasksStruct e)
        {
        }
    }
}
