/*
 * Three enums label FRF cross-coupling, data and loop options, each member pinned to an explicit
 * integer from zero.
 */
namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Casting an integer outside 0 to 5 gives an unnamed value, not an error.
    /// </summary>
    public enum FRF_CROSS_COUPLING_TYPE
    {
        OneDirectionOpen = 0,
        OneDirection = 1,
        Complete = 2,
        CompleteOpen = 3,
        CustomInput = 4,
        CustomOutput = 5,
    }

    public enum FRF_DATA_TYPE
    {
        Plant = 0,
        Controller = 1,
        OpenLoop = 2,
        ClosedLoop = 3,
        Sensitivity = 4,
    }

    public enum FRF_LOOP_TYPE
    {
        PositionVelocity = 0,
        Position = 1,
        Velocity = 2,
        Current = 3,
        Open = 4,
        // Dual Loop
        DualLoopOpen = 5,
        DualLoop = 6,
    }
}
