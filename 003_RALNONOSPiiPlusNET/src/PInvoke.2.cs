/*
 * Forwards each public static call to one of two counterparts, named with an _x64 or _x86 suffix,
 * and picks between them on every call from IntPtr.Size. A size of exactly 4 takes the _x86 path,
 * and any other size takes the _x64 path. Arguments go through in the same order and unchanged.
 * Ref arguments are forwarded by reference, so the counterpart writes straight into the caller's
 * variable, and the counterpart's int result is returned as is. No method here keeps state, checks
 * an argument or calls another method of this file, so this layer imposes no call order.
 */
using System;

//namespace defines the domain, or hierarchy, against which the name that you have specified will be mapped
namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {

        /// <summary>
        /// Passes one axis and a jerk value to the counterpart that matches the process bitness and
        /// returns that counterpart's int unchanged. The wrapper neither range-checks jerk nor
        /// inspects wait, so a zero, negative or NaN jerk reaches the counterpart exactly as the
        /// caller gave it.
        /// </summary>
        public static int SetJerkImm(
            IntPtr handle,
            Axis axis,
            double jerk,
            ACSC_WAITBLOCK wait
        )
        {
            // In a 64-bit process IntPtr.Size is 8, so 8 != 4 holds and the _x64 call runs.
            // Because the test is written as != 4 rather than == 8, any pointer size other than 4
            // also lands on this branch.
            if (IntPtr.Size != 4)
                return SetJerkImm_x64(
                    handle,
                    axis,
                    jerk,
                    wait
                );

            // Reached only when IntPtr.Size is exactly 4, as in a 32-bit process. The early return
            // in the branch above makes sure only one of the two counterparts handles a given
            // request.
            return SetJerkImm_x86(
                    handle,
                    axis,
                    jerk,
                    wait
            );
        }
        /// <summary>
        /// Uses the same size test as SetJerkImm but carries killDeceleration. Exactly one
        /// counterpart runs per invocation, and its int comes back untranslated, so callers must
        /// read it by that counterpart's own convention.
        /// </summary>
        public static int SetKillDecelerationImm(
            IntPtr handle,
            Axis axis,
            double killDeceleration,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SetKillDecelerationImm_x64(
                    handle,
                    axis,
                    killDeceleration,
                    wait
                );

            return SetKillDecelerationImm_x86(
                    handle,
                    axis,
                    killDeceleration,
                    wait
            );
        }
        /// <summary>
        /// Takes parallel arrays, axes and targetPositions, and hands both references through
        /// without comparing their lengths or testing for null. Keeping one position per axis, in
        /// matching order, is the caller's job. For example, a two-element axes array paired with
        /// {10.0, 20.0} reaches the counterpart exactly as built.
        /// </summary>
        public static int SetTargetPositionM(
            IntPtr handle,
            Axis[] axes,
            double[] targetPositions,
            ACSC_WAITBLOCK wait
        )
        {
            // Arrays are reference types, so the _x64 call receives the caller's own arrays rather
            // than copies made here; nothing is copied at this layer.
            if (IntPtr.Size != 4)
                return SetTargetPositionM_x64(
                    handle,
                    axes,
                    targetPositions,
                    wait
                );

            return SetTargetPositionM_x86(
                    handle,
                    axes,
                    targetPositions,
                    wait
            );
        }
        /// <summary>
        /// The single-axis form of SetTargetPositionM. It forwards one Axis and one double instead
        /// of two arrays, so no length pairing applies. Its int result is whatever the chosen
        /// counterpart returns.
        /// </summary>
        public static int SetTargetPosition(
            IntPtr handle,
            Axis axis,
            double targetPosition,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SetTargetPosition_x64(
                    handle,
                    axis,
                    targetPosition,
                    wait
                );

            return SetTargetPosition_x86(
                    handle,
                    axis,
                    targetPosition,
                    wait
            );
        }
        /// <summary>
        /// Reads a value back through ref targetPosition. The reference is forwarded, not copied,
        /// so anything the chosen counterpart stores appears in the caller's variable once this
        /// returns. The wrapper never assigns the variable itself; if the counterpart leaves it
        /// alone, the caller keeps its earlier value.
        /// </summary>
        public static int GetTargetPosition(
            IntPtr handle,
            Axis axis,
            ref double targetPosition,
            ACSC_WAITBLOCK wait
        )
        {
            // The ref keyword must appear in both calls. Without it the code would not compile
            // against a ref parameter, and passing a local copy instead would lose the value
            // written back.
            if (IntPtr.Size != 4)
                return GetTargetPosition_x64(
                    handle,
                    axis,
                    ref targetPosition,
                    wait
                );

            return GetTargetPosition_x86(
                    handle,
                    axis,
                    ref targetPosition,
                    wait
            );
        }
        /// <summary>
        /// Forwards fPosition for one axis. Nothing here clamps the double or ties it to the
        /// current target or reference values, so mutual consistency between those is up to the
        /// counterpart or the caller.
        /// </summary>
        public static int SetFPosition(
            IntPtr handle,
            Axis axis,
            double fPosition,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SetFPosition_x64(
                    handle,
                    axis,
                    fPosition,
                    wait
                );

            return SetFPosition_x86(
                    handle,
                    axis,
                    fPosition,
                    wait
            );
        }
        /// <summary>
        /// Returns its reading through ref fPosition, as GetTargetPosition does. Any write made by
        /// the selected counterpart lands directly in the caller's variable. The int return is
        /// separate from that value and is passed back unchanged.
        /// </summary>
        public static int GetFPosition(
            IntPtr handle,
            Axis axis,
            ref double fPosition,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return GetFPosition_x64(
                    handle,
                    axis,
                    ref fPosition,
                    wait
                );

            return GetFPosition_x86(
                    handle,
                    axis,
                    ref fPosition,
                    wait
            );
        }
        /// <summary>
        /// Forwards rPosition for one axis to the bitness-matched counterpart. Like every setter in
        /// this group, it returns the counterpart's int without interpreting it, so a caller that
        /// ignores the result gets no other signal here.
        /// </summary>
        public static int SetRPosition(
            IntPtr handle,
            Axis axis,
            double rPosition,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SetRPosition_x64(
                    handle,
                    axis,
                    rPosition,
                    wait
                );

            return SetRPosition_x86(
                    handle,
                    axis,
                    rPosition,
                    wait
            );
        }
        /// <summary>
        /// Reads through ref rPosition. A caller must declare and assign the variable before
        /// calling, because C# requires a definitely assigned argument for a ref parameter; the
        /// value written back replaces it.
        /// </summary>
        public static int GetRPosition(
            IntPtr handle,
            Axis axis,
            ref double rPosition,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return GetRPosition_x64(
                    handle,
                    axis,
                    ref rPosition,
                    wait
                );

            return GetRPosition_x86(
                    handle,
                    axis,
                    ref rPosition,
                    wait
            );
        }
        /// <summary>
        /// Reads fVelocity through a ref double. The wrapper adds no unit conversion or sign
        /// handling, so the value seen by the caller is exactly what the counterpart stored.
        /// </summary>
        public static int GetFVelocity(
            IntPtr handle,
            Axis axis,
            ref double fVelocity,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return GetFVelocity_x64(
                    handle,
                    axis,
                    ref fVelocity,
                    wait
                );

            return GetFVelocity_x86(
                    handle,
                    axis,
                    ref fVelocity,
                    wait
            );
        }
        /// <summary>
        /// Reads rVelocity through a ref double, the same way GetFVelocity does. The caller's
        /// variable is updated only by the counterpart; the wrapper never reads it or writes to it.
        /// </summary>
        public static int GetRVelocity(
            IntPtr handle,
            Axis axis,
            ref double rVelocity,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return GetRVelocity_x64(
                    handle,
                    axis,
                    ref rVelocity,
                    wait
                );

            return GetRVelocity_x86(
                    handle,
                    axis,
                    ref rVelocity,
                    wait
            );
        }
        /// <summary>
        /// Takes a single Axis and wait, with no motion data. It forwards both and returns the
        /// counterpart's int, performing no check of the axis value against any range.
        /// </summary>
        public static int Enable(
            IntPtr handle,
            Axis axis,
            ACSC_WAITBLOCK wait
        )
        {
            // IntPtr.Size is fixed for the life of a process, so every call in one run takes the
            // same branch. The test is nonetheless repeated on each call rather than cached.
            if (IntPtr.Size != 4)
                return Enable_x64(
                    handle,
                    axis,
                    wait
                );

            return Enable_x86(
                    handle,
                    axis,
                    wait
            );
        }
        /// <summary>
        /// Array form of Enable. The axes reference is handed over unchanged. An empty or null
        /// array is not intercepted here, so how either case behaves depends entirely on the
        /// counterpart that receives it.
        /// </summary>
        public static int EnableM(
            IntPtr handle,
            Axis[] axes,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return EnableM_x64(
                    handle,
                    axes,
                    wait
                );

            return EnableM_x86(
                    handle,
                    axes,
                    wait
            );
        }
        /// <summary>
        /// Single-axis counterpart of Enable. It forwards the axis and wait in that order and
        /// returns the result without change.
        /// </summary>
        public static int Disable(
            IntPtr handle,
            Axis axis,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Disable_x64(
                    handle,
                    axis,
                    wait
                );

            return Disable_x86(
                    handle,
                    axis,
                    wait
            );
        }
        /// <summary>
        /// Forwards an array of axes. Duplicate entries, such as the same Axis listed twice, are
        /// passed through as they are, because no deduplication happens at this layer.
        /// </summary>
        public static int DisableM(
            IntPtr handle,
            Axis[] axes,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return DisableM_x64(
                    handle,
                    axes,
                    wait
                );

            return DisableM_x86(
                    handle,
                    axes,
                    wait
            );
        }
        /// <summary>
        /// Takes only handle and wait, with no axis argument at all. It forwards those two and
        /// returns the counterpart's int.
        /// </summary>
        public static int DisableAll(
            IntPtr handle,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return DisableAll_x64(
                    handle,
                    wait
                );

            return DisableAll_x86(
                    handle,
                    wait
            );
        }
        /// <summary>
        /// Forwards one axis and wait to the matching Commut counterpart. No tuning values are
        /// supplied here, unlike CommutExt, which carries current, settle and slope as well.
        /// </summary>
        public static int Commut(
            IntPtr handle,
            Axis axis,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Commut_x64(
                    handle,
                    axis,
                    wait
                );

            return Commut_x86(
                    handle,
                    axis,
                    wait
            );
        }
        /// <summary>
        /// Adds current as a float, settle as an int and slope as an int to the single-axis call.
        /// Float is narrower than the double used elsewhere in this class, so a caller holding a
        /// double must cast, and, for example, 1.23456789 becomes about 1.2345679f.
        /// </summary>
        public static int CommutExt(
            IntPtr handle,
            Axis axis,
            float current,
            int settle,
            int slope,
            ACSC_WAITBLOCK wait
        )
        {
            // Argument order must match the counterpart's declaration. Settle and slope are
            // adjacent ints, so swapping them would still compile yet deliver each value to the
            // wrong parameter.
            if (IntPtr.Size != 4)
                return CommutExt_x64(
                    handle,
                    axis,
                    current,
                    settle,
                    slope,
                    wait
                );

            return CommutExt_x86(
                    handle,
                    axis,
                    current,
                    settle,
                    slope,
                    wait
            );
        }
        /// <summary>
        /// Forwards an axes array and wait. Neither the number of axes nor their order is checked
        /// before the array reference reaches the counterpart.
        /// </summary>
        public static int Group(
            IntPtr handle,
            Axis[] axes,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Group_x64(
                    handle,
                    axes,
                    wait
                );

            return Group_x86(
                    handle,
                    axes,
                    wait
            );
        }
        /// <summary>
        /// Same shape as Group: handle, an Axis array and wait go through unchanged, and the
        /// counterpart's int is returned.
        /// </summary>
        public static int Split(
            IntPtr handle,
            Axis[] axes,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Split_x64(
                    handle,
                    axes,
                    wait
                );

            return Split_x86(
                    handle,
                    axes,
                    wait
            );
        }
        /// <summary>
        /// Takes no axis list, only handle and wait. Like DisableAll and KillAll, it forwards just
        /// those two arguments.
        /// </summary>
        public static int SplitAll(
            IntPtr handle,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SplitAll_x64(
                    handle,
                    wait
                );

            return SplitAll_x86(
                    handle,
                    wait
            );
        }
        /// <summary>
        /// Single-axis call with no numeric payload. The counterpart receives the axis and wait
        /// exactly as passed, and its int comes back unmodified.
        /// </summary>
        public static int Go(
            IntPtr handle,
            Axis axis,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Go_x64(
                    handle,
                    axis,
                    wait
                );

            return Go_x86(
                    handle,
                    axis,
                    wait
            );
        }
        /// <summary>
        /// Array form of Go. The axes array is passed by reference, so the counterpart sees the
        /// caller's array object itself and not a snapshot taken here.
        /// </summary>
        public static int GoM(
            IntPtr handle,
            Axis[] axes,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return GoM_x64(
                    handle,
                    axes,
                    wait
                );

            return GoM_x86(
                    handle,
                    axes,
                    wait
            );
        }
        /// <summary>
        /// Forwards one axis and wait. Because the wrapper holds no lock and keeps no state,
        /// concurrent calls from several threads reach the counterpart independently.
        /// </summary>
        public static int Halt(
            IntPtr handle,
            Axis axis,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Halt_x64(
                    handle,
                    axis,
                    wait
                );

            return Halt_x86(
                    handle,
                    axis,
                    wait
            );
        }
        /// <summary>
        /// Array form of Halt. It forwards the caller's axes array and returns whatever the chosen
        /// counterpart returns.
        /// </summary>
        public static int HaltM(
            IntPtr handle,
            Axis[] axes,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return HaltM_x64(
                    handle,
                    axes,
                    wait
                );

            return HaltM_x86(
                    handle,
                    axes,
                    wait
            );
        }
        /// <summary>
        /// Single-axis call that forwards axis and wait in the declared order and returns the
        /// counterpart's result as is.
        /// </summary>
        public static int Kill(
            IntPtr handle,
            Axis axis,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Kill_x64(
                    handle,
                    axis,
                    wait
                );

            return Kill_x86(
                    handle,
                    axis,
                    wait
            );
        }
        /// <summary>
        /// Array form of Kill. An empty axes array is not treated specially here and goes straight
        /// to the counterpart.
        /// </summary>
        public static int KillM(
            IntPtr handle,
            Axis[] axes,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return KillM_x64(
                    handle,
                    axes,
                    wait
                );

            return KillM_x86(
                    handle,
                    axes,
                    wait
            );
        }
        /// <summary>
        /// Takes handle and wait only. Exactly one of KillAll_x64 or KillAll_x86 runs, chosen by
        /// the same IntPtr.Size test as every other method in this class.
        /// </summary>
        public static int KillAll(
            IntPtr handle,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return KillAll_x64(
                    handle,
                    wait
                );

            return KillAll_x86(
                    handle,
                    wait
            );
        }
        /// <summary>
        /// Forwards one axis and wait to the Break counterpart matching the process bitness. The
        /// result is returned without change.
        /// </summary>
        public static int Break(
            IntPtr handle,
            Axis axis,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Break_x64(
                    handle,
                    axis,
                    wait
                );

            return Break_x86(
                    handle,
                    axis,
                    wait
            );
        }
        /// <summary>
        /// Array form of Break, passing the caller's axes array straight through.
        /// </summary>
        public static int BreakM(
            IntPtr handle,
            Axis[] axes,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return BreakM_x64(
                    handle,
                    axes,
                    wait
                );

            return BreakM_x86(
                    handle,
                    axes,
                    wait
            );
        }
        /// <summary>
        /// First of the calls that take MotionFlags. The flags value comes before the axis, and it
        /// is forwarded as given, so combined flags reach the counterpart exactly as the caller
        /// formed them.
        /// </summary>
        public static int ToPoint(
            IntPtr handle,
            MotionFlags flags,
            Axis axis,
            double point,
            ACSC_WAITBLOCK wait
        )
        {
            // Flags, axis, point and wait must stay in this order in both branches. If a
            // maintainer reorders one branch and not the other, 32-bit and 64-bit builds would
            // behave differently.
            if (IntPtr.Size != 4)
                return ToPoint_x64(
                    handle,
                    flags,
                    axis,
                    point,
                    wait
                );

            return ToPoint_x86(
                    handle,
                    flags,
                    axis,
                    point,
                    wait
            );
        }
        /// <summary>
        /// Multi-axis form of ToPoint. The axes and point arrays go through unpaired, so point[i]
        /// is meant to line up with axes[i]; this layer does not compare their lengths.
        /// </summary>
        public static int ToPointM(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return ToPointM_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    wait
                );

            return ToPointM_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    wait
            );
        }
        /// <summary>
        /// Adds velocity and endVelocity after point. All three are doubles in a row, so a caller
        /// passing them out of order gets no compiler error, only different values at the
        /// counterpart.
        /// </summary>
        public static int ExtToPoint(
            IntPtr handle,
            MotionFlags flags,
            Axis axis,
            double point,
            double velocity,
            double endVelocity,
            ACSC_WAITBLOCK wait
        )
        {
            // Seven arguments are forwarded positionally. Point, velocity and endVelocity must
            // keep the same relative order as in the _x86 call below.
            if (IntPtr.Size != 4)
                return ExtToPoint_x64(
                    handle,
                    flags,
                    axis,
                    point,
                    velocity,
                    endVelocity,
                    wait
                );

            return ExtToPoint_x86(
                    handle,
                    flags,
                    axis,
                    point,
                    velocity,
                    endVelocity,
                    wait
            );
        }
        /// <summary>
        /// Array form of ExtToPoint. One velocity and one endVelocity apply to the whole call,
        /// while point is an array that should hold one coordinate per entry in axes.
        /// </summary>
        public static int ExtToPointM(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double velocity,
            double endVelocity,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return ExtToPointM_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    wait
                );

            return ExtToPointM_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    wait
            );
        }
        /// <summary>
        /// Forwards flags, a single axis and wait. No target value is supplied here, so Track
        /// carries no numeric payload at this layer.
        /// </summary>
        public static int Track(
            IntPtr handle,
            MotionFlags flags,
            Axis axis,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Track_x64(
                    handle,
                    flags,
                    axis,
                    wait
                );

            return Track_x86(
                    handle,
                    flags,
                    axis,
                    wait
            );
        }
        /// <summary>
        /// Takes an Axis array whose parameter is named axis. The name is used as it stands in both
        /// forwarded calls.
        /// </summary>
        public static int TrackM(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axis,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return TrackM_x64(
                    handle,
                    flags,
                    axis,
                    wait
                );

            return TrackM_x86(
                    handle,
                    flags,
                    axis,
                    wait
            );
        }
        /// <summary>
        /// Single-axis call with no payload. The counterpart's int is the only thing returned,
        /// since the wrapper has no ref or out parameters.
        /// </summary>
        public static int FaultClear(
            IntPtr handle,
            Axis axis,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return FaultClear_x64(
                    handle,
                    axis,
                    wait
                );

            return FaultClear_x86(
                    handle,
                    axis,
                    wait
            );
        }
        /// <summary>
        /// Array form of FaultClear. It forwards the caller's axes array without filtering or
        /// sorting it.
        /// </summary>
        public static int FaultClearM(
            IntPtr handle,
            Axis[] axes,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return FaultClearM_x64(
                    handle,
                    axes,
                    wait
                );

            return FaultClearM_x86(
                    handle,
                    axes,
                    wait
            );
        }
        /// <summary>
        /// Returns its reading through ref double value. A caller needing an int must convert, and
        /// a cast truncates, so 4.0 becomes 4 but 3.9999 becomes 3.
        /// </summary>
        public static int GetAxesCount(
            IntPtr handle,
            ref double value,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return GetAxesCount_x64(
                    handle,
                    ref value,
                    wait
                );

            return GetAxesCount_x86(
                    handle,
                    ref value,
                    wait
            );
        }
        /// <summary>
        /// Same shape as GetAxesCount: handle, ref double value and wait. The double written by the
        /// counterpart reaches the caller unchanged.
        /// </summary>
        public static int GetBuffersCount(
            IntPtr handle,
            ref double value,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return GetBuffersCount_x64(
                    handle,
                    ref value,
                    wait
                );

            return GetBuffersCount_x86(
                    handle,
                    ref value,
                    wait
            );
        }
        /// <summary>
        /// Reads into ref double value in the same way as the two count readers above. The wrapper
        /// does no rounding or conversion.
        /// </summary>
        public static int GetDBufferIndex(
            IntPtr handle,
            ref double value,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return GetDBufferIndex_x64(
                    handle,
                    ref value,
                    wait
                );

            return GetDBufferIndex_x86(
                    handle,
                    ref value,
                    wait
            );
        }
        /// <summary>
        /// Forwards an int key along with the ref double. The wrapper does not restrict key to any
        /// set of values, so any int, including 0 or a negative number, is passed on.
        /// </summary>
        public static int SysInfo(
            IntPtr handle,
            int key,
            ref double value,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SysInfo_x64(
                    handle,
                    key,
                    ref value,
                    wait
                );

            return SysInfo_x86(
                    handle,
                    key,
                    ref value,
                    wait
            );
        }
        /// <summary>
        /// Takes key and index as two adjacent ints followed by a double value. Swapping key and
        /// index would compile silently, so their order must match the counterpart's.
        /// </summary>
        public static int SetConf(
            IntPtr handle,
            int key,
            int index,
            double value,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SetConf_x64(
                    handle,
                    key,
                    index,
                    value,
                    wait
                );

            return SetConf_x86(
                    handle,
                    key,
                    index,
                    value,
                    wait
            );
        }
        /// <summary>
        /// Reading form of SetConf. Key and index are forwarded the same way, and the result comes
        /// back through ref value, which only the counterpart writes.
        /// </summary>
        public static int GetConf(
            IntPtr handle,
            int key,
            int index,
            ref double value,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return GetConf_x64(
                    handle,
                    key,
                    index,
                    ref value,
                    wait
                );

            return GetConf_x86(
                    handle,
                    key,
                    index,
                    ref value,
                    wait
            );
        }
        /// <summary>
        /// Forwards flags, one axis and a velocity. Any sign in velocity is passed on untouched;
        /// the wrapper does not split it into speed and direction.
        /// </summary>
        public static int Jog(
            IntPtr handle,
            MotionFlags flags,
            Axis axis,
            double velocity,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Jog_x64(
                    handle,
                    flags,
                    axis,
                    velocity,
                    wait
                );

            return Jog_x86(
                    handle,
                    flags,
                    axis,
                    velocity,
                    wait
            );
        }
        /// <summary>
        /// Takes a GlobalDirection array alongside the axes array and a single velocity. The two
        /// arrays are forwarded unpaired, so direction[i] is expected to match axes[i], with no
        /// length check here.
        /// </summary>
        public static int JogM(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            GlobalDirection[] direction,
            double velocity,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return JogM_x64(
                    handle,
                    flags,
                    axes,
                    direction,
                    velocity,
                    wait
                );

            return JogM_x86(
                    handle,
                    flags,
                    axes,
                    direction,
                    velocity,
                    wait
            );
        }
        /// <summary>
        /// Forwards formula as a string. The same string reference goes to the counterpart; a null
        /// or empty formula is not intercepted here, and any conversion of the text happens beyond
        /// this method.
        /// </summary>
        public static int SetMaster(
            IntPtr handle,
            Axis axis,
            string formula,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SetMaster_x64(
                    handle,
                    axis,
                    formula,
                    wait
                );

            return SetMaster_x86(
                    handle,
                    axis,
                    formula,
                    wait
            );
        }
        /// <summary>
        /// Forwards flags, one axis and wait. No formula is involved in this call; that is supplied
        /// separately through SetMaster.
        /// </summary>
        public static int Slave(
            IntPtr handle,
            MotionFlags flags,
            Axis axis,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Slave_x64(
                    handle,
                    flags,
                    axis,
                    wait
                );

            return Slave_x86(
                    handle,
                    flags,
                    axis,
                    wait
            );
        }
        /// <summary>
        /// Adds left and right as two adjacent doubles. The wrapper neither checks that left is
        /// less than right nor swaps them, so the values arrive in the order given.
        /// </summary>
        public static int SlaveStalled(
            IntPtr handle,
            MotionFlags flags,
            Axis axis,
            double left,
            double right,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SlaveStalled_x64(
                    handle,
                    flags,
                    axis,
                    left,
                    right,
                    wait
                );

            return SlaveStalled_x86(
                    handle,
                    flags,
                    axis,
                    left,
                    right,
                    wait
            );
        }
        /// <summary>
        /// Forwards one axis and a dwell double. A dwell of 0 or below is not filtered here.
        /// </summary>
        public static int MultiPoint(
            IntPtr handle,
            MotionFlags flags,
            Axis axis,
            double dwell,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return MultiPoint_x64(
                    handle,
                    flags,
                    axis,
                    dwell,
                    wait
                );

            return MultiPoint_x86(
                    handle,
                    flags,
                    axis,
                    dwell,
                    wait
            );
        }
        /// <summary>
        /// Array form of MultiPoint. A single dwell value accompanies the whole axes array.
        /// </summary>
        public static int MultiPointM(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double dwell,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return MultiPointM_x64(
                    handle,
                    flags,
                    axes,
                    dwell,
                    wait
                );

            return MultiPointM_x86(
                    handle,
                    flags,
                    axes,
                    dwell,
                    wait
            );
        }
        /// <summary>
        /// Carries ten arguments, with five doubles in a row after point: velocity, finalVelocity,
        /// time, fixedTime and motionDelay. Their positions alone decide which value lands where,
        /// so both branches must keep this exact order.
        /// </summary>
        public static int BoostedPointToPointMotion(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double velocity,
            double finalVelocity,
            double time,
            double fixedTime,
            double motionDelay,
            ACSC_WAITBLOCK wait
        )
        {
            // Example: on a 64-bit process, with point holding two coordinates and velocity 100.0,
            // this call hands the same array and 100.0 to the _x64 counterpart with no scaling.
            if (IntPtr.Size != 4)
                return BoostedPointToPointMotion_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    finalVelocity,
                    time,
                    fixedTime,
                    motionDelay,
                    wait
                );

            return BoostedPointToPointMotion_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    finalVelocity,
                    time,
                    fixedTime,
                    motionDelay,
                    wait
            );
        }
        /// <summary>
        /// Forwards flags, axes, point, one velocity and wait. It is the shortest of the
        /// point-to-point variants here, with no end-velocity or timing values.
        /// </summary>
        public static int SmoothPointToPointMotion(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double velocity,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SmoothPointToPointMotion_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    wait
                );

            return SmoothPointToPointMotion_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    wait
            );
        }
        /// <summary>
        /// Adds motionDelay after velocity. Both are doubles, so the argument order is the only
        /// thing that keeps them distinct.
        /// </summary>
        public static int SmoothTransitionPointToPointMotion(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double velocity,
            double motionDelay,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SmoothTransitionPointToPointMotion_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    motionDelay,
                    wait
                );

            return SmoothTransitionPointToPointMotion_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    motionDelay,
                    wait
            );
        }
        /// <summary>
        /// Forwards flags, one axis and a period double. The period is not checked for zero or
        /// negative values before it is forwarded.
        /// </summary>
        public static int Spline(
            IntPtr handle,
            MotionFlags flags,
            Axis axis,
            double period,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Spline_x64(
                    handle,
                    flags,
                    axis,
                    period,
                    wait
                );

            return Spline_x86(
                    handle,
                    flags,
                    axis,
                    period,
                    wait
            );
        }
        /// <summary>
        /// Array form of Spline. One period value covers every axis in the array.
        /// </summary>
        public static int SplineM(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double period,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SplineM_x64(
                    handle,
                    flags,
                    axes,
                    period,
                    wait
                );

            return SplineM_x86(
                    handle,
                    flags,
                    axes,
                    period,
                    wait
            );
        }
        /// <summary>
        /// Forwards flags, an axes array and a point array. Point is expected to hold one value per
        /// axis; the wrapper passes both references without comparing them.
        /// </summary>
        public static int Segment(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Segment_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    wait
                );

            return Segment_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    wait
            );
        }
        /// <summary>
        /// Same parameter list as Segment, forwarded to its own counterpart pair. The two methods
        /// differ at this layer only in which counterparts they reach.
        /// </summary>
        public static int SegmentedMotion(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SegmentedMotion_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    wait
                );

            return SegmentedMotion_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    wait
            );
        }
        /// <summary>
        /// Adds five doubles (velocity, endVelocity, junctionVelocity, angle, starvationMargin) and
        /// a segments string. The string goes through as the same reference, and nothing here
        /// parses it or checks it for null.
        /// </summary>
        public static int ExtendedSegmentedMotion(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double velocity,
            double endVelocity,
            double junctionVelocity,
            double angle,
            double starvationMargin,
            string segments,
            ACSC_WAITBLOCK wait
        )
        {
            // Eleven positional arguments. Velocity, endVelocity and junctionVelocity are
            // consecutive doubles, so reordering any of them in one branch only would change
            // behavior for that bitness alone.
            if (IntPtr.Size != 4)
                return ExtendedSegmentedMotion_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    junctionVelocity,
                    angle,
                    starvationMargin,
                    segments,
                    wait
                );

            return ExtendedSegmentedMotion_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    junctionVelocity,
                    angle,
                    starvationMargin,
                    segments,
                    wait
            );
        }
        /// <summary>
        /// Extends ExtendedSegmentedMotion with curveVelocity, deviation, radius and maxLength,
        /// placed between angle and starvationMargin. Nine doubles in a row make the exact
        /// forwarding order critical.
        /// </summary>
        public static int ExtendedSegmentedMotionExt(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double velocity,
            double endVelocity,
            double junctionVelocity,
            double angle,
            double curveVelocity,
            double deviation,
            double radius,
            double maxLength,
            double starvationMargin,
            string segments,
            ACSC_WAITBLOCK wait
        )
        {
            // The segments string stays second to last and wait stays last. This matches the order
            // used by the ExtendedSegmentedMotion pair above.
            if (IntPtr.Size != 4)
                return ExtendedSegmentedMotionExt_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    junctionVelocity,
                    angle,
                    curveVelocity,
                    deviation,
                    radius,
                    maxLength,
                    starvationMargin,
                    segments,
                    wait
                );

            return ExtendedSegmentedMotionExt_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    junctionVelocity,
                    angle,
                    curveVelocity,
                    deviation,
                    radius,
                    maxLength,
                    starvationMargin,
                    segments,
                    wait
            );
        }
        /// <summary>
        /// The largest wrapper here, with 22 parameters. It appends extLoopType, minSegmentLength,
        /// maxAllowedDeviation, outputIndex, bitNumber, polarity and motionDelay to the
        /// ExtendedSegmentedMotionExt list. Outputs and their ranges are not checked at this layer.
        /// </summary>
        public static int ExtendedSegmentedMotionV2(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double velocity,
            double endVelocity,
            double junctionVelocity,
            double angle,
            double curveVelocity,
            double deviation,
            double radius,
            double maxLength,
            double starvationMargin,
            string segments,
            int extLoopType,
            double minSegmentLength,
            double maxAllowedDeviation,
            int outputIndex,
            int bitNumber,
            int polarity,
            double motionDelay,
            ACSC_WAITBLOCK wait
        )
        {
            // OutputIndex, bitNumber and polarity are three consecutive ints, so swapping any two
            // of them compiles without warning yet hands the counterpart different values. Keep
            // this list identical to the _x86 call.
            if (IntPtr.Size != 4)
                return ExtendedSegmentedMotionV2_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    junctionVelocity,
                    angle,
                    curveVelocity,
                    deviation,
                    radius,
                    maxLength,
                    starvationMargin,
                    segments,
                    extLoopType,
                    minSegmentLength,
                    maxAllowedDeviation,
                    outputIndex,
                    bitNumber,
                    polarity,
                    motionDelay,
                    wait
                );

            // Only a 4-byte IntPtr reaches here. The argument list must mirror the _x64 call above
            // item by item, or 32-bit runs would diverge from 64-bit runs.
            return ExtendedSegmentedMotionV2_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    junctionVelocity,
                    angle,
                    curveVelocity,
                    deviation,
                    radius,
                    maxLength,
                    starvationMargin,
                    segments,
                    extLoopType,
                    minSegmentLength,
                    maxAllowedDeviation,
                    outputIndex,
                    bitNumber,
                    polarity,
                    motionDelay,
                    wait
            );
        }
        /// <summary>
        /// Forwards point with four timing doubles: segmentTime, accelerationTime, jerkTime and
        /// dwellTime. The wrapper does not compare or validate the times, so zero or conflicting
        /// durations are passed as given.
        /// </summary>
        public static int BlendedSegmentMotion(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double segmentTime,
            double accelerationTime,
            double jerkTime,
            double dwellTime,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return BlendedSegmentMotion_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    segmentTime,
                    accelerationTime,
                    jerkTime,
                    dwellTime,
                    wait
                );

            return BlendedSegmentMotion_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    segmentTime,
                    accelerationTime,
                    jerkTime,
                    dwellTime,
                    wait
            );
        }
        /// <summary>
        /// Same parameter list as BlendedSegmentMotion, sent to its own counterpart pair. Only the
        /// target counterpart differs at this layer.
        /// </summary>
        public static int BlendedLine(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double segmentTime,
            double accelerationTime,
            double jerkTime,
            double dwellTime,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return BlendedLine_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    segmentTime,
                    accelerationTime,
                    jerkTime,
                    dwellTime,
                    wait
                );

            return BlendedLine_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    segmentTime,
                    accelerationTime,
                    jerkTime,
                    dwellTime,
                    wait
            );
        }
        /// <summary>
        /// Adds a center array, a finalPoint array and a RotationDirection to the blended timing
        /// values. Center and finalPoint are expected to follow the ordering of axes, and neither
        /// is length-checked here.
        /// </summary>
        public static int BlendedArc1(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] center,
            double[] finalPoint,
            RotationDirection rotation,
            double segmentTime,
            double accelerationTime,
            double jerkTime,
            double dwellTime,
            ACSC_WAITBLOCK wait
        )
        {
            // Eleven arguments are forwarded. Center comes before finalPoint in both branches;
            // since both are double arrays, swapping them would still compile.
            if (IntPtr.Size != 4)
                return BlendedArc1_x64(
                    handle,
                    flags,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    segmentTime,
                    accelerationTime,
                    jerkTime,
                    dwellTime,
                    wait
                );

            return BlendedArc1_x86(
                    handle,
                    flags,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    segmentTime,
                    accelerationTime,
                    jerkTime,
                    dwellTime,
                    wait
            );
        }
        /// <summary>
        /// Like BlendedArc1, but replaces finalPoint and rotation with a single angle double. The
        /// sign or size of the angle is not limited by the wrapper.
        /// </summary>
        public static int BlendedArc2(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] center,
            double angle,
            double segmentTime,
            double accelerationTime,
            double jerkTime,
            double dwellTime,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return BlendedArc2_x64(
                    handle,
                    flags,
                    axes,
                    center,
                    angle,
                    segmentTime,
                    accelerationTime,
                    jerkTime,
                    dwellTime,
                    wait
                );

            return BlendedArc2_x86(
                    handle,
                    flags,
                    axes,
                    center,
                    angle,
                    segmentTime,
                    accelerationTime,
                    jerkTime,
                    dwellTime,
                    wait
            );
        }
        /// <summary>
        /// Takes no MotionFlags, only axes, point and wait. The point array reference is forwarded
        /// unchanged.
        /// </summary>
        public static int Line(
            IntPtr handle,
            Axis[] axes,
            double[] point,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Line_x64(
                    handle,
                    axes,
                    point,
                    wait
                );

            return Line_x86(
                    handle,
                    axes,
                    point,
                    wait
            );
        }
        /// <summary>
        /// Adds one velocity to the Line arguments. A velocity of 0 is passed on like any other
        /// value.
        /// </summary>
        public static int ExtLine(
            IntPtr handle,
            Axis[] axes,
            double[] point,
            double velocity,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return ExtLine_x64(
                    handle,
                    axes,
                    point,
                    velocity,
                    wait
                );

            return ExtLine_x86(
                    handle,
                    axes,
                    point,
                    velocity,
                    wait
            );
        }
        /// <summary>
        /// Adds velocity and endVelocity plus three strings (values, variables, masks) and an int
        /// index between them. The strings go through as the same references; nothing here joins,
        /// splits or checks them.
        /// </summary>
        public static int SegmentLine(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double velocity,
            double endVelocity,
            string values,
            string variables,
            int index,
            string masks,
            ACSC_WAITBLOCK wait
        )
        {
            // Values, variables, index and masks must keep this order. Values and variables are
            // both strings, so swapping them would compile but deliver them to the wrong
            // parameters.
            if (IntPtr.Size != 4)
                return SegmentLine_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    values,
                    variables,
                    index,
                    masks,
                    wait
                );

            return SegmentLine_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    values,
                    variables,
                    index,
                    masks,
                    wait
            );
        }
        /// <summary>
        /// Inserts a time double after endVelocity and otherwise matches SegmentLine. The time
        /// value is not checked for zero or negative values before forwarding.
        /// </summary>
        public static int SegmentLineExt(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double velocity,
            double endVelocity,
            double time,
            string values,
            string variables,
            int index,
            string masks,
            ACSC_WAITBLOCK wait
        )
        {
            // Twelve arguments are forwarded. Time sits between endVelocity and values here and in
            // the _x86 call.
            if (IntPtr.Size != 4)
                return SegmentLineExt_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    time,
                    values,
                    variables,
                    index,
                    masks,
                    wait
                );

            return SegmentLineExt_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    time,
                        values,
                        variables,
                        index,
                        masks,
                    wait
            );
        }
        /// <summary>
        /// Appends extLoopType, minSegmentLength, maxAllowedDeviation and lciState to the
        /// SegmentLineExt list. The ints extLoopType and lciState sit on either side of two doubles
        /// and must keep those positions.
        /// </summary>
        public static int SegmentLineV2(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double velocity,
            double endVelocity,
            double time,
            string values,
            string variables,
            int index,
            string masks,
            int extLoopType,
            double minSegmentLength,
            double maxAllowedDeviation,
            int lciState,
            ACSC_WAITBLOCK wait
        )
        {
            // Sixteen positional arguments. The order here must match the _x86 call below entry by
            // entry, since the compiler flags type mismatches but not swaps between same-typed
            // parameters.
            if (IntPtr.Size != 4)
                return SegmentLineV2_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    time,
                    values,
                    variables,
                    index,
                    masks,
                    extLoopType,
                    minSegmentLength,
                    maxAllowedDeviation,
                    lciState,
                    wait
                );

            return SegmentLineV2_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    endVelocity,
                    time,
                        values,
                        variables,
                        index,
                        masks,
                    extLoopType,
                    minSegmentLength,
                    maxAllowedDeviation,
                    lciState,
                    wait
            );
        }
        /// <summary>
        /// Forwards axes, center, finalPoint and a RotationDirection without MotionFlags. Center
        /// and finalPoint are separate array references, and neither is copied or compared here.
        /// </summary>
        public static int Arc1(
            IntPtr handle,
            Axis[] axes,
            double[] center,
            double[] finalPoint,
            RotationDirection rotation,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Arc1_x64(
                    handle,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    wait
                );

            return Arc1_x86(
                    handle,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    wait
            );
        }
        /// <summary>
        /// Adds one velocity after rotation. Otherwise it forwards the same arguments as Arc1, in
        /// the same order.
        /// </summary>
        public static int ExtArc1(
            IntPtr handle,
            Axis[] axes,
            double[] center,
            double[] finalPoint,
            RotationDirection rotation,
            double velocity,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return ExtArc1_x64(
                    handle,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    velocity,
                    wait
                );

            return ExtArc1_x86(
                    handle,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    velocity,
                    wait
            );
        }
        /// <summary>
        /// Combines the Arc1 geometry with velocity, endVelocity and the values, variables, index
        /// and masks group used by SegmentLine. Thirteen arguments are forwarded positionally.
        /// </summary>
        public static int SegmentArc1(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] center,
            double[] finalPoint,
            RotationDirection rotation,
            double velocity,
            double endVelocity,
            string values,
            string variables,
            int index,
            string masks,
            ACSC_WAITBLOCK wait
        )
        {
            // Rotation precedes velocity, and the two string arguments values and variables stay
            // adjacent. The same order is repeated in the _x86 call below.
            if (IntPtr.Size != 4)
                return SegmentArc1_x64(
                    handle,
                    flags,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    velocity,
                    endVelocity,
                    values,
                    variables,
                    index,
                    masks,
                    wait
                );

            return SegmentArc1_x86(
                    handle,
                    flags,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    velocity,
                    endVelocity,
                    values,
                        variables,
                        index,
                        masks,
                    wait
            );
        }
        /// <summary>
        /// Inserts a time double after endVelocity, as SegmentLineExt does for lines. The time
        /// value is passed on unchecked.
        /// </summary>
        public static int SegmentArc1Ext(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] center,
            double[] finalPoint,
            RotationDirection rotation,
            double velocity,
            double endVelocity,
            double time,
            string values,
            string variables,
            int index,
            string masks,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SegmentArc1Ext_x64(
                    handle,
                    flags,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    velocity,
                    endVelocity,
                    time,
                    values,
                    variables,
                    index,
                    masks,
                    wait
                );

            return SegmentArc1Ext_x86(
                    handle,
                    flags,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    velocity,
                    endVelocity,
                    time,
                        values,
                        variables,
                        index,
                        masks,
                    wait
            );
        }
        /// <summary>
        /// Has the same parameter list as SegmentArc1Ext and forwards it to its own counterpart
        /// pair. At this layer only the target differs.
        /// </summary>
        public static int ExtendedSegmentArc1(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] center,
            double[] finalPoint,
            RotationDirection rotation,
            double velocity,
            double endVelocity,
            double time,
            string values,
            string variables,
            int index,
            string masks,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return ExtendedSegmentArc1_x64(
                    handle,
                    flags,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    velocity,
                    endVelocity,
                    time,
                    values,
                    variables,
                    index,
                    masks,
                    wait
                );

            return ExtendedSegmentArc1_x86(
                    handle,
                    flags,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    velocity,
                    endVelocity,
                    time,
                        values,
                        variables,
                        index,
                        masks,
                    wait
            );
        }
        /// <summary>
        /// Appends extLoopType, minSegmentLength, maxAllowedDeviation and lciState to the
        /// SegmentArc1Ext list, making eighteen arguments in all. Each is passed by value except
        /// the arrays and strings, which go as references.
        /// </summary>
        public static int SegmentArc1V2(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] center,
            double[] finalPoint,
            RotationDirection rotation,
            double velocity,
            double endVelocity,
            double time,
            string values,
            string variables,
            int index,
            string masks,
            int extLoopType,
            double minSegmentLength,
            double maxAllowedDeviation,
            int lciState,
            ACSC_WAITBLOCK wait
        )
        {
            // Both branches must list these eighteen arguments identically. The adjacent doubles
            // minSegmentLength and maxAllowedDeviation are an easy pair to swap by mistake without
            // any compiler error.
            if (IntPtr.Size != 4)
                return SegmentArc1V2_x64(
                    handle,
                    flags,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    velocity,
                    endVelocity,
                    time,
                    values,
                    variables,
                    index,
                    masks,
                    extLoopType,
                    minSegmentLength,
                    maxAllowedDeviation,
                    lciState,
                    wait
                );

            return SegmentArc1V2_x86(
                    handle,
                    flags,
                    axes,
                    center,
                    finalPoint,
                    rotation,
                    velocity,
                    endVelocity,
                    time,
                        values,
                        variables,
                        index,
                        masks,
                    extLoopType,
                    minSegmentLength,
                    maxAllowedDeviation,
                    lciState,
                    wait
            );
        }
        /// <summary>
        /// Forwards axes, a center array and an angle double, with no final point. The wrapper does
        /// not derive an end position from the angle.
        /// </summary>
        public static int Arc2(
            IntPtr handle,
            Axis[] axes,
            double[] center,
            double angle,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return Arc2_x64(
                    handle,
                    axes,
                    center,
                    angle,
                    wait
                );

            return Arc2_x86(
                    handle,
                    axes,
                    center,
                    angle,
                    wait
            );
        }
        /// <summary>
        /// Adds one velocity after angle. Angle and velocity are both doubles, so only their
        /// position tells them apart.
        /// </summary>
        public static int ExtArc2(
            IntPtr handle,
            Axis[] axes,
            double[] center,
            double angle,
            double velocity,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return ExtArc2_x64(
                    handle,
                    axes,
                    center,
                    angle,
                    velocity,
                    wait
                );

            return ExtArc2_x86(
                    handle,
                    axes,
                    center,
                    angle,
                    velocity,
                    wait
            );
        }
        /// <summary>
        /// Uses the Arc2 geometry (center and angle) with velocity, endVelocity and the values,
        /// variables, index and masks group. Twelve arguments are forwarded.
        /// </summary>
        public static int SegmentArc2(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] center,
            double angle,
            double velocity,
            double endVelocity,
            string values,
            string variables,
            int index,
            string masks,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SegmentArc2_x64(
                    handle,
                    flags,
                    axes,
                    center,
                    angle,
                    velocity,
                    endVelocity,
                    values,
                    variables,
                    index,
                    masks,
                    wait
                );

            return SegmentArc2_x86(
                    handle,
                    flags,
                    axes,
                    center,
                    angle,
                    velocity,
                    endVelocity,
                    values,
                        variables,
                        index,
                        masks,
                    wait
            );
        }
        /// <summary>
        /// Inserts time after endVelocity, mirroring SegmentArc1Ext for the angle-based arc.
        /// Nothing here checks time against the other values.
        /// </summary>
        public static int SegmentArc2Ext(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] center,
            double angle,
            double velocity,
            double endVelocity,
            double time,
            string values,
            string variables,
            int index,
            string masks,
            ACSC_WAITBLOCK wait
        )
        {
            if (IntPtr.Size != 4)
                return SegmentArc2Ext_x64(
                    handle,
                    flags,
                    axes,
                    center,
                    angle,
                    velocity,
                    endVelocity,
                    time,
                    values,
                    variables,
                    index,
                    masks,
                    wait
                );

            return SegmentArc2Ext_x86(
                    handle,
                    flags,
                    axes,
                    center,
                    angle,
                    velocity,
                    endVelocity,
                    time,
                        values,
                        variables,
                        index,
                        masks,
                    wait
            );
        }
        /// <summary>
        /// Unlike SegmentArc2Ext, it takes both an angle and a finalPoint array, with finalPoint
        /// coming after angle. Both are forwarded as given, and this layer does not check that they
        /// agree.
        /// </summary>
        public static int ExtendedSegmentArc2(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] center,
            double angle,
            double[] finalPoint,
            double velocity,
            double endVelocity,
            double time,
            string values,
            string variables,
            int index,
            string masks,
            ACSC_WAITBLOCK wait
        )
        {
            // Angle precedes finalPoint here and in the _x86 call. This is the reverse of the Arc1
            // family, where finalPoint follows center directly.
            if (IntPtr.Size != 4)
                return ExtendedSegmentArc2_x64(
                    handle,
                    flags,
                    axes,
                    center,
                    angle,
                    finalPoint,
                    velocity,
                    endVelocity,
                    time,
                    values,
                    variables,
                    index,
                    masks,
                    wait
                );

            return ExtendedSegmentArc2_x86(
                    handle,
                    flags,
                    axes,
                    center,
                    angle,
                    finalPoint,
                    velocity,
                    endVelocity,
                    time,
                        values,
                        variables,
                        index,
                        masks,
                    wait
            );
        }
        /// <summary>
        /// Appends extLoopType, minSegmentLength, maxAllowedDeviation and lciState to the
        /// ExtendedSegmentArc2 list, for eighteen arguments including both angle and finalPoint.
        /// </summary>
        public static int SegmentArc2V2(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] center,
            double angle,
            double[] finalPoint,
            double velocity,
            double endVelocity,
            double time,
            string values,
            string variables,
            int index,
            string masks,
            int extLoopType,
            double minSegmentLength,
            double maxAllowedDeviation,
            int lciState,
            ACSC_WAITBLOCK wait
        )
        {
            // Every argument is forwarded in declaration order. Any edit to this list needs the
            // same edit in the _x86 call, or the two bitnesses would diverge.
            if (IntPtr.Size != 4)
                return SegmentArc2V2_x64(
                    handle,
                    flags,
                    axes,
                    center,
                    angle,
                    finalPoint,
                    velocity,
                    endVelocity,
                    time,
                    values,
                    variables,
                    index,
                    masks,
                    extLoopType,
                    minSegmentLength,
                    maxAllowedDeviation,
                    lciState,
                    wait
                );

            return SegmentArc2V2_x86(
                    handle,
                    flags,
                    axes,
                    center,
                    angle,
                    finalPoint,
                    velocity,
                    endVelocity,
                    time,
                        values,
                        variables,
                        index,
                        masks,
                    extLoopType,
                    minSegmentLength,
                    maxAllowedDeviation,
                    lciState,
                    wait
            );
        }
        /// <summary>
        /// Forwards flags, axes, velocity, exceptionAngle, exceptionLength, motionDelay and a
        /// segments string, with no point array. The segments string is passed by reference and not
        /// parsed here.
        /// </summary>
        public static int NurbsMotion(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double velocity,
            double exceptionAngle,
            double exceptionLength,
            double motionDelay,
            string segments,
            ACSC_WAITBLOCK wait
        )
        {
            // Four consecutive doubles follow axes. Their order (velocity, exceptionAngle,
            // exceptionLength, motionDelay) must stay the same in both branches.
            if (IntPtr.Size != 4)
                return NurbsMotion_x64(
                    handle,
                    flags,
                    axes,
                    velocity,
                    exceptionAngle,
                    exceptionLength,
                    motionDelay,
                    segments,
                    wait
                );

            return NurbsMotion_x86(
                    handle,
                    flags,
                    axes,
                    velocity,
                    exceptionAngle,
                    exceptionLength,
                    motionDelay,
                    segments,
                    wait
            );
        }
        /// <summary>
        /// Forwards one point array with velocity, required_vel, knot and weight as four
        /// consecutive doubles. Names are used as they stand, and a weight of 0 or a negative knot
        /// is not filtered here.
        /// </summary>
        public static int NurbsPoints(
            IntPtr handle,
            MotionFlags flags,
            Axis[] axes,
            double[] point,
            double velocity,
            double required_vel,
            double knot,
            double weight,
            ACSC_WAITBLOCK wait
        )
        {
            // Example: in a 64-bit process, a call with knot 0.5 and weight 1.0 reaches
            // NurbsPoints_x64 with 0.5 and 1.0 in those same positions, because nothing is
            // reordered or rescaled.
            if (IntPtr.Size != 4)
                return NurbsPoints_x64(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    required_vel,
                    knot,
                    weight,
                    wait
                );

            // Taken only when IntPtr.Size is 4. The _x86 call gets the same nine arguments in the
            // same order as the _x64 call above.
            return NurbsPoints_x86(
                    handle,
                    flags,
                    axes,
                    point,
                    velocity,
                    required_vel,
                    knot,
                    weight,
                    wait
            );
        }

    }
}
