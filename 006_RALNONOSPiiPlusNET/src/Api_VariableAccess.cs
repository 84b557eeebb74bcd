using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// Selects the function to get the result from controller for.
        /// </summary>
        /// <param name="fToGetResultFor">Function to call</param>
        /// <param name="nBuf">buffer to raise when function is executed</param>
        /// <param name="from1">Read starts from index 1 for arrays, or from row 1 for matrixes</param>
        /// <param name="to1">Read ends at index 1 for arrays or at row 1 for matrixes</param>
        /// <param name="from2">Read starts from index 2 for arrays or from column 2 for matrixes</param>
        /// <param name="to2">Read ends at index 2 for arrays or at column 2 for matrixes</param>
        /// <param name="rType">Controller function return type to call</param>
        /// <param name="inString">variable is to be written when set to true, variable is read when set to false</param>
        /// <returns>result of controller function call</returns>
        private object ExecuteRequest(string fToGetResultFor, ProgramBuffer nBuf, int from1, int to1, int from2, int to2, ACSC_RETURN_TYPE rType, bool inString)
        {
            return null;
        }

        /// <summary>
        /// Async counterpart of ExecuteRequest. It has no inString flag, so the flag's read/write
        /// choice is made only on the synchronous path.
        /// </summary>
        private ACSC_WAITBLOCK ExecuteRequestAsync(string fToGetResultFor, ProgramBuffer nBuf, int from1, int to1, int from2, int to2, ACSC_RETURN_TYPE rType)
        {
            return null;
        }

        /// <summary>
        /// Reads value accesible by controller by global/local name.
        /// </summary>
        /// <param name="variable">name of the variable</param>
        /// <param name="nBuf">buffer of the local variable</param>
        /// <param name="from1">first index of the array or first row of the matrix</param>
        /// <param name="to1">last index of the array or last row of the matrix</param>
        /// <param name="from2">first column of the matrix</param>
        /// <param name="to2">last column of the matrix</param>
        /// <returns>the value read</returns>
        public object ReadVariable(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = -1, int to1 = -1, int from2 = -1, int to2 = -1)
        {
            // Index arguments default to -1. The from1/to1 pair selects array indexes or matrix
            // rows, and from2/to2 selects matrix columns.
            return null;
        }

        /// <summary>
        /// Reads value accesible by controller by global/local name without waiting for the answer.
        /// </summary>
        /// <returns>handle of the wait block used to synchronize the operation</returns>
        public ACSC_WAITBLOCK ReadVariableAsync(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = -1, int to1 = -1, int from2 = -1, int to2 = -1)
        {
            return null;
        }

        /// <summary>
        /// Reads value accesible by controller by global/local name as object.
        /// </summary>
        /// <returns>the value read</returns>
        public object ReadVariableAsObject(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = -1, int to1 = -1, int from2 = -1, int to2 = -1)
        {
            return null;
        }

        /// <summary>
        /// Reads integer value from shared memory address.
        /// </summary>
        /// <returns>the value read</returns>
        public object ReadSharedMemoryInteger(uint address, int from1 = -1, int to1 = -1, int from2 = -1, int to2 = -1)
        {
            return null;
        }

        /// <summary>
        /// Reads real value from shared memory address.
        /// </summary>
        /// <returns>the value read</returns>
        public object ReadSharedMemoryReal(uint address, int from1 = -1, int to1 = -1, int from2 = -1, int to2 = -1)
        {
            return null;
        }

        /// <summary>
        /// Reads a single element of a variable.
        /// </summary>
        /// <returns>the value read</returns>
        public object ReadVariableAsScalar(string variable, ProgramBuffer nBuf, int ind1 = -1, int ind2 = -1)
        {
            // Addresses one element through ind1 and ind2, rather than a from/to range.
            return null;
        }

        /// <summary>
        /// Reads a single element of a variable without waiting for the answer.
        /// </summary>
        /// <returns>handle of the wait block used to synchronize the operation</returns>
        public ACSC_WAITBLOCK ReadVariableAsScalarAsync(string variable, ProgramBuffer nBuf, int ind1 = -1, int ind2 = -1)
        {
            return null;
        }

        /// <summary>
        /// Reads a variable as vector.
        /// </summary>
        /// <returns>the value read</returns>
        public object ReadVariableAsVector(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = -1, int to1 = -1, int from2 = -1, int to2 = -1)
        {
            return null;
        }

        /// <summary>
        /// Reads a variable as vector without waiting for the answer.
        /// </summary>
        /// <returns>handle of the wait block used to synchronize the operation</returns>
        public ACSC_WAITBLOCK ReadVariableAsVectorAsync(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = -1, int to1 = -1, int from2 = -1, int to2 = -1)
        {
            return null;
        }

        /// <summary>
        /// Reads a variable as matrix.
        /// </summary>
        /// <returns>the value read</returns>
        public object ReadVariableAsMatrix(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = -1, int to1 = -1, int from2 = -1, int to2 = -1)
        {
            return null;
        }

        /// <summary>
        /// Reads a variable as matrix without waiting for the answer.
        /// </summary>
        /// <returns>handle of the wait block used to synchronize the operation</returns>
        public ACSC_WAITBLOCK ReadVariableAsMatrixAsync(string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = -1, int to1 = -1, int from2 = -1, int to2 = -1)
        {
            return null;
        }

        private object ConvertResult(object value)
        {
            return null;
        }

        private object ConvertVectorResult(object value)
        {
            return null;
        }

        private object ConvertRealArray(object value)
        {
            return null;
        }

        /// <summary>
        /// createArray selects whether the decoded integers come back as an array.
        /// </summary>
        private object ConvertIntegerArray(byte[] data, bool createArray)
        {
            return null;
        }

        /// <summary>
        /// The index arguments are passed by ref, so the caller's values may be rewritten. isMatrix
        /// is an out value and is always assigned before the method returns.
        /// </summary>
        private object NormalizeIndexes(object value, ref int from1, ref int to1, ref int from2, ref int to2, out bool isMatrix)
        {
            isMatrix = false;
            return null;
        }

        /// <summary>
        /// The struct constraint limits the elements to value types, such as the integer and real
        /// values the controller returns.
        /// </summary>
        private object ToMatrix<TElement>(TElement[] values, int rows, int columns) where TElement : struct
        {
            return null;
        }

        /// <summary>
        /// Writes value accesible by controller by global/local name;
        /// </summary>
        /// <param name="value">value to write</param>
        /// <param name="variable">name of the variable</param>
        /// <param name="nBuf">buffer to raise</param>
        /// <param name="from1">name of the array+desired cell/partial row or column of the matrix</param>
        /// <param name="to1">end of the array or row of the matrix</param>
        /// <param name="from2">first column of the matrix variable in controller representation</param>
        /// <param name="to2">last column of the matrix variable in controller representation</param>
        public void WriteVariable(object value, string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = -1, int to1 = -1, int from2 = -1, int to2 = -1)
        {
            
        }

        /// <summary>
        /// Writes value accesible by controller by global/local name without waiting for the answer.
        /// </summary>
        /// <returns>handle of the wait block used to synchronize the operation</returns>
        public ACSC_WAITBLOCK WriteVariableAsync(object value, string variable, ProgramBuffer nBuf = ProgramBuffer.ACSC_NONE, int from1 = -1, int to1 = -1, int from2 = -1, int to2 = -1)
        {
            return null;
        }

        /// <summary>
        /// Writes value accesible by controller as address in shared memory
        /// </summary>
        /// <param name="value">value to write</param>
        /// <param name="address">address to write to</param>
        /// <param name="from1">name of the array+desired cell/partial row or column of the matrix</param>
        /// <param name="to1">end of the array or row of the matrix</param>
        /// <param name="from2">first column of the matrix variable in controller representation</param>
        /// <param name="to2">last column of the matrix variable in controller representation</param>
        public void WriteSharedMemoryVariable(object value, uint address, int from1 = -1, int to1 = -1, int from2 = -1, int to2 = -1)
        {
            
        }
    }
}
