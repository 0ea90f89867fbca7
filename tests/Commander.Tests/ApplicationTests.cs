/*
 * Runs three xUnit checks against the shared Application singleton and stored settings: that a run
 * is a trial that leaves a watermark file and hands on the trial text mark, that the options
 * dialog saves settings and returns 1 only when the language changes, and that logging follows its
 * switch. The second and third tests change shared state (options, window placement, the logging
 * switch) and put it back in finally blocks, because the singleton and the stored settings outlive
 * any one test.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelsaTra.App;
using BelsaTra.Program;
using SolidFramework.Plumbing;
using Xunit;
using Application = BelsaTra.App.Application;

namespace Commander.Tests
{
    public class ApplicationTests
    {
        [Fact]
        public void ARunIsATrialThatWritesTheWatermarkFileAndHandsOnTheTextMark()
        {
            Application app = Application.Instance;
            var queue = new ProcessQueue(TestFiles.Model(ProcessType.ConvertToPDFA), app, null);
            try
            {
                // The watermark file is checked right after VerifyUser refuses the run.
                Assert.False(app.VerifyUser());
                Assert.True(File.Exists(Path.Combine(app.UserPath, "SolidDefault_TrialMark")));
                Assert.StartsWith("This is a limited TRIAL version", queue.GetTrialTextWatermark().Text);
            }
            finally
            {
                // Closing in finally means a failed assertion still closes the queue.
                queue.Close();
            }
        }

        [Fact]
        public void OptionsOkSavesTheSettingsAndAsksForARestartOnlyWhenTheLanguageChanges()
        {
            OptionsStorage options = OptionsStorage.Current;
            Rectangle placement = AppDataStorage.Current.AppPlacement;
            // An unknown code that the first OK must turn back into AutomaticLanguage.
            options.LanguageCode = "**";
            BatchMainForm form = FormDriver.Open();
            try
            {
                // This is set before OK, so the Load below shows that OK also saved the window
                // placement.
                AppDataStorage.Current.AppPlacement = new Rectangle(10, 20, 640, 480);
                Assert.Equal(0, FormDriver.Options(form, dialog => FormDriver.Find<CheckBox>(dialog, "checkBoxWarnOutputFolder").Checked = false));
                Assert.True(form.Visible);
                OptionsStorage next = OptionsStorage.Load();
                Assert.Equal(OptionsStorage.AutomaticLanguage, next.LanguageCode);
                Assert.False(next.WarnOutputFolder);
                // The OCR language was never set here, so "au" (automatic detection) is the saved
                // default.
                Assert.Equal("au", next.OcrLanguageID);
                Assert.Equal(new Rectangle(10, 20, 640, 480), AppDataStorage.Load().AppPlacement);

                CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
                Application.Instance.SetupApplicationLanguage();
                // With the language left automatic, setting up the language must keep the current
                // UI culture.
                Assert.Equal(culture, Thread.CurrentThread.CurrentUICulture);

                // Choosing the first real language entry gives 1 and "en", and the main form is no
                // longer visible.
                Assert.Equal(1, FormDriver.Options(form, dialog => FormDriver.Find<ComboBox>(dialog, "comboBoxLanguage").SelectedIndex = 1));
                Assert.Equal("en", OptionsStorage.Load().LanguageCode);
                Assert.False(form.Visible);
            }
            finally
            {
                // The window closed for the language change; later windows must not restart.
                typeof(BatchMainForm).GetField("bNeedRestart", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
                // The original options and placement are restored and saved so that later tests
                // start from the usual settings.
                options.LanguageCode = OptionsStorage.AutomaticLanguage;
                options.WarnOutputFolder = true;
                options.Save();
                AppDataStorage.Current.AppPlacement = placement;
                FormDriver.Close(form);
            }
        }

        [Fact]
        public void LoggingWritesOnlyWhileItIsSwitchedOn()
        {
            Application app = Application.Instance;
            string log = Path.Combine(app.UserPath, "Commander.log");
            // Fresh GUIDs cannot already be in the log from earlier runs, so a match can only come
            // from this test.
            string on = Guid.NewGuid().ToString();
            string off = Guid.NewGuid().ToString();
            try
            {
                app.AppData.EnableLogging = true;
                app.UpdateLogging();
                Logging.Instance.WriteLine(on);
                app.AppData.EnableLogging = false;
                app.UpdateLogging();
                Logging.Instance.WriteLine(off);
            }
            finally
            {
                // Logging is switched off again even if a step above throws, so later tests do not
                // write to the log.
                app.AppData.EnableLogging = false;
                app.UpdateLogging();
            }

            // The log is read only after logging is off, and it must hold the first marker but not
            // the second.
            string text = File.ReadAllText(log);
            Assert.Contains(on, text);
            Assert.DoesNotContain(off, text);
        }
    }
}
