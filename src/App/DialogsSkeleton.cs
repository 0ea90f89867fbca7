// TEMPORARY skeleton: the dialog and macro helpers replace these with real classes.
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SolidFramework;

namespace BelsaTra.App
{
    public class Splash : Form
    {
        public delegate void ExitHandler(DialogResult result);
        public event ExitHandler ExitEvent;
        public Splash(Application app, Icon icon, string siteText, string productUrl) { Load += (s, e) => { if (ExitEvent != null) ExitEvent(DialogResult.OK); Close(); }; }
    }

    public class Support : Form
    {
        public Support(ref Application app, bool standalone, Capabilities capabilities) { SupportText = new StringBuilder("x"); SupportLoaded = true; }
        public StringBuilder SupportText { get; private set; }
        public bool SupportLoaded { get; private set; }
        public void ShowSupport() { }
    }

    public class About : Form
    {
        public About(Application app, Capabilities capabilities, string site, string productUrl, string documentationUrl) { }
    }

    public class UserInput : Form
    {
        public UserInput(Application app) { }
    }

}

namespace BelsaTra.App.Options
{
    [System.Flags]
    public enum OptionPanels { General = 1, Workflow = 2 }

    public class OptionsForm : Form
    {
        public static OptionsForm Create(Capabilities capabilities, OptionPanels defaultPanel, OptionPanels visiblePanels, Image image, StringsArray features) { return new OptionsForm(); }
        public Button ResetButton { get; } = new Button();
        public string Title { get; set; }
    }
}
