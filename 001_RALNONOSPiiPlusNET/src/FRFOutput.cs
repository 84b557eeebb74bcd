using System.Runtime.InteropServices;
using RALNONO.SPiiPlusNET.Native;

namespace RALNONO.SPiiPlusNET
{
	/// <summary>
	/// Defines the result of frequency response function (FRF).
	/// </summary>
	public class FRFOutput
	{
		/// <summary>
		/// Every response starts out null and stays null until assigned, so callers must check each
		/// one before use; a loop type that does not produce a given response leaves it unset.
		/// </summary>
		FRD m_Plant = null;
		FRD m_PlantVelocityToPosition = null;
		FRD m_Controller = null;
		FRD m_OpenLoop = null;
		FRD m_ClosedLoop = null;
		FRD m_Sensitivity = null;
		FRD m_Coherence = null;
		FRD m_CoherenceVelocityToPosition = null;
		FRFStabilityMargins m_StabilityMargins = null;
		/// <summary>
		/// The loop type defaults to the complete servo loop in a slave until the measurement sets
		/// it, so a default value here does not prove that a loop type was recorded.
		/// </summary>
		FRF_LOOP_TYPE m_LoopType = FRF_LOOP_TYPE.FRF_SERVO_LOOP_COMPLETE_IN_DBN_SLAVE;
		/// <summary>
		/// The raw FFT vectors are held by reference as assigned, with no copy or length check, so
		/// their length is whatever the producer gave.
		/// </summary>
		double[] m_InFFT = null;
		double[] m_OutFFT = null;
		/// <summary>
		/// Zero here means no amplitude has been recorded yet, not a measured zero excitation.
		/// </summary>
		double m_ExcitationAmplitude = 0;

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
		/// This frequency response function (FRD) is the estimation of the controller transfer function:
		/// FRD{AxesVelocityFeedback->PlantsCommand}
		/// </summary>
		public FRD Controller
		{ get { return this.m_Controller; } set { this.m_Controller = value; } }

		/// <summary>
		/// This frequency response function (FRD) is the estimation of the open loop response:
		/// FRD{AxesVelocityFeedback->AxesVelocityFeedback}
		/// </summary>
		public FRD OpenLoop
		{ get { return this.m_OpenLoop; } set { this.m_OpenLoop = value; } }

		/// <summary>
		/// This frequency response function (FRD) is the estimation of the closed loop
		/// response:
		/// FRD{VelocityCommand->AxesVelocityFeedback}
		/// </summary>
		public FRD ClosedLoop
		{ get { return this.m_ClosedLoop; } set { this.m_ClosedLoop = value; } }

		/// <summary>
		/// This frequency response function (FRD) is the estimation of the sensitivity:
		/// FRD{(VelocityCommand+ExcitationSignal)->AxesVelocityFeedback}
		/// </summary>
		public FRD Sensitivity
		{ get { return this.m_Sensitivity; } set { this.m_Sensitivity = value; } }

		/// <summary>
		/// This frequency response function (FRD) is the estimation of the coherence signal:
		/// FRD{(VelocityCommand+ExcitationSignal)->AxesVelocityFeedback}
		/// </summary>
		public FRD Coherence
		{ get { return this.m_Coherence; } set { this.m_Coherence = value; } }

		/// <summary>
		/// This frequency response function (FRD) is the estimation of the transfer function between the velocity and position
		/// closed loop response:
		///  FRD{VelocityCommand->AxesPositionFeedback}
		/// </summary>
		public FRD CoherenceVelocityToPosition
		{ get { return this.m_CoherenceVelocityToPosition; } set { this.m_CoherenceVelocityToPosition = value; } }

		/// <summary>
		/// The stability margins of the loop.
		/// </summary>
		public FRFStabilityMargins StabilityMargins
		{ get { return this.m_StabilityMargins; } set { this.m_StabilityMargins = value; } }

		/// <summary>
		/// The close loop type.
		/// </summary>
		public FRF_LOOP_TYPE LoopType
		{ get { return this.m_LoopType; } set { this.m_LoopType = value; } }

		/// <summary>
		/// The input FFT vector.
		/// </summary>
		public double[] InRaw
		{ get { return this.m_InFFT; } set { this.m_InFFT = value; } }

		/// <summary>
		/// The output FFT vector.
		/// </summary>
		public double[] OutRaw
		{ get { return this.m_OutFFT; } set { this.m_OutFFT = value; } }

		/// <summary>
		/// The actual excitation amplitude.
		/// </summary>
		public double ExcitationAmplitude
		{ get { return this.m_ExcitationAmplitude; } set { this.m_ExcitationAmplitude = value; } }
	}

	/// <summary>
	/// Defines the result of frequency response function for cross coupling (FRF).
	/// </summary>
	public class FRFCrossCouplingOutput
	{
		/// <summary>
		/// The matrix responses are expected to be MatrixSize by MatrixSize, but nothing here
		/// enforces it; MatrixSize and the array bounds must be kept in step by whoever fills them.
		/// </summary>
		FRD[,] m_Plant = null;
		FRD[,] m_Controller = null;
		/// <summary>
		/// This is a single response, not a matrix, and is set only for a characteristic-polynomial
		/// analysis; for other cross-coupling types it stays null.
		/// </summary>
		FRD m_CharacteristicPolynomial = null;
		FRD[,] m_ClosedLoop = null;
		FRD[,] m_Sensitivity = null;
		FRD[,] m_CoherencePS = null;
		FRD[,] m_CoherenceS = null;
		FRD[,] m_RGA = null;
		FRFStabilityMargins m_StabilityMargins = null;
		/// <summary>
		/// The cross-coupling type defaults to the two-dimensional open loop until it is assigned.
		/// </summary>
		FRF_CROSS_COUPLING_TYPE m_CrossCouplingType = FRF_CROSS_COUPLING_TYPE.FRF_2D_OPEN_LOOP;
		/// <summary>
		/// There is one excitation amplitude per axis, so the array length should match MatrixSize.
		/// For a 2 by 2 analysis that is two values.
		/// </summary>
		double[] m_ExcitationAmplitude = null;
		/// <summary>
		/// Zero means no matrix has been recorded; loops sized by this value then do nothing.
		/// </summary>
		int m_MatrixSize = 0;

		/// <summary>
		/// This is the frequency response function (FRD) matrix
		/// estimation of the true plant.
		/// </summary>
		public FRD[,] Plant
		{ get { return this.m_Plant; } set { this.m_Plant = value; } }

		/// <summary>
		/// This is the frequency response function (FRD) matrix
		/// estimation of the controller transfer function.
		/// </summary>
		public FRD[,] Controller
		{ get { return this.m_Controller; } set { this.m_Controller = value; } }

		/// <summary>
		///  In case of frequency analysis of characteristic polynomial,
		///  this is the frequency response function (FRD) of the
		///  estimation of the inverse of characteristic polynomial.
		/// </summary>
		public FRD CharacteristicPolynomial
		{ get { return this.m_CharacteristicPolynomial; } set { this.m_CharacteristicPolynomial = value; } }

		/// <summary>
		/// This is the frequency response function (FRD) matrix closed loop
		/// response:
		/// FRD{VelocityCommand->AxesVelocityFeedback}
		/// </summary>
		public FRD[,] ClosedLoop
		{ get { return this.m_ClosedLoop; } set { this.m_ClosedLoop = value; } }

		/// <summary>
		/// This is the frequency response function (FRD) for
		/// estimation of the sensitivity:
		/// FRD{(VelocityCommand+ExcitationSignal)->AxesVelocityFeedback}
		/// </summary>
		public FRD[,] Sensitivity
		{ get { return this.m_Sensitivity; } set { this.m_Sensitivity = value; } }

		/// <summary>
		/// This is the frequency response function (FRD) for the
		/// coherence between the plant command and the plant response
		/// FRD{PlantCommand->PlantResponse}.
		/// </summary>
		public FRD[,] CoherencePS
		{ get { return this.m_CoherencePS; } set { this.m_CoherencePS = value; } }

		/// <summary>
		/// This is the frequency response function (FRD) for the
		/// coherence between the excitation command and open loop response
		/// FRD{ExcitationCommand->OpenLoop}.
		/// </summary>
		public FRD[,] CoherenceS
		{ get { return this.m_CoherenceS; } set { this.m_CoherenceS = value; } }

		/// <summary>
		/// This is the frequency response function (FRD) for the
		/// RGA factor (normalized ratio between PlantResponse and the
		/// PlantCommand)
		/// FRD{PlantCommand->PlantResponse}.
		/// </summary>
		public FRD[,] RGA
		{ get { return this.m_RGA; } set { this.m_RGA = value; } }

		/// <summary>
		/// The stability margins of the loop.
		/// </summary>
		public FRFStabilityMargins StabilityMargins
		{ get { return this.m_StabilityMargins; } set { this.m_StabilityMargins = value; } }

		/// <summary>
		/// The close loop type.
		/// </summary>
		public FRF_CROSS_COUPLING_TYPE CrossCouplingType
		{ get { return this.m_CrossCouplingType; } set { this.m_CrossCouplingType = value; } }

		/// <summary>
		/// The actual excitation amplitude.
		/// </summary>
		public double[] ExcitationAmplitude
		{ get { return this.m_ExcitationAmplitude; } set { this.m_ExcitationAmplitude = value; } }

		/// <summary>
		/// The matrix dimension (the number of rows or columns in the matrix).
		/// </summary>
		public int MatrixSize
		{ get { return this.m_MatrixSize; } set { this.m_MatrixSize = value; } }
	}
}
