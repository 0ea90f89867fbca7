/*
 * Runs ProcessQueue with no form over PDFs built for each test and checks where every file ends
 * up. Start builds a queue from the model and Application.Instance and calls Run. Conversion then
 * goes on while the test polls the folders with TestFiles.WaitFor. A handled file leaves the
 * source folder and ends in the output folder as a converted file, or in the error folder with a
 * log or report. Each test closes its queue in finally, so no queue keeps scanning after it.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using BelsaTra.Program;
using SolidFramework.Plumbing;
using UglyToad.PdfPig.Writer;
using Xunit;
using Application = BelsaTra.App.Application;

namespace Commander.Tests
{
    /// <summary>
    /// Runs ProcessQueue as /S joins it (no form) on folders of PDFs built for the test.
    /// </summary>
    public class ProcessQueueTests
    {
        private static ProcessQueue Start(ProcessModel model)
        {
            var queue = new ProcessQueue(model, Application.Instance, null);
            queue.Run();
            return queue;
        }

        /// <summary>Text of an output: a PDF's text layer, a package's parts, or the file itself.</summary>
        private static string Contents(string path)
        {
            // Contents chooses by ending. A .pdf is read through its text layer. A path ending in
            // x, such as .docx, .pptx or .xlsx, is opened as a zip package, and each entry's name
            // is joined to its content by newlines, so a part path such as word/media/ can be
            // matched. Anything else, such as .txt or .htm, is read as plain text.
            if (path.EndsWith(".pdf"))
                return TestFiles.Text(path);
            if (path.EndsWith("x"))
            {
                using (ZipArchive zip = ZipFile.OpenRead(path))
                    return string.Join("\n", zip.Entries.Select(e => e.FullName + "\n" + new StreamReader(e.Open()).ReadToEnd()));
            }
            return File.ReadAllText(path);
        }

        /// <summary>
        /// Each row names a process type, the extension its output gets and a string the output of
        /// a.pdf must hold. For Office types, that string is a media part name, so the row checks
        /// the package has a media part.
        /// </summary>
        [Theory]
        [InlineData(ProcessType.ExtractText, ".txt", "Hello")]
        [InlineData(ProcessType.ConvertToWord, ".docx", "word/media/")]
        [InlineData(ProcessType.ConvertToPowerPoint, ".pptx", "ppt/media/")]
        [InlineData(ProcessType.ConvertToExcel, ".xlsx", "xl/media/")]
        [InlineData(ProcessType.ConvertToHtml, ".htm", "<img")]
        [InlineData(ProcessType.SearchablePDF, ".pdf", "Hello")]
        [InlineData(ProcessType.ConvertToPDFA, ".pdf", "TRIAL")]
        [InlineData(ProcessType.ValidatePDFA, ".pdf", "Hello")]
        public void EachProcessTypeConvertsTheDroppedFilesWithTheTrialMark(ProcessType type, string extension, string expected)
        {
            ProcessModel model = TestFiles.Model(type);
            // Compliance is set to 2B, matching the A2B inputs, so ValidatePDFA passes them on to
            // the output folder as the validation test below shows.
            model.PDFACompliance = ValidationMode.Compliance2B2011;
            string first = TestFiles.Pdf(Path.Combine(model.SourceFolder, "a.pdf"), "Hello world", PdfAStandard.A2B);
            // A file in a subfolder checks that the scan goes into subfolders and that its output
            // keeps the same relative path.
            string second = TestFiles.Pdf(Path.Combine(model.SourceFolder, "sub", "b.pdf"), "Hello again", PdfAStandard.A2B);
            string output = Path.Combine(model.OutputFolder, "a" + extension);
            string nested = Path.Combine(model.OutputFolder, "sub", "b" + extension);

            ProcessQueue queue = Start(model);
            try
            {
                // The test passes only once both outputs exist and both sources are gone.
                Assert.True(TestFiles.WaitFor(() => File.Exists(output) && File.Exists(nested) && !File.Exists(first) && !File.Exists(second)));
                Assert.Contains(expected, Contents(output));
                // The nested output is checked only for Hello, which is part of its own text.
                Assert.Contains("Hello", Contents(nested));
                // The error folder must be empty, subfolders included.
                Assert.Empty(Directory.GetFiles(model.ErrorFolder, "*", SearchOption.AllDirectories));
            }
            finally
            {
                queue.Close();
            }
        }

        [Fact]
        public void AFileThatIsNotAPdfGoesToTheErrorFolderWithItsLog()
        {
            ProcessModel model = TestFiles.Model(ProcessType.ConvertToWord);
            string source = Path.Combine(model.SourceFolder, "notes.txt");
            File.WriteAllText(source, "not a pdf");

            ProcessQueue queue = Start(model);
            try
            {
                string log = Path.Combine(model.ErrorFolder, "notes.log");
                Assert.True(TestFiles.WaitFor(() => File.Exists(log) && !File.Exists(source)));
                Assert.True(File.Exists(Path.Combine(model.ErrorFolder, "notes.txt")));
                // The log's first field is Failed, followed by a tab.
                Assert.StartsWith("Failed\t", File.ReadAllText(log));
                // A failed file leaves nothing in the output folder.
                Assert.Empty(Directory.GetFiles(model.OutputFolder));
            }
            finally
            {
                queue.Close();
            }
        }

        [Fact]
        public void ValidationSendsTheRequiredLevelToOutputAndOthersToErrorWithTheirReport()
        {
            ProcessModel model = TestFiles.Model(ProcessType.ValidatePDFA);
            model.PDFACompliance = ValidationMode.Compliance2B2011;
            TestFiles.Pdf(Path.Combine(model.SourceFolder, "archive.pdf"), "Kept", PdfAStandard.A2B);
            TestFiles.Pdf(Path.Combine(model.SourceFolder, "plain.pdf"), "Refused");
            TestFiles.Pdf(Path.Combine(model.SourceFolder, "older.pdf"), "Other level", PdfAStandard.A1B);

            ProcessQueue queue = Start(model);
            try
            {
                // The wait ends when the source folder is empty, so all three files have been
                // handled.
                Assert.True(TestFiles.WaitFor(() => Directory.GetFiles(model.SourceFolder).Length == 0));
                // archive.pdf, written as A2B, meets the required 2B level and is the only file in
                // output.
                Assert.Equal(new[] { "archive.pdf" }, Directory.GetFiles(model.OutputFolder).Select(Path.GetFileName));
                // plain.pdf has no PDF/A level and older.pdf has A1B, so both go to error, each
                // with an .xml report. The names are sorted because GetFiles does not fix their
                // order.
                Assert.Equal(new[] { "older.pdf", "older.xml", "plain.pdf", "plain.xml" },
                    Directory.GetFiles(model.ErrorFolder).Select(Path.GetFileName).OrderBy(n => n));
            }
            finally
            {
                queue.Close();
            }
        }

        [Fact]
        public void PdfAConversionWithoutSearchableTextNamesTheOutputByItsLevel()
        {
            ProcessModel model = TestFiles.Model(ProcessType.ConvertToPDFA);
            model.PDFASearchable = false;
            model.PDFACompliance = ValidationMode.Compliance1B2005;
            TestFiles.Pdf(Path.Combine(model.SourceFolder, "report.pdf"), "Report");

            ProcessQueue queue = Start(model);
            try
            {
                // With searchable text off, Compliance1B2005 gives the output a _1b suffix, so
                // report.pdf becomes report_1b.pdf.
                string output = Path.Combine(model.OutputFolder, "report_1b.pdf");
                Assert.True(TestFiles.WaitFor(() => File.Exists(output) && Directory.GetFiles(model.SourceFolder).Length == 0));
                Assert.Contains("TRIAL", TestFiles.Text(output));
                // No .xml report is written next to a successful conversion.
                Assert.False(File.Exists(Path.Combine(model.OutputFolder, "report_1b.xml")));
            }
            finally
            {
                queue.Close();
            }
        }

        [Fact]
        public void ScanningGoesOnAfterAFailedPassAndLeavesAFileThatIsStillWritten()
        {
            ProcessModel model = TestFiles.Model(ProcessType.ExtractText);
            // The source folder is deleted before Run, so the first scans fail. Later, Pdf creates
            // the folder again when it writes the file.
            Directory.Delete(model.SourceFolder);

            ProcessQueue queue = Start(model);
            try
            {
                TestFiles.Pump(3000);
                string source = TestFiles.Pdf(Path.Combine(model.SourceFolder, "late.pdf"), "Late");
                // The file stays open for writing, with other readers allowed, for five seconds.
                // During that time nothing reaches output or error. It is converted only after the
                // handle is released.
                using (File.Open(source, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
                {
                    TestFiles.Pump(5000);
                    Assert.Empty(Directory.GetFiles(model.OutputFolder));
                    Assert.Empty(Directory.GetFiles(model.ErrorFolder));
                }
                Assert.True(TestFiles.WaitFor(() => File.Exists(Path.Combine(model.OutputFolder, "late.txt")) && !File.Exists(source)));
            }
            finally
            {
                queue.Close();
            }
        }

        [Fact]
        public void PauseLeavesCancelledFilesInPlaceAndPlayConvertsThem()
        {
            ProcessModel model = TestFiles.Model(ProcessType.ExtractText);
            // Twelve files make it likely that some are still waiting when Stop comes.
            for (int i = 0; i < 12; i++)
                TestFiles.Pdf(Path.Combine(model.SourceFolder, "f" + i + ".pdf"), "File " + i);

            ProcessQueue queue = Start(model);
            try
            {
                Assert.True(TestFiles.WaitFor(() => Directory.GetFiles(model.OutputFolder).Length > 0));
                queue.Stop();
                // Running jobs finish after Stop: each file ends in one place only
                Assert.True(TestFiles.WaitFor(() => Enumerable.Range(0, 12).All(i =>
                    File.Exists(Path.Combine(model.SourceFolder, "f" + i + ".pdf")) ^ File.Exists(Path.Combine(model.OutputFolder, "f" + i + ".txt")))));

                // Run after Stop picks up the files left behind, ending with 12 outputs and an
                // empty source folder.
                queue.Run();
                Assert.True(TestFiles.WaitFor(() => Directory.GetFiles(model.OutputFolder).Length == 12 && Directory.GetFiles(model.SourceFolder).Length == 0));
            }
            finally
            {
                queue.Close();
            }
        }
    }
}
