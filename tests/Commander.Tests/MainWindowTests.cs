/*
 * Drives the main window as a user would, through folder checks, startup from a saved .sdap file,
 * and Play and Pause. Each test builds a ProcessModel over fresh folders, opens the form through
 * FormDriver and acts on named controls. It then checks the error labels, the status label and the
 * tab pages. Expected texts come from SharedResources format strings filled with the group box
 * captions read at run time. Every test ends with FormDriver.Close in finally, which stops a
 * running queue and disposes the window without its save prompt.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelsaTra.App;
using BelsaTra.Program;
using SolidFramework.Converters.Plumbing;
using Xunit;

namespace Commander.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// A refusal counts only if its label is shown and its text matches exactly.
        /// </summary>
        private static void AssertRefusal(BatchMainForm form, string label, string expected)
        {
            Label error = FormDriver.Find<Label>(form, label);
            Assert.True(error.Visible);
            Assert.Equal(expected, error.Text);
        }

        [Fact]
        public void EachFolderRefusalShowsItsMessageAndValidFoldersEnablePlay()
        {
            ProcessModel folders = TestFiles.Model(ProcessType.ExtractText);
            BatchMainForm form = FormDriver.Open();
            try
            {
                // Choosing a process type moves the window to the Folders tab and flags the still
                // empty source folder at once.
                FormDriver.Find<Button>(form, "buttonExtractText").PerformClick();
                TestFiles.Pump();
                string source = FormDriver.Find<GroupBox>(form, "SourceFolder").Text;
                string output = FormDriver.Find<GroupBox>(form, "OutputFolder").Text;
                string error = FormDriver.Find<GroupBox>(form, "ErrorFolder").Text;
                Assert.Same(FormDriver.Find<TabPage>(form, "tabPageFolders"), FormDriver.Find<TabControl>(form, "tabControl1").SelectedTab);
                AssertRefusal(form, "SourceFolderError", string.Format(SharedResources.FolderMustBeSet, source));

                // Under Linux, /sys/kernel is a sysfs directory that exists but cannot be written,
                // so the read-only check rejects it.
                FormDriver.Type(form, "SourceFolderText", "/sys/kernel");
                AssertRefusal(form, "SourceFolderError", string.Format(SharedResources.FolderMustNotBeReadonly, source, "/sys/kernel"));

                FormDriver.Type(form, "SourceFolderText", folders.SourceFolder);
                // The output folder is set to the same path as the source, which gives the
                // same-folder refusal.
                FormDriver.Type(form, "OutputFolderText", folders.SourceFolder);
                AssertRefusal(form, "OutputFolderError", string.Format(SharedResources.FolderMustNotBeSame, output, source));

                FormDriver.Type(form, "OutputFolderText", folders.OutputFolder);
                // The error folder is created inside the output folder, so it is refused as lying
                // under it.
                FormDriver.Type(form, "ErrorFolderText", Directory.CreateDirectory(Path.Combine(folders.OutputFolder, "errors")).FullName);
                AssertRefusal(form, "ErrorFolderError", string.Format(SharedResources.FolderMustNotBeUnder, error, output));
                // Play stays off while any folder refusal stands.
                Assert.False(FormDriver.Find<Button>(form, "buttonPlay").Enabled);

                FormDriver.Type(form, "ErrorFolderText", folders.ErrorFolder);
                Assert.False(FormDriver.Find<Label>(form, "ErrorFolderError").Visible);
                Assert.True(FormDriver.Find<Button>(form, "buttonPlay").Enabled);

                // Closing with unsaved changes asks first; Cancel keeps the window
                int prompts = 0;
                // form.Close blocks inside the modal save prompt until the timer closes it. The
                // using then disposes the timer.
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (sender, e) => prompts += FormDriver.CloseMessageBoxes();
                    timer.Start();
                    form.Close();
                }
                Assert.Equal(1, prompts);
                Assert.False(form.IsDisposed);
            }
            finally
            {
                FormDriver.Close(form);
            }
        }

        [Fact]
        public void ASdapArgumentRunsAtOnceOrOpensTheFoldersThatAreMissing()
        {
            ProcessModel model = TestFiles.Model(ProcessType.ExtractText);
            // Several saved options are set here, so the reloaded model and the checkboxes can be
            // compared with them.
            model.JobTimeout = 5;
            model.WordDocType = WordDocumentType.Word2007;
            model.ExcelThousandsSeperator = ThousandsSeparator.Comma;
            model.ExcelDecimalSeperator = DecimalSeparator.Comma;
            model.KeepNonTableContent = model.PowerPointEmbedFonts = true;
            model.PDFASearchable = false;
            model.Save();
            BatchMainForm form = FormDriver.Open(model.Path);
            try
            {
                // When every folder in a .sdap argument is valid, processing starts with no user
                // action.
                Assert.Equal(SharedResources.ProcessRunning, form.labelFileWatcherStatus.Text);
                // The window shows the saved options and leaves them as they were
                ProcessModel loaded = FormDriver.Find<ProcessModel>(form, "processModel");
                Assert.False(loaded.Modified);
                Assert.Equal(new object[] { 5, ThousandsSeparator.Comma, DecimalSeparator.Comma }, new object[] { loaded.JobTimeout, loaded.ExcelThousandsSeperator, loaded.ExcelDecimalSeperator });
                // The first two boxes follow KeepNonTableContent and PowerPointEmbedFonts, both
                // set true. The three OCR boxes are expected unchecked, with PDFASearchable saved
                // as false.
                Assert.Equal(new[] { true, true, false, false, false }, new[] { "checkBoxConvertContextExcel", "checkBoxPowerPointEmbedFonts", "checkBoxExcelEnableOCR", "checkBoxPowerPointOCR", "checkBoxHtmlEnableOCR" }.Select(name => FormDriver.Find<CheckBox>(form, name).Checked));
                // A file dropped into the source folder after startup is converted, which shows
                // the folder is being watched.
                TestFiles.Pdf(Path.Combine(model.SourceFolder, "dropped.pdf"), "Dropped while running");
                Assert.True(TestFiles.WaitFor(() => File.Exists(Path.Combine(model.OutputFolder, "dropped.txt"))));
            }
            finally
            {
                FormDriver.Close(form);
            }

            // With the error folder gone, the same file no longer starts processing. It opens the
            // Folders tab with a must-exist refusal instead.
            Directory.Delete(model.ErrorFolder);
            form = FormDriver.Open(model.Path);
            try
            {
                Assert.NotEqual(SharedResources.ProcessRunning, form.labelFileWatcherStatus.Text);
                Assert.Same(FormDriver.Find<TabPage>(form, "tabPageFolders"), FormDriver.Find<TabControl>(form, "tabControl1").SelectedTab);
                string error = FormDriver.Find<GroupBox>(form, "ErrorFolder").Text;
                AssertRefusal(form, "ErrorFolderError", string.Format(SharedResources.FolderMustExist, error, model.ErrorFolder));
            }
            finally
            {
                FormDriver.Close(form);
            }
        }

        [Fact]
        public void PlayShowsTheStatusPageAloneWhileRunningAndPauseBringsTheOthersBack()
        {
            ProcessModel model = TestFiles.Model(ProcessType.ExtractText);
            model.Save();
            // The output-folder warning is turned off for this test. OptionsStorage.Current
            // outlives the test, so finally turns it back on.
            OptionsStorage.Current.WarnOutputFolder = false;
            BatchMainForm form = FormDriver.Open(model.Path);
            try
            {
                TabControl tabs = FormDriver.Find<TabControl>(form, "tabControl1");
                TabPage status = FormDriver.Find<TabPage>(form, "tabPageStatus");
                FormDriver.Find<Button>(form, "buttonPause").PerformClick();
                TestFiles.Pump();
                Assert.Equal(SharedResources.ProcessPaused, form.labelFileWatcherStatus.Text);
                // While paused, all three tab pages are back and the status page stays selected.
                Assert.Equal(3, tabs.TabPages.Count);
                Assert.Same(status, tabs.SelectedTab);

                // Modified is cleared before Play, so the model counts as saved.
                FormDriver.Find<ProcessModel>(form, "processModel").Modified = false;
                FormDriver.Find<Button>(form, "buttonPlay").PerformClick();
                TestFiles.Pump(2000);
                Assert.Equal(SharedResources.ProcessRunning, form.labelFileWatcherStatus.Text);
                // While running, the status page is the only tab left.
                Assert.Equal(new[] { status }, tabs.TabPages.Cast<TabPage>());
            }
            finally
            {
                OptionsStorage.Current.WarnOutputFolder = true;
                FormDriver.Close(form);
            }
        }
    }
}
