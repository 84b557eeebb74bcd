/*
 * Defines the managed input and result shapes for an analysis call, plus internal structs that
 * read a native result block back into them. FRF_OUTPUT.FromPtr reads the native block and copies
 * its two raw sample arrays. It hands each nested curve pointer to FRD_Struct.FromPointer and the
 * margin pointer to FRF_STABILITY_MARGINS.FromPointer, and each of those copies its own arrays the
 * same way. Because all copying goes through Marshal, the returned objects hold only managed
 * arrays and keep no native pointers. The jitter input and output classes are plain property
 * containers with no conversion code.
 */
using System;
using System.Runtime.InteropServices;


namespace RALNONO.SPiiPlusNET
{
    public class FRFInput
    {
        /// <summary>
        /// Returns whatever Api.CreateDefaultFrfInput builds, so every starting value comes from
        /// that call rather than from this class.
        /// </summary>
        public static FRFInput CreateDefault()
        {
            return Api.CreateDefaultFrfInput();
        }

        public int Axis { get; set; }
        public FRF_LOOP_TYPE LoopType { get; set; }
        public FRF_EXCITATION_TYPE ExcitationType { get; set; }
        public FRF_CHIRP_TYPE ChirpType { get; set; }
        public FRF_WINDOW_TYPE WindowType { get; set; }
        public FRF_FREQUENCY_DISTRIBUTION_TYPE FrequencyDistributionType { get; set; }
        public FRF_OVERLAP Overlap { get; set; }
        public double StartFreqHz { get; set; }
        public double EndFreqHz { get; set; }
        public int FreqPerDec { get; set; }
        public double ExcitationAmplitudePercentIp { get; set; }
        public int NumberOfRepetitions { get; set; }
        public double HighResolutionStart { get; set; }
        public int HighResolutionFreqPerDec { get; set; }
        public double DurationSec { get; set; }
        public double[] UserDefinedExcitationSignal { get; set; }
        public double[] InRaw {get; set;}
        public double[] OutRaw {get; set;}
        public bool Recalculate {get; set;}
    }

    /// <summary>
    /// Mirrors a native result block field by field, and Marshal.PtrToStructure reads it with the
    /// default sequential layout. Field order and types must match the native side exactly, because
    /// reordering or retyping one field shifts the offset of every field after it.
    /// </summary>
    internal struct FRF_OUTPUT
    {
        public IntPtr plantPtr;
        public IntPtr controllerPtr;
        public IntPtr openLoopPtr;
        public IntPtr closedLoopPtr;
        public IntPtr sensitivityPtr;
        public IntPtr coherencePtr;
        public IntPtr stabilityMarginsPtr;
        public FRF_LOOP_TYPE loopType;
        public IntPtr inRawPtr;
        public IntPtr outRawPtr;
        /// <summary>
        /// This one element count is used for both inRawPtr and outRawPtr, so the two raw arrays
        /// always come back with the same length.
        /// </summary>
        public int lengthRaw;
        public double excitationAmplitude;

        /// <summary>
        /// Copies the struct at ptr into managed memory, then copies the two raw arrays and
        /// resolves each nested pointer through its own FromPointer. The FRFOutput it returns holds
        /// only managed copies.
        /// </summary>
        internal static FRFOutput FromPtr(IntPtr ptr)
        {
			FRF_OUTPUT str = (FRF_OUTPUT)Marshal.PtrToStructure(ptr, typeof(FRF_OUTPUT));
            double[] outRaw = null;
            // When lengthRaw is zero or negative, OutRaw and InRaw are left null rather than
            // empty, so callers must test for null. For example, a lengthRaw of 4096 yields two
            // arrays of 4096 doubles each.
            if (str.lengthRaw > 0)
            {
                outRaw = new double[str.lengthRaw];
                Marshal.Copy(str.outRawPtr, outRaw, 0, str.lengthRaw);
            }
            double[] inRaw = null;
            if (str.lengthRaw > 0)
            {
                inRaw = new double[str.lengthRaw];
                Marshal.Copy(str.inRawPtr, inRaw, 0, str.lengthRaw);
            }
            return new FRFOutput()
            {
				OutRaw = outRaw,
				InRaw = inRaw,
				LoopType = str.loopType,
				ExcitationAmplitude = str.excitationAmplitude,
            	ClosedLoop = FRD_Struct.FromPointer(str.closedLoopPtr),
            	Coherence = FRD_Struct.FromPointer(str.coherencePtr),
            	Controller = FRD_Struct.FromPointer(str.controllerPtr),
            	OpenLoop = FRD_Struct.FromPointer(str.openLoopPtr),
            	Plant = FRD_Struct.FromPointer(str.plantPtr),
            	Sensitivity = FRD_Struct.FromPointer(str.sensitivityPtr),
            	StabilityMargins = FRF_STABILITY_MARGINS.FromPointer(str.stabilityMarginsPtr)
            };
        }
    }

    /// <summary>
    /// Managed result built by FRF_OUTPUT.FromPtr. InRaw and OutRaw either have equal length or are
    /// both null.
    /// </summary>
    public class FRFOutput
    {
        public FRD Plant { get; set; }
        public FRD Controller { get; set; }
        public FRD OpenLoop { get; set; }
        public FRD ClosedLoop { get; set; }
        public FRD Sensitivity { get; set; }
        public FRD Coherence { get; set; }
        public FRFStabilityMargins StabilityMargins { get; set; }
        public FRF_LOOP_TYPE LoopType { get; set; }
        public double[] InRaw { get; set; }
        public double[] OutRaw { get; set; }
        public double ExcitationAmplitude { get; set; }
    }

    /// <summary>
    /// Input structure for JitterAnalysis
    /// </summary>
    public class JitterAnalysisInput
    {
        public double[] Jitter { get; set; }
        public int SamplingFrequencyHz { get; set; }
        public double DesiredFrequencyResolutionHz { get; set; }
        public double[] JitterFrequencyBandsCumulativeAmplitudeRMSthreshold { get; set; }   //  (RMS units)
        public double[] FrequencyBandsHz { get; set; }
        public FRF_WINDOW_TYPE WindowType { get; set; }
    }

    /// <summary>
    /// Output structure for JitterAnalysis
    /// </summary>
    public class JitterAnalysisOutput
    {
        /// <summary>
        /// RMS magnitude of each FFT bin
        /// </summary>
        public double[] JitterAmplitudeRMS { get; set; }

        /// <summary>
        /// Cumulative RMS of the jitter. Jitter_Amplitude_RMS[i]=sqrt(2^(sum_0^(i)(Jitter[k]^2)))
        /// </summary>
        public double[] JitterCumulativeAmplitudeRMS { get; set; }

        /// <summary>
        /// The rows of the FFT result vector (for the elimination of DC part in the jitter data)
        /// </summary>
        public double[] FrequencyHz { get; set; }

        /// <summary>
        /// Cumulative RMS of the jitter per frequency band for the eliminated DC part.
        /// The RMS value per bin begin at DC and is common for all bands
        /// </summary>
        public double[] JitterFrequencyBandsCumulativeAmplitudeRMS { get; set; }
        public double[] FrequencyBandsHz { get; set; }
        public bool JitterFrequencyBandsResultBool { get; set; }
        public double JitterRMS { get; set; }
        public double JitterAmplitudePeak2Peak { get; set; }
    }

    /// <summary>
    /// Native layout of one curve: three pointers to parallel double arrays followed by a
    /// pointer-sized unsigned element count. Field order must match the native definition for
    /// PtrToStructure to read it correctly.
    /// </summary>
    internal struct FRD_Struct
    {
        public IntPtr RealPtr;
        public IntPtr ImagPtr;
        public IntPtr FrequencyPtr;
        public UIntPtr Length;

        /// <summary>
        /// Reads the struct at ptr and copies all three arrays using the same length, so Real[i],
        /// Imag[i] and FrequencyHz[i] describe the same point. A count of zero leaves all three
        /// properties null.
        /// </summary>
        internal static FRD FromPointer(IntPtr ptr)
        {
            FRD_Struct str = (FRD_Struct)Marshal.PtrToStructure(ptr, typeof(FRD_Struct));
            // UIntPtr is 4 bytes in a 32-bit process and 8 in a 64-bit one, so the conversion that
            // matches IntPtr.Size is chosen before narrowing to int for array sizing. For example,
            // a count of 500 gives 500-element arrays on either platform.
            int length = IntPtr.Size == 4 ? (int)str.Length.ToUInt32() : (int)str.Length.ToUInt64();
            double[] real = null;
            double[] imag = null;
            double[] frequencyHz = null;
            if (length > 0)
            {
                real = new double[length];
                Marshal.Copy(str.RealPtr, real, 0, length);
                imag = new double[length];
                Marshal.Copy(str.ImagPtr, imag, 0, length);
                frequencyHz = new double[length];
                Marshal.Copy(str.FrequencyPtr, frequencyHz, 0, length);
            }
            return new FRD()
            {
                Real = real,
                Imag = imag,
                FrequencyHz = frequencyHz
            };
        }
    }

    /// <summary>
    /// Managed copy of one curve: three parallel arrays of equal length, all null when the native
    /// count was zero.
    /// </summary>
    public class FRD
    {
        public double[] Real {get; set;}
        public double[] Imag {get; set;}
        public double[] FrequencyHz {get; set;}

    }

    /// <summary>
    /// Native stability-margin block. It holds two variable-length arrays, each described by a data
    /// pointer, a frequency pointer and a pointer-sized count, followed by scalar values. Field
    /// order must match the native layout.
    /// </summary>
    internal struct FRF_STABILITY_MARGINS
    {
        public IntPtr GainMarginArrayPtr;
        public IntPtr GainMarginArrayFrequencyPtr;
        public UIntPtr GainMarginArrayLength;
        public double GainMarginWorst;
        public double GainMarginWorstFrequencyHz;
        public IntPtr PhaseMarginArrayPtr;
        public IntPtr PhaseMarginArrayFrequencyHzPtr;
        public UIntPtr PhaseMarginArrayLength;
        public double PhaseMarginWorst;
        public double PhaseMarginWorstFrequencyHz;
        public double ModulusMargin;
        public double ModulusMarginFrequencyHz;
        public double Bandwidth;

        /// <summary>
        /// Copies the scalars directly, but copies each array pair only when that pair's own count
        /// is positive. Gain and phase arrays can therefore differ in length, and either pair can
        /// be null while the other is filled. For example, 2 gain margins and 0 phase margins give
        /// two 2-element arrays and two nulls.
        /// </summary>
        internal static FRFStabilityMargins FromPointer(IntPtr ptr)
        {
            FRF_STABILITY_MARGINS str = (FRF_STABILITY_MARGINS)Marshal.PtrToStructure(ptr, typeof(FRF_STABILITY_MARGINS));
            double[] GMArray = null;
            double[] GMArrayFrequency = null;
            // Uses the same pointer-width-dependent conversion as FRD_Struct.FromPointer; the
            // phase count below is converted the same way.
            int GMlength = IntPtr.Size == 4 ? (int)str.GainMarginArrayLength.ToUInt32() : (int)str.GainMarginArrayLength.ToUInt64();
            if (GMlength > 0)
            {
                GMArray = new double[GMlength];
                Marshal.Copy(str.GainMarginArrayPtr, GMArray, 0, GMlength);
                GMArrayFrequency = new double[GMlength];
                Marshal.Copy(str.GainMarginArrayFrequencyPtr, GMArrayFrequency, 0, GMlength);
            }
            double[] PMArray = null;
            double[] PMArrayFrequency = null;
            int PMlength = IntPtr.Size == 4 ? (int)str.PhaseMarginArrayLength.ToUInt32() : (int)str.PhaseMarginArrayLength.ToUInt64();
            if (PMlength > 0)
            {
                PMArray = new double[PMlength];
                Marshal.Copy(str.PhaseMarginArrayPtr, PMArray, 0, PMlength);
                PMArrayFrequency = new double[PMlength];
                Marshal.Copy(str.PhaseMarginArrayFrequencyHzPtr, PMArrayFrequency, 0, PMlength);
            }

            return new FRFStabilityMargins()
            {
                GainMarginArray = GMArray,
                GainMarginArrayFrequencyHz = GMArrayFrequency,
                PhaseMarginArray = PMArray,
                PhaseMarginArrayFrequencyHz = PMArrayFrequency,
                GainMarginWorst = str.GainMarginWorst,
                GainMarginWorstFrequencyHz = str.GainMarginWorstFrequencyHz,
                ModulusMargin = str.ModulusMargin,
                ModulusMarginFrequencyHz = str.ModulusMarginFrequencyHz,
                PhaseMarginWorst = str.PhaseMarginWorst,
                PhaseMarginWorstFrequencyHz = str.PhaseMarginWorstFrequencyHz,
                Bandwidth = str.Bandwidth
            };
        }
    }
    /// <summary>
    /// Managed copy of the margin block. Each margin array is paired by index with a frequency
    /// array of the same length, and both members of a pair are null together.
    /// </summary>
    public class FRFStabilityMargins
    {
        public double[] GainMarginArray { get; set; }
        public double[] GainMarginArrayFrequencyHz { get; set; }
        public double GainMarginWorst { get; set; }
        public double GainMarginWorstFrequencyHz { get; set; }
        public double[] PhaseMarginArray { get; set; }
        public double[] PhaseMarginArrayFrequencyHz { get; set; }
        public double PhaseMarginWorst { get; set; }
        public double PhaseMarginWorstFrequencyHz { get; set; }
        public double ModulusMargin { get; set; }
        public double ModulusMarginFrequencyHz { get; set; }
        public double Bandwidth { get; set; }
    }
}
