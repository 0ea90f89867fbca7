// TEMPORARY skeleton: the macro helper replaces this with the real classes.
using System.Windows.Forms;

namespace BelsaTra.App
{
    public class MacroEngine
    {
        public static bool IsActive { get; set; }
        public static string AutoExec { get; set; }
        public static MacroEngine Instance { get; } = new MacroEngine();
        public void SetCurrentForm(Form form) { }
        public void OfferExit() { }
    }

    public static class MacroForm
    {
        public static void Attach(Form form) { }
    }
}

