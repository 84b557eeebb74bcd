/*
 * Drives axes 0 and 1 through point-to-point moves, jogs, multipoint sequences, a line-and-arc
 * path, master-slave following, tracking and moves on a disabled axis. Each test connects and
 * enables both axes through OpenEnabled, then closes the connection as its last step. The
 * assertions read positions and velocities right after the motion calls, so they expect each
 * target reached by the time of the read.
 */
using System;
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    public class MotionTests
    {
        private const Axis X = Axis.ACSC_AXIS_0, Y = Axis.ACSC_AXIS_1;
        /// <summary>
        /// ACSC_NONE closes the list for the multi-axis calls, which act on X and Y.
        /// </summary>
        private static readonly Axis[] XY = { X, Y, Axis.ACSC_NONE };

        private static Api OpenEnabled()
        {
            var api = TestController.Open();
            api.EnableM(XY);
            return api;
        }

        private static double Read(Api api, string name, Axis axis) =>
            Convert.ToDouble(api.ReadVariable(name, ProgramBuffer.ACSC_NONE, (int)axis, (int)axis));

        [Fact]
        public void PointToPointMovesReachAbsoluteRelativeAndMultiAxisTargets()
        {
            var api = OpenEnabled();
            api.ToPoint(MotionFlags.ACSC_NONE, X, 100);
            Assert.Equal(100, Read(api, "FPOS", X));
            // The relative move adds -30 to 100, so both reference and feedback position end at
            // 70.
            api.ToPoint(MotionFlags.ACSC_AMF_RELATIVE, X, -30);
            Assert.Equal(70, Read(api, "RPOS", X));
            Assert.Equal(70, Read(api, "FPOS", X));

            // The values follow the axis order in XY: X goes to 5 and Y to -6.
            api.ToPointM(MotionFlags.ACSC_NONE, XY, new double[] { 5, -6 });
            Assert.Equal(5, Read(api, "FPOS", X));
            Assert.Equal(-6, Read(api, "FPOS", Y));
            api.CloseComm();
        }

        [Fact]
        public void MoveThatWaitsStartsOnGo()
        {
            var api = OpenEnabled();
            // With the wait flag the move is held, so X stays at 0 until Go starts it.
            api.ToPoint(MotionFlags.ACSC_AMF_WAIT, X, 50);
            Assert.Equal(0, Read(api, "FPOS", X));
            api.Go(X);
            Assert.Equal(50, Read(api, "FPOS", X));
            api.CloseComm();
        }

        [Fact]
        public void JogMovesUntilHalted()
        {
            var api = OpenEnabled();
            // The jog has no target, so WaitMotionEnd with a limit of 10 fails with 130 while it
            // runs.
            api.Jog(MotionFlags.ACSC_NONE, X, -500);
            Assert.Equal(-500, Read(api, "RVEL", X));
            var e = Assert.Throws<RALNONOException>(() => api.WaitMotionEnd(X, 10));
            Assert.Equal(130, e.ErrorCode);

            // After Halt the velocity is 0 and the same wait succeeds.
            api.Halt(X);
            Assert.Equal(0, Read(api, "RVEL", X));
            api.WaitMotionEnd(X, 10);
            api.CloseComm();
        }

        [Fact]
        public void MultiPointSequenceEndsAtItsLastPoint()
        {
            var api = OpenEnabled();
            api.MultiPoint(MotionFlags.ACSC_NONE, X, 0);
            // The points 10, 20 and 30 are queued, and EndSequence closes the sequence so X stops
            // at 30.
            api.AddPoint(X, 10);
            api.AddPoint(X, 20);
            api.AddPoint(X, 30);
            api.EndSequence(X);
            Assert.Equal(30, Read(api, "FPOS", X));
            api.WaitMotionEnd(X, 10);
            api.CloseComm();
        }

        [Fact]
        public void PathOfLineThenArcEndsAtTheArcsFinalPoint()
        {
            var api = OpenEnabled();
            // The path starts at (0, 0) and runs a line to (10, 0). The arc's final point is (10,
            // 10), which is what the assertions check; the other point, (10, 5), lies 5 from both
            // start and end.
            api.Segment(MotionFlags.ACSC_NONE, XY, new double[] { 0, 0 });
            api.Line(XY, new double[] { 10, 0 });
            api.Arc1(XY, new double[] { 10, 5 }, new double[] { 10, 10 }, RotationDirection.ACSC_COUNTERCLOCKWISE);
            api.EndSequenceM(XY);
            Assert.Equal(10, Read(api, "FPOS", X));
            Assert.Equal(10, Read(api, "FPOS", Y));
            api.CloseComm();
        }

        [Fact]
        public void SlaveFollowsItsMaster()
        {
            var api = OpenEnabled();
            // Y follows twice X's reference position, so moving X to 25 puts Y at 50.
            api.SetMaster(Y, "2*RPOS(0)");
            api.Slave(MotionFlags.ACSC_NONE, Y);
            api.ToPoint(MotionFlags.ACSC_NONE, X, 25);
            Assert.Equal(50, Read(api, "FPOS", Y));
            api.CloseComm();
        }

        [Fact]
        public void MotionOnDisabledAxisThrowsAndKillStopsJog()
        {
            var api = OpenEnabled();
            // Any move on the disabled Y must be refused with 1010.
            api.Disable(Y);
            var e = Assert.Throws<RALNONOException>(() => api.ToPoint(MotionFlags.ACSC_NONE, Y, 1));
            Assert.Equal(1010, e.ErrorCode);

            // A running jog shows the MOVE state; Kill must bring the velocity to 0 and clear that
            // state.
            api.Jog(MotionFlags.ACSC_NONE, X, 500);
            Assert.True(api.GetMotorState(X).HasFlag(MotorStates.ACSC_MST_MOVE));
            api.Kill(X);
            Assert.Equal(0, Read(api, "RVEL", X));
            Assert.False(api.GetMotorState(X).HasFlag(MotorStates.ACSC_MST_MOVE));
            api.WaitMotionEnd(X, 10);
            api.CloseComm();
        }

        [Fact]
        public void TrackingAxisFollowsEachNewTarget()
        {
            var api = OpenEnabled();
            // The target is set before Track starts, and each later target must be followed at
            // once: 7, then 11.
            api.SetTargetPosition(X, 7);
            api.Track(MotionFlags.ACSC_NONE, X);
            Assert.Equal(7, Read(api, "RPOS", X));
            api.SetTargetPosition(X, 11);
            Assert.Equal(11, Read(api, "RPOS", X));
            Assert.Equal(11, Read(api, "FPOS", X));
            api.CloseComm();
        }

        [Fact]
        public void JogEndedByDisableLetsTheNextMoveRun()
        {
            var api = OpenEnabled();
            // Disabling ends the jog at velocity 10, and after re-enabling, the new move must run
            // to 5 without being blocked by the old motion.
            api.Jog(MotionFlags.ACSC_NONE, X, 10);
            api.Disable(X);
            api.Enable(X);
            api.ToPoint(MotionFlags.ACSC_NONE, X, 5);
            Assert.Equal(5, Read(api, "RPOS", X));
            api.WaitMotionEnd(X, 10);
            api.CloseComm();
        }
    }
}
