namespace RALNONO.SPiiPlusNET
{
    using System;

    /// <summary>
    /// Class for trajectory jitter analysis initialization
    /// </summary>
    /// <description>
    /// This class is used to define the analysis initial conditions of the trajectory jitter analysis.
    /// </description>
    public class JitterAnalysisInput
    {
        /// <summary>
        /// Trajectory Following Error data.
        /// </summary>
        private double[] jitterField;
        /// <summary>
        /// Jitter Sampling Frequency - represents signal sampling rate in Hz.
        /// </summary>
        private int samplingFrequencyHzField;
        /// <summary>
        /// Desired Frequency Resolution - represents the desired frequency resolution (in Hz) for calculating Single-Sided Amplitude Spectrum.<para/>
        /// Frequency Resolution means that two peaks must be frequencyResolutionHz Hz apart in order to be identified distinctively.<para/>
        /// Highest Available Magnitude Measurement Frequency = samplingFrequencyHzField/2<para/>
        /// Lowest Available Frequency Resolution = samplingFrequencyHzField / jitter.Length
        /// </summary>
        private double desiredFrequencyResolutionHzField;
        /// <summary>
        /// Represents a vector with the maximal Root Mean Square (RMS) values of Cumulative Amplitude Spectrum for each specified Frequency Band. <para/>
        /// Each cell of vector frequencyBandsCumulativeAmplitudeRMSthresholdField corresponds to a specific cell in vector frequencyBandsHzField. <para/>
        /// Together, vectors frequencyBandsCumulativeAmplitudeRMSthresholdField and frequencyBandsHzField define amplitude range [frequencyBandsCumulativeAmplitudeRMSthresholdField(i), frequencyBandsCumulativeAmplitudeRMSthresholdField(i+1)) for frequency range [frequencyBandsHzField(i), frequencyBandsHzField(i+1)) <para/>
        /// (Left limits are inclusive, while right limits are exclusive).<para/>
        /// Example: frequencyBandsHzField = [1 10 100 300]  frequencyBandsCumulativeAmplitudeRMSthresholdField = [0.1 0.01 0.005 0.003]<para/>
        /// Means that range of frequencies [1 10) Hz must have Root Mean Square (RMS) of its Cumulative Amplitude Spectrum less than or equal to 10 um,<para/>
        /// Range [10 100) Hz must have RMS of Cumulative Amplitude Spectrum value less than or equal to 1 um,<para/>
        /// Range [100 300) Hz must have RMS of Cumulative Amplitude Spectrum value less than or equal to 0.5 um,<para/>
        /// Range [300 ...] Hz must have RMS of Cumulative Amplitude Spectrum value less than or equal to 0.3 um.
        /// </summary>
        private double[] jitterFrequencyBandsCumulativeAmplitudeRMSthresholdField;
        /// <summary>
        /// Vector with values of lower boundaries for Frequency Ranges of interest, specified in Hz.<para/>
        /// </summary>
        private double[] frequencyBandsHzField;
        /// <summary>
        /// Window Type - The Data window type to be used
        /// </summary>
        private FRF_WINDOW_TYPE windowTypeField;
        /// <summary>
        /// Trajectory Following Error data.
        /// </summary>
        public double[] Jitter
        {
            // The analysis reads this array as the time series of following error. Its length and
            // SamplingFrequencyHz together bound the spectrum. For example, 2000 samples at 1000
            // Hz give a finest resolution of 1000 / 2000 = 0.5 Hz and a highest measurable
            // frequency of 1000 / 2 = 500 Hz.
            get
            {
                // The stored array is returned by reference, so changes the caller makes after
                // assignment are seen by the analysis input.
                return this.jitterField;
            }
            set
            {
                // The reference is stored as given, with no copy and no null or length check.
                this.jitterField = value;
            }
        }
        /// <summary>
        /// Jitter Sampling Frequency - represents signal sampling rate in Hz.
        /// </summary>
        public int SamplingFrequencyHz
        {
            // This is the rate in Hz at which Jitter was sampled. A wrong value scales every
            // frequency in the output by the same factor.
            get
            {
                // The rate is an integer in Hz, so fractional sampling rates cannot be expressed
                // here.
                return this.samplingFrequencyHzField;
            }
            set
            {
                // No range check is made. A zero rate leaves both the Nyquist limit and the
                // resolution bound at zero.
                this.samplingFrequencyHzField = value;
            }
        }
        /// <summary>
        /// Desired Frequency Resolution - represents the desired frequency resolution (in Hz) for calculating Single-Sided Amplitude Spectrum.<para/>
        /// Frequency Resolution means that two peaks must be frequencyResolutionHz Hz apart in order to be identified distinctively.<para/>
        /// Highest Available Magnitude Measurement Frequency = samplingFrequencyHzField/2<para/>
        /// Lowest Available Frequency Resolution = samplingFrequencyHzField / jitter.Length
        /// </summary>
        public double DesiredFrequencyResolutionHz
        {
            // A useful value lies between SamplingFrequencyHz / Jitter.Length and
            // SamplingFrequencyHz / 2. With 1000 Hz and 2000 samples, that range is 0.5 Hz to 500
            // Hz.
            get
            {
                return this.desiredFrequencyResolutionHzField;
            }
            set
            {
                // The value is stored as given, with no check against the bounds set by
                // SamplingFrequencyHz and Jitter.
                this.desiredFrequencyResolutionHzField = value;
            }
        }
        /// <summary>
        /// Represents a vector with the maximal Root Mean Square (RMS) values of Cumulative Amplitude Spectrum for each specified Frequency Band. <para/>
        /// Each cell of vector frequencyBandsCumulativeAmplitudeRMSthresholdField corresponds to a specific cell in vector frequencyBandsHzField. <para/>
        /// Together, vectors frequencyBandsCumulativeAmplitudeRMSthresholdField and frequencyBandsHzField define amplitude range [frequencyBandsCumulativeAmplitudeRMSthresholdField(i), frequencyBandsCumulativeAmplitudeRMSthresholdField(i+1)) for frequency range [frequencyBandsHzField(i), frequencyBandsHzField(i+1)) <para/>
        /// (Left limits are inclusive, while right limits are exclusive).<para/>
        /// Example: frequencyBandsHzField = [1 10 100 300]  frequencyBandsCumulativeAmplitudeRMSthresholdField = [0.1 0.01 0.005 0.003]<para/>
        /// Means that range of frequencies [1 10) Hz must have Root Mean Square (RMS) of its Cumulative Amplitude Spectrum less than or equal to 10 um,<para/>
        /// Range [10 100) Hz must have RMS of Cumulative Amplitude Spectrum value less than or equal to 1 um,<para/>
        /// Range [100 300) Hz must have RMS of Cumulative Amplitude Spectrum value less than or equal to 0.5 um,<para/>
        /// Range [300 ...] Hz must have RMS of Cumulative Amplitude Spectrum value less than or equal to 0.3 um.
        /// </summary>
        public double[] JitterFrequencyBandsCumulativeAmplitudeRMSthreshold
        {
            // Each entry is the limit for the band that starts at the same index in
            // FrequencyBandsHz. The two arrays are expected to have the same length.
            get
            {
                return this.jitterFrequencyBandsCumulativeAmplitudeRMSthresholdField;
            }
            set
            {
                // The reference is stored without a copy. Its length is not checked against
                // FrequencyBandsHz here.
                this.jitterFrequencyBandsCumulativeAmplitudeRMSthresholdField = value;
            }
        }
        /// <summary>
        /// Vector with values of lower boundaries for Frequency Ranges of interest, specified in Hz.<para/>
        /// </summary>
        public double[] FrequencyBandsHz
        {
            // These are band lower edges in Hz, read in ascending order. Each band runs up to the
            // next edge, and the last band is open-ended. For example, [1 10 100] gives the bands
            // [1 10), [10 100) and [100 ...).
            get
            {
                return this.frequencyBandsHzField;
            }
            set
            {
                // The edges are stored as given; their order and duplicates are not checked here.
                this.frequencyBandsHzField = value;
            }
        }
        /// <summary>
        /// Window Type - The Data window type to be used
        /// </summary>
        public FRF_WINDOW_TYPE WindowType
        {
            // This selects the data window applied before the spectrum is computed. The same
            // FRF_WINDOW_TYPE enumeration is used for frequency response work.
            get
            {
                return this.windowTypeField;
            }
            set
            {
                this.windowTypeField = value;
            }
        }
    }
}
