/*
 * Defines dynamic error compensation zones and checks the corrected feedback position against the
 * reference position. Each test sets RPOS and the map arrays with Command, defines a zone, turns
 * it on and reads FPOS through Fpos. The corrected value is RPOS plus the map value interpolated
 * at that position, and turning the zone off or removing it brings FPOS back to RPOS. Failures are
 * checked by their RALNONOException codes, and every test closes its connection in a finally
 * block.
 */
using System;
using System.Globalization;
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    public class ErrorCompensationTests
    {
        private const DynamicErrorCompensationFlags None = DynamicErrorCompensationFlags.ACSC_NONE;

        /// <summary>
        /// Sends the ?FPOS query as a transaction, trims the whitespace around the reply and parses
        /// it with the invariant culture. This makes the decimal point parse the same way under any
        /// locale.
        /// </summary>
        private static double Fpos(Api api, int axis) =>
            double.Parse(api.Transaction($"?FPOS({axis})").Trim(), CultureInfo.InvariantCulture);

        [Fact]
        public void OneDimensionalZoneCorrectsFeedbackAtReferencePositionUntilOff()
        {
            var api = TestController.Open();
            try
            {
                // Several commands separated by carriage returns go in one call. MAP(0) stays 0,
                // so with base 0 and step 10 the map holds 0, 1, 3 and 6 at positions 0, 10, 20
                // and 30.
                api.Command("GLOBAL REAL MAP(4)\rMAP(1)=1\rMAP(2)=3\rMAP(3)=6\rRPOS(0)=25");
                api.DynamicErrorCompensation1D(None, Axis.ACSC_AXIS_0, Zone.ACSC_ZONE_0, 0, 10, "MAP", 0);

                api.DynamicErrorCompensationOn(Axis.ACSC_AXIS_0, Zone.ACSC_ZONE_0);
                // RPOS 25 lies halfway between 20 and 30, so the correction is 3 + 0.5 * (6 - 3) =
                // 4.5, giving 25 + 4.5 = 29.5.
                Assert.Equal(29.5, Fpos(api, 0), 9);
                api.Enable(Axis.ACSC_AXIS_0);
                api.ToPoint(MotionFlags.ACSC_NONE, Axis.ACSC_AXIS_0, 30);
                // At RPOS 30 the correction is exactly MAP(3), which is 6, giving 36.
                Assert.Equal(36, Fpos(api, 0), 9);
                // RPOS is reset before the zone is turned off, so the final check compares against
                // 25 rather than the moved position.
                api.Command("RPOS(0)=25");
                api.DynamicErrorCompensationOff(Axis.ACSC_AXIS_0, Zone.ACSC_ZONE_0);
                Assert.Equal(25, Fpos(api, 0), 9);
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void TwoDimensionalZoneCorrectsFeedbackAtBothReferencePositionsAsEitherMoves()
        {
            var api = TestController.Open();
            try
            {
                // The first index of M2 follows axis 0 and the second follows axis 1, each with
                // base 0 and step 10. Unset entries stay 0.
                api.Command("GLOBAL REAL M2(3)(3)\rM2(0)(1)=1\rM2(0)(2)=2\rM2(1)(1)=4\rM2(1)(2)=6");
                api.Command("RPOS(0)=5\rRPOS(1)=15");
                api.DynamicErrorCompensation2D(None, Axis.ACSC_AXIS_0, Axis.ACSC_AXIS_1, Zone.ACSC_ZONE_1,
                    0, 10, 0, 10, "M2", 0, 1);

                api.DynamicErrorCompensationOn(Axis.ACSC_AXIS_0, Zone.ACSC_ZONE_1);
                // Axis 0 at 5 and axis 1 at 15 sit in the middle of the cell spanning rows 0..1
                // and columns 1..2. The correction is the average of 1, 2, 4 and 6, which is 3.25,
                // so FPOS is 5 + 3.25 = 8.25.
                Assert.Equal(8.25, Fpos(api, 0), 9);
                api.Enable(Axis.ACSC_AXIS_1);
                api.ToPoint(MotionFlags.ACSC_NONE, Axis.ACSC_AXIS_1, 5);
                // Moving only axis 1 to 5 shifts the cell to columns 0..1, which hold 0, 1, 0 and
                // 4. Their average is 1.25, giving 6.25 while axis 0 stays at 5.
                Assert.Equal(6.25, Fpos(api, 0), 9);
                api.DynamicErrorCompensationOff(Axis.ACSC_AXIS_0, Zone.ACSC_ZONE_1);
                Assert.Equal(5, Fpos(api, 0), 9);
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void LinearAngleAndCommandPointZonesAreDefinedAppliedAndRemoved()
        {
            var api = TestController.Open();
            try
            {
                api.Command("GLOBAL REAL P(3), Q(2), MN(3)(2)\rP(1)=10\rP(2)=40\rQ(1)=4\rMN(1)(0)=2\rMN(2)(0)=8");
                api.Command("RPOS(2)=100\rRPOS(4)=10\rRPOS(5)=25");
                // At RPOS 100, the A1D result matches 100 + 0.001 * 100 + 0.5 = 100.6.
                api.DynamicErrorCompensationA1D(None, Axis.ACSC_AXIS_2, Zone.ACSC_ZONE_2, 0.001, 0.5);
                // Axis 3 sits at 0 and is offset by tan(angle) times the position of axis 4: 0.01
                // * 10 = 0.1.
                api.DynamicErrorCompensationA2D(None, Axis.ACSC_AXIS_3, Axis.ACSC_AXIS_4, Zone.ACSC_ZONE_3, Math.Atan(0.01));
                // P gives points 0, 10 and 40, and column 0 of MN gives corrections 0, 2 and 8.
                // RPOS 25 is halfway between 10 and 40, so the correction is 2 + 0.5 * (8 - 2) = 5
                // and FPOS is 30.
                api.DynamicErrorCompensationN1D(None, Axis.ACSC_AXIS_5, Zone.ACSC_ZONE_4, "P", "MN", 5);
                // This N2D zone on axes 6 and 7 is defined but never turned on; it is only removed
                // below.
                api.DynamicErrorCompensationN2D(None, Axis.ACSC_AXIS_6, Axis.ACSC_AXIS_7, Zone.ACSC_ZONE_5, "P", "Q", "MN", 6, 7);

                api.DynamicErrorCompensationOn(Axis.ACSC_AXIS_2, Zone.ACSC_ZONE_2);
                api.DynamicErrorCompensationOn(Axis.ACSC_AXIS_3, Zone.ACSC_ZONE_3);
                api.DynamicErrorCompensationOn(Axis.ACSC_AXIS_5, Zone.ACSC_ZONE_4);
                Assert.Equal(100.6, Fpos(api, 2), 9);
                Assert.Equal(0.1, Fpos(api, 3), 9);
                Assert.Equal(30, Fpos(api, 5), 9);

                api.DynamicErrorCompensationRemove(Axis.ACSC_AXIS_2, Zone.ACSC_ZONE_2);
                api.DynamicErrorCompensationRemove(Axis.ACSC_AXIS_3, Zone.ACSC_ZONE_3);
                api.DynamicErrorCompensationRemove(Axis.ACSC_AXIS_5, Zone.ACSC_ZONE_4);
                api.DynamicErrorCompensationRemove(Axis.ACSC_AXIS_6, Zone.ACSC_ZONE_5);
                // Removal drops the zone definition itself, not just its effect, so turning the
                // removed zone on again fails with 1016.
                Assert.Equal(100, Fpos(api, 2), 9);
                Assert.Equal(25, Fpos(api, 5), 9);
                var e = Assert.Throws<RALNONOException>(() => api.DynamicErrorCompensationOn(Axis.ACSC_AXIS_2, Zone.ACSC_ZONE_2));
                Assert.Equal(1016, e.ErrorCode);
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void ThreeDimensionalZonesTakeTheirMapsInOrder()
        {
            var api = TestController.Open();
            try
            {
                // L0 holds only zeros, and L1 has 2 and 4 in its first column. C2 and C serve as
                // point arrays for the non-uniform definitions further down.
                api.Command("GLOBAL REAL L0(2)(2), L1(2)(2), C2(2), C(10)\rL1(0)(0)=2\rL1(1)(0)=4\rC2(1)=1");
                api.Command("RPOS(0)=5\rRPOS(2)=2.5\rC(1)=1\rC(2)=2\rC(3)=3\rC(4)=4\rC(5)=5\rC(6)=6\rC(7)=7\rC(8)=8\rC(9)=9");
                var (x, y, z, zone) = (Axis.ACSC_AXIS_0, Axis.ACSC_AXIS_1, Axis.ACSC_AXIS_2, Zone.ACSC_ZONE_6);
                api.DynamicErrorCompensation3D2(None, x, y, z, zone, 0, 10, 0, 10, 0, 10, "L0", "L1", 0, 1, 2);
                api.DynamicErrorCompensationOn(x, zone);
                // With base 0 and step 10, axis 0 at 5 and axis 2 at 2.5 give fractions 0.5 and
                // 0.25, with axis 1 at 0. Within L1 the correction is (2 + 4) / 2 = 3, and a
                // quarter of the way from L0 to L1 gives 0.75, so FPOS is 5.75.
                Assert.Equal(5.75, Fpos(api, 0), 9);

                // Each call redefines the same zone with a different number of maps. The map names
                // always follow the ranges or point arrays, and the axis numbers come last.
                api.DynamicErrorCompensation3D3(None, x, y, z, zone, 0, 1, 0, 1, 0, 1, "L0", "L0", "L0", 0, 1, 2);
                api.DynamicErrorCompensation3D5(None, x, y, z, zone, 0, 1, 0, 1, 0, 1, "L0", "L0", "L0", "L0", "L0", 0, 1, 2);
                api.DynamicErrorCompensation3DA(None, x, y, z, zone, 0, 1, 0, 1, 0, 1,
                    "L0", "L0", "L0", "L0", "L0", "L0", "L0", "L0", "L0", "L0", 0, 1, 2);
                api.DynamicErrorCompensationN3D2(None, x, y, z, zone, "C2", "C2", "C", "L0", "L1", 0, 1, 2);
                api.DynamicErrorCompensationN3D3(None, x, y, z, zone, "C2", "C2", "C", "L0", "L0", "L0", 0, 1, 2);
                api.DynamicErrorCompensationN3D5(None, x, y, z, zone, "C2", "C2", "C", "L0", "L0", "L0", "L0", "L0", 0, 1, 2);
                api.DynamicErrorCompensationN3DA(None, x, y, z, zone, "C2", "C2", "C",
                    "L0", "L0", "L0", "L0", "L0", "L0", "L0", "L0", "L0", "L0", 0, 1, 2);
                // The last definition uses only L0 maps, so the feedback equals the reference
                // position 5.
                Assert.Equal(5, Fpos(api, 0), 9);
                api.DynamicErrorCompensationRemove(x, zone);
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void MissingOrShortMapsAndUndefinedZonesFail()
        {
            var api = TestController.Open();
            try
            {
                api.Command("GLOBAL REAL SHORT(1), P(3)\rP(1)=1\rP(2)=2");
                // NOSUCHMAP was never declared, so the definition fails with 1002.
                var missing = Assert.Throws<RALNONOException>(() =>
                    api.DynamicErrorCompensation1D(None, Axis.ACSC_AXIS_0, Zone.ACSC_ZONE_0, 0, 1, "NOSUCHMAP", 0));
                Assert.Equal(1002, missing.ErrorCode);
                // SHORT has one element, too few for this definition, so the call fails with 1015.
                // It is equally too short for the three points of P in the next call.
                var shortMap = Assert.Throws<RALNONOException>(() =>
                    api.DynamicErrorCompensation1D(None, Axis.ACSC_AXIS_0, Zone.ACSC_ZONE_0, 0, 1, "SHORT", 0));
                Assert.Equal(1015, shortMap.ErrorCode);
                var shortForPoints = Assert.Throws<RALNONOException>(() =>
                    api.DynamicErrorCompensationN1D(None, Axis.ACSC_AXIS_0, Zone.ACSC_ZONE_0, "P", "SHORT", 0));
                Assert.Equal(1015, shortForPoints.ErrorCode);

                // The async removal returns at once. The error for the never-defined zone surfaces
                // only from GetResult, as 1016.
                var wait = api.DynamicErrorCompensationRemoveAsync(Axis.ACSC_AXIS_0, Zone.ACSC_ZONE_0);
                var never = Assert.Throws<RALNONOException>(() => api.GetResult(wait, 1000));
                Assert.Equal(1016, never.ErrorCode);
            }
            finally
            {
                api.CloseComm();
            }
        }
    }
}
