/*
 * xUnit tests that drive axes on a controller opened through TestController. Each call is checked
 * by reading state back, through the typed getters or through raw Transaction queries. Every test
 * runs inside With, so each one gets its own connection, which is closed even when an assertion
 * fails. Failures are checked by the ErrorCode on RALNONOException.
 */
using System;
using System.Diagnostics;
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    public class AxisTests
    {
        private const Axis A0 = Axis.ACSC_AXIS_0, A1 = Axis.ACSC_AXIS_1, A2 = Axis.ACSC_AXIS_2;

        /// <summary>
        /// Open runs before the try, so a failed Open throws with no CloseComm. Once the connection
        /// is open, the finally closes it whether the test passes or throws.
        /// </summary>
        private static void With(Action<Api> test)
        {
            var api = TestController.Open();
            try { test(api); }
            finally { api.CloseComm(); }
        }

        private static bool Enabled(Api api, Axis axis) =>
            api.GetMotorState(axis).HasFlag(MotorStates.ACSC_MST_ENABLE);

        [Fact]
        public void EnableAndDisableShowInTheMotorState() => With(api =>
        {
            api.Enable(A0);
            Assert.True(Enabled(api, A0));
            // The raw MST reply must be 17, which ties the typed flag check to the controller's
            // numeric state.
            Assert.Equal("17", api.Transaction("?MST(0)").Trim());
            // Every axis list given to an M form in these tests ends with Axis.ACSC_NONE.
            api.EnableM(new[] { A1, A2, Axis.ACSC_NONE });
            Assert.True(Enabled(api, A2));

            api.DisableM(new[] { A1, Axis.ACSC_NONE });
            Assert.False(Enabled(api, A1));
            api.DisableExt(A0, 7001);
            Assert.False(Enabled(api, A0));
            Assert.Equal(7001, api.GetMotorError(A0));
            api.DisableAll();
            Assert.False(Enabled(api, A2));
        });

        [Fact]
        public void CommutationNeedsAnEnabledMotor() => With(api =>
        {
            // Commutation is refused with 1010 while A1 is still disabled. After Enable, the
            // extended form goes through.
            Assert.Equal(1010, Assert.Throws<RALNONOException>(() => api.Commut(A1)).ErrorCode);
            api.Enable(A1);
            api.CommutExt(A1, 50f, 100, 10);
            // Both waits use a 0 ms timeout and still pass, because the axis is already enabled
            // and commutated by then.
            api.WaitMotorEnabled(A1, 1, 0);
            api.WaitMotorCommutated(A1, 1, 0);
        });

        [Fact]
        public void WaitMotorEnabledTimesOutOnADisabledAxis() => With(api =>
        {
            var clock = Stopwatch.StartNew();
            // The stopwatch check shows the full 50 ms timeout elapses before error 130 is raised.
            var e = Assert.Throws<RALNONOException>(() => api.WaitMotorEnabled(A0, 1, 50));
            Assert.Equal(130, e.ErrorCode);
            Assert.True(clock.ElapsedMilliseconds >= 50);
        });

        [Fact]
        public void EachParameterKindReadsBack() => With(api =>
        {
            api.SetVelocity(A1, 250);
            api.SetAccelerationImm(A1, 2500);
            api.SetDeceleration(A1, 3500);
            api.SetJerk(A1, 45000);
            api.SetKillDeceleration(A1, 90000);
            // Two values for the axes before ACSC_NONE: 1.5 goes to A0 and -2.5 to A2, which the
            // read of A2 below confirms.
            api.SetTargetPositionM(new[] { A0, A2, Axis.ACSC_NONE }, new[] { 1.5, -2.5 });

            Assert.Equal(250, api.GetVelocity(A1));
            Assert.Equal("250", api.Transaction("?VEL(1)").Trim());
            Assert.Equal(2500, api.GetAcceleration(A1));
            Assert.Equal(3500, api.GetDeceleration(A1));
            Assert.Equal(45000, api.GetJerk(A1));
            Assert.Equal(90000, api.GetKillDeceleration(A1));
            Assert.Equal(-2.5, api.GetTargetPosition(A2));
            Assert.Equal(8, api.GetAxesCount());
        });

        [Fact]
        public void FeedbackAndReferencePositionsReadBack() => With(api =>
        {
            api.SetFPosition(A2, 12.5);
            api.SetRPosition(A1, -4);

            Assert.Equal(12.5, api.GetFPosition(A2));
            Assert.Equal("12.5", api.Transaction("?FPOS(2)").Trim());
            Assert.Equal(-4, api.GetRPosition(A1));
        });

        [Fact]
        public void FaultClearClearsAFaultSetThroughTheFaultVariable() => With(api =>
        {
            api.Enable(A0);
            // Writing the FAULT variable directly disables the motor and records motor error 1120.
            // Enable then fails with 1122 until the fault is cleared.
            api.Command($"FAULT(0)={(int)SafetyControlMasks.ACSC_SAFETY_DRIVE}");

            Assert.Equal(SafetyControlMasks.ACSC_SAFETY_DRIVE, api.GetFault(A0));
            Assert.False(Enabled(api, A0));
            Assert.Equal(1120, api.GetMotorError(A0));
            Assert.Equal(1122, Assert.Throws<RALNONOException>(() => api.Enable(A0)).ErrorCode);

            api.FaultClearM(new[] { A0, Axis.ACSC_NONE });
            Assert.Equal(SafetyControlMasks.ACSC_NONE, api.GetFault(A0));
            api.Enable(A0);
        });

        [Fact]
        public void FaultAndResponseMasksDecideWhatAFaultDoes() => With(api =>
        {
            const SafetyControlMasks drive = SafetyControlMasks.ACSC_SAFETY_DRIVE;
            // With the drive bit removed from the fault mask, writing the same fault leaves
            // GetFault at ACSC_NONE. The mask equals ACSC_ALL without that bit.
            api.DisableFault(A0, drive);
            api.Command($"FAULT(0)={(int)drive}");
            Assert.Equal(SafetyControlMasks.ACSC_NONE, api.GetFault(A0));
            Assert.Equal(SafetyControlMasks.ACSC_ALL & ~drive, api.GetFaultMask(A0));

            api.SetResponseMask(A1, SafetyControlMasks.ACSC_SAFETY_PE);
            api.EnableResponse(A1, SafetyControlMasks.ACSC_SAFETY_ES);
            // Set PE, add ES, remove PE: the response mask ends as ES alone. The drive fault on A1
            // is then reported, yet the motor stays enabled.
            api.DisableResponse(A1, SafetyControlMasks.ACSC_SAFETY_PE);
            Assert.Equal(SafetyControlMasks.ACSC_SAFETY_ES, api.GetResponseMask(A1));
            api.Enable(A1);
            api.Command($"FAULT(1)={(int)drive}");
            Assert.Equal(drive, api.GetFault(A1));
            Assert.True(Enabled(api, A1));
        });

        [Fact]
        public void SafetyInputsFollowTheirInversionAndStayFaults() => With(api =>
        {
            const SafetyControlMasks left = SafetyControlMasks.ACSC_SAFETY_LL;
            // Inverting the left-limit input makes it read as active. It shows in the port, in
            // GetSafetyInput filtered by LL|RL, and as a fault that FaultClear does not remove.
            api.SetSafetyInputPortInv(A2, left);

            Assert.Equal(left, api.GetSafetyInputPortInv(A2));
            Assert.Equal(left, api.GetSafetyInputPort(A2));
            Assert.Equal(left, api.GetSafetyInput(A2, left | SafetyControlMasks.ACSC_SAFETY_RL));
            api.FaultClear(A2);
            Assert.Equal(left, api.GetFault(A2));
        });

        [Fact]
        public void ResetIndexStateClearsOnlyTheGivenBits() => With(api =>
        {
            // 15 is written raw. After resetting IND and MARK only IND2 and MARK2 remain, so bits
            // not passed survive.
            api.Command("IST(1)=15");
            api.ResetIndexState(A1, IndexStates.ACSC_IST_IND | IndexStates.ACSC_IST_MARK);
            Assert.Equal(IndexStates.ACSC_IST_IND2 | IndexStates.ACSC_IST_MARK2, api.GetIndexState(A1));
        });

        [Fact]
        public void AnAxisBeyondTheControllersFailsAndChangesNothing() => With(api =>
        {
            var beyond = Axis.ACSC_AXIS_8;
            Assert.Equal(1006, Assert.Throws<RALNONOException>(() => api.Enable(beyond)).ErrorCode);
            Assert.Equal(1006, Assert.Throws<RALNONOException>(() => api.GetVelocity(beyond)).ErrorCode);
            // A0 stays disabled afterwards, so the bad axis stops the whole multi-axis call rather
            // than enabling A0 first.
            Assert.Throws<RALNONOException>(() => api.EnableM(new[] { A0, beyond, Axis.ACSC_NONE }));
            Assert.False(Enabled(api, A0));
        });

        [Fact]
        public void AsyncFormsKeepTheirResultInTheWaitBlock() => With(api =>
        {
            // GetResult waits up to 1000 ms for each async call, and an axis error such as 1006 is
            // raised through it.
            api.GetResult(api.EnableAsync(A2), 1000);
            Assert.Equal((int)MotorStates.ACSC_MST_ENABLE | (int)MotorStates.ACSC_MST_INPOS,
                api.GetResult(api.GetMotorStateAsync(A2), 1000));
            api.GetResult(api.SetJerkAsync(A2, 7), 1000);
            Assert.Equal(7.0, api.GetResult(api.GetJerkAsync(A2), 1000));
            var e = Assert.Throws<RALNONOException>(() => api.GetResult(api.DisableAsync(Axis.ACSC_AXIS_8), 1000));
            Assert.Equal(1006, e.ErrorCode);
        });

        [Fact]
        public void SystemInformationAndConfigurationAnswerByKey() => With(api =>
        {
            Assert.Equal(8, api.SysInfo((int)SystemInfoKey.ACSC_SYS_NAXES_KEY));
            // Unknown keys fail with 1123 for SysInfo and 1124 for GetConf. SetConf writes 3 at
            // index 2 of the encoder key, and index 1 still reads 0.
            Assert.Equal(1123, Assert.Throws<RALNONOException>(() => api.SysInfo(3)).ErrorCode);
            api.SetConf((int)ConfigKey.ACSC_CONF_ENCODER_KEY, 2, 3);
            Assert.Equal(3, api.GetConf((int)ConfigKey.ACSC_CONF_ENCODER_KEY, 2));
            Assert.Equal(0, api.GetConf((int)ConfigKey.ACSC_CONF_ENCODER_KEY, 1));
            Assert.Equal(1124, Assert.Throws<RALNONOException>(() => api.GetConf(2, 0)).ErrorCode);
        });
    }
}
