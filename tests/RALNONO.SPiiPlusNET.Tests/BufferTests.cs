/*
 * xUnit tests of program buffers, mostly buffer 2. xUnit creates a new instance for each test, so
 * the field initializer opens a fresh connection and Dispose closes it. Programs are loaded,
 * compiled and run, then checked through variables read with Read, through uploaded text, and
 * through the program state and error line.
 */
using System;
using System.IO;
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    public class BufferTests : IDisposable
    {
        private const ProgramBuffer B = ProgramBuffer.ACSC_BUFFER_2;
        private readonly Api api = TestController.Open();

        public void Dispose() => api.CloseComm();

        /// <summary>
        /// Queries ?name and parses the trimmed reply. A reply that is not an integer makes
        /// int.Parse throw.
        /// </summary>
        private int Read(string name) => int.Parse(api.Transaction("?" + name).Trim());

        [Fact]
        public void LoadedProgramCompilesRunsAndChangesTheVariable()
        {
            api.Command("GLOBAL INT A");
            api.LoadBuffer(B, "A=40\nA=A+2\n");
            api.CompileBuffer(B);
            api.RunBuffer(B, null);
            api.WaitProgramEnd(B, 1000);

            Assert.Equal(42, Read("A"));
            Assert.Equal(ProgramStates.ACSC_PST_COMPILED, api.GetProgramState(B));
            Assert.Equal(0, api.GetProgramError(B));
        }

        [Fact]
        public void UploadGivesTheTextThatLoadAppendDownloadAndClearLeft()
        {
            // Loading turns CR-LF into LF and adds a final newline. Append and download both add
            // lines at the end.
            api.LoadBuffer(B, "A=1\r\nB=2");
            Assert.Equal("A=1\nB=2\n", api.UploadBuffer(B));

            api.AppendBuffer(B, "C=3\n");
            api.DownloadBuffer(B, "D=4\n");
            Assert.Equal("A=1\nB=2\nC=3\nD=4\n", api.UploadBuffer(B));

            // Lines are 1-based and the range is inclusive: clearing 2 to 3 removes B=2 and C=3.
            // Clearing 1 to int.MaxValue empties the buffer, whose upload is then null.
            api.ClearBuffer(B, 2, 3);
            Assert.Equal("A=1\nD=4\n", api.UploadBuffer(B));
            api.ClearBuffer(B, 1, int.MaxValue);
            Assert.Null(api.UploadBuffer(B));

            api.LoadBufferIgnoreServiceLines(B, "#SERVICE\nA=1\n");
            Assert.Equal("A=1\n", api.UploadBuffer(B));
        }

        [Fact]
        public void ProtectedBufferRefusesItsUploadAndOthersDoNot()
        {
            api.LoadBuffer(ProgramBuffer.ACSC_BUFFER_1, "A=1\n");
            api.LoadBuffer(B, "A=2\n");
            // Only B is listed before ACSC_NONE, so uploading it fails with 1105 while buffer 1
            // still uploads.
            api.DefineControllerProtection((ControllerProtectionFlags)0, new[] { B, ProgramBuffer.ACSC_NONE },
                new[] { ProgramBuffer.ACSC_NONE }, "", "secret", 1000);
            Assert.Equal(1105, Assert.Throws<RALNONOException>(() => api.UploadBuffer(B)).ErrorCode);
            Assert.Equal("A=1\n", api.UploadBuffer(ProgramBuffer.ACSC_BUFFER_1));
        }

        [Fact]
        public void BreakpointsAreListedClearedAndSuspendTheRun()
        {
            api.Command("GLOBAL INT A");
            api.LoadBuffer(B, "A=1\nA=2\nA=3\n");
            api.SetBreakpoint(B, 3);
            api.SetBreakpoint(B, 2);
            Assert.Equal(new[] { 2, 3 }, api.GetBreakpointsList(B));

            api.ClearBreakpoints(B, 3);
            Assert.Equal(new[] { 2 }, api.GetBreakpointsList(B));

            api.CompileBuffer(B);
            // The run halts at the line-2 breakpoint after A=1, so a 10 ms WaitProgramEnd times
            // out with 130. With the line-3 breakpoint cleared, the next RunBuffer resumes and
            // finishes at A=3.
            api.RunBuffer(B, null);
            Assert.Equal(1, Read("A"));
            Assert.Equal(ProgramStates.ACSC_PST_COMPILED | ProgramStates.ACSC_PST_RUN | ProgramStates.ACSC_PST_SUSPEND, api.GetProgramState(B));
            Assert.Equal(130, Assert.Throws<RALNONOException>(() => api.WaitProgramEnd(B, 10)).ErrorCode);

            api.RunBuffer(B, null);
            Assert.Equal(3, Read("A"));
            Assert.Equal(ProgramStates.ACSC_PST_COMPILED, api.GetProgramState(B));
        }

        [Fact]
        public void StopAndSuspendEndOrHoldTheRun()
        {
            api.Command("GLOBAL INT A");
            api.LoadBuffer(B, "A=1\nA=2\nSTOP\nA=3\n");
            api.CompileBuffer(B);
            // Suspending a buffer that is not running fails with 1100.
            Assert.Equal(1100, Assert.Throws<RALNONOException>(() => api.SuspendBuffer(B)).ErrorCode);

            api.RunBuffer(B, null);
            Assert.Equal(2, Read("A"));

            api.SetBreakpoint(B, 2);
            api.RunBuffer(B, null);
            // The run is held at the line-2 breakpoint with A=1. StopBuffer ends it there, leaving
            // A at 1 and only COMPILED set.
            api.SuspendBuffer(B);
            api.StopBuffer(B);
            Assert.Equal(1, Read("A"));
            Assert.Equal(ProgramStates.ACSC_PST_COMPILED, api.GetProgramState(B));
        }

        [Fact]
        public void RunStartsAtTheLabelGiven()
        {
            api.Command("GLOBAL INT A");
            api.LoadBuffer(B, "A=1\nSTOP\nSECOND: ! second entry\nA=A+5\n");
            api.CompileBuffer(B);
            // A starts at 0, so running from SECOND alone gives 5. The text after ! does not break
            // the label, and an unknown label fails with 1101.
            api.RunBuffer(B, "SECOND");
            Assert.Equal(5, Read("A"));
            Assert.Equal(1101, Assert.Throws<RALNONOException>(() => api.RunBuffer(B, "NONE")).ErrorCode);
        }

        [Fact]
        public void BadLinesBecomeTheProgramError()
        {
            api.Command("GLOBAL INT A");
            api.LoadBuffer(B, "A=1\nTHIS IS BAD\n");
            Assert.Equal(1001, Assert.Throws<RALNONOException>(() => api.CompileBuffer(B)).ErrorCode);
            Assert.Equal(2, api.GetProgramError(B));
            Assert.Equal(1008, Assert.Throws<RALNONOException>(() => api.RunBuffer(B, null)).ErrorCode);

            api.LoadBuffer(B, "A=1\nA=1\nA=A/0\n");
            api.CompileBuffer(B);
            // Division by zero compiles but fails at run time with 1017. The error line becomes 3
            // and the state falls back to COMPILED.
            Assert.Equal(1017, Assert.Throws<RALNONOException>(() => api.RunBuffer(B, null)).ErrorCode);
            Assert.Equal(3, api.GetProgramError(B));
            Assert.Equal(ProgramStates.ACSC_PST_COMPILED, api.GetProgramState(B));
        }

        [Fact]
        public void BufferCountDBufferAndIndexesOutsideThem()
        {
            Assert.Equal(10.0, api.GetBuffersCount());
            // The D-buffer index equals the buffer count, 10, and a variable it declares is usable
            // from Command. Index 11 fails with 1007.
            var d = (ProgramBuffer)(int)api.GetDBufferIndex();
            Assert.Equal(10.0, (double)d);

            api.LoadBuffer(d, "INT DECLARED\n");
            api.CompileBuffer(d);
            api.Command("DECLARED=7");
            Assert.Equal(7, Read("DECLARED"));

            var missing = (ProgramBuffer)((int)d + 1);
            Assert.Equal(1007, Assert.Throws<RALNONOException>(() => api.RunBuffer(missing, null)).ErrorCode);
        }

        [Fact]
        public void BuffersLoadFromAFileOfSections()
        {
            var path = Path.GetTempFileName();
            try
            {
                // Each #n line starts the text for buffer n, and CR-LF in a section is read as LF.
                File.WriteAllText(path, "#1\nA=1\n#3\r\nB=2\r\nC=3\r\n");
                api.LoadBuffersFromFile(path);
                Assert.Equal("A=1\n", api.UploadBuffer(ProgramBuffer.ACSC_BUFFER_1));
                Assert.Equal("B=2\nC=3\n", api.UploadBuffer(ProgramBuffer.ACSC_BUFFER_3));
            }
            finally
            {
                File.Delete(path);
            }
            // Once the file is deleted, loading from the same path fails with 195.
            var e = Assert.Throws<RALNONOException>(() => api.LoadBuffersFromFile(path));
            Assert.Equal(195, e.ErrorCode);
        }

        [Fact]
        public void AsyncCallsCompleteThroughTheirWaitBlocks()
        {
            api.Command("GLOBAL INT A");
            api.GetResult(api.LoadBufferAsync(B, "A=6\n"), 1000);
            api.GetResult(api.CompileBufferAsync(B), 1000);
            api.GetResult(api.RunBufferAsync(B, null), 1000);

            Assert.Equal(6, Read("A"));
            Assert.Equal("A=6\n", api.GetResult(api.UploadBufferAsync(B), 1000));
            Assert.Equal((int)ProgramStates.ACSC_PST_COMPILED, api.GetResult(api.GetProgramStateAsync(B), 1000));
            Assert.Equal(10.0, api.GetResult(api.GetBuffersCountAsync(), 1000));
            var e = Assert.Throws<RALNONOException>(() => api.GetResult(api.RunBufferAsync(ProgramBuffer.ACSC_BUFFER_11, null), 1000));
            Assert.Equal(1007, e.ErrorCode);
        }
    }
}
