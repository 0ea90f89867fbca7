/*
 * Answers the base capability flags from BelsaTra.App with fixed values for this program. Switched
 * on: PDF to Word, PowerPoint, Excel, HTML, text, PDF/A and searchable PDF, PDF/A validation, TIFF
 * insertion, Word and PowerPoint to PDF, and batch running. Switched off: data and image
 * extraction, multi-file lists, PDF insertion, scanning, the Word add-in, editable viewing, the
 * PDF creator and combining. Every getter returns a constant, so the answers cannot change while
 * the program runs.
 */
using System.Windows.Forms;

using BelsaTra.App;

using SolidFramework;
using SolidFramework.Plumbing;

namespace BelsaTra.Program
{
    /// <summary>
    /// Within this namespace the name Capabilities resolves to this class, so ServiceNoUI receives
    /// this type.
    /// </summary>
    internal class Capabilities : BelsaTra.App.Capabilities
    {
        public override bool PDFtoWord
        {
            get { return true; }
        }

        public override bool PDFtoPowerPoint
        {
            get { return true; }
        }

        public override bool PDFtoExcel
        {
            get { return true; }
        }

        public override bool PDFtoHTML
        {
            get { return true; }
        }

        public override bool PDFtoText
        {
            get { return true; }
        }

        public override bool ExtractData
        {
            get { return false; }
        }

        public override bool ExtractImages
        {
            get { return false; }
        }

        public override bool MultiFileList
        {
            get { return false; }
        }

        public override bool BatchApplication
        {
            get { return true; }
        }

        public override bool PDFtoPDFA
        {
            get { return true; }
        }

        public override bool ValidatePDFA
        {
            get { return true; }
        }

        public override bool InsertPDF
        {
            get { return false; }
        }

        public override bool InsertTiff
        {
            get { return true; }
        }

        public override bool ScantoPDF
        {
            get { return false; }
        }

        public override bool PDFtoSearchablePDF
        {
            get { return true; }
        }

        public override bool ScantoWordAddin
        {
            get { return false; }
        }

        public override bool PdfViewerEditable
        {
            get { return false; }
        }

        public override bool WordtoPDF
        {
            get { return true; }
        }

        public override bool PowerPointtoPDF
        {
            get { return true; }
        }

        public override bool SolidPDFCreator
        {
            get { return false; }
        }

        public override bool Combine
        {
            get { return false; }
        }

        /// <summary>
        /// ServiceNoUI reads this value into solidApp before it builds the queue.
        /// </summary>
        public override SolidApplication SolidApplication
        {
            get { return SolidApplication.Commander; }
        }
    }
}
