using System;
using System.Runtime.InteropServices;

namespace RALNONO.SPiiPlusNET
{
	/// <summary>
	/// Native layout: the field order and types must match the native structure exactly, because
	/// LayoutKind.Sequential marshals the fields in declaration order.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct FRF_CALCULATE_SLVRAT_DATA
	{
		/// <summary>
		/// This is a pointer to native FRD data filled in from the managed FRD before the call; the
		/// memory must stay valid until the native call returns.
		/// </summary>
		public IntPtr PlantVelocityToPosition;
		/// <summary>
		/// Both frequency bounds are in Hz, and start is expected to be below end.
		/// </summary>
		public double StartFrequencyHz;
		public double EndFrequencyHz;
	}

	/// <summary>
	/// Defines the input data of FRF_CalculateSlvrat.
	/// </summary>
	public class FrfCalculateSlvratData
	{
		/// <summary>
		/// This is the managed counterpart of the native slvrat data; its frequency fields map one
		/// to one onto the struct.
		/// </summary>
		FRD m_PlantVelocityToPosition;
		double m_StartFrequencyHz;
		double m_EndFrequencyHz;

		/// <summary>
		/// This frequency response function (FRD) is the estimation of the true plant between the
		/// command to plant (control signal) and the resulted velocity:
		/// FRD{PlantsCommand->PlantVelocity}
		/// </summary>
		public FRD PlantVelocityToPosition
		{ get { return this.m_PlantVelocityToPosition; } set { this.m_PlantVelocityToPosition = value; } }

		/// <summary>
		/// The start frequency in Hz.
		/// </summary>
		public double StartFrequencyHz
		{ get { return this.m_StartFrequencyHz; } set { this.m_StartFrequencyHz = value; } }

		/// <summary>
		/// The end frequency in Hz.
		/// </summary>
		public double EndFrequencyHz
		{ get { return this.m_EndFrequencyHz; } set { this.m_EndFrequencyHz = value; } }
	}
	/// <summary>
	/// Native layout for the loop calculation: reordering, adding or removing fields breaks
	/// marshalling with the native library.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct FRF_CALCULATE_LOOP_DATA
	{
		/// <summary>
		/// These three pointers reference native copies of the plant, velocity-to-position plant
		/// and servo parameters, which are allocated for the call.
		/// </summary>
		public IntPtr Plant;
		public IntPtr PlantVelocityToPosition;
		public IntPtr ServoParameters;
		/// <summary>
		/// The enum fields are marshalled with their underlying integer size, so they must match
		/// the native enum width.
		/// </summary>
		public FRF_DATA_TYPE DataType;
		public FRF_LOOP_TYPE MeasureLoopType;
		public FRF_LOOP_TYPE TargetLoopType;
	}

	/// <summary>
	/// Defines the input data of FRF_CalculateLoop.
	/// </summary>
	public class FrfCalculateLoopData
	{
		/// <summary>
		/// This is the managed input for the loop calculation; the fields that are needed depend on
		/// DataType and the two loop types.
		/// </summary>
		FRD m_Plant;
		FRD m_PlantVelocityToPosition;
		ServoParameters m_ServoParameters;
		FRF_DATA_TYPE m_DataType;
		FRF_LOOP_TYPE m_MeasureLoopType;
		FRF_LOOP_TYPE m_TargetLoopType;

		/// <summary>
		/// This frequency response function (FRD) is the estimation of the true plant:
		/// FRD{PlantsCommand->PlantResponse}
		/// </summary>
		public FRD Plant
		{ get { return this.m_Plant; } set { this.m_Plant = value; } }

		/// <summary>
		/// This frequency response function (FRD) is the estimation of the true plant between the
		/// command to plant (control signal) and the resulted velocity:
		/// FRD{PlantsCommand->PlantVelocity}
		/// </summary>
		public FRD PlantVelocityToPosition
		{ get { return this.m_PlantVelocityToPosition; } set { this.m_PlantVelocityToPosition = value; } }

		/// <summary>
		/// A structure containing parameters needed for calculation of a torque loop.
		/// </summary>
		public ServoParameters ServoParameters
		{ get { return this.m_ServoParameters; } set { this.m_ServoParameters = value; } }

		/// <summary>
		/// A parameter determining a superposition between
		/// a frequency response measurement (FRequency), a direct plant model (Model),
		/// a direct estimation of the PID (PID) and a priori filters (ExternalFilters) selected. See enum FRF_DATA_TYPE.
		/// </summary>
		public FRF_DATA_TYPE DataType
		{ get { return this.m_DataType; } set { this.m_DataType = value; } }

		/// <summary>
		/// A value determining the close loop type measurement. See enum FRF_LOOP_TYPE.
		/// </summary>
		public FRF_LOOP_TYPE MeasureLoopType
		{ get { return this.m_MeasureLoopType; } set { this.m_MeasureLoopType = value; } }

		/// <summary>
		/// A value determining the close loop type to which the implemented PID should be
		/// optimized to. See enum FRF_LOOP_TYPE.
		/// </summary>
		public FRF_LOOP_TYPE TargetLoopType
		{ get { return this.m_TargetLoopType; } set { this.m_TargetLoopType = value; } }
	}

	/// <summary>
	/// Native layout for jitter analysis; the field order must match the native structure.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct JITTER_ANALYSIS_INPUT
	{
		/// <summary>
		/// This points to dataLength samples in native memory, so the count must match the buffer.
		/// </summary>
		public IntPtr data;
		public uint dataLength;
		public uint signalType;
		public double samplingFrequency;
		/// <summary>
		/// Both limit pointers reference native values; passing them as pointers lets a limit be
		/// left unset.
		/// </summary>
		public IntPtr signalLowerLimit;
		public IntPtr signalUpperLimit;
		public uint range;
		public FRF_WINDOW_TYPE window;
	}

	/// <summary>
	/// The output buffers are allocated on the native side, so the temporal arrays have
	/// temporalAnalysisLength entries and the FFT arrays have fftLength entries.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct JITTER_ANALYSIS_OUTPUT
	{
		public IntPtr temporalAnalysisLocalError;
		public IntPtr temporalAnalysisTrueValue;
		public IntPtr temporalAnalysisMovingWindow;
		public uint temporalAnalysisLength;
		public IntPtr fftFrequency;
		public IntPtr fftAmplitude;
		public uint fftLength;
		/// <summary>
		/// windowCount is signed, unlike the other counts, and must stay int to keep the native
		/// layout.
		/// </summary>
		public int windowCount;
		public double maximumFrequencyPeak;
		public double averageNoiseAmplitude;
	}
}
