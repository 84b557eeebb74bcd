namespace RALNONO.SPiiPlusNET
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Stability analysis results
    /// </summary>
    /// <description>
    /// This structure provides stability analysis results
    /// </description>
    public struct FRF_STABILITY_MARGINS
    {
        /// <summary>
        /// Sequential layout mirrors the native stability margin record. Field order and types must
        /// match the native side, so fields must not be reordered.
        /// </summary>
        public IntPtr GainMarginArrayPtr;

        /// <summary>
        /// This is parallel to GainMarginArrayPtr; both are read using GainMarginArrayLength.
        /// </summary>
        public IntPtr GainMarginArrayFrequencyPtr;

        /// <summary>
        /// A UIntPtr is used because the native length is pointer-sized, 4 bytes or 8 bytes
        /// depending on the process.
        /// </summary>
        public UIntPtr GainMarginArrayLength;

        public double GainMarginWorst;

        public double GainMarginWorstFrequencyHz;

        /// <summary>
        /// This block has its own length field, independent of the gain margin count.
        /// </summary>
        public IntPtr PhaseMarginArrayPtr;

        /// <summary>
        /// This is parallel to PhaseMarginArrayPtr; both are read using PhaseMarginArrayLength.
        /// </summary>
        public IntPtr PhaseMarginArrayFrequencyHzPtr;

        public UIntPtr PhaseMarginArrayLength;

        public double PhaseMarginWorst;

        public double PhaseMarginWorstFrequencyHz;

        public double ModulusMargin;

        public double ModulusMarginFrequencyHz;

        public double Bandwidth;

        /// <summary>
        /// This copies a native margins record into a managed FRFStabilityMargins. The pointer is
        /// not checked for zero, so the caller must pass a valid record. Native memory is only
        /// read, and its ownership stays with the caller.
        /// </summary>
        internal static RALNONO.SPiiPlusNET.FRFStabilityMargins ConvertIntPtrToFRFStabilityMargins(System.IntPtr ptr)
        {
            FRF_STABILITY_MARGINS buff = new FRF_STABILITY_MARGINS();

            buff = (FRF_STABILITY_MARGINS)Marshal.PtrToStructure(ptr, typeof(FRF_STABILITY_MARGINS));

            double[] gainMargins = null;
            double[] gainMarginFrequencies = null;
            // The length is read at the process word size before narrowing. The unchecked cast
            // makes a length above int.MaxValue negative, and then no copy is made.
            int len = (System.IntPtr.Size == 4) ? (int)buff.GainMarginArrayLength.ToUInt32() : (int)buff.GainMarginArrayLength.ToUInt64();
            
            // With no gain margins, both gain arrays stay null rather than empty.
            if (len > 0)
            {
                gainMargins = new double[len];
                Marshal.Copy(buff.GainMarginArrayPtr, gainMargins, 0, len);
                
                gainMarginFrequencies = new double[len];
                Marshal.Copy(buff.GainMarginArrayFrequencyPtr, gainMarginFrequencies, 0, len);
            }

            double[] phaseMargins = null;
            double[] phaseMarginFrequencies = null;
            // The len variable is reused for the phase block, so the gain copy above must finish
            // before it is overwritten.
            len = (System.IntPtr.Size == 4) ? (int)buff.PhaseMarginArrayLength.ToUInt32() : (int)buff.PhaseMarginArrayLength.ToUInt64();
            
            // With no phase margins, both phase arrays stay null rather than empty.
            if (len > 0)
            {
                phaseMargins = new double[len];
                Marshal.Copy(buff.PhaseMarginArrayPtr, phaseMargins, 0, len);
                
                phaseMarginFrequencies = new double[len];
                Marshal.Copy(buff.PhaseMarginArrayFrequencyHzPtr, phaseMarginFrequencies, 0, len);
            }

            // The scalar results are copied as they are, even when the matching array is empty.
            return new RALNONO.SPiiPlusNET.FRFStabilityMargins
            {
                GainMarginArray = gainMargins,
                GainMarginArrayFrequencyHz = gainMarginFrequencies,
                PhaseMarginArray = phaseMargins,
                PhaseMarginArrayFrequencyHz = phaseMarginFrequencies,
                GainMarginWorst = buff.GainMarginWorst,
                GainMarginWorstFrequencyHz = buff.GainMarginWorstFrequencyHz,
                ModulusMargin = buff.ModulusMargin,
                ModulusMarginFrequencyHz = buff.ModulusMarginFrequencyHz,
                PhaseMarginWorst = buff.PhaseMarginWorst,
                PhaseMarginWorstFrequencyHz = buff.PhaseMarginWorstFrequencyHz,
                Bandwidth = buff.Bandwidth
            };
        }
    }

    /// <summary>
    /// Contains gain, phase and modulus stability margins information.
    /// </summary>
    /// <description>
    /// This class provides gain, phase and modulus stability margins information.
    /// </description>
    public class FRFStabilityMargins
    {

        /// <summary>
        /// Array of gain margins in Dbs.
        /// </summary>
        private double[] gainMarginArray;

        /// <summary>
        /// Array of gain margins frequencies in Hz.
        /// </summary>
        private double[] gainMarginArrayFrequencyHz;

        /// <summary>
        /// Value of the smallest gain margin in Dbs.
        /// </summary>
        private double gainMarginWorst;

        /// <summary>
        /// Value of frequency of the smallest gain margin in Hz.
        /// </summary>
        private double gainMarginWorstFrequencyHz;

        /// <summary>
        /// Array of phase margins in degrees.
        /// </summary>
        private double[] phaseMarginArray;

        /// <summary>
        /// Array of phase margins frequencies in Hz.
        /// </summary>
        private double[] phaseMarginArrayFrequencyHz;

        /// <summary>
        /// Value of the smallest phase margin in degrees.
        /// </summary>
        private double phaseMarginWorst;

        /// <summary>
        /// Value of frequency of the smallest phase margin in  Hz.
        /// </summary>
        private double phaseMarginWorstFrequencyHz;

        /// <summary>
        /// Value of modulus margin in Dbs.
        /// </summary>
        private double modulusMargin;

        /// <summary>
        /// Value of frequency of modulus margin in Hz.
        /// </summary>
        private double modulusMarginFrequencyHz;

        /// <summary>
        /// Value of system bandwidth in Hz.
        /// </summary>
        private double bandwidth;

        /// <summary>
        /// Array of gain margins in Dbs.
        /// </summary>
        public double[] GainMarginArray
        {
            get
            {
                return this.gainMarginArray;
            }
            set
            {
                this.gainMarginArray = value;
            }
        }

        /// <summary>
        /// Array of gain margins frequencies in Hz.
        /// </summary>
        public double[] GainMarginArrayFrequencyHz
        {
            get
            {
                return this.gainMarginArrayFrequencyHz;
            }
            set
            {
                this.gainMarginArrayFrequencyHz = value;
            }
        }

        /// <summary>
        /// Value of the smallest gain margin in Dbs.
        /// </summary>
        public double GainMarginWorst
        {
            get
            {
                return this.gainMarginWorst;
            }
            set
            {
                this.gainMarginWorst = value;
            }
        }

        /// <summary>
        /// Value of frequency of the smallest gain margin in Hz.
        /// </summary>
        public double GainMarginWorstFrequencyHz
        {
            get
            {
                return this.gainMarginWorstFrequencyHz;
            }
            set
            {
                this.gainMarginWorstFrequencyHz = value;
            }
        }

        /// <summary>
        /// Array of phase margins in degrees.
        /// </summary>
        public double[] PhaseMarginArray
        {
            get
            {
                return this.phaseMarginArray;
            }
            set
            {
                this.phaseMarginArray = value;
            }
        }

        /// <summary>
        /// Array of phase margins frequencies in Hz.
        /// </summary>
        public double[] PhaseMarginArrayFrequencyHz
        {
            get
            {
                return this.phaseMarginArrayFrequencyHz;
            }
            set
            {
                this.phaseMarginArrayFrequencyHz = value;
            }
        }

        /// <summary>
        /// Value of the smallest phase margin in degrees.
        /// </summary>
        public double PhaseMarginWorst
        {
            get
            {
                return this.phaseMarginWorst;
            }
            set
            {
                this.phaseMarginWorst = value;
            }
        }

        /// <summary>
        /// Value of frequency of the smallest phase margin in  Hz.
        /// </summary>
        public double PhaseMarginWorstFrequencyHz
        {
            get
            {
                return this.phaseMarginWorstFrequencyHz;
            }
            set
            {
                this.phaseMarginWorstFrequencyHz = value;
            }
        }

        /// <summary>
        /// Value of modulus margin in Dbs.
        /// </summary>
        public double ModulusMargin
        {
            get
            {
                return this.modulusMargin;
            }
            set
            {
                this.modulusMargin = value;
            }
        }

        /// <summary>
        /// Value of frequency of modulus margin in Hz.
        /// </summary>
        public double ModulusMarginFrequencyHz
        {
            get
            {
                return this.modulusMarginFrequencyHz;
            }
            set
            {
                this.modulusMarginFrequencyHz = value;
            }
        }

        /// <summary>
        /// Value of system bandwidth in Hz.
        /// </summary>
        public double Bandwidth
        {
            get
            {
                return this.bandwidth;
            }
            set
            {
                this.bandwidth = value;
            }
        }
    }
}
