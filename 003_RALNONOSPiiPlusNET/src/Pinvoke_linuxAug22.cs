/*
 * Routes each public static call to one of two entry points chosen at run time by process bitness.
 * When IntPtr.Size is 4 the wrapper calls the method of the same name with an _x86 suffix; for any
 * other size it calls the _x64 one. Every wrapper forwards its arguments unchanged and in declared
 * order, and returns the callee's result as is, so callers write one call that works in both
 * 32-bit and 64-bit processes. No state is kept between calls: the handle and wait block are
 * passed on each time. ref parameters are forwarded by reference, so values the chosen callee
 * writes reach the caller's variables.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
    public partial class PInvoke
    {
		/// <summary>
		/// Returns exactly what PegR_x86 or PegR_x64 returns. The pointArray and stateArray strings
		/// pass through untouched, and this wrapper adds no null, empty or format check of its own.
		/// </summary>
		public static Int32 PegR(IntPtr handle, MotionFlags flags, Axis axis, Double width, String pointArray, String stateArray, Int32 tbNumber, Double tbPeriod, ACSC_WAITBLOCK wait)
		{
			// IntPtr.Size is 4 only in a 32-bit process and 8 in a 64-bit one. A 64-bit host
			// therefore skips this branch and calls PegR_x64. The same test is repeated in every
			// method here and is evaluated on each call rather than cached, so it must stay in
			// step with the _x86/_x64 pairing of each callee.
			if (IntPtr.Size == 4)
			{
				return PegR_x86(handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, wait);
			}
			else
			{
                return PegR_x64(handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, wait);
			}
		}

		/// <summary>
		/// Forwards ten arguments in declared order. firstPoint, interval and lastPoint reach the
		/// chosen method as the same Double values. No range, sign or ordering check is made here,
		/// so for example a lastPoint below firstPoint is passed on as given.
		/// </summary>
		public static Int32 PegInc(IntPtr handle, MotionFlags flags, Axis axis, Double width, Double firstPoint, Double interval, Double lastPoint, Int32 tbNumber, Double tbPeriod, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return PegInc_x86(handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, wait);
			}
			else
			{
                return PegInc_x64(handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, wait);
			}
		}

		/// <summary>
		/// Has the same parameter list as PegR and is dispatched the same way, but it reaches the
		/// separate PegRandom_x86 and PegRandom_x64 methods. The two wrappers are not
		/// interchangeable even though a call to either compiles with the same arguments.
		/// </summary>
		public static Int32 PegRandom(IntPtr handle, MotionFlags flags, Axis axis, Double width, String pointArray, String stateArray, Int32 tbNumber, Double tbPeriod, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return PegRandom_x86(handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, wait);
			}
			else
			{
                return PegRandom_x64(handle, flags, axis, width, pointArray, stateArray, tbNumber, tbPeriod, wait);
			}
		}

		/// <summary>
		/// mask is a UInt16 handed on as is. Any bit layout it must follow is left to the selected
		/// method, and the wrapper's Int32 result is that method's return value.
		/// </summary>
		public static Int32 AssignPins(IntPtr handle, Axis axis, UInt16 mask, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return AssignPins_x86(handle, axis, mask, wait);
			}
			else
			{
                return AssignPins_x64(handle, axis, mask, wait);
			}
		}

		/// <summary>
		/// Takes only the handle, axis and wait block. The result code comes straight from
		/// StopPeg_x86 or StopPeg_x64.
		/// </summary>
		public static Int32 StopPeg(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return StopPeg_x86(handle, axis, wait);
			}
			else
			{
                return StopPeg_x64(handle, axis, wait);
			}
		}

		/// <summary>
		/// engToEncBitCode and gpOutsBitCode are forwarded as plain Int32 values in that order.
		/// Because both share a type, swapping them at a call site compiles without warning, so the
		/// order must be kept by hand.
		/// </summary>
		public static Int32 AssignPegNT(IntPtr handle, Axis axis, Int32 engToEncBitCode, Int32 gpOutsBitCode, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return AssignPegNT_x86(handle, axis, engToEncBitCode, gpOutsBitCode, wait);
			}
			else
			{
                return AssignPegNT_x64(handle, axis, engToEncBitCode, gpOutsBitCode, wait);
			}
		}

		/// <summary>
		/// Differs from AssignPegNT only by the MotionFlags argument placed before axis. Both
		/// wrappers stay available, and each picks its own entry point with the same size test.
		/// </summary>
		public static Int32 AssignPegNTV2(IntPtr handle, MotionFlags flags, Axis axis, Int32 engToEncBitCode, Int32 gpOutsBitCode, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return AssignPegNTV2_x86(handle, flags, axis, engToEncBitCode, gpOutsBitCode, wait);
			}
			else
			{
                return AssignPegNTV2_x64(handle, flags, axis, engToEncBitCode, gpOutsBitCode, wait);
			}
		}

		/// <summary>
		/// outputIndex comes before bitCode. Both are Int32, so the compiler does not catch them
		/// given in reverse order.
		/// </summary>
		public static Int32 AssignPegOutputsNT(IntPtr handle, Axis axis, Int32 outputIndex, Int32 bitCode, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return AssignPegOutputsNT_x86(handle, axis, outputIndex, bitCode, wait);
			}
			else
			{
                return AssignPegOutputsNT_x64(handle, axis, outputIndex, bitCode, wait);
			}
		}

		/// <summary>
		/// inputIndex comes before bitCode. Both are Int32, so reversing them at a call site still
		/// compiles and sends the values to the wrong slots.
		/// </summary>
		public static Int32 AssignFastInputsNT(IntPtr handle, Axis axis, Int32 inputIndex, Int32 bitCode, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return AssignFastInputsNT_x86(handle, axis, inputIndex, bitCode, wait);
			}
			else
			{
                return AssignFastInputsNT_x64(handle, axis, inputIndex, bitCode, wait);
			}
		}

		/// <summary>
		/// Matches PegInc argument for argument but reaches the NT entry points. Which of the two
		/// wrappers to use is left to the caller; neither calls the other.
		/// </summary>
		public static Int32 PegIncNT(IntPtr handle, MotionFlags flags, Axis axis, Double width, Double firstPoint, Double interval, Double lastPoint, Int32 tbNumber, Double tbPeriod, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return PegIncNT_x86(handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, wait);
			}
			else
			{
                return PegIncNT_x64(handle, flags, axis, width, firstPoint, interval, lastPoint, tbNumber, tbPeriod, wait);
			}
		}

		/// <summary>
		/// Sixteen arguments pass through in declaration order. C# converts Int32 to Double
		/// implicitly, so an integer placed in a Double slot such as axisCoord1 or minDirDistance
		/// still compiles, and order at the call site must be checked by hand. errMapMaxSize sits
		/// between axisCoord2 and minDirDistance.
		/// </summary>
		public static Int32 PegIncNTV2(IntPtr handle, MotionFlags flags, Axis axis, Double width, Double firstPoint, Double interval, Double lastPoint, Int32 errMapAxis1, Double axisCoord1, Int32 errMapAxis2, Double axisCoord2, Int32 errMapMaxSize, Double minDirDistance, Int32 tbNumber, Double tbPeriod, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return PegIncNTV2_x86(handle, flags, axis, width, firstPoint, interval, lastPoint, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, errMapMaxSize, minDirDistance, tbNumber, tbPeriod, wait);
			}
			else
			{
                return PegIncNTV2_x64(handle, flags, axis, width, firstPoint, interval, lastPoint, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, errMapMaxSize, minDirDistance, tbNumber, tbPeriod, wait);
			}
		}

		/// <summary>
		/// mode, firstIndex and lastIndex are three adjacent Int32 values forwarded as given. This
		/// wrapper does not compare firstIndex with lastIndex or check them against the strings
		/// that follow.
		/// </summary>
		public static Int32 PegRandomNT(IntPtr handle, MotionFlags flags, Axis axis, Double width, Int32 mode, Int32 firstIndex, Int32 lastIndex, String pointArray, String stateArray, Int32 tbNumber, Double tbPeriod, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return PegRandomNT_x86(handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, tbNumber, tbPeriod, wait);
			}
			else
			{
                return PegRandomNT_x64(handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, tbNumber, tbPeriod, wait);
			}
		}

		/// <summary>
		/// Extends PegRandomNT with the two error-map axis and coordinate pairs and minDirDistance,
		/// inserted after stateArray and before tbNumber. Unlike PegIncNTV2, it has no
		/// errMapMaxSize argument, so the two V2 lists are not parallel.
		/// </summary>
		public static Int32 PegRandomNTV2(IntPtr handle, MotionFlags flags, Axis axis, Double width, Int32 mode, Int32 firstIndex, Int32 lastIndex, String pointArray, String stateArray, Int32 errMapAxis1, Double axisCoord1, Int32 errMapAxis2, Double axisCoord2, Double minDirDistance, Int32 tbNumber, Double tbPeriod, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return PegRandomNTV2_x86(handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, minDirDistance, tbNumber, tbPeriod, wait);
			}
			else
			{
                return PegRandomNTV2_x64(handle, flags, axis, width, mode, firstIndex, lastIndex, pointArray, stateArray, errMapAxis1, axisCoord1, errMapAxis2, axisCoord2, minDirDistance, tbNumber, tbPeriod, wait);
			}
		}

		/// <summary>
		/// Paired by name with StopPegNT below. Each is a separate call the caller must issue,
		/// since neither wrapper invokes the other and no started or stopped state is tracked here.
		/// </summary>
		public static Int32 StartPegNT(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return StartPegNT_x86(handle, axis, wait);
			}
			else
			{
                return StartPegNT_x64(handle, axis, wait);
			}

		}

		/// <summary>
		/// Same three arguments as StartPegNT. The result comes straight from StopPegNT_x86 or
		/// StopPegNT_x64.
		/// </summary>
		public static Int32 StopPegNT(IntPtr handle, Axis axis, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return StopPegNT_x86(handle, axis, wait);
			}
			else
			{
                return StopPegNT_x64(handle, axis, wait);
			}
		}

		/// <summary>
		/// On, Off and Remove share one argument list of handle, axis, zone and wait block. They
		/// differ only in the entry point reached, so calling the wrong one of the three compiles
		/// silently.
		/// </summary>
		public static Int32 DynamicErrorCompensationOn(IntPtr handle, Axis axis, Zone zone, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return DynamicErrorCompensationOn_x86(handle, axis, zone, wait);
			}
			else
			{
                return DynamicErrorCompensationOn_x64(handle, axis, zone, wait);
			}
		}

		/// <summary>
		/// Forwards the same four values as DynamicErrorCompensationOn and returns the selected
		/// method's result unchanged.
		/// </summary>
		public static Int32 DynamicErrorCompensationOff(IntPtr handle, Axis axis, Zone zone, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return DynamicErrorCompensationOff_x86(handle, axis, zone, wait);
			}
			else
			{
                return DynamicErrorCompensationOff_x64(handle, axis, zone, wait);
			}
		}

		/// <summary>
		/// Forwards handle, axis, zone and wait unchanged. Nothing here records which zones were
		/// removed.
		/// </summary>
		public static Int32 DynamicErrorCompensationRemove(IntPtr handle, Axis axis, Zone zone, ACSC_WAITBLOCK wait)
		{
			if (IntPtr.Size == 4)
			{
				return DynamicErrorCompensationRemove_x86(handle, axis, zone, wait);
			}
			else
			{
                return DynamicErrorCompensationRemove_x64(handle, axis, zone, wait);
			}
		}

		/// <summary>
		/// base0 and step0 are forwarded as the same Double values. correctionMapVariable is a name
		/// string passed on as given and is not looked up or resolved in this wrapper.
		/// </summary>
		public static Int32 DynamicErrorCompensation1D(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis, Zone zone,
                                Double base0, Double step0, String correctionMapVariable, Int32 referencedAxisOrAnalogInput, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensation1D_x86(handle, flags, axis, zone,
                        base0, step0, correctionMapVariable, referencedAxisOrAnalogInput, wait);
            }
            else
            {
                return DynamicErrorCompensation1D_x64(handle, flags, axis, zone,
                        base0, step0, correctionMapVariable, referencedAxisOrAnalogInput, wait);
            }
        }

		/// <summary>
		/// Replaces the base0 and step0 of the 1D form with the axisCommands string. Both strings
		/// are forwarded with no null or empty check.
		/// </summary>
		public static Int32 DynamicErrorCompensationN1D(IntPtr handle, DynamicErrorCompensationFlags flags, Axis axis,
            Zone zone, String axisCommands, String correctionMapVariable, Int32 referencedAxisOrAnalogInput, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensationN1D_x86(handle, flags, axis, zone,
                    axisCommands, correctionMapVariable, referencedAxisOrAnalogInput, wait);
            }
            else
            {
                return DynamicErrorCompensationN1D_x64(handle, flags, axis, zone,
                    axisCommands, correctionMapVariable, referencedAxisOrAnalogInput, wait);
            }
        }

		/// <summary>
		/// Takes a scalingFactor and offset pair instead of a map name. The forwarded order is
		/// flags, axis, zone, scalingFactor, offset; both numbers are Double, so swapping them
		/// compiles.
		/// </summary>
		public static Int32 DynamicErrorCompensationA1D(IntPtr handle, DynamicErrorCompensationFlags flags,
            Axis axis, Zone zone, Double scalingFactor, Double offset, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensationA1D_x86(handle, flags,
                    axis, zone, scalingFactor, offset, wait);
            }
            else
            {
                return DynamicErrorCompensationA1D_x64(handle, flags,
                    axis, zone, scalingFactor, offset, wait);
            }
        }

		/// <summary>
		/// Each of the two axes has its own base, step and referencedAxisOrAnalogInput value, while
		/// one correctionMapVariable is shared. Within each group the index 0 value is forwarded
		/// before the index 1 value.
		/// </summary>
		public static Int32 DynamicErrorCompensation2D(IntPtr handle, DynamicErrorCompensationFlags flags,
		    Axis axis0, Axis axis1, Zone zone, Double base0, Double step0,
		    Double base1, Double step1, String correctionMapVariable,
		    Int32 referencedAxisOrAnalogInput0, Int32 referencedAxisOrAnalogInput1,
		    ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensation2D_x86(handle, flags,
                axis0, axis1, zone, base0, step0,
                base1, step1, correctionMapVariable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1,
                wait);
            }
            else
            {
                return DynamicErrorCompensation2D_x64(handle, flags,
                axis0, axis1, zone, base0, step0,
                base1, step1, correctionMapVariable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1,
                wait);
            }
        }

		/// <summary>
		/// Takes axis0Commands and axis1Commands strings in place of the 2D base and step pairs. It
		/// otherwise keeps the 2D order of map name, then the two referenced inputs.
		/// </summary>
		public static Int32 DynamicErrorCompensationN2D(IntPtr handle, DynamicErrorCompensationFlags flags,
            Axis axis0, Axis axis1, Zone zone, String axis0Commands, String axis1Commands,
            String correctionMapVariable, Int32 referencedAxisOrAnalogInput0, Int32 referencedAxisOrAnalogInput1,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensationN2D_x86(handle, flags,
                    axis0, axis1, zone, axis0Commands, axis1Commands,
                    correctionMapVariable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1,
                    wait);
            }
            else
            {
                return DynamicErrorCompensationN2D_x64(handle, flags,
                    axis0, axis1, zone, axis0Commands, axis1Commands,
                    correctionMapVariable, referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1,
                    wait);
            }
        }

		/// <summary>
		/// The only numeric argument is angle, a Double forwarded as given after the two axes and
		/// zone.
		/// </summary>
		public static Int32 DynamicErrorCompensationA2D(IntPtr handle, DynamicErrorCompensationFlags flags,
                                Axis axis0, Axis axis1, Zone zone, Double angle, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensationA2D_x86(handle, flags,
                    axis0, axis1, zone, angle, wait);
            }
            else
            {
                return DynamicErrorCompensationA2D_x64(handle, flags,
                    axis0, axis1, zone, angle, wait);
            }
        }

		/// <summary>
		/// All 3D variants keep three axes, three base/step pairs and three referenced inputs. They
		/// differ in how many correction map names follow: 3D2 takes two, 3D3 three, 3D5 five and
		/// 3DA ten.
		/// </summary>
		public static Int32 DynamicErrorCompensation3D2(IntPtr handle, DynamicErrorCompensationFlags flags,
            Axis axis0, Axis axis1, Axis axis2, Zone zone,
            Double base0, Double step0, Double base1, Double step1, Double base2, Double step2,
            String correctionMap0Variable, String correctionMap1Variable,
            Int32 referencedAxisOrAnalogInput0, Int32 referencedAxisOrAnalogInput1, Int32 referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensation3D2_x86(handle, flags,
                axis0, axis1, axis2, zone,
                base0, step0, base1, step1, base2, step2,
                correctionMap0Variable, correctionMap1Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
            else
            {
                return DynamicErrorCompensation3D2_x64(handle, flags,
                axis0, axis1, axis2, zone,
                base0, step0, base1, step1, base2, step2,
                correctionMap0Variable, correctionMap1Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
        }

		/// <summary>
		/// Same layout as DynamicErrorCompensation3D2 with a third map name,
		/// correctionMap2Variable, added before the referenced inputs.
		/// </summary>
		public static Int32 DynamicErrorCompensation3D3(IntPtr handle, DynamicErrorCompensationFlags flags,
            Axis axis0, Axis axis1, Axis axis2, Zone zone,
            Double base0, Double step0, Double base1, Double step1, Double base2, Double step2,
            String correctionMap0Variable, String correctionMap1Variable, String correctionMap2Variable,
            Int32 referencedAxisOrAnalogInput0, Int32 referencedAxisOrAnalogInput1, Int32 referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensation3D3_x86(handle, flags,
                axis0, axis1, axis2, zone,
                base0, step0, base1, step1, base2, step2,
                correctionMap0Variable, correctionMap1Variable, correctionMap2Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
            else
            {
                return DynamicErrorCompensation3D3_x64(handle, flags,
                axis0, axis1, axis2, zone,
                base0, step0, base1, step1, base2, step2,
                correctionMap0Variable, correctionMap1Variable, correctionMap2Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
        }

		/// <summary>
		/// Adds correctionMap3Variable and correctionMap4Variable after the first three map names.
		/// The three Int32 referenced inputs still come last before wait.
		/// </summary>
		public static Int32 DynamicErrorCompensation3D5(IntPtr handle, DynamicErrorCompensationFlags flags,
            Axis axis0, Axis axis1, Axis axis2, Zone zone,
            Double base0, Double step0, Double base1, Double step1, Double base2, Double step2,
            String correctionMap0Variable, String correctionMap1Variable, String correctionMap2Variable,
            String correctionMap3Variable, String correctionMap4Variable,
            Int32 referencedAxisOrAnalogInput0, Int32 referencedAxisOrAnalogInput1, Int32 referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensation3D5_x86(handle, flags,
                axis0, axis1, axis2, zone,
                base0, step0, base1, step1, base2, step2,
                correctionMap0Variable, correctionMap1Variable, correctionMap2Variable,
                correctionMap3Variable, correctionMap4Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
            else
            {
                return DynamicErrorCompensation3D5_x64(handle, flags,
                axis0, axis1, axis2, zone,
                base0, step0, base1, step1, base2, step2,
                correctionMap0Variable, correctionMap1Variable, correctionMap2Variable,
                correctionMap3Variable, correctionMap4Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
        }

		/// <summary>
		/// Forwards 26 arguments: handle, flags, three axes, zone, six Doubles, ten map-name
		/// strings, three Int32 inputs and the wait block. The ten strings are all the same type,
		/// so their order is the only thing tying each name to its slot.
		/// </summary>
		public static Int32 DynamicErrorCompensation3DA(IntPtr handle, DynamicErrorCompensationFlags flags,
            Axis axis0, Axis axis1, Axis axis2, Zone zone,
            Double base0, Double step0, Double base1, Double step1, Double base2, Double step2,
            String correctionMap0Variable, String correctionMap1Variable, String correctionMap2Variable,
            String correctionMap3Variable, String correctionMap4Variable, String correctionMap5Variable,
            String correctionMap6Variable, String correctionMap7Variable, String correctionMap8Variable,
            String correctionMap9Variable,
            Int32 referencedAxisOrAnalogInput0, Int32 referencedAxisOrAnalogInput1, Int32 referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensation3DA_x86(handle, flags,
                axis0, axis1, axis2, zone,
                base0, step0, base1, step1, base2, step2,
                correctionMap0Variable, correctionMap1Variable, correctionMap2Variable,
                correctionMap3Variable, correctionMap4Variable, correctionMap5Variable,
                correctionMap6Variable, correctionMap7Variable, correctionMap8Variable,
                correctionMap9Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
            else
            {
                return DynamicErrorCompensation3DA_x64(handle, flags,
                axis0, axis1, axis2, zone,
                base0, step0, base1, step1, base2, step2,
                correctionMap0Variable, correctionMap1Variable, correctionMap2Variable,
                correctionMap3Variable, correctionMap4Variable, correctionMap5Variable,
                correctionMap6Variable, correctionMap7Variable, correctionMap8Variable,
                correctionMap9Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
        }

		/// <summary>
		/// The N forms replace the three base/step pairs with the axis0Commands, axis1Commands and
		/// axis2Commands strings. They otherwise follow the 3D2 order, so the three command strings
		/// come directly before the map names.
		/// </summary>
		public static Int32 DynamicErrorCompensationN3D2(IntPtr handle, DynamicErrorCompensationFlags flags,
            Axis axis0, Axis axis1, Axis axis2, Zone zone, String axis0Commands, String axis1Commands, String axis2Commands,
            String correctionMap0Variable, String correctionMap1Variable,
            Int32 referencedAxisOrAnalogInput0, Int32 referencedAxisOrAnalogInput1, Int32 referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensationN3D2_x86(handle, flags,
                axis0, axis1, axis2, zone, axis0Commands, axis1Commands,
                axis2Commands, correctionMap0Variable, correctionMap1Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
            else
            {
                return DynamicErrorCompensationN3D2_x64(handle, flags,
                axis0, axis1, axis2, zone, axis0Commands, axis1Commands,
                axis2Commands, correctionMap0Variable, correctionMap1Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
        }

		/// <summary>
		/// Line breaks in the forwarded call differ from the declaration, but the argument order is
		/// identical: three command strings, three map names, then three referenced inputs.
		/// </summary>
		public static Int32 DynamicErrorCompensationN3D3(IntPtr handle, DynamicErrorCompensationFlags flags,
            Axis axis0, Axis axis1, Axis axis2, Zone zone, String axis0Commands, String axis1Commands, String axis2Commands,
            String correctionMap0Variable, String correctionMap1Variable, String correctionMap2Variable,
            Int32 referencedAxisOrAnalogInput0, Int32 referencedAxisOrAnalogInput1, Int32 referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensationN3D3_x86(handle, flags,
                axis0, axis1, axis2, zone, axis0Commands, axis1Commands,
                axis2Commands, correctionMap0Variable, correctionMap1Variable,
                correctionMap2Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
            else
            {
                return DynamicErrorCompensationN3D3_x64(handle, flags,
                axis0, axis1, axis2, zone, axis0Commands, axis1Commands,
                axis2Commands, correctionMap0Variable, correctionMap1Variable,
                correctionMap2Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
        }

		/// <summary>
		/// Five map names follow the three command strings, so eight consecutive String parameters
		/// must be supplied in exact order.
		/// </summary>
		public static Int32 DynamicErrorCompensationN3D5(IntPtr handle, DynamicErrorCompensationFlags flags,
            Axis axis0, Axis axis1, Axis axis2, Zone zone, String axis0Commands, String axis1Commands, String axis2Commands,
            String correctionMap0Variable, String correctionMap1Variable, String correctionMap2Variable,
            String correctionMap3Variable, String correctionMap4Variable,
            Int32 referencedAxisOrAnalogInput0, Int32 referencedAxisOrAnalogInput1, Int32 referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensationN3D5_x86(handle, flags,
                axis0, axis1, axis2, zone, axis0Commands, axis1Commands,
                axis2Commands, correctionMap0Variable, correctionMap1Variable,
                correctionMap2Variable, correctionMap3Variable, correctionMap4Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
            else
            {
                return DynamicErrorCompensationN3D5_x64(handle, flags,
                axis0, axis1, axis2, zone, axis0Commands, axis1Commands,
                axis2Commands, correctionMap0Variable, correctionMap1Variable,
                correctionMap2Variable, correctionMap3Variable, correctionMap4Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
        }

		/// <summary>
		/// Thirteen consecutive String parameters, three command strings then ten map names, are
		/// forwarded in the same order they are declared.
		/// </summary>
		public static Int32 DynamicErrorCompensationN3DA(IntPtr handle, DynamicErrorCompensationFlags flags,
            Axis axis0, Axis axis1, Axis axis2, Zone zone,
            String axis0Commands, String axis1Commands, String axis2Commands,
            String correctionMap0Variable, String correctionMap1Variable,
            String correctionMap2Variable, String correctionMap3Variable, String correctionMap4Variable,
            String correctionMap5Variable, String correctionMap6Variable, String correctionMap7Variable,
            String correctionMap8Variable, String correctionMap9Variable,
            Int32 referencedAxisOrAnalogInput0, Int32 referencedAxisOrAnalogInput1, Int32 referencedAxisOrAnalogInput2,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return DynamicErrorCompensationN3DA_x86(handle, flags,
                axis0, axis1, axis2, zone,
                axis0Commands, axis1Commands, axis2Commands,
                correctionMap0Variable, correctionMap1Variable, correctionMap2Variable,
                correctionMap3Variable, correctionMap4Variable, correctionMap5Variable,
                correctionMap6Variable, correctionMap7Variable, correctionMap8Variable,
                correctionMap9Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
            else
            {
                return DynamicErrorCompensationN3DA_x64(handle, flags,
                axis0, axis1, axis2, zone,
                axis0Commands, axis1Commands, axis2Commands,
                correctionMap0Variable, correctionMap1Variable, correctionMap2Variable,
                correctionMap3Variable, correctionMap4Variable, correctionMap5Variable,
                correctionMap6Variable, correctionMap7Variable, correctionMap8Variable,
                correctionMap9Variable,
                referencedAxisOrAnalogInput0, referencedAxisOrAnalogInput1, referencedAxisOrAnalogInput2,
                wait);
            }
        }

        /// <summary>
        /// from1, to1, from2 and to2 are forwarded as given. This wrapper does not check that from1
        /// is at most to1 or from2 at most to2, nor that filename exists.
        /// </summary>
        public static Int32 LoadFileToIntegerVariable(IntPtr handle, ProgramBuffer nBuf,
                            String var, Int32 from1, Int32 to1, Int32 from2, Int32 to2,
                            String filename, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return LoadFileToIntegerVariable_x86(handle, nBuf, var,
                                   from1, to1, from2, to2, filename,
                                   wait);
            }
            else
            {
                return LoadFileToIntegerVariable_x64(handle, nBuf, var,
                                   from1, to1, from2, to2, filename,
                                   wait);
            }
        }

        /// <summary>
        /// Same argument list as LoadFileToIntegerVariable; only the entry point reached differs.
        /// </summary>
        public static Int32 LoadFileToRealVariable(IntPtr handle, ProgramBuffer nBuf,
                            String var, Int32 from1, Int32 to1, Int32 from2, Int32 to2,
                            String filename, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return LoadFileToRealVariable_x86(handle, nBuf, var,
                                   from1, to1, from2, to2, filename,
                                   wait);
            }
            else
            {
                return LoadFileToRealVariable_x64(handle, nBuf, var,
                                   from1, to1, from2, to2, filename,
                                   wait);
            }
        }

        /// <summary>
        /// Takes no ACSC_WAITBLOCK, unlike most methods here, so the selected call is made with
        /// only the handle and the two option values.
        /// </summary>
        public static Int32 SetLogFileOptions(IntPtr handle, ACSC_LOG_DETALIZATION_LEVEL detalization,
                    ACSC_LOG_DATA_PRESENTATION presentation)
        {
            if (IntPtr.Size == 4)
            {
                return SetLogFileOptions_x86(handle, detalization,
                    presentation);
            }
            else
            {
                return SetLogFileOptions_x64(handle, detalization,
                    presentation);
            }
        }

        /// <summary>
        /// dest and srcNumFormat are plain Int32 codes, and bTranspose is a C# bool. How the bool
        /// is marshaled depends on the callee's declaration, since the wrapper passes the value
        /// itself.
        /// </summary>
        public static Int32 LoadDataToController(IntPtr handle, Int32 dest, String destName,
            Int32 from1, Int32 to1, Int32 from2, Int32 to2,
            String srcFileName, Int32 srcNumFormat, bool bTranspose,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return LoadDataToController_x86(handle, dest, destName,
                    from1, to1, from2, to2,
                    srcFileName, srcNumFormat, bTranspose,
                    wait);
            }
            else
            {
                return LoadDataToController_x64(handle, dest, destName,
                    from1, to1, from2, to2,
                    srcFileName, srcNumFormat, bTranspose,
                    wait);
            }
        }

        /// <summary>
        /// srcNumFormat is an Int32 while destNumFormat is a String. Both are forwarded without
        /// conversion, so they cannot be given interchangeably.
        /// </summary>
        public static Int32 UploadDataFromController(IntPtr handle, Int32 src, String srcName,
            Int32 srcNumFormat, Int32 from1, Int32 to1, Int32 from2, Int32 to2,
            String destFileName, String destNumFormat, bool bTranspose,
            ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return UploadDataFromController_x86(handle, src, srcName,
                    srcNumFormat, from1, to1, from2, to2,
                    destFileName, destNumFormat, bTranspose,
                    wait);
            }
            else
            {
                return UploadDataFromController_x64(handle, src, srcName,
                    srcNumFormat, from1, to1, from2, to2,
                    destFileName, destNumFormat, bTranspose,
                    wait);
            }
        }

        /// <summary>
        /// sourceFileName comes before destinationFileName. Both are strings, so reversing them
        /// still compiles and sends the paths the wrong way.
        /// </summary>
        public static Int32 CopyFileToController(IntPtr handle, String sourceFileName, String destinationFileName, ACSC_WAITBLOCK wait)
        {
            if (IntPtr.Size == 4)
            {
                return CopyFileToController_x86(handle, sourceFileName, destinationFileName, wait);
            }
            else
            {
                return CopyFileToController_x64(handle, sourceFileName, destinationFileName, wait);
            }
        }

        /// <summary>
        /// fileName is forwarded unchanged. The wrapper keeps no record of files copied or deleted.
        /// </summary>
        public static Int32 DeleteFileFromController(IntPtr handle, String fileName, ACSC_WAITBLOCK wait)
        {
            if(IntPtr.Size == 4)
            {
                return DeleteFileFromController_x86(handle, fileName, wait);
            }
            else
            {
                return DeleteFileFromController_x64(handle, fileName, wait);
            }
        }

        /// <summary>
        /// connectionInfo is passed by ref through to the selected method, so fields it writes
        /// appear in the caller's struct once this returns. The Int32 result is separate from that
        /// output.
        /// </summary>
        public static Int32 GetConnectionInfo(IntPtr handle, ref ACSC_CONNECTION_INFO connectionInfo)
        {
            if(IntPtr.Size == 4)
            {
                return GetConnectionInfo_x86(handle, ref connectionInfo);
            }
            else
            {
                return GetConnectionInfo_x64(handle, ref connectionInfo);
            }
        }

        /// <summary>
        /// Takes no handle. The ACSC_CONNECTION_DESC array reference is forwarded as is, with no
        /// null or length check here.
        /// </summary>
        public static Int32 TerminateConnection(ACSC_CONNECTION_DESC[] connection)
        {
            if(IntPtr.Size == 4)
            {
                return TerminateConnection_x86(connection);
            }
            else
            {
                return TerminateConnection_x64(connection);
            }
        }

        /// <summary>
        /// Takes no parameters, so the Int32 returned by the selected method is the only data that
        /// comes back.
        /// </summary>
        public static Int32 RegisterEmergencyStop()
        {
            if(IntPtr.Size == 4)
            {
                return RegisterEmergencyStop_x86();
            }
            else
            {
                return RegisterEmergencyStop_x64();
            }
        }

        /// <summary>
        /// Counterpart by name of RegisterEmergencyStop. It is parameterless too and returns the
        /// callee's Int32 unchanged.
        /// </summary>
        public static Int32 UnregisterEmergencyStop()
        {
            if(IntPtr.Size == 4)
            {
                return UnregisterEmergencyStop_x86();
            }
            else
            {
                return UnregisterEmergencyStop_x64();
            }
        }

        /// <summary>
        /// Unlike the other wrappers, it returns UInt32. The value is passed back without
        /// conversion or interpretation.
        /// </summary>
        public static UInt32 GetUMDVersion()
        {
            if(IntPtr.Size == 4)
            {
                return GetUMDVersion_x86();
            }
            else
            {
                return GetUMDVersion_x64();
            }
        }

        /// <summary>
        /// timeout is an Int32 forwarded unchanged. This wrapper neither waits nor measures time
        /// itself.
        /// </summary>
        public static Int32 ControllerReboot(IntPtr handle, Int32 timeout)
        {
            if(IntPtr.Size == 4)
            {
                return ControllerReboot_x86(handle, timeout);
            }
            else
            {
                return ControllerReboot_x64(handle, timeout);
            }
        }

        /// <summary>
        /// Same two arguments as ControllerReboot. Only the entry point differs, so the two are
        /// easy to confuse at a call site.
        /// </summary>
        public static Int32 ControllerFactoryDefault(IntPtr handle, Int32 timeout)
        {
            if(IntPtr.Size == 4)
            {
                return ControllerFactoryDefault_x86(handle, timeout);
            }
            else
            {
                return ControllerFactoryDefault_x64(handle, timeout);
            }
        }

        /// <summary>
        /// state is a ref EtherCATFlags, so the value written by the selected method lands in the
        /// caller's variable. The same EtherCATFlags type is used as an input to MapEtherCATInput
        /// and MapEtherCATOutput.
        /// </summary>
        public static Int32 GetEtherCATState(IntPtr handle, ref EtherCATFlags state, ACSC_WAITBLOCK wait)
        {
            if(IntPtr.Size == 4)
            {
                return GetEtherCATState_x86(handle, ref state, wait);
            }
            else
            {
                return GetEtherCATState_x64(handle, ref state, wait);
            }
        }

        /// <summary>
        /// error is filled through ref by the selected method. It is distinct from the Int32 return
        /// value, so callers should read both.
        /// </summary>
        public static Int32 GetEtherCATError(IntPtr handle, ref Int32 error, ACSC_WAITBLOCK wait)
        {
            if(IntPtr.Size == 4)
            {
                return GetEtherCATError_x86(handle, ref error, wait);
            }
            else
            {
                return GetEtherCATError_x64(handle, ref error, wait);
            }
        }

        /// <summary>
        /// offset and variableName are forwarded unchanged after flags. No check that variableName
        /// is non-null is made here.
        /// </summary>
        public static Int32 MapEtherCATInput(IntPtr handle, EtherCATFlags flags, Int32 offset, String variableName, ACSC_WAITBLOCK wait)
        {
            if(IntPtr.Size == 4)
            {
                return MapEtherCATInput_x86(handle, flags, offset, variableName, wait);
            }
            else
            {
                return MapEtherCATInput_x64(handle, flags, offset, variableName, wait);
            }
        }

        /// <summary>
        /// Same argument list as MapEtherCATInput; only the entry point differs.
        /// </summary>
        public static Int32 MapEtherCATOutput(IntPtr handle, EtherCATFlags flags, Int32 offset, String variableName, ACSC_WAITBLOCK wait)
        {
            if(IntPtr.Size == 4)
            {
                return MapEtherCATOutput_x86(handle, flags, offset, variableName, wait);
            }
            else
            {
                return MapEtherCATOutput_x64(handle, flags, offset, variableName, wait);
            }
        }

        /// <summary>
        /// Takes only handle and wait. Nothing here tracks which inputs or outputs were mapped
        /// before the call.
        /// </summary>
        public static Int32 UnmapEtherCATInputsOutputs(IntPtr handle, ACSC_WAITBLOCK wait)
        {
            if(IntPtr.Size == 4)
            {
                return UnmapEtherCATInputsOutputs_x86(handle, wait);
            }
            else
            {
                return UnmapEtherCATInputsOutputs_x64(handle, wait);
            }
        }

        /// <summary>
        /// slaveIndex comes back through a ref Double, while GetEtherCATSlaveOffset and the other
        /// slave queries take slaveIndex as an Int32. A caller chaining them must convert, for
        /// example casting 3.0 to 3.
        /// </summary>
        public static Int32 GetEtherCATSlaveIndex(IntPtr handle, Int32 vendorID, Int32 productID, Int32 count, ref Double slaveIndex, ACSC_WAITBLOCK wait)
        {
            if(IntPtr.Size == 4)
            {
                return GetEtherCATSlaveIndex_x86(handle, vendorID, productID, count, ref slaveIndex, wait);
            }
            else
            {
                return GetEtherCATSlaveIndex_x64(handle, vendorID, productID, count, ref slaveIndex, wait);
            }
        }

        /// <summary>
        /// slaveOffset is written through ref by the selected method as a Double. variableName and
        /// slaveIndex are passed as given.
        /// </summary>
        public static Int32 GetEtherCATSlaveOffset(IntPtr handle, String variableName, Int32 slaveIndex, ref Double slaveOffset, ACSC_WAITBLOCK wait)
        {
            if(IntPtr.Size == 4)
            {
                return GetEtherCATSlaveOffset_x86(handle, variableName, slaveIndex, ref slaveOffset, wait);
            }
            else
            {
                return GetEtherCATSlaveOffset_x64(handle, variableName, slaveIndex, ref slaveOffset, wait);
            }
        }

        /// <summary>
        /// Same as GetEtherCATSlaveOffset with an EtherCATFlags argument placed first after handle.
        /// </summary>
        public static Int32 GetEtherCATSlaveOffsetV2(IntPtr handle, EtherCATFlags flags, String variableName, Int32 slaveIndex, ref Double slaveOffset, ACSC_WAITBLOCK wait)
        {
            if(IntPtr.Size == 4)
            {
                return GetEtherCATSlaveOffsetV2_x86(handle, flags, variableName, slaveIndex, ref slaveOffset, wait);
            }
            else
            {
                return GetEtherCATSlaveOffsetV2_x64(handle, flags, variableName, slaveIndex, ref slaveOffset, wait);
            }
        }

        /// <summary>
        /// vendorID is returned through a ref Double even though GetEtherCATSlaveIndex takes
        /// vendorID as an Int32 input.
        /// </summary>
        public static Int32 GetEtherCATSlaveVendorID(IntPtr handle, Int32 slaveIndex, ref Double vendorID, ACSC_WAITBLOCK wait)
        {
            if(IntPtr.Size == 4)
            {
                return GetEtherCATSlaveVendorID_x86(handle, slaveIndex, ref vendorID, wait);
            }
            else
            {
                return GetEtherCATSlaveVendorID_x64(handle, slaveIndex, ref vendorID, wait);
            }
        }

        /// <summary>
        /// Adds EtherCATFlags before slaveIndex. vendorID is still returned by ref as a Double.
        /// </summary>
        public static Int32 GetEtherCATSlaveVendorIDV2(IntPtr handle, EtherCATFlags flags, Int32 slaveIndex, ref Double vendorID, ACSC_WAITBLOCK wait)
        {
            if(IntPtr.Size == 4)
            {
                return GetEtherCATSlaveVendorIDV2_x86(handle, flags, slaveIndex, ref vendorID, wait);
            }
            else
            {
                return GetEtherCATSlaveVendorIDV2_x64(handle, flags, slaveIndex, ref vendorID, wait);
            }
        }

        /// <summary>
        /// serialNumber is written through ref as a Double by the selected method. flags and
        /// slaveIndex are forwarded unchanged.
        /// </summary>
        public static Int32 GetEtherCATSlaveSerialNumber(IntPtr handle, EtherCATFlags flags, Int32 slaveIndex, ref Double serialNumber, ACSC_WAITBLOCK wait)
        {
            if(IntPtr.Size == 4)
            {
                return GetEtherCATSlaveSerialNumber_x86(handle, flags, slaveIndex, ref serialNumber, wait);
            }
            else
            {
                return GetEtherCATSlaveSerialNumber_x64(handle, flags, slaveIndex, ref serialNumber, wait);
            }
        }
    } // class
} // namespace
