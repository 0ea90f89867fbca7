/*
 * Shows the product name from app.ProductName, the executing assembly's version and the given site
 * text, and mirrors app.AppData.EnableLogging in the check box. Each link handler passes a stored
 * address to Process.Start, and OK writes the box back before closing the dialog.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace BelsaTra.App
{
    /// <summary>
    /// Product name, version and links. OK stores the logging check box in app.AppData; the
    /// caller applies a changed setting.
    /// </summary>
    public partial class About : Form
    {
        private readonly Application app;
        private readonly string productUrl;
        private readonly string documentationUrl;

        public About(Application app, Capabilities capabilities, string site, string productUrl, string documentationUrl)
        {
            // Must run first, because it creates the labels and the check box that the lines below
            // fill in.
            InitializeComponent();
            this.app = app;
            this.productUrl = productUrl;
            this.documentationUrl = documentationUrl;
            Text = "About " + app.ProductName;
            labelProduct.Text = app.ProductName;
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            linkLabelSite.Text = site;
            checkBoxEnableLogging.Checked = app.AppData.EnableLogging;
        }

        private void linkLabelSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(productUrl);
        }

        private void linkLabelProduct_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(productUrl);
        }

        private void linkLabelDocumentation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(documentationUrl);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only a difference is written, so an untouched box leaves AppData as it was.
            if (app.AppData.EnableLogging != checkBoxEnableLogging.Checked)
            {
                app.AppData.EnableLogging = checkBoxEnableLogging.Checked;
            }
            // Setting DialogResult on a modal form closes it, whether or not the setting changed.
            DialogResult = DialogResult.OK;
        }
    }
}
