/*
 * Builds a plain-text support report for its own window. The constructor reads the product,
 * version, platform, culture, user path, logging flag and Capabilities values once. Both the
 * window text and the Copy button use that stored StringBuilder.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace BelsaTra.App
{
    /// <summary>
    /// Support information: one "Name: value" line each. The text is complete when the
    /// constructor returns; ShowSupport puts it in the window.
    /// </summary>
    public partial class Support : Form
    {
        public Support(ref Application app, bool standalone, Capabilities capabilities)
        {
            InitializeComponent();
            ShowInTaskbar = standalone;
            Text = app.ProductName + " Support";

            var text = new StringBuilder();
            text.AppendLine("Product: " + app.ProductName);
            text.AppendLine("Version: " + Assembly.GetExecutingAssembly().GetName().Version);
            text.AppendLine("Operating system: " + Environment.OSVersion);
            text.AppendLine("Runtime: " + Environment.Version);
            // Type.GetType finds Mono.Runtime only when running on Mono; its GetDisplayName is
            // static and may be non-public, hence both binding flags.
            Type mono = Type.GetType("Mono.Runtime");
            if (mono != null)
            {
                MethodInfo displayName = mono.GetMethod("GetDisplayName", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                if (displayName != null)
                {
                    text.AppendLine("Mono: " + displayName.Invoke(null, null));
                }
            }
            // The invariant culture has an empty Name, so it is printed as "invariant".
            text.AppendLine("UI culture: " + (CultureInfo.CurrentUICulture.Name.Length > 0 ? CultureInfo.CurrentUICulture.Name : "invariant"));
            text.AppendLine("User path: " + app.UserPath);
            text.AppendLine("Logging: " + (app.AppData.EnableLogging ? "On" : "Off"));
            // Every public bool property becomes a line, in the order reflection returns them;
            // properties of other types are left out.
            foreach (PropertyInfo property in typeof(Capabilities).GetProperties())
            {
                if (property.PropertyType == typeof(bool))
                {
                    text.AppendLine(property.Name + ": " + property.GetValue(capabilities, null));
                }
            }
            // Append, not AppendLine, so the text ends without a line break.
            text.Append("SolidApplication: " + capabilities.SolidApplication);

            SupportText = text;
            SupportLoaded = true;
        }

        public StringBuilder SupportText { get; private set; }

        public bool SupportLoaded { get; private set; }

        /// <summary>
        /// Fills the window with the support text; showing the window is up to the caller.
        /// </summary>
        public void ShowSupport()
        {
            // CRLF is first made LF, then each LF becomes CRLF, so mixed text like "a\r\nb\nc"
            // ends as "a\r\nb\r\nc" without doubled breaks; the multiline TextBox needs CRLF to
            // break lines.
            textBoxSupport.Text = SupportText.ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
            // Clears the selection so the text is not shown highlighted, and the Close button gets
            // focus.
            textBoxSupport.Select(0, 0);
            ActiveControl = buttonClose;
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(SupportText.ToString());
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
