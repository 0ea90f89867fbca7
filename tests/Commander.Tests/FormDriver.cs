using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelsaTra.App;
using BelsaTra.App.Options;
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

        /// <summary>
        /// Opens Tools > Options, lets change set the dialog and presses OK; returns how many
        /// message boxes came up then, each closed.
        /// </summary>
        public static int Options(BatchMainForm form, Action<OptionsForm> change)
        {
            int messages = 0;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                OptionsForm options = System.Windows.Forms.Application.OpenForms.OfType<OptionsForm>().FirstOrDefault();
                if (options != null && options.DialogResult == DialogResult.None)
                {
                    change(options);
                    Find<Button>(options, "buttonOK").PerformClick();
                }
                messages += CloseMessageBoxes();
            };
            timer.Start();
            Find<ToolStripMenuItem>(form, "optionsToolStripMenuItem").PerformClick();
            TestFiles.Pump(3000);
            timer.Dispose();
            return messages;
        }

        /// <summary>Closes every open message box; returns how many there were.</summary>
        public static int CloseMessageBoxes()
        {
            var boxes = System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList();
            foreach (Form box in boxes)
                box.Close();
            return boxes.Count;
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
