/*
 * Splash window with the product name, icon and a site link. Continue and Exit only record the
 * result and close, and OnFormClosed hands that result to ExitEvent subscribers, so the caller
 * learns the choice after the window is gone.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaTra.App
{
    /// <summary>
    /// Shown while the main window starts. Closing it raises ExitEvent once: OK after Continue,
    /// Cancel after Exit or any other way of closing.
    /// </summary>
    public partial class Splash : Form
    {
        public delegate void ExitHandler(DialogResult result);

        public event ExitHandler ExitEvent;

        private readonly string productUrl;
        private DialogResult exitResult = DialogResult.Cancel;

        public Splash(Application app, Icon icon, string siteText, string productUrl)
        {
            InitializeComponent();
            this.productUrl = productUrl;
            if (icon != null)
            {
                Icon = icon;
                // Takes the icon's image nearest 32×32 to fit the 32×32 picture box, while the
                // whole icon becomes the window icon.
                pictureBoxIcon.Image = new Icon(icon, 32, 32).ToBitmap();
            }
            labelProduct.Text = app.ProductName;
            linkLabelSite.Text = siteText;
        }

        private void linkLabelSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(productUrl);
        }

        private void buttonContinue_Click(object sender, System.EventArgs e)
        {
            exitResult = DialogResult.OK;
            Close();
        }

        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            exitResult = DialogResult.Cancel;
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Base first, so ordinary FormClosed handlers run before ExitEvent; with no subscriber
            // the result is dropped.
            base.OnFormClosed(e);
            if (ExitEvent != null)
            {
                ExitEvent(exitResult);
            }
        }
    }
}
