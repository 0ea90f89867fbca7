using System;
using System.Windows.Forms;

namespace BelsaTra.App
{
    /// <summary>
    /// Licence key entry. Unlock closes the dialog only when the SDK's licence check allows the
    /// batch permission; otherwise it says the key was not accepted and stays open.
    /// </summary>
    public partial class UserInput : Form
    {
        private readonly Application app;

        public UserInput(Application app)
        {
            InitializeComponent();
            this.app = app;
            Text = app.ProductName + " - Unlock";
        }

        private void buttonUnlock_Click(object sender, EventArgs e)
        {
            if (app.VerifyUser())
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                labelResult.Text = "The key was not accepted.";
                textBoxKey.Focus();
                textBoxKey.SelectAll();
            }
        }
    }
}
