using System;
using System.Drawing;
using System.IO;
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
                Assert.False(app.VerifyUser());
                Assert.True(File.Exists(Path.Combine(app.UserPath, "SolidDefault_TrialMark")));
                Assert.StartsWith("This is a limited TRIAL version", queue.GetTrialTextWatermark().Text);
            }
            finally
            {
                queue.Close();
            }
        }

        [Fact]
        public void SettingsWrittenNowAreReadAtTheNextStart()
        {
            OptionsStorage options = OptionsStorage.Current;
            Rectangle placement = AppDataStorage.Current.AppPlacement;
            try
            {
                options.LanguageCode = "en";
                options.WarnOutputFolder = false;
                options.Save();
                AppDataStorage.Current.AppPlacement = new Rectangle(10, 20, 640, 480);

                OptionsStorage next = OptionsStorage.Load();
                Assert.Equal("en", next.LanguageCode);
                Assert.False(next.WarnOutputFolder);
                Assert.Equal("au", next.OcrLanguageID);
                Assert.Equal(new Rectangle(10, 20, 640, 480), AppDataStorage.Load().AppPlacement);
            }
            finally
            {
                options.LanguageCode = "**";
                options.WarnOutputFolder = true;
                options.Save();
                AppDataStorage.Current.AppPlacement = placement;
            }
        }

        [Fact]
        public void LoggingWritesOnlyWhileItIsSwitchedOn()
        {
            Application app = Application.Instance;
            string log = Path.Combine(app.UserPath, "Commander.log");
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
                app.AppData.EnableLogging = false;
                app.UpdateLogging();
            }

            string text = File.ReadAllText(log);
            Assert.Contains(on, text);
            Assert.DoesNotContain(off, text);
        }
    }
}
