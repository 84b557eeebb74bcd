using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Field order, types and sizes must match the native FRF input structure exactly, because
    /// sequential layout passes it by position. Enum fields are marshalled as Int32.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FRF_INPUT
    {
        public Int32 Axis;
        public FRF_LOOP_TYPE LoopType;
        public FRF_EXCITATION_TYPE ExcitationType;

        public FRF_CHIRP_TYPE ChirpType;

        public FRF_WINDOW_TYPE WindowType;

        public FRF_FREQUENCY_DISTRIBUTION_TYPE FrequencyDistributionType;

        public FRF_OVERLAP Overlap;

        // Double precision floating point frequency in Hz.
        public Double StartFreqHz;

        // Frequency presented in Hz as double precision floating point number.
        public Double EndFreqHz;

        // Integer representing number of frequencies per decade.
        public Int32 FreqPerDec;

        // Frequency presented in Hz as double precision floating point number.
        public Double HighResolutionStart;

        // Integer representing number of frequencies per decade above the threshold defined by HighResolutionStart threshold up to End Frequency.
        public Int32 HighResolutionFreqPerDec;

        public Double FrequencyHzResolutionForLinear;

        public Int32 AdditionalParameter;
        public Double AdditionalValue;

        /// <summary>
        /// The caller owns this native buffer and must keep it pinned or allocated for the whole
        /// native call. AmpLength gives its element count.
        /// </summary>
        public IntPtr Amplitude;

        // Integer representing the length of Amplitude 
        public Int32 AmpLength;

        /// <summary>
        /// Both excitation buffers share the single length field UserDefinedExcitationLength, so
        /// the two arrays must be the same length.
        /// </summary>
        public IntPtr UserDefinedExcitation;
        public IntPtr UserDefinedExcitationTimeStamp;

        public Int32 UserDefinedExcitationLength;

        public Int32 NumberOfRepetitions;

        public Int32 DurationMs;
    }



    /// <summary>
    /// This layout differs from FRF_INPUT: the axis is a pointer to an array of axis numbers, and
    /// the repetition and duration fields are Double here rather than Int32. The field order must
    /// match the native structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FRF_CROSS_COUPLING_INPUT
    {
        public IntPtr Axes;
        public Int32 NumberOfAxes;
        public FRF_CROSS_COUPLING_TYPE CrossCouplingType;

        // General FRF Input Data
        public FRF_EXCITATION_TYPE ExcitationType;

        public FRF_CHIRP_TYPE ChirpType;

        public FRF_WINDOW_TYPE WindowType;

        public FRF_FREQUENCY_DISTRIBUTION_TYPE FrequencyDistributionType;

        public FRF_OVERLAP Overlap;

        // Double precision floating point frequency in Hz.
        public Double StartFreqHz;

        // Frequency presented in Hz as double precision floating point number.
        public Double EndFreqHz;

        // Integer representing number of frequencies per decade.
        public Int32 FreqPerDec;

        public IntPtr ExtraData;
        public Int32 ExtraDataLength;

        // Frequency presented in Hz as double precision floating point number.
        public Double HighResolutionStart;

        // Integer representing number of frequencies per decade above the threshold defined by HighResolutionStart threshold up to End Frequency.
        public Int32 HighResolutionFreqPerDec;

        public Double FrequencyHzResolutionForLinear;

        public IntPtr Amplitudes;
        public Int32 AmplitudesLength;

        /// <summary>
        /// Strings are marshalled using the default rules for a string field, and the length fields
        /// beside them are set separately. A length that does not match the string is not checked
        /// here.
        /// </summary>
        public String CustomInputName;
        public Int32 CustomInputNameLength;

        public String CustomOutputName;
        public Int32 CustomOutputNameLength;

        public Double NumberOfRepetitions;
        public Double DurationMs;
    }



    /// <summary>
    /// These three pointers refer to FRF results measured earlier that are used as input data.
    /// Which ones must be non-null depends on DataToCalculate and the loop types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FRF_CALCULATE_LOOP_DATA
    {
        public IntPtr XPositionVelocityData;
        public IntPtr XPositionData;
        public IntPtr XVelocityData;

        public FRF_DATA_TYPE DataToCalculate;

        public FRF_LOOP_TYPE OpenLoopDataType;
        public FRF_LOOP_TYPE ClosedLoopDataType;
    }

    /// <summary>
    /// Public, unlike the other layouts, because callers fill it in directly. The field order must
    /// still match the native structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FRF_DURATION_CALCULATION_PARAMETERS
    {
        public FRF_FREQUENCY_DISTRIBUTION_TYPE FrequencyDistributionType;
        public double StartFreqHz;
        public double EndFreqHz;
        public int FreqPerDec;
        public double HighResolutionStart;
        public int HighResolutionFreqPerDec;
        public double FrequencyHzResolutionForLinear;
    }


    [StructLayout(LayoutKind.Sequential)]
    internal struct FRF_CALCULATE_SLVRAT_DATA
    {
        public IntPtr XPositionPositionData;

        public Double LowFrequencyHz;
        public Double HighFrequencyHz;
    }

    /// <summary>
    /// JitterArrayLength counts the elements at JitterArray. An array that is too short is rejected
    /// with error 233.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct JITTER_ANALYSIS_INPUT
    {
        public IntPtr JitterArray;
        public UInt32 JitterArrayLength;
        public UInt32 TestDuration;
        public Double SamplingFrequencyHz;
        public IntPtr FrequencyRangeHz;
        public IntPtr FrequencyResolutionHz;
        public UInt32 NumberOfOutputFrequencies;
        public FRF_WINDOW_TYPE WindowType;
    }

    /// <summary>
    /// The native side fills in these pointers. Each array's element count is given by the Length
    /// field that follows it. Note that NyquistFrequencyArrayFromMeasureLength is signed, unlike
    /// the other lengths.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct JITTER_ANALYSIS_OUTPUT
    {
        public IntPtr FrequencyAmplitudeArray;
        public IntPtr FrequencyArray;
        public IntPtr FrequencyArrayFromMeasurement;
        public UInt32 Length;
        public IntPtr NyquistFrequencyArray;
        public IntPtr NyquistFrequencyArrayFromMeasurement;
        public UInt32 NyquistFrequencyArrayLength;
        public Int32 NyquistFrequencyArrayFromMeasureLength;
        public Double ApsdDb;
        public Double AnalyticalSamplingFrequencyHz;
    }
}
