using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelsaTra.App;
using BelsaTra.Program;

namespace Commander.Tests
{
    /// <summary>
    /// Drives BatchMainForm under Xvfb as a user would: controls are found by name and clicked,
    /// and the message loop is pumped so deferred handlers run.
    /// </summary>
    internal static class FormDriver
    {
        /// <summary>Opens the main window and presses Continue on its splash screen.</summary>
        public static BatchMainForm Open(params string[] args)
        {
            var form = new BatchMainForm(args);
            form.Show();
            Splash splash = System.Windows.Forms.Application.OpenForms.OfType<Splash>().Single();
            Find<Button>(splash, "buttonContinue").PerformClick();
            TestFiles.WaitFor(() => form.Enabled, 10);
            return form;
        }

        public static T Find<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Types into a box and leaves it, so its Validating handler runs.</summary>
        public static void Type(BatchMainForm form, string box, string text)
        {
            Find<TextBox>(form, box).Text = text;
            form.ValidateChildren();
            TestFiles.Pump();
        }

        /// <summary>Stops a running process and closes the window without the save prompt.</summary>
        public static void Close(BatchMainForm form)
        {
            ProcessQueue queue = Find<ProcessQueue>(form, "processQueue");
            if (queue != null)
                queue.Close();
            form.Dispose();
        }
    }
}
