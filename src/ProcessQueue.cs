/*
 * Runs a folder-watching batch conversion queue. A timer scans the source folder tree, and each
 * file that is not already in progress and can be opened exclusively is wrapped in a job envelope
 * built from the process model and handed to a job processor. When the processor reports a
 * finished job, its results are copied into the output or error tree at the same relative
 * subfolder as the source, the source file is deleted, and the path leaves the in-progress list. A
 * separate one-second timer refreshes the form's status text, per-worker list and throughput
 * graph. Run starts scanning, Stop halts it and waits for busy workers, and Close releases the
 * timers and the processor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;
using System.Timers;
using SolidFramework.Services;
using SolidFramework.Imaging.Plumbing;
using SolidFramework.Converters.Plumbing;
using SolidFramework.Services.Plumbing;
using SolidFramework.Plumbing;
using BelsaTra.App;

namespace BelsaTra.Program
{
    public class ProcessQueue
    {
        /// <summary>
        /// Lets UpdateStatus queue itself onto the form's UI thread through BeginInvoke when it is
        /// called from a timer or worker thread.
        /// </summary>
        public delegate void MethodUpdateStatus();

        private ProcessModel processModel;
        private BelsaTra.App.Application app;
        private BatchMainForm form;
        private JobProcessor jobProcessor;
        /// <summary>
        /// Static, so it is shared by every instance, and each constructor replaces it. Holds the
        /// source paths that have been submitted but not yet handled on completion, so that scans
        /// skip them. Guarded by thisLock.
        /// </summary>
        private static List<string> processingList;
        /// <summary>
        /// Static scan timer, created by Run, disabled by Stop and closed and cleared by Close.
        /// </summary>
        private static System.Timers.Timer queueTimer;
        /// <summary>
        /// File path of the trial watermark image handed to the Word, PowerPoint, HTML and Excel
        /// envelopes. It stays null for a verified user, so those jobs get no image watermark.
        /// </summary>
        private string imageWatermarkPath;

        /// <summary>
        /// Set true by Run and false by Stop. The scan timer reads it to decide whether to re-arm
        /// itself, and UpdateStatus reads it to decide whether to refresh the form's controls.
        /// </summary>
        public bool Running { get; set; }
        /// <summary>
        /// Written by UpdateStatus on the UI thread and read by updateTimer_Elapsed on a timer
        /// thread, both under lock(this).
        /// </summary>
        internal double JobsPerMinute { get; set; }

        private System.Timers.Timer updateTimer;
        /// <summary>
        /// Re-entrancy counter. While the UI-thread body of UpdateStatus is running it is above
        /// zero, and any further call returns at once.
        /// </summary>
        private int inStatusUpdate = 0;

        /// <summary>
        /// Guards processingList and the scan timer's enabled state. It also makes completion
        /// handling and the file scan exclusive of each other.
        /// </summary>
        private object thisLock = new object();

        /// <summary>
        /// Milliseconds between the end of one scan and the start of the next, used as the scan
        /// timer interval.
        /// </summary>
        private int searchTimeout = 2000;

        public ProcessQueue(ProcessModel processModel, BelsaTra.App.Application app, BatchMainForm form)
        {
            this.processModel = processModel;
            this.app = app;
            this.form = form;

            // Any watermark file left from an earlier run is deleted first, so a user who is now
            // verified doesn't keep one on disk.
            imageWatermarkPath = Path.Combine(app.UserPath, "SolidDefault_TrialMark");

            if (File.Exists(imageWatermarkPath))
                Utilities.FileDelete(imageWatermarkPath);

            // Unverified users get the embedded watermark image saved as a PNG at that path.
            // Verified users get null, which the converter envelopes receive unchanged.
            if (!app.VerifyUser())
                Properties.Resource.watermark.Save(imageWatermarkPath, ImageFormat.Png);
            else
                imageWatermarkPath = null;

            processingList = new List<string>();
            jobProcessor = new JobProcessor();
            // Subscribed before any job can be submitted, so no completion is missed.
            jobProcessor.JobCompletedEvent += new EventHandler<JobCompletedEventArgs>(jobProcessor_JobCompletedEvent);

            // The first call creates and starts the one-second refresh timer.
            UpdateStatus();
        }

        /// <summary>
        /// Uses minutes with one decimal once the time exceeds one minute, and seconds with two
        /// decimals otherwise. For example, 90 s gives "1.5" in the minutes format and 45 s gives
        /// "45.00" in the seconds format. Exactly 60 s is not over one minute, so it shows "60.00"
        /// seconds.
        /// </summary>
        string GetElapsedTimeString(TimeSpan elapsed)
        {
            if (elapsed.TotalMinutes > 1)
            {

                return string.Format(SharedResources.XMinutes, elapsed.TotalMinutes.ToString("F1"));
            }
            else
            {
                return string.Format(SharedResources.XSeconds, elapsed.TotalSeconds.ToString("F2"));
            }
        }

        /// <summary>
        /// Returns null for a verified user, so the PDF/A envelopes then carry no text watermark.
        /// Otherwise it builds a stroked, light-blue, sans-serif text mark at 45 degrees with no
        /// background, using the product name substituted into the resource text.
        /// </summary>
        public TextWatermark GetTrialTextWatermark()
        {
            TextWatermark tw = null;

            if (!app.VerifyUser())
            {
                tw = new TextWatermark();

                tw.Angle = 45;
                tw.Color = System.Drawing.Color.FromArgb(170, 202, 223);
                tw.Text = SolidFramework.Plumbing.Utilities.ProcessResourceTags(SharedResources.TrialWatermarkText, app.ProductName);
                tw.Url = "http://www.pdftools.example/";
                tw.Stroke = true;
                tw.LineWeight = 3;
                tw.SerifFont = false;
                tw.Background = false;
            }

            return tw;
        }

        /// <summary>
        /// Can be called from any thread: the constructor, the refresh timer and the completion
        /// handler. Entry 0 of the worker statistics is read as the overall summary (start time and
        /// total jobs), and entries 1 and up as one row per worker.
        /// </summary>
        public void UpdateStatus()
        {
            if (form == null)
                return;

            // test in case we are getting called twice with two different invoke's
            if (inStatusUpdate > 0)
                return;

            // BeginInvoke does not wait, so a call from a timer thread returns before the UI has
            // been refreshed.
            if (form.InvokeRequired)
            {
                form.BeginInvoke(new MethodUpdateStatus(this.UpdateStatus));
                return;
            }

            inStatusUpdate++;

            // Update Summary Statistics (Jobs, Job Count, Job Time, Jobs/Minute)
            string status = string.Empty;
            ReadOnlyCollection<WorkerStatistics> workerStats = jobProcessor.GetStatistics();

            // The summary line uses only entry 0. With no statistics at all, the status text is
            // cleared to empty.
            if (workerStats.Count > 0)
            {
                TimeSpan elapsed = DateTime.Now - workerStats[0].CurrentStartTime;
                string timeElapsed = GetElapsedTimeString(elapsed);

                status += "   " + string.Format(SharedResources.ProcessedXJobsInY, workerStats[0].JobsProcessed, timeElapsed);

                // Calculate Jobs/Minute
                if (workerStats[0].JobsProcessed > 0 && elapsed.TotalMinutes > 0)
                {
                    double jobsPerMinute = workerStats[0].JobsProcessed / elapsed.TotalMinutes;
                    status += " " + string.Format(SharedResources.XJobsPerMinute, jobsPerMinute.ToString("F1"));

                    lock (this)
                        JobsPerMinute = jobsPerMinute;
                }
            }

            // Update Status Text
            form.QueueLengthField.Text = status;

            // Update Statistics List View
            if (workerStats.Count > 1)
            {
                // Grows the list view to one row per worker, which is the statistics count minus
                // the summary entry. Rows are only added here, never removed.
                while (form.listViewStatistics.Items.Count < workerStats.Count - 1)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = string.Empty;
                    item.SubItems.Add(string.Empty);
                    form.listViewStatistics.Items.Add(item);
                }

                // Active workers are packed into the top rows in order. For example, with four
                // workers of which the second and fourth are busy, rows 0 and 1 show those two and
                // rows 2 and 3 are blanked by the loop below.
                int active = 0;

                for (int s = 1; s < workerStats.Count; ++s)
                {
                    WorkerStatistics ws = workerStats[s];

                    ListViewItem item = form.listViewStatistics.Items[active];

                    if (ws.Active == true)
                    {
                        item.Text = Path.GetFileName(ws.CurrentPath);
                        TimeSpan elapsed = DateTime.Now - ws.CurrentStartTime;
                        string timeElapsed = GetElapsedTimeString(elapsed);

                        item.SubItems[1].Text = timeElapsed;

                        ++active;
                    }
                }

                for (; active < workerStats.Count - 1; ++active)
                {
                    ListViewItem item = form.listViewStatistics.Items[active];

                    item.Text = string.Empty;
                    item.SubItems[1].Text = string.Empty;
                }
            }

            if (Running == true)
                form.UpdateUI(null);

            // Restart Timer
            if (updateTimer == null || updateTimer.Enabled == false)
            {
                updateTimer = new System.Timers.Timer();
                updateTimer.Interval = 1000;
                updateTimer.Elapsed += new ElapsedEventHandler(updateTimer_Elapsed);
                updateTimer.Enabled = true;
            }

            inStatusUpdate--;
        }

        /// <summary>
        /// Runs on a timer thread. UpdateStatus only queues its work to the UI thread, so the rate
        /// pushed to the graph here may be the one stored by the previous refresh.
        /// </summary>
        private void updateTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (form != null)
            {
                UpdateStatus();

                double jobsPerMinute = 0.0;
                // Calculate Jobs/Minute
                lock (this)
                    jobsPerMinute = JobsPerMinute;

                form.StatsGraph.Push(jobsPerMinute);
            }
        }

        /// <summary>
        /// Clears the stored rate and the processor's counters, then redraws so the form shows the
        /// reset at once.
        /// </summary>
        public void ResetStatistics()
        {
            JobsPerMinute = 0;
            jobProcessor.ResetStatistics();
            UpdateStatus();
        }

        /// <summary>
        /// The timers are closed first so no refresh or scan fires during shutdown. Any job still
        /// running is killed before the processor itself is closed.
        /// </summary>
        public void Close()
        {
            if (updateTimer != null)
            {
                updateTimer.Close();
                updateTimer = null;
            }

            if (queueTimer != null)
            {
                queueTimer.Close();
                queueTimer = null;
            }

            if (jobProcessor.IsBusy() == true)
                jobProcessor.Kill();

            jobProcessor.Close();
        }

        /// <summary>
        /// The whole result handling runs under thisLock, so completions are handled one at a time
        /// and never while a scan is walking the source tree. The envelope is disposed only after
        /// the lock is released.
        /// </summary>
        private void jobProcessor_JobCompletedEvent(object sender, JobCompletedEventArgs e)
        {
            if (e.JobEnvelope != null)
            {
                lock (thisLock)
                {
                    Logging.Instance.WriteLine("Processing JobCompletedEvent\t" + e.JobEnvelope.Name + "\t" + e.JobEnvelope.Status.ToString() + "\t" + e.JobEnvelope.SourcePath);

                    // None and Cancelled are only logged. The source file stays in place, and
                    // removing its path below lets a later scan submit it again if the queue is
                    // still running.
                    if (e.JobEnvelope.Status == JobStatus.None || e.JobEnvelope.Status == JobStatus.Cancelled)
                    {
                        Logging.Instance.WriteLine("Processed Cancelled\t" + e.JobEnvelope.Name + "\t" + e.JobEnvelope.SourcePath);
                    }
                    else if (e.JobEnvelope.Status == JobStatus.Completed)
                    {
                        // Completed jobs go to the output tree. ProcessToOutput can still route a
                        // failed PDF/A validation to the error folder.
                        ProcessToOutput(e.JobEnvelope);

                        UpdateStatus();
                    }
                    else
                    {
                        ProcessToError(e.JobEnvelope);

                        UpdateStatus();
                    }

                    // Removed last, after the source has been deleted, so a scan never sees a
                    // finished path as free while its file still exists.
                    int index = processingList.IndexOf(e.JobEnvelope.SourcePath);
                    if (index >= 0)
                        processingList.RemoveAt(index);
                }

                e.JobEnvelope.Dispose();
            }
        }

        /// <summary>
        /// Mirrors the source subfolder under the error folder, copies the source there, and writes
        /// a tab-separated status and message log beside it. It then copies each output renamed to
        /// the source's base name and deletes the source. The source path must lie under
        /// SourceFolder, or the Substring call below fails or yields a wrong folder.
        /// </summary>
        private void ProcessToError(JobEnvelope jobEnvelope)
        {
            string destinationBasePath = processModel.ErrorFolder;
            string sourcePath = jobEnvelope.SourcePath;
            string sourceBasePath = processModel.SourceFolder;

            string relativeDir = Path.GetDirectoryName(sourcePath);
            // Strips the source root. For example, root C:\In and file C:\In\a\b\x.pdf give
            // "\a\b", which the next step turns into "a\b" and joins onto both base paths, so the
            // copy goes to Error\a\b.
            relativeDir = relativeDir.Substring(sourceBasePath.Length);

            if (relativeDir.Length > 0)
            {
                relativeDir = relativeDir.Substring(1);
                destinationBasePath = Path.Combine(destinationBasePath, relativeDir);
                sourceBasePath = Path.Combine(sourceBasePath, relativeDir);

                if (!Directory.Exists(destinationBasePath))
                    Directory.CreateDirectory(destinationBasePath);
            }

            // Copy Source Document
            string destinaionPath = Path.Combine(destinationBasePath, Path.GetFileName(jobEnvelope.SourcePath));
            // Attributes are reset to Normal so that a read-only flag cannot block the overwrite
            // or the later delete.
            File.SetAttributes(jobEnvelope.SourcePath, FileAttributes.Normal);
            Utilities.FileCopy(jobEnvelope.SourcePath, destinaionPath, true);

            // Write Error Log
            string log = string.Format("{0}\t{1}", jobEnvelope.Status.ToString(), jobEnvelope.Message.ToString());
            // The log sits next to the copied source with the same base name, for example x.pdf
            // and x.log.
            destinaionPath = Path.ChangeExtension(destinaionPath, ".log");
            File.WriteAllText(destinaionPath, log);

            foreach (string path in jobEnvelope.OutputPaths)
            {
                string outputPath = Path.Combine(destinationBasePath, Path.GetFileName(jobEnvelope.SourcePath));
                outputPath = Path.ChangeExtension(outputPath, Path.GetExtension(path));

                File.SetAttributes(jobEnvelope.SourcePath, FileAttributes.Normal);
                Utilities.FileCopy(path, outputPath, true);
            }

            // sourceBasePath now includes the relative folder, so this rebuilds the source file's
            // own path for the delete.
            string sourcePathDone = Path.Combine(sourceBasePath, Path.GetFileName(jobEnvelope.SourcePath));

            if (File.Exists(sourcePathDone))
            {
                File.SetAttributes(sourcePathDone, FileAttributes.Normal);
                Utilities.FileDelete(sourcePathDone);
            }

            Logging.Instance.WriteLine("Processed Error\t" + jobEnvelope.Name + "\t" + jobEnvelope.Status.ToString() + "\t" + jobEnvelope.Message + "\t" + jobEnvelope.SourcePath);
        }

        /// <summary>
        /// Picks its behaviour from the envelope's runtime type. A validation job whose PDF/A
        /// status is not Valid is sent to the error folder and logged as "Error", even though the
        /// job itself completed.
        /// </summary>
        private void ProcessToOutput(JobEnvelope jobEnvelope)
        {
            ValidatePdfAJobEnvelope vjb = jobEnvelope as ValidatePdfAJobEnvelope;
            ToPdfAJobEnvelope tjeb = jobEnvelope as ToPdfAJobEnvelope;
            ToSearchablePdfAJobEnvelope tjes = jobEnvelope as ToSearchablePdfAJobEnvelope;
            PdfToHtmlJobEnvelope pjeh = jobEnvelope as PdfToHtmlJobEnvelope;

            string destinationBasePath = processModel.OutputFolder;
            string sourceBasePath = processModel.SourceFolder;
            string sourcePath = jobEnvelope.SourcePath;
            string status = "Output";

            if (vjb != null && vjb.PdfAStatus != PdfAConversionStatus.Valid)
            {
                destinationBasePath = processModel.ErrorFolder;
                status = "Error";
            }

            string relativeDir = Path.GetDirectoryName(sourcePath);
            // A path with no directory part, such as a drive root, cannot be placed in the
            // mirrored tree, so it stops with an exception.
            if (string.IsNullOrEmpty(relativeDir))
                throw new InvalidOperationException("ProcessToOutput source path directory name was null or empty.");

            relativeDir = relativeDir.Substring(sourceBasePath.Length);

            if (relativeDir.Length > 0)
            {
                relativeDir = relativeDir.Substring(1);
                destinationBasePath = Path.Combine(destinationBasePath, relativeDir);
                sourceBasePath = Path.Combine(sourceBasePath, relativeDir);

                if (!Directory.Exists(destinationBasePath))
                    Directory.CreateDirectory(destinationBasePath);
            }

            // For the three PDF/A envelope kinds, the PDF/A status is appended as an extra tab
            // field on the final log line.
            string valid = string.Empty;

            if (vjb != null)
                valid = "\t" + vjb.PdfAStatus.ToString();

            if (tjeb != null)
                valid = "\t" + tjeb.PdfAStatus.ToString();

            if (tjes != null)
                valid = "\t" + tjes.PdfAStatus.ToString();

            // Validation jobs also copy the source document itself into the chosen folder, output
            // or error.
            if (vjb != null)
            {
                string destinaionPath = Path.Combine(destinationBasePath, Path.GetFileName(jobEnvelope.SourcePath));

                File.SetAttributes(jobEnvelope.SourcePath, FileAttributes.Normal);
                Utilities.FileCopy(jobEnvelope.SourcePath, destinaionPath, true);
            }

            // For HTML, the first output path is the page and is copied as the source's base name
            // with .htm. Any further outputs are supporting files copied into a sibling
            // "<base>_files" folder, for example x.htm and x_files\img1.png.
            if (pjeh != null)
            {
                string destinaionPath = Path.Combine(destinationBasePath, Path.GetFileName(jobEnvelope.SourcePath));
                destinaionPath = Path.ChangeExtension(destinaionPath, ".htm");

                File.SetAttributes(pjeh.OutputPaths[0], FileAttributes.Normal);
                Utilities.FileCopy(pjeh.OutputPaths[0], destinaionPath, true);

                string folderName = Path.GetFileNameWithoutExtension(destinaionPath) + "_files";
                string filesFolderPath = Path.Combine(destinationBasePath, folderName);

                if (pjeh.OutputPaths.Count > 1)
                {
                    if (!Directory.Exists(filesFolderPath))
                        Directory.CreateDirectory(filesFolderPath);

                    for (int p = 1; p < pjeh.OutputPaths.Count; ++p)
                    {
                        string inputPath = pjeh.OutputPaths[p];
                        string outputPath = Path.Combine(filesFolderPath, Path.GetFileName(inputPath));

                        File.SetAttributes(inputPath, FileAttributes.Normal);
                        Utilities.FileCopy(inputPath, outputPath, true);
                    }
                }
            }

            // Non-HTML outputs are copied one by one below.
            if(pjeh == null)
            {
                foreach (string path in jobEnvelope.OutputPaths)
                {
                    string outputExt = Path.GetExtension(path);

                    // An XML output, taken to be a report, is skipped when the job completed and
                    // no PDF/A problem applies. It is kept only for a validation that is not
                    // Valid, or a conversion whose status is neither Valid nor Exception. For
                    // other envelope kinds, all three tests are false, and this method is only
                    // reached for Completed jobs, so their XML outputs are always skipped.
                    if ((outputExt == ".xml") && (jobEnvelope.Status == JobStatus.Completed) && 
                        !((vjb != null && vjb.PdfAStatus != PdfAConversionStatus.Valid) || 
                          (tjeb != null && tjeb.PdfAStatus != PdfAConversionStatus.Valid && tjeb.PdfAStatus != PdfAConversionStatus.Exception) || 
                          (tjes != null && tjes.PdfAStatus != PdfAConversionStatus.Valid && tjes.PdfAStatus != PdfAConversionStatus.Exception)) )
                        continue;

                    // PDF/A conversions get the compliance level added to the base name, for
                    // example x.pdf in PDF_A_2B mode gives x_2b.pdf. A mode not listed adds no
                    // suffix.
                    if (tjeb != null)
                    {                        
                        string outputPath = Path.Combine(destinationBasePath, Path.GetFileNameWithoutExtension(jobEnvelope.SourcePath));

                        switch (tjeb.ValidationMode)
                        {
                            case ValidationMode.PDF_A_1A:
                                outputPath += "_1a";
                                break;

                            case ValidationMode.PDF_A_1B:
                                outputPath += "_1b";
                                break;

                            case ValidationMode.PDF_A_2A:
                                outputPath += "_2a";
                                break;

                            case ValidationMode.PDF_A_2B:
                                outputPath += "_2b";
                                break;

                            case ValidationMode.PDF_A_2U:
                                outputPath += "_2u";
                                break;

                            case ValidationMode.PDF_A_3A:
                                outputPath += "_3a";
                                break;

                            case ValidationMode.PDF_A_3B:
                                outputPath += "_3b";
                                break;

                            case ValidationMode.PDF_A_3U:
                                outputPath += "_3u";
                                break;
                        }

                        outputPath += outputExt;

                        File.SetAttributes(path, FileAttributes.Normal);
                        Utilities.FileCopy(path, outputPath, true);
                    }
                    else
                    {
                        // Other outputs take the source's base name with the output's extension,
                        // for example x.pdf and result.docx give x.docx.
                        string outputPath = Path.Combine(destinationBasePath, Path.GetFileName(jobEnvelope.SourcePath));
                        outputPath = Path.ChangeExtension(outputPath, Path.GetExtension(path));

                        File.SetAttributes(path, FileAttributes.Normal);
                        Utilities.FileCopy(path, outputPath, true);
                    }
                }
            }

            // Deleting the source marks it done. Together with the later removal from
            // processingList, this keeps the file from being scanned again.
            string destinaionPathSource = Path.Combine(sourceBasePath, Path.GetFileName(jobEnvelope.SourcePath));

            if (File.Exists(destinaionPathSource))
            {
                File.SetAttributes(destinaionPathSource, FileAttributes.Normal);
                Utilities.FileDelete(destinaionPathSource);
            }

            Logging.Instance.WriteLine("Processed " + status + "\t" + jobEnvelope.Name + "\t" + jobEnvelope.Status.ToString() + valid + "\t" + jobEnvelope.SourcePath);
        }

        /// <summary>
        /// Opening with FileShare.None fails with an IOException while any other handle is open. A
        /// missing file also gives false, because FileNotFoundException derives from IOException.
        /// </summary>
        public static bool IsFileReady(string path)
        {
            // If the file can be opened for exclusive access it means that the file
            // is no longer locked by another process.
            FileStream stream = null;

            // Only IOException is caught. Others, such as UnauthorizedAccessException for a denied
            // file, reach the caller.
            try
            {
                stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return false;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return true;
        }

        /// <summary>
        /// Builds the envelope type that matches the process type and copies the relevant model
        /// options onto it. It then records the path as in progress and submits the job.
        /// </summary>
        public void SubmitJob(string path)
        {
            JobEnvelope je = null;

            switch (processModel.ProcessType)
            {
                case ProcessType.ValidatePDFA:
                    {
                        je = new ValidatePdfAJobEnvelope();

                        ValidatePdfAJobEnvelope jeva = (ValidatePdfAJobEnvelope)je;
                        jeva.VerifyOnly = processModel.VerifyOnly;
                        jeva.ValidationMode = processModel.PDFACompliance;
                    }
                    break;

                case ProcessType.SearchablePDF:
                    {
                        je = new ToSearchablePdfJobEnvelope();

                        ToSearchablePdfJobEnvelope jeso = (ToSearchablePdfJobEnvelope)je;
                        jeso.OcrLanguage = processModel.OCRLanguage;

                        // OptimizeSize takes priority over Gray, Gray over Mono, and full colour
                        // is the fallback. The PDF/A OCR branch below uses the same order.
                        if (processModel.OptimizeSize == true)
                            jeso.OcrImageCompression = ImageCompression.SmallestSize;
                        else
                        {
                            if (processModel.Gray == true)
                                jeso.OcrImageCompression = ImageCompression.GrayScale;
                            else if (processModel.Mono == true)
                                jeso.OcrImageCompression = ImageCompression.BlackAndWhite;
                            else
                                jeso.OcrImageCompression = ImageCompression.FullColor;
                        }                        

                        jeso.CreateTagged = processModel.SearchableTagged;
                    }
                    break;

                case ProcessType.ConvertToPDFA:
                    {
                        // PDFASearchable chooses the OCR-based PDF/A envelope. In the text, Word,
                        // PowerPoint, HTML and Excel branches, the same flag switches layered OCR
                        // on.
                        if (processModel.PDFASearchable)
                        {
                            je = new ToSearchablePdfAJobEnvelope();

                            ToSearchablePdfAJobEnvelope jea = (ToSearchablePdfAJobEnvelope)je;
                            jea.OcrLanguage = processModel.OCRLanguage;
                            jea.ValidationMode = processModel.PDFACompliance;

                            if (processModel.OptimizeSize == true)
                                jea.OcrImageCompression = ImageCompression.SmallestSize;
                            else
                            {
                                if (processModel.Gray == true)
                                    jea.OcrImageCompression = ImageCompression.GrayScale;
                                else if (processModel.Mono == true)
                                    jea.OcrImageCompression = ImageCompression.BlackAndWhite;
                                else
                                    jea.OcrImageCompression = ImageCompression.FullColor;
                            } 

                            // Null for a verified user, so no trial text mark is applied.
                            jea.TextWatermark = GetTrialTextWatermark();

                            jea.CreateTagged = processModel.PDFATagged;  
                        }
                        else
                        {
                            je = new ToPdfAJobEnvelope();

                            ToPdfAJobEnvelope jea = (ToPdfAJobEnvelope)je;
                            jea.ValidationMode = processModel.PDFACompliance;
                            jea.TextWatermark = GetTrialTextWatermark();
                            jea.CreateTagged = processModel.PDFATagged;
                        }
                    }
                    break;

                case ProcessType.ExtractText:
                    {
                        je = new PdfToTextJobEnvelope();

                        PdfToTextJobEnvelope jet = (PdfToTextJobEnvelope)je;
                        jet.TextRecoveryLanguage = processModel.OCRLanguage;

                        if (processModel.PDFASearchable == true)
                            jet.TextRecoveryType = TextRecovery.OcrLayered;
                        else
                            jet.TextRecoveryType = TextRecovery.None;

                        if (processModel.WindowsTerminator == true)
                            jet.LineTerminator = SolidFramework.Converters.Plumbing.LineTerminator.CRLF;
                        else
                            jet.LineTerminator = SolidFramework.Converters.Plumbing.LineTerminator.LF;

                        // Encoding.GetEncoding throws if the configured encoding is not
                        // recognised, and that exception leaves SubmitJob before the job is
                        // tracked.
                        jet.Encoding = Encoding.GetEncoding(processModel.TextEncoding);

                    }
                    break;

                case ProcessType.ConvertToWord:
                    {
                        je = new PdfToWordJobEnvelope();

                        PdfToWordJobEnvelope jew = (PdfToWordJobEnvelope)je;

                        jew.TextRecoveryLanguage = processModel.OCRLanguage;
                        jew.ReconstructionMode = processModel.ReconstructionMode;
                        jew.ImageWatermarkPath = imageWatermarkPath;
                        jew.OutputType = processModel.WordDocType;

                        if (processModel.PDFASearchable == true)
                            jew.TextRecoveryType = TextRecovery.OcrLayered;
                        else
                            jew.TextRecoveryType = TextRecovery.None;
                    }
                    break;

                case ProcessType.ConvertToPowerPoint:
                    {
                        je = new PdfToPowerPointJobEnvelope();

                        PdfToPowerPointJobEnvelope jep = (PdfToPowerPointJobEnvelope)je;

                        jep.TextRecoveryLanguage = processModel.OCRLanguage;
                        jep.ImageWatermarkPath = imageWatermarkPath;

                        if (processModel.PDFASearchable == true)
                            jep.TextRecoveryType = TextRecovery.OcrLayered;
                        else
                            jep.TextRecoveryType = TextRecovery.None;

                        if (processModel.PowerPointEmbedFonts == true)
                            jep.EmbedFonts = true;
                        else
                            jep.EmbedFonts = false;
                    }
                    break;

                case ProcessType.ConvertToHtml:
                    {
                        je = new PdfToHtmlJobEnvelope();

                        PdfToHtmlJobEnvelope jep = (PdfToHtmlJobEnvelope)je;

                        jep.TextRecoveryLanguage = processModel.OCRLanguage;
                        jep.ImageWatermarkPath = imageWatermarkPath;
                        // The page name follows the source name, for example x.pdf becomes x.htm,
                        // which matches the name ProcessToOutput gives the copied page.
                        jep.OutputFileName = Path.GetFileName(path);
                        jep.OutputFileName = Path.ChangeExtension(jep.OutputFileName, ".htm");

                        if (processModel.PDFASearchable == true)
                            jep.TextRecoveryType = TextRecovery.OcrLayered;
                        else
                            jep.TextRecoveryType = TextRecovery.None;

                        if (processModel.ReconstructionMode == SolidFramework.Converters.Plumbing.ReconstructionMode.Exact)
                            jep.ExactMode = true;
                        else
                            jep.ExactMode = false;

                        if (processModel.HtmlIncludeImages)
                        {
                            jep.Images = HtmlImages.Include;

                            // 1 selects JPG, 2 BMP and 3 PNG. Any other value falls back to TIF.
                            switch(processModel.HtmlImageFormat)
                            {
                                case 1: jep.ImageType = SolidFramework.Converters.Plumbing.ImageDocumentType.JPG;
                                    break;

                                case 2: jep.ImageType = SolidFramework.Converters.Plumbing.ImageDocumentType.BMP;
                                    break;

                                case 3: jep.ImageType = SolidFramework.Converters.Plumbing.ImageDocumentType.PNG;
                                    break;

                                default: jep.ImageType = SolidFramework.Converters.Plumbing.ImageDocumentType.TIF;
                                    break;
                            }

                        }
                        else
                            jep.Images = HtmlImages.Exclude;

                        jep.HtmlSplittingUsing = processModel.HtmlNavigationUsing;
                        jep.HtmlNavigation = processModel.HtmlNavigationSplitting;
                    }
                    break;

                case ProcessType.ConvertToExcel:
                    {
                        je = new PdfToExcelJobEnvelope();

                        PdfToExcelJobEnvelope jex = (PdfToExcelJobEnvelope)je;

                        jex.TextRecoveryLanguage = processModel.OCRLanguage;
                        jex.ImageWatermarkPath = imageWatermarkPath;

                        if (processModel.PDFASearchable == true)
                            jex.TextRecoveryType = TextRecovery.OcrLayered;
                        else
                            jex.TextRecoveryType = TextRecovery.None;

                        jex.KeepNonTableContent = processModel.KeepNonTableContent;

                        // Combining tables puts one table on each sheet. Otherwise several tables
                        // can share a sheet.
                        if (processModel.CombineTables == true)
                            jex.SingleTable = ExcelTablesOnSheet.SingleTableOnSheet;
                        else
                            jex.SingleTable = ExcelTablesOnSheet.MultipleTablesOnSheet;

                        jex.AutoDetectSeparators = processModel.AutoDetectDelimeters;
                        jex.ThousandsSeparator = processModel.ExcelThousandsSeperator;
                        jex.DecimalSeparator = processModel.ExcelDecimalSeperator;
                    }
                    break;
            }

            // all job envelopes will have a source path and when they are done
            // they will have the paths to the output
            je.SourcePath = path;

            // Track inputs in list, to ignore them from kicking off a new job
            lock (thisLock)
                processingList.Add(path);

            // The path was added to processingList before this call, so the completion handler,
            // which may run on another thread once the job is submitted, always finds it to
            // remove.
            jobProcessor.SubmitJob(je);

            int id = je.ID; 

            Logging.Instance.WriteLine("Submit Job\t" + je.Name + "\t" + path);
        }

        /// <summary>
        /// Logs the options, sets the per-job timeout and starts the scan timer. Running is set
        /// first so that the first scan pass re-arms the timer in its finally block.
        /// </summary>
        public void Run()
        {
            Running = true;

            Logging.Instance.WriteLine("Run Process\t" + processModel.Path.ToString());

            Logging.Instance.WriteLine("Option ProcessType\t" + processModel.ProcessType.ToString());
            Logging.Instance.WriteLine("Option PDFACompliance\t" + processModel.PDFACompliance.ToString());
            Logging.Instance.WriteLine("Option OptimizeSize\t" + processModel.OptimizeSize.ToString());
            Logging.Instance.WriteLine("Option PDFASearchable\t" + processModel.PDFASearchable.ToString());
            Logging.Instance.WriteLine("Option VerifyOnly\t" + processModel.VerifyOnly.ToString());
            Logging.Instance.WriteLine("Option OCRLanguage\t" + processModel.OCRLanguage);
            Logging.Instance.WriteLine("Option SourceFolder\t" + processModel.SourceFolder);
            Logging.Instance.WriteLine("Option OutputFolder\t" + processModel.OutputFolder);
            Logging.Instance.WriteLine("Option ErrorFolder\t" + processModel.ErrorFolder);
         
            // JobTimeout is taken as whole minutes, for example 5 gives a 00:05:00 worker timeout.
            jobProcessor.WorkerTimeOut = new TimeSpan(0, processModel.JobTimeout, 0);

            // The first scan runs searchTimeout milliseconds after Run, not immediately.
            queueTimer = new System.Timers.Timer();
            queueTimer.Elapsed += new ElapsedEventHandler(queueTimer_Elapsed);
            queueTimer.Interval = searchTimeout;
            queueTimer.Enabled = true;

            if (form != null)
                form.labelFileWatcherStatus.Text = SharedResources.ProcessRunning;

            Logging.Instance.WriteLine(SharedResources.RunningProcess + "\t" + processModel.Path.ToString());
        }

        private void queueTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer is turned off during the scan and submission so that a slow pass cannot
            // overlap the next tick. It is turned back on at the end, even after a failed pass,
            // unless Stop has run meanwhile; so the gap between scans is searchTimeout after the
            // previous pass finishes.
            queueTimer.Enabled = false;

            try
            {
                // Find unprocessed files
                List<string> candidates = new List<string>();

                // Holding thisLock during the walk keeps completion handling, which removes paths
                // and deletes sources, from changing files mid-scan. Submission happens after the
                // lock is released, so completion events are not held up while jobs are handed
                // over.
                lock (thisLock)
                {
                    // Every file under the source tree is a candidate, whatever its extension.
                    // Files still being written are left for a later scan.
                    foreach (string file in Directory.GetFiles(processModel.SourceFolder, "*.*", SearchOption.AllDirectories))
                    {
                        // Every file under the tree is tested with an exclusive open on every
                        // pass, so a large source tree makes each scan slower.
                        if (processingList.IndexOf(file) < 0 && IsFileReady(file))
                        {
                            candidates.Add(file);
                        }
                    }
                }

                foreach (string file in candidates)
                {
                    SubmitJob(file);
                }
            }
            finally
            {
                // Read under the same lock Stop uses, so a pass that finishes after Stop sees
                // Running as false and leaves the timer off.
                lock (thisLock)
                    queueTimer.Enabled = Running;
            }
        }

        /// <summary>
        /// Stops new scans, asks the processor to clear jobs not yet started, then waits for
        /// running jobs. UI messages are pumped while waiting, so queued status updates are shown
        /// and the form stays responsive. Jobs that finish meanwhile go through the normal
        /// completion handling.
        /// </summary>
        public void Stop()
        {
            Logging.Instance.WriteLine(SharedResources.StoppingProcess + "\t" + processModel.Path.ToString());

            lock (thisLock)
            {
                Running = false;
                queueTimer.Enabled = false;
            }

            jobProcessor.ClearRemainingQueue(false);

            while (jobProcessor.IsBusy() == true)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(10);
            }

            if (form != null)
                form.labelFileWatcherStatus.Text = SharedResources.ProcessPaused;

            Logging.Instance.WriteLine(SharedResources.StoppedProcess + "\t" + processModel.Path.ToString());
        }

        /// <summary>
        /// Counts every file currently under the source tree, including ones already in progress.
        /// Returns 0 when no source folder is set or the folder does not exist.
        /// </summary>
        public int Count
        {
            get
            {
                if (string.IsNullOrEmpty(processModel.SourceFolder))
                    return 0;

                if (!Directory.Exists(processModel.SourceFolder))
                    return 0;

                return Directory.GetFiles(processModel.SourceFolder, "*.*", SearchOption.AllDirectories).Length;
            }
        }

    }
}
