/*
 * Main window of a batch document-processing tool. It holds one job as a ProcessModel (process
 * type, source, output and error folders, and per-type options) and a ProcessQueue that runs that
 * job. The process buttons create a fresh untitled model of one type. Open loads a saved .sdap
 * file, and a single .sdap command-line argument does the same at start. UpdateUI is the central
 * refresh: it rebuilds the title, the tab set, which options group is visible, every control's
 * value and the Play and Pause state from the model. Most change handlers write into the model,
 * set Modified and call UpdateUI again. Folders must pass ValidateFolder before Play is enabled.
 * Most menu and button clicks are deferred through BeginInvoke so the click or menu finishes
 * before any dialog appears.
 */
using BelsaTra.App;
using BelsaTra.App.Options;
using BelsaTra.Program.Properties;
using SolidFramework;
using SolidFramework.Forms;
using SolidFramework.Plumbing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace BelsaTra.Program
{
    public partial class BatchMainForm : Form
    {
        /// <summary>
        /// Assigned from App.Application.Instance near the end of the constructor. DoSupport and
        /// the constructor's Support form receive it by ref.
        /// </summary>
        private App.Application app;      // Access to the non-UI guts
        /// <summary>
        /// Created once in the constructor. The Office edition check hides conversion buttons.
        /// DoOpen refuses text and Word jobs the edition lacks. It is also passed to the About,
        /// Support and Options forms.
        /// </summary>
        private Capabilities capabilities;
        /// <summary>
        /// UI language code captured in BatchMainForm_Load, with "**" stored as "au". ShowOptions
        /// compares it with the stored code after the Options dialog to decide whether a restart is
        /// needed.
        /// </summary>
        private string myLanguage;

        /// <summary>
        /// The job being edited, or null when none is open. UpdateUI treats null as the start state
        /// that shows only the Process page. Most change handlers test it for null before writing.
        /// </summary>
        private ProcessModel processModel;
        /// <summary>
        /// Runner for processModel, created alongside each new or loaded model. WaitForStop(true)
        /// closes it and sets it to null. When it is null or not running, the Play buttons are the
        /// visible ones.
        /// </summary>
        private ProcessQueue processQueue;
        /// <summary>
        /// Result of the last folder check. UpdateUI first resets it to false and then recomputes
        /// it when a job is loaded. tabControl1_DrawItem reads it to paint the Folders tab red, and
        /// it gates Play and Pause.
        /// </summary>
        private bool foldersValidated;

        /// <summary>
        /// True while UpdateUI runs. The HTML navigation, tagging and font-embedding handlers skip
        /// events raised by UpdateUI's own assignments, so setting several related controls in turn
        /// does not write half-updated state back into the model.
        /// </summary>
        private bool bDoingRefresh;

        /// <summary>
        /// Static so it outlives the form. ShowOptions sets it after a UI language change, and
        /// FormClosing then starts the program again.
        /// </summary>
        private static bool bNeedRestart;

        /// <summary>
        /// Nesting counter for ResizeListView. A call made while another is in progress returns at
        /// once instead of setting the column widths again.
        /// </summary>
        private int listViewResizing;

        /// <summary>
        /// Builds the window behind a splash screen, and the form stays disabled until the splash
        /// closes with OK. It fills the OCR language and PDF/A level lists, restores the saved
        /// placement, and logs support text when logging is on. Given exactly one existing .sdap
        /// path, it loads that job and starts it at once if the folders pass. It ends by hiding
        /// conversion buttons for the Office edition and calling UpdateUI with the page to show.
        /// </summary>
        public BatchMainForm(string[] args)
        {
            MacroForm.Attach(this);

            // Disabled until splash_ExitEvent receives OK, so the user cannot act on the main
            // window while the splash is up.
            Enabled = false;
            // The splash is owned by this form. Its ExitEvent either enables the window or ends
            // the application.
            var splash = new Splash(App.Application.Instance, Properties.Resource.appicon,
                "www.docsvendor.example", "http://www.docsvendor.example/products.htm?product=" + App.Application.Instance.Product);
            splash.Owner = this;
            splash.ExitEvent += new Splash.ExitHandler(splash_ExitEvent);
            splash.Show(this);
            // Paints the splash now, because the rest of the constructor runs on the UI thread
            // before any messages are processed.
            splash.Update();

            capabilities = new Capabilities();

            SolidFramework.License.Allows(LicensePermissions.Batch);

            InitializeComponent();

            // Attached a second time after InitializeComponent, when the designer controls exist.
            MacroForm.Attach(this);

            // Sets the statistics column widths from their Tag ratios of 75 and 25 before any
            // SizeChanged event arrives.
            this.ResizeListView(this.listViewStatistics);

            // All seven OCR language lists are made sorted before LoadOCRCombo fills them.
            this.comboBoxOCRLanguage.Sorted = true;
            this.comboBoxOCRLanguage2.Sorted = true;
            this.comboBoxOCRLanguage3.Sorted = true;
            this.comboBoxOCRLanguage4.Sorted = true;
            this.comboBoxOCRLanguage5.Sorted = true;
            this.comboBoxOCRLanguage6.Sorted = true;
            this.comboBoxOCRLanguage7.Sorted = true;
            
            // Each options panel has its own language list. All are filled from the same OCR
            // language set, and UpdateUI keeps them on one language through SelectOCRCombo.
            LoadOCRCombo(comboBoxOCRLanguage);
            LoadOCRCombo(comboBoxOCRLanguage2);
            LoadOCRCombo(comboBoxOCRLanguage3);
            LoadOCRCombo(comboBoxOCRLanguage4);
            LoadOCRCombo(comboBoxOCRLanguage5);
            LoadOCRCombo(comboBoxOCRLanguage6);
            LoadOCRCombo(comboBoxOCRLanguage7);

            // The same eight PDF/A levels feed the conversion list and the validation list. Each
            // item carries its ValidationMode, read back through Mode by SelectComplianceCombo and
            // the change handlers.
            this.comboBoxCompliance.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance1A2005));
            this.comboBoxCompliance.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance1B2005));
            this.comboBoxCompliance.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance2U2013));
            this.comboBoxCompliance.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance2B2011));
            this.comboBoxCompliance.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance2A2011));
            this.comboBoxCompliance.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance3U2012));
            this.comboBoxCompliance.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance3B2012));
            this.comboBoxCompliance.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance3A2012));
            this.comboBoxCompliance.DisplayMember = "Name";
            this.comboBoxCompliance.ValueMember = "Mode";

            this.comboBoxValidateMode.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance1A2005));
            this.comboBoxValidateMode.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance1B2005));
            this.comboBoxValidateMode.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance2U2013));
            this.comboBoxValidateMode.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance2B2011));
            this.comboBoxValidateMode.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance2A2011));
            this.comboBoxValidateMode.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance3U2012));
            this.comboBoxValidateMode.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance3B2012));
            this.comboBoxValidateMode.Items.Add(new PdfAComplianceComboItem(ValidationMode.Compliance3A2012));
            this.comboBoxValidateMode.DisplayMember = "Name";
            this.comboBoxValidateMode.ValueMember = "Mode";

            // Default Word format. Index 1 maps to Word2007 in
            // comboBoxWordFormat_SelectedIndexChanged, which writes nothing here because no model
            // exists yet.
            this.comboBoxWordFormat.SelectedIndex = 1;

            this.Icon = Properties.Resource.appicon;

            // Placement saved by MoveAndResizeUserUpdate. Example: X=100, Y=50, W=800, H=600
            // restores that size at that place. X=0 with the same size restores the size but
            // centers the window. W and H of -1 maximizes, placing it at X and Y first when both
            // are positive.
            var appPlacement = AppDataStorage.Current.AppPlacement;
            if (appPlacement.Width > 0 && appPlacement.Height > 0)
            {
                Size = new Size(appPlacement.Width, appPlacement.Height);
                // A position is applied only when both X and Y are strictly positive. Otherwise
                // only the size is kept and the window is centered.
                if (appPlacement.X > 0 && appPlacement.Y > 0)
                {
                    Location = new Point(appPlacement.X, appPlacement.Y);
                    StartPosition = FormStartPosition.Manual;
                }
                else
                {
                    StartPosition = FormStartPosition.CenterParent;
                }
            }
            else if (appPlacement.Width == -1 && appPlacement.Height == -1)
            {
                // Width and height of -1 is the marker for a maximized window. The stored location
                // is applied before WindowState is set to Maximized.
                if (appPlacement.X > 0 && appPlacement.Y > 0)
                {
                    Location = new Point(appPlacement.X, appPlacement.Y);
                    StartPosition = FormStartPosition.Manual;
                }
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                // Any other stored size, such as 0 by 0, leaves the position to Windows.
                StartPosition = FormStartPosition.WindowsDefaultLocation;
            }

            // Tests the stored rectangle against the union of all screens, so a placement that
            // lies wholly off the current screens falls back to the default position.
            if (!SystemInformation.VirtualScreen.IntersectsWith(appPlacement))
            {
                StartPosition = FormStartPosition.WindowsDefaultLocation;
            }
            
            // The app field is first assigned here. Code above this line uses
            // App.Application.Instance directly instead.
            app = App.Application.Instance;
            app.UpdateLogging();
            // The red logging check box is shown only while logging is enabled. Unchecking it
            // turns logging off through checkBoxLoggingOn_Click.
            checkBoxLoggingOn.Visible = app.AppData.EnableLogging;
            checkBoxLoggingOn.Checked = app.AppData.EnableLogging;

            if (app.AppData.EnableLogging)
            {
                // This Support form is used only for its text. DoEvents keeps window messages
                // flowing while the loop waits, so the constructor does not continue until
                // SupportLoaded is true.
                var support = new Support(ref app, false, capabilities);

                while (!support.SupportLoaded)
                {
                    System.Windows.Forms.Application.DoEvents();
                }

                // Each support line is trimmed and indented under a "Support Info:" heading. The
                // CRLF pairs that AppendLine produced are then reduced to LF before logging.
                // Example: "A\r\nB" splits on '\n' into "A\r" and "B", and Trim drops the '\r',
                // giving two indented lines.
                string[] text = support.SupportText.ToString().Split('\n');

                var message = new System.Text.StringBuilder();
                message.AppendLine("Support Info:");

                foreach (var line in text )
                {
                    message.AppendLine("                  " + line.Trim());
                }

                message.AppendLine();

                var messageText = message.ToString();
                messageText = messageText.Replace("\r\n", "\n");

                SolidFramework.Plumbing.Logging.Instance.WriteLine(messageText);
            }

            TabPage start = null; // Specifies tab to show initially.

            // Exactly one argument naming an existing file whose extension is .sdap in any case,
            // such as "Job.SDAP", opens that job. No arguments, two arguments or a missing file
            // start with no job loaded.
            if (args.Count() == 1)
            {
                string path = args[0];
                if (!string.IsNullOrEmpty(path) && File.Exists(path) &&
                    Path.GetExtension(path).ToUpperInvariant() == ".SDAP")
                {
                    processModel = ProcessModel.Load(path);
                    
                    // The queue is created before the folder check so it can be run straight away.
                    processQueue = new ProcessQueue(processModel, app, this);

                    // Passing true clears FoldersWereValidated, so the check below tests the
                    // folders instead of returning a cached result.
                    this.LoadFolders(true);

                    // Status is shown when the job starts. A folder failure switches to the
                    // Folders page, where ValidateFolder has written the red error labels.
                    start = this.tabPageStatus;
                    foldersValidated = FoldersValidated();
                    if (foldersValidated)
                    {
                        // The job starts running inside the constructor, before the window is
                        // shown or enabled by the splash.
                        processQueue.Run();
                    }
                    else
                    {
                        start = this.tabPageFolders;
                    }
                }
            }

            if (capabilities.SolidApplication == SolidApplication.Office)
            {
                // This edition doesn't support the conversion features
                buttonConvertWord.Visible = false;
                buttonExtractText.Visible = false;
                buttonConvertToExcel.Visible = false;
                buttonConvertToHtml.Visible = false;
                buttonConvertToPowerPoint.Visible = false;

                // Shuffle the buttons up to take up the space 
                this.buttonValidate.Top = this.buttonConvertWord.Top;
                this.buttonConvertPDFA.Top = this.buttonConvertToPowerPoint.Top;
                this.buttonSearchablePDF.Top = this.buttonConvertToHtml.Top;

                // Collapse the first row and column of the process buttons.
                this.tableLayoutPanel6.ColumnStyles[0].SizeType = SizeType.Absolute;
                this.tableLayoutPanel6.ColumnStyles[0].Width = 0;
                this.tableLayoutPanel6.RowStyles[0].SizeType = SizeType.Absolute;
                this.tableLayoutPanel6.RowStyles[0].Height = 0;
            }

            // These six labels are reduced to one line each by deleting Environment.NewLine
            // sequences from their resource text. The two Mono labels are left as loaded.
            this.labelNone.Text = this.labelNone.Text.Replace(Environment.NewLine, string.Empty);
            this.labelNone1.Text = this.labelNone1.Text.Replace(Environment.NewLine, string.Empty);
            this.labelOptimized.Text = this.labelOptimized.Text.Replace(Environment.NewLine, string.Empty);
            this.labelOptimized1.Text = this.labelOptimized1.Text.Replace(Environment.NewLine, string.Empty);
            this.labelGray.Text = this.labelGray.Text.Replace(Environment.NewLine, string.Empty);
            this.labelGray1.Text = this.labelGray1.Text.Replace(Environment.NewLine, string.Empty);

            // These defaults are set only when no model is loaded, since their change handlers
            // would write them into it; UpdateUI shows a loaded model's own values.
            if (processModel == null)
            {
                // This default lies within the designer range of 1 to 120.
                numericUpDownTimeout.Value = 30;

                comboBoxExcelThousands.SelectedIndex = 0;
                comboBoxExcelDecimal.SelectedIndex = 1;
            }

            // Runs last so the title, tab set and buttons reflect whatever was loaded above. start
            // is null when no job was loaded, and UpdateUI then picks the Process page itself.
            UpdateUI(start);
        }

        /// <summary>
        /// Receives the splash result. OK enables the main window, and any other result ends the
        /// application.
        /// </summary>
        private void splash_ExitEvent(DialogResult result)
        {
            if (result == DialogResult.OK)
            {
                Enabled = true;
                // Mono keeps a window that was created disabled disabled until it is made again.
                RecreateHandle();
            }
            else
            {
                System.Windows.Forms.Application.Exit();
            }
        }

        /// <summary>
        /// Returns to the start state. After the user saves or discards changes, the queue is
        /// stopped and closed and the model dropped, so UpdateUI shows only the Process page.
        /// Cancel at the save prompt leaves everything as it was.
        /// </summary>
        private void DoNew()
        {
            if (OfferSave(false) == DialogResult.Cancel)
            {
                return;
            }

            // Stopping and also closing the queue means the old job cannot keep running once its
            // model has been dropped.
            WaitForStop(true);
            
            // Cleared so the folders of the next job are checked afresh rather than relying on the
            // previous job's result.
            this.FoldersWereValidated = false;
            processModel = null;
            processQueue = null;

            UpdateUI(tabPageProcess);
            MacroEngine.Instance.SetCurrentForm(this);
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Doing all this inside the delegate allows the menu to close first.
            BeginInvoke(new MethodNoArguments(DoNew));
        }

        /// <summary>
        /// Closing a job runs the same DoNew: offer to save, then drop the model.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoNew));
        }

        // Draws tabs that are alerts in red
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Owner drawing is needed because the designer sets DrawMode to OwnerDrawFixed. Text
            // starts one text-height in from the tab's left edge and is centered vertically: a tab
            // 24 pixels high with text 14 high draws at Top plus 5. Only the Folders tab changes
            // colour, and only while foldersValidated is false.
            TabControl castedSender = sender as TabControl;
            Graphics graphics = e.Graphics;
            string text = castedSender.TabPages[e.Index].Text;

            SizeF sizeF = graphics.MeasureString(text, castedSender.Font);
            int num = (int)((float)e.Bounds.Left + sizeF.Height);
            int num2 = (int)((float)e.Bounds.Top + (((float)e.Bounds.Height - sizeF.Height) / 2f));

            // A bold font, and in the red case a brush, are created on each paint and disposed at
            // the end. The shared SystemBrushes brush is not disposed, which is why the comparison
            // below is needed.
            Font font = new Font(SystemFonts.DialogFont, FontStyle.Bold);
            Brush textBrush = SystemBrushes.ControlText;

            if (!foldersValidated && castedSender.TabPages[e.Index] == tabPageFolders)
            {
                textBrush = new SolidBrush(Color.Red);
            }

            graphics.DrawString(text, font, textBrush, (float)num, (float)num2);
            font.Dispose();
            if (textBrush != SystemBrushes.ControlText)
            {
                textBrush.Dispose();
            }
        }

        /// <summary>
        /// Move fires repeatedly while the window is dragged and ResizeEnd once after a resize.
        /// Both save the current placement.
        /// </summary>
        private void BatchMainForm_ResizeEnd(object sender, EventArgs e)
        {
            MoveAndResizeUserUpdate();
        }

        private void BatchMainForm_Move(object sender, EventArgs e)
        {
            MoveAndResizeUserUpdate();
        }

        /// <summary>
        /// Writes the placement in the form the constructor reads: real bounds when the window is
        /// normal, and location plus -1 by -1 when maximized. A minimized window stores nothing, so
        /// the last normal or maximized placement survives.
        /// </summary>
        private void MoveAndResizeUserUpdate()
        {
            if (WindowState == FormWindowState.Normal)
            {
                var rect = new Rectangle(this.Location, this.Size);
                AppDataStorage.Current.AppPlacement = rect;
            }
            else if (WindowState == FormWindowState.Maximized)
            {
                var rect = new Rectangle(this.Location, new Size(-1, -1));
                AppDataStorage.Current.AppPlacement = rect;
            }
        }

        /// <summary>
        /// Records the UI language in force at start so ShowOptions can tell whether the user
        /// picked another. The "**" code is stored as "au" before any comparison.
        /// </summary>
        private void BatchMainForm_Load(object sender, EventArgs e)
        {
            app.UpdateLogging();
            myLanguage = OptionsStorage.Current.LanguageCode;
            if (myLanguage == "**") // Special case
            {
                myLanguage = "au";
            }
        }

        /// <summary>
        /// Shows the About dialog modally. Logging may be switched inside it, so the setting is
        /// compared before and after and logging is refreshed only if it changed. UpdateUI then
        /// shows or hides the logging check box.
        /// </summary>
        private void DoHelp()
        {
            bool originalEnableLogging = app.AppData.EnableLogging;

            var helpForm = new About(app, capabilities,
                "www.docsvendor.example",
                "http://www.docsvendor.example/products.htm?product=" + capabilities.SolidApplication.ToString(),
                "http://www.docsvendor.example/documentation.htm?product=" + capabilities.SolidApplication.ToString());
            helpForm.ShowDialog(this);

            bool enableLogging = app.AppData.EnableLogging;
            if (originalEnableLogging != enableLogging)
            {
                app.UpdateLogging();
            }

            UpdateUI();
        }

        /// <summary>
        /// Copies the model into the controls. It sets the title and menu state, rebuilds the tab
        /// set when a page is passed, shows the one options group for the process type, re-runs the
        /// folder check, writes each option into its control and sets Play and Pause. The
        /// assignments raise change handlers; most compare with the model and write only on a
        /// difference, and some skip while bDoingRefresh is set. A handler that does write calls
        /// UpdateUI again, so this method can be re-entered.
        /// </summary>
        public void UpdateUI(TabPage selectedTab = null)
        {
            // Set on entry and cleared on exit. A nested call made from a change handler during
            // this refresh resets it to false when that nested call returns.
            this.bDoingRefresh = true;
            this.SuspendLayout();

            // Title examples: no job gives the bare application title. An untitled job adds " - "
            // and the untitled text. A saved, running, modified job "Job.sdap" gives the title, "
            // - Job.sdap", the running text and " *".
            string title = Properties.Resource.AppTitle;

            if (processModel != null)
            {
                if (processModel.Untitled)
                {
                    title = title + " - " + SharedResources.UntitledTitle;
                }
                else
                {
                    title = title + " - " + Path.GetFileName(processModel.Path);
                    if (processQueue != null && processQueue.Running)
                    {
                        title = title + " " + SharedResources.RunningTitle;
                    }
                    if (processModel.Modified)
                    {
                        title += " *";
                    }
                }
            }
            else
            {
                // With no job, both image-option groups are reset to None. Their handlers write
                // nothing because processModel is null.
                radioButtonNone.Checked = true;
                radioButtonNone1.Checked = true;
            }

            this.Text = title;

            checkBoxLoggingOn.Visible = app.AppData.EnableLogging;
            checkBoxLoggingOn.Checked = app.AppData.EnableLogging;

            // Save needs an open job that is modified. Save As and Close need only an open job.
            saveAsToolStripMenuItem.Enabled = processModel != null;
            saveToolStripMenuItem.Enabled = processModel != null && processModel.Modified;
            toolStripButtonSave.Enabled = processModel != null && processModel.Modified;
            closeToolStripMenuItem.Enabled = processModel != null;

            // Setup all the tabs
            if (processModel == null)
            {
                // Without a job the Process page is forced, so the tab set is always rebuilt in
                // this state.
                selectedTab = tabPageProcess;
            }

            // A non-null page means the tab set is rebuilt. Calls that pass nothing leave the
            // current pages alone unless the block below replaces them.
            if (selectedTab != null)
            {
                // Mono repaints the removed selected page and throws unless nothing is selected.
                tabControl1.SelectedIndex = -1;
                tabControl1.TabPages.Clear();

                // In the start state the Process page is the only page. With a job loaded, the tab
                // control is empty at this point, and the next block fills it.
                if (processModel == null)
                {
                    tabControl1.TabPages.Add(tabPageProcess);
                }
            }

            // With a model loaded, a tab set of one page or none is replaced by Folders, Options
            // and Status; while the queue runs, the Status page that DoPlay left stays alone.
            if (processModel != null && (tabControl1.TabPages.Count == 0 || tabControl1.TabPages.Count == 1 && (processQueue == null || !processQueue.Running)))
            {
                tabControl1.SelectedIndex = -1;
                tabControl1.TabPages.Clear();
                tabControl1.TabPages.Add(tabPageFolders);
                tabControl1.TabPages.Add(tabPageOptions);
                tabControl1.TabPages.Add(tabPageStatus);
            }

            // Selection is made only when the requested page is actually in the tab control.
            if (selectedTab != null && tabControl1.TabPages.Contains(selectedTab))
            {
                tabControl1.SelectedTab = selectedTab;
            }

            // Reset here so that, with no job loaded, it stays false and Play stays disabled.
            foldersValidated = false;

            if (processModel != null)
            {
                // Each process type shows exactly one options group, hides the other seven and
                // moves the timeout group just below the visible one. PDF/A conversion and
                // validation use one output-folder button image, and the other six types use
                // another.
                switch (processModel.ProcessType)
                {
                    case ProcessType.ConvertToPDFA:
                        buttonBrowseOutput.Image = SharedResources.folder_open_ok;
                        groupBoxPDFAOptions.Visible = true;
                        groupBoxSearchablePDF.Visible = false;
                        groupBoxToText.Visible = false;
                        groupBoxValidation.Visible = false;
                        groupBoxToWord.Visible = false;
                        groupBoxPowerPoint.Visible = false;
                        groupBoxHtml.Visible = false;
                        groupBoxExcel.Visible = false;
                        AlignTimeoutPanel(ref this.groupBoxPDFAOptions);
                        break;

                    case ProcessType.ValidatePDFA:
                        buttonBrowseOutput.Image = SharedResources.folder_open_ok;
                        groupBoxPDFAOptions.Visible = false;
                        groupBoxSearchablePDF.Visible = false;
                        groupBoxToText.Visible = false;
                        groupBoxValidation.Visible = true;
                        groupBoxToWord.Visible = false;
                        groupBoxPowerPoint.Visible = false;
                        groupBoxHtml.Visible = false;
                        groupBoxExcel.Visible = false;
                        AlignTimeoutPanel(ref this.groupBoxValidation);
                        break;

                    case ProcessType.ExtractText:
                        buttonBrowseOutput.Image = SharedResources.folder_open_find;
                        groupBoxPDFAOptions.Visible = false;
                        groupBoxSearchablePDF.Visible = false;
                        groupBoxToText.Visible = true;
                        groupBoxValidation.Visible = false;
                        groupBoxToWord.Visible = false;
                        groupBoxPowerPoint.Visible = false;
                        groupBoxHtml.Visible = false;
                        groupBoxExcel.Visible = false;
                        AlignTimeoutPanel(ref this.groupBoxToText);
                        break;

                    case ProcessType.ConvertToWord:
                        buttonBrowseOutput.Image = SharedResources.folder_open_find;
                        groupBoxPDFAOptions.Visible = false;
                        groupBoxSearchablePDF.Visible = false;
                        groupBoxToText.Visible = false;
                        groupBoxValidation.Visible = false;
                        groupBoxToWord.Visible = true;
                        groupBoxPowerPoint.Visible = false;
                        groupBoxHtml.Visible = false;
                        groupBoxExcel.Visible = false;
                        AlignTimeoutPanel(ref this.groupBoxToWord);
                        break;

                    case ProcessType.SearchablePDF:
                        buttonBrowseOutput.Image = SharedResources.folder_open_find;
                        groupBoxPDFAOptions.Visible = false;
                        groupBoxSearchablePDF.Visible = true;
                        groupBoxToText.Visible = false;
                        groupBoxValidation.Visible = false;
                        groupBoxToWord.Visible = false;
                        groupBoxPowerPoint.Visible = false;
                        groupBoxHtml.Visible = false;
                        groupBoxExcel.Visible = false;
                        AlignTimeoutPanel(ref this.groupBoxSearchablePDF);
                        break;

                    case ProcessType.ConvertToPowerPoint:
                        buttonBrowseOutput.Image = SharedResources.folder_open_find;
                        groupBoxPDFAOptions.Visible = false;
                        groupBoxSearchablePDF.Visible = false;
                        groupBoxToText.Visible = false;
                        groupBoxValidation.Visible = false;
                        groupBoxToWord.Visible = false;
                        groupBoxPowerPoint.Visible = true;
                        groupBoxHtml.Visible = false;
                        groupBoxExcel.Visible = false;
                        AlignTimeoutPanel(ref this.groupBoxPowerPoint);
                        break;

                    case ProcessType.ConvertToHtml:
                        buttonBrowseOutput.Image = SharedResources.folder_open_find;
                        groupBoxPDFAOptions.Visible = false;
                        groupBoxSearchablePDF.Visible = false;
                        groupBoxToText.Visible = false;
                        groupBoxValidation.Visible = false;
                        groupBoxToWord.Visible = false;
                        groupBoxPowerPoint.Visible = false;
                        groupBoxHtml.Visible = true;
                        groupBoxExcel.Visible = false;
                        AlignTimeoutPanel(ref this.groupBoxHtml);
                        break;

                    case ProcessType.ConvertToExcel:
                        buttonBrowseOutput.Image = SharedResources.folder_open_find;
                        groupBoxPDFAOptions.Visible = false;
                        groupBoxSearchablePDF.Visible = false;
                        groupBoxToText.Visible = false;
                        groupBoxValidation.Visible = false;
                        groupBoxToWord.Visible = false;
                        groupBoxPowerPoint.Visible = false;
                        groupBoxHtml.Visible = false;
                        groupBoxExcel.Visible = true;
                        AlignTimeoutPanel(ref this.groupBoxExcel);
                        break;
                }

                // Copies the model's folders into the three text boxes without clearing the cached
                // check. Changing a box's text still clears it through TextChanged.
                LoadFolders(false);

                // Returns the cached result unless a folder edit or reload cleared it, in which
                // case all three folders are checked again.
                foldersValidated = FoldersValidated();
                // Redraws the tab headers, so the Folders tab turns red or back as this changes.
                tabControl1.Invalidate();

                // A running job whose folders no longer pass is stopped. Its queue is kept, so
                // Play can resume it once the folders are corrected.
                if (!foldersValidated && processQueue != null && processQueue.Running)
                {
                    WaitForStop(false);
                }

                // PDFASearchable is the single OCR switch shared by every process type. All six
                // OCR check boxes mirror it, and changing any one of them changes it for the
                // others on the next refresh.
                checkBoxVerifyOnly.Checked = processModel.VerifyOnly;
                checkBoxSearchableText.Checked = processModel.PDFASearchable;
                this.checkBoxWordEnableOCR.Checked = processModel.PDFASearchable;
                this.checkBoxTextEnableOCR.Checked = processModel.PDFASearchable;
                this.checkBoxExcelEnableOCR.Checked = processModel.PDFASearchable;
                this.checkBoxPowerPointOCR.Checked = processModel.PDFASearchable;
                this.checkBoxHtmlEnableOCR.Checked = processModel.PDFASearchable;
                // The PDF/A panel shows its language list and image group only while searchable
                // text is on. The other panels enable or disable their lists in their own
                // check-box handlers instead.
                comboBoxOCRLanguage.Visible = processModel.PDFASearchable;
                groupBox1.Visible = processModel.PDFASearchable;

                // The image options are stored as separate flags but shown as one choice, and this
                // order decides which is shown when several are set: OptimizeSize before Gray,
                // Gray before Mono, otherwise None. Both groups are set so the PDF/A and
                // searchable panels agree.
                if (processModel.OptimizeSize)
                {
                    radioButtonColor.Checked = true;
                    radioButtonColor1.Checked = true;
                }
                else if (processModel.Gray)
                {
                    radioButtonGray.Checked = true;
                    radioButtonGray1.Checked = true;
                }
                else if (processModel.Mono)
                {
                    radioButtonMono.Checked = true;
                    radioButtonMono1.Checked = true;
                }
                else
                {
                    radioButtonNone.Checked = true;
                    radioButtonNone1.Checked = true;
                }
                // Text, Table and Flow map to indexes 0, 1 and 2 of the Word list, the reverse of
                // comboBoxReconstruction_SelectedIndexChanged. Any other mode leaves the lists
                // unchanged.
                switch (processModel.ReconstructionMode)
                {
                    case SolidFramework.Converters.Plumbing.ReconstructionMode.Text:
                        this.comboBoxReconstruction.SelectedIndex = 0;
                        this.comboBoxReconHtml.SelectedIndex = 0;
                        break;
                    case SolidFramework.Converters.Plumbing.ReconstructionMode.Table:
                        this.comboBoxReconstruction.SelectedIndex = 1;
                        this.comboBoxReconHtml.SelectedIndex = 0;
                        break;
                    case SolidFramework.Converters.Plumbing.ReconstructionMode.Flow:
                        this.comboBoxReconstruction.SelectedIndex = 2;
                        this.comboBoxReconHtml.SelectedIndex = 0;
                        break;
                }
                // Word2007 shows index 1 and any other document type shows index 0. The handler
                // maps index 0 to Word2003 and every other index to Word2007.
                if (processModel.WordDocType == SolidFramework.Converters.Plumbing.WordDocumentType.Word2007)
                {
                    this.comboBoxWordFormat.SelectedIndex = 1;
                }
                else
                {
                    this.comboBoxWordFormat.SelectedIndex = 0;
                }
                // Comma is index 0 and Period index 1. Any other stored value falls through the
                // shared default label to the Period entry.
                switch (processModel.ExcelDecimalSeperator)
                {
                    case SolidFramework.Converters.Plumbing.DecimalSeparator.Comma:
                        this.comboBoxExcelDecimal.SelectedIndex = 0;
                        break;
                    default:
                    case SolidFramework.Converters.Plumbing.DecimalSeparator.Period:
                        this.comboBoxExcelDecimal.SelectedIndex = 1;
                        break;
                }
                // None, Comma and Period map to indexes 0, 1 and 2. An unknown value shows None.
                switch (processModel.ExcelThousandsSeperator)
                {
                    default:
                    case SolidFramework.Converters.Plumbing.ThousandsSeparator.None:
                        this.comboBoxExcelThousands.SelectedIndex = 0;
                        break;
                    case SolidFramework.Converters.Plumbing.ThousandsSeparator.Comma:
                        this.comboBoxExcelThousands.SelectedIndex = 1;
                        break;
                    case SolidFramework.Converters.Plumbing.ThousandsSeparator.Period:
                        this.comboBoxExcelThousands.SelectedIndex = 2;
                        break;
                }
                checkBoxConvertContextExcel.Checked = processModel.KeepNonTableContent;
                checkBoxCombineTablesExcel.Checked = processModel.CombineTables;
                checkBoxDetectDelimitersExcel.Checked = processModel.AutoDetectDelimeters;
                checkBoxSearchTag.Checked = processModel.SearchableTagged;
                checkBoxPDFATagged.Checked = processModel.PDFATagged;
                checkBoxPowerPointEmbedFonts.Checked = processModel.PowerPointEmbedFonts;
                // The check box is worded as removing images, so it holds the negation of
                // HtmlIncludeImages. The image-format list is usable only while images are kept.
                checkBoxHtmlRemoveImages.Checked = !processModel.HtmlIncludeImages;
                comboBoxHtmlImageFormat.Enabled = processModel.HtmlIncludeImages;
                // HtmlImageFormat is stored as a plain index into the four designer entries. It
                // must be -1 or 0 to 3, because an index outside that range makes the
                // SelectedIndex assignment throw.
                comboBoxHtmlImageFormat.SelectedIndex = processModel.HtmlImageFormat;
                
                // One flag chooses the line ending: true checks the Windows button and false the
                // Unix button. Only the Windows button has a handler.
                if (processModel.WindowsTerminator)
                {
                    this.radioButtonWindowsTerm.Checked = true;
                }
                else
                {
                    this.radioButtonUnixTerm.Checked = true;
                }

                // TextEncoding is kept as a code page number and turned back into an Encoding for
                // the list. The list's handler stores the selected item's CodePage again.
                EncodingComboItem.Load(this.comboBoxTextEncoding, System.Text.Encoding.GetEncoding(processModel.TextEncoding));
                
                // There are three navigation layouts. None checks the plain single-file button.
                // Inline checks single file with navigation and one box per set bit of
                // HtmlNavigationUsing. Multiple checks split files and one multi-file button,
                // preferring Pages, then Bookmarks, then Headings. Example: Multiple with
                // Bookmarks and Headings shows Bookmarks.
                switch (processModel.HtmlNavigationSplitting)
                {
                    default:
                    case SolidFramework.Converters.HtmlNavigation.None:
                        checkBoxHtmlSinglePages.Checked = false;
                        checkBoxHtmlSingleBookmarks.Checked = false;
                        checkBoxHtmlSingleHeadings.Checked = false;
                        radioButtonHtmlMultiPages.Checked = false;
                        radioButtonHtmlMultiBookmarks.Checked = false;
                        radioButtonHtmlMultiHeadings.Checked = false;
                        radioButtonHtmlSingleNoNav.Checked = true;
                        break;
                    case SolidFramework.Converters.HtmlNavigation.Inline:
                        radioButtonHtmlMultiPages.Checked = false;
                        radioButtonHtmlMultiBookmarks.Checked = false;
                        radioButtonHtmlMultiHeadings.Checked = false;
                        radioButtonHtmlSingleWithNav.Checked = true;
                        if ((processModel.HtmlNavigationUsing & SolidFramework.Converters.HtmlSplittingUsing.Pages) == SolidFramework.Converters.HtmlSplittingUsing.Pages)
                        {
                            checkBoxHtmlSinglePages.Checked = true;
                        }
                        else
                        {
                            checkBoxHtmlSinglePages.Checked = false;
                        }
                        if ((processModel.HtmlNavigationUsing & SolidFramework.Converters.HtmlSplittingUsing.Bookmarks) == SolidFramework.Converters.HtmlSplittingUsing.Bookmarks)
                        {
                            checkBoxHtmlSingleBookmarks.Checked = true;
                        }
                        else
                        {
                            checkBoxHtmlSingleBookmarks.Checked = false;
                        }
                        if ((processModel.HtmlNavigationUsing & SolidFramework.Converters.HtmlSplittingUsing.Headings) == SolidFramework.Converters.HtmlSplittingUsing.Headings)
                        {
                            checkBoxHtmlSingleHeadings.Checked = true;
                        }
                        else
                        {
                            checkBoxHtmlSingleHeadings.Checked = false;
                        }
                        break;
                    case SolidFramework.Converters.HtmlNavigation.Multiple:
                        radioButtonHtmlSingleNoNav.Checked = false;
                        radioButtonHtmlSingleWithNav.Checked = false;
                        radioButtonHtmlSplitFiles.Checked = true;
                        checkBoxHtmlSinglePages.Checked = false;
                        checkBoxHtmlSingleBookmarks.Checked = false;
                        checkBoxHtmlSingleHeadings.Checked = false;
                        if ((processModel.HtmlNavigationUsing & SolidFramework.Converters.HtmlSplittingUsing.Pages) == SolidFramework.Converters.HtmlSplittingUsing.Pages)
                        {
                            radioButtonHtmlMultiPages.Checked = true;
                        }
                        else if ((processModel.HtmlNavigationUsing & SolidFramework.Converters.HtmlSplittingUsing.Bookmarks) == SolidFramework.Converters.HtmlSplittingUsing.Bookmarks)
                        {
                            radioButtonHtmlMultiBookmarks.Checked = true;
                        }
                        else
                        {
                            radioButtonHtmlMultiHeadings.Checked = true;
                        }
                        break;
                }

                // All seven language lists show the one model language. A code missing from a list
                // leaves that list's selection unchanged.
                SelectOCRCombo(comboBoxOCRLanguage, processModel.OCRLanguage);
                SelectOCRCombo(comboBoxOCRLanguage2, processModel.OCRLanguage);
                SelectOCRCombo(comboBoxOCRLanguage3, processModel.OCRLanguage);
                SelectOCRCombo(comboBoxOCRLanguage4, processModel.OCRLanguage);
                SelectOCRCombo(comboBoxOCRLanguage5, processModel.OCRLanguage);
                SelectOCRCombo(comboBoxOCRLanguage6, processModel.OCRLanguage);
                SelectOCRCombo(comboBoxOCRLanguage7, processModel.OCRLanguage);
                // Both level lists share PDFACompliance, so the conversion level and the
                // validation level are one stored value.
                SelectComplianceCombo(comboBoxCompliance, processModel.PDFACompliance);
                SelectComplianceCombo(comboBoxValidateMode, processModel.PDFACompliance);
                // Setting Value raises numericUpDownTimeout_ValueChanged, which writes nothing
                // because the model already holds that value. A stored timeout outside the
                // designer range of 1 to 120 makes this assignment throw.
                numericUpDownTimeout.Value = processModel.JobTimeout;
            }

            // canStart decides whether Play or Pause is visible: Play is shown unless the queue is
            // running. canPlay and canPause decide whether the visible one is enabled, and both
            // require validated folders.
            bool canStart = processModel == null || processQueue == null || !processQueue.Running;
            bool canPlay = processModel != null && foldersValidated;
            bool canPause = processModel != null && foldersValidated && processQueue != null && processQueue.Running;

            if (processModel != null)
            {
                // Read-only copies of the job path and folders for the Status page.
                textBoxProcessPath.Text = processModel.Path;
                textBoxSourceFolder.Text = processModel.SourceFolder;
                textBoxOutputFolder.Text = processModel.OutputFolder;
                textBoxErrorFolder.Text = processModel.ErrorFolder;

                // Builds the summary sentence on the Status page from resource strings.
                // PowerPoint, HTML and Excel jobs leave it empty.
                string doText = string.Empty;

                switch (processModel.ProcessType)
                {
                    case ProcessType.ValidatePDFA:
                        if (processModel.VerifyOnly)
                        {
                            doText = SharedResources.FastPDFAVerification;
                        }
                        else
                        {
                            doText = SharedResources.FullPDFAValidation;
                        }
                        break;

                    case ProcessType.ConvertToPDFA:
                        // Only the three B levels get an ISO part number appended. For example,
                        // the 1B level becomes its name followed by " (ISO 19005-1)".
                        string complianceText = Utilities.ValidationModeToString(processModel.PDFACompliance);
                        switch (processModel.PDFACompliance)
                        {
                            case ValidationMode.Compliance1B2005:
                                complianceText += " (ISO 19005-1)";
                                break;

                            case ValidationMode.Compliance2B2011:
                                complianceText += " (ISO 19005-2)";
                                break;

                            case ValidationMode.Compliance3B2012:
                                complianceText += " (ISO 19005-3)";
                                break;
                        }

                        // The conversion summary is the level, then the OCR language or the no-OCR
                        // text, then the optimization kind. Only OptimizeSize is tested here, so
                        // Gray and Mono are described as lossless.
                        doText = string.Format(SharedResources.ConvertingToX, complianceText);

                        if (processModel.PDFASearchable)
                        {
                            doText += " " + string.Format(SharedResources.AddingSearchableText, GetLanguageNameFromCode(processModel.OCRLanguage));
                        }
                        else
                        {
                            doText += " " + SharedResources.NoSearchableText;
                        }

                        if (processModel.OptimizeSize)
                        {
                            doText += " " + SharedResources.SegmentationOptimization;
                        }
                        else
                        {
                            doText += " " + SharedResources.LosslessOptimization;
                        }

                        break;

                    case ProcessType.SearchablePDF:
                        // Searchable PDF always names the OCR language here. PDFASearchable is not
                        // tested for this type.
                        doText += string.Format(SharedResources.AddingSearchableText, GetLanguageNameFromCode(processModel.OCRLanguage));

                        if (processModel.OptimizeSize)
                        {
                            doText += " " + SharedResources.SegmentationOptimization;
                        }
                        else
                        {
                            doText += " " + SharedResources.LosslessOptimization;
                        }
                        break;

                    case ProcessType.ExtractText:
                        // Text extraction mentions OCR only when it is on. Otherwise the summary
                        // stays empty.
                        if (processModel.PDFASearchable)
                        {
                            doText += string.Format(SharedResources.ExtractTextUsingOCR, GetLanguageNameFromCode(processModel.OCRLanguage));
                        }
                        break;

                    case ProcessType.ConvertToWord:
                        // The Word summary is one format string holding the language and the
                        // reconstruction mode. Without OCR it is cut after its first full stop, so
                        // "A. B." leaves "A.". With no full stop at all, nothing is added.
                        string reconstructionarea = string.Format(SharedResources.ConvertToWordUsingOCRandReconstruction, GetLanguageNameFromCode(processModel.OCRLanguage), GetReconstructionModeName(processModel.ReconstructionMode));
                        if (processModel.PDFASearchable)
                        {
                            doText += reconstructionarea;
                        }
                        else
                        {
                            int index = reconstructionarea.IndexOf('.');
                            if (index != -1)
                            {
                                doText += reconstructionarea.Substring(0, index + 1);
                            }
                        }
                        break;
                }

                labelOptionsChosen.Text = doText;
            }

            // The timeout cannot be changed while the queue runs.
            if (processQueue != null && processQueue.Running)
            {
                numericUpDownTimeout.Enabled = false;
            }
            else
            {
                numericUpDownTimeout.Enabled = true;
            }

            // The toolbar buttons and the Status-page buttons are kept in the same state.
            toolStripButtonPlay.Visible = canStart;
            toolStripButtonPlay.Enabled = canPlay;
            toolStripButtonPause.Visible = !canStart;
            toolStripButtonPause.Enabled = canPause;

            buttonPlay.Visible = canStart;
            buttonPlay.Enabled = canPlay;
            buttonPause.Visible = !canStart;
            buttonPause.Enabled = canPause;

            this.ResumeLayout();
            this.bDoingRefresh = false;
        }

        /// <summary>
        /// Places the timeout group 4 pixels below the visible options group. A group at Y=100 that
        /// is 180 pixels high puts it at Y=284. The ref parameter is only read.
        /// </summary>
        private void AlignTimeoutPanel(ref GroupBox afterBox)
        {
            Point loc = afterBox.Location;
            int y = loc.Y + afterBox.Height + 4;
            groupBoxProcessor.Top = y;
        }

        /// <summary>
        /// Copies the model's three folders into the text boxes. First one trailing directory
        /// separator is removed from each model value, so "C:\In\" becomes "C:\In"; the model
        /// itself is shortened without being marked Modified. If the text changes, TextChanged
        /// clears the cached check whatever revalidateFolders says.
        /// </summary>
        private void LoadFolders(bool revalidateFolders)
        {
            if (revalidateFolders)
            {
                FoldersWereValidated = false;
            }

            SourceFolderText.CausesValidation = false;
            if (processModel.SourceFolder != null && processModel.SourceFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                processModel.SourceFolder = processModel.SourceFolder.Substring(0, processModel.SourceFolder.Length - 1);
            }
            SourceFolderText.Text = processModel.SourceFolder;
            SourceFolderText.CausesValidation = true;

            OutputFolderText.CausesValidation = false;
            if (processModel.OutputFolder != null && processModel.OutputFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                processModel.OutputFolder = processModel.OutputFolder.Substring(0, processModel.OutputFolder.Length - 1);
            }
            OutputFolderText.Text = processModel.OutputFolder;
            OutputFolderText.CausesValidation = true;

            ErrorFolderText.CausesValidation = false;
            if (processModel.ErrorFolder != null && processModel.ErrorFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                processModel.ErrorFolder = processModel.ErrorFolder.Substring(0, processModel.ErrorFolder.Length - 1);
            }
            ErrorFolderText.Text = processModel.ErrorFolder;
            ErrorFolderText.CausesValidation = true;
        }

        /// <summary>
        /// Cache of the last full folder check. Editing any folder text box clears it, as do
        /// LoadFolders(true), DoNew and DoOpen, so FoldersValidated then checks again.
        /// </summary>
        internal bool FoldersWereValidated { get; set; }

        /// <summary>
        /// Returns the cached result when it is set. Otherwise it validates the source, output and
        /// error folders, each against the other two, and caches the combined result. The &amp;=
        /// operator does not short-circuit, so all three checks run and every error label is
        /// updated in one pass.
        /// </summary>
        private bool FoldersValidated()
        {
            bool result = FoldersWereValidated;

            if (!result)
            {
                if (this.SourceFolder.Text.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    this.SourceFolder.Text = this.SourceFolder.Text.Substring(0, this.SourceFolder.Text.Length - 1);
                }
                if (this.OutputFolder.Text.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    this.OutputFolder.Text = this.OutputFolder.Text.Substring(0, this.OutputFolder.Text.Length - 1);
                }
                if (this.ErrorFolder.Text.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    this.ErrorFolder.Text = this.ErrorFolder.Text.Substring(0, this.ErrorFolder.Text.Length - 1);
                }

                result = ValidateFolder(SourceFolderError, SourceFolderText.Text, SourceFolder.Text, OutputFolderText.Text, OutputFolder.Text, ErrorFolderText.Text, ErrorFolder.Text);
                result &= ValidateFolder(OutputFolderError, OutputFolderText.Text, OutputFolder.Text, SourceFolderText.Text, SourceFolder.Text, ErrorFolderText.Text, ErrorFolder.Text);
                result &= ValidateFolder(ErrorFolderError, ErrorFolderText.Text, ErrorFolder.Text, OutputFolderText.Text, OutputFolder.Text, SourceFolderText.Text, SourceFolder.Text);

                FoldersWereValidated = result;
            }

            return result;
        }

        /// <summary>
        /// Checks one folder and writes the reason into its label, stopping at the first failure:
        /// blank path, missing folder, not writable, same as another folder, or inside one.
        /// Comparisons ignore case. Example: with source "C:\Data" and output "c:\data\out", the
        /// output fails as being under the source, while the source passes because "C:\DATA" does
        /// not start with "C:\DATA\OUT\".
        /// </summary>
        private bool ValidateFolder(Label label, string path, string name, string otherPath1, string otherName1, string otherPath2, string otherName2)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                label.Visible = true;
                label.Text = string.Format(SharedResources.FolderMustBeSet, name);
                return false;
            }

            if (!Directory.Exists(path))
            {
                label.Visible = true;
                label.Text = string.Format(SharedResources.FolderMustExist, name, path);
                return false;
            }

            // Proves the folder is writable by creating and deleting a fixed-name file. Only
            // UnauthorizedAccessException is reported as read-only; other exceptions are not
            // caught here. The finally block deletes the file whether or not the write succeeded.
            string doTestPath = Path.Combine(path, "testfile42random424242.4242");
            try
            {
                System.IO.File.WriteAllText(doTestPath, "test");
            }
            catch (UnauthorizedAccessException)
            {
                label.Visible = true;
                label.Text = string.Format(SharedResources.FolderMustNotBeReadonly, name, path);
                return false;
            }
            finally
            {
                if (System.IO.File.Exists(doTestPath))
                {
                    System.IO.File.Delete(doTestPath);
                }
            }

            // Upper-casing both sides makes the same-folder and under-folder tests ignore case.
            string rootPath = path.ToUpperInvariant();

            if (rootPath == otherPath1.ToUpperInvariant())
            {
                label.Visible = true;
                label.Text = string.Format(SharedResources.FolderMustNotBeSame, name, otherName1);
                return false;
            }
            if (rootPath == otherPath2.ToUpperInvariant())
            {
                label.Visible = true;
                label.Text = string.Format(SharedResources.FolderMustNotBeSame, name, otherName2);
                return false;
            }
            // The separator appended to the other path stops a false match on a shared prefix.
            // "C:\Data2" is not under "C:\Data", because it does not start with "C:\DATA\".
            if (!string.IsNullOrEmpty(rootPath) && !string.IsNullOrEmpty(otherPath1) && rootPath.StartsWith(otherPath1.ToUpperInvariant() + Path.DirectorySeparatorChar))
            {
                label.Visible = true;
                label.Text = string.Format(SharedResources.FolderMustNotBeUnder, name, otherName1);
                return false;
            }
            if (!string.IsNullOrEmpty(rootPath) && !string.IsNullOrEmpty(otherPath2) && rootPath.StartsWith(otherPath2.ToUpperInvariant() + Path.DirectorySeparatorChar))
            {
                label.Visible = true;
                label.Text = string.Format(SharedResources.FolderMustNotBeUnder, name, otherName2);
                return false;
            }

            label.Visible = false;
            return true;
        }

        /// <summary>
        /// Shows the Options dialog with its reset button hidden. On OK, a changed UI language
        /// resets the stored OCR language to "au", saves the options, warns that a restart is
        /// needed and closes the window with bNeedRestart set. FormClosing still offers to save,
        /// and cancelling there keeps this window open. Without a language change, OK only
        /// refreshes the form.
        /// </summary>
        private DialogResult ShowOptions(OptionPanels defaultPanel = OptionPanels.General, OptionPanels visiblePanels = OptionPanels.Workflow)
        {
            StringsArray features = null;  // No options features
            var optionsForm = OptionsForm.Create(capabilities, defaultPanel, visiblePanels, Properties.Resource.options_feature_image, features);
            optionsForm.ResetButton.Hide();
            optionsForm.Title = SharedResources.OptionsFormTitle;
            var result = optionsForm.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                if (myLanguage != OptionsStorage.Current.LanguageCode)
                {
                    // Sync up languages. 
                    OptionsStorage.Current.OcrLanguageID = "au";
                    OptionsStorage.Current.IsModified = true;
                    OptionsStorage.Current.Save();
                    SolidMessageBox.Show(this, SharedResources.RestartWarning, app.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bNeedRestart = true;
                    Close();
                    return DialogResult.OK;
                }
                UpdateUI();
            }
            return result;
        }

        private void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoHelp));
        }

        /// <summary>
        /// Shows the UserInput form modally. Unlike the other dialogs here, it is shown without
        /// this window as owner.
        /// </summary>
        private void DoUnlock()
        {
            var form = new UserInput(app);
            form.ShowDialog();
        }

        private void unlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoUnlock));
        }

        private void DoShowOptions()
        {
            ShowOptions();
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deferred like the other menu handlers, so the menu closes before the dialog opens.
            BeginInvoke(new MethodNoArguments(DoShowOptions));
        }

        private void aboutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoHelp));
        }

        /// <summary>
        /// Shows the support form as a dialog over this window. UpdateUI afterwards re-reads the
        /// logging setting for the check box.
        /// </summary>
        private void DoSupport()
        {
            var support = new Support(ref app, false, capabilities);
            support.ShowSupport();
            support.ShowDialog(this);
            UpdateUI();
        }

        private void supportToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoSupport));
        }

        /// <summary>
        /// Writes the job to its path. It first asks for a file name when forced, as Save As does,
        /// or when the job is untitled and modified. Cancelling the dialog returns Cancel and saves
        /// nothing. A chosen name makes the job titled, so later saves go straight to that file.
        /// </summary>
        private DialogResult Save(bool forceDialog)
        {
            if (forceDialog || (processModel.Untitled && processModel.Modified))
            {
                var saveDlg = new SolidSaveFileDialog(this);
                saveDlg.Filter = SharedResources.SDAPFilter;
                if (saveDlg.ShowDialog() == DialogResult.Cancel)
                {
                    return DialogResult.Cancel;
                }

                processModel.Path = saveDlg.FileName;
                processModel.Untitled = false;
            }

            processModel.Save();

            UpdateUI();

            return DialogResult.OK;
        }

        /// <summary>
        /// Asks whether to save a modified job and reports the outcome. OK means there was nothing
        /// to save or the save succeeded, No means the user discarded, and Cancel means the user or
        /// the file dialog cancelled. With insist only OK and Cancel are offered, so the job must
        /// be saved to go on; Play and window closing use this.
        /// </summary>
        private DialogResult OfferSave(bool insist = false)
        {
            DialogResult result;
            string process;

            if (processModel == null)
            {
                return DialogResult.OK;
            }
            if (processModel.Modified == false)
            {
                return DialogResult.OK;
            }

            // An untitled job is named by the literal text "<Untitled>" in the prompt.
            process = "<Untitled>";
            if (!processModel.Untitled)
            {
                process = Path.GetFileName(processModel.Path);
            }

            MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
            string prompt = string.Format(SharedResources.ModifiedSaveChanges, process);
            if (insist)
            {
                buttons = MessageBoxButtons.OKCancel;
                prompt = string.Format(SharedResources.ModifiedSaveChangesInsist, process);
            }

            result = SolidMessageBox.Show(this, prompt, Properties.Resource.AppTitle, buttons, MessageBoxIcon.Warning);
            if (result == DialogResult.Cancel)
            {
                return DialogResult.Cancel;
            }
            if (result == DialogResult.No)
            {
                return DialogResult.No;
            }

            return Save(false);
        }

        /// <summary>
        /// Stops the queue if it is running. With close it also closes the queue and drops it, so a
        /// new queue must be created before the next run. Does nothing when there is no queue.
        /// </summary>
        private void WaitForStop(bool close)
        {
            if (processQueue == null)
            {
                return;
            }

            if (processQueue.Running)
            {
                processQueue.Stop();
            }

            if (close)
            {
                processQueue.Close();
                processQueue = null;
            }
        }

        /// <summary>
        /// Loads a saved job. The file is first read as text, and ExtractText or ConvertToWord jobs
        /// that this edition cannot run are refused. Only then is the old queue closed, the model
        /// loaded, a new queue made and the folders checked. The window lands on Status when the
        /// folders pass and on Folders when they do not.
        /// </summary>
        private void DoOpen()
        {
            if (OfferSave(false) == DialogResult.Cancel)
            {
                return;
            }

            // Get file from dialog
            var openDlg = new SolidOpenFileDialog(this);
            openDlg.Filter = SharedResources.SDAPFilter;
            if (openDlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // The edition test is a plain text search, so it matches only when the file holds the
            // element exactly as written here, with no spaces inside.
            string rawFile = File.ReadAllText(openDlg.FileName);
            if (!capabilities.PDFtoText && rawFile.Contains("<ProcessType>ExtractText</ProcessType>"))
            {
                SolidMessageBox.Show(this, string.Format(SharedResources.AutomatorCannotDoText, Path.GetFileName(openDlg.FileName)), app.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!capabilities.PDFtoWord && rawFile.Contains("<ProcessType>ConvertToWord</ProcessType>"))
            {
                SolidMessageBox.Show(this, string.Format(SharedResources.AutomatorCannotDoWord, Path.GetFileName(openDlg.FileName)), app.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            WaitForStop(true);

            processModel = ProcessModel.Load(openDlg.FileName);
            processQueue = new ProcessQueue(processModel, app, this);

            FoldersWereValidated = false;
            LoadFolders(true);

            foldersValidated = FoldersValidated();

            UpdateUI(foldersValidated ? tabPageStatus : tabPageFolders);

            MacroEngine.Instance.SetCurrentForm(this);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Doing the dialog inside the delegate allows the menu to close first.
            BeginInvoke(new MethodNoArguments(DoOpen));
        }

        /// <summary>
        /// An untitled job always goes through the file dialog. A titled one is written in place.
        /// </summary>
        private void DoSave()
        {
            Save(processModel.Untitled);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoSave));
        }

        private void DoSaveAs()
        {
            Save(true);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoSaveAs));
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close runs FormClosing, which can still cancel the exit at the save prompt.
            BeginInvoke(new MethodNoArguments(Close));
        }

        /// <summary>
        /// Closing requires the job to be saved or the close to be cancelled, because with insist
        /// No is not offered. The queue is then stopped and closed. When bNeedRestart is set, the
        /// program is started again with the /r argument.
        /// </summary>
        private void BatchMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // May clear Untitled from process, so do this first; Cancel keeps the window open.
            if (OfferSave(true) == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            WaitForStop(true);
            if (MacroEngine.IsActive)
            {
                MacroEngine.Instance.OfferExit();
            }

            if (bNeedRestart)
            {
                // The program's full path: the current directory need not be its folder, and
                // under Mono the process's main module is the runtime.
                string me = System.Windows.Forms.Application.ExecutablePath;
                var restartProcess = new Process { StartInfo = { FileName = me, Arguments = "/r" } };
                restartProcess.Start();
            }
        }

        /// <summary>
        /// Starts a new untitled validation job. After the save offer the old queue is closed, a
        /// fresh model and queue of this type are created, and the Folders page is shown because
        /// folders must be chosen before Play. The other job starters below differ only in the
        /// ProcessType they set.
        /// </summary>
        private void DoValidate()
        {
            if (OfferSave(false) == DialogResult.Cancel)
            {
                return;
            }
            
            WaitForStop(true);

            // A new model is Untitled, so its first save asks for a file name.
            processModel = new ProcessModel();
            processModel.Untitled = true;
            processModel.ProcessType = ProcessType.ValidatePDFA;
            processQueue = new ProcessQueue(processModel, app, this);
            UpdateUI(tabPageFolders);

            MacroEngine.Instance.SetCurrentForm(this);
        }

        private void buttonValidate_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoValidate));
        }

        private void DoConvertPDFA()
        {
            if (OfferSave(false) == DialogResult.Cancel)
            {
                return;
            }
            
            WaitForStop(true);

            processModel = new ProcessModel();
            processModel.Untitled = true;
            processModel.ProcessType = ProcessType.ConvertToPDFA;
            processQueue = new ProcessQueue(processModel, app, this);
            UpdateUI(tabPageFolders);

            MacroEngine.Instance.SetCurrentForm(this);
        }

        /// <summary>
        /// Unlike the other process buttons, this runs DoConvertPDFA immediately when called on the
        /// UI thread, as a user click is, rather than after the click completes.
        /// </summary>
        private void buttonConvertPDFA_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new MethodNoArguments(DoConvertPDFA));
            }
            else
            {
                DoConvertPDFA();
            }
        }

        private void DoSearchablePDF()
        {
            if (OfferSave(false) == DialogResult.Cancel)
            {
                return;
            }

            WaitForStop(true);
            
            processModel = new ProcessModel();
            processModel.Untitled = true;
            processModel.ProcessType = ProcessType.SearchablePDF;
            processQueue = new ProcessQueue(processModel, app, this);
            UpdateUI(tabPageFolders);

            MacroEngine.Instance.SetCurrentForm(this);
        }

        private void buttonConvertPowerPoint_Click(object sender, EventArgs e)
        {
            // Deferred through BeginInvoke, so the click finishes before the save prompt and the
            // new job appear.
            BeginInvoke(new MethodNoArguments(DoConvertPowerPoint));
        }

        private void buttonConvertExcel_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoConvertExcel));
        }

        private void buttonConverterHtml_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoConvertHtml));
        }

        private void buttonSearchablePDF_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoSearchablePDF));
        }

        private void DoConvertPowerPoint()
        {
            if (OfferSave(false) == DialogResult.Cancel)
            {
                return;
            }
            
            WaitForStop(true);

            processModel = new ProcessModel();
            processModel.Untitled = true;
            processModel.ProcessType = ProcessType.ConvertToPowerPoint;
            processQueue = new ProcessQueue(processModel, app, this);
            UpdateUI(tabPageFolders);

            MacroEngine.Instance.SetCurrentForm(this);
        }

        private void DoConvertHtml()
        {
            if (OfferSave(false) == DialogResult.Cancel)
            {
                return;
            }
            
            WaitForStop(true);

            processModel = new ProcessModel();
            processModel.Untitled = true;
            processModel.ProcessType = ProcessType.ConvertToHtml;
            processQueue = new ProcessQueue(processModel, app, this);
            UpdateUI(tabPageFolders);

            MacroEngine.Instance.SetCurrentForm(this);
        }

        private void DoConvertExcel()
        {
            if (OfferSave(false) == DialogResult.Cancel)
            {
                return;
            }
            
            WaitForStop(true);

            processModel = new ProcessModel();
            processModel.Untitled = true;
            processModel.ProcessType = ProcessType.ConvertToExcel;
            processQueue = new ProcessQueue(processModel, app, this);
            UpdateUI(tabPageFolders);

            MacroEngine.Instance.SetCurrentForm(this);
        }

        private void DoExtractText()
        {
            if (OfferSave(false) == DialogResult.Cancel)
            {
                return;
            }
            
            WaitForStop(true);

            processModel = new ProcessModel();
            processModel.Untitled = true;
            processModel.ProcessType = ProcessType.ExtractText;
            processQueue = new ProcessQueue(processModel, app, this);
            UpdateUI(tabPageFolders);

            MacroEngine.Instance.SetCurrentForm(this);
        }

        private void DoConvertWord()
        {
            if (OfferSave(false) == DialogResult.Cancel)
            {
                return;
            }
            
            WaitForStop(true);

            processModel = new ProcessModel();
            processModel.Untitled = true;
            processModel.ProcessType = ProcessType.ConvertToWord;
            processQueue = new ProcessQueue(processModel, app, this);
            UpdateUI(tabPageFolders);

            MacroEngine.Instance.SetCurrentForm(this);
        }
        
        private void buttonExtractText_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoExtractText));
        }

        private void buttonConvertWord_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoConvertWord));
        }

        /// <summary>
        /// Lets the user pick the source folder, starting at the current one if it exists. The
        /// choice goes through ValidFolderFor. An unusable path beeps and changes nothing. A new
        /// valid path is stored, marks the job modified and refreshes; LoadFolders changes the box
        /// text, TextChanged clears the cache, and all folders are checked again.
        /// </summary>
        private void DoBrowseSource()
        {
            SolidFolderBrowserDialog folderBrowser = new SolidFolderBrowserDialog(this);
            folderBrowser.ShowNewFolderButton = true;
            folderBrowser.Description = SharedResources.SourceFolder;
            if (Directory.Exists(processModel.SourceFolder))
            {
                folderBrowser.SelectedPath = processModel.SourceFolder;
            }

            if (folderBrowser.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            string validFolder = ValidFolderFor(folderBrowser.SelectedPath.Trim());
            if (!string.IsNullOrEmpty(validFolder))
            {
                if (processModel.SourceFolder != validFolder)
                {
                    processModel.SourceFolder = validFolder;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
            else
            {
                SystemSounds.Beep.Play();
            }
        }

        private void buttonBrowseSource_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoBrowseSource));
        }

        private void DoBrowseOutput()
        {
            // Same flow as DoBrowseSource, applied to the output folder.
            SolidFolderBrowserDialog folderBrowser = new SolidFolderBrowserDialog(this);
            folderBrowser.ShowNewFolderButton = true;
            folderBrowser.Description = SharedResources.OutputFolder;
            if (Directory.Exists(processModel.OutputFolder))
            {
                folderBrowser.SelectedPath = processModel.OutputFolder;
            }

            if (folderBrowser.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            string validFolder = ValidFolderFor(folderBrowser.SelectedPath.Trim());
            if (!string.IsNullOrEmpty(validFolder))
            {
                if (processModel.OutputFolder != validFolder)
                {
                    processModel.OutputFolder = validFolder;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
            else
            {
                SystemSounds.Beep.Play();
            }
        }

        private void buttonBrowseOutput_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoBrowseOutput));
        }

        private void DoBrowseError()
        {
            // Same flow as DoBrowseSource, applied to the error folder.
            SolidFolderBrowserDialog folderBrowser = new SolidFolderBrowserDialog(this);
            folderBrowser.ShowNewFolderButton = true;
            folderBrowser.Description = SharedResources.ErrorFolder;
            if (Directory.Exists(processModel.ErrorFolder))
            {
                folderBrowser.SelectedPath = processModel.ErrorFolder;
            }

            if (folderBrowser.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            string validFolder = ValidFolderFor(folderBrowser.SelectedPath.Trim());
            if (!string.IsNullOrEmpty(validFolder))
            {
                if (processModel.ErrorFolder != validFolder)
                {
                    processModel.ErrorFolder = validFolder;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
            else
            {
                SystemSounds.Beep.Play();
            }
        }

        /// <summary>
        /// Normalizes a folder path, or returns null if it cannot be used. Trailing separators of
        /// both kinds are stripped, but only when the path ends with the primary one. The folder
        /// must then exist and must not be a root. "C:\Data\" becomes "C:\Data" and is accepted,
        /// while "C:\" becomes "C:", whose DirectoryInfo has no Parent, and is rejected.
        /// </summary>
        private string ValidFolderFor(string path)
        {
            string result = path.Trim();
            if (result.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                result = result.TrimEnd(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
            }

            if (!string.IsNullOrEmpty(result) && Directory.Exists(result))
            {
                // The separator is appended so DirectoryInfo describes the folder itself. Its
                // Parent is null only for a root.
                var info = new DirectoryInfo(result + Path.DirectorySeparatorChar);
                if (info != null && info.Parent != null)
                {
                    return result;
                }
            }

            return null;
        }

        private void buttonBrowseError_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoBrowseError));
        }

        /// <summary>
        /// Runs when focus leaves the source box. A valid entry is normalized in the box and stored
        /// in the model if it differs. An invalid entry beeps, unless the box was blank, and the
        /// box is reset to the model's value. e.Cancel is never set, so focus always moves on.
        /// </summary>
        private void SourceFolderText_Validating(object sender, CancelEventArgs e)
        {
            string validFolder = ValidFolderFor(SourceFolderText.Text.Trim());
            if (!string.IsNullOrEmpty(validFolder))
            {
                if (validFolder != SourceFolderText.Text.Trim())
                {
                    SourceFolderText.CausesValidation = false;
                    SourceFolderText.Text = validFolder;
                    SourceFolderText.CausesValidation = true;
                }
                if (processModel.SourceFolder != validFolder)
                {
                    processModel.SourceFolder = validFolder;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
            else
            {
                if (SourceFolderText.Text.Trim().Length > 0)
                {
                    SystemSounds.Beep.Play();
                }

                SourceFolderText.CausesValidation = false;
                if (processModel.SourceFolder != null)
                {
                    SourceFolderText.Text = processModel.SourceFolder;
                }
                else
                {
                    SourceFolderText.Text = string.Empty;
                }
                SourceFolderText.CausesValidation = true;
            }
        }

        /// <summary>
        /// Same rules as SourceFolderText_Validating, applied to the output box and OutputFolder.
        /// </summary>
        private void OutputFolderText_Validating(object sender, CancelEventArgs e)
        {
            string validFolder = ValidFolderFor(OutputFolderText.Text.Trim());
            if (!string.IsNullOrEmpty(validFolder))
            {
                if (validFolder != OutputFolderText.Text.Trim())
                {
                    OutputFolderText.CausesValidation = false;
                    OutputFolderText.Text = validFolder;
                    OutputFolderText.CausesValidation = true;
                }
                if (processModel.OutputFolder != validFolder)
                {
                    processModel.OutputFolder = validFolder;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
            else
            {
                if (OutputFolderText.Text.Trim().Length > 0)
                {
                    SystemSounds.Beep.Play();
                }

                OutputFolderText.CausesValidation = false;
                if (processModel.OutputFolder != null)
                {
                    OutputFolderText.Text = processModel.OutputFolder;
                }
                else
                {
                    OutputFolderText.Text = string.Empty;
                }
                OutputFolderText.CausesValidation = true;
            }
        }

        /// <summary>
        /// Same rules as SourceFolderText_Validating, applied to the error box and ErrorFolder.
        /// </summary>
        private void ErrorFolderText_Validating(object sender, CancelEventArgs e)
        {
            string validFolder = ValidFolderFor(ErrorFolderText.Text.Trim());
            if (!string.IsNullOrEmpty(validFolder))
            {
                if (validFolder != ErrorFolderText.Text.Trim())
                {
                    ErrorFolderText.CausesValidation = false;
                    ErrorFolderText.Text = validFolder;
                    ErrorFolderText.CausesValidation = true;
                }
                if (processModel.ErrorFolder != validFolder)
                {
                    processModel.ErrorFolder = validFolder;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
            else
            {
                if (ErrorFolderText.Text.Trim().Length > 0)
                {
                    SystemSounds.Beep.Play();
                }

                ErrorFolderText.CausesValidation = false;
                if (processModel.ErrorFolder != null)
                {
                    ErrorFolderText.Text = processModel.ErrorFolder;
                }
                else
                {
                    ErrorFolderText.Text = string.Empty;
                }
                ErrorFolderText.CausesValidation = true;
            }
        }

        /// <summary>
        /// Starts the job. It insists the job be saved, shows the output-folder warning unless the
        /// user turned it off, then removes the Folders and Options pages and runs the queue. The
        /// play buttons are disabled and the form repainted first, so the click shows at once.
        /// </summary>
        private void DoPlay()
        {
            #region Offer save and warning

            if (OfferSave(true) == DialogResult.Cancel)
            {
                return;
            }

            // Offer explanation of destructive behavior
            if (OptionsStorage.Current.WarnOutputFolder)
            {
                var msgBox = new SolidMessageBox(this)
                {
                    Content = SharedResources.DeletedFolderWarning.Replace("{n}", Environment.NewLine),
                    Text = app.ProductName,
                    Buttons = MessageBoxButtons.OKCancel,
                    MessageIcon = MessageBoxIcon.Warning,
                    CheckBoxText = SharedResources.DontShowMeAgain,
                };
                var result = msgBox.Execute();
                // The don't-show-again choice is saved even when the user then cancels.
                if (msgBox.CheckBoxChecked)
                {
                    OptionsStorage.Current.WarnOutputFolder = false;
                    OptionsStorage.Current.IsModified = true;
                    OptionsStorage.Current.Save();
                }
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }

            #endregion

            // Disabled before the queue starts, so a second click cannot start it twice while the
            // form is busy.
            buttonPlay.Enabled = false;
            toolStripButtonPlay.Enabled = false;
            this.Update();
            // The folder and option controls cannot be edited during a run because their pages are
            // taken out of the tab control.
            tabControl1.TabPages.Remove(tabPageFolders);
            tabControl1.TabPages.Remove(tabPageOptions);
            tabControl1.SelectedTab = tabPageStatus;
            processQueue.Run();
            UpdateUI();
        }

        /// <summary>
        /// Stops the queue but keeps it, so Play can resume. UpdateUI then restores all three
        /// pages, since a single page remains and nothing runs, and Status is selected again.
        /// </summary>
        private void DoPause()
        {
            buttonPause.Enabled = false;
            toolStripButtonPause.Enabled = false;
            this.Update();
            WaitForStop(false);
            UpdateUI();
            tabControl1.SelectedTab = tabPageStatus;
        }

        private void toolStripButtonPlay_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoPlay));
        }

        private void toolStripButtonPause_Click(object sender, EventArgs e)
        {
            BeginInvoke(new MethodNoArguments(DoPause));
        }

        /// <summary>
        /// Looks up a resource string keyed by the enum name, such as "Flow". ResourceManager
        /// returns null when no such key exists.
        /// </summary>
        private string GetReconstructionModeName(SolidFramework.Converters.Plumbing.ReconstructionMode mode)
        {
            return SharedResources.ResourceManager.GetString(mode.ToString());
        }
        
        /// <summary>
        /// Turns an OCR code into a display name. "au" in any case gives the automatic label in
        /// angle brackets. "zt" and "zh" become the traditional and simplified Chinese culture
        /// names, and other codes go to CultureInfo as they are, which throws for an unknown code.
        /// The English name is used as a resource key; a resource "X (Y)" yields "(Y)", and with no
        /// resource the English name is returned.
        /// </summary>
        private string GetLanguageNameFromCode(string code)
        {
            // Try to convert to a real language
            if (code.ToLower() == "au")
            {                
                return "<" + SharedResources.OCRAutomatic + ">";
            }
            else
            {
                if (code.ToLower() == "zt")
                {
                    code = "zh-Hant";
                }
                else if (code.ToLower() == "zh")
                {
                    code = "zh-Hans";
                }
                var ci = new System.Globalization.CultureInfo(code, false);
                string name = ci.EnglishName;                
                string resource = SharedResources.ResourceManager.GetString(name);
                if (resource != null)
                {
                    int lbrace = resource.IndexOf("(");
                    if (lbrace != -1)
                    {
                        resource = resource.Substring(lbrace).Trim();
                    }
                    name = resource;
                }
                return name;                
            }
        }

        /// <summary>
        /// Replaces the list with one item per language the OCR library reports. The code is the
        /// value and a formatted name the display text, and SelectOCRCombo finds items by that
        /// code.
        /// </summary>
        private void LoadOCRCombo(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            foreach (string code in SolidFramework.Imaging.Ocr.Languages)
            {
                OcrComboItem entry = new OcrComboItem();
                entry.Code = code;
                entry.Name = string.Format(SharedResources.OCRInLanguage, GetLanguageNameFromCode(code));
                comboBox.Items.Add(entry);
            }

            comboBox.DisplayMember = "Name";
            comboBox.ValueMember = "Code";
        }

        /// <summary>
        /// Selects the first item whose code equals the given one exactly, with case mattering.
        /// With no match, the selection is left as it was. Every item must be an OcrComboItem.
        /// </summary>
        private void SelectOCRCombo(ComboBox comboBox, string code)
        {
            foreach (var item in comboBox.Items)
            {
                var castedItem = item as OcrComboItem;
                if (castedItem.Code == code)
                {            
                    comboBox.SelectedItem = item;
                    return;
                }
            }
        }

        /// <summary>
        /// Same search as SelectOCRCombo, matching on ValidationMode in a list of
        /// PdfAComplianceComboItem.
        /// </summary>
        private void SelectComplianceCombo(ComboBox comboBox, ValidationMode mode)
        {
            foreach (var item in comboBox.Items)
            {
                var castedItem = item as PdfAComplianceComboItem;
                if (castedItem.Mode == mode)
                {                    
                    comboBox.SelectedItem = item;
                    return;
                }
            }
        }
        
        private void SelectValidateCombo(ComboBox comboBox, ValidationMode mode)
        {
            foreach (var item in comboBox.Items)
            {
                var castedItem = item as PdfAComplianceComboItem;
                if (castedItem.Mode == mode)
                {
                    comboBox.SelectedItem = item;
                    return;
                }
            }
        }

        /// <summary>
        /// Shared by four of the seven language lists. A change stores the code once in the model,
        /// and the UpdateUI that follows moves the other lists to the same language.
        /// </summary>
        private void comboBoxOCRLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            var castedSender = sender as ComboBox;
            if (processModel != null && castedSender.SelectedItem != null &&
                processModel.OCRLanguage != (castedSender.SelectedItem as OcrComboItem).Code)
            {
                processModel.OCRLanguage = (castedSender.SelectedItem as OcrComboItem).Code;
                processModel.Modified = true;
                UpdateUI();
            }
        }

        /// <summary>
        /// Toggles the shared OCR flag from the PDF/A panel. UpdateUI then shows or hides that
        /// panel's language list and image group.
        /// </summary>
        private void checkBoxSearchableText_CheckedChanged(object sender, EventArgs e)
        {
            if (processModel != null && processModel.PDFASearchable != this.checkBoxSearchableText.Checked)
            {
                processModel.PDFASearchable = this.checkBoxSearchableText.Checked;
                processModel.Modified = true;
                UpdateUI();
            }
        }

        /// <summary>
        /// Stored as VerifyOnly. It switches the Status summary between fast verification and full
        /// validation.
        /// </summary>
        private void checkBoxVerifyOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (processModel != null && processModel.VerifyOnly != this.checkBoxVerifyOnly.Checked)
            {
                processModel.VerifyOnly = this.checkBoxVerifyOnly.Checked;
                processModel.Modified = true;
                UpdateUI();
            }
        }

        /// <summary>
        /// Writes the chosen level. UpdateUI then selects it in the validation list too, because
        /// both lists share PDFACompliance.
        /// </summary>
        private void comboBoxCompliance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (processModel != null && comboBoxCompliance.SelectedItem != null &&
                processModel.PDFACompliance != (this.comboBoxCompliance.SelectedItem as PdfAComplianceComboItem).Mode)
            {
                processModel.PDFACompliance = (this.comboBoxCompliance.SelectedItem as PdfAComplianceComboItem).Mode;
                processModel.Modified = true;
                UpdateUI();
            }
        }

        private void comboBoxValidateMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (processModel != null &&
                processModel.PDFACompliance != (this.comboBoxValidateMode.SelectedItem as PdfAComplianceComboItem).Mode)
            {
                processModel.PDFACompliance = (this.comboBoxValidateMode.SelectedItem as PdfAComplianceComboItem).Mode;
                processModel.Modified = true;
                UpdateUI();
            }
        }

        /// <summary>
        /// Uses Click rather than CheckedChanged, so UpdateUI setting Checked does not trigger it.
        /// Unchecking turns logging off and hides the box; checking it again does nothing here.
        /// </summary>
        private void checkBoxLoggingOn_Click(object sender, EventArgs e)
        {
            if (!checkBoxLoggingOn.Checked)
            {
                var app = App.Application.Instance;
                app.AppData.EnableLogging = false;
                app.UpdateLogging();
                checkBoxLoggingOn.Visible = false;
            }
        }

        /// <summary>
        /// Clears the queue's counters and the graph together, so both start from zero.
        /// </summary>
        private void buttonResetStats_Click(object sender, EventArgs e)
        {
            processQueue.ResetStatistics();

            this.StatsGraph.Reset();
        }

        /// <summary>
        /// Splits the list's client width among its columns in proportion to the numbers in their
        /// Tags. With tags 75 and 25 (total 100) and a 400-pixel width, the columns get 300 and 100
        /// pixels. A column whose Tag is null counts as 0, because Convert.ToInt32(null) returns 0.
        /// </summary>
        private void ResizeListView(ListView listView)
        {
            if (this.listViewResizing == 0)
            {
                // set the flag
                this.listViewResizing++;

                if (listView != null)
                {
                    // compute the width of the colums in the lists view
                    // from the ratios held in the column tags
                    float ratio;
                    float totalRatio = 0.0f;
                    for (int i = 0; i < listView.Columns.Count; i++)
                    {
                        totalRatio += Convert.ToInt32(listView.Columns[i].Tag);
                    }

                    for (int i = 0; i < listView.Columns.Count; i++)
                    {
                        ratio = Convert.ToInt32(listView.Columns[i].Tag) / totalRatio;
                        listView.Columns[i].Width = (int)(ratio * listView.ClientRectangle.Width);
                    }
                }

                // reset the flag
                this.listViewResizing--;
            }
        }

        /// <summary>
        /// Runs on every size change, so the column proportions hold as the window is resized.
        /// </summary>
        private void listViewStatistics_SizeChanged(object sender, EventArgs e)
        {
            this.ResizeListView(sender as ListView);
        }

        /// <summary>
        /// Maps list index 0, 1 and 2 to Text, Table and Flow. Any other index, such as -1, keeps
        /// the model's current mode.
        /// </summary>
        private void comboBoxReconstruction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (processModel != null)
            {
                SolidFramework.Converters.Plumbing.ReconstructionMode rconMode = processModel.ReconstructionMode;
                switch (this.comboBoxReconstruction.SelectedIndex)
                {
                    case 0:
                        rconMode = SolidFramework.Converters.Plumbing.ReconstructionMode.Text;
                        break;
                    case 1:
                        rconMode = SolidFramework.Converters.Plumbing.ReconstructionMode.Table;
                        break;
                    case 2:
                        rconMode = SolidFramework.Converters.Plumbing.ReconstructionMode.Flow;
                        break;
                }
                if (processModel.ReconstructionMode != rconMode)
                {
                    processModel.ReconstructionMode = rconMode;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Any change to a folder box, typed or loaded, drops the cached folder check.
        /// </summary>
        private void SourceFolderText_TextChanged(object sender, EventArgs e)
        {
            FoldersWereValidated = false;
        }

        private void OutputFolderText_TextChanged(object sender, EventArgs e)
        {
            FoldersWereValidated = false;
        }

        private void ErrorFolderText_TextChanged(object sender, EventArgs e)
        {
            FoldersWereValidated = false;
        }

        /// <summary>
        /// Shared by both None buttons. It sets PreserveScannedImages and clears the other three
        /// image flags, writing only when PreserveScannedImages is not already set.
        /// </summary>
        private void radioButtonNone_CheckedChanged(object sender, EventArgs e)
        {
            var castedSender = sender as RadioButton;
            if (processModel != null && castedSender.Checked && !processModel.PreserveScannedImages)
            {
                processModel.OptimizeSize = false;
                processModel.PreserveScannedImages = true;
                processModel.Gray = false;
                processModel.Mono = false;
                processModel.Modified = true;
                UpdateUI();
            }
        }

        /// <summary>
        /// Shared by both colour buttons. It sets OptimizeSize and clears the other flags, writing
        /// when OptimizeSize is off or PreserveScannedImages is still on.
        /// </summary>
        private void radioButtonOptimize_CheckedChanged(object sender, EventArgs e)
        {
            var castedSender = sender as RadioButton;
            if (processModel != null && castedSender.Checked && (!processModel.OptimizeSize || processModel.PreserveScannedImages))
            {
                processModel.OptimizeSize = true;
                processModel.PreserveScannedImages = false;
                processModel.Gray = false;
                processModel.Mono = false;
                processModel.Modified = true;
                UpdateUI();
            }
        }

        /// <summary>
        /// Shared by both Gray buttons. Gray becomes the only image flag set.
        /// </summary>
        private void radioButtonGray_CheckedChanged(object sender, EventArgs e)
        {
            var castedSender = sender as RadioButton;
            if (processModel != null && castedSender.Checked && !processModel.Gray)
            {
                processModel.OptimizeSize = false;
                processModel.PreserveScannedImages = false;
                processModel.Gray = true;
                processModel.Mono = false;
                processModel.Modified = true;
                UpdateUI();
            }
        }

        /// <summary>
        /// Shared by both Mono buttons. Mono becomes the only image flag set.
        /// </summary>
        private void radioButtonMono_CheckedChanged(object sender, EventArgs e)
        {
            var castedSender = sender as RadioButton;
            if (processModel != null && castedSender.Checked && !processModel.Mono)
            {
                processModel.OptimizeSize = false;
                processModel.PreserveScannedImages = false;
                processModel.Gray = false;
                processModel.Mono = true;
                processModel.Modified = true;
                UpdateUI();
            }
        }

        /// <summary>
        /// Each panel's OCR box writes the shared PDFASearchable flag but enables only its own
        /// panel's language list. UpdateUI then sets all six OCR boxes from the flag.
        /// </summary>
        private void checkBoxTextEnableOCR_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxTextEnableOCR.Checked)
            {
                if (processModel != null && !processModel.PDFASearchable)
                {
                    processModel.PDFASearchable = true;
                    processModel.Modified = true;
                    UpdateUI();
                }
                this.comboBoxOCRLanguage2.Enabled = true;
            }
            else
            {
                if (processModel != null && processModel.PDFASearchable)
                {
                    processModel.PDFASearchable = false;
                    processModel.Modified = true;
                    UpdateUI();
                }
                this.comboBoxOCRLanguage2.Enabled = false;
            }
        }

        /// <summary>
        /// Same as checkBoxTextEnableOCR_CheckedChanged for the Word panel and
        /// comboBoxOCRLanguage4.
        /// </summary>
        private void checkBoxWordEnableOCR_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxWordEnableOCR.Checked)
            {
                if (processModel != null && !processModel.PDFASearchable)
                {
                    processModel.PDFASearchable = true;
                    processModel.Modified = true;
                    UpdateUI();
                }
                this.comboBoxOCRLanguage4.Enabled = true;
            }
            else
            {
                if (processModel != null && processModel.PDFASearchable)
                {
                    processModel.PDFASearchable = false;
                    processModel.Modified = true;
                    UpdateUI();
                }
                this.comboBoxOCRLanguage4.Enabled = false;
            }
        }

        /// <summary>
        /// Same as checkBoxTextEnableOCR_CheckedChanged for the Excel panel and
        /// comboBoxOCRLanguage7.
        /// </summary>
        private void checkBoxExcelEnableOCR_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxExcelEnableOCR.Checked)
            {
                if (processModel != null && !processModel.PDFASearchable)
                {
                    processModel.PDFASearchable = true;
                    processModel.Modified = true;
                    UpdateUI();
                }
                this.comboBoxOCRLanguage7.Enabled = true;
            }
            else
            {
                if (processModel != null && processModel.PDFASearchable)
                {
                    processModel.PDFASearchable = false;
                    processModel.Modified = true;
                    UpdateUI();
                }
                this.comboBoxOCRLanguage7.Enabled = false;
            }
        }

        /// <summary>
        /// Stores the whole number from the spin box. The designer range limits it to 1 through
        /// 120.
        /// </summary>
        private void numericUpDownTimeout_ValueChanged(object sender, EventArgs e)
        {
            if (processModel != null && processModel.JobTimeout != (int)numericUpDownTimeout.Value)
            {
                processModel.JobTimeout = (int)numericUpDownTimeout.Value;
                processModel.Modified = true;
                UpdateUI();
            }
        }

        /// <summary>
        /// Index 0 is Word2003 and any other index Word2007.
        /// </summary>
        private void comboBoxWordFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (processModel != null)
            {
                SolidFramework.Converters.Plumbing.WordDocumentType wordDocType;
                if (this.comboBoxWordFormat.SelectedIndex == 0)
                {
                    wordDocType = SolidFramework.Converters.Plumbing.WordDocumentType.Word2003;
                }
                else
                {
                    wordDocType = SolidFramework.Converters.Plumbing.WordDocumentType.Word2007;
                }
                if (processModel.WordDocType != wordDocType)
                {
                    processModel.WordDocType = wordDocType;
                    processModel.Modified = true;
                }
            }
        }

        /// <summary>
        /// Same as checkBoxTextEnableOCR_CheckedChanged for the PowerPoint panel and
        /// comboBoxOCRLanguage5.
        /// </summary>
        private void checkBoxPowerPointOCR_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxPowerPointOCR.Checked)
            {
                if (processModel != null && !processModel.PDFASearchable)
                {
                    processModel.PDFASearchable = true;
                    processModel.Modified = true;
                    UpdateUI();
                }
                this.comboBoxOCRLanguage5.Enabled = true;
            }
            else
            {
                if (processModel != null && processModel.PDFASearchable)
                {
                    processModel.PDFASearchable = false;
                    processModel.Modified = true;
                    UpdateUI();
                }
                this.comboBoxOCRLanguage5.Enabled = false;
            }
        }

        /// <summary>
        /// Same as checkBoxTextEnableOCR_CheckedChanged for the HTML panel and
        /// comboBoxOCRLanguage6.
        /// </summary>
        private void checkBoxHtmlEnableOCR_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxHtmlEnableOCR.Checked)
            {
                if (processModel != null && !processModel.PDFASearchable)
                {
                    processModel.PDFASearchable = true;
                    processModel.Modified = true;
                    UpdateUI();
                }
                this.comboBoxOCRLanguage6.Enabled = true;
            }
            else
            {
                if (processModel != null && processModel.PDFASearchable)
                {
                    processModel.PDFASearchable = false;
                    processModel.Modified = true;
                    UpdateUI();
                }
                this.comboBoxOCRLanguage6.Enabled = false;
            }
        }

        /// <summary>
        /// Stores whether content outside tables is kept in the spreadsheet output.
        /// </summary>
        private void checkBoxConvertContextExcel_CheckedChanged(object sender, EventArgs e)
        {
            if (processModel != null)
            {
                bool keepNonTableContent = this.checkBoxConvertContextExcel.Checked;
                if (processModel.KeepNonTableContent != keepNonTableContent)
                {
                    processModel.KeepNonTableContent = this.checkBoxConvertContextExcel.Checked;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        private void checkBoxCombineTablesExcel_CheckedChanged(object sender, EventArgs e)
        {
            if (processModel != null)
            {
                bool combineTables = this.checkBoxCombineTablesExcel.Checked;
                if (processModel.CombineTables != combineTables)
                {
                    processModel.CombineTables = this.checkBoxCombineTablesExcel.Checked;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        private void checkBoxDetectDelimitersExcel_CheckedChanged(object sender, EventArgs e)
        {
            if (processModel != null)
            {
                bool detectDelimiters = this.checkBoxDetectDelimitersExcel.Checked;
                if (processModel.AutoDetectDelimeters != detectDelimiters)
                {
                    processModel.AutoDetectDelimeters = this.checkBoxDetectDelimitersExcel.Checked;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Index 1 is Comma and 2 is Period. Index 0 and any other value, including -1, become
        /// None, the reverse of the mapping in UpdateUI.
        /// </summary>
        private void comboBoxExcelThousands_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (processModel != null)
            {
                SolidFramework.Converters.Plumbing.ThousandsSeparator thousands;
                switch (this.comboBoxExcelThousands.SelectedIndex)
                {
                    default:
                    case 0:
                        thousands = SolidFramework.Converters.Plumbing.ThousandsSeparator.None;
                        break;
                    case 1:
                        thousands = SolidFramework.Converters.Plumbing.ThousandsSeparator.Comma;
                        break;
                    case 2:
                        thousands = SolidFramework.Converters.Plumbing.ThousandsSeparator.Period;
                        break;
                }
                if (processModel.ExcelThousandsSeperator != thousands)
                {
                    processModel.ExcelThousandsSeperator = thousands;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Index 0 is Comma, and any other index, including -1, becomes Period.
        /// </summary>
        private void comboBoxExcelDecimal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (processModel != null)
            {
                SolidFramework.Converters.Plumbing.DecimalSeparator separator;
                switch (this.comboBoxExcelDecimal.SelectedIndex)
                {
                    case 0:
                        separator = SolidFramework.Converters.Plumbing.DecimalSeparator.Comma;
                        break;
                    default:
                    case 1:
                        separator = SolidFramework.Converters.Plumbing.DecimalSeparator.Period;
                        break;
                }
                if (processModel.ExcelDecimalSeperator != separator)
                {
                    processModel.ExcelDecimalSeperator = separator;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }
        
        /// <summary>
        /// Fires when the Windows button is checked and when it is unchecked, so switching to Unix
        /// also lands here with Checked false and stores false.
        /// </summary>
        private void radioButtonWindowsTerm_CheckedChanged(object sender, EventArgs e)
        {
            if (processModel != null)
            {
                bool windowsTerm = this.radioButtonWindowsTerm.Checked;
                if (processModel.WindowsTerminator != windowsTerm)
                {
                    processModel.WindowsTerminator = windowsTerm;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Stores the code page number of the selected EncodingComboItem.
        /// </summary>
        private void comboBoxTextEncoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (processModel != null)
            {
                int encoding = (this.comboBoxTextEncoding.SelectedItem as EncodingComboItem).Encoding.CodePage;
                if (processModel.TextEncoding != encoding)
                {
                    processModel.TextEncoding = encoding;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }
        
        /// <summary>
        /// Negates the check box, because checked means images are removed.
        /// </summary>
        private void checkBoxHtmlRemoveImages_CheckedChanged(object sender, EventArgs e)
        {
            if (processModel != null)
            {
                bool htmlIncludeImages = !this.checkBoxHtmlRemoveImages.Checked;
                if (processModel.HtmlIncludeImages != htmlIncludeImages)
                {
                    processModel.HtmlIncludeImages = htmlIncludeImages;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Stores the raw list index. UpdateUI assigns it back as SelectedIndex.
        /// </summary>
        private void comboBoxHtmlImageFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (processModel != null)
            {
                int format = this.comboBoxHtmlImageFormat.SelectedIndex;
                if (processModel.HtmlImageFormat != format)
                {
                    processModel.HtmlImageFormat = format;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }
        
        /// <summary>
        /// Shared by the three layout buttons and skipped during UpdateUI. It picks None, Inline or
        /// Multiple from whichever button is checked. On a real change it also resets the basis to
        /// Pages, so the Pages option shows after a layout switch. Both buttons in a switch raise
        /// the event, and a call that finds the model already matching writes nothing.
        /// </summary>
        private void radioButtonHtmlSplitting_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bDoingRefresh && processModel != null)
            {
                SolidFramework.Converters.HtmlNavigation htmlNav;
                if (this.radioButtonHtmlSingleNoNav.Checked)
                {
                    htmlNav = SolidFramework.Converters.HtmlNavigation.None;
                }
                else if (this.radioButtonHtmlSingleWithNav.Checked)
                {
                    htmlNav = SolidFramework.Converters.HtmlNavigation.Inline;
                }
                else
                {
                    htmlNav = SolidFramework.Converters.HtmlNavigation.Multiple;
                }                
                if (processModel.HtmlNavigationSplitting != htmlNav)
                {
                    processModel.HtmlNavigationUsing = SolidFramework.Converters.HtmlSplittingUsing.Pages;
                    processModel.HtmlNavigationSplitting = htmlNav;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Builds a flag set from the three Inline boxes; Pages and Headings checked gives
        /// Pages|Headings. Unchecking the last box sends the layout back to None with Pages stored
        /// as the basis, and UpdateUI then checks the plain single-file button.
        /// </summary>
        private void checkBoxHtmlSplitUsing_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bDoingRefresh && processModel != null)
            {
                SolidFramework.Converters.HtmlSplittingUsing htmlNavUsing = SolidFramework.Converters.HtmlSplittingUsing.None;
                if (this.checkBoxHtmlSinglePages.Checked)
                {
                    htmlNavUsing = htmlNavUsing | SolidFramework.Converters.HtmlSplittingUsing.Pages;
                }
                if (this.checkBoxHtmlSingleBookmarks.Checked)
                {
                    htmlNavUsing = htmlNavUsing | SolidFramework.Converters.HtmlSplittingUsing.Bookmarks;
                }
                if (this.checkBoxHtmlSingleHeadings.Checked)
                {
                    htmlNavUsing = htmlNavUsing | SolidFramework.Converters.HtmlSplittingUsing.Headings;
                }
                if (processModel.HtmlNavigationUsing != htmlNavUsing)
                {
                    if (htmlNavUsing == SolidFramework.Converters.HtmlSplittingUsing.None)
                    {
                        // Goes back to no nav option
                        processModel.HtmlNavigationSplitting = SolidFramework.Converters.HtmlNavigation.None;
                        processModel.HtmlNavigationUsing = SolidFramework.Converters.HtmlSplittingUsing.Pages;
                    }
                    else
                    {
                        processModel.HtmlNavigationUsing = htmlNavUsing;
                    }
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Pages unless Bookmarks or Headings is checked. It is a single value because the
        /// multi-file choices are exclusive.
        /// </summary>
        private void radioButtonHtmlMultiNav_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bDoingRefresh && processModel != null)
            {
                SolidFramework.Converters.HtmlSplittingUsing htmlNavUsing = SolidFramework.Converters.HtmlSplittingUsing.Pages;
                if (this.radioButtonHtmlMultiBookmarks.Checked)
                {
                    htmlNavUsing = SolidFramework.Converters.HtmlSplittingUsing.Bookmarks;
                }
                else if (this.radioButtonHtmlMultiHeadings.Checked)
                {
                    htmlNavUsing = SolidFramework.Converters.HtmlSplittingUsing.Headings;
                }
                if (processModel.HtmlNavigationUsing != htmlNavUsing)
                {
                    processModel.HtmlNavigationUsing = htmlNavUsing;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Stores whether searchable-PDF output is tagged. Skipped during UpdateUI.
        /// </summary>
        private void checkBoxSearchTag_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bDoingRefresh && processModel != null)
            {
                bool searchTag = this.checkBoxSearchTag.Checked;
                if (processModel.SearchableTagged != searchTag)
                {
                    processModel.SearchableTagged = searchTag;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Stores whether PDF/A output is tagged. Skipped during UpdateUI.
        /// </summary>
        private void checkBoxPDFATagged_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bDoingRefresh && processModel != null)
            {
                bool pdfATagged = this.checkBoxPDFATagged.Checked;
                if (processModel.PDFATagged != pdfATagged)
                {
                    processModel.PDFATagged = pdfATagged;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Stores whether fonts are embedded in PowerPoint output. Skipped during UpdateUI.
        /// </summary>
        private void checkBoxPowerPointEmbedFonts_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.bDoingRefresh && processModel != null)
            {
                bool embedFonts = this.checkBoxPowerPointEmbedFonts.Checked;
                if (processModel.PowerPointEmbedFonts != embedFonts)
                {
                    processModel.PowerPointEmbedFonts = embedFonts;
                    processModel.Modified = true;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Signature of the parameterless calls handed to BeginInvoke throughout the form.
        /// </summary>
        public delegate void MethodNoArguments();
    }
}
