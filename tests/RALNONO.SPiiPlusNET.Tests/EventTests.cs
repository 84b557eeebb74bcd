/*
 * Checks how controller interrupts reach user code: the C# events on Api, ApiMatlab and
 * ApiMatlab2, callback and interrupt masks, installed callbacks and user wait conditions. Each
 * test connects through Open, subscribes a handler, enables the matching event and then triggers a
 * motion or program. Assertions follow the triggering call directly, so the handlers must already
 * have run by the time that call returns.
 */
using System;
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    public class EventTests
    {
        /// <summary>
        /// X and Y are axes 0 and 1, which Open enables; most tests use the physical motion end
        /// interrupt.
        /// </summary>
        private const Axis X = Axis.ACSC_AXIS_0, Y = Axis.ACSC_AXIS_1;
        private const Interrupts MotionEnd = Interrupts.ACSC_INTR_PHYSICAL_MOTION_END;

        /// <summary>
        /// Generic so that ApiMatlab and ApiMatlab2 come back typed as themselves, keeping their Ex
        /// events reachable. Opens TCP to loopback port 701 and enables both axes before returning
        /// the same instance.
        /// </summary>
        private static T Open<T>(T api) where T : Api
        {
            api.OpenCommEthernetTCP("127.0.0.1", 701);
            api.Enable(X);
            api.Enable(Y);
            return api;
        }

        [Fact]
        public void PhysicalMotionEndHandlerReceivesTheMovedAxis()
        {
            var api = Open(new Api());
            AxisMasks ended = AxisMasks.ACSC_NONE;
            api.PHYSICALMOTIONEND += m => ended = m;
            api.EnableEvent(MotionEnd);
            api.ToPoint(MotionFlags.ACSC_NONE, Y, 10);
            // The handler receives a mask with one bit per ended axis; moving only Y yields the
            // bit for axis 1.
            Assert.Equal(AxisMasks.ACSC_MASK_AXIS_1, ended);
            api.CloseComm();
        }

        [Fact]
        public void ProgramEndExtHandlerReceivesTheBuffer()
        {
            var api = Open(new Api());
            BufferMasksStruct? ended = null;
            api.PROGRAMEND_EXT += m => ended = m;
            api.EnableEventExt(Interrupts.ACSC_INTR_PROGRAM_END);
            api.LoadBuffer(ProgramBuffer.ACSC_BUFFER_3, "GLOBAL INT V\nV=1\n");
            api.CompileBuffer(ProgramBuffer.ACSC_BUFFER_3);
            // The buffer is loaded and compiled before RunBuffer. The mask delivered to
            // PROGRAMEND_EXT carries the bit for buffer 3.
            api.RunBuffer(ProgramBuffer.ACSC_BUFFER_3, null);
            Assert.Equal(BufferMasks.ACSC_MASK_BUFFER_3, ended.Value.BufferMasks0To64);
            api.CloseComm();
        }

        [Fact]
        public void ApiMatlabExHandlerReceivesSenderAndArgs()
        {
            var api = Open(new ApiMatlab());
            object sender = null;
            ApiMatlab.AxisEventArgsEx args = null;
            api.ExPHYSICALMOTIONEND += (s, e) => { sender = s; args = e; };
            api.EnableEventEx(MotionEnd);
            api.ToPoint(MotionFlags.ACSC_NONE, X, 5);
            // Ex handlers take a sender and args; the sender is the Api instance that raised the
            // event.
            Assert.Same(api, sender);
            Assert.Equal(AxisMasks.ACSC_MASK_AXIS_0, args.Mask.AxisMasks0To63);
            api.CloseComm();
        }

        [Fact]
        public void ApiMatlab2ExHandlerIsCalledOnceWithSenderAndArgs()
        {
            var api = Open(new ApiMatlab2());
            int calls = 0;
            ApiMatlab2.AxisEventArgsEx args = null;
            api.ExPHYSICALMOTIONEND += (s, e) => { calls++; Assert.Same(api, s); args = e; };
            api.EnableEventEx(MotionEnd);
            api.ToPoint(MotionFlags.ACSC_NONE, Y, 5);
            // The counter proves one motion produces exactly one Ex call.
            Assert.Equal(1, calls);
            Assert.Equal(AxisMasks.ACSC_MASK_AXIS_1, args.Mask.AxisMasks0To63);
            api.CloseComm();
        }

        [Fact]
        public void MessageHandlerIsCalledOnADisplayedMessage()
        {
            var api = Open(new Api());
            int calls = 0;
            api.MESSAGE += m => calls++;
            api.EnableEvent(Interrupts.ACSC_INTR_MESSAGE);
            // The message buffer is opened before DISP, so GetMessage can read the text back,
            // ending with a carriage return.
            api.OpenMessageBuffer(1000);
            api.Command("DISP \"hello\"");
            Assert.Equal(1, calls);
            Assert.Equal("hello\r", api.GetMessage(true));
            api.CloseComm();
        }

        [Fact]
        public void DisabledEventsCallNoHandler()
        {
            var api = Open(new ApiMatlab());
            int calls = 0;
            api.PHYSICALMOTIONEND += m => calls++;
            api.PHYSICALMOTIONEND_EXT += m => calls++;
            api.ExPHYSICALMOTIONEND += (s, e) => calls++;
            api.EnableEvent(MotionEnd);
            api.EnableEventExt(MotionEnd);
            // Each event form has its own enable and disable calls, and each is disabled after
            // being enabled. The motion must therefore reach none of the three handlers.
            api.DisableEvent(MotionEnd);
            api.DisableEventExt(MotionEnd);
            api.EnableEventEx(MotionEnd);
            api.DisableEventEx(MotionEnd);
            api.ToPoint(MotionFlags.ACSC_NONE, X, 5);
            Assert.Equal(0, calls);
            api.CloseComm();
        }

        [Fact]
        public void CallbackMasksKeepMaskedAxesFromTheHandler()
        {
            var api = Open(new Api());
            AxisMasks ended = AxisMasks.ACSC_NONE;
            AxisMasksStruct? endedExt = null;
            // The |= keeps bits from every call, so the check also proves axis 1 never reached
            // this handler.
            api.PHYSICALMOTIONEND += m => ended |= m;
            api.PHYSICALMOTIONEND_EXT += m => endedExt = m;
            api.EnableEvent(MotionEnd);
            api.EnableEventExt(MotionEnd);
            // The standard mask passes only axis 0 and the extended mask only axis 1. After both
            // axes move, each handler therefore sees just its own axis.
            api.SetCallbackMask(MotionEnd, (ulong)AxisMasks.ACSC_MASK_AXIS_0);
            api.SetCallbackMaskExt(MotionEnd, new AXMASK_EXT { AXMASK64 = (ulong)AxisMasks.ACSC_MASK_AXIS_1 });
            Assert.Equal((ulong)AxisMasks.ACSC_MASK_AXIS_0, api.GetCallbackMask(MotionEnd));
            Assert.Equal((ulong)AxisMasks.ACSC_MASK_AXIS_1, api.GetCallbackMaskExt(MotionEnd).AXMASK64);

            // The axis array ends with ACSC_NONE, and positions are given only for the two real
            // axes.
            api.ToPointM(MotionFlags.ACSC_NONE, new[] { X, Y, Axis.ACSC_NONE }, new double[] { 3, 4 });
            Assert.Equal(AxisMasks.ACSC_MASK_AXIS_0, ended);
            Assert.Equal(AxisMasks.ACSC_MASK_AXIS_1, endedExt.Value.AxisMasks0To63);

            ended = AxisMasks.ACSC_NONE;
            endedExt = null;
            // Y alone is masked out of the standard handler, so ended stays ACSC_NONE, while the
            // extended handler is still called.
            api.ToPoint(MotionFlags.ACSC_NONE, Y, 7);
            Assert.Equal(AxisMasks.ACSC_NONE, ended);
            Assert.NotNull(endedExt);
            api.CloseComm();
        }

        [Fact]
        public void InstalledAndSetCallbacksReceiveTheInterruptMaskedAsSet()
        {
            var api = Open(new Api());
            ulong installed = 0;
            IntPtr context = IntPtr.Zero;
            int set = 0;
            ACSC_USER_CALLBACK_FUNCTION user = (p, c) => { installed = p; context = c; return 0; };
            ACSC_INTR_CALLBACK_FUNC intr = p => { set = p; return 0; };
            // The user callback receives the interrupt value and the context pointer given at
            // install, here 77. The interrupt callback receives the value as an int.
            api.InstallCallback(user, new IntPtr(77), MotionEnd);
            api.SetCallback(intr, MotionEnd);
            api.SetCallbackPriority(2);
            // The interrupt mask keeps bit 1 only. Both axes move, yet each callback receives 1 <<
            // 1 = 2.
            api.SetInterruptMask(MotionEnd, 1u << 1);
            Assert.Equal(1u << 1, api.GetInterruptMask(MotionEnd));

            api.ToPointM(MotionFlags.ACSC_NONE, new[] { X, Y, Axis.ACSC_NONE }, new double[] { 3, 4 });
            Assert.Equal(1ul << 1, installed);
            Assert.Equal(new IntPtr(77), context);
            Assert.Equal(1 << 1, set);
            // Keeps both delegates reachable until after the motion, so they cannot be collected
            // while registered with the library.
            GC.KeepAlive(user);
            GC.KeepAlive(intr);
            api.CloseComm();
        }

        [Fact]
        public void WaitUserConditionReturnsOnTrueAndTimesOutOnFalse()
        {
            var api = Open(new Api());
            IntPtr asked = IntPtr.Zero;
            // The condition receives a non-zero handle and returns 1 to end the wait. Returning 0
            // lets the 10 ms timeout expire with 130.
            api.WaitUserCondition(h => { asked = h; return 1; }, 100);
            Assert.NotEqual(IntPtr.Zero, asked);
            Assert.Equal(130, Assert.Throws<RALNONOException>(() => api.WaitUserCondition(h => 0, 10)).ErrorCode);
            api.CloseComm();
        }

        [Fact]
        public void CastEnumRejectsAValueWithAnUndefinedBit()
        {
            var matlab = new ApiMatlab();
            var matlab2 = new ApiMatlab2();
            // No connection is needed here. 3 converts to WAIT | RELATIVE, while 0x80000001 is
            // rejected with ArgumentException by both classes.
            Assert.Equal(MotionFlags.ACSC_AMF_WAIT | MotionFlags.ACSC_AMF_RELATIVE, matlab.CastEnum(3, MotionFlags.ACSC_NONE));
            Assert.Throws<ArgumentException>(() => matlab.CastEnum(unchecked((int)0x80000001), ProgramFlags.ACSC_NONE));
            Assert.Throws<ArgumentException>(() => matlab2.CastEnum(unchecked((int)0x80000001), ProgramFlags.ACSC_NONE));
        }
    }
}
