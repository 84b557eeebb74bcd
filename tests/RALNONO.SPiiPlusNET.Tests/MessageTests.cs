/*
 * Tests the message buffer, the command history and the log file. Each test instance opens one
 * connection in its field initializer, and Dispose closes it after the test. Both buffers are
 * opened with size 1000 before they are read. Reading the history after it is closed, or reading
 * messages when no buffer was opened, fails with the matching closed-buffer code.
 */
using System;
using System.IO;
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    public class MessageTests : IDisposable
    {
        private readonly Api api = TestController.Open();

        public void Dispose() => api.CloseComm();

        [Fact]
        public void ProgramDisplayLineReachesTheMessageBuffer()
        {
            // The buffer is opened before the program runs so its DISP output is caught, and the
            // program end is awaited before reading.
            api.OpenMessageBuffer(1000);
            api.LoadBuffer(ProgramBuffer.ACSC_BUFFER_1, "DISP \"axis ready\"\nSTOP\n");
            api.CompileBuffer(ProgramBuffer.ACSC_BUFFER_1);
            api.RunBuffer(ProgramBuffer.ACSC_BUFFER_1, null);
            api.WaitProgramEnd(ProgramBuffer.ACSC_BUFFER_1, 1000);

            // The program's line arrives ending in CR. After this read nothing is left, so a
            // single-message wait of 100 times out.
            Assert.Equal("axis ready\r", api.GetMessage(true));
            Assert.Equal((int)ErrorCodes.ACSC_TIMEOUT, Assert.Throws<RALNONOException>(() => api.GetSingleMessage(100)).ErrorCode);

            // DISP of an expression gives its value, "42", with no trailing CR from this read.
            api.Command("DISP 6*7");
            Assert.Equal("42", api.GetSingleMessage(100));
            api.CloseMessageBuffer();
        }

        [Fact]
        public void HistoryHoldsEachCommandAndItsReply()
        {
            api.OpenHistoryBuffer(1000);
            // Two commands are sent in one CR-separated string, and the history must hold that
            // text as sent.
            api.Command("GLOBAL INT H\rH=5");
            api.Transaction("?H+7");

            string history = api.GetHistory(true);
            Assert.Contains("GLOBAL INT H\rH=5", history);
            Assert.Contains("?H+7", history);
            // The reply 12 must appear after the query; +4 skips the four characters of "?H+7".
            Assert.Contains("12", history.Substring(history.IndexOf("?H+7") + 4));
            // The earlier read with true emptied the history, so this read gives "".
            Assert.Equal("", api.GetHistory(false));

            api.CloseHistoryBuffer();
            Assert.Equal((int)ErrorCodes.ACSC_CLOSEDHISTORYBUF, Assert.Throws<RALNONOException>(() => api.GetHistory(false)).ErrorCode);
        }

        [Fact]
        public void LogFileHoldsWrittenLinesAndExchanges()
        {
            string path = Path.Combine(Path.GetTempPath(), "standin-log-" + Guid.NewGuid() + ".txt");
            try
            {
                api.OpenLogFile(path);
                api.WriteLogFile("first note");
                api.Transaction("?2*3");
                // Flushing writes the logged text to the file so it can be read while the log is
                // still open.
                api.FlushLogFile(path);
                string flushed = File.ReadAllText(path);
                Assert.Contains("first note", flushed);
                Assert.Contains("?2*3", flushed);
                Assert.Contains("?2*3", api.GetLogData());
                api.CloseLogFile();
                Assert.Throws<RALNONOException>(() => api.WriteLogFile("after close"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void GetMessageWithoutMessageBufferFails()
        {
            var e = Assert.Throws<RALNONOException>(() => api.GetMessage(false));
            Assert.Equal((int)ErrorCodes.ACSC_CLOSEDMESSAGEBUF, e.ErrorCode);
        }

        [Fact]
        public void LogFileInMissingFolderFails()
        {
            // The Guid-named folder is never created, so the log path lies in a folder that does
            // not exist.
            string path = Path.Combine(Path.GetTempPath(), "no-such-folder-" + Guid.NewGuid(), "log.txt");
            var e = Assert.Throws<RALNONOException>(() => api.OpenLogFile(path));
            Assert.Equal((int)ErrorCodes.ACSC_ENOENTLOGFILE, e.ErrorCode);
        }
    }
}
