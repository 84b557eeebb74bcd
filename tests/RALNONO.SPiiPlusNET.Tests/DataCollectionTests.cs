/*
 * Exercises data collection, servo-processor collection and PEG setup against a live connection.
 * Each test body runs inside With, which opens a connection and closes it even when an assertion
 * fails. Fails checks both that a RALNONOException is thrown and which error code it carries.
 * Collection tests declare their target arrays first, start a collection and wait for it to end
 * before reading the array back.
 */
using System;
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    public class DataCollectionTests
    {
        private static void With(Action<Api> test)
        {
            var api = TestController.Open();
            try { test(api); }
            finally { api.CloseComm(); }
        }

        /// <summary>
        /// Assert.Throws returns the exception it caught, so its ErrorCode can be compared in the
        /// same expression.
        /// </summary>
        private static void Fails(int code, Action call) =>
            Assert.Equal(code, Assert.Throws<RALNONOException>(call).ErrorCode);

        [Fact]
        public void CollectsTheFeedbackPositionIntoEverySample() => With(api =>
        {
            api.Command("FPOS(2)=12.5");
            api.Command("RPOS(3)=-4");
            api.Command("GLOBAL REAL SAMPLES(5), ROWS(2)(3)");

            // Four samples written into a five-element array fill indices 0 to 3, and index 4
            // keeps its initial 0.
            api.DataCollection(DataCollectionFlags.ACSC_NONE, Axis.ACSC_AXIS_2, "SAMPLES", 4, 1, "FPOS(2)");
            api.WaitCollectEndExt(1000, Axis.ACSC_AXIS_2);
            Assert.Equal(new[] { 12.5, 12.5, 12.5, 12.5, 0 }, (double[])api.ReadVariable("SAMPLES"));

            // Each listed variable fills one row of ROWS, with one column per sample: FPOS(2) goes
            // to row 0 and RPOS(3) to row 1. The wait with ACSC_NONE covers this collection, which
            // has no axis.
            api.CollectB(DataCollectionFlags.ACSC_NONE, "ROWS", 10, 1, "FPOS(2), RPOS(3)");
            api.WaitCollectEndExt(1000, Axis.ACSC_NONE);
            Assert.Equal(new double[,] { { 12.5, 12.5, 12.5 }, { -4, -4, -4 } }, (double[,])api.ReadVariable("ROWS"));
        });

        [Fact]
        public void CyclicCollectionRunsUntilStopped() => With(api =>
        {
            api.Command("FPOS(1)=2");
            api.Command("GLOBAL REAL SAMPLES(3)");
            // With the cyclic flag the collection does not end by itself. The short wait therefore
            // fails with 130, and starting another collection is refused with 1181 until
            // StopCollect is called.
            api.DataCollectionExt(DataCollectionFlags.ACSC_DCF_CYCLIC, Axis.ACSC_AXIS_1, "SAMPLES", 3, 0.5, "FPOS(1)");

            Fails(130, () => api.WaitCollectEndExt(10, Axis.ACSC_AXIS_1));
            Fails(1181, () => api.DataCollection(DataCollectionFlags.ACSC_NONE, Axis.ACSC_AXIS_1, "SAMPLES", 3, 1, "FPOS(1)"));
            api.StopCollect();
            // Once stopped, the same 10 ms wait returns, and the three-element array holds the
            // sampled value.
            api.WaitCollectEndExt(10, Axis.ACSC_AXIS_1);
            Assert.Equal(new[] { 2.0, 2.0, 2.0 }, (double[])api.ReadVariable("SAMPLES"));
        });

        [Fact]
        public void CollectionNeedsADeclaredArray() => With(api =>
        {
            api.Command("GLOBAL REAL ONE");
            // Three kinds of target are rejected: an undeclared name gives 1002, a scalar gives
            // 1014, and a controller variable such as FPOS gives 1180.
            Fails(1002, () => api.DataCollection(DataCollectionFlags.ACSC_NONE, Axis.ACSC_AXIS_0, "UNDECLARED", 4, 1, "FPOS(0)"));
            Fails(1014, () => api.CollectB(DataCollectionFlags.ACSC_NONE, "ONE", 1, 1, "FPOS(0)"));
            Fails(1180, () => api.CollectB(DataCollectionFlags.ACSC_NONE, "FPOS", 1, 1, "FPOS(0)"));
        });

        [Fact]
        public void ServoProcessorCollectsTheVariableAtItsAddress() => With(api =>
        {
            api.Command("FPOS(4)=7.25");
            api.Command("GLOBAL REAL SP(4)");
            var flags = ServoProcessorDataCollectionFlags.ACSC_SPDCF_REAL_TYPE;
            // GetSPAddress returns a double, which the start call needs as an int. The async form
            // read through GetResult yields the same address.
            int address = (int)api.GetSPAddress(flags, ServoProcessor.ACSC_SP_4, "FPOS");
            Assert.Equal((double)address, api.GetResult(api.GetSPAddressAsync(flags, ServoProcessor.ACSC_SP_4, "FPOS"), 1000));

            api.SPDataCollectionStart(flags, "SP", 4, 1, ServoProcessor.ACSC_SP_4, address, 0, 0, 0);
            api.WaitSPDataCollectionEnd(1000, ServoProcessor.ACSC_SP_4);
            api.SPDataCollectionStop(ServoProcessor.ACSC_SP_4);
            Assert.Equal(new[] { 7.25, 7.25, 7.25, 7.25 }, (double[])api.ReadVariable("SP"));
            // The same start call with ACSC_NONE in place of the REAL-type flag fails with 1013.
            Fails(1013, () => api.SPDataCollectionStart(ServoProcessorDataCollectionFlags.ACSC_NONE, "SP", 4, 1, ServoProcessor.ACSC_SP_4, address, 0, 0, 0));
        });

        [Fact]
        public void IncrementalPegIsReadyOnceStartedAndStopClearsIt() => With(api =>
        {
            api.AssignPegNT(Axis.ACSC_AXIS_0, 1, 0);
            api.AssignPegOutputsNT(Axis.ACSC_AXIS_0, 0, 2);
            api.AssignFastInputsNT(Axis.ACSC_AXIS_0, 0, 1);
            // The PEG is configured but not yet started, so the wait before StartPegNT fails with
            // 130. After StopPegNT, the axis gives 1190, the same code as an axis that was never
            // configured.
            api.PegIncNT(MotionFlags.ACSC_NONE, Axis.ACSC_AXIS_0, 0.01, 0, 10, 100, -1, 0);

            Fails(130, () => api.WaitPegReadyNT(Axis.ACSC_AXIS_0, 10));
            api.StartPegNT(Axis.ACSC_AXIS_0);
            api.WaitPegReadyNT(Axis.ACSC_AXIS_0, 1000);
            api.StopPegNT(Axis.ACSC_AXIS_0);
            Fails(1190, () => api.WaitPegReadyNT(Axis.ACSC_AXIS_0, 10));
        });

        [Fact]
        public void PegNeedsAConfigurationOfPointsItCanReach() => With(api =>
        {
            Fails(1190, () => api.WaitPegReadyNT(Axis.ACSC_AXIS_3, 10));
            Fails(1190, () => api.StartPegNT(Axis.ACSC_AXIS_3));
            // Swapping the 0 and 100 given to the accepted PegIncNT call above makes the call fail
            // with 1012.
            Fails(1012, () => api.PegIncNT(MotionFlags.ACSC_NONE, Axis.ACSC_AXIS_3, 0.01, 100, 10, 0, -1, 0));

            api.Command("GLOBAL REAL POINTS(4)");
            api.Command("GLOBAL INT STATES(4)");
            Fails(1003, () => api.PegRandomNT(MotionFlags.ACSC_NONE, Axis.ACSC_AXIS_3, 0.01, 0, 0, 4, "POINTS", "STATES", -1, 0));
            // Both arrays have 4 elements. A count of 4 is rejected with 1003, while the V2 call
            // with a count of 3 is accepted and can then be started.
            api.PegRandomNTV2(MotionFlags.ACSC_NONE, Axis.ACSC_AXIS_3, 0.01, 0, 0, 3, "POINTS", "STATES", 1, 0.5, -1, 0, 0, -1, 0);
            api.StartPegNT(Axis.ACSC_AXIS_3);
            api.WaitPegReadyNT(Axis.ACSC_AXIS_3, 1000);
        });
    }
}
