/*
 * Checks that a macro file replayed at startup drives the main window. Replay writes the Click and
 * Text lines to a temp file, points the static MacroEngine at it and opens the window through
 * FormDriver. Each test then waits for MacroEngine.Instance.Replaying to turn false before it
 * reads the form's private fields. The static flags are set before Open and reset right after it,
 * because they outlive the test.
 */
using System.IO;
using System.Windows.Forms;
using BelsaTra.App;
using BelsaTra.Program;
using Xunit;

namespace Commander.Tests
{
    /// <summary>
    /// Replays .sdam files on the main window as a .sdam argument starts it.
    /// </summary>
    public class MacroTests
    {
        private static BatchMainForm Replay(params string[] lines)
        {
            // A random name under the shared temp folder keeps each test's macro file apart from
            // the others.
            string path = Path.Combine(Path.GetTempPath(), "CommanderTests", Path.GetRandomFileName() + ".sdam");
            File.WriteAllLines(path, lines);
            MacroEngine.IsActive = true;
            MacroEngine.AutoExec = path;
            try
            {
                return FormDriver.Open();
            }
            finally
            {
                // The reset sits in finally, so it also runs when Open throws and no later test
                // opens the window with a macro still set.
                MacroEngine.IsActive = false;
                MacroEngine.AutoExec = null;
            }
        }

        [Fact]
        public void AMacroSetsUpTheProcessAndItsFoldersAgain()
        {
            ProcessModel folders = TestFiles.Model(ProcessType.ExtractText);
            BatchMainForm form = Replay(
                "Click buttonExtractText",
                "Text SourceFolderText " + folders.SourceFolder,
                "Text OutputFolderText " + folders.OutputFolder,
                "Text ErrorFolderText " + folders.ErrorFolder,
                "Click radioButtonUnixTerm");
            try
            {
                // Replay may still be running when Open returns, so the window is read only after
                // the engine reports it has stopped, within 30 seconds.
                Assert.True(TestFiles.WaitFor(() => !MacroEngine.Instance.Replaying, 30));
                ProcessModel model = FormDriver.Find<ProcessModel>(form, "processModel");
                Assert.Equal(ProcessType.ExtractText, model.ProcessType);
                Assert.Equal(folders.ErrorFolder, model.ErrorFolder);
                Assert.False(model.WindowsTerminator);
                Assert.True(FormDriver.Find<Button>(form, "buttonPlay").Enabled);
            }
            finally
            {
                FormDriver.Close(form);
            }
        }

        [Fact]
        public void ALineNamingNoControlStopsTheReplayWithAMessage()
        {
            ProcessModel folders = TestFiles.Model(ProcessType.ExtractText);
            int messages = 0;
            var closer = new Timer { Interval = 200 };
            // The timer closes each message box as it comes up and counts it; a box left open
            // would block the test thread.
            closer.Tick += (sender, e) => messages += FormDriver.CloseMessageBoxes();
            closer.Start();
            BatchMainForm form = Replay(
                "Click buttonExtractText",
                "Click nosuch",
                "Text SourceFolderText " + folders.SourceFolder);
            try
            {
                Assert.True(TestFiles.WaitFor(() => !MacroEngine.Instance.Replaying, 30));
                // Exactly one message means the unknown control stopped the replay once. The model
                // keeps the process type from the line before, and the source box stays empty
                // because the line after it never ran.
                Assert.Equal(1, messages);
                Assert.Equal(ProcessType.ExtractText, FormDriver.Find<ProcessModel>(form, "processModel").ProcessType);
                Assert.Equal(string.Empty, FormDriver.Find<TextBox>(form, "SourceFolderText").Text);
            }
            finally
            {
                closer.Dispose();
                FormDriver.Close(form);
            }
        }
    }
}
