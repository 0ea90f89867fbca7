// Stand-in for the PDF conversion SDK's job service (SolidFramework.Services): envelopes and the job queue.
// Options carried without acting on them: OcrLanguage, OcrImageCompression, TextRecoveryLanguage,
// TextRecoveryType, CreateTagged, ReconstructionMode, ExactMode, EmbedFonts, KeepNonTableContent,
// SingleTable, AutoDetectSeparators, HtmlSplittingUsing, HtmlNavigation, ValidatePdfA's VerifyOnly (only
// named in the report), ClearRemainingQueue's "all", and TextWatermark's Url, Stroke, LineWeight,
// SerifFont and Background.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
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

        /// <summary>The job's own folder under the temp folder, holding its outputs.</summary>
        internal string Folder;

        public void Dispose()
        {
            try
            {
                if (Folder != null && Directory.Exists(Folder))
                    Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
                // A timed-out or killed job's conversion may still be writing there.
            }
        }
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

    /// <summary>
    /// Runs jobs on Environment.ProcessorCount background threads. A job counts as busy until its
    /// JobCompletedEvent handler has returned.
    /// </summary>
    public class JobProcessor
    {
        private class Worker
        {
            public WorkerStatistics Stats = new WorkerStatistics();
            public JobEnvelope Job;
            public CancellationTokenSource Kill;
        }

        private readonly object sync = new object();
        private readonly Queue<JobEnvelope> queue = new Queue<JobEnvelope>();
        private readonly List<Worker> workers = new List<Worker>();
        private readonly WorkerStatistics totals = new WorkerStatistics { CurrentStartTime = DateTime.Now };
        private int lastId;
        private bool closed;

        public event EventHandler<JobCompletedEventArgs> JobCompletedEvent;

        /// <summary>The longest a job may run; zero or less means no limit.</summary>
        public TimeSpan WorkerTimeOut { get; set; }

        public JobProcessor()
        {
            for (int i = 0; i < Environment.ProcessorCount; i++)
            {
                Worker worker = new Worker();
                workers.Add(worker);
                Thread thread = new Thread(Work);
                thread.IsBackground = true;
                thread.Start(worker);
            }
        }

        public void SubmitJob(JobEnvelope job)
        {
            lock (sync)
            {
                job.ID = ++lastId;
                queue.Enqueue(job);
                Monitor.Pulse(sync);
            }
        }

        public ReadOnlyCollection<WorkerStatistics> GetStatistics()
        {
            lock (sync)
            {
                List<WorkerStatistics> list = new List<WorkerStatistics>();
                list.Add(Copy(totals));
                list[0].Active = workers.Any(w => w.Stats.Active);
                foreach (Worker worker in workers)
                    list.Add(Copy(worker.Stats));
                return new ReadOnlyCollection<WorkerStatistics>(list);
            }
        }

        public void ResetStatistics()
        {
            lock (sync)
            {
                totals.JobsProcessed = 0;
                totals.CurrentStartTime = DateTime.Now;
                foreach (Worker worker in workers)
                    worker.Stats.JobsProcessed = 0;
            }
        }

        public bool IsBusy()
        {
            lock (sync)
                return queue.Count > 0 || workers.Any(w => w.Job != null);
        }

        /// <summary>Cancels the queued jobs and the running ones; the workers abandon the latter.</summary>
        public void Kill()
        {
            List<JobEnvelope> cancelled;
            lock (sync)
            {
                cancelled = new List<JobEnvelope>(queue);
                queue.Clear();
                foreach (Worker worker in workers.Where(w => w.Job != null && w.Stats.Active))
                {
                    cancelled.Add(worker.Job);
                    worker.Kill.Cancel();
                    worker.Job = null;
                    worker.Stats.Active = false;
                }
            }
            Cancel(cancelled);
        }

        public void Close()
        {
            lock (sync)
            {
                closed = true;
                Monitor.PulseAll(sync);
            }
        }

        /// <summary>Cancels the jobs that have not started; running jobs go on.</summary>
        public void ClearRemainingQueue(bool all)
        {
            List<JobEnvelope> cancelled;
            lock (sync)
            {
                cancelled = new List<JobEnvelope>(queue);
                queue.Clear();
            }
            Cancel(cancelled);
        }

        private void Cancel(List<JobEnvelope> jobs)
        {
            foreach (JobEnvelope job in jobs)
            {
                job.Status = JobStatus.Cancelled;
                job.Message = "";
                Raise(job);
            }
        }

        private void Raise(JobEnvelope job)
        {
            EventHandler<JobCompletedEventArgs> handler = JobCompletedEvent;
            if (handler != null)
                handler(this, new JobCompletedEventArgs(job));
        }

        private static WorkerStatistics Copy(WorkerStatistics s)
        {
            return new WorkerStatistics { Active = s.Active, CurrentPath = s.CurrentPath, CurrentStartTime = s.CurrentStartTime, JobsProcessed = s.JobsProcessed };
        }

        private void Work(object state)
        {
            Worker worker = (Worker)state;
            while (true)
            {
                JobEnvelope job;
                CancellationTokenSource kill = new CancellationTokenSource();
                lock (sync)
                {
                    while (!closed && queue.Count == 0)
                        Monitor.Wait(sync);
                    if (closed)
                        return;
                    job = queue.Dequeue();
                    worker.Job = job;
                    worker.Kill = kill;
                    worker.Stats.Active = true;
                    worker.Stats.CurrentPath = job.SourcePath;
                    worker.Stats.CurrentStartTime = DateTime.Now;
                }

                job.Folder = Path.Combine(Path.GetTempPath(), "SolidFrameworkJobs", Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(job.Folder);
                List<string> outputs = new List<string>();
                Task<PdfAConversionStatus> task = Task.Run(() => Converter.Run(job, job.Folder, outputs));
                TimeSpan limit = WorkerTimeOut;
                int wait = limit > TimeSpan.Zero ? (int)Math.Min(int.MaxValue, limit.TotalMilliseconds) : Timeout.Infinite;
                JobStatus status = JobStatus.Completed;
                string message = "";
                PdfAConversionStatus pdfa = PdfAConversionStatus.Exception;
                try
                {
                    if (task.Wait(wait, kill.Token))
                        pdfa = task.Result;
                    else
                    {
                        status = JobStatus.TimedOut;
                        message = "The job did not finish within " + limit + ".";
                    }
                }
                catch (OperationCanceledException)
                {
                    continue;
                }
                catch (AggregateException e)
                {
                    status = JobStatus.Failed;
                    message = e.InnerException.Message;
                }

                lock (sync)
                {
                    if (worker.Job != job)
                        continue;
                    job.Status = status;
                    job.Message = message;
                    if (status == JobStatus.Completed)
                        job.OutputPaths.AddRange(outputs);
                    SetPdfAStatus(job, pdfa);
                    worker.Stats.Active = false;
                    worker.Stats.JobsProcessed++;
                    totals.JobsProcessed++;
                }
                Raise(job);
                lock (sync)
                    worker.Job = null;
            }
        }

        private static void SetPdfAStatus(JobEnvelope job, PdfAConversionStatus status)
        {
            if (job is ValidatePdfAJobEnvelope)
                ((ValidatePdfAJobEnvelope)job).PdfAStatus = status;
            else if (job is ToPdfAJobEnvelope)
                ((ToPdfAJobEnvelope)job).PdfAStatus = status;
            else if (job is ToSearchablePdfAJobEnvelope)
                ((ToSearchablePdfAJobEnvelope)job).PdfAStatus = status;
        }
    }
}
