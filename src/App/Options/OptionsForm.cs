/*
 * Builds the options dialog from OptionsStorage.Current and writes the values back on OK. Create
 * removes the tab pages that neither panel argument names and picks the starting tab. It then
 * fills the language list and the output-folder check box from the shared Current object.
 * FillLanguages always ends with one item selected, which the OK handler relies on when it casts
 * SelectedItem. OK copies the selection and the check box into Current, marks it modified and
 * saves its XML file before setting the dialog result.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SolidFramework;

namespace BelsaTra.App.Options
{
    /// <summary>
    /// The options dialog. OK writes the values to OptionsStorage.Current and saves it; Cancel
    /// changes nothing.
    /// </summary>
    public partial class OptionsForm : Form
    {
        /// <summary>
        /// A language in the combo box: the code stored in the options and the text shown.
        /// </summary>
        private class LanguageItem
        {
            public LanguageItem(string code, string text)
            {
                Code = code;
                Text = text;
            }

            public string Code { get; private set; }

            public string Text { get; private set; }

            public override string ToString()
            {
                return Text;
            }
        }

        private OptionsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the panels in defaultPanel | visiblePanels with defaultPanel selected, and the
        /// image. The only caller passes no features, so none are listed.
        /// </summary>
        public static OptionsForm Create(Capabilities capabilities, OptionPanels defaultPanel, OptionPanels visiblePanels, Image image, StringsArray features)
        {
            var form = new OptionsForm();
            form.pictureBoxImage.Image = image;

            // The default panel is shown even when visiblePanels leaves it out: defaultPanel
            // Workflow with visiblePanels General keeps both pages and selects Workflow.
            OptionPanels shown = defaultPanel | visiblePanels;
            if ((shown & OptionPanels.General) == 0)
            {
                form.tabControlPanels.TabPages.Remove(form.tabPageGeneral);
            }
            if ((shown & OptionPanels.Workflow) == 0)
            {
                form.tabControlPanels.TabPages.Remove(form.tabPageWorkflow);
            }
            // The tab changes only when the default names Workflow without General; a default with
            // both flags keeps the tab control's own selection.
            if ((defaultPanel & OptionPanels.General) == 0 && (defaultPanel & OptionPanels.Workflow) != 0)
            {
                form.tabControlPanels.SelectedTab = form.tabPageWorkflow;
            }

            form.FillLanguages(OptionsStorage.Current.LanguageCode);
            form.checkBoxWarnOutputFolder.Checked = OptionsStorage.Current.WarnOutputFolder;
            return form;
        }

        public Button ResetButton
        {
            get { return buttonReset; }
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Automatic, English (the neutral resources), then each culture with a satellite
        /// resource assembly next to the program; the current code is selected, "**" as Automatic.
        /// </summary>
        private void FillLanguages(string current)
        {
            // Null, empty, "au" and "**" all become "au", so they match the Automatic item added
            // next.
            if (OptionsStorage.IsAutomaticLanguage(current))
            {
                current = OptionsStorage.AutomaticLanguage;
            }
            comboBoxLanguage.Items.Add(new LanguageItem(OptionsStorage.AutomaticLanguage, "Automatic (system language)"));
            comboBoxLanguage.Items.Add(new LanguageItem("en", "English"));

            Assembly program = typeof(OptionsForm).Assembly;
            string folder = Path.GetDirectoryName(program.Location);
            string resources = program.GetName().Name + ".resources.dll";
            // Each subfolder name is tried as a culture; sorting ignoring case fixes the list
            // order, e.g. de, fr, pt-BR, whatever order the file system returns.
            string[] cultures = Directory.GetDirectories(folder);
            Array.Sort(cultures, StringComparer.OrdinalIgnoreCase);
            foreach (string directory in cultures)
            {
                string code = Path.GetFileName(directory);
                // A folder counts only if it holds this program's satellite assembly; "en" is
                // skipped because English is already listed, and AddCulture drops names that are
                // not cultures.
                if (code != "en" && File.Exists(Path.Combine(directory, resources)))
                {
                    AddCulture(code);
                }
            }

            foreach (LanguageItem item in comboBoxLanguage.Items)
            {
                if (string.Equals(item.Code, current, StringComparison.OrdinalIgnoreCase))
                {
                    comboBoxLanguage.SelectedItem = item;
                    return;
                }
            }
            // A stored code without resources stays selected, so OK does not change it.
            if (!AddCulture(current))
            {
                comboBoxLanguage.Items.Add(new LanguageItem(current, current ?? string.Empty));
            }
            // Either branch above added exactly one item, so the last item is the stored code:
            // "de" without a folder shows as "Deutsch (German)", and a name GetCultureInfo rejects
            // shows as the raw code.
            comboBoxLanguage.SelectedIndex = comboBoxLanguage.Items.Count - 1;
        }

        private bool AddCulture(string code)
        {
            CultureInfo culture;
            try
            {
                culture = CultureInfo.GetCultureInfo(code);
            }
            catch (CultureNotFoundException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
            // Both names are shown only when they differ: "de" gives "Deutsch (German)", while a
            // culture whose native and English names match shows its name once.
            string text = culture.NativeName == culture.EnglishName ? culture.NativeName : culture.NativeName + " (" + culture.EnglishName + ")";
            comboBoxLanguage.Items.Add(new LanguageItem(code, text));
            return true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            var item = (LanguageItem)comboBoxLanguage.SelectedItem;
            OptionsStorage.Current.LanguageCode = item.Code;
            // Current changes before Save; if Save throws, DialogResult is not set, the dialog
            // stays open and Current keeps the new values.
            OptionsStorage.Current.WarnOutputFolder = checkBoxWarnOutputFolder.Checked;
            OptionsStorage.Current.IsModified = true;
            OptionsStorage.Current.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
