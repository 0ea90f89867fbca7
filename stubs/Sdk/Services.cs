// Stand-in for the PDF conversion SDK's job service (SolidFramework.Services): SKELETON, to be filled.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Text;
using SolidFramework.Converters;
using SolidFramework.Converters.Plumbing;
using SolidFramework.Imaging.Plumbing;
using SolidFramework.Plumbing;
using SolidFramework.Services.Plumbing;

namespace SolidFramework.Services.Plumbing
{
    public class TextWatermark
    {
        public int Angle { get; set; }
        public Color Color { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
        public bool Stroke { get; set; }
        public int LineWeight { get; set; }
        public bool SerifFont { get; set; }
        public bool Background { get; set; }
    }
}

namespace SolidFramework.Services
{
    public class WorkerStatistics
    {
        public bool Active { get; set; }
        public string CurrentPath { get; set; }
        public DateTime CurrentStartTime { get; set; }
        public int JobsProcessed { get; set; }
    }

    public class JobCompletedEventArgs : EventArgs
    {
        public JobCompletedEventArgs(JobEnvelope jobEnvelope) { JobEnvelope = jobEnvelope; }
        public JobEnvelope JobEnvelope { get; private set; }
    }

    public abstract class JobEnvelope : IDisposable
    {
        public int ID { get; internal set; }
        public string Name { get { return GetType().Name; } }
        public string SourcePath { get; set; }
        public JobStatus Status { get; internal set; }
        public string Message { get; internal set; }
        public List<string> OutputPaths { get; } = new List<string>();
        public void Dispose() { }
    }

    public class ValidatePdfAJobEnvelope : JobEnvelope
    {
        public bool VerifyOnly { get; set; }
        public ValidationMode ValidationMode { get; set; }
        public PdfAConversionStatus PdfAStatus { get; internal set; }
    }

    public class ToPdfAJobEnvelope : JobEnvelope
    {
        public ValidationMode ValidationMode { get; set; }
        public TextWatermark TextWatermark { get; set; }
        public bool CreateTagged { get; set; }
        public PdfAConversionStatus PdfAStatus { get; internal set; }
    }

    public class ToSearchablePdfAJobEnvelope : JobEnvelope
    {
        public string OcrLanguage { get; set; }
        public ImageCompression OcrImageCompression { get; set; }
        public ValidationMode ValidationMode { get; set; }
        public TextWatermark TextWatermark { get; set; }
        public bool CreateTagged { get; set; }
        public PdfAConversionStatus PdfAStatus { get; internal set; }
    }

    public class ToSearchablePdfJobEnvelope : JobEnvelope
    {
        public string OcrLanguage { get; set; }
        public ImageCompression OcrImageCompression { get; set; }
        public bool CreateTagged { get; set; }
    }

    public class PdfToTextJobEnvelope : JobEnvelope
    {
        public string TextRecoveryLanguage { get; set; }
        public TextRecovery TextRecoveryType { get; set; }
        public LineTerminator LineTerminator { get; set; }
        public Encoding Encoding { get; set; }
    }

    public class PdfToWordJobEnvelope : JobEnvelope
    {
        public string TextRecoveryLanguage { get; set; }
        public TextRecovery TextRecoveryType { get; set; }
        public string ImageWatermarkPath { get; set; }
        public ReconstructionMode ReconstructionMode { get; set; }
        public WordDocumentType OutputType { get; set; }
    }

    public class PdfToPowerPointJobEnvelope : JobEnvelope
    {
        public string TextRecoveryLanguage { get; set; }
        public TextRecovery TextRecoveryType { get; set; }
        public string ImageWatermarkPath { get; set; }
        public bool EmbedFonts { get; set; }
    }

    public class PdfToHtmlJobEnvelope : JobEnvelope
    {
        public string TextRecoveryLanguage { get; set; }
        public TextRecovery TextRecoveryType { get; set; }
        public string ImageWatermarkPath { get; set; }
        public string OutputFileName { get; set; }
        public bool ExactMode { get; set; }
        public HtmlImages Images { get; set; }
        public ImageDocumentType ImageType { get; set; }
        public HtmlSplittingUsing HtmlSplittingUsing { get; set; }
        public HtmlNavigation HtmlNavigation { get; set; }
    }

    public class PdfToExcelJobEnvelope : JobEnvelope
    {
        public string TextRecoveryLanguage { get; set; }
        public TextRecovery TextRecoveryType { get; set; }
        public string ImageWatermarkPath { get; set; }
        public bool KeepNonTableContent { get; set; }
        public ExcelTablesOnSheet SingleTable { get; set; }
        public bool AutoDetectSeparators { get; set; }
        public ThousandsSeparator ThousandsSeparator { get; set; }
        public DecimalSeparator DecimalSeparator { get; set; }
    }

    public class JobProcessor
    {
        public event EventHandler<JobCompletedEventArgs> JobCompletedEvent;
        public TimeSpan WorkerTimeOut { get; set; }
        public void SubmitJob(JobEnvelope job) { }
        public ReadOnlyCollection<WorkerStatistics> GetStatistics() { return new ReadOnlyCollection<WorkerStatistics>(new List<WorkerStatistics>()); }
        public void ResetStatistics() { }
        public bool IsBusy() { return false; }
        public void Kill() { }
        public void Close() { }
        public void ClearRemainingQueue(bool all) { }
    }
}
