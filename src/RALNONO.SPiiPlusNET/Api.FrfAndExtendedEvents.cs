/*
 * Wraps native frequency-response calculations, controller discovery and raw command transactions
 * for the partial Api class, and declares extended event accessors that are safe to use from
 * several threads. Each FRD method follows the same path. It validates the managed arrays and pins
 * them with GCHandles so the native side can read them through raw addresses. It then calls a
 * PInvoke entry point and passes the return code to ValidateAndThrowException. Any native result
 * buffer is copied into fresh managed arrays before it is released. Calls that reach a controller
 * use the shared m_Handle, while the FRD calculations work on the supplied data alone. The event
 * accessors update their backing delegate fields with a compare-and-swap loop instead of a lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using static RALNONO.SPiiPlusNET.ErrorCodes;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// Calculates a closed loop Frequency Response Data.
        /// </summary>
        public FRD FRFCalculateClosedLoopFRD(ServoParameters servoParameters, FRF_LOOP_TYPE loopType, FRD plant)
        {
            // Every plant array must be present. The null checks run before any pinning, so an
            // argument failure leaves nothing allocated and needs no cleanup.
            if (plant is null)
                throw new ArgumentNullException(nameof(plant));

            if (plant.Real is null)
                throw new ArgumentNullException(nameof(plant.Real));

            if (plant.Imag is null)
                throw new ArgumentNullException(nameof(plant.Imag));

            if (plant.FrequencyHz is null)
                throw new ArgumentNullException(nameof(plant.FrequencyHz));

            // All three arrays describe the same frequency points, so their lengths must match.
            // For example, 100 frequencies with 99 real values is rejected here, before the native
            // side is given a single length that would overrun one of the buffers.
            if (plant.FrequencyHz.Length != plant.Imag.Length ||
                plant.FrequencyHz.Length != plant.Real.Length)
                throw new ArgumentOutOfRangeException(nameof(plant),"plant arrays are not of the same length");

            // Pinning stops the garbage collector from moving an array while native code reads it
            // through the address stored in @in. When the plant has zero points, no handle is
            // allocated and the struct carries IntPtr.Zero instead.
            GCHandle? realHandle = null;
            if(plant.Real?.Length>0) 
                realHandle = GCHandle.Alloc(plant.Real, GCHandleType.Pinned);

            GCHandle? imagHandle = null;
            if (plant.Real?.Length > 0)
                imagHandle = GCHandle.Alloc(plant.Imag, GCHandleType.Pinned);

            GCHandle? frequencyHzHandle = null;
            if (plant.Real?.Length > 0)
                frequencyHzHandle = GCHandle.Alloc(plant.FrequencyHz, GCHandleType.Pinned);

            // The point count travels as a pointer-sized unsigned value. The cast through uint
            // builds a valid UIntPtr on both 32-bit and 64-bit processes.
            FRD_Struct @in = new FRD_Struct()
            {
                arrayLen = new UIntPtr((uint)plant.FrequencyHz.Length),
                Real = realHandle?.AddrOfPinnedObject() ?? IntPtr.Zero,
                Imag = imagHandle?.AddrOfPinnedObject() ?? IntPtr.Zero,
                FrequencyHz = frequencyHzHandle?.AddrOfPinnedObject() ?? IntPtr.Zero,
            };

            // ptr starts at zero so the finally block can tell whether the native call ever handed
            // back a result buffer that must be released.
            IntPtr ptr = IntPtr.Zero;

            try
            {

                // The managed servo parameters are converted into the native record layout before
                // being passed by reference.
                SERVO_PARAMETERS servoParametersInt = SERVO_PARAMETERS.ConvertServoParameters(servoParameters);

                // On success the native call writes the address of a newly allocated FRD_Struct
                // into ptr. It reports failure through both its return value and errorCode, and
                // both go to the validation below.
                int res1 = PInvoke.FRF_CalculateClosedLoopFRD(
                    ref servoParametersInt,
                    ref @in,
                    loopType,
                    ref ptr,
                    out int errorCode);

                ValidateAndThrowException(res1, errorCode);

                // The result struct is read only after ValidateAndThrowException has accepted the call, so ptr
                // is dereferenced only on success.
                FRD_Struct @struct = (FRD_Struct)Marshal.PtrToStructure(ptr, typeof(FRD_Struct));

                // arrayLen is read at the width of the running process: ToUInt32 when IntPtr.Size
                // is 4 and ToUInt64 when it is 8. Either way the count is narrowed to int, because
                // it sizes the managed arrays below.
                int numOfElements = IntPtr.Size == 4 ? (int)@struct.arrayLen.ToUInt32() : (int)@struct.arrayLen.ToUInt64();

                double[] real = null;
                double[] imag = null;
                double[] frequencyHz = null;

                // A zero-length result leaves all three arrays null rather than empty, so callers
                // of this method must be ready for null members.
                if (numOfElements > 0)
                {
                    real = new double[numOfElements];
                    // Marshal.Copy duplicates native memory into the managed array, so the
                    // returned FRD stays valid after the native buffer is released in finally.
                    Marshal.Copy(@struct.Real, real, 0, numOfElements);

                    imag = new double[numOfElements];
                    Marshal.Copy(@struct.Imag, imag, 0, numOfElements);

                    frequencyHz = new double[numOfElements];
                    Marshal.Copy(@struct.FrequencyHz, frequencyHz, 0, numOfElements);
                }

                FRD @return = new FRD()
                {
                    Real = real,
                    Imag = imag,
                    FrequencyHz = frequencyHz,
                };

                return @return;
            }
            finally
            {
                // The pins are released on every path, including when the native call or the
                // validation throws, so the plant arrays become movable and collectable again.
                realHandle?.Free();
                imagHandle?.Free();
                frequencyHzHandle?.Free();

                if (ptr != IntPtr.Zero)
                {
                    // The result buffer is released through the library's own MemoryFree, not
                    // Marshal.FreeHGlobal, because the native side allocated it. A failure here is
                    // reported through ValidateAndThrowException like any other call.
                    int res2 = PInvoke.FRF_FreeFRD(ptr, out int errorCode);
                    // An exception thrown here, inside finally, replaces any exception already
                    // propagating from the try block, so the caller sees the free failure instead.
                    ValidateAndThrowException(res2, errorCode);
                }
            }
        }

        /// <summary>
        /// Calculates an open loop Frequency Response Data.
        /// </summary>
        public FRD FRFCalculateOpenLoopFRD(ServoParameters servoParameters, FRF_LOOP_TYPE openType, FRD plant)
        {
            // Validation, pinning and result copying mirror FRFCalculateClosedLoopFRD. Only the
            // native entry point differs, and openType is forwarded unchanged as the loop type.
            if (plant is null)
                throw new ArgumentNullException(nameof(plant));

            if (plant.Real is null)
                throw new ArgumentNullException(nameof(plant.Real));

            if (plant.Imag is null)
                throw new ArgumentNullException(nameof(plant.Imag));

            if (plant.FrequencyHz is null)
                throw new ArgumentNullException(nameof(plant.FrequencyHz));

            if (plant.FrequencyHz.Length != plant.Imag.Length ||
                plant.FrequencyHz.Length != plant.Real.Length)
                throw new ArgumentOutOfRangeException(nameof(plant), "plant arrays are not of the same length");

            // Each non-empty plant array is pinned for as long as the native call may read it. The
            // handles are released in finally.
            GCHandle? realHandle = null;
            if (plant.Real?.Length > 0)
                realHandle = GCHandle.Alloc(plant.Real, GCHandleType.Pinned);

            GCHandle? imagHandle = null;
            if (plant.Real?.Length > 0)
                imagHandle = GCHandle.Alloc(plant.Imag, GCHandleType.Pinned);

            GCHandle? frequencyHzHandle = null;
            if (plant.Real?.Length > 0)
                frequencyHzHandle = GCHandle.Alloc(plant.FrequencyHz, GCHandleType.Pinned);

            FRD_Struct @in = new FRD_Struct()
            {
                arrayLen = new UIntPtr((uint)plant.FrequencyHz.Length),
                Real = realHandle?.AddrOfPinnedObject() ?? IntPtr.Zero,
                Imag = imagHandle?.AddrOfPinnedObject() ?? IntPtr.Zero,
                FrequencyHz = frequencyHzHandle?.AddrOfPinnedObject() ?? IntPtr.Zero,
            };

            // Zero here marks that no native result buffer exists yet. The finally block relies on
            // this before calling FRF_FreeFRD.
            IntPtr ptr = IntPtr.Zero;

            try
            {
                SERVO_PARAMETERS servoParametersInt = SERVO_PARAMETERS.ConvertServoParameters(servoParameters);

                // The native side allocates the open loop result and stores its address in ptr,
                // the same ownership rule as the closed loop call.
                int res1 = PInvoke.FRF_CalculateOpenLoopFRD(
                    ref servoParametersInt,
                    ref @in,
                    openType,
                    ref ptr,
                    out int errorCode);

                ValidateAndThrowException(res1, errorCode);

                // The open loop result follows the same path as the closed loop one: it is read
                // only after ValidateAndThrowException succeeds, and the count is pointer-sized.
                FRD_Struct @struct = (FRD_Struct)Marshal.PtrToStructure(ptr, typeof(FRD_Struct));

                int numOfElements = IntPtr.Size == 4 ? (int)@struct.arrayLen.ToUInt32() : (int)@struct.arrayLen.ToUInt64();

                double[] real = null;
                double[] imag = null;
                double[] frequencyHz = null;

                // An empty result again yields null arrays, not zero-length ones.
                if (numOfElements > 0)
                {
                    real = new double[numOfElements];
                    Marshal.Copy(@struct.Real, real, 0, numOfElements);

                    imag = new double[numOfElements];
                    Marshal.Copy(@struct.Imag, imag, 0, numOfElements);

                    frequencyHz = new double[numOfElements];
                    Marshal.Copy(@struct.FrequencyHz, frequencyHz, 0, numOfElements);
                }

                FRD @return = new FRD()
                {
                    Real = real,
                    Imag = imag,
                    FrequencyHz = frequencyHz,
                };

                return @return;
            }
            finally
            {
                // The managed pins are dropped first, then the native buffer, so nothing pinned
                // outlives the call whichever way the try block exits.
                realHandle?.Free();
                imagHandle?.Free();
                frequencyHzHandle?.Free();

                if (ptr != IntPtr.Zero)
                {
                    // FRF_FreeFRD is reached only when the native call stored a non-zero address.
                    // That includes a call that wrote a result and then reported an error.
                    int res2 = PInvoke.FRF_FreeFRD(ptr, out int errorCode);
                    ValidateAndThrowException(res2, errorCode);
                }
            }
        }

        /// <summary>
        /// Reads the servo parameters used in the Frequency Response Analyzer (FRA).
        /// </summary>
        public ServoParameters FRFReadServoParameters(Axis axis)
        {
            // The native call fills this record in place through ref, reading from the controller
            // behind m_Handle.
            SERVO_PARAMETERS servoparameters = new SERVO_PARAMETERS();

            // The axis enum is cast to its integer value to match this entry point's parameter
            // type.
            int res = PInvoke.FRF_ReadServoParameters(
                m_Handle,
                (int)axis,
                ref servoparameters,
                out int errorCode);

            ValidateAndThrowException(res, errorCode);

            // The native record is converted back into the managed ServoParameters type only after
            // the call has passed validation.
            return SERVO_PARAMETERS.ConvertSERVO_PARAMETERS(servoparameters);
        }

        /// <summary>
        /// Stops the ongoing internal Frequency Response measurement at the defined axis.
        /// </summary>
        /// <remarks>
        /// The function is used to stop a current internal measurement.
        /// In case of ACSPL+ internal command, the command execution and measurement initialized.
        /// In this case the user should use a proper monitoring internal command.
        /// </remarks>
        public void FRFStop(Axis axis)
        {
            // The Axis value is passed without a cast here, unlike the read above, so this PInvoke
            // signature declares the enum type itself.
            int res = PInvoke.FRFStop(
                m_Handle,
                axis,
                out int errorCode);

            ValidateAndThrowException(res, errorCode);
        }

        /// <summary>
        /// Gets published slot indexes of controllers in the specified network.
        /// </summary>
        /// <param name="broadcast">
        /// The address to which the broadcast message is sent.
        /// SPiiPlus controllers that are configured to respond to broadcast messages sent to this address shall publish their slot indexes.
        /// </param>
        /// <param name="bufferArraySize">
        /// The number of network cards to be scanned.
        /// This number should be equal or larger than the networking cards are to be found on the network/PCI bus of the Host PC.
        /// If the number of networking cards to be found is less than the buffer size, the error-code is returned and the first buffer size number of controllers are returned.
        /// </param>
        public ICollection<AcscControllerInfo> GetEthernetCardsExt(IPAddress broadcast, int bufferArraySize = 100)
        {
            // The native call writes numOfCards, and the reported number may exceed the buffer, so
            // it is clamped below before indexing.
            int numOfCards = 0;
            // The buffer length caps how many controller records the native side may fill. The
            // record size is passed too, so the native code can step through the array.
            var controllersInfo = new ACSC_CONTROLLER_INFO[bufferArraySize];

            byte[] broadcastBytes = broadcast.GetAddressBytes();

            // Only four-byte IPv4 addresses are accepted. An IPv6 address yields sixteen bytes and
            // is rejected before any native call.
            if (broadcastBytes.Length != 4)
            {
                throw new RALNONOException(ErrorNotEnoughParameters, nameof(broadcast));
            }

            // BitConverter reads the bytes in the host's byte order. On a little-endian host, the
            // bytes {a, b, c, d} become a uint whose lowest byte is a, so the value keeps the
            // address's original memory layout.
            uint ipAddress = BitConverter.ToUInt32(broadcastBytes, 0);

            // This entry point reports only a return value, so the single-argument form of
            // ValidateAndThrowException is used.
            ValidateAndThrowException(PInvoke.GetEthernetCardsExt(controllersInfo, (uint)Marshal.SizeOf(typeof(ACSC_CONTROLLER_INFO)), controllersInfo.Length, ref numOfCards, ipAddress));

            // For example, 120 reported cards with the default buffer of 100 yields count 100, so
            // the loop never reads past controllersInfo.
            int count = Math.Min(numOfCards, controllersInfo.Length);

            var controllers = new List<AcscControllerInfo>(count);
            for (int i = 0; i < count; i++)
            {
                var ci = controllersInfo[i];
                // Each native record is copied into a managed AcscControllerInfo. The address is
                // rebuilt from its byte form rather than kept as the native structure.
                var aci = new AcscControllerInfo()
                {
                    PartNumber = ci.PartNumber,
                    SerialNumber = ci.SerialNumber,
                    Version = ci.Version,
                    IpAddress = new IPAddress(ci.IpAddress.getBytes())
                };
                controllers.Add(aci);
            }
            return controllers;
        }

        /// <summary>
        /// Retrieves the enabling mask of the specified interrupt.
        /// </summary>
        public AXMASK_EXT GetCallbackMaskExt(Interrupts interrupt)
        {
            // The native call fills axMask for the given interrupt on the current connection. The
            // mask is returned only if validation passes.
            AXMASK_EXT axMask = new AXMASK_EXT();
            ValidateAndThrowException(PInvoke.GetCallbackMaskExt(m_Handle, interrupt, ref axMask));
            return axMask;
        }
        /// <summary>
        /// Calculates Frequency Response Data based on the inserted parameters
        /// </summary>
        public FRD FRFCalculateLoopDataFRD(FrfCalculateLoopData loopData)
        {
            // Every handle starts null, so the finally block frees only what was actually created
            // if a conversion throws partway through.
            FRD_Struct.GcHandles plantHandles = null;
            FRD_Struct.GcHandles velToPosHandles = null;
            GCHandle? servoParametersHandle = null;

            try
            {
                // ConvertFRDtoFRD_Struct returns an object whose HFrd is pinned, or null, as the
                // checks below allow. Its Free call in finally releases the pins.
                plantHandles = FRD_Struct.ConvertFRDtoFRD_Struct(loopData.Plant);
                velToPosHandles = FRD_Struct.ConvertFRDtoFRD_Struct(loopData.PlantVelocityToPosition);

                var servoParameters = SERVO_PARAMETERS.ConvertServoParameters(loopData.ServoParameters);
                // The converted servo record is boxed and pinned, so its address can be stored in
                // the parameter struct instead of being passed by ref.
                servoParametersHandle = GCHandle.Alloc(servoParameters, GCHandleType.Pinned);

                // Fields are set by their place in the native record, whose names differ from these values'.
                var parameters = new FRF_CALCULATE_LOOP_DATA
                {
                    DataToCalculate = loopData.DataType,
                    OpenLoopDataType = loopData.MeasureLoopType,
                    ClosedLoopDataType = loopData.TargetLoopType,
                    XPositionVelocityData = plantHandles != null ? plantHandles.HFrd.AddrOfPinnedObject() : IntPtr.Zero,
                    XPositionData = velToPosHandles != null ? velToPosHandles.HFrd.AddrOfPinnedObject() : IntPtr.Zero,
                    XVelocityData = servoParametersHandle?.AddrOfPinnedObject() ?? IntPtr.Zero,
                };

                // The native side allocates the result FRD and returns its address here.
                // FRF_FreeFRD releases it after copying.
                IntPtr frdResultPointer = IntPtr.Zero;
                int errorCode = 0;

                // This overload of ValidateAndThrowException is given only the return value. The
                // errorCode written by the native call is not passed to it.
                ValidateAndThrowException(PInvoke.FRFCalculateLoop(ref parameters, ref frdResultPointer, ref errorCode));

                // The result is copied into managed arrays before the native buffer is released on
                // the next line. Swapping these two steps would read freed memory.
                FRD frdResult = FRD_Struct.ConvertIntPtrToFRD(frdResultPointer);

                ValidateAndThrowException(PInvoke.FRF_FreeFRD(frdResultPointer, out errorCode), errorCode);

                return frdResult;
            }
            finally
            {
                // The plant, velocity-to-position and servo pins are released whether the
                // calculation succeeds or throws.
                plantHandles?.Free();
                velToPosHandles?.Free();
                servoParametersHandle?.Free();
            }
        }

        /// <summary>
        /// Calculates Soft to Stiff Loop Ratio at low frequency range
        /// </summary>
        public double FRFCalculateSLVRAT(FrfCalculateSlvratData data)
        {
            // Only the velocity-to-position FRD is needed for this ratio. It is pinned through the
            // same conversion helper as in FRFCalculateLoopDataFRD.
            FRD_Struct.GcHandles velToPosHandles = null;

            try
            {
                // If this conversion throws, velToPosHandles stays null and the null-conditional
                // Free in finally does nothing.
                velToPosHandles = FRD_Struct.ConvertFRDtoFRD_Struct(data.PlantVelocityToPosition);

                // Fields are set by their place in the native record, whose names differ from these values'.
                FRF_CALCULATE_SLVRAT_DATA parameters = new FRF_CALCULATE_SLVRAT_DATA
                {
                    LowFrequencyHz = data.StartFrequencyHz,
                    HighFrequencyHz = data.EndFrequencyHz,
                    XPositionPositionData = velToPosHandles.HFrd.AddrOfPinnedObject(),
                };

                // magnitude receives the single scalar result by reference. The validation call
                // decides whether that value is returned or an exception is raised instead.
                double magnitude = 0;
                int errorCode = 0;

                // The parameter struct is passed by value, so the native side gets a copy holding
                // the pinned address. The pin must last until the call returns, which the finally
                // block ensures.
                ValidateAndThrowException(PInvoke.FRFSlvRateCalculation(parameters, ref magnitude, ref errorCode));

                return magnitude;
            }
            finally
            {
                velToPosHandles?.Free();
            }
        }

        /// <summary>
        /// Sends a raw command string on the current connection and blocks until the reply has been
        /// written into response.
        /// </summary>
        void API_NewConstructor(string command, [MarshalAs(UnmanagedType.BStr)] ref string response)
        {
            // AddLF terminates the command with a line feed before its length is taken, so the
            // length passed includes that character.
            command = AddLF(command);

            // Passing a null wait block makes the native call complete before returning, and its
            // result goes through ValidateAndThrowException.
            ValidateAndThrowException(PInvoke.RawTransaction(m_Handle,
                                               command,
                                               command.Length,
                                               ref response,
                                               null));
        }

        /// <summary>
        /// Starts the same raw transaction but hands the native side a wait block. The block is
        /// returned so the caller can follow completion through it.
        /// </summary>
        ACSC_WAITBLOCK NewConstructor(string command, [MarshalAs(UnmanagedType.BStr)] ref string response)
        {
            var waitBlock = new ACSC_WAITBLOCK();

            // The line feed is added here as well, so both transaction forms send identically
            // terminated commands.
            command = AddLF(command);

            PInvoke.RawTransaction(m_Handle,
                                   command,
                                   command.Length,
                                   ref response,
                                   waitBlock);

            return waitBlock;
        }

       
        /// <summary>
        /// Measures the frequency response on cross coupling channels.
        /// </summary>
        public FRFCrossCouplingOutput FRFCrossCouplingMeasure(FRFCrossCouplingInput input)
        {
            // The null check runs before any allocation, so a null input leaves nothing pinned.
            if (input == null)
                throw new ArgumentNullException();

            // The axes and amplitude arrays are pinned only when they are non-empty. The
            // user-defined signal is optional: the null-conditional check maps a missing signal to
            // a zero pointer and zero length.
            GCHandle? handleAxes = null;
            if (input.Axes.Length > 0)
                handleAxes = GCHandle.Alloc(input.Axes, GCHandleType.Pinned);

            GCHandle? handleExcitationAmplitudePercentIp = null;
            if (input.ExcitationAmplitudePercentIp.Length > 0)
                handleExcitationAmplitudePercentIp = GCHandle.Alloc(input.ExcitationAmplitudePercentIp, GCHandleType.Pinned);

            GCHandle? handleUserDefinedExcitationSignal = null;
            if (input.UserDefinedExcitationSignal?.Length > 0)
                handleUserDefinedExcitationSignal = GCHandle.Alloc(input.UserDefinedExcitationSignal, GCHandleType.Pinned);

            // Pinning happens just before the try, so any handle allocated above is released in
            // finally even if building the struct or the native call fails.
            try
            {
                // Fields are set by their place in the native record, whose names differ from these values'.
                var @in = new FRF_CROSS_COUPLING_INPUT
                {
                    Axes = handleAxes != null ? handleAxes.Value.AddrOfPinnedObject() : IntPtr.Zero,
                    NumberOfAxes = input.Axes?.Length ?? 0,
                    CrossCouplingType = input.CrossCouplingType,
                    ExcitationType = input.ExcitationType,
                    ChirpType = input.ChirpType,
                    WindowType = input.WindowType,
                    FrequencyDistributionType = input.FrequencyDistributionType,
                    Overlap = input.Overlap,
                    StartFreqHz = input.StartFreqHz,
                    EndFreqHz = input.EndFreqHz,
                    FreqPerDec = input.FreqPerDec,
                    ExtraData = handleExcitationAmplitudePercentIp != null ? handleExcitationAmplitudePercentIp.Value.AddrOfPinnedObject() : IntPtr.Zero,
                    ExtraDataLength = input.NumberOfRepetitions,
                    HighResolutionStart = input.HighResolutionStart,
                    HighResolutionFreqPerDec = input.HighResolutionFreqPerDec,
                    FrequencyHzResolutionForLinear = input.DurationSec,
                    Amplitudes = handleUserDefinedExcitationSignal != null ? handleUserDefinedExcitationSignal.Value.AddrOfPinnedObject() : IntPtr.Zero,
                    AmplitudesLength = input.UserDefinedExcitationSignal?.Length ?? 0,
                    CustomInputName = input.CustomOutputName,
                    CustomInputNameLength = input.CustomOutputNode,
                    CustomOutputName = input.CustomInputName,
                    CustomOutputNameLength = input.CustomInputNode,
                    NumberOfRepetitions = input.CustomInputScale,
                    DurationMs = input.CustomInputOffset,
                };

                // The native call starts the measurement on the current connection and returns the
                // address of an output record in ptr.
                IntPtr ptr = IntPtr.Zero;
                int errorCode = 0;
                int res = (PInvoke.FRFCCStart_Internal(m_Handle, ref @in, out ptr, ref errorCode));

                ValidateAndThrowException(res, errorCode);

                // A call that passes validation but returns a zero address is reported as an
                // invalid pointer instead of being dereferenced.
                if (ptr == IntPtr.Zero)
                    throw new RALNONOException(ErrorCodes.ACSC_INVALIDPOINTER, string.Empty);

                // CreateFRFOutput turns the native record into a managed output before FRFDestroy
                // releases it. The order must stay copy first, destroy second.
                FRFCrossCouplingOutput output = FRF_CROSS_COUPLING_OUTPUT.CreateFRFOutput(ptr);

                res = (PInvoke.FRFDestroy(ptr, out errorCode));
                ValidateAndThrowException(res, errorCode);

                return output;
            }
            finally
            {
                // Each pin is freed under the same condition that allocated it, so an array that
                // was never pinned is never freed.
                if (handleAxes != null)
                    handleAxes.Value.Free();

                if (handleExcitationAmplitudePercentIp != null)
                    handleExcitationAmplitudePercentIp.Value.Free();

                if (handleUserDefinedExcitationSignal != null)
                    handleUserDefinedExcitationSignal.Value.Free();
            }
        }

        #region Events
        /////////////////////////////////////////////////////////////////////////
        /// EVENTS
        /////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Event occurs on execution of program with code ACSC_TASK_ADD_DATA_EX. For this event, use the ACSC_INT_ACSPL_PROGRAM_EX constant instead of ACSC_INT_ACSPL_PROGRAM in the EnableInterrupts and DisableInterrupts methods.
        /// </summary>
        public event BufferExtEventHandler ACSPLPROGRAM_EXT
        {
            // Subscribing builds a new combined delegate from a snapshot of the backing field and
            // publishes it with CompareExchange. If another thread replaced the field in between,
            // the comparison fails and the loop retries with the fresh value, so no concurrent
            // subscription is lost and no lock is taken.
            add
            {
                BufferExtEventHandler origListenerExtProgram, swapListenerExtProgram;

                do
                {
                    origListenerExtProgram = this._acsplProgramExt;
                    swapListenerExtProgram = (BufferExtEventHandler)Delegate.Combine(origListenerExtProgram, value);
                } while (Interlocked.CompareExchange<BufferExtEventHandler>(ref this._acsplProgramExt, swapListenerExtProgram, origListenerExtProgram) !=
                         origListenerExtProgram);
            }
            // Removal uses the same retry loop. Delegate.Remove returns null when the last handler
            // goes, which leaves the field null and the event with no subscribers.
            remove
            {
                BufferExtEventHandler origListenerExtProgram, swapListenerExtProgram;

                do
                {
                    origListenerExtProgram = this._acsplProgramExt;
                    swapListenerExtProgram = (BufferExtEventHandler)Delegate.Remove(origListenerExtProgram, value);
                } while (Interlocked.CompareExchange<BufferExtEventHandler>(ref this._acsplProgramExt, swapListenerExtProgram, origListenerExtProgram) !=
                         origListenerExtProgram);
            }
        }
        /// <summary>
        /// Event occurs on execution of program with code ACSC_TASK_ADD_DATA_EX. For this event, use the ACSC_INT_ACSPL_PROGRAM_EX constant instead of ACSC_INT_ACSPL_PROGRAM in the EnableInterrupts and DisableInterrupts methods.
        /// </summary>
        public event DefaultAxisExtEventHandler ACSPLPROGRAMEX_EXT
        {
            // This is the same compare-and-swap pattern, applied to _acsplProgramExExt. This event
            // carries DefaultAxisExtEventHandler rather than the BufferExtEventHandler of
            // ACSPLPROGRAM_EXT.
            add
            {
                DefaultAxisExtEventHandler origListenerExtProgramEx, swapListenerExtProgramEx;

                do
                {
                    origListenerExtProgramEx = this._acsplProgramExExt;
                    swapListenerExtProgramEx = (DefaultAxisExtEventHandler)Delegate.Combine(origListenerExtProgramEx, value);
                } while (Interlocked.CompareExchange<DefaultAxisExtEventHandler>(ref this._acsplProgramExExt, swapListenerExtProgramEx, origListenerExtProgramEx) !=
                         origListenerExtProgramEx);
            }
            // Removing a handler that was never added makes Delegate.Remove return the list
            // unchanged. The exchange then succeeds and the field keeps its value.
            remove
            {
                DefaultAxisExtEventHandler origListenerExtProgramEx, swapListenerExtProgramEx;

                do
                {
                    origListenerExtProgramEx = this._acsplProgramExExt;
                    swapListenerExtProgramEx = (DefaultAxisExtEventHandler)Delegate.Remove(origListenerExtProgramEx, value);
                } while (Interlocked.CompareExchange<DefaultAxisExtEventHandler>(ref this._acsplProgramExExt, swapListenerExtProgramEx, origListenerExtProgramEx) !=
                         origListenerExtProgramEx);
            }
        }
        /// <summary>
        /// The event is generated when a resource (axis or RTV) is bound (as a master resource) in a communication channel upon a Disable() execution.
        /// </summary>
        public event DefaultAxisExtEventHandler COMMCHANNELCLOSED_EXT
        {
            // Adding the same handler twice stores it twice in the invocation list, so it runs
            // twice per raise and must be removed twice.
            add
            {
                DefaultAxisExtEventHandler origListenerExtCommChannelClosed, swapListenerExtCommChannelClosed;

                do
                {
                    origListenerExtCommChannelClosed = this._commChannelClosedExt;
                    swapListenerExtCommChannelClosed = (DefaultAxisExtEventHandler)Delegate.Combine(origListenerExtCommChannelClosed, value);
                } while (Interlocked.CompareExchange<DefaultAxisExtEventHandler>(ref this._commChannelClosedExt, swapListenerExtCommChannelClosed, origListenerExtCommChannelClosed) !=
                         origListenerExtCommChannelClosed);
            }
            // Delegate.Remove takes out the last matching occurrence. With duplicates, one removal
            // leaves the earlier copy subscribed.
            remove
            {
                DefaultAxisExtEventHandler origListenerExtCommChannelClosed, swapListenerExtCommChannelClosed;

                do
                {
                    origListenerExtCommChannelClosed = this._commChannelClosedExt;
                    swapListenerExtCommChannelClosed = (DefaultAxisExtEventHandler)Delegate.Remove(origListenerExtCommChannelClosed, value);
                } while (Interlocked.CompareExchange<DefaultAxisExtEventHandler>(ref this._commChannelClosedExt, swapListenerExtCommChannelClosed, origListenerExtCommChannelClosed) !=
                         origListenerExtCommChannelClosed);
            }
        }
        /// <summary>
        /// Event occurs after the control loop (profiler and servo loop).
        /// </summary>
        public event DefaultAxisExtEventHandler CYCLE_EXT
        {
            // Delegate.Combine with a null original simply returns value. This is how the first
            // subscriber sets _cycleExt.
            add
            {
                DefaultAxisExtEventHandler origListenerExtCycle, swapListenerExtCycle;

                do
                {
                    origListenerExtCycle = this._cycleExt;
                    swapListenerExtCycle = (DefaultAxisExtEventHandler)Delegate.Combine(origListenerExtCycle, value);
                } while (Interlocked.CompareExchange<DefaultAxisExtEventHandler>(ref this._cycleExt, swapListenerExtCycle, origListenerExtCycle) !=
                         origListenerExtCycle);
            }
            // Delegates are immutable, so code still holding an earlier value of _cycleExt keeps
            // the old invocation list after this removal completes.
            remove
            {
                DefaultAxisExtEventHandler origListenerExtCycle, swapListenerExtCycle;

                do
                {
                    origListenerExtCycle = this._cycleExt;
                    swapListenerExtCycle = (DefaultAxisExtEventHandler)Delegate.Remove(origListenerExtCycle, value);
                } while (Interlocked.CompareExchange<DefaultAxisExtEventHandler>(ref this._cycleExt, swapListenerExtCycle, origListenerExtCycle) !=
                         origListenerExtCycle);
            }
        }
        /// <summary>
        /// Event occurs, if communication with the controller is lost, or controller detects a new serious error (such as acceleration limit violation), for example, watchdog timer expired.
        /// </summary>
        public event DefaultAxisExtEventHandler EMERGENCY_EXT
        {
            // Combining with a null value returns the original list, so subscribing null leaves
            // _emergencyExt unchanged.
            add
            {
                DefaultAxisExtEventHandler origListenerExtEmergency, swapListenerExtEmergency;

                do
                {
                    origListenerExtEmergency = this._emergencyExt;
                    swapListenerExtEmergency = (DefaultAxisExtEventHandler)Delegate.Combine(origListenerExtEmergency, value);
                } while (Interlocked.CompareExchange<DefaultAxisExtEventHandler>(ref this._emergencyExt, swapListenerExtEmergency, origListenerExtEmergency) !=
                         origListenerExtEmergency);
            }
            // Removing null likewise returns the original list, and the exchange stores the same
            // value back.
            remove
            {
                DefaultAxisExtEventHandler origListenerExtEmergency, swapListenerExtEmergency;

                do
                {
                    origListenerExtEmergency = this._emergencyExt;
                    swapListenerExtEmergency = (DefaultAxisExtEventHandler)Delegate.Remove(origListenerExtEmergency, value);
                } while (Interlocked.CompareExchange<DefaultAxisExtEventHandler>(ref this._emergencyExt, swapListenerExtEmergency, origListenerExtEmergency) !=
                         origListenerExtEmergency);
            }
        }
        /// <summary>
        /// Event occurs when a communication packet check fails and the SFI parameter 'EtherCATErrorsState' is set to notify.
        /// </summary>
        public event DefaultAxisExtEventHandler ETHERCATERROR_EXT
        {
            // The loop test compares the field's previous value with the snapshot by reference.
            // Only when they are the same object has the new list been stored.
            add
            {
                DefaultAxisExtEventHandler origListenerExtEtherCatError, swapListenerExtEtherCatError;

                do
                {
                    origListenerExtEtherCatError = this._etherCatErrorExt;
                    swapListenerExtEtherCatError = (DefaultAxisExtEventHandler)Delegate.Combine(origListenerExtEtherCatError, value);
                } while (Interlocked.CompareExchange<DefaultAxisExtEventHandler>(ref this._etherCatErrorExt, swapListenerExtEtherCatError, origListenerExtEtherCatError) !=
                         origListenerExtEtherCatError);
            }
            // A retry happens only when another thread changed _etherCatErrorExt between the
            // snapshot and the exchange. Each attempt recomputes the list from the latest value.
            remove
            {
                DefaultAxisExtEventHandler origListenerExtEtherCatError, swapListenerExtEtherCatError;

                do
                {
                    origListenerExtEtherCatError = this._etherCatErrorExt;
                    swapListenerExtEtherCatError = (DefaultAxisExtEventHandler)Delegate.Remove(origListenerExtEtherCatError, value);
                } while (Interlocked.CompareExchange<DefaultAxisExtEventHandler>(ref this._etherCatErrorExt, swapListenerExtEtherCatError, origListenerExtEtherCatError) !=
                         origListenerExtEtherCatError);
            }
        }
        /// <summary>
        /// Event occurs upon a data input on a communication socket.
        /// </summary>
        public event InputExtEventHandler INPUT_EXT
        {
            // INPUT_EXT has its own handler type and backing field, _inputExt. The cast after
            // Combine is needed because Delegate.Combine returns the base Delegate type.
            add
            {
                InputExtEventHandler origListenerExtInput, swapListenerExtInput;

                do
                {
                    origListenerExtInput = this._inputExt;
                    swapListenerExtInput = (InputExtEventHandler)Delegate.Combine(origListenerExtInput, value);
                } while (Interlocked.CompareExchange<InputExtEventHandler>(ref this._inputExt, swapListenerExtInput, origListenerExtInput) !=
                         origListenerExtInput);
            }
            // The cast back to InputExtEventHandler is safe because every delegate stored in
            // _inputExt comes from this accessor pair.
            remove
            {
                InputExtEventHandler origListenerExtInput, swapListenerExtInput;

                do
                {
                    origListenerExtInput = this._inputExt;
                    swapListenerExtInput = (InputExtEventHandler)Delegate.Remove(origListenerExtInput, value);
                } while (Interlocked.CompareExchange<InputExtEventHandler>(ref this._inputExt, swapListenerExtInput, origListenerExtInput) !=
                         origListenerExtInput);
            }
        }
        /// <summary>
        /// Event occurs when a motion end event is detected on a motor controlled by the ACSPL+ logic engine. Motion termination in the ACSPL+ logic engine can be performed by either MOVE or GO commands and end of JOG motion termination is also acceptable.
        /// </summary>
        public event AxisExtEventHandler LOGICALMOTIONEND_EXT
        {
            // LOGICALMOTIONEND_EXT, MARK1_EXT and MARK2_EXT share AxisExtEventHandler, but each
            // keeps its own backing field, so subscribing to one never subscribes to the others.
            add
            {
                AxisExtEventHandler origListenerExtLogicalMotionEnd, swapListenerExtLogicalMotionEnd;

                do
                {
                    origListenerExtLogicalMotionEnd = this._logicalMotionEndExt;
                    swapListenerExtLogicalMotionEnd = (AxisExtEventHandler)Delegate.Combine(origListenerExtLogicalMotionEnd, value);
                } while (Interlocked.CompareExchange<AxisExtEventHandler>(ref this._logicalMotionEndExt, swapListenerExtLogicalMotionEnd, origListenerExtLogicalMotionEnd) !=
                         origListenerExtLogicalMotionEnd);
            }
            // The snapshot read, the Remove and the CompareExchange must all name
            // _logicalMotionEndExt for the retry loop to converge on the right list.
            remove
            {
                AxisExtEventHandler origListenerExtLogicalMotionEnd, swapListenerExtLogicalMotionEnd;

                do
                {
                    origListenerExtLogicalMotionEnd = this._logicalMotionEndExt;
                    swapListenerExtLogicalMotionEnd = (AxisExtEventHandler)Delegate.Remove(origListenerExtLogicalMotionEnd, value);
                } while (Interlocked.CompareExchange<AxisExtEventHandler>(ref this._logicalMotionEndExt, swapListenerExtLogicalMotionEnd, origListenerExtLogicalMotionEnd) !=
                         origListenerExtLogicalMotionEnd);
            }
        }
        /// <summary>
        /// Event occurs when the mark 1 event occurrence is detected for an axis.
        /// </summary>
        public event AxisExtEventHandler MARK1_EXT
        {
            // MARK1_EXT updates only _mark1Ext. An accessor copied for another mark must change
            // the field in both the snapshot and the CompareExchange, or it would compare against
            // one list while replacing another.
            add
            {
                AxisExtEventHandler origListenerExtMark, swapListenerExtMark;

                do
                {
                    origListenerExtMark = this._mark1Ext;
                    swapListenerExtMark = (AxisExtEventHandler)Delegate.Combine(origListenerExtMark, value);
                } while (Interlocked.CompareExchange<AxisExtEventHandler>(ref this._mark1Ext, swapListenerExtMark, origListenerExtMark) !=
                         origListenerExtMark);
            }
            // Removal from _mark1Ext follows the same snapshot, Remove and exchange sequence as
            // the other events.
            remove
            {
                AxisExtEventHandler origListenerExtMark, swapListenerExtMark;

                do
                {
                    origListenerExtMark = this._mark1Ext;
                    swapListenerExtMark = (AxisExtEventHandler)Delegate.Remove(origListenerExtMark, value);
                } while (Interlocked.CompareExchange<AxisExtEventHandler>(ref this._mark1Ext, swapListenerExtMark, origListenerExtMark) !=
                         origListenerExtMark);
            }
        }
        /// <summary>
        /// Event occurs when the mark 2 event occurrence is detected for an axis.
        /// </summary>
        public event AxisExtEventHandler MARK2_EXT
        {
            // Mirrors MARK1_EXT, with _mark2Ext named as the backing field in every place.
            add
            {
                AxisExtEventHandler origListenerExtMark, swapListenerExtMark;

                do
                {
                    origListenerExtMark = this._mark2Ext;
                    swapListenerExtMark = (AxisExtEventHandler)Delegate.Combine(origListenerExtMark, value);
                } while (Interlocked.CompareExchange<AxisExtEventHandler>(ref this._mark2Ext, swapListenerExtMark, origListenerExtMark) !=
                         origListenerExtMark);
            }
            // A handler subscribed to MARK1_EXT is not affected by removing it here, because the
            // two fields are separate.
            remove
            {
                AxisExtEventHandler origListenerExtMark, swapListenerExtMark;

                do
                {
                    origListenerExtMark = this._mark2Ext;
                    swapListenerExtMark = (AxisExtEventHandler)Delegate.Remove(origListenerExtMark, value);
                } while (Interlocked.CompareExchange<AxisExtEventHandler>(ref this._mark2Ext, swapListenerExtMark, origListenerExtMark) !=
                         origListenerExtMark);
            }
        }
        /// <summary>
        /// Event occurs when an error in the controller is detected. If the global server connection is established, all errors detected in the controller can be obtained using callback functions.
        /// </summary>
        public event DefaultAxisExtEventHandler MESSAGE_EXT
        {
            // Every error notification handler lands in _messageExt through this loop. Concurrent
            // subscribers from different threads all end up in the final list.
            add
            {
                DefaultAxisExtEventHandler origListenerExtMessage, swapListenerExtMessage;

                do
                {
                    origListenerExtMessage = this._messageExt;
                    swapListenerExtMessage = (DefaultAxisExtEventHandler)Delegate.Combine(origListenerExtMessage, value);
                } while (Interlocked.CompareExchange<DefaultAxisExtEventHandler>(ref this._messageExt, swapListenerExtMessage, origListenerExtMessage) !=
                         origListenerExtMessage);
            }
            // The last removal leaves _messageExt null, so any code raising the event must allow a
            // null field.
            remove
            {
                DefaultAxisExtEventHandler origListenerExtMessage, swapListenerExtMessage;

                do
                {
                    origListenerExtMessage = this._messageExt;
                    swapListenerExtMessage = (DefaultAxisExtEventHandler)Delegate.Remove(origListenerExtMessage, value);
                } while (Interlocked.CompareExchange<DefaultAxisExtEventHandler>(ref this._messageExt, swapListenerExtMessage, origListenerExtMessage) !=
                         origListenerExtMessage);
            }
        }
        #endregion Events
    }
}
