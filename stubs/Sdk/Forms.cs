// Stand-in for the PDF conversion SDK's dialogs (SolidFramework.Forms): thin wrappers over the
// Windows Forms dialogs. No registry serves the SDK.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolidFramework.Forms
{
    /// <summary>
    /// A message box. Show is the plain one; an instance shows Content with a check box under it.
    /// </summary>
    public class SolidMessageBox : Form
    {
        private readonly IWin32Window owner;
        private CheckBox checkBox;

        public SolidMessageBox(IWin32Window owner)
        {
            this.owner = owner;
        }

        public string Content { get; set; }
        public MessageBoxButtons Buttons { get; set; }
        public MessageBoxIcon MessageIcon { get; set; }
        public string CheckBoxText { get; set; }

        public bool CheckBoxChecked
        {
            get { return checkBox != null && checkBox.Checked; }
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public DialogResult Execute()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 10);

            var label = new Label { Text = Content, Location = new Point(12, 12), MaximumSize = new Size(396, 0), AutoSize = true };
            Controls.Add(label);
            int y = 12 + label.PreferredHeight + 12;

            checkBox = new CheckBox { Text = CheckBoxText, Location = new Point(12, y), AutoSize = true, Name = "checkBox" };
            Controls.Add(checkBox);
            y += 32;

            DialogResult[] results = Results(Buttons);
            int x = ClientSize.Width - 12 - results.Length * 87;
            foreach (DialogResult result in results)
            {
                var button = new Button { Text = result.ToString(), DialogResult = result, Location = new Point(x, y), Size = new Size(80, 26), Name = "button" + result };
                Controls.Add(button);
                if (AcceptButton == null)
                    AcceptButton = button;
                if (result == DialogResult.Cancel || result == DialogResult.No)
                    CancelButton = button;
                x += 87;
            }
            ClientSize = new Size(ClientSize.Width, y + 38);

            return ShowDialog(owner);
        }

        private static DialogResult[] Results(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default: return new[] { DialogResult.OK };
            }
        }
    }

    /// <summary>A file dialog shown over its owner.</summary>
    public class SolidFileDialog<T> where T : FileDialog, new()
    {
        private readonly IWin32Window owner;
        private readonly T dialog = new T();

        public SolidFileDialog(IWin32Window owner)
        {
            this.owner = owner;
        }

        public string Filter { get { return dialog.Filter; } set { dialog.Filter = value; } }
        public string FileName { get { return dialog.FileName; } set { dialog.FileName = value; } }

        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog(owner);
        }
    }

    public class SolidOpenFileDialog : SolidFileDialog<OpenFileDialog>
    {
        public SolidOpenFileDialog(IWin32Window owner) : base(owner)
        {
        }
    }

    public class SolidSaveFileDialog : SolidFileDialog<SaveFileDialog>
    {
        public SolidSaveFileDialog(IWin32Window owner) : base(owner)
        {
        }
    }

    public class SolidFolderBrowserDialog
    {
        private readonly IWin32Window owner;
        private readonly FolderBrowserDialog dialog = new FolderBrowserDialog();

        public SolidFolderBrowserDialog(IWin32Window owner)
        {
            this.owner = owner;
        }

        public bool ShowNewFolderButton { get { return dialog.ShowNewFolderButton; } set { dialog.ShowNewFolderButton = value; } }
        public string Description { get { return dialog.Description; } set { dialog.Description = value; } }
        public string SelectedPath { get { return dialog.SelectedPath; } set { dialog.SelectedPath = value; } }

        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog(owner);
        }
    }
}
