/*
 * Builds test data and waits for results. Model makes three fresh folders under a new temp root.
 * Pdf writes small PDFs with PdfPig, and Text reads their text back. WaitFor polls a condition
 * while pumping the Windows Forms message loop, so timers and deferred handlers on the test thread
 * keep running, and Pump is a timed WaitFor. The assembly attribute turns off parallel test runs,
 * because tests share static state such as MacroEngine and OptionsStorage.Current, as well as the
 * one message loop.
 */
using System;
using System.IO;
using System.Threading;
using BelsaTra.Program;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Commander.Tests
{
    /// <summary>
    /// Test data and waiting: PDFs built with PdfPig, a process model over three fresh folders.
    /// </summary>
    internal static class TestFiles
    {
        public const string Font = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        /// <summary>Writes a one-page PDF holding the text; a standard other than None makes it PDF/A.</summary>
        public static string Pdf(string path, string text, PdfAStandard standard = PdfAStandard.None)
        {
            // The parent folder is created first, so a path into a new subfolder such as sub/b.pdf
            // works.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var builder = new PdfDocumentBuilder { ArchiveStandard = standard };
            var font = builder.AddTrueTypeFont(File.ReadAllBytes(Font));
            var page = builder.AddPage(PageSize.A4);
            page.AddText(text, 12, new PdfPoint(50, 700), font);
            // Each page also carries a fixed second line below the given text.
            page.AddText("Total 1,234.50", 12, new PdfPoint(50, 680), font);
            File.WriteAllBytes(path, builder.Build());
            return path;
        }

        public static ProcessModel Model(ProcessType type)
        {
            // Format N gives the GUID as 32 hex digits without dashes, so every call gets its own
            // root folder.
            string root = Path.Combine(Path.GetTempPath(), "CommanderTests", Guid.NewGuid().ToString("N"));
            var model = new ProcessModel
            {
                ProcessType = type,
                SourceFolder = Directory.CreateDirectory(Path.Combine(root, "in")).FullName,
                OutputFolder = Directory.CreateDirectory(Path.Combine(root, "out")).FullName,
                ErrorFolder = Directory.CreateDirectory(Path.Combine(root, "err")).FullName,
                Path = Path.Combine(root, "process.sdap")
            };
            return model;
        }

        /// <summary>Waits up to a minute for the condition, pumping the message loop.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 60)
        {
            // The condition is checked before the deadline, so one that is already true returns
            // true even when seconds is zero.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                // DoEvents runs pending messages, including timer ticks, between polls 50
                // milliseconds apart.
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>Pumps the message loop for a moment, so deferred handlers run.</summary>
        public static void Pump(int milliseconds = 500)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // This reuses WaitFor with its default 60 second limit, which is never reached for
            // pauses shorter than a minute.
            WaitFor(() => DateTime.Now > end);
        }

        public static string Text(string pdfPath)
        {
            using (var document = UglyToad.PdfPig.PdfDocument.Open(pdfPath))
            {
                string text = string.Empty;
                foreach (Page page in document.GetPages())
                    text += page.Text;
                return text;
            }
        }
    }
}
