namespace BelsaTra.Program
{
    partial class BatchMainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchMainForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageProcess = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonConvertWord = new System.Windows.Forms.Button();
            this.buttonSearchablePDF = new System.Windows.Forms.Button();
            this.buttonConvertToPowerPoint = new System.Windows.Forms.Button();
            this.buttonConvertToHtml = new System.Windows.Forms.Button();
            this.buttonConvertToExcel = new System.Windows.Forms.Button();
            this.buttonConvertPDFA = new System.Windows.Forms.Button();
            this.buttonExtractText = new System.Windows.Forms.Button();
            this.buttonValidate = new System.Windows.Forms.Button();
            this.StartHereDetails = new System.Windows.Forms.Label();
            this.StartHere = new System.Windows.Forms.Label();
            this.tabPageFolders = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ErrorFolder = new System.Windows.Forms.GroupBox();
            this.ErrorFolderError = new System.Windows.Forms.Label();
            this.ErrorFolderText = new System.Windows.Forms.TextBox();
            this.buttonBrowseError = new System.Windows.Forms.Button();
            this.OutputFolder = new System.Windows.Forms.GroupBox();
            this.OutputFolderError = new System.Windows.Forms.Label();
            this.OutputFolderText = new System.Windows.Forms.TextBox();
            this.buttonBrowseOutput = new System.Windows.Forms.Button();
            this.SourceFolder = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SourceFolderError = new System.Windows.Forms.Label();
            this.SourceFolderText = new System.Windows.Forms.TextBox();
            this.buttonBrowseSource = new System.Windows.Forms.Button();
            this.FoldersDetail = new System.Windows.Forms.Label();
            this.FoldersTitle = new System.Windows.Forms.Label();
            this.tabPageOptions = new System.Windows.Forms.TabPage();
            this.groupBoxPowerPoint = new System.Windows.Forms.GroupBox();
            this.checkBoxPowerPointEmbedFonts = new System.Windows.Forms.CheckBox();
            this.checkBoxPowerPointOCR = new System.Windows.Forms.CheckBox();
            this.comboBoxOCRLanguage5 = new System.Windows.Forms.ComboBox();
            this.groupBoxProcessor = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelTimeout = new System.Windows.Forms.Label();
            this.numericUpDownTimeout = new System.Windows.Forms.NumericUpDown();
            this.OptionsTitle = new System.Windows.Forms.Label();
            this.OptionsDetail = new System.Windows.Forms.Label();
            this.groupBoxExcel = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxExcelDecimal = new System.Windows.Forms.ComboBox();
            this.labelThousandSeperator = new System.Windows.Forms.Label();
            this.labelDecimalSeperator = new System.Windows.Forms.Label();
            this.comboBoxExcelThousands = new System.Windows.Forms.ComboBox();
            this.checkBoxExcelEnableOCR = new System.Windows.Forms.CheckBox();
            this.comboBoxOCRLanguage7 = new System.Windows.Forms.ComboBox();
            this.checkBoxDetectDelimitersExcel = new System.Windows.Forms.CheckBox();
            this.checkBoxCombineTablesExcel = new System.Windows.Forms.CheckBox();
            this.checkBoxConvertContextExcel = new System.Windows.Forms.CheckBox();
            this.groupBoxSearchablePDF = new System.Windows.Forms.GroupBox();
            this.checkBoxSearchTag = new System.Windows.Forms.CheckBox();
            this.groupBoxOptimization1 = new System.Windows.Forms.GroupBox();
            this.labelMono1 = new System.Windows.Forms.Label();
            this.radioButtonMono1 = new System.Windows.Forms.RadioButton();
            this.radioButtonNone1 = new System.Windows.Forms.RadioButton();
            this.labelGray1 = new System.Windows.Forms.Label();
            this.radioButtonGray1 = new System.Windows.Forms.RadioButton();
            this.radioButtonColor1 = new System.Windows.Forms.RadioButton();
            this.labelOptimized1 = new System.Windows.Forms.Label();
            this.labelNone1 = new System.Windows.Forms.Label();
            this.comboBoxOCRLanguage3 = new System.Windows.Forms.ComboBox();
            this.groupBoxToText = new System.Windows.Forms.GroupBox();
            this.groupBoxTextTerminator = new System.Windows.Forms.GroupBox();
            this.radioButtonUnixTerm = new System.Windows.Forms.RadioButton();
            this.radioButtonWindowsTerm = new System.Windows.Forms.RadioButton();
            this.groupBoxTextEncoding = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelCharacterSet = new System.Windows.Forms.Label();
            this.comboBoxTextEncoding = new System.Windows.Forms.ComboBox();
            this.checkBoxTextEnableOCR = new System.Windows.Forms.CheckBox();
            this.comboBoxOCRLanguage2 = new System.Windows.Forms.ComboBox();
            this.groupBoxPDFAOptions = new System.Windows.Forms.GroupBox();
            this.checkBoxPDFATagged = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelMono = new System.Windows.Forms.Label();
            this.radioButtonMono = new System.Windows.Forms.RadioButton();
            this.radioButtonNone = new System.Windows.Forms.RadioButton();
            this.labelGray = new System.Windows.Forms.Label();
            this.radioButtonGray = new System.Windows.Forms.RadioButton();
            this.radioButtonColor = new System.Windows.Forms.RadioButton();
            this.labelOptimized = new System.Windows.Forms.Label();
            this.labelNone = new System.Windows.Forms.Label();
            this.labelComplianceLevel = new System.Windows.Forms.Label();
            this.comboBoxCompliance = new System.Windows.Forms.ComboBox();
            this.comboBoxOCRLanguage = new System.Windows.Forms.ComboBox();
            this.checkBoxSearchableText = new System.Windows.Forms.CheckBox();
            this.groupBoxValidation = new System.Windows.Forms.GroupBox();
            this.comboBoxValidateMode = new System.Windows.Forms.ComboBox();
            this.labelValidateMode = new System.Windows.Forms.Label();
            this.checkBoxVerifyOnly = new System.Windows.Forms.CheckBox();
            this.labelVerifyOnly = new System.Windows.Forms.Label();
            this.groupBoxToWord = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxWordEnableOCR = new System.Windows.Forms.CheckBox();
            this.labelWordReconstructionMode = new System.Windows.Forms.Label();
            this.comboBoxOCRLanguage4 = new System.Windows.Forms.ComboBox();
            this.comboBoxReconstruction = new System.Windows.Forms.ComboBox();
            this.labelWordFormat = new System.Windows.Forms.Label();
            this.comboBoxWordFormat = new System.Windows.Forms.ComboBox();
            this.groupBoxHtml = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxHtmlEnableOCR = new System.Windows.Forms.CheckBox();
            this.comboBoxOCRLanguage6 = new System.Windows.Forms.ComboBox();
            this.comboBoxReconHtml = new System.Windows.Forms.ComboBox();
            this.labelHtmlReconstructionMode = new System.Windows.Forms.Label();
            this.groupBoxHtmlNav = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonHtmlMultiHeadings = new System.Windows.Forms.RadioButton();
            this.radioButtonHtmlMultiBookmarks = new System.Windows.Forms.RadioButton();
            this.radioButtonHtmlMultiPages = new System.Windows.Forms.RadioButton();
            this.radioButtonHtmlSplitFiles = new System.Windows.Forms.RadioButton();
            this.checkBoxHtmlSingleHeadings = new System.Windows.Forms.CheckBox();
            this.checkBoxHtmlSingleBookmarks = new System.Windows.Forms.CheckBox();
            this.checkBoxHtmlSinglePages = new System.Windows.Forms.CheckBox();
            this.radioButtonHtmlSingleWithNav = new System.Windows.Forms.RadioButton();
            this.radioButtonHtmlSingleNoNav = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxHtmlImageFormat = new System.Windows.Forms.ComboBox();
            this.labelHtmlImageFormat = new System.Windows.Forms.Label();
            this.checkBoxHtmlRemoveImages = new System.Windows.Forms.CheckBox();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.StatsGraph = new PushGraph();
            this.listViewStatistics = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.buttonResetStats = new System.Windows.Forms.Button();
            this.groupBoxOptionDisplay = new System.Windows.Forms.GroupBox();
            this.labelOptionsChosen = new System.Windows.Forms.Label();
            this.textBoxProcessPath = new System.Windows.Forms.TextBox();
            this.labelProcessPath = new System.Windows.Forms.Label();
            this.textBoxErrorFolder = new System.Windows.Forms.TextBox();
            this.labelErrorFolder = new System.Windows.Forms.Label();
            this.textBoxOutputFolder = new System.Windows.Forms.TextBox();
            this.labelOutputFolder = new System.Windows.Forms.Label();
            this.textBoxSourceFolder = new System.Windows.Forms.TextBox();
            this.LabelSourceFolder = new System.Windows.Forms.Label();
            this.labelFileWatcherStatus = new System.Windows.Forms.Label();
            this.checkBoxLoggingOn = new System.Windows.Forms.CheckBox();
            this.QueueLengthField = new System.Windows.Forms.Label();
            this.buttonPause = new System.Windows.Forms.Button();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPlay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPause = new System.Windows.Forms.ToolStripButton();
            this.tabControl1.SuspendLayout();
            this.tabPageProcess.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tabPageFolders.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.ErrorFolder.SuspendLayout();
            this.OutputFolder.SuspendLayout();
            this.SourceFolder.SuspendLayout();
            this.tabPageOptions.SuspendLayout();
            this.groupBoxPowerPoint.SuspendLayout();
            this.groupBoxProcessor.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).BeginInit();
            this.groupBoxExcel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxSearchablePDF.SuspendLayout();
            this.groupBoxOptimization1.SuspendLayout();
            this.groupBoxToText.SuspendLayout();
            this.groupBoxTextTerminator.SuspendLayout();
            this.groupBoxTextEncoding.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBoxPDFAOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxValidation.SuspendLayout();
            this.groupBoxToWord.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBoxHtml.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBoxHtmlNav.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.groupBoxOptionDisplay.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPageProcess);
            this.tabControl1.Controls.Add(this.tabPageFolders);
            this.tabControl1.Controls.Add(this.tabPageOptions);
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            // 
            // tabPageProcess
            // 
            this.tabPageProcess.Controls.Add(this.tableLayoutPanel6);
            this.tabPageProcess.Controls.Add(this.StartHereDetails);
            this.tabPageProcess.Controls.Add(this.StartHere);
            resources.ApplyResources(this.tabPageProcess, "tabPageProcess");
            this.tabPageProcess.Name = "tabPageProcess";
            this.tabPageProcess.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.buttonConvertWord, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.buttonSearchablePDF, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.buttonConvertToPowerPoint, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.buttonConvertToHtml, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.buttonConvertToExcel, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.buttonConvertPDFA, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.buttonExtractText, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.buttonValidate, 1, 1);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // buttonConvertWord
            // 
            resources.ApplyResources(this.buttonConvertWord, "buttonConvertWord");
            this.buttonConvertWord.Name = "buttonConvertWord";
            this.buttonConvertWord.UseVisualStyleBackColor = true;
            this.buttonConvertWord.Click += new System.EventHandler(this.buttonConvertWord_Click);
            // 
            // buttonSearchablePDF
            // 
            resources.ApplyResources(this.buttonSearchablePDF, "buttonSearchablePDF");
            this.buttonSearchablePDF.Name = "buttonSearchablePDF";
            this.buttonSearchablePDF.UseVisualStyleBackColor = true;
            this.buttonSearchablePDF.Click += new System.EventHandler(this.buttonSearchablePDF_Click);
            // 
            // buttonConvertToPowerPoint
            // 
            resources.ApplyResources(this.buttonConvertToPowerPoint, "buttonConvertToPowerPoint");
            this.buttonConvertToPowerPoint.Name = "buttonConvertToPowerPoint";
            this.buttonConvertToPowerPoint.UseVisualStyleBackColor = true;
            this.buttonConvertToPowerPoint.Click += new System.EventHandler(this.buttonConvertPowerPoint_Click);
            // 
            // buttonConvertToHtml
            // 
            resources.ApplyResources(this.buttonConvertToHtml, "buttonConvertToHtml");
            this.buttonConvertToHtml.Name = "buttonConvertToHtml";
            this.buttonConvertToHtml.UseVisualStyleBackColor = true;
            this.buttonConvertToHtml.Click += new System.EventHandler(this.buttonConverterHtml_Click);
            // 
            // buttonConvertToExcel
            // 
            resources.ApplyResources(this.buttonConvertToExcel, "buttonConvertToExcel");
            this.buttonConvertToExcel.Name = "buttonConvertToExcel";
            this.buttonConvertToExcel.UseVisualStyleBackColor = true;
            this.buttonConvertToExcel.Click += new System.EventHandler(this.buttonConvertExcel_Click);
            // 
            // buttonConvertPDFA
            // 
            resources.ApplyResources(this.buttonConvertPDFA, "buttonConvertPDFA");
            this.buttonConvertPDFA.Name = "buttonConvertPDFA";
            this.buttonConvertPDFA.UseVisualStyleBackColor = true;
            this.buttonConvertPDFA.Click += new System.EventHandler(this.buttonConvertPDFA_Click);
            // 
            // buttonExtractText
            // 
            resources.ApplyResources(this.buttonExtractText, "buttonExtractText");
            this.buttonExtractText.Name = "buttonExtractText";
            this.buttonExtractText.UseVisualStyleBackColor = true;
            this.buttonExtractText.Click += new System.EventHandler(this.buttonExtractText_Click);
            // 
            // buttonValidate
            // 
            resources.ApplyResources(this.buttonValidate, "buttonValidate");
            this.buttonValidate.Name = "buttonValidate";
            this.buttonValidate.UseVisualStyleBackColor = true;
            this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);
            // 
            // StartHereDetails
            // 
            resources.ApplyResources(this.StartHereDetails, "StartHereDetails");
            this.StartHereDetails.Name = "StartHereDetails";
            // 
            // StartHere
            // 
            resources.ApplyResources(this.StartHere, "StartHere");
            this.StartHere.Name = "StartHere";
            // 
            // tabPageFolders
            // 
            this.tabPageFolders.Controls.Add(this.tableLayoutPanel1);
            this.tabPageFolders.Controls.Add(this.FoldersDetail);
            this.tabPageFolders.Controls.Add(this.FoldersTitle);
            resources.ApplyResources(this.tabPageFolders, "tabPageFolders");
            this.tabPageFolders.Name = "tabPageFolders";
            this.tabPageFolders.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ErrorFolder, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.OutputFolder, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.SourceFolder, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ErrorFolder
            // 
            this.ErrorFolder.Controls.Add(this.ErrorFolderError);
            this.ErrorFolder.Controls.Add(this.ErrorFolderText);
            this.ErrorFolder.Controls.Add(this.buttonBrowseError);
            resources.ApplyResources(this.ErrorFolder, "ErrorFolder");
            this.ErrorFolder.Name = "ErrorFolder";
            this.ErrorFolder.TabStop = false;
            // 
            // ErrorFolderError
            // 
            resources.ApplyResources(this.ErrorFolderError, "ErrorFolderError");
            this.ErrorFolderError.ForeColor = System.Drawing.Color.Red;
            this.ErrorFolderError.Name = "ErrorFolderError";
            // 
            // ErrorFolderText
            // 
            resources.ApplyResources(this.ErrorFolderText, "ErrorFolderText");
            this.ErrorFolderText.Name = "ErrorFolderText";
            this.ErrorFolderText.TextChanged += new System.EventHandler(this.ErrorFolderText_TextChanged);
            this.ErrorFolderText.Validating += new System.ComponentModel.CancelEventHandler(this.ErrorFolderText_Validating);
            // 
            // buttonBrowseError
            // 
            resources.ApplyResources(this.buttonBrowseError, "buttonBrowseError");
            this.buttonBrowseError.Name = "buttonBrowseError";
            this.buttonBrowseError.UseVisualStyleBackColor = true;
            this.buttonBrowseError.Click += new System.EventHandler(this.buttonBrowseError_Click);
            // 
            // OutputFolder
            // 
            this.OutputFolder.Controls.Add(this.OutputFolderError);
            this.OutputFolder.Controls.Add(this.OutputFolderText);
            this.OutputFolder.Controls.Add(this.buttonBrowseOutput);
            resources.ApplyResources(this.OutputFolder, "OutputFolder");
            this.OutputFolder.Name = "OutputFolder";
            this.OutputFolder.TabStop = false;
            // 
            // OutputFolderError
            // 
            resources.ApplyResources(this.OutputFolderError, "OutputFolderError");
            this.OutputFolderError.ForeColor = System.Drawing.Color.Red;
            this.OutputFolderError.Name = "OutputFolderError";
            // 
            // OutputFolderText
            // 
            resources.ApplyResources(this.OutputFolderText, "OutputFolderText");
            this.OutputFolderText.Name = "OutputFolderText";
            this.OutputFolderText.TextChanged += new System.EventHandler(this.OutputFolderText_TextChanged);
            this.OutputFolderText.Validating += new System.ComponentModel.CancelEventHandler(this.OutputFolderText_Validating);
            // 
            // buttonBrowseOutput
            // 
            resources.ApplyResources(this.buttonBrowseOutput, "buttonBrowseOutput");
            this.buttonBrowseOutput.Name = "buttonBrowseOutput";
            this.buttonBrowseOutput.UseVisualStyleBackColor = true;
            this.buttonBrowseOutput.Click += new System.EventHandler(this.buttonBrowseOutput_Click);
            // 
            // SourceFolder
            // 
            this.SourceFolder.Controls.Add(this.label1);
            this.SourceFolder.Controls.Add(this.SourceFolderError);
            this.SourceFolder.Controls.Add(this.SourceFolderText);
            this.SourceFolder.Controls.Add(this.buttonBrowseSource);
            resources.ApplyResources(this.SourceFolder, "SourceFolder");
            this.SourceFolder.Name = "SourceFolder";
            this.SourceFolder.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Name = "label1";
            // 
            // SourceFolderError
            // 
            resources.ApplyResources(this.SourceFolderError, "SourceFolderError");
            this.SourceFolderError.ForeColor = System.Drawing.Color.Red;
            this.SourceFolderError.Name = "SourceFolderError";
            // 
            // SourceFolderText
            // 
            resources.ApplyResources(this.SourceFolderText, "SourceFolderText");
            this.SourceFolderText.Name = "SourceFolderText";
            this.SourceFolderText.TextChanged += new System.EventHandler(this.SourceFolderText_TextChanged);
            this.SourceFolderText.Validating += new System.ComponentModel.CancelEventHandler(this.SourceFolderText_Validating);
            // 
            // buttonBrowseSource
            // 
            resources.ApplyResources(this.buttonBrowseSource, "buttonBrowseSource");
            this.buttonBrowseSource.Name = "buttonBrowseSource";
            this.buttonBrowseSource.UseVisualStyleBackColor = true;
            this.buttonBrowseSource.Click += new System.EventHandler(this.buttonBrowseSource_Click);
            // 
            // FoldersDetail
            // 
            resources.ApplyResources(this.FoldersDetail, "FoldersDetail");
            this.FoldersDetail.Name = "FoldersDetail";
            // 
            // FoldersTitle
            // 
            resources.ApplyResources(this.FoldersTitle, "FoldersTitle");
            this.FoldersTitle.Name = "FoldersTitle";
            // 
            // tabPageOptions
            // 
            this.tabPageOptions.Controls.Add(this.groupBoxPowerPoint);
            this.tabPageOptions.Controls.Add(this.groupBoxProcessor);
            this.tabPageOptions.Controls.Add(this.OptionsTitle);
            this.tabPageOptions.Controls.Add(this.OptionsDetail);
            this.tabPageOptions.Controls.Add(this.groupBoxExcel);
            this.tabPageOptions.Controls.Add(this.groupBoxSearchablePDF);
            this.tabPageOptions.Controls.Add(this.groupBoxToText);
            this.tabPageOptions.Controls.Add(this.groupBoxPDFAOptions);
            this.tabPageOptions.Controls.Add(this.groupBoxValidation);
            this.tabPageOptions.Controls.Add(this.groupBoxToWord);
            this.tabPageOptions.Controls.Add(this.groupBoxHtml);
            resources.ApplyResources(this.tabPageOptions, "tabPageOptions");
            this.tabPageOptions.Name = "tabPageOptions";
            this.tabPageOptions.UseVisualStyleBackColor = true;
            // 
            // groupBoxPowerPoint
            // 
            this.groupBoxPowerPoint.Controls.Add(this.checkBoxPowerPointEmbedFonts);
            this.groupBoxPowerPoint.Controls.Add(this.checkBoxPowerPointOCR);
            this.groupBoxPowerPoint.Controls.Add(this.comboBoxOCRLanguage5);
            resources.ApplyResources(this.groupBoxPowerPoint, "groupBoxPowerPoint");
            this.groupBoxPowerPoint.Name = "groupBoxPowerPoint";
            this.groupBoxPowerPoint.TabStop = false;
            // 
            // checkBoxPowerPointEmbedFonts
            // 
            resources.ApplyResources(this.checkBoxPowerPointEmbedFonts, "checkBoxPowerPointEmbedFonts");
            this.checkBoxPowerPointEmbedFonts.Name = "checkBoxPowerPointEmbedFonts";
            this.checkBoxPowerPointEmbedFonts.UseVisualStyleBackColor = true;
            this.checkBoxPowerPointEmbedFonts.CheckedChanged += new System.EventHandler(this.checkBoxPowerPointEmbedFonts_CheckedChanged);
            // 
            // checkBoxPowerPointOCR
            // 
            resources.ApplyResources(this.checkBoxPowerPointOCR, "checkBoxPowerPointOCR");
            this.checkBoxPowerPointOCR.Checked = true;
            this.checkBoxPowerPointOCR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPowerPointOCR.Name = "checkBoxPowerPointOCR";
            this.checkBoxPowerPointOCR.UseVisualStyleBackColor = true;
            this.checkBoxPowerPointOCR.CheckedChanged += new System.EventHandler(this.checkBoxPowerPointOCR_CheckedChanged);
            // 
            // comboBoxOCRLanguage5
            // 
            this.comboBoxOCRLanguage5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOCRLanguage5.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxOCRLanguage5, "comboBoxOCRLanguage5");
            this.comboBoxOCRLanguage5.Name = "comboBoxOCRLanguage5";
            // 
            // groupBoxProcessor
            // 
            this.groupBoxProcessor.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.groupBoxProcessor, "groupBoxProcessor");
            this.groupBoxProcessor.Name = "groupBoxProcessor";
            this.groupBoxProcessor.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelTimeout);
            this.flowLayoutPanel1.Controls.Add(this.numericUpDownTimeout);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // labelTimeout
            // 
            resources.ApplyResources(this.labelTimeout, "labelTimeout");
            this.labelTimeout.Name = "labelTimeout";
            // 
            // numericUpDownTimeout
            // 
            resources.ApplyResources(this.numericUpDownTimeout, "numericUpDownTimeout");
            this.numericUpDownTimeout.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.numericUpDownTimeout.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTimeout.Name = "numericUpDownTimeout";
            this.numericUpDownTimeout.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTimeout.ValueChanged += new System.EventHandler(this.numericUpDownTimeout_ValueChanged);
            // 
            // OptionsTitle
            // 
            resources.ApplyResources(this.OptionsTitle, "OptionsTitle");
            this.OptionsTitle.Name = "OptionsTitle";
            // 
            // OptionsDetail
            // 
            resources.ApplyResources(this.OptionsDetail, "OptionsDetail");
            this.OptionsDetail.Name = "OptionsDetail";
            // 
            // groupBoxExcel
            // 
            resources.ApplyResources(this.groupBoxExcel, "groupBoxExcel");
            this.groupBoxExcel.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxExcel.Controls.Add(this.checkBoxExcelEnableOCR);
            this.groupBoxExcel.Controls.Add(this.comboBoxOCRLanguage7);
            this.groupBoxExcel.Controls.Add(this.checkBoxDetectDelimitersExcel);
            this.groupBoxExcel.Controls.Add(this.checkBoxCombineTablesExcel);
            this.groupBoxExcel.Controls.Add(this.checkBoxConvertContextExcel);
            this.groupBoxExcel.Name = "groupBoxExcel";
            this.groupBoxExcel.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.comboBoxExcelDecimal, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelThousandSeperator, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelDecimalSeperator, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxExcelThousands, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // comboBoxExcelDecimal
            // 
            this.comboBoxExcelDecimal.FormattingEnabled = true;
            this.comboBoxExcelDecimal.Items.AddRange(new object[] {
            resources.GetString("comboBoxExcelDecimal.Items"),
            resources.GetString("comboBoxExcelDecimal.Items1")});
            resources.ApplyResources(this.comboBoxExcelDecimal, "comboBoxExcelDecimal");
            this.comboBoxExcelDecimal.Name = "comboBoxExcelDecimal";
            this.comboBoxExcelDecimal.SelectedIndexChanged += new System.EventHandler(this.comboBoxExcelDecimal_SelectedIndexChanged);
            // 
            // labelThousandSeperator
            // 
            resources.ApplyResources(this.labelThousandSeperator, "labelThousandSeperator");
            this.labelThousandSeperator.Name = "labelThousandSeperator";
            // 
            // labelDecimalSeperator
            // 
            resources.ApplyResources(this.labelDecimalSeperator, "labelDecimalSeperator");
            this.labelDecimalSeperator.Name = "labelDecimalSeperator";
            // 
            // comboBoxExcelThousands
            // 
            this.comboBoxExcelThousands.FormattingEnabled = true;
            this.comboBoxExcelThousands.Items.AddRange(new object[] {
            resources.GetString("comboBoxExcelThousands.Items"),
            resources.GetString("comboBoxExcelThousands.Items1"),
            resources.GetString("comboBoxExcelThousands.Items2")});
            resources.ApplyResources(this.comboBoxExcelThousands, "comboBoxExcelThousands");
            this.comboBoxExcelThousands.Name = "comboBoxExcelThousands";
            this.comboBoxExcelThousands.SelectedIndexChanged += new System.EventHandler(this.comboBoxExcelThousands_SelectedIndexChanged);
            // 
            // checkBoxExcelEnableOCR
            // 
            resources.ApplyResources(this.checkBoxExcelEnableOCR, "checkBoxExcelEnableOCR");
            this.checkBoxExcelEnableOCR.Checked = true;
            this.checkBoxExcelEnableOCR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExcelEnableOCR.Name = "checkBoxExcelEnableOCR";
            this.checkBoxExcelEnableOCR.UseVisualStyleBackColor = true;
            this.checkBoxExcelEnableOCR.CheckedChanged += new System.EventHandler(this.checkBoxExcelEnableOCR_CheckedChanged);
            // 
            // comboBoxOCRLanguage7
            // 
            this.comboBoxOCRLanguage7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOCRLanguage7.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxOCRLanguage7, "comboBoxOCRLanguage7");
            this.comboBoxOCRLanguage7.Name = "comboBoxOCRLanguage7";
            // 
            // checkBoxDetectDelimitersExcel
            // 
            resources.ApplyResources(this.checkBoxDetectDelimitersExcel, "checkBoxDetectDelimitersExcel");
            this.checkBoxDetectDelimitersExcel.Checked = true;
            this.checkBoxDetectDelimitersExcel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDetectDelimitersExcel.Name = "checkBoxDetectDelimitersExcel";
            this.checkBoxDetectDelimitersExcel.UseVisualStyleBackColor = true;
            this.checkBoxDetectDelimitersExcel.CheckedChanged += new System.EventHandler(this.checkBoxDetectDelimitersExcel_CheckedChanged);
            // 
            // checkBoxCombineTablesExcel
            // 
            resources.ApplyResources(this.checkBoxCombineTablesExcel, "checkBoxCombineTablesExcel");
            this.checkBoxCombineTablesExcel.Name = "checkBoxCombineTablesExcel";
            this.checkBoxCombineTablesExcel.UseVisualStyleBackColor = true;
            this.checkBoxCombineTablesExcel.CheckedChanged += new System.EventHandler(this.checkBoxCombineTablesExcel_CheckedChanged);
            // 
            // checkBoxConvertContextExcel
            // 
            resources.ApplyResources(this.checkBoxConvertContextExcel, "checkBoxConvertContextExcel");
            this.checkBoxConvertContextExcel.Name = "checkBoxConvertContextExcel";
            this.checkBoxConvertContextExcel.UseVisualStyleBackColor = true;
            this.checkBoxConvertContextExcel.CheckedChanged += new System.EventHandler(this.checkBoxConvertContextExcel_CheckedChanged);
            // 
            // groupBoxSearchablePDF
            // 
            resources.ApplyResources(this.groupBoxSearchablePDF, "groupBoxSearchablePDF");
            this.groupBoxSearchablePDF.Controls.Add(this.checkBoxSearchTag);
            this.groupBoxSearchablePDF.Controls.Add(this.groupBoxOptimization1);
            this.groupBoxSearchablePDF.Controls.Add(this.comboBoxOCRLanguage3);
            this.groupBoxSearchablePDF.Name = "groupBoxSearchablePDF";
            this.groupBoxSearchablePDF.TabStop = false;
            // 
            // checkBoxSearchTag
            // 
            resources.ApplyResources(this.checkBoxSearchTag, "checkBoxSearchTag");
            this.checkBoxSearchTag.Name = "checkBoxSearchTag";
            this.checkBoxSearchTag.UseVisualStyleBackColor = true;
            this.checkBoxSearchTag.CheckedChanged += new System.EventHandler(this.checkBoxSearchTag_CheckedChanged);
            // 
            // groupBoxOptimization1
            // 
            resources.ApplyResources(this.groupBoxOptimization1, "groupBoxOptimization1");
            this.groupBoxOptimization1.Controls.Add(this.labelMono1);
            this.groupBoxOptimization1.Controls.Add(this.radioButtonMono1);
            this.groupBoxOptimization1.Controls.Add(this.radioButtonNone1);
            this.groupBoxOptimization1.Controls.Add(this.labelGray1);
            this.groupBoxOptimization1.Controls.Add(this.radioButtonGray1);
            this.groupBoxOptimization1.Controls.Add(this.radioButtonColor1);
            this.groupBoxOptimization1.Controls.Add(this.labelOptimized1);
            this.groupBoxOptimization1.Controls.Add(this.labelNone1);
            this.groupBoxOptimization1.Name = "groupBoxOptimization1";
            this.groupBoxOptimization1.TabStop = false;
            // 
            // labelMono1
            // 
            resources.ApplyResources(this.labelMono1, "labelMono1");
            this.labelMono1.Name = "labelMono1";
            // 
            // radioButtonMono1
            // 
            resources.ApplyResources(this.radioButtonMono1, "radioButtonMono1");
            this.radioButtonMono1.Name = "radioButtonMono1";
            this.radioButtonMono1.TabStop = true;
            this.radioButtonMono1.UseVisualStyleBackColor = true;
            this.radioButtonMono1.CheckedChanged += new System.EventHandler(this.radioButtonMono_CheckedChanged);
            // 
            // radioButtonNone1
            // 
            resources.ApplyResources(this.radioButtonNone1, "radioButtonNone1");
            this.radioButtonNone1.Name = "radioButtonNone1";
            this.radioButtonNone1.TabStop = true;
            this.radioButtonNone1.UseVisualStyleBackColor = true;
            this.radioButtonNone1.CheckedChanged += new System.EventHandler(this.radioButtonNone_CheckedChanged);
            // 
            // labelGray1
            // 
            resources.ApplyResources(this.labelGray1, "labelGray1");
            this.labelGray1.Name = "labelGray1";
            // 
            // radioButtonGray1
            // 
            resources.ApplyResources(this.radioButtonGray1, "radioButtonGray1");
            this.radioButtonGray1.Name = "radioButtonGray1";
            this.radioButtonGray1.TabStop = true;
            this.radioButtonGray1.UseVisualStyleBackColor = true;
            this.radioButtonGray1.CheckedChanged += new System.EventHandler(this.radioButtonGray_CheckedChanged);
            // 
            // radioButtonColor1
            // 
            resources.ApplyResources(this.radioButtonColor1, "radioButtonColor1");
            this.radioButtonColor1.Name = "radioButtonColor1";
            this.radioButtonColor1.TabStop = true;
            this.radioButtonColor1.UseVisualStyleBackColor = true;
            this.radioButtonColor1.CheckedChanged += new System.EventHandler(this.radioButtonOptimize_CheckedChanged);
            // 
            // labelOptimized1
            // 
            resources.ApplyResources(this.labelOptimized1, "labelOptimized1");
            this.labelOptimized1.Name = "labelOptimized1";
            // 
            // labelNone1
            // 
            resources.ApplyResources(this.labelNone1, "labelNone1");
            this.labelNone1.Name = "labelNone1";
            // 
            // comboBoxOCRLanguage3
            // 
            this.comboBoxOCRLanguage3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOCRLanguage3.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxOCRLanguage3, "comboBoxOCRLanguage3");
            this.comboBoxOCRLanguage3.Name = "comboBoxOCRLanguage3";
            this.comboBoxOCRLanguage3.SelectedIndexChanged += new System.EventHandler(this.comboBoxOCRLanguage_SelectedIndexChanged);
            // 
            // groupBoxToText
            // 
            this.groupBoxToText.Controls.Add(this.groupBoxTextTerminator);
            this.groupBoxToText.Controls.Add(this.groupBoxTextEncoding);
            this.groupBoxToText.Controls.Add(this.checkBoxTextEnableOCR);
            this.groupBoxToText.Controls.Add(this.comboBoxOCRLanguage2);
            resources.ApplyResources(this.groupBoxToText, "groupBoxToText");
            this.groupBoxToText.Name = "groupBoxToText";
            this.groupBoxToText.TabStop = false;
            // 
            // groupBoxTextTerminator
            // 
            this.groupBoxTextTerminator.Controls.Add(this.radioButtonUnixTerm);
            this.groupBoxTextTerminator.Controls.Add(this.radioButtonWindowsTerm);
            resources.ApplyResources(this.groupBoxTextTerminator, "groupBoxTextTerminator");
            this.groupBoxTextTerminator.Name = "groupBoxTextTerminator";
            this.groupBoxTextTerminator.TabStop = false;
            // 
            // radioButtonUnixTerm
            // 
            resources.ApplyResources(this.radioButtonUnixTerm, "radioButtonUnixTerm");
            this.radioButtonUnixTerm.Name = "radioButtonUnixTerm";
            this.radioButtonUnixTerm.TabStop = true;
            this.radioButtonUnixTerm.UseVisualStyleBackColor = true;
            // 
            // radioButtonWindowsTerm
            // 
            resources.ApplyResources(this.radioButtonWindowsTerm, "radioButtonWindowsTerm");
            this.radioButtonWindowsTerm.Name = "radioButtonWindowsTerm";
            this.radioButtonWindowsTerm.TabStop = true;
            this.radioButtonWindowsTerm.UseVisualStyleBackColor = true;
            this.radioButtonWindowsTerm.CheckedChanged += new System.EventHandler(this.radioButtonWindowsTerm_CheckedChanged);
            // 
            // groupBoxTextEncoding
            // 
            this.groupBoxTextEncoding.Controls.Add(this.flowLayoutPanel2);
            resources.ApplyResources(this.groupBoxTextEncoding, "groupBoxTextEncoding");
            this.groupBoxTextEncoding.Name = "groupBoxTextEncoding";
            this.groupBoxTextEncoding.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.labelCharacterSet);
            this.flowLayoutPanel2.Controls.Add(this.comboBoxTextEncoding);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // labelCharacterSet
            // 
            resources.ApplyResources(this.labelCharacterSet, "labelCharacterSet");
            this.labelCharacterSet.Name = "labelCharacterSet";
            // 
            // comboBoxTextEncoding
            // 
            this.comboBoxTextEncoding.DropDownHeight = 160;
            this.comboBoxTextEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTextEncoding.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxTextEncoding, "comboBoxTextEncoding");
            this.comboBoxTextEncoding.Name = "comboBoxTextEncoding";
            this.comboBoxTextEncoding.SelectedIndexChanged += new System.EventHandler(this.comboBoxTextEncoding_SelectedIndexChanged);
            // 
            // checkBoxTextEnableOCR
            // 
            resources.ApplyResources(this.checkBoxTextEnableOCR, "checkBoxTextEnableOCR");
            this.checkBoxTextEnableOCR.Checked = true;
            this.checkBoxTextEnableOCR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTextEnableOCR.Name = "checkBoxTextEnableOCR";
            this.checkBoxTextEnableOCR.UseVisualStyleBackColor = true;
            this.checkBoxTextEnableOCR.CheckedChanged += new System.EventHandler(this.checkBoxTextEnableOCR_CheckedChanged);
            // 
            // comboBoxOCRLanguage2
            // 
            this.comboBoxOCRLanguage2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOCRLanguage2.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxOCRLanguage2, "comboBoxOCRLanguage2");
            this.comboBoxOCRLanguage2.Name = "comboBoxOCRLanguage2";
            this.comboBoxOCRLanguage2.SelectedIndexChanged += new System.EventHandler(this.comboBoxOCRLanguage_SelectedIndexChanged);
            // 
            // groupBoxPDFAOptions
            // 
            resources.ApplyResources(this.groupBoxPDFAOptions, "groupBoxPDFAOptions");
            this.groupBoxPDFAOptions.Controls.Add(this.checkBoxPDFATagged);
            this.groupBoxPDFAOptions.Controls.Add(this.groupBox1);
            this.groupBoxPDFAOptions.Controls.Add(this.labelComplianceLevel);
            this.groupBoxPDFAOptions.Controls.Add(this.comboBoxCompliance);
            this.groupBoxPDFAOptions.Controls.Add(this.comboBoxOCRLanguage);
            this.groupBoxPDFAOptions.Controls.Add(this.checkBoxSearchableText);
            this.groupBoxPDFAOptions.Name = "groupBoxPDFAOptions";
            this.groupBoxPDFAOptions.TabStop = false;
            // 
            // checkBoxPDFATagged
            // 
            resources.ApplyResources(this.checkBoxPDFATagged, "checkBoxPDFATagged");
            this.checkBoxPDFATagged.Name = "checkBoxPDFATagged";
            this.checkBoxPDFATagged.UseVisualStyleBackColor = true;
            this.checkBoxPDFATagged.CheckedChanged += new System.EventHandler(this.checkBoxPDFATagged_CheckedChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.labelMono);
            this.groupBox1.Controls.Add(this.radioButtonMono);
            this.groupBox1.Controls.Add(this.radioButtonNone);
            this.groupBox1.Controls.Add(this.labelGray);
            this.groupBox1.Controls.Add(this.radioButtonGray);
            this.groupBox1.Controls.Add(this.radioButtonColor);
            this.groupBox1.Controls.Add(this.labelOptimized);
            this.groupBox1.Controls.Add(this.labelNone);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labelMono
            // 
            resources.ApplyResources(this.labelMono, "labelMono");
            this.labelMono.Name = "labelMono";
            // 
            // radioButtonMono
            // 
            resources.ApplyResources(this.radioButtonMono, "radioButtonMono");
            this.radioButtonMono.Name = "radioButtonMono";
            this.radioButtonMono.TabStop = true;
            this.radioButtonMono.UseVisualStyleBackColor = true;
            this.radioButtonMono.CheckedChanged += new System.EventHandler(this.radioButtonMono_CheckedChanged);
            // 
            // radioButtonNone
            // 
            resources.ApplyResources(this.radioButtonNone, "radioButtonNone");
            this.radioButtonNone.Name = "radioButtonNone";
            this.radioButtonNone.TabStop = true;
            this.radioButtonNone.UseVisualStyleBackColor = true;
            this.radioButtonNone.CheckedChanged += new System.EventHandler(this.radioButtonNone_CheckedChanged);
            // 
            // labelGray
            // 
            resources.ApplyResources(this.labelGray, "labelGray");
            this.labelGray.Name = "labelGray";
            // 
            // radioButtonGray
            // 
            resources.ApplyResources(this.radioButtonGray, "radioButtonGray");
            this.radioButtonGray.Name = "radioButtonGray";
            this.radioButtonGray.TabStop = true;
            this.radioButtonGray.UseVisualStyleBackColor = true;
            this.radioButtonGray.CheckedChanged += new System.EventHandler(this.radioButtonGray_CheckedChanged);
            // 
            // radioButtonColor
            // 
            resources.ApplyResources(this.radioButtonColor, "radioButtonColor");
            this.radioButtonColor.Name = "radioButtonColor";
            this.radioButtonColor.TabStop = true;
            this.radioButtonColor.UseVisualStyleBackColor = true;
            this.radioButtonColor.CheckedChanged += new System.EventHandler(this.radioButtonOptimize_CheckedChanged);
            // 
            // labelOptimized
            // 
            resources.ApplyResources(this.labelOptimized, "labelOptimized");
            this.labelOptimized.Name = "labelOptimized";
            // 
            // labelNone
            // 
            resources.ApplyResources(this.labelNone, "labelNone");
            this.labelNone.Name = "labelNone";
            // 
            // labelComplianceLevel
            // 
            resources.ApplyResources(this.labelComplianceLevel, "labelComplianceLevel");
            this.labelComplianceLevel.Name = "labelComplianceLevel";
            // 
            // comboBoxCompliance
            // 
            this.comboBoxCompliance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCompliance.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCompliance, "comboBoxCompliance");
            this.comboBoxCompliance.Name = "comboBoxCompliance";
            this.comboBoxCompliance.SelectedIndexChanged += new System.EventHandler(this.comboBoxCompliance_SelectedIndexChanged);
            // 
            // comboBoxOCRLanguage
            // 
            this.comboBoxOCRLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOCRLanguage.FormattingEnabled = true;
            this.comboBoxOCRLanguage.Items.AddRange(new object[] {
            resources.GetString("comboBoxOCRLanguage.Items"),
            resources.GetString("comboBoxOCRLanguage.Items1")});
            resources.ApplyResources(this.comboBoxOCRLanguage, "comboBoxOCRLanguage");
            this.comboBoxOCRLanguage.Name = "comboBoxOCRLanguage";
            this.comboBoxOCRLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxOCRLanguage_SelectedIndexChanged);
            // 
            // checkBoxSearchableText
            // 
            resources.ApplyResources(this.checkBoxSearchableText, "checkBoxSearchableText");
            this.checkBoxSearchableText.Name = "checkBoxSearchableText";
            this.checkBoxSearchableText.UseVisualStyleBackColor = true;
            this.checkBoxSearchableText.CheckedChanged += new System.EventHandler(this.checkBoxSearchableText_CheckedChanged);
            // 
            // groupBoxValidation
            // 
            resources.ApplyResources(this.groupBoxValidation, "groupBoxValidation");
            this.groupBoxValidation.Controls.Add(this.comboBoxValidateMode);
            this.groupBoxValidation.Controls.Add(this.labelValidateMode);
            this.groupBoxValidation.Controls.Add(this.checkBoxVerifyOnly);
            this.groupBoxValidation.Controls.Add(this.labelVerifyOnly);
            this.groupBoxValidation.Name = "groupBoxValidation";
            this.groupBoxValidation.TabStop = false;
            // 
            // comboBoxValidateMode
            // 
            this.comboBoxValidateMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxValidateMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxValidateMode, "comboBoxValidateMode");
            this.comboBoxValidateMode.Name = "comboBoxValidateMode";
            this.comboBoxValidateMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxValidateMode_SelectedIndexChanged);
            // 
            // labelValidateMode
            // 
            resources.ApplyResources(this.labelValidateMode, "labelValidateMode");
            this.labelValidateMode.Name = "labelValidateMode";
            // 
            // checkBoxVerifyOnly
            // 
            resources.ApplyResources(this.checkBoxVerifyOnly, "checkBoxVerifyOnly");
            this.checkBoxVerifyOnly.Name = "checkBoxVerifyOnly";
            this.checkBoxVerifyOnly.UseVisualStyleBackColor = true;
            this.checkBoxVerifyOnly.CheckedChanged += new System.EventHandler(this.checkBoxVerifyOnly_CheckedChanged);
            // 
            // labelVerifyOnly
            // 
            resources.ApplyResources(this.labelVerifyOnly, "labelVerifyOnly");
            this.labelVerifyOnly.Name = "labelVerifyOnly";
            // 
            // groupBoxToWord
            // 
            this.groupBoxToWord.Controls.Add(this.tableLayoutPanel4);
            this.groupBoxToWord.Controls.Add(this.labelWordFormat);
            this.groupBoxToWord.Controls.Add(this.comboBoxWordFormat);
            resources.ApplyResources(this.groupBoxToWord, "groupBoxToWord");
            this.groupBoxToWord.Name = "groupBoxToWord";
            this.groupBoxToWord.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.checkBoxWordEnableOCR, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelWordReconstructionMode, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.comboBoxOCRLanguage4, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.comboBoxReconstruction, 2, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // checkBoxWordEnableOCR
            // 
            resources.ApplyResources(this.checkBoxWordEnableOCR, "checkBoxWordEnableOCR");
            this.checkBoxWordEnableOCR.Checked = true;
            this.checkBoxWordEnableOCR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWordEnableOCR.Name = "checkBoxWordEnableOCR";
            this.checkBoxWordEnableOCR.UseVisualStyleBackColor = true;
            this.checkBoxWordEnableOCR.CheckedChanged += new System.EventHandler(this.checkBoxWordEnableOCR_CheckedChanged);
            // 
            // labelWordReconstructionMode
            // 
            resources.ApplyResources(this.labelWordReconstructionMode, "labelWordReconstructionMode");
            this.labelWordReconstructionMode.Name = "labelWordReconstructionMode";
            // 
            // comboBoxOCRLanguage4
            // 
            this.comboBoxOCRLanguage4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOCRLanguage4.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxOCRLanguage4, "comboBoxOCRLanguage4");
            this.comboBoxOCRLanguage4.Name = "comboBoxOCRLanguage4";
            this.comboBoxOCRLanguage4.SelectedIndexChanged += new System.EventHandler(this.comboBoxOCRLanguage_SelectedIndexChanged);
            // 
            // comboBoxReconstruction
            // 
            this.comboBoxReconstruction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReconstruction.FormattingEnabled = true;
            this.comboBoxReconstruction.Items.AddRange(new object[] {
            resources.GetString("comboBoxReconstruction.Items"),
            resources.GetString("comboBoxReconstruction.Items1"),
            resources.GetString("comboBoxReconstruction.Items2")});
            resources.ApplyResources(this.comboBoxReconstruction, "comboBoxReconstruction");
            this.comboBoxReconstruction.Name = "comboBoxReconstruction";
            this.comboBoxReconstruction.SelectedIndexChanged += new System.EventHandler(this.comboBoxReconstruction_SelectedIndexChanged);
            // 
            // labelWordFormat
            // 
            resources.ApplyResources(this.labelWordFormat, "labelWordFormat");
            this.labelWordFormat.Name = "labelWordFormat";
            // 
            // comboBoxWordFormat
            // 
            this.comboBoxWordFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWordFormat.FormattingEnabled = true;
            this.comboBoxWordFormat.Items.AddRange(new object[] {
            resources.GetString("comboBoxWordFormat.Items"),
            resources.GetString("comboBoxWordFormat.Items1")});
            resources.ApplyResources(this.comboBoxWordFormat, "comboBoxWordFormat");
            this.comboBoxWordFormat.Name = "comboBoxWordFormat";
            this.comboBoxWordFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxWordFormat_SelectedIndexChanged);
            // 
            // groupBoxHtml
            // 
            this.groupBoxHtml.Controls.Add(this.tableLayoutPanel5);
            this.groupBoxHtml.Controls.Add(this.groupBoxHtmlNav);
            this.groupBoxHtml.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.groupBoxHtml, "groupBoxHtml");
            this.groupBoxHtml.Name = "groupBoxHtml";
            this.groupBoxHtml.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.checkBoxHtmlEnableOCR, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.comboBoxOCRLanguage6, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.comboBoxReconHtml, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelHtmlReconstructionMode, 1, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // checkBoxHtmlEnableOCR
            // 
            resources.ApplyResources(this.checkBoxHtmlEnableOCR, "checkBoxHtmlEnableOCR");
            this.checkBoxHtmlEnableOCR.Checked = true;
            this.checkBoxHtmlEnableOCR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHtmlEnableOCR.Name = "checkBoxHtmlEnableOCR";
            this.checkBoxHtmlEnableOCR.UseVisualStyleBackColor = true;
            this.checkBoxHtmlEnableOCR.CheckedChanged += new System.EventHandler(this.checkBoxHtmlEnableOCR_CheckedChanged);
            // 
            // comboBoxOCRLanguage6
            // 
            this.comboBoxOCRLanguage6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOCRLanguage6.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxOCRLanguage6, "comboBoxOCRLanguage6");
            this.comboBoxOCRLanguage6.Name = "comboBoxOCRLanguage6";
            // 
            // comboBoxReconHtml
            // 
            this.comboBoxReconHtml.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReconHtml.FormattingEnabled = true;
            this.comboBoxReconHtml.Items.AddRange(new object[] {
            resources.GetString("comboBoxReconHtml.Items"),
            resources.GetString("comboBoxReconHtml.Items1")});
            resources.ApplyResources(this.comboBoxReconHtml, "comboBoxReconHtml");
            this.comboBoxReconHtml.Name = "comboBoxReconHtml";
            // 
            // labelHtmlReconstructionMode
            // 
            resources.ApplyResources(this.labelHtmlReconstructionMode, "labelHtmlReconstructionMode");
            this.labelHtmlReconstructionMode.Name = "labelHtmlReconstructionMode";
            // 
            // groupBoxHtmlNav
            // 
            this.groupBoxHtmlNav.Controls.Add(this.panel1);
            this.groupBoxHtmlNav.Controls.Add(this.radioButtonHtmlSplitFiles);
            this.groupBoxHtmlNav.Controls.Add(this.checkBoxHtmlSingleHeadings);
            this.groupBoxHtmlNav.Controls.Add(this.checkBoxHtmlSingleBookmarks);
            this.groupBoxHtmlNav.Controls.Add(this.checkBoxHtmlSinglePages);
            this.groupBoxHtmlNav.Controls.Add(this.radioButtonHtmlSingleWithNav);
            this.groupBoxHtmlNav.Controls.Add(this.radioButtonHtmlSingleNoNav);
            resources.ApplyResources(this.groupBoxHtmlNav, "groupBoxHtmlNav");
            this.groupBoxHtmlNav.Name = "groupBoxHtmlNav";
            this.groupBoxHtmlNav.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonHtmlMultiHeadings);
            this.panel1.Controls.Add(this.radioButtonHtmlMultiBookmarks);
            this.panel1.Controls.Add(this.radioButtonHtmlMultiPages);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // radioButtonHtmlMultiHeadings
            // 
            resources.ApplyResources(this.radioButtonHtmlMultiHeadings, "radioButtonHtmlMultiHeadings");
            this.radioButtonHtmlMultiHeadings.Name = "radioButtonHtmlMultiHeadings";
            this.radioButtonHtmlMultiHeadings.TabStop = true;
            this.radioButtonHtmlMultiHeadings.UseVisualStyleBackColor = true;
            this.radioButtonHtmlMultiHeadings.CheckedChanged += new System.EventHandler(this.radioButtonHtmlMultiNav_CheckedChanged);
            // 
            // radioButtonHtmlMultiBookmarks
            // 
            resources.ApplyResources(this.radioButtonHtmlMultiBookmarks, "radioButtonHtmlMultiBookmarks");
            this.radioButtonHtmlMultiBookmarks.Name = "radioButtonHtmlMultiBookmarks";
            this.radioButtonHtmlMultiBookmarks.TabStop = true;
            this.radioButtonHtmlMultiBookmarks.UseVisualStyleBackColor = true;
            this.radioButtonHtmlMultiBookmarks.CheckedChanged += new System.EventHandler(this.radioButtonHtmlMultiNav_CheckedChanged);
            // 
            // radioButtonHtmlMultiPages
            // 
            resources.ApplyResources(this.radioButtonHtmlMultiPages, "radioButtonHtmlMultiPages");
            this.radioButtonHtmlMultiPages.Name = "radioButtonHtmlMultiPages";
            this.radioButtonHtmlMultiPages.TabStop = true;
            this.radioButtonHtmlMultiPages.UseVisualStyleBackColor = true;
            this.radioButtonHtmlMultiPages.CheckedChanged += new System.EventHandler(this.radioButtonHtmlMultiNav_CheckedChanged);
            // 
            // radioButtonHtmlSplitFiles
            // 
            resources.ApplyResources(this.radioButtonHtmlSplitFiles, "radioButtonHtmlSplitFiles");
            this.radioButtonHtmlSplitFiles.Name = "radioButtonHtmlSplitFiles";
            this.radioButtonHtmlSplitFiles.UseVisualStyleBackColor = true;
            this.radioButtonHtmlSplitFiles.CheckedChanged += new System.EventHandler(this.radioButtonHtmlSplitting_CheckedChanged);
            // 
            // checkBoxHtmlSingleHeadings
            // 
            resources.ApplyResources(this.checkBoxHtmlSingleHeadings, "checkBoxHtmlSingleHeadings");
            this.checkBoxHtmlSingleHeadings.Name = "checkBoxHtmlSingleHeadings";
            this.checkBoxHtmlSingleHeadings.UseVisualStyleBackColor = true;
            this.checkBoxHtmlSingleHeadings.CheckedChanged += new System.EventHandler(this.checkBoxHtmlSplitUsing_CheckedChanged);
            // 
            // checkBoxHtmlSingleBookmarks
            // 
            resources.ApplyResources(this.checkBoxHtmlSingleBookmarks, "checkBoxHtmlSingleBookmarks");
            this.checkBoxHtmlSingleBookmarks.Name = "checkBoxHtmlSingleBookmarks";
            this.checkBoxHtmlSingleBookmarks.UseVisualStyleBackColor = true;
            this.checkBoxHtmlSingleBookmarks.CheckedChanged += new System.EventHandler(this.checkBoxHtmlSplitUsing_CheckedChanged);
            // 
            // checkBoxHtmlSinglePages
            // 
            resources.ApplyResources(this.checkBoxHtmlSinglePages, "checkBoxHtmlSinglePages");
            this.checkBoxHtmlSinglePages.Name = "checkBoxHtmlSinglePages";
            this.checkBoxHtmlSinglePages.UseVisualStyleBackColor = true;
            this.checkBoxHtmlSinglePages.CheckedChanged += new System.EventHandler(this.checkBoxHtmlSplitUsing_CheckedChanged);
            // 
            // radioButtonHtmlSingleWithNav
            // 
            resources.ApplyResources(this.radioButtonHtmlSingleWithNav, "radioButtonHtmlSingleWithNav");
            this.radioButtonHtmlSingleWithNav.Name = "radioButtonHtmlSingleWithNav";
            this.radioButtonHtmlSingleWithNav.UseVisualStyleBackColor = true;
            this.radioButtonHtmlSingleWithNav.CheckedChanged += new System.EventHandler(this.radioButtonHtmlSplitting_CheckedChanged);
            // 
            // radioButtonHtmlSingleNoNav
            // 
            resources.ApplyResources(this.radioButtonHtmlSingleNoNav, "radioButtonHtmlSingleNoNav");
            this.radioButtonHtmlSingleNoNav.Checked = true;
            this.radioButtonHtmlSingleNoNav.Name = "radioButtonHtmlSingleNoNav";
            this.radioButtonHtmlSingleNoNav.TabStop = true;
            this.radioButtonHtmlSingleNoNav.UseVisualStyleBackColor = true;
            this.radioButtonHtmlSingleNoNav.CheckedChanged += new System.EventHandler(this.radioButtonHtmlSplitting_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.comboBoxHtmlImageFormat, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelHtmlImageFormat, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxHtmlRemoveImages, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // comboBoxHtmlImageFormat
            // 
            this.comboBoxHtmlImageFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHtmlImageFormat.FormattingEnabled = true;
            this.comboBoxHtmlImageFormat.Items.AddRange(new object[] {
            resources.GetString("comboBoxHtmlImageFormat.Items"),
            resources.GetString("comboBoxHtmlImageFormat.Items1"),
            resources.GetString("comboBoxHtmlImageFormat.Items2"),
            resources.GetString("comboBoxHtmlImageFormat.Items3")});
            resources.ApplyResources(this.comboBoxHtmlImageFormat, "comboBoxHtmlImageFormat");
            this.comboBoxHtmlImageFormat.Name = "comboBoxHtmlImageFormat";
            this.comboBoxHtmlImageFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxHtmlImageFormat_SelectedIndexChanged);
            // 
            // labelHtmlImageFormat
            // 
            resources.ApplyResources(this.labelHtmlImageFormat, "labelHtmlImageFormat");
            this.labelHtmlImageFormat.Name = "labelHtmlImageFormat";
            // 
            // checkBoxHtmlRemoveImages
            // 
            resources.ApplyResources(this.checkBoxHtmlRemoveImages, "checkBoxHtmlRemoveImages");
            this.checkBoxHtmlRemoveImages.Name = "checkBoxHtmlRemoveImages";
            this.checkBoxHtmlRemoveImages.UseVisualStyleBackColor = true;
            this.checkBoxHtmlRemoveImages.CheckedChanged += new System.EventHandler(this.checkBoxHtmlRemoveImages_CheckedChanged);
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.Controls.Add(this.StatsGraph);
            this.tabPageStatus.Controls.Add(this.listViewStatistics);
            this.tabPageStatus.Controls.Add(this.buttonResetStats);
            this.tabPageStatus.Controls.Add(this.groupBoxOptionDisplay);
            this.tabPageStatus.Controls.Add(this.labelFileWatcherStatus);
            this.tabPageStatus.Controls.Add(this.checkBoxLoggingOn);
            this.tabPageStatus.Controls.Add(this.QueueLengthField);
            this.tabPageStatus.Controls.Add(this.buttonPause);
            this.tabPageStatus.Controls.Add(this.buttonPlay);
            resources.ApplyResources(this.tabPageStatus, "tabPageStatus");
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.UseVisualStyleBackColor = true;
            // 
            // StatsGraph
            // 
            resources.ApplyResources(this.StatsGraph, "StatsGraph");
            this.StatsGraph.BackColor = System.Drawing.Color.Black;
            this.StatsGraph.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StatsGraph.Name = "StatsGraph";
            this.StatsGraph.TabStop = false;
            // 
            // listViewStatistics
            // 
            resources.ApplyResources(this.listViewStatistics, "listViewStatistics");
            this.listViewStatistics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewStatistics.HideSelection = false;
            this.listViewStatistics.Name = "listViewStatistics";
            this.listViewStatistics.UseCompatibleStateImageBehavior = false;
            this.listViewStatistics.View = System.Windows.Forms.View.Details;
            this.listViewStatistics.SizeChanged += new System.EventHandler(this.listViewStatistics_SizeChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Tag = "75";
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            this.columnHeader2.Tag = "25";
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // buttonResetStats
            // 
            resources.ApplyResources(this.buttonResetStats, "buttonResetStats");
            this.buttonResetStats.Name = "buttonResetStats";
            this.buttonResetStats.UseVisualStyleBackColor = true;
            this.buttonResetStats.Click += new System.EventHandler(this.buttonResetStats_Click);
            // 
            // groupBoxOptionDisplay
            // 
            resources.ApplyResources(this.groupBoxOptionDisplay, "groupBoxOptionDisplay");
            this.groupBoxOptionDisplay.Controls.Add(this.labelOptionsChosen);
            this.groupBoxOptionDisplay.Controls.Add(this.textBoxProcessPath);
            this.groupBoxOptionDisplay.Controls.Add(this.labelProcessPath);
            this.groupBoxOptionDisplay.Controls.Add(this.textBoxErrorFolder);
            this.groupBoxOptionDisplay.Controls.Add(this.labelErrorFolder);
            this.groupBoxOptionDisplay.Controls.Add(this.textBoxOutputFolder);
            this.groupBoxOptionDisplay.Controls.Add(this.labelOutputFolder);
            this.groupBoxOptionDisplay.Controls.Add(this.textBoxSourceFolder);
            this.groupBoxOptionDisplay.Controls.Add(this.LabelSourceFolder);
            this.groupBoxOptionDisplay.Name = "groupBoxOptionDisplay";
            this.groupBoxOptionDisplay.TabStop = false;
            // 
            // labelOptionsChosen
            // 
            resources.ApplyResources(this.labelOptionsChosen, "labelOptionsChosen");
            this.labelOptionsChosen.Name = "labelOptionsChosen";
            // 
            // textBoxProcessPath
            // 
            resources.ApplyResources(this.textBoxProcessPath, "textBoxProcessPath");
            this.textBoxProcessPath.Name = "textBoxProcessPath";
            this.textBoxProcessPath.ReadOnly = true;
            this.textBoxProcessPath.TabStop = false;
            // 
            // labelProcessPath
            // 
            resources.ApplyResources(this.labelProcessPath, "labelProcessPath");
            this.labelProcessPath.Name = "labelProcessPath";
            // 
            // textBoxErrorFolder
            // 
            resources.ApplyResources(this.textBoxErrorFolder, "textBoxErrorFolder");
            this.textBoxErrorFolder.Name = "textBoxErrorFolder";
            this.textBoxErrorFolder.ReadOnly = true;
            this.textBoxErrorFolder.TabStop = false;
            // 
            // labelErrorFolder
            // 
            resources.ApplyResources(this.labelErrorFolder, "labelErrorFolder");
            this.labelErrorFolder.Name = "labelErrorFolder";
            // 
            // textBoxOutputFolder
            // 
            resources.ApplyResources(this.textBoxOutputFolder, "textBoxOutputFolder");
            this.textBoxOutputFolder.Name = "textBoxOutputFolder";
            this.textBoxOutputFolder.ReadOnly = true;
            this.textBoxOutputFolder.TabStop = false;
            // 
            // labelOutputFolder
            // 
            resources.ApplyResources(this.labelOutputFolder, "labelOutputFolder");
            this.labelOutputFolder.Name = "labelOutputFolder";
            // 
            // textBoxSourceFolder
            // 
            resources.ApplyResources(this.textBoxSourceFolder, "textBoxSourceFolder");
            this.textBoxSourceFolder.Name = "textBoxSourceFolder";
            this.textBoxSourceFolder.ReadOnly = true;
            this.textBoxSourceFolder.TabStop = false;
            // 
            // LabelSourceFolder
            // 
            resources.ApplyResources(this.LabelSourceFolder, "LabelSourceFolder");
            this.LabelSourceFolder.Name = "LabelSourceFolder";
            // 
            // labelFileWatcherStatus
            // 
            resources.ApplyResources(this.labelFileWatcherStatus, "labelFileWatcherStatus");
            this.labelFileWatcherStatus.Name = "labelFileWatcherStatus";
            // 
            // checkBoxLoggingOn
            // 
            resources.ApplyResources(this.checkBoxLoggingOn, "checkBoxLoggingOn");
            this.checkBoxLoggingOn.ForeColor = System.Drawing.Color.Red;
            this.checkBoxLoggingOn.Name = "checkBoxLoggingOn";
            this.checkBoxLoggingOn.UseVisualStyleBackColor = true;
            this.checkBoxLoggingOn.Click += new System.EventHandler(this.checkBoxLoggingOn_Click);
            // 
            // QueueLengthField
            // 
            resources.ApplyResources(this.QueueLengthField, "QueueLengthField");
            this.QueueLengthField.Name = "QueueLengthField";
            // 
            // buttonPause
            // 
            resources.ApplyResources(this.buttonPause, "buttonPause");
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.UseVisualStyleBackColor = true;
            this.buttonPause.Click += new System.EventHandler(this.toolStripButtonPause_Click);
            // 
            // buttonPlay
            // 
            resources.ApplyResources(this.buttonPlay, "buttonPlay");
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.UseVisualStyleBackColor = true;
            this.buttonPlay.Click += new System.EventHandler(this.toolStripButtonPlay_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "buttonConvertWord.Image.png");
            this.imageList1.Images.SetKeyName(1, "buttonConvertPDFA.Image.png");
            this.imageList1.Images.SetKeyName(2, "buttonExtractText.Image.png");
            this.imageList1.Images.SetKeyName(3, "buttonSearchablePDF.Image.png");
            this.imageList1.Images.SetKeyName(4, "buttonValidate.Image.png");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unlockToolStripMenuItem,
            this.supportToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // unlockToolStripMenuItem
            // 
            this.unlockToolStripMenuItem.Name = "unlockToolStripMenuItem";
            resources.ApplyResources(this.unlockToolStripMenuItem, "unlockToolStripMenuItem");
            this.unlockToolStripMenuItem.Click += new System.EventHandler(this.unlockToolStripMenuItem_Click);
            // 
            // supportToolStripMenuItem1
            // 
            this.supportToolStripMenuItem1.Name = "supportToolStripMenuItem1";
            resources.ApplyResources(this.supportToolStripMenuItem1, "supportToolStripMenuItem1");
            this.supportToolStripMenuItem1.Click += new System.EventHandler(this.supportToolStripMenuItem1_Click_1);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click_1);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonHelp,
            this.toolStripButtonOpen,
            this.toolStripButtonSave,
            this.toolStripSeparator1,
            this.toolStripButtonPlay,
            this.toolStripButtonPause});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonNew, "toolStripButtonNew");
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonHelp, "toolStripButtonHelp");
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonOpen, "toolStripButtonOpen");
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonSave, "toolStripButtonSave");
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonPlay
            // 
            this.toolStripButtonPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonPlay, "toolStripButtonPlay");
            this.toolStripButtonPlay.Name = "toolStripButtonPlay";
            this.toolStripButtonPlay.Click += new System.EventHandler(this.toolStripButtonPlay_Click);
            // 
            // toolStripButtonPause
            // 
            this.toolStripButtonPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonPause, "toolStripButtonPause");
            this.toolStripButtonPause.Name = "toolStripButtonPause";
            this.toolStripButtonPause.Click += new System.EventHandler(this.toolStripButtonPause_Click);
            // 
            // BatchMainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "BatchMainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BatchMainForm_FormClosing);
            this.Load += new System.EventHandler(this.BatchMainForm_Load);
            this.ResizeEnd += new System.EventHandler(this.BatchMainForm_ResizeEnd);
            this.Move += new System.EventHandler(this.BatchMainForm_Move);
            this.tabControl1.ResumeLayout(false);
            this.tabPageProcess.ResumeLayout(false);
            this.tabPageProcess.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tabPageFolders.ResumeLayout(false);
            this.tabPageFolders.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ErrorFolder.ResumeLayout(false);
            this.ErrorFolder.PerformLayout();
            this.OutputFolder.ResumeLayout(false);
            this.OutputFolder.PerformLayout();
            this.SourceFolder.ResumeLayout(false);
            this.SourceFolder.PerformLayout();
            this.tabPageOptions.ResumeLayout(false);
            this.tabPageOptions.PerformLayout();
            this.groupBoxPowerPoint.ResumeLayout(false);
            this.groupBoxPowerPoint.PerformLayout();
            this.groupBoxProcessor.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).EndInit();
            this.groupBoxExcel.ResumeLayout(false);
            this.groupBoxExcel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBoxSearchablePDF.ResumeLayout(false);
            this.groupBoxSearchablePDF.PerformLayout();
            this.groupBoxOptimization1.ResumeLayout(false);
            this.groupBoxOptimization1.PerformLayout();
            this.groupBoxToText.ResumeLayout(false);
            this.groupBoxToText.PerformLayout();
            this.groupBoxTextTerminator.ResumeLayout(false);
            this.groupBoxTextTerminator.PerformLayout();
            this.groupBoxTextEncoding.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupBoxPDFAOptions.ResumeLayout(false);
            this.groupBoxPDFAOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxValidation.ResumeLayout(false);
            this.groupBoxValidation.PerformLayout();
            this.groupBoxToWord.ResumeLayout(false);
            this.groupBoxToWord.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupBoxHtml.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupBoxHtmlNav.ResumeLayout(false);
            this.groupBoxHtmlNav.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tabPageStatus.ResumeLayout(false);
            this.tabPageStatus.PerformLayout();
            this.groupBoxOptionDisplay.ResumeLayout(false);
            this.groupBoxOptionDisplay.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageProcess;
        private System.Windows.Forms.TabPage tabPageFolders;
        private System.Windows.Forms.TabPage tabPageOptions;
        private System.Windows.Forms.TabPage tabPageStatus;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpen;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonPlay;
        private System.Windows.Forms.ToolStripButton toolStripButtonPause;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unlockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button buttonValidate;
        private System.Windows.Forms.Button buttonExtractText;
        private System.Windows.Forms.Button buttonConvertPDFA;
        private System.Windows.Forms.Label StartHereDetails;
        private System.Windows.Forms.Label StartHere;
        private System.Windows.Forms.Button buttonConvertToHtml;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonNew;
        private System.Windows.Forms.Label FoldersDetail;
        private System.Windows.Forms.Label FoldersTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox SourceFolder;
        private System.Windows.Forms.GroupBox OutputFolder;
        private System.Windows.Forms.GroupBox ErrorFolder;
        private System.Windows.Forms.Button buttonBrowseSource;
        private System.Windows.Forms.Button buttonBrowseOutput;
        private System.Windows.Forms.Button buttonBrowseError;
        private System.Windows.Forms.TextBox ErrorFolderText;
        private System.Windows.Forms.TextBox OutputFolderText;
        private System.Windows.Forms.TextBox SourceFolderText;
        private System.Windows.Forms.Label OptionsDetail;
        private System.Windows.Forms.Label OptionsTitle;
        private System.Windows.Forms.Label ErrorFolderError;
        private System.Windows.Forms.Label OutputFolderError;
        private System.Windows.Forms.Label SourceFolderError;
        private System.Windows.Forms.Button buttonPause;
        private System.Windows.Forms.Button buttonPlay;
        public System.Windows.Forms.Label QueueLengthField;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxPDFAOptions;
        private System.Windows.Forms.ComboBox comboBoxOCRLanguage;
        private System.Windows.Forms.CheckBox checkBoxSearchableText;
        private System.Windows.Forms.Label labelComplianceLevel;
        private System.Windows.Forms.ComboBox comboBoxCompliance;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxSearchablePDF;
        private System.Windows.Forms.ComboBox comboBoxOCRLanguage3;
        private System.Windows.Forms.GroupBox groupBoxToText;
        private System.Windows.Forms.ComboBox comboBoxOCRLanguage2;
        private System.Windows.Forms.CheckBox checkBoxLoggingOn;
        public System.Windows.Forms.Label labelFileWatcherStatus;
        private System.Windows.Forms.GroupBox groupBoxValidation;
        private System.Windows.Forms.CheckBox checkBoxVerifyOnly;
        private System.Windows.Forms.Label labelVerifyOnly;
        private System.Windows.Forms.GroupBox groupBoxOptionDisplay;
        private System.Windows.Forms.TextBox textBoxErrorFolder;
        private System.Windows.Forms.Label labelErrorFolder;
        private System.Windows.Forms.TextBox textBoxOutputFolder;
        private System.Windows.Forms.Label labelOutputFolder;
        private System.Windows.Forms.TextBox textBoxSourceFolder;
        private System.Windows.Forms.Label LabelSourceFolder;
        private System.Windows.Forms.TextBox textBoxProcessPath;
        private System.Windows.Forms.Label labelProcessPath;
        private System.Windows.Forms.Label labelOptionsChosen;
        private System.Windows.Forms.Button buttonResetStats;
        public System.Windows.Forms.ListView listViewStatistics;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        public PushGraph StatsGraph;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.Button buttonConvertWord;
        private System.Windows.Forms.GroupBox groupBoxToWord;
        private System.Windows.Forms.ComboBox comboBoxOCRLanguage4;
        private System.Windows.Forms.ComboBox comboBoxReconstruction;
        private System.Windows.Forms.GroupBox groupBoxOptimization1;
        private System.Windows.Forms.RadioButton radioButtonNone1;
        private System.Windows.Forms.RadioButton radioButtonColor1;
        private System.Windows.Forms.CheckBox checkBoxTextEnableOCR;
        private System.Windows.Forms.CheckBox checkBoxWordEnableOCR;
        private System.Windows.Forms.RadioButton radioButtonMono1;
        private System.Windows.Forms.RadioButton radioButtonGray1;
        private System.Windows.Forms.Label labelNone1;
        private System.Windows.Forms.Label labelOptimized1;
        private System.Windows.Forms.Label labelGray1;
        private System.Windows.Forms.Label labelMono1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonNone;
        private System.Windows.Forms.RadioButton radioButtonMono;
        private System.Windows.Forms.RadioButton radioButtonColor;
        private System.Windows.Forms.RadioButton radioButtonGray;
        private System.Windows.Forms.Label labelNone;
        private System.Windows.Forms.Label labelOptimized;
        private System.Windows.Forms.Label labelGray;
        private System.Windows.Forms.Label labelMono;
        private System.Windows.Forms.GroupBox groupBoxProcessor;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label labelTimeout;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeout;
        private System.Windows.Forms.Label labelWordFormat;
        private System.Windows.Forms.ComboBox comboBoxWordFormat;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button buttonConvertToExcel;
        private System.Windows.Forms.Button buttonConvertToPowerPoint;
        private System.Windows.Forms.Button buttonSearchablePDF;
        private System.Windows.Forms.GroupBox groupBoxPowerPoint;
        private System.Windows.Forms.CheckBox checkBoxPowerPointOCR;
        private System.Windows.Forms.ComboBox comboBoxOCRLanguage5;
        private System.Windows.Forms.GroupBox groupBoxHtml;
        private System.Windows.Forms.CheckBox checkBoxHtmlEnableOCR;
        private System.Windows.Forms.ComboBox comboBoxReconHtml;
        private System.Windows.Forms.ComboBox comboBoxOCRLanguage6;
        private System.Windows.Forms.GroupBox groupBoxExcel;
        private System.Windows.Forms.CheckBox checkBoxConvertContextExcel;
        private System.Windows.Forms.Label labelDecimalSeperator;
        private System.Windows.Forms.Label labelThousandSeperator;
        private System.Windows.Forms.CheckBox checkBoxDetectDelimitersExcel;
        private System.Windows.Forms.CheckBox checkBoxCombineTablesExcel;
        private System.Windows.Forms.CheckBox checkBoxExcelEnableOCR;
        private System.Windows.Forms.ComboBox comboBoxOCRLanguage7;
        private System.Windows.Forms.ComboBox comboBoxExcelDecimal;
        private System.Windows.Forms.ComboBox comboBoxExcelThousands;
        private System.Windows.Forms.CheckBox checkBoxSearchTag;
        private System.Windows.Forms.CheckBox checkBoxPDFATagged;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBoxTextTerminator;
        private System.Windows.Forms.RadioButton radioButtonUnixTerm;
        private System.Windows.Forms.RadioButton radioButtonWindowsTerm;
        private System.Windows.Forms.GroupBox groupBoxTextEncoding;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label labelCharacterSet;
        private System.Windows.Forms.ComboBox comboBoxTextEncoding;
        private System.Windows.Forms.Label labelHtmlImageFormat;
        private System.Windows.Forms.ComboBox comboBoxHtmlImageFormat;
        private System.Windows.Forms.CheckBox checkBoxHtmlRemoveImages;
        private System.Windows.Forms.GroupBox groupBoxHtmlNav;
        private System.Windows.Forms.RadioButton radioButtonHtmlSplitFiles;
        private System.Windows.Forms.CheckBox checkBoxHtmlSingleHeadings;
        private System.Windows.Forms.CheckBox checkBoxHtmlSingleBookmarks;
        private System.Windows.Forms.CheckBox checkBoxHtmlSinglePages;
        private System.Windows.Forms.RadioButton radioButtonHtmlSingleWithNav;
        private System.Windows.Forms.RadioButton radioButtonHtmlSingleNoNav;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonHtmlMultiHeadings;
        private System.Windows.Forms.RadioButton radioButtonHtmlMultiBookmarks;
        private System.Windows.Forms.RadioButton radioButtonHtmlMultiPages;
        private System.Windows.Forms.ComboBox comboBoxValidateMode;
        private System.Windows.Forms.Label labelValidateMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label labelWordReconstructionMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label labelHtmlReconstructionMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.CheckBox checkBoxPowerPointEmbedFonts;
    }
}
