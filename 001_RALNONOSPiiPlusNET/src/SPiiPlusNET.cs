/*
 * Defines the managed side of a frequency-response measurement: two public parameter classes the
 * caller fills through get/set properties, and two internal structs with sequential, 8-byte-packed
 * layout whose IntPtr fields refer to vectors of doubles held in unmanaged memory.
 * FRFInput.CreateDefault gives a filled single-axis request. FRFCrossCouplingInput has only a bare
 * constructor, so every field starts at its CLR default until set. Each struct has a static
 * UnmarshalToPublic(IntPtr) that maps a native block to a public output type. Every accessor
 * carries NoInlining, so the JIT keeps each one as a real call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Parameters for one single-axis measurement. The class only stores values: no setter checks
    /// ranges, order (for example StartFreqHz below EndFreqHz) or array lengths.
    /// </summary>
    public class FRFInput
    {
        /// <summary>
        /// Single axis index. CreateDefault sets it to 0, which is also what the bare constructor
        /// leaves.
        /// </summary>
        private int mAxis;
        private FRF_LOOP_TYPE mLoopType;
        private FRF_EXCITATION_TYPE mExcitationType;
        private FRF_CHIRP_TYPE mChirpType;
        private FRF_WINDOW_TYPE mWindowType;
        private FRF_FREQUENCY_DISTRIBUTION_TYPE mFrequencyDistributionType;
        private FRF_OVERLAP mOverlap;
        /// <summary>
        /// Frequency band in Hz. CreateDefault sets the start to -1 and the end to 2000.
        /// </summary>
        private double mStartFreqHz;
        private double mEndFreqHz;
        private int mFreqPerDec;
        /// <summary>
        /// Scalar here, unlike the per-axis double[] of the same name in FRFCrossCouplingInput.
        /// </summary>
        private double mExcitationAmplitudePercentIp;
        private int mNumberOfRepetitions;
        private double mHighResolutionStart;
        private int mHighResolutionFreqPerDec;
        private double mDurationSec;
        /// <summary>
        /// Holds whatever array reference is assigned, so later changes the caller makes to that
        /// array are seen here.
        /// </summary>
        private double[] mUserDefinedExcitationSignal;
        /// <summary>
        /// CreateDefault sets this to true. The bare constructor leaves it false.
        /// </summary>
        private bool mRecalculate;

        /// <summary>
        /// Raw vectors exposed through InRaw and OutRaw. CreateDefault never assigns them, so they
        /// stay null until a caller sets them.
        /// </summary>
        private double[] mInRaw;
        private double[] mOutRaw;


        /// <summary>
        /// Use FRFInput.CreateDefault() instead of this constructor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FRFInput()
        {

        }
        /// <summary>
        /// Creates a new FRFInput instance and populates it with the defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FRFInput CreateDefault()
        {
            // The bare constructor leaves enums at zero, numbers at 0, arrays at null and
            // Recalculate at false. Every line below replaces those values except InRaw and
            // OutRaw.
            FRFInput ret = new FRFInput();

            // Axis 0 is set explicitly even though it equals the field default, so all scalar
            // defaults can be read in one place.
            ret.Axis = 0;
            ret.LoopType = FRF_LOOP_TYPE.FRF_CURRENT_LOOP;
            ret.ExcitationType = FRF_EXCITATION_TYPE.FRF_CHIRP;
            ret.ChirpType = FRF_CHIRP_TYPE.FRF_LOGARITHMIC_CHIRP;
            ret.WindowType = FRF_WINDOW_TYPE.FRF_TUKEY_WINDOW;
            ret.FrequencyDistributionType = FRF_FREQUENCY_DISTRIBUTION_TYPE.FRF_INVERSE_SQUARE;
            ret.Overlap = FRF_OVERLAP.FRF_OVERLAP_LOW;
            ret.StartFreqHz = -1;                //-1 is the Probe default
            ret.EndFreqHz = 2000; 
            ret.FreqPerDec = 100;
            ret.ExcitationAmplitudePercentIp = -1;    //-1 is the Probe default 
            // These three defaults are 0, not the -1 used for StartFreqHz,
            // ExcitationAmplitudePercentIp and DurationSec. A caller testing for -1 will not find
            // it on these fields.
            ret.NumberOfRepetitions = 0;
            ret.HighResolutionStart = 0;
            ret.HighResolutionFreqPerDec = 0;
            // The second semicolon is an empty statement and has no effect.
            ret.DurationSec = -1;;                   //-1 is the Probe default
            // With null here, nothing of the caller's is supplied for the signal unless they
            // assign an array.
            ret.UserDefinedExcitationSignal = null;
            // This is the only bool in the class. Its default differs from the constructor's
            // false, so objects built with new FRFInput() and with CreateDefault() differ here.
            ret.Recalculate = true;

            // A new instance is returned on each call. Callers can change it without touching
            // other defaults objects.
            return ret;
        }

        /// <summary>
        /// The property and its backing field share a name apart from the m prefix. The same
        /// pattern holds for every property in both classes.
        /// </summary>
        public int Axis
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mAxis; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mAxis = value; }
        }

        public FRF_LOOP_TYPE LoopType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mLoopType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mLoopType = value; }
        }

        public FRF_EXCITATION_TYPE ExcitationType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mExcitationType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mExcitationType = value; }
        }

        public FRF_CHIRP_TYPE ChirpType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mChirpType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mChirpType = value; }
        }

        public FRF_WINDOW_TYPE WindowType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mWindowType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mWindowType = value; }
        }

        public FRF_FREQUENCY_DISTRIBUTION_TYPE FrequencyDistributionType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mFrequencyDistributionType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mFrequencyDistributionType = value; }
        }

        public FRF_OVERLAP Overlap
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mOverlap; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mOverlap = value; }
        }

        public double StartFreqHz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mStartFreqHz; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mStartFreqHz = value; }
        }

        public double EndFreqHz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mEndFreqHz; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mEndFreqHz = value; }
        }

        public int FreqPerDec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mFreqPerDec; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mFreqPerDec = value; }
        }

        public double ExcitationAmplitudePercentIp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mExcitationAmplitudePercentIp; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mExcitationAmplitudePercentIp = value; }
        }

        public int NumberOfRepetitions
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mNumberOfRepetitions; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mNumberOfRepetitions = value; }
        }

        public double HighResolutionStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mHighResolutionStart; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mHighResolutionStart = value; }
        }

        public int HighResolutionFreqPerDec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mHighResolutionFreqPerDec; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mHighResolutionFreqPerDec = value; }
        }

        public double DurationSec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mDurationSec; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mDurationSec = value; }
        }

        /// <summary>
        /// Array-valued property. The getter returns the stored reference, not a copy.
        /// </summary>
        public double[] UserDefinedExcitationSignal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mUserDefinedExcitationSignal; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mUserDefinedExcitationSignal = value; }
        }

        /// <summary>
        /// The getter returns the stored reference as is, so writes through the returned array
        /// reach this object.
        /// </summary>
        public double[] InRaw
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mInRaw; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mInRaw = value; }
        }
        public double[] OutRaw
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mOutRaw; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mOutRaw = value; }
        }
        /// <summary>
        /// Exposed under the same name CreateDefault uses, so setting it after CreateDefault
        /// overrides the true default.
        /// </summary>
        public bool Recalculate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mRecalculate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mRecalculate = value; }
        }
    }

    /// <summary>
    /// Sequential layout with Pack = 8 fixes field order and alignment so the struct can overlay a
    /// native block. Reordering, adding or removing fields, private ones included, shifts every
    /// later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct FRF_OUTPUT
    {
        /// <summary>
        /// No field in this struct holds an element count for these vectors.
        /// </summary>
        public IntPtr magnitudeDb; // pointer to double data type - dynamic vector
        public IntPtr phaseDeg; // pointer to double data type - dynamic vector
        public IntPtr coherence;// pointer to double data type - dynamic vector
        public IntPtr magnitudeRaw; // pointer to double data type - dynamic vector
        public IntPtr phaseRaw; // pointer to double data type - dynamic vector
        public IntPtr axisPosArray; // pointer to double data type - dynamic vector
        public IntPtr axisFreqHz; // pointer to double data type - dynamic vector

        /// <summary>
        /// An enum placed between pointer fields. Its size comes from the enum's underlying type,
        /// which sets the offset of positionPtr.
        /// </summary>
        public FRF_LOOP_TYPE loopType; // open or current loop

        public IntPtr positionPtr; // pointer to double data type - dynamic vector
        public IntPtr valvePtr; // pointer to double data type - dynamic vector
        /// <summary>
        /// In a 64-bit process with an int-sized loopType, the pointers fill offsets 0 to 48,
        /// loopType sits at 56, positionPtr at 64, valvePtr at 72 and rate at 80. Pack = 8 then
        /// aligns scale to 88, leaving 4 bytes of padding after rate.
        /// </summary>
        public int rate;    // sample rate in [Hz] 
        public double scale;
        /// <summary>
        /// OutRaw and InRaw come last here, after scale. FRF_CROSS_COUPLING_OUTPUT places them
        /// directly after valvePtr, so the two layouts are not interchangeable.
        /// </summary>
        public IntPtr OutRaw;
        public IntPtr InRaw;


        /// <summary>
        /// Takes a pointer to a native block laid out like this struct and is meant to yield the
        /// public FRFOutput type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static FRFOutput UnmarshalToPublic(IntPtr ptr)
        {
            return null;
        }
    }


    /// <summary>
    /// Parameters for a measurement spanning several axes. It has no CreateDefault, so every enum
    /// starts at zero, every number at 0 and every array and string at null until assigned.
    /// </summary>
    public class FRFCrossCouplingInput
    {
        private FRF_CROSS_COUPLING_TYPE mCrossCouplingType;
        private FRF_EXCITATION_TYPE mExcitationType;
        private FRF_CHIRP_TYPE mChirpType;
        private FRF_WINDOW_TYPE mWindowType;
        private FRF_FREQUENCY_DISTRIBUTION_TYPE mFrequencyDistributionType;
        private FRF_OVERLAP mOverlap;
        private double mStartFreqHz;
        private double mEndFreqHz;
        private int mFreqPerDec;
        private int mNumberOfRepetitions;
        private double mHighResolutionStart;
        private int mHighResolutionFreqPerDec;
        private double mDurationSec;
        private double[] mUserDefinedExcitationSignal;
        /// <summary>
        /// The custom output and input are each described by a name plus an int node. The input
        /// also carries a scale and an offset.
        /// </summary>
        private string mCustomOutputName;
        private int mCustomOutputNode;
        private string mCustomInputName;
        private int mCustomInputNode;
        /// <summary>
        /// Backing fields for the customInputScale and customInputOffset properties. Those
        /// properties start with a lower-case letter, unlike the rest of the class.
        /// </summary>
        private double mCustomInputScale;
        private double mCustomInputOffset;

        /// <summary>
        /// Axis list for the run. Stored by reference, with no copy or length check.
        /// </summary>
        private int[] mAxes;
        /// <summary>
        /// One amplitude per entry, as an array, where FRFInput holds a single double.
        /// </summary>
        private double[] mExcitationAmplitudePercentIp;

        /// <summary>
        /// The setter accepts null and arrays of any length, including empty ones.
        /// </summary>
        public int[] Axes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mAxes; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mAxes = value; }
        }
        public FRF_CROSS_COUPLING_TYPE CrossCouplingType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCrossCouplingType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCrossCouplingType = value; }
        }
        public FRF_EXCITATION_TYPE ExcitationType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mExcitationType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mExcitationType = value; }
        }
        public FRF_CHIRP_TYPE ChirpType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mChirpType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mChirpType = value; }
        }
        public FRF_WINDOW_TYPE WindowType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mWindowType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mWindowType = value; }
        }
        public FRF_FREQUENCY_DISTRIBUTION_TYPE FrequencyDistributionType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mFrequencyDistributionType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mFrequencyDistributionType = value; }
        }
        public FRF_OVERLAP Overlap
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mOverlap; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mOverlap = value; }
        }
        public double StartFreqHz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mStartFreqHz; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mStartFreqHz = value; }
        }
        public double EndFreqHz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mEndFreqHz; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mEndFreqHz = value; }
        }
        public int FreqPerDec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mFreqPerDec; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mFreqPerDec = value; }
        }
        /// <summary>
        /// The getter returns the stored array itself, so index writes by a caller change this
        /// object's values.
        /// </summary>
        public double[] ExcitationAmplitudePercentIp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mExcitationAmplitudePercentIp; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mExcitationAmplitudePercentIp = value; }
        }
        public int NumberOfRepetitions
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mNumberOfRepetitions; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mNumberOfRepetitions = value; }
        }
        public double HighResolutionStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mHighResolutionStart; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mHighResolutionStart = value; }
        }
        public int HighResolutionFreqPerDec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mHighResolutionFreqPerDec; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mHighResolutionFreqPerDec = value; }
        }
        public double DurationSec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mDurationSec; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mDurationSec = value; }
        }
        public double[] UserDefinedExcitationSignal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mUserDefinedExcitationSignal; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mUserDefinedExcitationSignal = value; }
        }
        public string CustomOutputName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCustomOutputName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCustomOutputName = value; }
        }
        public int CustomOutputNode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCustomOutputNode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCustomOutputNode = value; }
        }
        public string CustomInputName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCustomInputName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCustomInputName = value; }
        }
        public int CustomInputNode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCustomInputNode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCustomInputNode = value; }
        }
        /// <summary>
        /// Reads and writes mCustomInputScale with no range check, so 0 or negative values are kept
        /// as given.
        /// </summary>
        public double customInputScale
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCustomInputScale; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCustomInputScale = value; }
        }
        /// <summary>
        /// Reads and writes mCustomInputOffset, the companion to customInputScale.
        /// </summary>
        public double customInputOffset
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCustomInputOffset; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCustomInputOffset = value; }
        }

        /// <summary>
        /// Leaves every field at its CLR default. Unlike FRFInput, this class has no factory that
        /// fills in defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FRFCrossCouplingInput()
        {

        }
    }

    /// <summary>
    /// Layout mirror for the cross-coupling result, with the same sequential, 8-byte-packed rules
    /// as FRF_OUTPUT. Its field order differs from FRF_OUTPUT, so the two cannot share a pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct FRF_CROSS_COUPLING_OUTPUT
    {
        public IntPtr magnitudeDb;  // pointer to double data type - dynamic vector
        public IntPtr phaseDeg;     // pointer to double data type - dynamic vector
        public IntPtr coherence;    // pointer to double data type - dynamic vector
        public IntPtr magnitudeRaw; // pointer to double data type - dynamic vector
        public IntPtr phaseRaw;     // pointer to double data type - dynamic vector
        /// <summary>
        /// Position and valve pointers come right after the five result vectors here, with no axis
        /// or frequency vectors in between as in FRF_OUTPUT.
        /// </summary>
        public IntPtr positionPtr;  // pointer to double data type - dynamic vector
        public IntPtr valvePtr;     // pointer to double data type - dynamic vector
        public IntPtr OutRaw;
        public IntPtr InRaw;        //vector that has the inputs after axis, in axis enum [axis 1] , [axis 2]..
        /// <summary>
        /// Private, yet in a sequential layout it still takes space. Removing it would move
        /// unpropfdata and every field after it.
        /// </summary>
        private FRF_CROSS_COUPLING_TYPE crossCouplingType;
        /// <summary>
        /// The only public field after the private crossCouplingType. Its offset depends on that
        /// enum's size and on 8-byte alignment.
        /// </summary>
        public IntPtr unpropfdata;
        /// <summary>
        /// Private int at the end of the layout. Pack = 8 may add trailing padding after it, so the
        /// struct's total size can exceed the sum of its fields.
        /// </summary>
        private int unpropOutputLength;

        /// <summary>
        /// Takes a pointer to a native block shaped like this struct and is meant to yield the
        /// public FRFCrossCouplingOutput type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static FRFCrossCouplingOutput UnmarshalToPublic(IntPtr ptr)
        {
            return null;
        }
    }

}
