/*
 * Carries settings for frequency response measurements toward native code and turns native results
 * back into managed objects. FRFInput and FRFCrossCouplingInput hold single-axis and multi-axis
 * settings. FRF_OUTPUT and FRF_CROSS_COUPLING_OUTPUT mirror native result layouts, and their
 * CreateFRFOutput methods read a native pointer, copy raw arrays and convert each response through
 * FRD_Struct.ConvertIntPtrToFRD into FRFOutput or FRFCrossCouplingOutput. The two FrfCalculate
 * classes hold inputs for recalculating responses from a plant that has already been measured.
 * None of the setters check or copy their values, so each object holds exactly what the caller or
 * the conversion assigned.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using RALNONO;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Settings for a single-axis frequency response measurement. Arrays are stored by reference,
    /// not copied, so later changes to a caller's array are visible here.
    /// </summary>
    public class FRFInput
    {
        /// <summary>
        /// The axis is stored as given. No range check happens here, so a negative or out-of-range
        /// index reaches whatever code consumes the object.
        /// </summary>
        private int axis;
        /// <summary>
        /// Each enum field here takes the value 0 of its type when the object is built with a plain
        /// constructor, because the class has no field initializers.
        /// </summary>
        private FRF_LOOP_TYPE loopType;
        private FRF_EXCITATION_TYPE excitationType;
        private FRF_CHIRP_TYPE chirpType;
        private FRF_WINDOW_TYPE windowType;
        private FRF_FREQUENCY_DISTRIBUTION_TYPE frequencyDistributionType;
        private FRF_OVERLAP overlap;
        /// <summary>
        /// StartFreqHz and EndFreqHz bound the measured band. Nothing in this class checks that the
        /// start is below the end or that either value is positive.
        /// </summary>
        private double start_freq_hz;
        private double end_freq_hz;
        /// <summary>
        /// Zero or negative counts are stored unchanged, because the setter has no guard.
        /// </summary>
        private int freq_per_dec;
        /// <summary>
        /// This is a single amplitude for the one axis, where the cross-coupling input holds one
        /// value per entry in an array.
        /// </summary>
        private double excitationAmplitudePercentIp;
        private int numberOfRepetitions;
        /// <summary>
        /// HighResolutionStart and HighResolutionFreqPerDec are stored independently. Setting one
        /// does not change or check the other.
        /// </summary>
        private double highResolutionStart;
        private int highResolutionFreqPerDec;
        /// <summary>
        /// With a plain constructor this is 0.0, so callers that skip CreateDefault must set it
        /// themselves.
        /// </summary>
        private double durationSec;
        /// <summary>
        /// Null by default. The array reference is kept as it is, not checked against the other
        /// settings.
        /// </summary>
        private double[] userDefinedExcitationSignal;
        /// <summary>
        /// InRaw and OutRaw on the input side are whatever arrays the caller assigned. They are not
        /// the copies that FRFOutput receives from native memory.
        /// </summary>
        private double[] inRaw;
        private double[] outRaw;
        /// <summary>
        /// The flag is only stored here. What it changes is decided by the code that reads this
        /// object.
        /// </summary>
        private bool recalculate;

        /// <summary>
        /// Default values come from Api.CreateDefaultFrfInput rather than from field initializers;
        /// a plain constructor leaves every field at its zero or null default.
        /// </summary>
        public static FRFInput CreateDefault()
        {
            // Every call goes through the factory, so the caller receives the instance it builds,
            // not one created by this class's implicit constructor.
            return Api.CreateDefaultFrfInput();
        }

        public int Axis
        {
            set { this.axis = value; }
            get { return this.axis; }
        }
        
        public FRF_LOOP_TYPE LoopType
        {
            set { this.loopType = value; }
            get { return this.loopType; }
        }

        public FRF_EXCITATION_TYPE ExcitationType
        {
            set { this.excitationType = value; }
            get { return this.excitationType; }
        }
        
        public FRF_CHIRP_TYPE ChirpType
        {
            set { this.chirpType = value; }
            get { return this.chirpType; }
        }

        public FRF_WINDOW_TYPE WindowType
        {
            set { this.windowType = value; }
            get { return this.windowType; }
        }

        public FRF_FREQUENCY_DISTRIBUTION_TYPE FrequencyDistributionType
        {
            set { this.frequencyDistributionType = value; }
            get { return this.frequencyDistributionType; }
        }

        public FRF_OVERLAP Overlap
        {
            set { this.overlap = value; }
            get { return this.overlap; }
        }
        
        public double StartFreqHz
        {
            set { this.start_freq_hz = value; }
            get { return this.start_freq_hz; }
        }

        public double EndFreqHz
        {
            set { this.end_freq_hz = value; }
            get { return this.end_freq_hz; }
        }

        public int FreqPerDec
        {
            set { this.freq_per_dec = value; }
            get { return this.freq_per_dec; }
        }

        public double ExcitationAmplitudePercentIp
        {
            set { this.excitationAmplitudePercentIp = value; }
            get { return this.excitationAmplitudePercentIp; }
        }

        public int NumberOfRepetitions
        {
            set { this.numberOfRepetitions = value; }
            get { return this.numberOfRepetitions; }
        }

        public double HighResolutionStart
        {
            set { this.highResolutionStart = value; }
            get { return this.highResolutionStart; }
        }

        public int HighResolutionFreqPerDec
        {
            set { this.highResolutionFreqPerDec = value; }
            get { return this.highResolutionFreqPerDec; }
        }

        public double DurationSec
        {
            set { this.durationSec = value; }
            get { return this.durationSec; }
        }

        /// <summary>
        /// The getter returns the stored reference. Writing into the returned array changes the
        /// signal held by this object.
        /// </summary>
        public double[] UserDefinedExcitationSignal
        {
            set { this.userDefinedExcitationSignal = value; }
            get { return this.userDefinedExcitationSignal; }
        }
        
        public double[] InRaw
        {
            set { this.inRaw = value; }
            get { return this.inRaw; }
        }

        public double[] OutRaw
        {
            set { this.outRaw = value; }
            get { return this.outRaw; }
        }

        /// <summary>
        /// With a plain constructor the flag starts false.
        /// </summary>
        public bool Recalculate
        {
            set { this.recalculate = value; }
            get { return this.recalculate; }
        }
    }

    /// <summary>
    /// Settings for a cross-coupled measurement over several axes. Unlike FRFInput it also carries
    /// custom input and output routing values.
    /// </summary>
    public class FRFCrossCouplingInput
    {
        /// <summary>
        /// The axis list is stored by reference. Its length is not tied to
        /// ExcitationAmplitudePercentIp anywhere in this class.
        /// </summary>
        private int[] axes;
        /// <summary>
        /// This takes the role that LoopType has in FRFInput. With a plain constructor it is the
        /// enum's 0 value.
        /// </summary>
        private FRF_CROSS_COUPLING_TYPE crossCouplingType;
        private FRF_EXCITATION_TYPE excitationType;
        private FRF_CHIRP_TYPE chirpType;
        private FRF_WINDOW_TYPE windowType;
        private FRF_FREQUENCY_DISTRIBUTION_TYPE frequencyDistributionType;
        private FRF_OVERLAP overlap;
        private double start_freq_hz;
        private double end_freq_hz;
        private int freq_per_dec;
        /// <summary>
        /// Holds an array of amplitudes, where FRFInput holds a single value.
        /// </summary>
        private double[] excitationAmplitudePercentIp;
        private int numberOfRepetitions;
        private double highResolutionStart;
        private int highResolutionFreqPerDec;
        private double durationSec;
        private double[] userDefinedExcitationSignal;
        /// <summary>
        /// CustomOutputName and CustomOutputNode form the output routing pair. The name may be
        /// null, and the node defaults to 0.
        /// </summary>
        private string customOutputName;
        private int customOutputNode;
        /// <summary>
        /// The input routing pair works the same way as the output pair. Scale and offset follow it
        /// and default to 0.0, because no initializers exist.
        /// </summary>
        private string customInputName;
        private int customInputNode;
        private double customInputScale;
        private double customInputOffset;

        /// <summary>
        /// The setter keeps the caller's array. Changing its elements after assignment is visible
        /// through this object.
        /// </summary>
        public int[] Axes
        {
            set { this.axes = value; }
            get { return this.axes; }
        }

        public FRF_CROSS_COUPLING_TYPE CrossCouplingType
        {
            set { this.crossCouplingType = value; }
            get { return this.crossCouplingType; }
        }

        public FRF_EXCITATION_TYPE ExcitationType
        {
            set { this.excitationType = value; }
            get { return this.excitationType; }
        }

        public FRF_CHIRP_TYPE ChirpType
        {
            set { this.chirpType = value; }
            get { return this.chirpType; }
        }

        public FRF_WINDOW_TYPE WindowType
        {
            set { this.windowType = value; }
            get { return this.windowType; }
        }

        public FRF_FREQUENCY_DISTRIBUTION_TYPE FrequencyDistributionType
        {
            set { this.frequencyDistributionType = value; }
            get { return this.frequencyDistributionType; }
        }

        public FRF_OVERLAP Overlap
        {
            set { this.overlap = value; }
            get { return this.overlap; }
        }

        public double StartFreqHz
        {
            set { this.start_freq_hz = value; }
            get { return this.start_freq_hz; }
        }

        public double EndFreqHz
        {
            set { this.end_freq_hz = value; }
            get { return this.end_freq_hz; }
        }

        public int FreqPerDec
        {
            set { this.freq_per_dec = value; }
            get { return this.freq_per_dec; }
        }

        /// <summary>
        /// The array is exposed by reference, like Axes, so element changes through either side are
        /// shared.
        /// </summary>
        public double[] ExcitationAmplitudePercentIp
        {
            set { this.excitationAmplitudePercentIp = value; }
            get { return this.excitationAmplitudePercentIp; }
        }

        public int NumberOfRepetitions
        {
            set { this.numberOfRepetitions = value; }
            get { return this.numberOfRepetitions; }
        }

        public double HighResolutionStart
        {
            set { this.highResolutionStart = value; }
            get { return this.highResolutionStart; }
        }

        public int HighResolutionFreqPerDec
        {
            set { this.highResolutionFreqPerDec = value; }
            get { return this.highResolutionFreqPerDec; }
        }

        public double DurationSec
        {
            set { this.durationSec = value; }
            get { return this.durationSec; }
        }

        public double[] UserDefinedExcitationSignal
        {
            set { this.userDefinedExcitationSignal = value; }
            get { return this.userDefinedExcitationSignal; }
        }

        /// <summary>
        /// No length or content check is made on the name. Null and empty strings are both stored.
        /// </summary>
        public string CustomOutputName
        {
            set { this.customOutputName = value; }
            get { return this.customOutputName; }
        }

        public int CustomOutputNode
        {
            set { this.customOutputNode = value; }
            get { return this.customOutputNode; }
        }

        public string CustomInputName
        {
            set { this.customInputName = value; }
            get { return this.customInputName; }
        }

        public int CustomInputNode
        {
            set { this.customInputNode = value; }
            get { return this.customInputNode; }
        }

        /// <summary>
        /// With no initializer, an unset scale is 0.0, not 1.0.
        /// </summary>
        public double CustomInputScale
        {
            set { this.customInputScale = value; }
            get { return this.customInputScale; }
        }

        public double CustomInputOffset
        {
            set { this.customInputOffset = value; }
            get { return this.customInputOffset; }
        }
    }

    /// <summary>
    /// Sequential layout mirrors the native single-axis output structure; the field order and types
    /// must match it exactly, or PtrToStructure reads every following field at the wrong offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FRF_OUTPUT
    {
        /// <summary>
        /// Each IntPtr points into native memory. CreateFRFOutput passes these response pointers
        /// straight to ConvertIntPtrToFRD without its own zero check.
        /// </summary>
        public IntPtr Plant;
        public IntPtr Controller;
        public IntPtr OpenLoop;
        public IntPtr ClosedLoop;
        public IntPtr Sensitivity;
        public IntPtr Coherence;
        /// <summary>
        /// This pointer is handed to FRF_STABILITY_MARGINS.ConvertIntPtrToFRFStabilityMargins, not
        /// to the FRD conversion, because it points to a different structure.
        /// </summary>
        public IntPtr StabilityMargins;
        /// <summary>
        /// An enum field marshals as its underlying integer, so it takes an integer-sized slot
        /// between the pointer fields.
        /// </summary>
        public FRF_LOOP_TYPE LoopType;
        /// <summary>
        /// OutRaw comes before InRaw in this layout, so swapping these declarations would swap the
        /// two signals on the managed side.
        /// </summary>
        public IntPtr OutRaw;
        public IntPtr InRaw;
        /// <summary>
        /// One count covers both OutRaw and InRaw; both native buffers are read with this same
        /// length.
        /// </summary>
        public Int32 BufferSize;
        /// <summary>
        /// This is an inline double, not a pointer, unlike the cross-coupling layout, where the
        /// amplitude is a pointer to an array.
        /// </summary>
        public double ExcitationAmplitude;
        /// <summary>
        /// This pointer may be zero. CreateFRFOutput tests it before converting either
        /// velocity-to-position field.
        /// </summary>
        public IntPtr PlantVelocityToPosition;
        public IntPtr CoherenceVelocityToPosition;

        /// <summary>
        /// Builds a managed FRFOutput from a pointer to the native structure. The raw signals are
        /// copied into new managed arrays, and each response is converted through
        /// FRD_Struct.ConvertIntPtrToFRD.
        /// </summary>
        internal static FRFOutput CreateFRFOutput(IntPtr frfOutput)
        {
            // The managed copy of the structure keeps the native pointers as plain values, so the
            // memory they address must stay valid until every conversion below has run.
            FRF_OUTPUT frfOutputStructure;
            double[] outRaw;
            // PtrToStructure reads the fields in declaration order from the given address. A zero
            // pointer here cannot be dereferenced.
            frfOutputStructure = (FRF_OUTPUT)Marshal.PtrToStructure(frfOutput, typeof(FRF_OUTPUT));
            outRaw = null;
            // When BufferSize is zero or negative, no copy is attempted and OutRaw stays null.
            if (frfOutputStructure.BufferSize > 0)
            {
                outRaw = new double[frfOutputStructure.BufferSize];
                // Marshal.Copy reads BufferSize doubles. For example, a size of 4 copies 32 bytes
                // into a new managed array, which the result then owns apart from native memory.
                Marshal.Copy(frfOutputStructure.OutRaw, outRaw, 0, frfOutputStructure.BufferSize);
            }
            double[] inRaw = null;
            // Uses the same BufferSize as OutRaw, so InRaw is either null together with OutRaw or
            // has the same length.
            if (frfOutputStructure.BufferSize > 0)
            {
                inRaw = new double[frfOutputStructure.BufferSize];
                // The copy reads from the InRaw pointer with the OutRaw count, so the native side
                // must supply at least BufferSize values in each buffer.
                Marshal.Copy(frfOutputStructure.InRaw, inRaw, 0, frfOutputStructure.BufferSize);
            }
            // Every response field here is converted unconditionally. Only the two
            // velocity-to-position fields are guarded, below.
            var fRFOutput = new FRFOutput()
            {
                OutRaw = outRaw,
                InRaw = inRaw,
                LoopType = frfOutputStructure.LoopType,
                ExcitationAmplitude = frfOutputStructure.ExcitationAmplitude,
                ClosedLoop = FRD_Struct.ConvertIntPtrToFRD(frfOutputStructure.ClosedLoop),
                Coherence = FRD_Struct.ConvertIntPtrToFRD(frfOutputStructure.Coherence),
                Controller = FRD_Struct.ConvertIntPtrToFRD(frfOutputStructure.Controller),
                OpenLoop = FRD_Struct.ConvertIntPtrToFRD(frfOutputStructure.OpenLoop),
                Plant = FRD_Struct.ConvertIntPtrToFRD(frfOutputStructure.Plant),
                Sensitivity = FRD_Struct.ConvertIntPtrToFRD(frfOutputStructure.Sensitivity),
                StabilityMargins = FRF_STABILITY_MARGINS.ConvertIntPtrToFRFStabilityMargins(frfOutputStructure.StabilityMargins)
            };
            // Only a non-null PlantVelocityToPosition pointer triggers conversion, and
            // CoherenceVelocityToPosition is converted under the same condition. Otherwise both
            // properties remain null on the result.
            if (frfOutputStructure.PlantVelocityToPosition != IntPtr.Zero)
            {
                // Both assignments depend on the plant pointer alone. The coherence pointer is not
                // checked separately before it is converted.
                fRFOutput.PlantVelocityToPosition = FRD_Struct.ConvertIntPtrToFRD(frfOutputStructure.PlantVelocityToPosition);
                fRFOutput.CoherenceVelocityToPosition = FRD_Struct.ConvertIntPtrToFRD(frfOutputStructure.CoherenceVelocityToPosition);
            }
            return fRFOutput;
        }
    }

    /// <summary>
    /// Sequential layout with field order matching the native cross-coupling output; MatrixSize and
    /// CrossCouplingType are private but still occupy their slots, so they cannot be removed or
    /// moved without shifting every later field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FRF_CROSS_COUPLING_OUTPUT
    {
        /// <summary>
        /// The layout order differs from FRF_OUTPUT, with CharacteristicPolynomial in the third
        /// slot and coherence split into PS and S. Each layout must be read with its own structure
        /// type.
        /// </summary>
        public IntPtr Plant;
        public IntPtr Controller;
        public IntPtr CharacteristicPolynomial;
        public IntPtr ClosedLoop;
        public IntPtr Sensitivity;
        public IntPtr CoherencePS;
        public IntPtr CoherenceS;
        public IntPtr RGA;
        public IntPtr StabilityMargins;
        /// <summary>
        /// The field is private but is still read inside CreateFRFOutput, since that method belongs
        /// to the same struct.
        /// </summary>
        private FRF_CROSS_COUPLING_TYPE CrossCouplingType;
        /// <summary>
        /// This points to an array of MatrixSize doubles, one per entry, not a single value.
        /// </summary>
        public IntPtr ExcitationAmplitude;
        /// <summary>
        /// MatrixSize is the side length of every square matrix below, and the count of excitation
        /// amplitudes.
        /// </summary>
        private int MatrixSize;

        /// <summary>
        /// Converts a native cross-coupling result into managed square matrices of FRD. Throws
        /// RALNONOException when MatrixSize is zero or negative, so callers never receive an empty
        /// matrix result.
        /// </summary>
        internal static FRFCrossCouplingOutput CreateFRFOutput(IntPtr frfOutput)
        {
            // The structure is copied from native memory before the size check, so the size can
            // only be judged after this read.
            FRF_CROSS_COUPLING_OUTPUT frfOutputStructure = (FRF_CROSS_COUPLING_OUTPUT)Marshal.PtrToStructure(frfOutput, typeof(FRF_CROSS_COUPLING_OUTPUT));

            // Any positive size is accepted. No upper bound is checked before the arrays and reads
            // below are sized from it.
            int matrixSize = frfOutputStructure.MatrixSize;
            // A size of 1 still takes this path and yields 1×1 matrices.
            if (matrixSize > 0)
            {
                // Define FRD 2D arrays:
                FRD[,] plant = new FRD[matrixSize, matrixSize];
                // The seven matrices share one shape, so the loop can fill all of them at each row
                // and column.
                FRD[,] controller = new FRD[matrixSize, matrixSize];
                FRD[,] closedLoop = new FRD[matrixSize, matrixSize];
                FRD[,] sensitivity = new FRD[matrixSize, matrixSize];
                FRD[,] coherencePS = new FRD[matrixSize, matrixSize];
                FRD[,] coherenceS = new FRD[matrixSize, matrixSize];
                FRD[,] RGAMatrix = new FRD[matrixSize, matrixSize];
                // The array is allocated even when the native pointer is zero, so its length
                // always equals matrixSize.
                double[] excitationAmplitude = new double[matrixSize];

                // Copy result
                int frdSize = Marshal.SizeOf(typeof(FRD_Struct));
                // Each matrix pointer is read as a contiguous row-major array of
                // matrixSize*matrixSize FRD_Struct entries. All seven matrices share the same
                // index arithmetic.
                for (int rowIdx = 0; rowIdx < matrixSize; rowIdx++)
                    for (int colIdx = 0; colIdx < matrixSize; colIdx++)
                    {
                        // Row-major offset: with matrixSize 3, row 1 col 2 gives 1*3+2 = 5, so the
                        // element starts 5*frdSize bytes past the base pointer.
                        int linearCoor = rowIdx * matrixSize + colIdx;
                        // The addresses are computed through ToInt64 so the offset arithmetic does
                        // not truncate on 64-bit processes.
                        IntPtr[] pointerArray = new IntPtr[]{
                            new IntPtr(frfOutputStructure.Plant.ToInt64() + linearCoor * frdSize),
                            new IntPtr(frfOutputStructure.Controller.ToInt64() + linearCoor * frdSize),
                            new IntPtr(frfOutputStructure.ClosedLoop.ToInt64() + linearCoor * frdSize),
                            new IntPtr(frfOutputStructure.Sensitivity.ToInt64() + linearCoor * frdSize),
                            new IntPtr(frfOutputStructure.CoherencePS.ToInt64() + linearCoor * frdSize),
                            new IntPtr(frfOutputStructure.CoherenceS.ToInt64() + linearCoor * frdSize),
                            new IntPtr(frfOutputStructure.RGA.ToInt64() + linearCoor * frdSize)
                        };
                        // The index into pointerArray follows its construction order: 0 plant, 1
                        // controller, 2 closed loop, 3 sensitivity, 4 coherence PS, 5 coherence S,
                        // 6 RGA. Reordering either list mismatches the matrices.
                        plant[rowIdx, colIdx] = FRD_Struct.ConvertIntPtrToFRD(pointerArray[0]);
                        controller[rowIdx, colIdx] = FRD_Struct.ConvertIntPtrToFRD(pointerArray[1]);
                        closedLoop[rowIdx, colIdx] = FRD_Struct.ConvertIntPtrToFRD(pointerArray[2]);
                        sensitivity[rowIdx, colIdx] = FRD_Struct.ConvertIntPtrToFRD(pointerArray[3]);
                        coherencePS[rowIdx, colIdx] = FRD_Struct.ConvertIntPtrToFRD(pointerArray[4]);
                        coherenceS[rowIdx, colIdx] = FRD_Struct.ConvertIntPtrToFRD(pointerArray[5]);
                        RGAMatrix[rowIdx, colIdx] = FRD_Struct.ConvertIntPtrToFRD(pointerArray[6]);
                    }
                // With a null pointer the array keeps its default zeros, still of length
                // matrixSize, so ExcitationAmplitude is never null when a result is returned.
                if (frfOutputStructure.ExcitationAmplitude != IntPtr.Zero)
                    Marshal.Copy(frfOutputStructure.ExcitationAmplitude, excitationAmplitude, 0, matrixSize);

                // CharacteristicPolynomial is a single FRD rather than a matrix, so it is
                // converted directly from its pointer without the element offset loop.
                return new FRFCrossCouplingOutput
                {
                    Plant = plant,
                    Controller = controller,
                    CharacteristicPolynomial = FRD_Struct.ConvertIntPtrToFRD(frfOutputStructure.CharacteristicPolynomial),
                    ClosedLoop = closedLoop,
                    Sensitivity = sensitivity,
                    CoherencePS = coherencePS,
                    CoherenceS = coherenceS,
                    RGA = RGAMatrix,
                    StabilityMargins = FRF_STABILITY_MARGINS.ConvertIntPtrToFRFStabilityMargins(frfOutputStructure.StabilityMargins),
                    CrossCouplingType = frfOutputStructure.CrossCouplingType,
                    ExcitationAmplitude = excitationAmplitude,
                    MatrixSize = matrixSize
                };
            }
            // The exception is reached only when matrixSize is zero or negative. No partial output
            // object is built first.
            throw new RALNONOException(ErrorCodes.ACSC_FRF_GENERAL_ERROR, "Wrong FRF cross coupling output structure received.");
        }
    }

    /// <summary>
    /// Managed single-axis result. PlantVelocityToPosition and CoherenceVelocityToPosition may be
    /// null when the native result did not supply them.
    /// </summary>
    public class FRFOutput
    {
        /// <summary>
        /// When built by FRF_OUTPUT.CreateFRFOutput, each FRD here is the result of converting the
        /// matching native pointer.
        /// </summary>
        private FRD plant;
        /// <summary>
        /// This stays null unless the native plant velocity-to-position pointer was non-zero.
        /// </summary>
        private FRD plantVelocityToPosition;
        private FRD controller;
        private FRD openLoop;
        private FRD closedLoop;
        private FRD sensitivity;
        private FRD coherence;
        private FRD coherenceVelocityToPosition;
        /// <summary>
        /// The margins come from their own conversion routine, not from FRD conversion.
        /// </summary>
        private FRFStabilityMargins stabilityMargins;
        private FRF_LOOP_TYPE loopType;
        /// <summary>
        /// When filled by CreateFRFOutput, these arrays are fresh copies, so writing into them does
        /// not touch native memory.
        /// </summary>
        private double[] inRaw;
        private double[] outRaw;
        /// <summary>
        /// This is a single value copied from the native structure, where the cross-coupling result
        /// holds an array.
        /// </summary>
        private double excitationAmplitude;

        public FRD Plant
        {
            get
            {
                return this.plant;
            }
            set
            {
                this.plant = value;
            }
        }

        public FRD PlantVelocityToPosition
        {
            get
            {
                return this.plantVelocityToPosition;
            }
            set
            {
                this.plantVelocityToPosition = value;
            }
        }

        public FRD Controller
        {
            get
            {
                return this.controller;
            }
            set
            {
                this.controller = value;
            }
        }

        public FRD OpenLoop
        {
            get
            {
                return this.openLoop;
            }
            set
            {
                this.openLoop = value;
            }
        }

        public FRD ClosedLoop
        {
            get
            {
                return this.closedLoop;
            }
            set
            {
                this.closedLoop = value;
            }
        }

        public FRD Sensitivity
        {
            get
            {
                return this.sensitivity;
            }
            set
            {
                this.sensitivity = value;
            }
        }

        public FRD Coherence
        {
            get
            {
            return this.coherence;
        }
            set
            {
            this.coherence = value;
        }
    }

    /// <summary>
    /// This is set only together with PlantVelocityToPosition. After conversion, the two are either
    /// both assigned or both left null.
    /// </summary>
    public FRD CoherenceVelocityToPosition
        {
            get
            {
                return this.coherenceVelocityToPosition;
            }
            set
            {
                this.coherenceVelocityToPosition = value;
            }
        }

        public FRFStabilityMargins StabilityMargins
        {
            get
            {
                return this.stabilityMargins;
            }
            set
            {
                this.stabilityMargins = value;
            }
        }

        public FRF_LOOP_TYPE LoopType
        {
            get
            {
                return this.loopType;
            }
            set
            {
                this.loopType = value;
            }
        }

        /// <summary>
        /// InRaw has the same length as OutRaw whenever both come from one native result.
        /// </summary>
        public double[] InRaw
        {
            set { this.inRaw = value; }
            get { return this.inRaw; }
        }

        public double[] OutRaw
        {
            set { this.outRaw = value; }
            get { return this.outRaw; }
        }

        public double ExcitationAmplitude
        {
            set { this.excitationAmplitude = value; }
            get { return this.excitationAmplitude; }
        }
    }

    /// <summary>
    /// Managed cross-coupling result. Each FRD[,] is square with side MatrixSize, indexed [row,
    /// column] in the same row-major order used when reading the native data.
    /// </summary>
    public class FRFCrossCouplingOutput
    {
        /// <summary>
        /// Each matrix is indexed [row, column], and its element at [r, c] came from native element
        /// r*MatrixSize+c.
        /// </summary>
        private FRD[,] plant;
        private FRD[,] controller;
        /// <summary>
        /// This is a single FRD, not a matrix, because the conversion reads it once from its
        /// pointer.
        /// </summary>
        private FRD characteristicPolynomial;
        private FRD[,] closedLoop;
        private FRD[,] sensitivity;
        private FRD[,] coherencePS;
        private FRD[,] coherenceS;
        /// <summary>
        /// The rga field backs the RGA property, which the conversion fills from the native RGA
        /// pointer.
        /// </summary>
        private FRD[,] rga;
        private FRFStabilityMargins stabilityMargins;
        private FRF_CROSS_COUPLING_TYPE crossCouplingType;
        /// <summary>
        /// When built by conversion, this holds MatrixSize values, and it is all zeros if the
        /// native amplitude pointer was zero.
        /// </summary>
        private double[] excitationAmplitude;
        /// <summary>
        /// The conversion sets this only after the size check passed, so a converted result always
        /// has a positive size.
        /// </summary>
        private int matrixSize;

        /// <summary>
        /// The setter accepts any array. Assigning one of another shape is not checked against
        /// MatrixSize.
        /// </summary>
        public FRD[,] Plant
        {
            get
            {
                return this.plant;
            }
            set
            {
                this.plant = value;
            }
        }

        public FRD[,] Controller
        {
            get
            {
                return this.controller;
            }
            set
            {
                this.controller = value;
            }
        }

        public FRD CharacteristicPolynomial
        {
            get
            {
                return this.characteristicPolynomial;
            }
            set
            {
                this.characteristicPolynomial = value;
            }
        }

        public FRD[,] ClosedLoop
        {
            get
            {
                return this.closedLoop;
            }
            set
            {
                this.closedLoop = value;
            }
        }

        public FRD[,] Sensitivity
        {
            get
            {
                return this.sensitivity;
            }
            set
            {
                this.sensitivity = value;
            }
        }

        public FRD[,] CoherencePS
        {
            get
            {
                return this.coherencePS;
            }
            set
            {
                this.coherencePS = value;
            }
        }

        public FRD[,] CoherenceS
        {
            get
            {
                return this.coherenceS;
            }
            set
            {
                this.coherenceS = value;
            }
        }

        public FRD[,] RGA
        {
            get
            {
                return this.rga;
            }
            set
            {
                this.rga = value;
            }
        }

        public FRFStabilityMargins StabilityMargins
        {
            get
            {
                return this.stabilityMargins;
            }
            set
            {
                this.stabilityMargins = value;
            }
        }

        public FRF_CROSS_COUPLING_TYPE CrossCouplingType
        {
            get
            {
                return this.crossCouplingType;
            }
            set
            {
                this.crossCouplingType = value;
            }
        }

        public double[] ExcitationAmplitude
        {
            set { this.excitationAmplitude = value; }
            get { return this.excitationAmplitude; }
        }

        /// <summary>
        /// Setting MatrixSize does not resize or check the matrices. It is a stored number only.
        /// </summary>
        public int MatrixSize
        {
            set { this.matrixSize = value; }
            get { return this.matrixSize; }
        }
    }

    /// <summary>
    /// Inputs for a recalculation based on a measured velocity-to-position plant over a frequency
    /// range.
    /// </summary>
    public class FrfCalculateSlvratData
    {
        /// <summary>
        /// The FRD reference is kept as given. Nothing here checks that it covers the frequency
        /// range below.
        /// </summary>
        private FRD plantVelocityToPosition;
        /// <summary>
        /// StartFrequencyHz and EndFrequencyHz are stored independently, with no check that start
        /// is below end.
        /// </summary>
        private double startFrequencyHz;
        private double endFrequencyHz;

        public FRD PlantVelocityToPosition
        {
            get
            {
                return this.plantVelocityToPosition;
            }
            set
            {
                this.plantVelocityToPosition = value;
            }
        }

        public double StartFrequencyHz
        {
            get
            {
                return this.startFrequencyHz;
            }
            set
            {
                this.startFrequencyHz = value;
            }
        }

        public double EndFrequencyHz
        {
            get
            {
                return this.endFrequencyHz;
            }
            set
            {
                this.endFrequencyHz = value;
            }
        }
}

    /// <summary>
    /// Inputs for recalculating loop responses from a measured plant and servo parameters.
    /// MeasureLoopType is the loop the plant was measured in, and TargetLoopType is the loop to
    /// compute.
    /// </summary>
    public class FrfCalculateLoopData
    {
        /// <summary>
        /// Plant and PlantVelocityToPosition are separate references, and either may be null.
        /// </summary>
        private FRD plant;
        private FRD plantVelocityToPosition;
        /// <summary>
        /// The servo parameters are held by reference, so later changes to that object are visible
        /// here.
        /// </summary>
        private ServoParameters servoParameters;
        /// <summary>
        /// With a plain constructor the data type is the enum's 0 value, since there are no
        /// initializers.
        /// </summary>
        private FRF_DATA_TYPE dataType;
        /// <summary>
        /// MeasureLoopType and TargetLoopType may hold the same value. Nothing in this class
        /// requires them to differ.
        /// </summary>
        private FRF_LOOP_TYPE measureLoopType;
        private FRF_LOOP_TYPE targetLoopType;

        public FRD Plant
        {
            get
            {
                return this.plant;
            }
            set
            {
                this.plant = value;
            }
        }

        public FRD PlantVelocityToPosition
        {
            get
            {
                return this.plantVelocityToPosition;
            }
            set
            {
                this.plantVelocityToPosition = value;
            }
        }

        public ServoParameters ServoParameters
        {
            get
            {
                return this.servoParameters;
            }
            set
            {
                this.servoParameters = value;
            }
        }

        public FRF_DATA_TYPE DataType
        {
            get
            {
                return this.dataType;
            }
            set
            {
                this.dataType = value;
            }
        }

        public FRF_LOOP_TYPE MeasureLoopType
        {
            get
            {
                return this.measureLoopType;
            }
            set
            {
                this.measureLoopType = value;
            }
        }

        public FRF_LOOP_TYPE TargetLoopType
        {
            get
            {
                return this.targetLoopType;
            }
            set
            {
                this.targetLoopType = value;
            }
        }
    }
}
