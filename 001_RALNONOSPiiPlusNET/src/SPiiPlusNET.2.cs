using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using RALNONO.SPiiPlusNET;
using SPiiPlusNET.CLR;

namespace RALNONO.SPiiPlusNET
{
    #region Jitter Analysis
    /// <summary>
    /// Holds the input parameters for Jitter Analysis.
    /// </summary>
    public class JitterAnalysisInput
    {
        /// <summary>
        /// These fields are plain storage and are not checked. Jitter and the two band arrays are
        /// passed as given, so the threshold array is expected to line up with the frequency bands.
        /// </summary>
        double[] jitter;
        int samplingFrequencyHz;
        double desiredFrequencyResolutionHz;
        double[] jitterFrequencyBandsCumulativeAmplitudeRMSthreshold;
        double[] frequencyBandsHz;
        FRF_WINDOW_TYPE windowType;

        /// <summary>
        /// Test data: vector of time functions
        /// </summary>
        public double[] Jitter { get => jitter; set => jitter = value; }
        /// <summary>
        /// Frequency in Hertz of the obtained data
        /// </summary>
        public int SamplingFrequencyHz { get => samplingFrequencyHz; set => samplingFrequencyHz = value; }
        /// <summary>
        /// Analysis resolution in Hertz
        /// </summary>
        public double DesiredFrequencyResolutionHz { get => desiredFrequencyResolutionHz; set => desiredFrequencyResolutionHz = value; }
        /// <summary>
        /// Array containing the maximum acceptable jitter amplitude (×10-6) for every evaluated frequency band
        /// </summary>
        public double[] JitterFrequencyBandsCumulativeAmplitudeRMSthreshold { get => jitterFrequencyBandsCumulativeAmplitudeRMSthreshold; set => jitterFrequencyBandsCumulativeAmplitudeRMSthreshold = value; }
        /// <summary>
        /// Desired frequency range for the cumulative amplitude RMS in Hertz
        /// </summary>
        public double[] FrequencyBandsHz { get => frequencyBandsHz; set => frequencyBandsHz = value; }
        /// <summary>
        /// Apply any of the factory-supplied windows to the time data
        /// </summary>
        public FRF_WINDOW_TYPE WindowType { get => windowType; set => windowType = value; }

        /// <summary>
        /// constructor
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public JitterAnalysisInput()
        {
        }
    }
    /// <summary>
    /// Holds the output parameters for Jitter Analysis
    /// </summary>
    public class JitterAnalysisOutput
    {
        /// <summary>
        /// These fields are filled from analysis results. Arrays stay null until they are set.
        /// </summary>
        double[] jitterAmplitudeRMS;
        double[] jitterCumulativeAmplitudeRMS;
        double[] frequencyHz;
        double[] jitterFrequencyBandsCumulativeAmplitudeRMS;
        double[] frequencyBandsHz;
        bool jitterFrequencyBandsResultBool;
        double jitterRMS;
        double jitterAmplitudePeak2Peak;

        /// <summary>
        /// The per-frequency RMS values are expected to line up index for index with FrequencyHz.
        /// </summary>
        public double[] JitterAmplitudeRMS { get => jitterAmplitudeRMS; set => jitterAmplitudeRMS = value; }
        public double[] JitterCumulativeAmplitudeRMS { get => jitterCumulativeAmplitudeRMS; set => jitterCumulativeAmplitudeRMS = value; }
        /// <summary>
        /// Frequency in Hertz of the obtained data
        /// </summary>
        public double[] FrequencyHz { get => frequencyHz; set => frequencyHz = value; }
        /// <summary>
        /// Cumulative amplitude RMS of the jitter in every evaluated frequency band
        /// </summary>
        public double[] JitterFrequencyBandsCumulativeAmplitudeRMS { get => jitterFrequencyBandsCumulativeAmplitudeRMS; set => jitterFrequencyBandsCumulativeAmplitudeRMS = value; }
        /// <summary>
        /// The actual range of frequencies in the result, may differ from desired if sampling frequency is low
        /// </summary>
        public double[] FrequencyBandsHz { get => frequencyBandsHz; set => frequencyBandsHz = value; }
        /// <summary>
        /// If the jitter in a specific frequency band was found to be smaller than the desired level, the result is true; if larger, the result is false
        /// </summary>
        public bool JitterFrequencyBandsResultBool { get => jitterFrequencyBandsResultBool; set => jitterFrequencyBandsResultBool = value; }
        /// <summary>
        /// These are the overall scalar results of the analysis.
        /// </summary>
        public double JitterRMS { get => jitterRMS; set => jitterRMS = value; }
        public double JitterAmplitudePeak2Peak { get => jitterAmplitudePeak2Peak; set => jitterAmplitudePeak2Peak = value; }

        /// <summary>
        /// constructor
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public JitterAnalysisOutput()
        {
        }
    }
    #endregion Jitter Analysis

    #region FRD

    /// <summary>
    /// Sequential layout with three pointers followed by a size_t-like length must match the native
    /// record field for field. Reordering or retyping a field shifts every offset after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FRD_Struct
    {
        public IntPtr Real;
        public IntPtr Imag;
        public IntPtr FrequencyHz;
        public UIntPtr Length;

        /// <summary>
        /// This reads a native FRD record, copies its three arrays into a new managed FRD, and
        /// releases the native memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static FRD FromIntPtr(IntPtr pData)
        {
            var grafdata = new FRD();

            try
            {
                FRD_Struct data = (FRD_Struct)Marshal.PtrToStructure(pData,
                    typeof(FRD_Struct));

                // A zero length leaves Real, Imag and FrequencyHz null rather than empty, so
                // callers must handle null arrays. The native pointers are not read in that case.
                if (data.Length.ToUInt64() > 0)
                {
                    // The length is narrowed to int because Marshal.Copy and array sizes take int.
                    // All three arrays are copied with the same count, so the native side must
                    // supply that many doubles behind each pointer.
                    int length = (int)data.Length.ToUInt64();
                    grafdata.Real = new double[length];
                    Marshal.Copy(data.Real, grafdata.Real, 0, length);
                    grafdata.Imag = new double[length];
                    Marshal.Copy(data.Imag, grafdata.Imag, 0, length);
                    grafdata.FrequencyHz = new double[length];
                    Marshal.Copy(data.FrequencyHz, grafdata.FrequencyHz, 0, length);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // The native block is released here whether copying succeeded or threw, so pData
                // must not be read after this method returns. The arrays in the returned FRD are
                // managed copies and stay valid after the free.
                CLRWrapperInterop._FreeData(pData, false);

            }

            return grafdata;
        }
        /// <summary>
        /// This class owns the pinned handles for one FRD passed to native code. The caller passes
        /// StructHandle's address and must call Free once the native call has returned.
        /// </summary>
        internal class GcHandles
        {
            FRD_Struct data;
            GCHandle pinnedArray1, pinnedArray2, pinnedArray3;
            GCHandle pinnedStructArray;
            /// <summary>
            /// programmatically reconstructed structure
            /// </summary>
            public FRD_Struct Struct
            {
                get { return data; }
                set { data = value; }
            }
            /// <summary>
            /// Pinned handle of the real part array
            /// </summary>
            public GCHandle Real
            {
                get { return pinnedArray1; }
                set { pinnedArray1 = value; }
            }
            /// <summary>
            /// Pinned handle of the imaginary part array
            /// </summary>
            public GCHandle Imag
            {
                get { return pinnedArray2; }
                set { pinnedArray2 = value; }
            }
            /// <summary>
            /// Pinned handle of the frequency array
            /// </summary>
            public GCHandle FrequencyHz
            {
                get { return pinnedArray3; }
                set { pinnedArray3 = value; }
            }
            /// <summary>
            /// Pinned handle of the structure
            /// </summary>
            public GCHandle StructHandle
            {
                get { return pinnedStructArray; }
                set { pinnedStructArray = value; }
            }
            /// <summary>
            /// free the pinned arrays
            /// </summary>
            public void Free()
            {
                // All four handles must be freed exactly once, after the native side has finished
                // with the addresses. Until then the arrays and the boxed struct stay pinned and
                // the garbage collector cannot move them.
                pinnedArray1.Free();
                pinnedArray2.Free();
                pinnedArray3.Free();
                pinnedStructArray.Free();
            }
        }

        /// <summary>
        /// This pins the three arrays of grafdata and builds a native-layout struct that points at
        /// them. The arrays must not be replaced or resized while the handles are alive, because
        /// the struct keeps the old addresses.
        /// </summary>
        internal static GcHandles ToArrays(FRD grafdata)
        {
            var gchandle = new GcHandles();
            GCHandle pinnedArray1, pinnedArray2, pinnedArray3;
            IntPtr dataPtr1, dataPtr2, dataPtr3;
            FRD_Struct data = new FRD_Struct();
            try
            {
                // The length is taken from Real alone. Imag and FrequencyHz are pinned without a
                // length check, so the native side assumes all three arrays are at least this
                // long. A null Real throws here before anything is pinned.
                int length = grafdata.Real.Length;

                pinnedArray1 = GCHandle.Alloc(grafdata.Real, GCHandleType.Pinned);
                dataPtr1 = pinnedArray1.AddrOfPinnedObject();
                data.Real = dataPtr1;

                pinnedArray2 = GCHandle.Alloc(grafdata.Imag, GCHandleType.Pinned);
                dataPtr2 = pinnedArray2.AddrOfPinnedObject();
                data.Imag = dataPtr2;

                pinnedArray3 = GCHandle.Alloc(grafdata.FrequencyHz, GCHandleType.Pinned);
                dataPtr3 = pinnedArray3.AddrOfPinnedObject();
                data.FrequencyHz = dataPtr3;

                // The element count, not a byte count, crosses as a pointer-sized unsigned value.
                // For example, 1024 samples become UIntPtr 1024.
                data.Length = new UIntPtr((uint)length);
            }
            catch
            {
                throw;
            }

            gchandle.Real = pinnedArray1;
            gchandle.Imag = pinnedArray2;
            gchandle.FrequencyHz = pinnedArray3;
            gchandle.Struct = data;
            // The struct is boxed and pinned after all three array addresses are stored in it, so
            // the pinned copy holds the final pointers and length. Later changes to the Struct
            // property do not reach the pinned copy.
            gchandle.StructHandle = GCHandle.Alloc(data, GCHandleType.Pinned);

            return gchandle;
        }
    }

    /// <summary>
    /// Holds tables with frequency responses
    /// </summary>
    public class FRD
    {
        /// <summary>
        /// The three arrays are expected to have equal length, because the native conversion uses
        /// Real's length for all of them.
        /// </summary>
        double[] real;
        double[] imag;
        double[] frequencyHz;

        /// <summary>
        /// Array with real frequency response numbers
        /// </summary>
        public double[] Real { get => real; set => real = value; }
        /// <summary>
        /// Array with imaginary frequency response numbers
        /// </summary>
        public double[] Imag { get => imag; set => imag = value; }
        /// <summary>
        /// Frequency range of frequency response data
        /// </summary>
        public double[] FrequencyHz { get => frequencyHz; set => frequencyHz = value; }
    }
    #endregion FRD

    #region Stability Monitor

    /// <summary>
    /// Frequency Response stability margins output from LibFRF
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FRF_STABILITY_MARGINS
    {
        /// <summary>
        /// Pointer to the Gain Margin Array
        /// </summary>
        public System.IntPtr GainMarginArrayPtr;
        /// <summary>
        /// Pointer to the frequency (Hertz) at which each gain margin occurs
        /// </summary>
        public System.IntPtr GainMarginArrayFrequencyPtr;
        /// <summary>
        /// The number of gain margins in the Gain Margin Array
        /// </summary>
        public System.UIntPtr GainMarginArrayLength;
        /// <summary>
        /// The worst-case Gain Margin (smallest)
        /// </summary>
        public double GainMarginWorst;
        /// <summary>
        /// Frequency (Hertz) at where the Gain Margin is the worst
        /// </summary>
        public double GainMarginWorstFrequencyHz;
        /// <summary>
        /// Pointer to Phase Margin Array
        /// </summary>
        public System.IntPtr PhaseMarginArrayPtr;
        /// <summary>
        /// Pointer to frequency (Hertz) at which each phase margins occurs
        /// </summary>
        public System.IntPtr PhaseMarginArrayFrequencyHzPtr;
        /// <summary>
        /// Number of Phase Margins in the Phase Margin Array
        /// </summary>
        public System.UIntPtr PhaseMarginArrayLength;
        /// <summary>
        /// The worst-case Phase Margin (smallest)
        /// </summary>
        public double PhaseMarginWorst;
        /// <summary>
        /// Frequency (Hertz) at where the Phase Margin is the worst 
        /// </summary>
        public double PhaseMarginWorstFrequencyHz;
        /// <summary>
        /// Modulus margin in dB between the Software and the Hardware Responses. Modulus margin is defined as a minimal distance between the two Nichols plots in dB.
        /// </summary>
        public double ModulusMargin;
        /// <summary>
        /// Frequency (Hertz) at where the Modulus Margin is the maximum 
        /// </summary>
        public double ModulusMarginFrequencyHz;

        /// <summary>
        /// Bandwidth of the Software Response 
        /// </summary>
        public double Bandwidth;

        /// <summary>
        /// This reads a native stability-margin record, copies its scalars and arrays into a
        /// managed FRFStabilityMargins, and releases the native memory.
        /// </summary>
        internal static FRFStabilityMargins FromIntPtr(IntPtr pData)
        {
            FRFStabilityMargins fsm = new FRFStabilityMargins();

            try
            {
                // The marshalled layout, including the order of pointers, lengths and doubles,
                // must match the native stability record exactly. A moved field misreads every
                // value after it.
                FRF_STABILITY_MARGINS rawStabMargins = (FRF_STABILITY_MARGINS)Marshal.PtrToStructure(pData,
                                    typeof(FRF_STABILITY_MARGINS));


                // The scalar results are copied before the arrays. They do not depend on the array
                // lengths.
                fsm.GainMarginWorst = rawStabMargins.GainMarginWorst;
                fsm.GainMarginWorstFrequencyHz = rawStabMargins.GainMarginWorstFrequencyHz;
                fsm.PhaseMarginWorst = rawStabMargins.PhaseMarginWorst;
                fsm.PhaseMarginWorstFrequencyHz = rawStabMargins.PhaseMarginWorstFrequencyHz;
                fsm.ModulusMargin = rawStabMargins.ModulusMargin;
                fsm.ModulusMarginFrequencyHz = rawStabMargins.ModulusMarginFrequencyHz;
                fsm.Bandwidth = rawStabMargins.Bandwidth;

                // A zero count leaves GainMarginArray and GainMarginArrayFrequencyHz null. The
                // worst-case scalars above are still filled in either way.
                if (rawStabMargins.GainMarginArrayLength.ToUInt64() > 0)
                {
                    // Both gain arrays use the one shared count. Each native pointer must address
                    // at least this many doubles.
                    int length = (int)rawStabMargins.GainMarginArrayLength.ToUInt64();
                    fsm.GainMarginArray = new double[length];
                    Marshal.Copy(rawStabMargins.GainMarginArrayPtr, fsm.GainMarginArray, 0, length);
                    fsm.GainMarginArrayFrequencyHz = new double[length];
                    Marshal.Copy(rawStabMargins.GainMarginArrayFrequencyPtr, fsm.GainMarginArrayFrequencyHz, 0, length);
                }

                // The phase arrays follow the same rule as the gain arrays. A zero count leaves
                // them null, and both are copied with the shared length.
                if (rawStabMargins.PhaseMarginArrayLength.ToUInt64() > 0)
                {
                    int length = (int)rawStabMargins.PhaseMarginArrayLength.ToUInt64();
                    fsm.PhaseMarginArray = new double[length];
                    Marshal.Copy(rawStabMargins.PhaseMarginArrayPtr, fsm.PhaseMarginArray, 0, length);
                    fsm.PhaseMarginArrayFrequencyHz = new double[length];
                    Marshal.Copy(rawStabMargins.PhaseMarginArrayFrequencyHzPtr, fsm.PhaseMarginArrayFrequencyHz, 0, length);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // The native block is released whether the copy succeeded or threw. The returned
                // object holds only managed copies, so pData must not be used after this call.
                CLRWrapperInterop._FreeData(pData, false);
            }

            return fsm;
        }
    }

    /// <summary>
    /// Stability monitor parameters
    /// </summary>
    public class FRFStabilityMargins
    {
        /// <summary>
        /// Each margin array pairs index for index with its frequency array. A pair stays null when
        /// the native count is zero.
        /// </summary>
        double[] gainMarginArray;
        double[] gainMarginArrayFrequencyHz;
        double gainMarginWorst;
        double gainMarginWorstFrequencyHz;
        double[] phaseMarginArray;
        double[] phaseMarginArrayFrequencyHz;
        double phaseMarginWorst;
        double phaseMarginWorstFrequencyHz;
        double modulusMargin;
        double modulusMarginFrequencyHz;
        double bandwidth;


        /// <summary>
        /// Calculates lower and higher frequencies of G=1 cutoff regions, the gain margin as a function of frequency, and the (absolute) minimum of gain margin
        /// </summary>
        public double[] GainMarginArray { get => gainMarginArray; set => gainMarginArray = value; }
        /// <summary>
        /// Frequency (Hertz) at which the gain margin occurs at GainMarginArray
        /// </summary>
        public double[] GainMarginArrayFrequencyHz { get => gainMarginArrayFrequencyHz; set => gainMarginArrayFrequencyHz = value; }
        /// <summary>
        /// Calculates lower and higher frequencies of G=1 cutoff regions, the gain margin as a function of frequency, and the worst, MINIMUM, of gain margin  
        /// </summary>
        public double GainMarginWorst { get => gainMarginWorst; set => gainMarginWorst = value; }
        /// <summary>
        /// The frequency (Hertz) at which the gain margin occurs at GainMarginWorst 
        /// </summary>
        public double GainMarginWorstFrequencyHz { get => gainMarginWorstFrequencyHz; set => gainMarginWorstFrequencyHz = value; }
        /// <summary>
        /// Phase margin in degrees of the Software Response. Phase margin is defined as the angular distance between the Software Response and the -180º axis.
        /// </summary>
        public double[] PhaseMarginArray { get => phaseMarginArray; set => phaseMarginArray = value; }
        /// <summary>
        /// Frequency (Hertz) at which the Phase Margin occurs
        /// </summary>
        public double[] PhaseMarginArrayFrequencyHz { get => phaseMarginArrayFrequencyHz; set => phaseMarginArrayFrequencyHz = value; }
        /// <summary>
        /// Phase Margin of the highest signal magnitude
        /// </summary>
        public double PhaseMarginWorst { get => phaseMarginWorst; set => phaseMarginWorst = value; }
        /// <summary>
        /// Frequency (Hertz) at which the Phase Margin occurs
        /// </summary>
        public double PhaseMarginWorstFrequencyHz { get => phaseMarginWorstFrequencyHz; set => phaseMarginWorstFrequencyHz = value; }
        /// <summary>
        /// Modulus margin in dB between the Software and the Hardware Responses. Modulus margin is defined as a minimal distance between the two Nichols plots in dB.
        /// </summary>
        public double ModulusMargin { get => modulusMargin; set => modulusMargin = value; }
        /// <summary>
        /// Frequency (Hertz) at which the Modulus Margin occurs
        /// </summary>
        public double ModulusMarginFrequencyHz { get => modulusMarginFrequencyHz; set => modulusMarginFrequencyHz = value; }
        /// <summary>
        /// The lowest frequency of the Software Response with more than -3dB dropdown below zero (estimates the closed-loop bandwidth)
        /// </summary>
        public double Bandwidth { get => bandwidth; set => bandwidth = value; }
    }

    /// <summary>
    /// The servo parameters raw.
    /// </summary>
    /// <remarks>
    /// Written for converting the <see cref="SERVO_PARAMETERS"/> type name and members to the corresponding 
    /// capabilities of the backing implementation's corresponding type name and members
    /// </remarks>
    [StructLayout(LayoutKind.Sequential)]
    public struct SERVO_PARAMETERS
    {
        ///<summary>Position integration out limit</summary>
        public double SLIKP;
        ///<summary>Position integration rate</summary>
        public double SLIKI;
        ///<summary>Position integration limit</summary>
        public double SLILI;
        ///<summary>Position proportional gain</summary>
        public double SLPKP;
        ///<summary>Position derivative gain</summary>
        public double SLPKI;
        ///<summary>Position derivative limit</summary>
        public double SLPLI;
        ///<summary>Velocity numerator proportional gain</summary>
        public double SLVKP;
        ///<summary>Velocity numerator integral gain</summary>
        public double SLVKI;
        ///<summary>Velocity numerator integer limit</summary>
        public double SLVLI;
        /// <summary>
        /// SLVSOF and SLVSOFD sit between SLVLI and SLVNFRQ. Their position matters for the native
        /// layout even though they carry no description here.
        /// </summary>
        public double SLVSOF;
        public double SLVSOFD;
        ///<summary>Velocity notch frequency</summary>
        public double SLVNFRQ;
        ///<summary>Width of the notch at the notch corner frequency, 0.05</summary>
        public double SLVNWID;
        ///<summary>Attenuation factor at the notch corner frequency, 0.05</summary>
        public double SLVNATT;
        ///<summary>Velocity transfer function numerator coefficient</summary>
        public double SLVB0NF;
        ///<summary>Velocity transfer function denominator coefficient</summary>
        public double SLVB0DF;
        /// <summary>
        /// These coefficients are kept in declaration order because the struct is marshalled
        /// sequentially to the native side.
        /// </summary>
        public double SLVB0ND;
        public double SLVB0DD;
        public double SLVB1NF;
        public double SLVB1DF;
        public double SLVB1ND;
        public double SLVB1DD;
        public double XVEL;
        public double EFAC;
        ///<summary>Velocity ratio (SLVKP=1/SLVB0,  SLVKI=SLVB1/SLVB0)</summary>
        public double SLVRAT;
        public double SLAFF;
        /// <summary>
        /// MFLAGS and MFLAGSX are 32-bit ints placed after the doubles. Their position and size are
        /// part of the native layout.
        /// </summary>
        public int MFLAGS;
        public int MFLAGSX;
        /// <summary>
        /// Filt is the last field, after the two ints, so the native layout places the filter
        /// routing data at the end. It is private, so it is reached only through the conversions
        /// below.
        /// </summary>
        FILTER_ROUTING Filt;

        /// <summary>
        /// This copies every native field, including the filter routing, into the managed
        /// ServoParameters. Any field added to the struct must also be added here and in the
        /// reverse overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static ServoParameters FromServoParams(SERVO_PARAMETERS srvParams)
        {
            ServoParameters serv = new ServoParameters();

            serv.FltRouting = srvParams.Filt;
            serv.SLIKP = srvParams.SLIKP;
            serv.SLIKI = srvParams.SLIKI;
            serv.SLILI = srvParams.SLILI;
            serv.SLPKP = srvParams.SLPKP;
            serv.SLPKI = srvParams.SLPKI;
            serv.SLPLI = srvParams.SLPLI;
            serv.SLVKP = srvParams.SLVKP;
            serv.SLVKI = srvParams.SLVKI;
            serv.SLVLI = srvParams.SLVLI;
            serv.SLVSOF = srvParams.SLVSOF;
            serv.SLVSOFD = srvParams.SLVSOFD;
            serv.SLVNFRQ = srvParams.SLVNFRQ;
            serv.SLVNWID = srvParams.SLVNWID;
            serv.SLVNATT = srvParams.SLVNATT;
            serv.SLVB0NF = srvParams.SLVB0NF;
            serv.SLVB0DF = srvParams.SLVB0DF;
            serv.SLVB0ND = srvParams.SLVB0ND;
            serv.SLVB0DD = srvParams.SLVB0DD;
            serv.SLVB1NF = srvParams.SLVB1NF;
            serv.SLVB1DF = srvParams.SLVB1DF;
            serv.SLVB1ND = srvParams.SLVB1ND;
            serv.SLVB1DD = srvParams.SLVB1DD;
            serv.XVEL = srvParams.XVEL;
            serv.EFAC = srvParams.EFAC;
            serv.SLVRAT = srvParams.SLVRAT;
            serv.SLAFF = srvParams.SLAFF;
            serv.MFLAGS = srvParams.MFLAGS;
            serv.MFLAGSX = srvParams.MFLAGSX;

            return serv;
        }

        /// <summary>
        /// This overload goes the other way, from managed to native. Both overloads share one name
        /// and differ only in parameter type, so a call picks its direction by the type of the
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static SERVO_PARAMETERS FromServoParams(ServoParameters prms)
        {
            SERVO_PARAMETERS srvParams = new SERVO_PARAMETERS();

            // The filter routing is copied first only by convention. The field order in the
            // struct, not the order of these assignments, decides the layout.
            srvParams.Filt = prms.FltRouting;
            srvParams.SLIKP = prms.SLIKP;
            srvParams.SLIKI = prms.SLIKI;
            srvParams.SLILI = prms.SLILI;
            srvParams.SLPKP = prms.SLPKP;
            srvParams.SLPKI = prms.SLPKI;
            srvParams.SLPLI = prms.SLPLI;
            srvParams.SLVKP = prms.SLVKP;
            srvParams.SLVKI = prms.SLVKI;
            srvParams.SLVLI = prms.SLVLI;
            srvParams.SLVSOF = prms.SLVSOF;
            srvParams.SLVSOFD = prms.SLVSOFD;
            srvParams.SLVNFRQ = prms.SLVNFRQ;
            srvParams.SLVNWID = prms.SLVNWID;
            srvParams.SLVNATT = prms.SLVNATT;
            srvParams.SLVB0NF = prms.SLVB0NF;
            srvParams.SLVB0DF = prms.SLVB0DF;
            srvParams.SLVB0ND = prms.SLVB0ND;
            srvParams.SLVB0DD = prms.SLVB0DD;
            srvParams.SLVB1NF = prms.SLVB1NF;
            srvParams.SLVB1DF = prms.SLVB1DF;
            srvParams.SLVB1ND = prms.SLVB1ND;
            srvParams.SLVB1DD = prms.SLVB1DD;
            srvParams.XVEL = prms.XVEL;
            srvParams.EFAC = prms.EFAC;
            srvParams.SLVRAT = prms.SLVRAT;
            srvParams.SLAFF = prms.SLAFF;
            srvParams.MFLAGS = prms.MFLAGS;
            srvParams.MFLAGSX = prms.MFLAGSX;

            return srvParams;
        }
    }
    #endregion Stability Monitor
}
