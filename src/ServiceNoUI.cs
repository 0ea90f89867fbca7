/*
 * Runs a processing job without a window. It refreshes logging, asks the licence for batch
 * permission and, when logging is enabled, writes support details to the log. It then loads a
 * process model from the given path into a ProcessQueue, starts it, and polls every ten seconds
 * until the queue stops running. An exception raised while polling is logged, and the method
 * returns.
 */
using System;
using System.Text;
using System.Threading;
using BelsaTra.App;
using SolidFramework.Plumbing;
using SolidFramework;
using BelsaTra.Program;

namespace BelsaTra.Program
{
    class ServiceNoUI
    {
        public static void DoService(ref Application app, ref Capabilities capabilities, string sdamFilePath)
        {
            app.UpdateLogging();

            SolidApplication solidApp = capabilities.SolidApplication;

            License.Allows(LicensePermissions.Batch);

            if (app.AppData.EnableLogging)
            {
                // Splits the support text on '\n' so each line can be trimmed and indented under
                // the heading.
                var supportLines = new Support(ref app, false, capabilities).SupportText.ToString().Split('\n');
                var logMessage = new StringBuilder();
                logMessage.AppendLine("Support Info:");
                foreach (var line in supportLines)
                {
                    logMessage.AppendLine("                  " + line.Trim());
                }
                logMessage.AppendLine();
                var message = logMessage.ToString();
                // AppendLine adds Environment.NewLine, which is "\r\n" on Windows; this
                // replacement leaves the logged text with "\n" endings only.
                message = message.Replace("\r\n", "\n");

                Logging.Instance.WriteLine(message);
            }

            ProcessQueue p = new ProcessQueue(ProcessModel.Load(sdamFilePath), app, null);
            p.Run();

            try
            {
                // Blocks the calling thread; Run starts the queue, and this loop only waits for
                // Running to turn false.
                while (p.Running)
                {
                    System.Threading.Thread.Sleep(10 * 1000);
                }
            }
            catch (Exception e)
            {
                Logging.Instance.WriteLine(String.Format("Commander caught exception: {0} - closing", e.Message));
            }
        }
    }
}
