/*
 * Tests for reading, writing, declaring and clearing controller variables, plus asynchronous
 * calls, transactions, settings and shared memory, each run over a new connection. Most tests
 * first create their variables with DeclareVariable or a GLOBAL command, then write values and
 * read them back through the Api methods. Asynchronous calls return a block, and the value or
 * error arrives only when GetResult is called on it. The error tests check the numeric ErrorCode
 * of the RALNONOException each call throws.
 */
using System;
using System.Text;
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test opens its own connection and closes
    /// it in Dispose.
    /// </summary>
    public class VariableTests : IDisposable
    {
        /// <summary>
        /// The field initializer opens the connection before any test body runs.
        /// </summary>
        private readonly Api api = TestController.Open();

        public void Dispose() => api.CloseComm();

        [Fact]
        public void WritesAndReadsBackScalarVectorSliceAndMatrix()
        {
            api.DeclareVariable(AcsplVariableType.ACSC_REAL_TYPE, "R");
            api.DeclareVariable(AcsplVariableType.ACSC_INT_TYPE, "V(5)");
            api.DeclareVariable(AcsplVariableType.ACSC_REAL_TYPE, "M(2)(3)");

            api.WriteVariable(2.5, "R");
            // The last two arguments are the first and last index, inclusive and zero-based, so 7
            // and 8 land in V(2) and V(3).
            api.WriteVariable(new[] { 7, 8 }, "V", ProgramBuffer.ACSC_NONE, 2, 3);
            api.WriteVariable(new double[,] { { 1, 2, 3 }, { 4, 5, 6 } }, "M");

            Assert.Equal(2.5, api.ReadVariable("R"));
            // The other elements stay 0, which shows that the ranged write touched only indices 2
            // to 3.
            Assert.Equal(new[] { 0, 0, 7, 8, 0 }, (int[])api.ReadVariable("V"));
            Assert.Equal(new[] { 7, 8 }, (int[])api.ReadVariableAsVector("V", ProgramBuffer.ACSC_NONE, 2, 3));
            Assert.Equal(new double[,] { { 1, 2, 3 }, { 4, 5, 6 } }, (double[,])api.ReadVariable("M"));
            // The indices pick row 1, column 2, which holds the 6 written above.
            Assert.Equal(6.0, api.ReadVariableAsScalar("M", ProgramBuffer.ACSC_NONE, 1, 2));
            // A scalar read as a matrix comes back as a 1 by 1 array.
            Assert.Equal(new double[,] { { 2.5 } }, (double[,])api.ReadVariableAsMatrix("R"));
            // The object read gives each element boxed rather than as a typed array.
            Assert.Equal(new object[] { 7, 8 }, (object[])api.ReadVariableAsObject("V", ProgramBuffer.ACSC_NONE, 2, 3));
        }

        [Fact]
        public void TypedReadsGiveWhatWasWritten()
        {
            api.Command("GLOBAL REAL RM(2)(2)");
            api.Command("GLOBAL INT IM(2)(2), IV(3), I");
            api.Command("RM(1)(0)=1.5");
            api.Command("IM(0)(1)=9");
            api.Command("IV(1)=4");
            api.Command("I=-3");

            Assert.Equal(1.5, api.ReadRealScalar("RM", 1, 0));
            // Rows 0..1 and columns 0..1 cover the whole of RM, and only RM(1)(0) was set.
            Assert.Equal(new double[,] { { 0, 0 }, { 1.5, 0 } }, api.ReadRealMatrix("RM", 0, 1, 0, 1));
            // An INT variable read as reals comes back as a double array.
            Assert.Equal(new double[] { 0, 4 }, api.ReadRealVector("IV", 0, 1));
            Assert.Equal(-3, api.ReadIntegerScalar("I"));
            Assert.Equal(4, api.ReadIntegerScalar("IV", 1));
            Assert.Equal(new[] { 4, 0 }, api.ReadIntegerVector("IV", 1, 2));
            Assert.Equal(new int[,] { { 0, 9 }, { 0, 0 } }, api.ReadRealIntegerMatrix("IM", 0, 1, 0, 1));
        }

        [Fact]
        public void ClearVariablesRemovesDeclaredVariables()
        {
            api.DeclareVariable(AcsplVariableType.ACSC_INT_TYPE, "GONE");
            api.ClearVariables();
            var e = Assert.Throws<RALNONOException>(() => api.ReadVariable("GONE"));
            Assert.Equal(1002, e.ErrorCode);
        }

        [Fact]
        public void StringsAreWrittenAndReadThroughAnIntegerArray()
        {
            api.Command("GLOBAL INT TEXT(8)");
            // The range 0..7 spans all eight integers of TEXT, and -1, -1 leaves the second
            // dimension unused.
            api.WriteString(ProgramBuffer.ACSC_NONE, "TEXT", 0, 7, -1, -1, "HELLO", 8);
            // The asynchronous read returns a block, and GetResult gives the string.
            var block = api.ReadStringAsync(ProgramBuffer.ACSC_NONE, "TEXT", 0, 7, -1, -1, new StringBuilder(8), 8);
            Assert.Equal("HELLO", api.GetResult(block, 1000));
            var text = new StringBuilder(8);
            api.ReadString(ProgramBuffer.ACSC_NONE, "TEXT", 0, 7, -1, -1, text, 8);
            Assert.Equal("HELLO", text.ToString());
        }

        [Fact]
        public void TypelessReadHandsBackTheRawReply()
        {
            api.Command("GLOBAL INT T(3)");
            api.Command("T(2)=5");
            IntPtr data = IntPtr.Zero;
            int sampleSize = 0, rows = 0, cols = 0, header = 0;
            // Elements 0..2 give rows 3, and each INT sample is 4 bytes wide.
            api.ReadTypeless(ProgramBuffer.ACSC_NONE, "T", 0, 2, -1, -1, ref data, ref sampleSize, ref rows, ref cols, ref header);
            Assert.Equal(4, sampleSize);
            Assert.Equal(3, rows);
            // Element 2 begins 2 × 4 = 8 bytes after the header.
            Assert.Equal(5, System.Runtime.InteropServices.Marshal.ReadInt32(data, header + 8));
        }

        [Fact]
        public void AsynchronousCallsHandTheirResultToGetResult()
        {
            api.Command("GLOBAL REAL A(3)");
            // Waiting on the write's block makes sure A holds the values before the reads that
            // follow.
            api.GetResult(api.WriteVariableAsync(new[] { 1.0, 2.0, 3.0 }, "A"), 1000);

            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, (double[])api.GetResult(api.ReadVariableAsync("A"), 1000));
            Assert.Equal(2.0, api.GetResult(api.ReadVariableAsScalarAsync("A", ProgramBuffer.ACSC_NONE, 1), 1000));
            // An asynchronous transaction keeps the raw reply, line end included.
            Assert.Equal("3\r\n", api.GetResult(api.TransactionAsync("?1+2"), 1000));
            // A command has no reply, so its result is null.
            Assert.Null(api.GetResult(api.CommandAsync("A(0)=9"), 1000));
            Assert.Equal(9.0, api.ReadVariable("A", ProgramBuffer.ACSC_NONE, 0, 0));
        }

        [Fact]
        public void FailedAsynchronousCallReportsItsErrorThroughGetResult()
        {
            var block = api.ReadVariableAsync("NOSUCH");
            var e = Assert.Throws<RALNONOException>(() => api.GetResult(block, 1000));
            Assert.Equal(1002, e.ErrorCode);
            Assert.Equal("Undefined variable", e.Message);
        }

        [Fact]
        public void CancelledOperationKeepsNoResult()
        {
            var block = api.TransactionAsync("?1");
            // Cancelling before GetResult leaves the block holding an abort error instead of a
            // reply.
            api.CancelOperation(block);
            var e = Assert.Throws<RALNONOException>(() => api.GetResult(block, 1000));
            Assert.Equal((int)ErrorCodes.ACSC_OPERATIONABORTED, e.ErrorCode);
        }

        [Fact]
        public void TransactionsOfEveryKindReturnTheReply()
        {
            api.Command("GLOBAL INT K");
            api.Command("K=41");
            // The four transaction forms must give the same reply, and Trim drops the line end.
            Assert.Equal("42", api.Transaction("?K+1").Trim());
            Assert.Equal("42", api.RawTransaction("?K+1").Trim());
            Assert.Equal("42", Encoding.ASCII.GetString(api.TransactionBinary("?K+1")).Trim());
            Assert.Equal("42", Encoding.ASCII.GetString(api.TransactionBinary(Encoding.ASCII.GetBytes("?K+1"))).Trim());

            // Send and Receive split one transaction into two calls, and the reply is read by the
            // second.
            api.Send("?K");
            Assert.Equal("41", api.Receive().Trim());
        }

        [Fact]
        public void TimingAndCommunicationSettingsAreKept()
        {
            api.SetTimeout(1234);
            api.SetQueueOverflowTimeout(77);
            api.SetIterations(3);
            api.SetCommOptions(CommOptions.ACSC_COMM_USE_CHECKSUM);

            Assert.Equal(1234, api.GetTimeout());
            // The value 1234 is picked so that it cannot be mistaken for the default.
            Assert.NotEqual(1234, api.GetDefaultTimeout());
            Assert.Equal(77, api.GetQueueOverflowTimeout());
            Assert.Equal(CommOptions.ACSC_COMM_USE_CHECKSUM, api.GetCommOptions());
        }

        [Fact]
        public void SharedMemoryHoldsWhatWasWritten()
        {
            api.Command("GLOBAL REAL FIRST(4)");
            api.Command("GLOBAL INT SECOND(2)");
            uint address = api.GetSharedMemoryAddress(ProgramBuffer.ACSC_NONE, "SECOND");
            // The expected 32 matches the four eight-byte REAL elements of FIRST that come before
            // SECOND.
            Assert.Equal(32u, address);

            api.WriteSharedMemoryVariable(new[] { 5, 6 }, address, 0, 1);
            // Address 0 is where FIRST starts, so this sets FIRST(0).
            api.WriteSharedMemoryVariable(2.5, 0);
            Assert.Equal(new[] { 5, 6 }, (int[])api.ReadSharedMemoryInteger(address, 0, 1));
            Assert.Equal(2.5, api.ReadSharedMemoryReal(0));
            // Values written through shared memory are also seen by an ordinary variable read.
            Assert.Equal(new[] { 5, 6 }, (int[])api.ReadVariable("SECOND"));
            api.Command("FIRST(3)=4.5");
            // The extra arguments select index 3 of the array that starts at address 0, which is
            // FIRST(3).
            Assert.Equal(4.5, api.ReadSharedMemoryReal(0, 3, 3));
        }

        [Fact]
        public void AsynchronousTransactionOnAClosedConnectionKeepsItsError()
        {
            var closed = TestController.Open();
            closed.CloseComm();
            // The call on the closed connection does not throw at once; its error is kept in the
            // block until GetResult.
            var e = Assert.Throws<RALNONOException>(() => closed.GetResult(closed.TransactionAsync("?1"), 1000));
            Assert.Equal((int)ErrorCodes.ACSC_INVALIDHANDLE, e.ErrorCode);
        }

        [Fact]
        public void UnknownNameAndRangeOutsideTheVariableAreRejected()
        {
            api.Command("GLOBAL INT SMALL(2)");
            Assert.Equal(1002, Assert.Throws<RALNONOException>(() => api.ReadVariable("NOSUCH")).ErrorCode);
            // SMALL has indices 0 and 1 only, so the range 0..5 goes past its end.
            Assert.Equal(1003, Assert.Throws<RALNONOException>(() => api.ReadVariable("SMALL", ProgramBuffer.ACSC_NONE, 0, 5)).ErrorCode);
            // Three values do not fit a two-element array.
            Assert.Equal(1003, Assert.Throws<RALNONOException>(() => api.WriteVariable(new[] { 1, 2, 3 }, "SMALL")).ErrorCode);
        }

        [Fact]
        public void WriteVariableChecksTheValueBeforeSending()
        {
            api.Command("GLOBAL INT W(2)(2)");
            // A null value is expected to fail with 604 before anything is sent.
            Assert.Equal(604, Assert.Throws<RALNONOException>(() => api.WriteVariable(null, "W")).ErrorCode);
            // Code 601 comes back whenever the value's shape does not fit the range; here a scalar
            // is written to a 2 by 2 range.
            Assert.Equal(601, Assert.Throws<RALNONOException>(() => api.WriteVariable(1, "W", ProgramBuffer.ACSC_NONE, 0, 1, 0, 1)).ErrorCode);
            // Row 0, columns 0..1 is a range of two elements, so one scalar still does not fit.
            Assert.Equal(601, Assert.Throws<RALNONOException>(() => api.WriteVariable(1, "W", ProgramBuffer.ACSC_NONE, 0, 0, 0, 1)).ErrorCode);
            // A 2 by 2 array does not fit a 1 by 2 range.
            Assert.Equal(601, Assert.Throws<RALNONOException>(() => api.WriteVariable(new int[2, 2], "W", ProgramBuffer.ACSC_NONE, 0, 0, 0, 1)).ErrorCode);
            // An empty name is expected to fail with 605.
            Assert.Equal(605, Assert.Throws<RALNONOException>(() => api.WriteVariable(1, "")).ErrorCode);
            // Giving only one index for a two-dimensional variable is also rejected with 601.
            Assert.Equal(601, Assert.Throws<RALNONOException>(() => api.ReadVariable("W", ProgramBuffer.ACSC_NONE, 0)).ErrorCode);
        }

        [Fact]
        public void ReadOnClosedConnectionFails()
        {
            var closed = TestController.Open();
            closed.CloseComm();
            // The read fails with the invalid-handle code, which comes from the closed connection
            // and not from the variable name.
            var e = Assert.Throws<RALNONOException>(() => closed.ReadVariable("FPOS", ProgramBuffer.ACSC_NONE, 0, 0));
            Assert.Equal((int)ErrorCodes.ACSC_INVALIDHANDLE, e.ErrorCode);
        }
    }
}
