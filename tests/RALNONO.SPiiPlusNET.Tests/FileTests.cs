/*
 * Exercises file exchange with a controller: copying and deleting controller files, filling
 * variables from number files, writing variable data to local files and saving, analyzing and
 * reloading application files. Each test instance opens its own connection and creates its own
 * temporary folder in the field initializers. Dispose closes the connection and then deletes that
 * folder with everything in it. ControllerFile reads a controller file's text by analyzing the
 * controller's application, finding the user section by name and freeing the analysis before it
 * returns.
 */
using System;
using System.IO;
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    public class FileTests : IDisposable
    {
        private const ProgramBuffer B = ProgramBuffer.ACSC_BUFFER_1;
        private readonly Api api = TestController.Open();
        /// <summary>
        /// The Guid in the folder name gives every test instance a folder of its own, so files
        /// written through Local never collide between tests.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(
            Path.Combine(Path.GetTempPath(), "standin-files-" + Guid.NewGuid())).FullName;

        public void Dispose()
        {
            api.CloseComm();
            Directory.Delete(folder, true);
        }

        private string Local(string name) => Path.Combine(folder, name);

        /// <summary>
        /// Returns the code carried by the RALNONOException the call must throw; the test fails if
        /// nothing is thrown or another exception type comes out.
        /// </summary>
        private int ErrorOf(Action call) => Assert.Throws<RALNONOException>(call).ErrorCode;

        /// <summary>
        /// Gives the index of the first section whose type and file name both match, or -1 when
        /// none does; ControllerFile relies on that -1.
        /// </summary>
        private static int Section(ApplicationFileInfo info, ACSC_APPSL_FILETYPE type, string name) =>
            Array.FindIndex(info.sections, s => s.type == type && s.filename.Value == name);

        /// <summary>The text of a file on the controller, as its application shows it.</summary>
        private string ControllerFile(string name)
        {
            // The empty path analyzes what is on the controller, whereas a path such as app.txt
            // analyzes a saved file.
            var info = api.AnalyzeApplication("");
            int k = Section(info, ACSC_APPSL_FILETYPE.ACSC_USER, name);
            // Data is taken before the analysis is freed below. A name with no user section gives
            // null, which the deletion check expects.
            string data = k < 0 ? null : info.sections[k].Data;
            api.FreeApplication(info);
            return data;
        }

        [Fact]
        public void CopiedFileStaysOnTheControllerUntilDeleted()
        {
            File.WriteAllText(Local("source.txt"), "line 1\nline 2\n");
            api.CopyFileToController(Local("source.txt"), "copy.txt");
            Assert.Equal("line 1\nline 2\n", ControllerFile("copy.txt"));
            // Copying again to a name that already exists must fail with code 1220 rather than
            // overwrite.
            Assert.Equal(1220, ErrorOf(() => api.CopyFileToController(Local("source.txt"), "copy.txt")));
            // The file must still be listed after the reboot, so the copy is kept on the
            // controller and not only in the session.
            api.ControllerReboot(10);
            Assert.Equal("line 1\nline 2\n", ControllerFile("copy.txt"));

            // The asynchronous delete is finished through GetResult with a limit of 1000 before
            // the file is looked up again.
            api.GetResult(api.DeleteFileFromControllerAsync("copy.txt"), 1000);
            Assert.Null(ControllerFile("copy.txt"));
        }

        [Fact]
        public void FilesOfNumbersFillARealMatrixAndAnIntegerSlice()
        {
            api.Command("GLOBAL REAL R(2)(3)");
            api.Command("GLOBAL INT I(5)");
            // The separators are mixed: spaces, a newline and a comma. The expected matrix shows
            // "4,5e-1" read as 4 and 0.5, so R fills row by row with 1.5, 2, -3, then 4, 0.5, 6.
            File.WriteAllText(Local("reals.txt"), "1.5 2 -3\n4,5e-1 6\n");
            // CRLF line ends must be accepted as separators as well.
            File.WriteAllText(Local("ints.txt"), "7\r\n8\r\n");

            // Rows 0 to 1 and columns 0 to 2 cover the whole 2x3 matrix R.
            api.LoadFileToRealVariable(ProgramBuffer.ACSC_NONE, "R", 0, 1, 0, 2, Local("reals.txt"));
            // Elements 2 to 3 of I, with -1 for the absent second index, take 7 and 8. I(0), I(1)
            // and I(4) keep 0, giving {0, 0, 7, 8, 0}.
            api.LoadFileToIntegerVariable(ProgramBuffer.ACSC_NONE, "I", 2, 3, -1, -1, Local("ints.txt"));

            Assert.Equal(new double[,] { { 1.5, 2, -3 }, { 4, 0.5, 6 } }, (double[,])api.ReadVariable("R"));
            Assert.Equal(new[] { 0, 0, 7, 8, 0 }, (int[])api.ReadVariable("I"));
        }

        [Fact]
        public void DataUploadedFromAVariableLoadsBackTransposed()
        {
            api.Command("GLOBAL REAL M(2)(3)");
            api.Command("GLOBAL REAL T(3)(2)");
            api.WriteVariable(new double[,] { { 1, 2, 3 }, { 4, 5, 6.5 } }, "M");

            // With the "%g" format each row of M becomes one line of space-separated values, as
            // the next assertion shows.
            api.UploadDataFromController(-1, "M", 0, -1, -1, -1, -1, Local("m.txt"), "%g", false);
            Assert.Equal("1 2 3\n4 5 6.5\n", File.ReadAllText(Local("m.txt")));

            // The final true loads the file transposed: line "1 2 3" becomes column 0 of the 3x2
            // T, so T(0)(0)=1, T(1)(0)=2 and T(2)(0)=3.
            api.LoadDataToController(-1, "T", -1, -1, -1, -1, Local("m.txt"), 0, true);
            Assert.Equal(new double[,] { { 1, 4 }, { 2, 5 }, { 3, 6.5 } }, (double[,])api.ReadVariable("T"));
        }

        [Fact]
        public void LoadedApplicationGivesTheBufferItsSavedTextBack()
        {
            api.LoadBuffer(B, "A=1\nSTOP\n");
            var controller = api.AnalyzeApplication("");
            // The attribute is set on the analysis before saving and must come back when the saved
            // file is analyzed.
            controller.SetAttribute("author", "tests");
            api.SaveApplication(Local("app.txt"), controller);
            api.FreeApplication(controller);

            var info = api.AnalyzeApplication(Local("app.txt"));
            Assert.Equal("tests", info.GetAttribute("author"));
            Assert.Equal("A=1\nSTOP\n", info.sections[Section(info, ACSC_APPSL_FILETYPE.ACSC_ACSPL, "buffer1.prg")].Data);

            // Changing the buffer first makes the reload visible: only the saved text can bring
            // back "A=1\nSTOP\n".
            api.LoadBuffer(B, "A=2\n");
            // With false the load changes the controller. In the preview test, true returns text
            // and leaves the buffer as it was.
            api.LoadApplication(Local("app.txt"), info, false);
            api.FreeApplication(info);
            Assert.Equal("A=1\nSTOP\n", api.UploadBuffer(B));
            // Freeing must leave info converting to a zero IntPtr.
            Assert.Equal(IntPtr.Zero, (IntPtr)info);
        }

        [Fact]
        public void TheOnlySectionInUseIsReturnedBySaveToMemoryAndByPreview()
        {
            api.LoadBuffer(B, "A=1\n");
            var info = api.AnalyzeApplication("");
            // Only the buffer1.prg section is marked in use and every other section is cleared, so
            // saving and loading carry that one section alone.
            for (int i = 0; i < info.sections.Length; i++)
                info.sections[i].inuse = info.sections[i].filename.Value == "buffer1.prg" ? 1 : 0;

            // The empty path returns the saved text through saved, which here is just the one
            // buffer's text.
            api.SaveApplicationAsync("", info, out string saved);
            Assert.Equal("A=1\n", saved);
            api.SaveApplication(Local("one.txt"), info);

            api.LoadBuffer(B, "A=2\n");
            // With true the loaded text comes back as preview, and the buffer must still hold
            // "A=2\n" afterwards.
            api.LoadApplicationAsync(Local("one.txt"), info, true, out string preview);
            Assert.Equal("A=1\n", preview);
            Assert.Equal("A=2\n", api.UploadBuffer(B));
            api.FreeApplication(info);
        }

        [Fact]
        public void MissingFilesUndeclaredVariablesAndOtherTypesAreRefused()
        {
            // "1 2" is a valid number file but not an application, so analyzing it fails with the
            // unknown-file code. The same file feeds the variable loads.
            File.WriteAllText(Local("numbers.txt"), "1 2");
            api.Command("GLOBAL REAL X(2)");

            Assert.Equal((int)ErrorCodes.ACSC_FILE_NOT_FOUND, ErrorOf(() => api.CopyFileToController(Local("missing.txt"), "x.txt")));
            Assert.Equal((int)ErrorCodes.ACSC_FILE_NOT_FOUND, ErrorOf(() => api.DeleteFileFromController("x.txt")));
            Assert.Equal((int)ErrorCodes.ACSC_APPSL_FILEOPEN, ErrorOf(() => api.AnalyzeApplication(Local("missing.txt"))));
            Assert.Equal((int)ErrorCodes.ACSC_APPSL_UNKNOWNFILE, ErrorOf(() => api.AnalyzeApplication(Local("numbers.txt"))));
            // The name NONE was never declared and must fail with 1002. X is declared REAL, so an
            // integer load into it must fail with 1013.
            Assert.Equal(1002, ErrorOf(() => api.LoadFileToRealVariable(ProgramBuffer.ACSC_NONE, "NONE", 0, 1, -1, -1, Local("numbers.txt"))));
            Assert.Equal(1013, ErrorOf(() => api.LoadFileToIntegerVariable(ProgramBuffer.ACSC_NONE, "X", 0, 1, -1, -1, Local("numbers.txt"))));
        }
    }
}
