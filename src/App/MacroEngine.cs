using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SolidFramework.Forms;

namespace BelsaTra.App
{
    /// <summary>
    /// Records what the user does on the current form as lines of text ("Click name",
    /// "Select name index", "Text name text") and replays such lines from a .sdam file.
    /// </summary>
    public class MacroEngine
    {
        /// <summary>
        /// True in macro mode: /M records, a .sdam argument replays.
        /// </summary>
        public static bool IsActive { get; set; }

        /// <summary>
        /// The .sdam file to replay, or null to record.
        /// </summary>
        public static string AutoExec { get; set; }

        public static MacroEngine Instance { get; } = new MacroEngine();

        private readonly List<string> recorded = new List<string>();
        private readonly HashSet<object> hooked = new HashSet<object>();
        private readonly HashSet<Control> edited = new HashSet<Control>();
        private int lastClick = -1;
        private int lastClickTicks;
        private Form currentForm;
        private string[] replayLines;
        private int replayIndex;
        private Timer timer;

        /// <summary>
        /// The form that recording and replay address.
        /// </summary>
        public void SetCurrentForm(Form form)
        {
            currentForm = form;
        }

        /// <summary>
        /// Asks whether to save the recorded lines, and writes them to the chosen file.
        /// </summary>
        public void OfferExit()
        {
            if (recorded.Count == 0)
            {
                return;
            }
            if (SolidMessageBox.Show(currentForm, "Do you want to save the recorded macro?", Application.Instance.ProductName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            var dialog = new SolidSaveFileDialog(currentForm);
            dialog.Filter = "Macro files (*.sdam)|*.sdam";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllLines(dialog.FileName, recorded);
            }
        }

        /// <summary>
        /// True while a replay is under way.
        /// </summary>
        internal bool Replaying
        {
            get { return replayLines != null; }
        }

        /// <summary>
        /// Makes the form current, hooks its controls in macro mode, and starts replaying AutoExec.
        /// </summary>
        internal void Attach(Form form)
        {
            if (form != currentForm)
            {
                recorded.Clear();
                lastClick = -1;
                StopReplay();
            }
            currentForm = form;
            if (!IsActive)
            {
                return;
            }
            if (hooked.Add(form))
            {
                form.FormClosing += FormClosing;
            }
            Hook(form);
            if (AutoExec != null)
            {
                StartReplay(AutoExec);
            }
        }

        private void Hook(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (hooked.Add(child))
                {
                    if (child is ButtonBase)
                    {
                        child.Click += (s, e) => Record("Click " + ((Control)s).Name);
                    }
                    else if (child is ComboBox)
                    {
                        ((ComboBox)child).SelectionChangeCommitted +=
                            (s, e) => Record("Select " + ((Control)s).Name + " " + ((ComboBox)s).SelectedIndex);
                    }
                    else if (child is TextBoxBase || child is NumericUpDown)
                    {
                        child.TextChanged += TextChanged;
                        child.Validated += TextValidated;
                    }
                    var strip = child as ToolStrip;
                    if (strip != null)
                    {
                        Hook(strip.Items);
                    }
                }
                Hook(child);
            }
        }

        private void Hook(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                if (hooked.Add(item) && !(item is ToolStripSeparator))
                {
                    item.Click += ItemClick;
                }
                var dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    Hook(dropDown.DropDownItems);
                }
            }
        }

        private void ItemClick(object sender, EventArgs e)
        {
            // A menu title only opens its drop-down.
            var menu = sender as ToolStripMenuItem;
            if (menu == null || !menu.HasDropDownItems)
            {
                Record("Click " + ((ToolStripItem)sender).Name);
            }
        }

        /// <summary>
        /// Only a change made while the box has the focus, or while the mouse presses on it (Mono's
        /// up-down arrows take no focus), is the user's; the program fills boxes the user is not in.
        /// </summary>
        private void TextChanged(object sender, EventArgs e)
        {
            var control = (Control)sender;
            bool pressed = Control.MouseButtons != MouseButtons.None
                && control.RectangleToScreen(control.ClientRectangle).Contains(Control.MousePosition);
            if ((control.ContainsFocus || pressed) && !Replaying)
            {
                edited.Add(control);
            }
        }

        private void TextValidated(object sender, EventArgs e)
        {
            var control = (Control)sender;
            if (edited.Remove(control))
            {
                Record("Text " + control.Name + " " + control.Text);
            }
        }

        private void Record(string line)
        {
            // An unnamed control could not be found again on replay.
            if (IsActive && AutoExec == null && !Replaying && line.Split(' ')[1].Length > 0)
            {
                if (line.StartsWith("Click "))
                {
                    lastClick = recorded.Count;
                    lastClickTicks = Environment.TickCount;
                }
                recorded.Add(line);
            }
        }

        /// <summary>
        /// A click just before the window starts closing (File > Exit) only ends the recording, so
        /// it is dropped (boxes validated on closing may have recorded after it); a replay must
        /// leave the program running. Hooked by the first Attach, this runs before the form's own
        /// FormClosing handler asks anything.
        /// </summary>
        private void FormClosing(object sender, FormClosingEventArgs e)
        {
            if (lastClick >= 0 && lastClick < recorded.Count && unchecked(Environment.TickCount - lastClickTicks) < 500)
            {
                recorded.RemoveAt(lastClick);
            }
            lastClick = -1;
        }

        private void StartReplay(string path)
        {
            StopReplay();
            replayLines = File.ReadAllLines(path);
            replayIndex = 0;

            // Made anew so that it ticks on the thread of the form being attached.
            timer = new Timer { Interval = 300 };
            timer.Tick += Tick;
            timer.Start();
        }

        private void StopReplay()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
            replayLines = null;
        }

        private void Tick(object sender, EventArgs e)
        {
            Form form = currentForm;
            if (form == null || form.IsDisposed)
            {
                StopReplay();
                return;
            }
            if (!form.IsHandleCreated || !form.Visible || !form.Enabled)
            {
                return;
            }
            while (replayIndex < replayLines.Length && replayLines[replayIndex].Trim().Length == 0)
            {
                replayIndex++;
            }
            if (replayIndex >= replayLines.Length)
            {
                StopReplay();
                return;
            }

            // Stopped while the line runs, so a dialog it opens sees no further ticks.
            timer.Stop();
            string line = replayLines[replayIndex++];
            if (!Run(form, line))
            {
                StopReplay();
                SolidMessageBox.Show(form, string.Format("Macro line {0} cannot be run: \"{1}\"", replayIndex, line),
                    Application.Instance.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (timer != null)
            {
                timer.Start();
            }
        }

        private static bool Run(Form form, string line)
        {
            string[] parts = line.TrimStart().Split(new[] { ' ' }, 3);
            if (parts.Length < 2)
            {
                return false;
            }
            Control control = Find(form, parts[1]);
            switch (parts[0])
            {
                case "Click":
                    if (control is ButtonBase && control.Enabled)
                    {
                        // OnClick toggles a check box or radio button as a user click does.
                        Call(control, "OnClick", EventArgs.Empty);
                        return true;
                    }
                    ToolStripItem item = control == null ? FindItem(form, parts[1]) : null;
                    if (item != null && item.Enabled)
                    {
                        item.PerformClick();
                        return true;
                    }
                    return false;

                case "Select":
                    int index;
                    var combo = control as ComboBox;
                    if (combo == null || parts.Length < 3 || !int.TryParse(parts[2], out index)
                        || index < -1 || index >= combo.Items.Count)
                    {
                        return false;
                    }
                    combo.SelectedIndex = index;
                    return true;

                case "Text":
                    string text = parts.Length < 3 ? string.Empty : parts[2];
                    var upDown = control as NumericUpDown;
                    decimal value;
                    if (upDown != null && decimal.TryParse(text, out value))
                    {
                        upDown.Value = Math.Max(upDown.Minimum, Math.Min(upDown.Maximum, value));
                    }
                    else if (control is TextBoxBase)
                    {
                        control.Text = text;
                    }
                    else
                    {
                        return false;
                    }

                    // Validates the box as if the user had left it.
                    var cancel = new CancelEventArgs();
                    Call(control, "OnValidating", cancel);
                    if (!cancel.Cancel)
                    {
                        Call(control, "OnValidated", EventArgs.Empty);
                    }
                    return true;
            }
            return false;
        }

        private static void Call(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        private static Control Find(Form form, string name)
        {
            Control[] found = form.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }

        private static ToolStripItem FindItem(Control control, string name)
        {
            foreach (Control child in control.Controls)
            {
                var strip = child as ToolStrip;
                ToolStripItem item = strip != null ? FindItem(strip.Items, name) : FindItem(child, name);
                if (item != null)
                {
                    return item;
                }
            }
            return null;
        }

        private static ToolStripItem FindItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == name)
                {
                    return item;
                }
                var dropDown = item as ToolStripDropDownItem;
                ToolStripItem found = dropDown != null ? FindItem(dropDown.DropDownItems, name) : null;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
