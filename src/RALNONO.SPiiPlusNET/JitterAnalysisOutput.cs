namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Class for trajectory jitter analysis output
    /// </summary>
    /// <description>
    /// This class is used to contain outputs for the trajectory jitter analysis
    /// </description>
    public class JitterAnalysisOutput
    {

        /// <summary>
        /// Field for holding amplitude of Jitter (in um) for each of Jitter's harmonic frequencies
        /// </summary>
        private double[] jitterAmplitudeRMSField;
        /// <summary>
        /// Field for holding cumulative amplitude of Jitter (in um) for each of Jitter's harmonic frequencies (from zero frequency to their frequency)
        /// </summary>
        private double[] jitterCumulativeAmplitudeRMSField;
        /// <summary>
        /// Field for holding Jitter's harmonic frequencies (in Hz)
        /// </summary>
        private double[] frequencyHzField;
        /// <summary>
        /// Field for holding Maximal Cumulative Amplitude of all harmonics in each specified frequency range (in um)
        /// </summary>
        private double[] jitterFrequencyBandsCumulativeAmplitudeRMSField;
        /// <summary>
        /// Field for holding Frequency Bands of Interest to check the cumulative amplitude of Jitter(in Hz)
        /// </summary>
        private double[] frequencyBandsHzField;
        /// <summary>
        /// This field holds the result of Jitter Analysis:<para/>
        /// "True" if Jitter cumulative amplitude is less than or equal to maximal cumulative amplitude for each of the specified frequency bands;<para/>
        /// "False" otherwise.
        /// </summary>
        private bool jitterFrequencyBandsResultBoolField;
        /// <summary>
        /// Field for holding RMS of Jitter
        /// </summary>
        private double jitterRMSField;
        /// <summary>
        /// Field for holding Peak-to-Peak variation of Jitter
        /// </summary>
        private double jitterAmplitudePeak2PeakField;

        /// <summary>
        /// Contains amplitude of Jitter (in um) for each of Jitter's harmonic frequencies
        /// </summary>
        public double[] JitterAmplitudeRMS
        {
            // There is one entry per harmonic frequency, aligned index by index with FrequencyHz.
            get
            {
                return this.jitterAmplitudeRMSField;
            }
            set
            {
                this.jitterAmplitudeRMSField = value;
            }
        }

        /// <summary>
        /// Contains cumulative amplitude of Jitter (in um) for each of Jitter's harmonic frequencies (from zero frequency to their frequency)
        /// </summary>
        public double[] JitterCumulativeAmplitudeRMS
        {
            // Each entry accumulates amplitude from zero frequency up to the frequency at the same
            // index of FrequencyHz. The values are therefore expected not to decrease along the
            // array.
            get
            {
                return this.jitterCumulativeAmplitudeRMSField;
            }
            set
            {
                this.jitterCumulativeAmplitudeRMSField = value;
            }
        }

        /// <summary>
        /// Contains Jitter's harmonic frequencies (in Hz)
        /// </summary>
        public double[] FrequencyHz
        {
            // These are the frequency axis values in Hz. JitterAmplitudeRMS and
            // JitterCumulativeAmplitudeRMS are read against this array by index.
            get
            {
                return this.frequencyHzField;
            }
            set
            {
                this.frequencyHzField = value;
            }
        }

        /// <summary>
        /// Contains Maximal Cumulative Amplitude of all harmonics in each specified frequency range (in um)
        /// </summary>
        public double[] JitterFrequencyBandsCumulativeAmplitudeRMS
        {
            // There is one value per band, aligned with FrequencyBandsHz. Each value is compared
            // with the threshold at the same index of the input.
            get
            {
                return this.jitterFrequencyBandsCumulativeAmplitudeRMSField;
            }
            set
            {
                this.jitterFrequencyBandsCumulativeAmplitudeRMSField = value;
            }
        }

        /// <summary>
        /// Frequency Bands of Interest to check the cumulative amplitude of  Jitter(in Hz)
        /// </summary>
        public double[] FrequencyBandsHz
        {
            // This holds the band lower edges that JitterFrequencyBandsCumulativeAmplitudeRMS is
            // indexed against.
            get
            {
                return this.frequencyBandsHzField;
            }
            set
            {
                this.frequencyBandsHzField = value;
            }
        }

        /// <summary>
        /// This field holds the result of Jitter Analysis:<para/>
        /// "True" if Jitter cumulative amplitude is less than or equal to maximal cumulative amplitude for each of the specified frequency bands;<para/>
        /// "False" otherwise.
        /// </summary>
        public bool JitterFrequencyBandsResultBool
        {
            // This is true only when every band passes its threshold. A single failing band makes
            // it false.
            get
            {
                return this.jitterFrequencyBandsResultBoolField;
            }
            set
            {
                this.jitterFrequencyBandsResultBoolField = value;
            }
        }

        /// <summary>
        /// Contains RMS of Jitter
        /// </summary>
        public double JitterRMS
        {
            // This is one RMS figure over the whole jitter record, independent of the band split.
            get
            {
                return this.jitterRMSField;
            }
            set
            {
                this.jitterRMSField = value;
            }
        }

        /// <summary>
        /// Contains Peak-to-Peak variation of Jitter        
        /// </summary>
        public double JitterAmplitudePeak2Peak
        {
            // This is the maximum minus the minimum of the jitter record. It is in the same units
            // as the input data.
            get
            {
                return this.jitterAmplitudePeak2PeakField;
            }
            set
            {
                this.jitterAmplitudePeak2PeakField = value;
            }
        }

    }
}
