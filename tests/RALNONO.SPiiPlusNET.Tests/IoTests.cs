/*
 * Exercises digital, analog and extended inputs and outputs. Values set through setter calls, or
 * through controller variables and commands, must read back through the synchronous and
 * asynchronous getters. An input change must raise the INPUT event with the changed bits.
 * Out-of-range ports, bits, channels and bit values must fail with the listed codes, and WaitInput
 * must time out on a state that never arrives. Each test opens its own connection and closes it in
 * finally.
 */
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    public class IoTests
    {
        /// <summary>
        /// Error codes expected here: BadPort for a port, bit or channel out of range, BadValue for
        /// a bit value other than 0 or 1, and Timeout for an expired wait.
        /// </summary>
        private const int BadPort = 1011, BadValue = 1012, Timeout = 130;

        [Fact]
        public void OutputBitsAndPortsHoldWhatWasSet()
        {
            var api = TestController.Open();
            try
            {
                // 0x81 sets bits 0 and 7. Setting bit 5 and clearing bit 0 then leaves 0x80 | 0x20
                // = 0xA0.
                api.SetOutputPort(1, 0x81);
                api.SetOutput(1, 5, 1);
                api.SetOutput(1, 0, 0);
                Assert.Equal(1, api.GetOutput(1, 5));
                Assert.Equal(0, api.GetOutput(1, 0));
                Assert.Equal(0xA0, api.GetOutputPort(1));
                Assert.Equal(0, api.GetOutputPort(0));

                // Setting bit 31 makes the port 0x800000A0. That value is negative as an int,
                // hence the unchecked cast in the comparison.
                api.GetResult(api.SetOutputAsync(1, 31, 1), 1000);
                Assert.Equal(1, api.GetResult(api.GetOutputAsync(1, 31), 1000));
                Assert.Equal(unchecked((int)0x800000A0), api.GetResult(api.GetOutputPortAsync(1), 1000));
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void AnalogOutputsHoldWhatWasSet()
        {
            var api = TestController.Open();
            try
            {
                // The NT calls carry doubles. The integer read of channel 2 drops the fraction, so
                // 3.75 reads as 3, and the integer -7 written to channel 3 reads back as -7.0.
                api.SetAnalogOutputNT(2, 3.75);
                api.SetAnalogOutput(3, -7);
                Assert.Equal(3.75, api.GetAnalogOutputNT(2));
                Assert.Equal(3, api.GetAnalogOutput(2));
                Assert.Equal(-7.0, api.GetAnalogOutputNT(3));
                Assert.Equal(3.75, api.GetResult(api.GetAnalogOutputNTAsync(2), 1000));
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void InputsReadWhatTheirVariablesWereGiven()
        {
            var api = TestController.Open();
            try
            {
                // Writes 0x24 to element 2 of IN. Bits 2 and 5 are set and bit 4 is clear, as the
                // reads check.
                api.WriteVariable(0x24, "IN", ProgramBuffer.ACSC_NONE, 2, 2);
                Assert.Equal(0x24, api.GetInputPort(2));
                Assert.Equal(1, api.GetInput(2, 5));
                Assert.Equal(0, api.GetInput(2, 4));
                Assert.Equal(0, api.GetInputPort(0));
                Assert.Equal(1, api.GetResult(api.GetInputAsync(2, 2), 1000));
                // Bit 5 is already 1, so the wait is met within its limit of 100.
                api.WaitInput(2, 5, 1, 100);

                api.Command("AIN(4)=2.5");
                Assert.Equal(2.5, api.GetAnalogInputNT(4));
                Assert.Equal(2, api.GetAnalogInput(4));
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void ExtendedInputsAndOutputs()
        {
            var api = TestController.Open();
            try
            {
                // 0x10 sets bit 4, and setting bit 1 makes 0x12. The ordinary port 3 stays 0, so
                // extended ports are separate.
                api.SetExtOutputPort(3, 0x10);
                api.SetExtOutput(3, 1, 1);
                Assert.Equal(1, api.GetExtOutput(3, 1));
                Assert.Equal(0x12, api.GetExtOutputPort(3));
                Assert.Equal(0, api.GetOutputPort(3));

                // 6 sets bits 1 and 2, so extended bit 2 reads 1 while ordinary IN(1) stays 0.
                api.Command("EXTIN(1)=6");
                Assert.Equal(6, api.GetExtInputPort(1));
                Assert.Equal(1, api.GetExtInput(1, 2));
                Assert.Equal(0, api.GetInputPort(1));
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void InputChangeRaisesTheInputEventWithTheChangedBits()
        {
            var api = TestController.Open();
            try
            {
                // The handler keeps only the most recent mask it was given.
                InputMasks changed = InputMasks.ACSC_NONE;
                api.INPUT += m => changed = m;
                api.EnableEvent(Interrupts.ACSC_INTR_INPUT);
                // Going from 3 (bits 0 and 1) to 6 (bits 1 and 2) changes bits 0 and 2 while bit 1
                // holds, so the last mask must be INPUT_0 | INPUT_2.
                api.Command("IN(0)=3");
                api.Command("IN(0)=6");
                Assert.Equal(InputMasks.ACSC_MASK_INPUT_0 | InputMasks.ACSC_MASK_INPUT_2, changed);
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void PortsBitsChannelsAndBitValuesOutsideTheControllersFail()
        {
            var api = TestController.Open();
            try
            {
                // Port 4, bit 32, port -1 and analog channel 8 must each fail with BadPort,
                // including the asynchronous read, which reports through GetResult.
                Assert.Equal(BadPort, Assert.Throws<RALNONOException>(() => api.GetInput(4, 0)).ErrorCode);
                Assert.Equal(BadPort, Assert.Throws<RALNONOException>(() => api.SetOutput(0, 32, 1)).ErrorCode);
                Assert.Equal(BadPort, Assert.Throws<RALNONOException>(() => api.GetExtOutputPort(-1)).ErrorCode);
                Assert.Equal(BadPort, Assert.Throws<RALNONOException>(() => api.SetAnalogOutputNT(8, 1.0)).ErrorCode);
                Assert.Equal(BadPort, Assert.Throws<RALNONOException>(
                    () => api.GetResult(api.GetInputPortAsync(4), 1000)).ErrorCode);
                // 2 is not a bit value, and the refused write must leave extended port 0 at 0.
                Assert.Equal(BadValue, Assert.Throws<RALNONOException>(() => api.SetExtOutput(0, 1, 2)).ErrorCode);
                Assert.Equal(0, api.GetExtOutputPort(0));
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void WaitInputTimesOutOnAnInputThatNeverTakesTheState()
        {
            var api = TestController.Open();
            try
            {
                // Bit 0 is 1, so waiting 50 for it to become 0 must end in Timeout.
                api.Command("IN(0)=1");
                var e = Assert.Throws<RALNONOException>(() => api.WaitInput(0, 0, 0, 50));
                Assert.Equal(Timeout, e.ErrorCode);
            }
            finally
            {
                api.CloseComm();
            }
        }
    }
}
