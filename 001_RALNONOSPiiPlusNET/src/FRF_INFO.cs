using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
    #region Public classes
    /// <summary>
    /// The structure defines the duration parameters for the excitation signal used by the Frequency Response
    /// Application. This structure is part of the FRF_CALCULATION_PARAMETERS structure.
    /// </summary>
    public struct FRF_DURATION_CALCULATION_PARAMETERS
    {
        /// <summary>
        /// Frequency distribution type used by the frequency response application 
        /// </summary>
        public FRF_FREQUENCY_DISTRIBUTION_TYPE FrequencyDistributionType;

        /// <summary>
        /// Start frequency in Hz of the excitation signal. Applies to all chirp types besides FIXED_DURATION_CHIRP_PER_SEGMENT
        /// </summary>
        public double StartFreqHz;
        /// <summary>
        /// End frequency in Hz of the excitation signal. Applies to all chirp types besides FIXED_DURATION_CHIRP_PER_SEGMENT
        /// </summary>
        public double EndFreqHz;

        /// <summary>
        /// Number of frequency segments per decade between StartFreqHz and EndFreqHz. 
        /// Applies when the frequency increment is logarithmic. If it is not, the field is ignored.
        /// </summary>
        public int FreqPerDec;

        /// <summary>
        /// High resolution start frequency in Hz applicable for calculation with FIXED_DURATION_CHIRP_PER_SEGMENT
        /// </summary>
        public double HighResolutionStart;

        /// <summary>
        /// Number of frequency segments per decade for high resolution calculation with FIXED_DURATION_CHIRP_PER_SEGMENT
        /// </summary>
        public int HighResolutionFreqPerDec;

        /// <summary>
        /// Linear increment resolution in Hz, when FIXED_DURATon_CHIRP_PER_SEGMENT is selected.
        /// </summary>
        public double FrequencyHzResolutionForLinear;
    }


    /// <summary>
    /// The structure defines the parameters for the input excitation signal. 
    /// </summary>
    internal struct FRF_INPUT
    {
        /// <summary>
        /// Output channel of the FRF calculation. 0 - theoretical feedback or INPOS distrubance, 1 - follwoing error or actual position disturbance
        /// </summary>
        public int OutputChannel;

        /// <summary>
        /// Loop type used in open loop or in closed loop. Time or frequency loop
        /// </summary>
        public FRF_LOOP_TYPE LoopType;

        /// <summary>
        /// Excitation signal type sine, chirp or band limited whitenoise
        /// </summary>
        public FRF_EXCITATION_TYPE ExcitationType;

        /// <summary>
        /// when ExcitationType is chirp, Determines chirp type 
        /// </summary>
        public FRF_CHIRP_TYPE ChirpType;

        /// <summary>
        /// Window used when ExcitationType in sine
        /// </summary>
        public FRF_WINDOW_TYPE Window;

        /// <summary>
        /// Applies when ExcitationType in chirp or whitenoise. Frequency distribution type, when logarithmic, 
        /// uses decades parameter, when Linear uses resolution parameter
        /// </summary>
        public FRF_FREQUENCY_DISTRIBUTION_TYPE FrequencyDistributionType;

        /// <summary>
        /// Applies when ExcitertionType is whitenoise or any chirp type besides FIXED_DURATON_CHIRP_PER_SEGMENT
        /// describes the overlap level between samples
        /// </summary>
        public FRF_OVERLAP Overlap;

        /// <summary>
        /// Amplitude of excitation signal in Amps
        /// </summary>
        public double AmplitudeAmp;

        /// <summary>
        /// Offset of excitation signal in Amps
        /// </summary>
        public double Offset;

        /// <summary>
        /// Number of cycles when excitation is sine
        /// </summary>
        public int NumberOfCycles;

        /// <summary>
        /// Chirp resolution for Linear frequency distribution type
        /// </summary>
        public double FrequencyHzResolutionForLinear;

        /// <summary>
        /// Amount of frequency decades for logarithmic distribution
        /// </summary>
        public int FreqPerDec;

        /// <summary>
        /// High resolution start frequency in Hz. Applies to FIXED_DURATION_CHIRP_PER_SEGMENT
        /// </summary>
        public double HighResolutionStartFreqHz;

        /// <summary>
        /// Number of frequency decades in the high resolution frequency range. Applies to FIXED_DURATION_CHIRP_PER_SEGMENT
        /// </summary>
        public int HighResolutionFreqPerDec;

        /// <summary>
        /// Overlap percentage specific for FIXED_DURATION_CHIRP_PER_SEGMENT chirp type
        /// </summary>
        public double FixedDurationOverlapPercentage;

        /// <summary>
        /// Pointer to array of frequencies Hz. Applies to FRF_DESCRETE_FREQUENCY frequency distribution type
        /// </summary>
        public IntPtr FrequenciesHz;

        /// <summary>
        /// Frequencies Hz Length. Applies to FRF_DESCRETE_FREQUENCY frequency distribution type
        /// </summary>
        public int FrequenciesHzLength;

        /// <summary>
        /// Pointer to number of cycles per frequency array. Applies to FRF_DESCRETE_FREQUENCY frequency distribution type
        /// </summary>
        public IntPtr NumerOfCyclesPerFrequency;

        /// <summary>
        /// Pointer to repetitions per frequency array. Applies to FRF_DESCRETE_FREQUENCY frequency distribution type
        /// </summary>
        public IntPtr RepetatitionsPerFrequency;

        /// <summary>
        /// Repetitions per frequency array Length
        /// </summary>
        public int RepetatitionsPerFrequencyResolution;

        /// <summary>
        /// Random seed number used in whitenoise excitation type
        /// </summary>
        public int RandomSeedNumber;
    }


    /// <summary>
    /// The structure defines the parameters for the input excitation signal for cross coupling FRF types FRF_CROSS_COUPLING or FRF_CROSS_COUPLING_AUTO_CALC_LEVEL
    /// </summary>
    internal struct FRF_CROSS_COUPLING_INPUT
    {
        /// <summary>
        /// Pointer to array of cross coupling axes
        /// </summary>
        public IntPtr CrossCouplingAxes;

        /// <summary>
        /// Length of the array pointed by CrossCouplingAxes
        /// </summary>
        public int CrossCouplingAxesLength;

        /// <summary>
        /// Cross coupling type INPOS level based or following error
        /// </summary>
        public FRF_CROSS_COUPLING_TYPE CrossCouplingType;

        /// <summary>
        /// Excitation signal type sine, chirp or band limited whitenoise
        /// </summary>
        public FRF_EXCITATION_TYPE ExcitationType;

        /// <summary>
        /// when ExcitationType is chirp, Determines chirp type 
        /// </summary>
        public FRF_CHIRP_TYPE ChirpType;

        /// <summary>
        /// Window used when ExcitationType in sine
        /// </summary>
        public FRF_WINDOW_TYPE Window;

        /// <summary>
        /// Applies when ExcitationType in chirp or whitenoise. Frequency distribution type, when logarithmic, uses decades parameter, when Linear uses resolution parameter
        /// </summary>
        public FRF_FREQUENCY_DISTRIBUTION_TYPE FrequencyDistributionType;

        /// <summary>
        /// Applies when ExcitertionType is whitenoise or any chirp type besides FIXED_DURATON_CHIRP_PER_SEGMENT. Describes overlap level between samples
        /// </summary>
        public FRF_OVERLAP Overlap;

        /// <summary>
        /// Amplitude of excitation signal in Amps
        /// </summary>
        public double AmplitudeAmp;

        /// <summary>
        /// Offset of excitation signal in Amps
        /// </summary>
        public double Offset;

        /// <summary>
        /// Number of cycles when excitation is sine
        /// </summary>
        public int NumberOfCycles;

        /// <summary>
        /// Pointer to array of number of cycles per frequency array. Applies when excitation type is sine
        /// </summary>
        public IntPtr NumberOfCyclesPerFrequency;

        /// <summary>
        /// Length of the array pointer by NumberOfCyclesPerFrequency
        /// </summary>
        public int NumberOfCyclesPerFrequencyLength;

        /// <summary>
        /// High resolution start frequency in Hz, Applies for FIXED_DURATION_CHIRP_PER_SEGMENT
        /// </summary>
        public double HighResolutionStartFreqHz;

        /// <summary>
        /// Number of frequency decades in the high resolution frequency range. Applies for FIXED_DURATION_CHIRP_PER_SEGMENT
        /// </summary>
        public int HighResolutionFreqPerDec;

        /// <summary>
        /// Overlap percentage specific for FIXED_DURATION_CHIRP_PER_SEGMENT chirp type
        /// </summary>
        public double FixedDurationOverlapPercentage;

        /// <summary>
        /// Pointer to an array of amounts of frequency decades for logarithmic distribution. Length equals to FreqPerDecLength
        /// </summary>
        public IntPtr FreqPerDec;

        /// <summary>
        /// Length of the array pointed by FreqPerDec
        /// </summary>
        public int FreqPerDecLength;

        /// <summary>
        /// File name where the excitation signal samples array is saved, if not in use please set to NULL pointer
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string CrossCouplingExcitationSignalFile;

        /// <summary>
        /// Number of cycles for chirp types that are not FIXED_DURATION_CHIRP_PER_SEGMENT
        /// </summary>
        public int NumberOfCyclesStartFreq;

        /// <summary>
        /// File name where the excited axes response signal samples array is saved, if not in use please set to NULL pointer
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string CrossCouplingResponseFolder;

        /// <summary>
        /// Length of cross coupling input arrays. To be set by user input. Allowed values: 15-50.
        /// </summary>
        public int FrequencyArrayLength;

        /// <summary>
        /// Initial input frequency for automatic input level calculation. Applies for FRF_CROSS_COUPLING_AUTO_LEVEL_INPUT.csMaxLevelTest =FRF_CROSS_COUPLING_MAX_LEVEL_TEST.FRF_CROSS_COUPLING_INITIAL_FREQUENCY_PERCENTAGE_LEVEL
        /// </summary>
        public double FRF_CrossCoupling_InitialFrequencyHz;

        /// <summary>
        /// Initial input % level for automatic input level calculation. Applies for FRF_CROSS_COUPLING_AUTO_LEVEL_INPUT.csMaxLevelTest = FRF_CROSS_COUPLING_MAX_LEVEL_TEST.FRF_CROSS_COUPLING_INITIAL_FREQUENCY_PERCENTAGE_LEVEL
        /// </summary>
        public double FRF_CrossCoupling_InitialPercentage;

    }




    #endregion
}
