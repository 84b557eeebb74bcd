namespace RALNONO.SPiiPlusNET
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sequential layout mirrors the native frequency response record. Field order and types must
    /// match the native side, so fields must not be reordered or retyped.
    /// </summary>
    internal struct FRD_Struct
    {
        public IntPtr Real;
        public IntPtr Imag;
        public IntPtr FrequencyHz;
        /// <summary>
        /// A UIntPtr is used because the native length is pointer-sized, 4 bytes in a 32-bit
        /// process and 8 bytes in a 64-bit process.
        /// </summary>
        public UIntPtr arrayLen;

        /// <summary>
        /// This copies a native frequency response record into managed arrays. The native memory is
        /// only read, never freed here, so the caller keeps ownership of it.
        /// </summary>
        internal static RALNONO.SPiiPlusNET.FRD ConvertIntPtrToFRD(IntPtr frd)
        {
            FRD_Struct buff = new FRD_Struct();
            int len;
            double[] real, imag, frequency; 

            // A null native pointer maps to a null FRD rather than an empty one.
            if (frd == System.IntPtr.Zero)
                return null;

            buff = (FRD_Struct)Marshal.PtrToStructure(frd, typeof(FRD_Struct));

            // The length is read at the process word size before narrowing to int. The unchecked
            // cast turns a length above int.MaxValue negative, which then skips the copy.
            len = (System.IntPtr.Size == 4) ? (int)buff.arrayLen.ToUInt32() : (int)buff.arrayLen.ToUInt64();

            real = null;
            imag = null;
            frequency = null;
            // For zero length, all three arrays stay null rather than empty, so callers must check
            // for null.
            if (len > 0)
            {
                real = new double[len];
                // All three native arrays are assumed to hold at least len doubles.
                Marshal.Copy(buff.Real, real, 0, len);

                imag = new double[len];
                Marshal.Copy(buff.Imag, imag, 0, len);

                frequency = new double[len];
                Marshal.Copy(buff.FrequencyHz, frequency, 0, len);
            }

            return new RALNONO.SPiiPlusNET.FRD()
            {
                Real = real,
                Imag = imag,
                FrequencyHz = frequency,
            };
        }

        /// <summary>
        /// This holds the pins that keep managed arrays at fixed addresses while native code reads
        /// them through FRD_Struct. The arrays stay pinned until Free is called.
        /// </summary>
        internal class GcHandles
        {
            private FRD_Struct fRD_Struct;
            public FRD_Struct FRD_Struct { get { return fRD_Struct; } set { fRD_Struct = value; } }
            private GCHandle real;
            public GCHandle Real { get { return real; } set { real = value; } }
            private GCHandle imag;
            public GCHandle Imag { get { return imag; } set { imag = value; } }
            private GCHandle frequency;
            public GCHandle Frequency { get { return frequency; } set { frequency = value; } }
            private GCHandle hFrd;
            public GCHandle HFrd { get { return hFrd; } set { hFrd = value; } }

            /// <summary>
            /// Call this exactly once after the native call has finished. Until then the three
            /// arrays and the struct copy stay pinned.
            /// </summary>
            public void Free()
            {
                Real.Free();
                Imag.Free();
                Frequency.Free();
                HFrd.Free();
            }
        }


        /// <summary>
        /// This pins the three arrays of an FRD and builds a native view of them. The caller owns
        /// the returned handles and must call Free on them.
        /// </summary>
        internal static GcHandles ConvertFRDtoFRD_Struct(RALNONO.SPiiPlusNET.FRD frd)
        {

            GCHandle Real = new GCHandle();
            GCHandle Imag = new GCHandle();
            GCHandle FrequencyHz = new GCHandle();
            FRD_Struct buff = new FRD_Struct();

            // A null FRD returns null, and nothing is pinned.
            if (frd == null)
                return null;

            // Pinning keeps the garbage collector from moving the arrays, so the addresses stored
            // below stay valid until Free.
            Real = GCHandle.Alloc(frd.Real, GCHandleType.Pinned);
            Imag = GCHandle.Alloc(frd.Imag, GCHandleType.Pinned);
            FrequencyHz = GCHandle.Alloc(frd.FrequencyHz, GCHandleType.Pinned);


            buff.Real = Real.AddrOfPinnedObject();
            
            buff.Imag = Imag.AddrOfPinnedObject();

            buff.FrequencyHz = FrequencyHz.AddrOfPinnedObject();

            // The length comes from FrequencyHz only. Real and Imag must be at least as long, or
            // native code reads past their ends.
            buff.arrayLen = (UIntPtr)((ulong)(frd.FrequencyHz == null ? 0 : frd.FrequencyHz.Length));

            FRD_Struct.GcHandles handlesToPinnedFRD = new FRD_Struct.GcHandles();

            handlesToPinnedFRD.FRD_Struct = buff;
            handlesToPinnedFRD.Real = Real;
            handlesToPinnedFRD.Imag = Imag;
            handlesToPinnedFRD.Frequency = FrequencyHz;
            // A struct passed here is boxed, so this pins that boxed copy of buff, not the
            // FRD_Struct property itself.
            handlesToPinnedFRD.HFrd = GCHandle.Alloc(handlesToPinnedFRD.FRD_Struct, GCHandleType.Pinned);

            return handlesToPinnedFRD;
        }


    }

    /// <summary>
    /// Defines an FRD data structure to hold the Bode diagram data.
    /// </summary>
    /// <description>
    /// This structure is used to define an FRD data structure to hold the FRF analysis results and Bode diagram data.
    /// </description>
    public class FRD
    {
        /// <summary>
        /// This field is an array holding the real part of the complex FRF.
        /// </summary>
        private double[] realField;

        /// <summary>
        /// This field is an array holding the imaginary part of the complex FRF.
        /// </summary>
        private double[] imagField;

        /// <summary>
        /// This field is an array holding the FRD frequencies [Hz].
        /// </summary>
        private double[] frequencyHzField;

        /// <summary>
        /// This field is an array holding the real part of the complex FRF.
        /// </summary>
        public double[] Real
        {
            get
            {
                return this.realField;
            }
            set
            {
                this.realField = value;
            }
        }

        /// <summary>
        /// This field is an array holding the imaginary part of the complex FRF.
        /// </summary>
        public double[] Imag
        {
            get
            {
                return this.imagField;
            }
            set
            {
                this.imagField = value;
            }
        }

        /// <summary>
        /// This field is an array holding the FRD frequencies [Hz].
        /// </summary>
        public double[] FrequencyHz
        {
            get
            {
                return this.frequencyHzField;
            }
            set
            {
                this.frequencyHzField = value;
            }
        }
    }
}
