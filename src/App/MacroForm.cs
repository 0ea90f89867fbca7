using System.Windows.Forms;

namespace BelsaTra.App
{
    /// <summary>
    /// Connects a form to the macro engine.
    /// </summary>
    public static class MacroForm
    {
        /// <summary>
        /// Makes the form current and, in macro mode, hooks its controls and starts any replay.
        /// Called before and after InitializeComponent; the second call finds the controls.
        /// </summary>
        public static void Attach(Form form)
        {
            MacroEngine.Instance.Attach(form);
        }
    }
}
