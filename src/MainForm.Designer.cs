using System.Windows.Forms;

namespace ChemT
{
   partial class MainForm
   {
      private System.ComponentModel.IContainer components = null;
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
            components.Dispose();
         base.Dispose(disposing);
      }

      #region Windows Form Designer Generated Code

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
         this.menuStripMainForm = new System.Windows.Forms.MenuStrip();
         this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.templateMoleculeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.sideChainsFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.templateAndSideChainsCOmbinationsFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.sideChainsFileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
         this.templateAndSideChainsCombinationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
         this.webDocumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.cleanAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.exampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
         this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.tutorialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
         this.creditsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.groupBoxTemplate = new System.Windows.Forms.GroupBox();
         this.pictureBoxTemplate = new System.Windows.Forms.PictureBox();
         this.buttonPicture = new System.Windows.Forms.Button();
         this.buttonTemplateApply = new System.Windows.Forms.Button();
         this.buttonTemplateCreateSmile = new System.Windows.Forms.Button();
         this.labelTemplate1 = new System.Windows.Forms.Label();
         this.textBoxTemplateSmile = new System.Windows.Forms.TextBox();
         this.openFileDialogTemplate = new System.Windows.Forms.OpenFileDialog();
         this.groupBoxCombinations = new System.Windows.Forms.GroupBox();
         this.groupBoxFilters = new System.Windows.Forms.GroupBox();
         this.checkBoxFiltersL5 = new System.Windows.Forms.CheckBox();
         this.buttonFiltersApply = new System.Windows.Forms.Button();
         this.textBoxFiltersLogPMax = new System.Windows.Forms.TextBox();
         this.textBoxFiltersLogPMin = new System.Windows.Forms.TextBox();
         this.checkBoxFiltersLogP = new System.Windows.Forms.CheckBox();
         this.textBoxFiltersHBDMax = new System.Windows.Forms.TextBox();
         this.textBoxFiltersHBDMin = new System.Windows.Forms.TextBox();
         this.checkBoxFiltersHBD = new System.Windows.Forms.CheckBox();
         this.textBoxFiltersHBAMax = new System.Windows.Forms.TextBox();
         this.textBoxFiltersHBAMin = new System.Windows.Forms.TextBox();
         this.checkBoxFiltersHBA = new System.Windows.Forms.CheckBox();
         this.textBoxFiltersMWMax = new System.Windows.Forms.TextBox();
         this.textBoxFiltersMWMin = new System.Windows.Forms.TextBox();
         this.checkBoxFiltersMolWt = new System.Windows.Forms.CheckBox();
         this.labelFiltersMax = new System.Windows.Forms.Label();
         this.labelFiltersMin = new System.Windows.Forms.Label();
         this.labelCombinations = new System.Windows.Forms.Label();
         this.buttonCombinationsOpenFile = new System.Windows.Forms.Button();
         this.buttonCombinationsSaveFile = new System.Windows.Forms.Button();
         this.listBoxCombinations = new System.Windows.Forms.ListBox();
         this.contextMenuStripCombinations = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.addToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
         this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
         this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
         this.openFileDialogCombinations = new System.Windows.Forms.OpenFileDialog();
         this.saveFileDialogCombinations = new System.Windows.Forms.SaveFileDialog();
         this.groupBoxLibraryGen = new System.Windows.Forms.GroupBox();
         this.radioButtonGen3D = new System.Windows.Forms.RadioButton();
         this.radioButtonGen2D = new System.Windows.Forms.RadioButton();
         this.labelLibraryGenConvertType = new System.Windows.Forms.Label();
         this.textBoxLibraryGenInFile = new System.Windows.Forms.TextBox();
         this.buttonLibraryGenInFile = new System.Windows.Forms.Button();
         this.labelLibraryGenIn = new System.Windows.Forms.Label();
         this.checkBoxLibraryGenMultiFiles = new System.Windows.Forms.CheckBox();
         this.textBoxLibraryGenOutFile = new System.Windows.Forms.TextBox();
         this.labelLibraryGenOut = new System.Windows.Forms.Label();
         this.buttonLibraryGenOutFile = new System.Windows.Forms.Button();
         this.buttonLibraryGenGen = new System.Windows.Forms.Button();
         this.openFileDialogLibraryGen = new System.Windows.Forms.OpenFileDialog();
         this.groupBoxSideChains = new System.Windows.Forms.GroupBox();
         this.textBoxSideChains = new System.Windows.Forms.TextBox();
         this.comboBoxSideChains = new System.Windows.Forms.ComboBox();
         this.buttonSideChainsSaveFile = new System.Windows.Forms.Button();
         this.buttonSideChainsOpenFile = new System.Windows.Forms.Button();
         this.buttonSideChainsGenComb = new System.Windows.Forms.Button();
         this.saveFileDialogLibraryGen = new System.Windows.Forms.SaveFileDialog();
         this.openFileDialogSideChains = new System.Windows.Forms.OpenFileDialog();
         this.saveFileDialogSideChains = new System.Windows.Forms.SaveFileDialog();
         this.menuStripMainForm.SuspendLayout();
         this.groupBoxTemplate.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTemplate)).BeginInit();
         this.groupBoxCombinations.SuspendLayout();
         this.groupBoxFilters.SuspendLayout();
         this.contextMenuStripCombinations.SuspendLayout();
         this.groupBoxLibraryGen.SuspendLayout();
         this.groupBoxSideChains.SuspendLayout();
         this.SuspendLayout();
         // 
         // menuStripMainForm
         // 
         this.menuStripMainForm.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
         this.menuStripMainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
         this.menuStripMainForm.Location = new System.Drawing.Point(0, 0);
         this.menuStripMainForm.Name = "menuStripMainForm";
         this.menuStripMainForm.Size = new System.Drawing.Size(904, 24);
         this.menuStripMainForm.TabIndex = 6;
         this.menuStripMainForm.Text = "menuStripMainForm";
         // 
         // fileToolStripMenuItem
         // 
         this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator2,
            this.webDocumentationToolStripMenuItem,
            this.cleanAllToolStripMenuItem,
            this.exampleToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
         this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
         this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
         this.fileToolStripMenuItem.Text = "File";
         // 
         // openToolStripMenuItem
         // 
         this.openToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.templateMoleculeToolStripMenuItem,
            this.sideChainsFileToolStripMenuItem,
            this.templateAndSideChainsCOmbinationsFileToolStripMenuItem});
         this.openToolStripMenuItem.Name = "openToolStripMenuItem";
         this.openToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
         this.openToolStripMenuItem.Text = "Open";
         // 
         // templateMoleculeToolStripMenuItem
         // 
         this.templateMoleculeToolStripMenuItem.Name = "templateMoleculeToolStripMenuItem";
         this.templateMoleculeToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
         this.templateMoleculeToolStripMenuItem.Text = "Template Molecule File ";
         this.templateMoleculeToolStripMenuItem.Click += new System.EventHandler(this.buttonTemplateCreateSmile_Click);
         // 
         // sideChainsFileToolStripMenuItem
         // 
         this.sideChainsFileToolStripMenuItem.Name = "sideChainsFileToolStripMenuItem";
         this.sideChainsFileToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
         this.sideChainsFileToolStripMenuItem.Text = "Functional Groups File";
         this.sideChainsFileToolStripMenuItem.Click += new System.EventHandler(this.buttonSideChainsOpenFile_Click);
         // 
         // templateAndSideChainsCOmbinationsFileToolStripMenuItem
         // 
         this.templateAndSideChainsCOmbinationsFileToolStripMenuItem.Name = "templateAndSideChainsCOmbinationsFileToolStripMenuItem";
         this.templateAndSideChainsCOmbinationsFileToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
         this.templateAndSideChainsCOmbinationsFileToolStripMenuItem.Text = "Template and Functional Groups Combinations File";
         this.templateAndSideChainsCOmbinationsFileToolStripMenuItem.Click += new System.EventHandler(this.buttonCombinationsOpenFile_Click);
         // 
         // saveToolStripMenuItem
         // 
         this.saveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sideChainsFileToolStripMenuItem1,
            this.templateAndSideChainsCombinationsToolStripMenuItem});
         this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
         this.saveToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
         this.saveToolStripMenuItem.Text = "Save";
         // 
         // sideChainsFileToolStripMenuItem1
         // 
         this.sideChainsFileToolStripMenuItem1.Name = "sideChainsFileToolStripMenuItem1";
         this.sideChainsFileToolStripMenuItem1.Size = new System.Drawing.Size(325, 22);
         this.sideChainsFileToolStripMenuItem1.Text = "Functional Groups File";
         this.sideChainsFileToolStripMenuItem1.Click += new System.EventHandler(this.buttonSideChainsSaveFile_Click);
         // 
         // templateAndSideChainsCombinationsToolStripMenuItem
         // 
         this.templateAndSideChainsCombinationsToolStripMenuItem.Name = "templateAndSideChainsCombinationsToolStripMenuItem";
         this.templateAndSideChainsCombinationsToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
         this.templateAndSideChainsCombinationsToolStripMenuItem.Text = "Template and Functional Groups Combinations";
         this.templateAndSideChainsCombinationsToolStripMenuItem.Click += new System.EventHandler(this.buttonCombinationsSaveFile_Click);
         // 
         // toolStripSeparator2
         // 
         this.toolStripSeparator2.Name = "toolStripSeparator2";
         this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
         // 
         // webDocumentationToolStripMenuItem
         // 
         this.webDocumentationToolStripMenuItem.Name = "webDocumentationToolStripMenuItem";
         this.webDocumentationToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
         this.webDocumentationToolStripMenuItem.Text = "Web Documentation";
         this.webDocumentationToolStripMenuItem.Click += new System.EventHandler(this.webDocumentationToolStripMenuItem_Click);
         // 
         // cleanAllToolStripMenuItem
         // 
         this.cleanAllToolStripMenuItem.Name = "cleanAllToolStripMenuItem";
         this.cleanAllToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
         this.cleanAllToolStripMenuItem.Text = "Clean All";
         this.cleanAllToolStripMenuItem.Click += new System.EventHandler(this.cleanAllToolStripMenuItem_Click);
         // 
         // exampleToolStripMenuItem
         // 
         this.exampleToolStripMenuItem.Name = "exampleToolStripMenuItem";
         this.exampleToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
         this.exampleToolStripMenuItem.Text = "Example";
         this.exampleToolStripMenuItem.Click += new System.EventHandler(this.exampleToolStripMenuItem_Click);
         // 
         // toolStripSeparator1
         // 
         this.toolStripSeparator1.Name = "toolStripSeparator1";
         this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
         // 
         // exitToolStripMenuItem
         // 
         this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
         this.exitToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
         this.exitToolStripMenuItem.Text = "Exit";
         this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
         // 
         // settingsToolStripMenuItem
         // 
         this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
         this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
         this.settingsToolStripMenuItem.Text = "Settings";
         this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
         // 
         // helpToolStripMenuItem
         // 
         this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tutorialToolStripMenuItem,
            this.toolStripSeparator3,
            this.creditsToolStripMenuItem});
         this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
         this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
         this.helpToolStripMenuItem.Text = "Help";
         // 
         // tutorialToolStripMenuItem
         // 
         this.tutorialToolStripMenuItem.Name = "tutorialToolStripMenuItem";
         this.tutorialToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
         this.tutorialToolStripMenuItem.Text = "Tutorial";
         this.tutorialToolStripMenuItem.Click += new System.EventHandler(this.tutorialToolStripMenuItem_Click);
         // 
         // toolStripSeparator3
         // 
         this.toolStripSeparator3.Name = "toolStripSeparator3";
         this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
         // 
         // creditsToolStripMenuItem
         // 
         this.creditsToolStripMenuItem.Name = "creditsToolStripMenuItem";
         this.creditsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
         this.creditsToolStripMenuItem.Text = "Credits";
         this.creditsToolStripMenuItem.Click += new System.EventHandler(this.creditsToolStripMenuItem_Click);
         // 
         // groupBoxTemplate
         // 
         this.groupBoxTemplate.Controls.Add(this.pictureBoxTemplate);
         this.groupBoxTemplate.Controls.Add(this.buttonPicture);
         this.groupBoxTemplate.Controls.Add(this.buttonTemplateApply);
         this.groupBoxTemplate.Controls.Add(this.buttonTemplateCreateSmile);
         this.groupBoxTemplate.Controls.Add(this.labelTemplate1);
         this.groupBoxTemplate.Controls.Add(this.textBoxTemplateSmile);
         this.groupBoxTemplate.Location = new System.Drawing.Point(9, 33);
         this.groupBoxTemplate.Name = "groupBoxTemplate";
         this.groupBoxTemplate.Size = new System.Drawing.Size(315, 193);
         this.groupBoxTemplate.TabIndex = 7;
         this.groupBoxTemplate.TabStop = false;
         this.groupBoxTemplate.Text = "Template";
         // 
         // pictureBoxTemplate
         // 
         this.pictureBoxTemplate.BackColor = System.Drawing.Color.White;
         this.pictureBoxTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.pictureBoxTemplate.Image = global::ChemT.Properties.Resources.nopreview;
         this.pictureBoxTemplate.InitialImage = null;
         this.pictureBoxTemplate.Location = new System.Drawing.Point(22, 73);
         this.pictureBoxTemplate.Name = "pictureBoxTemplate";
         this.pictureBoxTemplate.Size = new System.Drawing.Size(168, 100);
         this.pictureBoxTemplate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.pictureBoxTemplate.TabIndex = 11;
         this.pictureBoxTemplate.TabStop = false;
         this.pictureBoxTemplate.Click += new System.EventHandler(this.pictureBoxTemplate_Click);
         // 
         // buttonPicture
         // 
         this.buttonPicture.Location = new System.Drawing.Point(206, 102);
         this.buttonPicture.Name = "buttonPicture";
         this.buttonPicture.Size = new System.Drawing.Size(87, 23);
         this.buttonPicture.TabIndex = 3;
         this.buttonPicture.Text = "Preview";
         this.buttonPicture.UseVisualStyleBackColor = true;
         this.buttonPicture.Click += new System.EventHandler(this.buttonPicture_Click);
         // 
         // buttonTemplateApply
         // 
         this.buttonTemplateApply.Location = new System.Drawing.Point(206, 150);
         this.buttonTemplateApply.Name = "buttonTemplateApply";
         this.buttonTemplateApply.Size = new System.Drawing.Size(87, 23);
         this.buttonTemplateApply.TabIndex = 4;
         this.buttonTemplateApply.Text = "Apply";
         this.buttonTemplateApply.UseVisualStyleBackColor = true;
         this.buttonTemplateApply.Click += new System.EventHandler(this.buttonTemplateApply_Click);
         // 
         // buttonTemplateCreateSmile
         // 
         this.buttonTemplateCreateSmile.Location = new System.Drawing.Point(206, 73);
         this.buttonTemplateCreateSmile.Name = "buttonTemplateCreateSmile";
         this.buttonTemplateCreateSmile.Size = new System.Drawing.Size(88, 23);
         this.buttonTemplateCreateSmile.TabIndex = 2;
         this.buttonTemplateCreateSmile.Text = "Open Template";
         this.buttonTemplateCreateSmile.UseVisualStyleBackColor = true;
         this.buttonTemplateCreateSmile.Click += new System.EventHandler(this.buttonTemplateCreateSmile_Click);
         // 
         // labelTemplate1
         // 
         this.labelTemplate1.AutoSize = true;
         this.labelTemplate1.Location = new System.Drawing.Point(18, 23);
         this.labelTemplate1.Name = "labelTemplate1";
         this.labelTemplate1.Size = new System.Drawing.Size(142, 13);
         this.labelTemplate1.TabIndex = 18;
         this.labelTemplate1.Text = "Template in SMILES Format:";
         // 
         // textBoxTemplateSmile
         // 
         this.textBoxTemplateSmile.Location = new System.Drawing.Point(21, 39);
         this.textBoxTemplateSmile.Name = "textBoxTemplateSmile";
         this.textBoxTemplateSmile.Size = new System.Drawing.Size(273, 20);
         this.textBoxTemplateSmile.TabIndex = 1;
         // 
         // openFileDialogTemplate
         // 
         this.openFileDialogTemplate.Filter = "mol|*.mol|mol2|*.mol2|pdb|*.pdb|sdf|*.sdf";
         // 
         // groupBoxCombinations
         // 
         this.groupBoxCombinations.Controls.Add(this.groupBoxFilters);
         this.groupBoxCombinations.Controls.Add(this.labelCombinations);
         this.groupBoxCombinations.Controls.Add(this.buttonCombinationsOpenFile);
         this.groupBoxCombinations.Controls.Add(this.buttonCombinationsSaveFile);
         this.groupBoxCombinations.Controls.Add(this.listBoxCombinations);
         this.groupBoxCombinations.Location = new System.Drawing.Point(333, 33);
         this.groupBoxCombinations.Name = "groupBoxCombinations";
         this.groupBoxCombinations.Size = new System.Drawing.Size(563, 313);
         this.groupBoxCombinations.TabIndex = 9;
         this.groupBoxCombinations.TabStop = false;
         this.groupBoxCombinations.Text = "Template and Functional Groups Combinations";
         // 
         // groupBoxFilters
         // 
         this.groupBoxFilters.Controls.Add(this.checkBoxFiltersL5);
         this.groupBoxFilters.Controls.Add(this.buttonFiltersApply);
         this.groupBoxFilters.Controls.Add(this.textBoxFiltersLogPMax);
         this.groupBoxFilters.Controls.Add(this.textBoxFiltersLogPMin);
         this.groupBoxFilters.Controls.Add(this.checkBoxFiltersLogP);
         this.groupBoxFilters.Controls.Add(this.textBoxFiltersHBDMax);
         this.groupBoxFilters.Controls.Add(this.textBoxFiltersHBDMin);
         this.groupBoxFilters.Controls.Add(this.checkBoxFiltersHBD);
         this.groupBoxFilters.Controls.Add(this.textBoxFiltersHBAMax);
         this.groupBoxFilters.Controls.Add(this.textBoxFiltersHBAMin);
         this.groupBoxFilters.Controls.Add(this.checkBoxFiltersHBA);
         this.groupBoxFilters.Controls.Add(this.textBoxFiltersMWMax);
         this.groupBoxFilters.Controls.Add(this.textBoxFiltersMWMin);
         this.groupBoxFilters.Controls.Add(this.checkBoxFiltersMolWt);
         this.groupBoxFilters.Controls.Add(this.labelFiltersMax);
         this.groupBoxFilters.Controls.Add(this.labelFiltersMin);
         this.groupBoxFilters.Location = new System.Drawing.Point(308, 29);
         this.groupBoxFilters.Name = "groupBoxFilters";
         this.groupBoxFilters.Size = new System.Drawing.Size(240, 230);
         this.groupBoxFilters.TabIndex = 13;
         this.groupBoxFilters.TabStop = false;
         this.groupBoxFilters.Text = "Filters";
         // 
         // checkBoxFiltersL5
         // 
         this.checkBoxFiltersL5.AutoSize = true;
         this.checkBoxFiltersL5.Location = new System.Drawing.Point(34, 145);
         this.checkBoxFiltersL5.Name = "checkBoxFiltersL5";
         this.checkBoxFiltersL5.Size = new System.Drawing.Size(128, 17);
         this.checkBoxFiltersL5.TabIndex = 25;
         this.checkBoxFiltersL5.Text = "Lipinski\'s Rule of Five";
         this.checkBoxFiltersL5.UseVisualStyleBackColor = true;
         this.checkBoxFiltersL5.CheckedChanged += new System.EventHandler(this.checkBoxFiltersL5_CheckedChanged);
         // 
         // buttonFiltersApply
         // 
         this.buttonFiltersApply.Location = new System.Drawing.Point(141, 190);
         this.buttonFiltersApply.Name = "buttonFiltersApply";
         this.buttonFiltersApply.Size = new System.Drawing.Size(83, 23);
         this.buttonFiltersApply.TabIndex = 26;
         this.buttonFiltersApply.Text = "Apply Filters";
         this.buttonFiltersApply.UseVisualStyleBackColor = true;
         this.buttonFiltersApply.Click += new System.EventHandler(this.buttonFiltersApply_Click);
         // 
         // textBoxFiltersLogPMax
         // 
         this.textBoxFiltersLogPMax.Enabled = false;
         this.textBoxFiltersLogPMax.Location = new System.Drawing.Point(157, 71);
         this.textBoxFiltersLogPMax.Name = "textBoxFiltersLogPMax";
         this.textBoxFiltersLogPMax.Size = new System.Drawing.Size(45, 20);
         this.textBoxFiltersLogPMax.TabIndex = 18;
         // 
         // textBoxFiltersLogPMin
         // 
         this.textBoxFiltersLogPMin.Enabled = false;
         this.textBoxFiltersLogPMin.Location = new System.Drawing.Point(99, 71);
         this.textBoxFiltersLogPMin.Name = "textBoxFiltersLogPMin";
         this.textBoxFiltersLogPMin.Size = new System.Drawing.Size(45, 20);
         this.textBoxFiltersLogPMin.TabIndex = 17;
         // 
         // checkBoxFiltersLogP
         // 
         this.checkBoxFiltersLogP.AutoSize = true;
         this.checkBoxFiltersLogP.Location = new System.Drawing.Point(34, 73);
         this.checkBoxFiltersLogP.Name = "checkBoxFiltersLogP";
         this.checkBoxFiltersLogP.Size = new System.Drawing.Size(51, 17);
         this.checkBoxFiltersLogP.TabIndex = 16;
         this.checkBoxFiltersLogP.Text = "LogP";
         this.checkBoxFiltersLogP.UseVisualStyleBackColor = true;
         this.checkBoxFiltersLogP.CheckedChanged += new System.EventHandler(this.checkBoxFiltersLogP_CheckedChanged);
         // 
         // textBoxFiltersHBDMax
         // 
         this.textBoxFiltersHBDMax.Enabled = false;
         this.textBoxFiltersHBDMax.Location = new System.Drawing.Point(157, 119);
         this.textBoxFiltersHBDMax.Name = "textBoxFiltersHBDMax";
         this.textBoxFiltersHBDMax.Size = new System.Drawing.Size(45, 20);
         this.textBoxFiltersHBDMax.TabIndex = 24;
         // 
         // textBoxFiltersHBDMin
         // 
         this.textBoxFiltersHBDMin.Enabled = false;
         this.textBoxFiltersHBDMin.Location = new System.Drawing.Point(99, 119);
         this.textBoxFiltersHBDMin.Name = "textBoxFiltersHBDMin";
         this.textBoxFiltersHBDMin.Size = new System.Drawing.Size(45, 20);
         this.textBoxFiltersHBDMin.TabIndex = 23;
         // 
         // checkBoxFiltersHBD
         // 
         this.checkBoxFiltersHBD.AutoSize = true;
         this.checkBoxFiltersHBD.Location = new System.Drawing.Point(34, 121);
         this.checkBoxFiltersHBD.Name = "checkBoxFiltersHBD";
         this.checkBoxFiltersHBD.Size = new System.Drawing.Size(49, 17);
         this.checkBoxFiltersHBD.TabIndex = 22;
         this.checkBoxFiltersHBD.Text = "HBD";
         this.checkBoxFiltersHBD.UseVisualStyleBackColor = true;
         this.checkBoxFiltersHBD.CheckedChanged += new System.EventHandler(this.checkBoxFiltersHBD_CheckedChanged);
         // 
         // textBoxFiltersHBAMax
         // 
         this.textBoxFiltersHBAMax.Enabled = false;
         this.textBoxFiltersHBAMax.Location = new System.Drawing.Point(157, 95);
         this.textBoxFiltersHBAMax.Name = "textBoxFiltersHBAMax";
         this.textBoxFiltersHBAMax.Size = new System.Drawing.Size(45, 20);
         this.textBoxFiltersHBAMax.TabIndex = 21;
         // 
         // textBoxFiltersHBAMin
         // 
         this.textBoxFiltersHBAMin.Enabled = false;
         this.textBoxFiltersHBAMin.Location = new System.Drawing.Point(99, 95);
         this.textBoxFiltersHBAMin.Name = "textBoxFiltersHBAMin";
         this.textBoxFiltersHBAMin.Size = new System.Drawing.Size(45, 20);
         this.textBoxFiltersHBAMin.TabIndex = 20;
         // 
         // checkBoxFiltersHBA
         // 
         this.checkBoxFiltersHBA.AutoSize = true;
         this.checkBoxFiltersHBA.Location = new System.Drawing.Point(34, 97);
         this.checkBoxFiltersHBA.Name = "checkBoxFiltersHBA";
         this.checkBoxFiltersHBA.Size = new System.Drawing.Size(48, 17);
         this.checkBoxFiltersHBA.TabIndex = 19;
         this.checkBoxFiltersHBA.Text = "HBA";
         this.checkBoxFiltersHBA.UseVisualStyleBackColor = true;
         this.checkBoxFiltersHBA.CheckedChanged += new System.EventHandler(this.checkBoxFiltersHBA_CheckedChanged);
         // 
         // textBoxFiltersMWMax
         // 
         this.textBoxFiltersMWMax.Enabled = false;
         this.textBoxFiltersMWMax.Location = new System.Drawing.Point(157, 47);
         this.textBoxFiltersMWMax.Name = "textBoxFiltersMWMax";
         this.textBoxFiltersMWMax.Size = new System.Drawing.Size(45, 20);
         this.textBoxFiltersMWMax.TabIndex = 15;
         // 
         // textBoxFiltersMWMin
         // 
         this.textBoxFiltersMWMin.Enabled = false;
         this.textBoxFiltersMWMin.Location = new System.Drawing.Point(99, 47);
         this.textBoxFiltersMWMin.Name = "textBoxFiltersMWMin";
         this.textBoxFiltersMWMin.Size = new System.Drawing.Size(45, 20);
         this.textBoxFiltersMWMin.TabIndex = 14;
         // 
         // checkBoxFiltersMolWt
         // 
         this.checkBoxFiltersMolWt.AutoSize = true;
         this.checkBoxFiltersMolWt.Location = new System.Drawing.Point(34, 49);
         this.checkBoxFiltersMolWt.Name = "checkBoxFiltersMolWt";
         this.checkBoxFiltersMolWt.Size = new System.Drawing.Size(46, 17);
         this.checkBoxFiltersMolWt.TabIndex = 13;
         this.checkBoxFiltersMolWt.Text = "MW";
         this.checkBoxFiltersMolWt.UseVisualStyleBackColor = true;
         this.checkBoxFiltersMolWt.CheckedChanged += new System.EventHandler(this.checkBoxFiltersMolWt_CheckedChanged);
         // 
         // labelFiltersMax
         // 
         this.labelFiltersMax.AutoSize = true;
         this.labelFiltersMax.Location = new System.Drawing.Point(165, 30);
         this.labelFiltersMax.Name = "labelFiltersMax";
         this.labelFiltersMax.Size = new System.Drawing.Size(27, 13);
         this.labelFiltersMax.TabIndex = 1;
         this.labelFiltersMax.Text = "Max";
         // 
         // labelFiltersMin
         // 
         this.labelFiltersMin.AutoSize = true;
         this.labelFiltersMin.Location = new System.Drawing.Point(109, 30);
         this.labelFiltersMin.Name = "labelFiltersMin";
         this.labelFiltersMin.Size = new System.Drawing.Size(24, 13);
         this.labelFiltersMin.TabIndex = 0;
         this.labelFiltersMin.Text = "Min";
         // 
         // labelCombinations
         // 
         this.labelCombinations.AutoSize = true;
         this.labelCombinations.Location = new System.Drawing.Point(194, 277);
         this.labelCombinations.Name = "labelCombinations";
         this.labelCombinations.Size = new System.Drawing.Size(0, 13);
         this.labelCombinations.TabIndex = 12;
         // 
         // buttonCombinationsOpenFile
         // 
         this.buttonCombinationsOpenFile.Location = new System.Drawing.Point(23, 272);
         this.buttonCombinationsOpenFile.Name = "buttonCombinationsOpenFile";
         this.buttonCombinationsOpenFile.Size = new System.Drawing.Size(65, 23);
         this.buttonCombinationsOpenFile.TabIndex = 11;
         this.buttonCombinationsOpenFile.Text = "Open";
         this.buttonCombinationsOpenFile.UseVisualStyleBackColor = true;
         this.buttonCombinationsOpenFile.Click += new System.EventHandler(this.buttonCombinationsOpenFile_Click);
         // 
         // buttonCombinationsSaveFile
         // 
         this.buttonCombinationsSaveFile.Location = new System.Drawing.Point(95, 272);
         this.buttonCombinationsSaveFile.Name = "buttonCombinationsSaveFile";
         this.buttonCombinationsSaveFile.Size = new System.Drawing.Size(65, 23);
         this.buttonCombinationsSaveFile.TabIndex = 12;
         this.buttonCombinationsSaveFile.Text = "Save";
         this.buttonCombinationsSaveFile.UseVisualStyleBackColor = true;
         this.buttonCombinationsSaveFile.Click += new System.EventHandler(this.buttonCombinationsSaveFile_Click);
         // 
         // listBoxCombinations
         // 
         this.listBoxCombinations.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.listBoxCombinations.ContextMenuStrip = this.contextMenuStripCombinations;
         this.listBoxCombinations.FormattingEnabled = true;
         this.listBoxCombinations.Location = new System.Drawing.Point(23, 35);
         this.listBoxCombinations.Name = "listBoxCombinations";
         this.listBoxCombinations.Size = new System.Drawing.Size(266, 223);
         this.listBoxCombinations.TabIndex = 10;
         // 
         // contextMenuStripCombinations
         // 
         this.contextMenuStripCombinations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem1,
            this.deleteToolStripMenuItem1,
            this.copyToolStripMenuItem1});
         this.contextMenuStripCombinations.Name = "contextMenuStripCombinations";
         this.contextMenuStripCombinations.Size = new System.Drawing.Size(108, 70);
         // 
         // addToolStripMenuItem1
         // 
         this.addToolStripMenuItem1.Name = "addToolStripMenuItem1";
         this.addToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
         this.addToolStripMenuItem1.Text = "Add";
         this.addToolStripMenuItem1.Click += new System.EventHandler(this.addToolStripMenuItem1_Click);
         // 
         // deleteToolStripMenuItem1
         // 
         this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
         this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
         this.deleteToolStripMenuItem1.Text = "Delete";
         this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
         // 
         // copyToolStripMenuItem1
         // 
         this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
         this.copyToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
         this.copyToolStripMenuItem1.Text = "Copy";
         this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
         // 
         // openFileDialogCombinations
         // 
         this.openFileDialogCombinations.Filter = "smi|*.smi";
         // 
         // saveFileDialogCombinations
         // 
         this.saveFileDialogCombinations.Filter = "smi|*.smi";
         // 
         // groupBoxLibraryGen
         // 
         this.groupBoxLibraryGen.Controls.Add(this.radioButtonGen3D);
         this.groupBoxLibraryGen.Controls.Add(this.radioButtonGen2D);
         this.groupBoxLibraryGen.Controls.Add(this.labelLibraryGenConvertType);
         this.groupBoxLibraryGen.Controls.Add(this.textBoxLibraryGenInFile);
         this.groupBoxLibraryGen.Controls.Add(this.buttonLibraryGenInFile);
         this.groupBoxLibraryGen.Controls.Add(this.labelLibraryGenIn);
         this.groupBoxLibraryGen.Controls.Add(this.checkBoxLibraryGenMultiFiles);
         this.groupBoxLibraryGen.Controls.Add(this.textBoxLibraryGenOutFile);
         this.groupBoxLibraryGen.Controls.Add(this.labelLibraryGenOut);
         this.groupBoxLibraryGen.Controls.Add(this.buttonLibraryGenOutFile);
         this.groupBoxLibraryGen.Controls.Add(this.buttonLibraryGenGen);
         this.groupBoxLibraryGen.Location = new System.Drawing.Point(333, 353);
         this.groupBoxLibraryGen.Name = "groupBoxLibraryGen";
         this.groupBoxLibraryGen.Size = new System.Drawing.Size(563, 151);
         this.groupBoxLibraryGen.TabIndex = 10;
         this.groupBoxLibraryGen.TabStop = false;
         this.groupBoxLibraryGen.Text = "Library Generation";
         // 
         // radioButtonGen3D
         // 
         this.radioButtonGen3D.AutoSize = true;
         this.radioButtonGen3D.Location = new System.Drawing.Point(444, 56);
         this.radioButtonGen3D.Name = "radioButtonGen3D";
         this.radioButtonGen3D.Size = new System.Drawing.Size(59, 17);
         this.radioButtonGen3D.TabIndex = 33;
         this.radioButtonGen3D.TabStop = true;
         this.radioButtonGen3D.Text = "Gen3D";
         this.radioButtonGen3D.UseVisualStyleBackColor = true;
         // 
         // radioButtonGen2D
         // 
         this.radioButtonGen2D.AutoSize = true;
         this.radioButtonGen2D.Location = new System.Drawing.Point(444, 37);
         this.radioButtonGen2D.Name = "radioButtonGen2D";
         this.radioButtonGen2D.Size = new System.Drawing.Size(59, 17);
         this.radioButtonGen2D.TabIndex = 32;
         this.radioButtonGen2D.TabStop = true;
         this.radioButtonGen2D.Text = "Gen2D";
         this.radioButtonGen2D.UseVisualStyleBackColor = true;
         // 
         // labelLibraryGenConvertType
         // 
         this.labelLibraryGenConvertType.AutoSize = true;
         this.labelLibraryGenConvertType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labelLibraryGenConvertType.Location = new System.Drawing.Point(219, 117);
         this.labelLibraryGenConvertType.Name = "labelLibraryGenConvertType";
         this.labelLibraryGenConvertType.Size = new System.Drawing.Size(0, 13);
         this.labelLibraryGenConvertType.TabIndex = 29;
         // 
         // textBoxLibraryGenInFile
         // 
         this.textBoxLibraryGenInFile.Location = new System.Drawing.Point(95, 38);
         this.textBoxLibraryGenInFile.Name = "textBoxLibraryGenInFile";
         this.textBoxLibraryGenInFile.Size = new System.Drawing.Size(261, 20);
         this.textBoxLibraryGenInFile.TabIndex = 28;
         // 
         // buttonLibraryGenInFile
         // 
         this.buttonLibraryGenInFile.Location = new System.Drawing.Point(362, 36);
         this.buttonLibraryGenInFile.Name = "buttonLibraryGenInFile";
         this.buttonLibraryGenInFile.Size = new System.Drawing.Size(30, 23);
         this.buttonLibraryGenInFile.TabIndex = 27;
         this.buttonLibraryGenInFile.Text = "...";
         this.buttonLibraryGenInFile.UseVisualStyleBackColor = true;
         this.buttonLibraryGenInFile.Click += new System.EventHandler(this.buttonLibraryGenInFile_Click);
         // 
         // labelLibraryGenIn
         // 
         this.labelLibraryGenIn.AutoSize = true;
         this.labelLibraryGenIn.Location = new System.Drawing.Point(28, 41);
         this.labelLibraryGenIn.Name = "labelLibraryGenIn";
         this.labelLibraryGenIn.Size = new System.Drawing.Size(53, 13);
         this.labelLibraryGenIn.TabIndex = 24;
         this.labelLibraryGenIn.Text = "Input File:";
         // 
         // checkBoxLibraryGenMultiFiles
         // 
         this.checkBoxLibraryGenMultiFiles.AutoSize = true;
         this.checkBoxLibraryGenMultiFiles.Location = new System.Drawing.Point(31, 93);
         this.checkBoxLibraryGenMultiFiles.Name = "checkBoxLibraryGenMultiFiles";
         this.checkBoxLibraryGenMultiFiles.Size = new System.Drawing.Size(86, 17);
         this.checkBoxLibraryGenMultiFiles.TabIndex = 31;
         this.checkBoxLibraryGenMultiFiles.Text = "Multiple Files";
         this.checkBoxLibraryGenMultiFiles.UseVisualStyleBackColor = true;
         // 
         // textBoxLibraryGenOutFile
         // 
         this.textBoxLibraryGenOutFile.Location = new System.Drawing.Point(95, 67);
         this.textBoxLibraryGenOutFile.Name = "textBoxLibraryGenOutFile";
         this.textBoxLibraryGenOutFile.Size = new System.Drawing.Size(261, 20);
         this.textBoxLibraryGenOutFile.TabIndex = 30;
         // 
         // labelLibraryGenOut
         // 
         this.labelLibraryGenOut.AutoSize = true;
         this.labelLibraryGenOut.Location = new System.Drawing.Point(28, 70);
         this.labelLibraryGenOut.Name = "labelLibraryGenOut";
         this.labelLibraryGenOut.Size = new System.Drawing.Size(61, 13);
         this.labelLibraryGenOut.TabIndex = 21;
         this.labelLibraryGenOut.Text = "Output File:";
         // 
         // buttonLibraryGenOutFile
         // 
         this.buttonLibraryGenOutFile.Location = new System.Drawing.Point(362, 65);
         this.buttonLibraryGenOutFile.Name = "buttonLibraryGenOutFile";
         this.buttonLibraryGenOutFile.Size = new System.Drawing.Size(30, 23);
         this.buttonLibraryGenOutFile.TabIndex = 29;
         this.buttonLibraryGenOutFile.Text = "...";
         this.buttonLibraryGenOutFile.UseVisualStyleBackColor = true;
         this.buttonLibraryGenOutFile.Click += new System.EventHandler(this.buttonLibraryGenOutFile_Click);
         // 
         // buttonLibraryGenGen
         // 
         this.buttonLibraryGenGen.Location = new System.Drawing.Point(444, 112);
         this.buttonLibraryGenGen.Name = "buttonLibraryGenGen";
         this.buttonLibraryGenGen.Size = new System.Drawing.Size(102, 23);
         this.buttonLibraryGenGen.TabIndex = 34;
         this.buttonLibraryGenGen.Text = "Generate Library";
         this.buttonLibraryGenGen.UseVisualStyleBackColor = true;
         this.buttonLibraryGenGen.Click += new System.EventHandler(this.buttonLibraryGenGen_Click);
         // 
         // openFileDialogLibraryGen
         // 
         this.openFileDialogLibraryGen.Filter = "smi|*.smi";
         // 
         // groupBoxSideChains
         // 
         this.groupBoxSideChains.Controls.Add(this.textBoxSideChains);
         this.groupBoxSideChains.Controls.Add(this.comboBoxSideChains);
         this.groupBoxSideChains.Controls.Add(this.buttonSideChainsSaveFile);
         this.groupBoxSideChains.Controls.Add(this.buttonSideChainsOpenFile);
         this.groupBoxSideChains.Controls.Add(this.buttonSideChainsGenComb);
         this.groupBoxSideChains.Location = new System.Drawing.Point(9, 233);
         this.groupBoxSideChains.Name = "groupBoxSideChains";
         this.groupBoxSideChains.Size = new System.Drawing.Size(315, 271);
         this.groupBoxSideChains.TabIndex = 11;
         this.groupBoxSideChains.TabStop = false;
         this.groupBoxSideChains.Text = "Functional Groups (R)";
         // 
         // textBoxSideChains
         // 
         this.textBoxSideChains.Location = new System.Drawing.Point(22, 82);
         this.textBoxSideChains.Multiline = true;
         this.textBoxSideChains.Name = "textBoxSideChains";
         this.textBoxSideChains.ScrollBars = System.Windows.Forms.ScrollBars.Both;
         this.textBoxSideChains.Size = new System.Drawing.Size(272, 144);
         this.textBoxSideChains.TabIndex = 8;
         // 
         // comboBoxSideChains
         // 
         this.comboBoxSideChains.FormattingEnabled = true;
         this.comboBoxSideChains.Location = new System.Drawing.Point(22, 27);
         this.comboBoxSideChains.Name = "comboBoxSideChains";
         this.comboBoxSideChains.Size = new System.Drawing.Size(121, 21);
         this.comboBoxSideChains.TabIndex = 5;
         this.comboBoxSideChains.SelectedIndexChanged += new System.EventHandler(this.comboBoxSideChains_SelectedIndexChanged);
         // 
         // buttonSideChainsSaveFile
         // 
         this.buttonSideChainsSaveFile.Location = new System.Drawing.Point(93, 54);
         this.buttonSideChainsSaveFile.Name = "buttonSideChainsSaveFile";
         this.buttonSideChainsSaveFile.Size = new System.Drawing.Size(65, 23);
         this.buttonSideChainsSaveFile.TabIndex = 7;
         this.buttonSideChainsSaveFile.Text = "Save";
         this.buttonSideChainsSaveFile.UseVisualStyleBackColor = true;
         this.buttonSideChainsSaveFile.Click += new System.EventHandler(this.buttonSideChainsSaveFile_Click);
         // 
         // buttonSideChainsOpenFile
         // 
         this.buttonSideChainsOpenFile.Location = new System.Drawing.Point(22, 54);
         this.buttonSideChainsOpenFile.Name = "buttonSideChainsOpenFile";
         this.buttonSideChainsOpenFile.Size = new System.Drawing.Size(65, 23);
         this.buttonSideChainsOpenFile.TabIndex = 6;
         this.buttonSideChainsOpenFile.Text = "Open";
         this.buttonSideChainsOpenFile.UseVisualStyleBackColor = true;
         this.buttonSideChainsOpenFile.Click += new System.EventHandler(this.buttonSideChainsOpenFile_Click);
         // 
         // buttonSideChainsGenComb
         // 
         this.buttonSideChainsGenComb.Location = new System.Drawing.Point(165, 232);
         this.buttonSideChainsGenComb.Name = "buttonSideChainsGenComb";
         this.buttonSideChainsGenComb.Size = new System.Drawing.Size(129, 23);
         this.buttonSideChainsGenComb.TabIndex = 9;
         this.buttonSideChainsGenComb.Text = "Generate Combinations";
         this.buttonSideChainsGenComb.UseVisualStyleBackColor = true;
         this.buttonSideChainsGenComb.Click += new System.EventHandler(this.buttonSideChainsGenComb_Click);
         // 
         // saveFileDialogLibraryGen
         // 
         this.saveFileDialogLibraryGen.Filter = "mol|*.mol|mol2|*.mol2|pdb|*.pdb|sdf|*.sdf";
         // 
         // openFileDialogSideChains
         // 
         this.openFileDialogSideChains.Filter = "txt|*.txt";
         // 
         // saveFileDialogSideChains
         // 
         this.saveFileDialogSideChains.Filter = "txt|*.txt";
         // 
         // MainForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.WhiteSmoke;
         this.ClientSize = new System.Drawing.Size(904, 512);
         this.Controls.Add(this.groupBoxSideChains);
         this.Controls.Add(this.groupBoxLibraryGen);
         this.Controls.Add(this.groupBoxCombinations);
         this.Controls.Add(this.groupBoxTemplate);
         this.Controls.Add(this.menuStripMainForm);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MaximizeBox = false;
         this.Name = "MainForm";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "ChemT";
         this.menuStripMainForm.ResumeLayout(false);
         this.menuStripMainForm.PerformLayout();
         this.groupBoxTemplate.ResumeLayout(false);
         this.groupBoxTemplate.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTemplate)).EndInit();
         this.groupBoxCombinations.ResumeLayout(false);
         this.groupBoxCombinations.PerformLayout();
         this.groupBoxFilters.ResumeLayout(false);
         this.groupBoxFilters.PerformLayout();
         this.contextMenuStripCombinations.ResumeLayout(false);
         this.groupBoxLibraryGen.ResumeLayout(false);
         this.groupBoxLibraryGen.PerformLayout();
         this.groupBoxSideChains.ResumeLayout(false);
         this.groupBoxSideChains.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      #endregion

      private MenuStrip menuStripMainForm;
      private ToolStripMenuItem fileToolStripMenuItem;
      private ToolStripMenuItem webDocumentationToolStripMenuItem;
      private ToolStripMenuItem cleanAllToolStripMenuItem;
      private ToolStripSeparator toolStripSeparator1;
      private ToolStripMenuItem exitToolStripMenuItem;
      private ToolStripMenuItem settingsToolStripMenuItem;
      private ToolStripMenuItem helpToolStripMenuItem;
      private GroupBox groupBoxTemplate;
      private Button buttonTemplateApply;
      private Button buttonTemplateCreateSmile;
      private OpenFileDialog openFileDialogTemplate;
      private GroupBox groupBoxCombinations;
      private Label labelTemplate1;
      private TextBox textBoxTemplateSmile;
      private GroupBox groupBoxFilters;
      public CheckBox checkBoxFiltersMolWt;
      private Button buttonFiltersApply;
      private Label labelFiltersMax;
      private Label labelFiltersMin;
      public CheckBox checkBoxFiltersL5;
      public CheckBox checkBoxFiltersLogP;
      public CheckBox checkBoxFiltersHBD;
      public CheckBox checkBoxFiltersHBA;
      public ListBox listBoxCombinations;
      public TextBox textBoxFiltersLogPMax;
      public TextBox textBoxFiltersLogPMin;
      public TextBox textBoxFiltersHBDMax;
      public TextBox textBoxFiltersHBDMin;
      public TextBox textBoxFiltersHBAMax;
      public TextBox textBoxFiltersHBAMin;
      public TextBox textBoxFiltersMWMax;
      public TextBox textBoxFiltersMWMin;
      public Label labelCombinations;
      private Button buttonCombinationsOpenFile;
      private Button buttonCombinationsSaveFile;
      private OpenFileDialog openFileDialogCombinations;
      private SaveFileDialog saveFileDialogCombinations;
      private GroupBox groupBoxLibraryGen;
      private Label labelLibraryGenConvertType;
      public TextBox textBoxLibraryGenInFile;
      private Button buttonLibraryGenInFile;
      private Label labelLibraryGenIn;
      private CheckBox checkBoxLibraryGenMultiFiles;
      private TextBox textBoxLibraryGenOutFile;
      private Label labelLibraryGenOut;
      private Button buttonLibraryGenOutFile;
      private Button buttonLibraryGenGen;
      private OpenFileDialog openFileDialogLibraryGen;
      private GroupBox groupBoxSideChains;
      private ComboBox comboBoxSideChains;
      private Button buttonSideChainsSaveFile;
      private Button buttonSideChainsOpenFile;
      private Button buttonSideChainsGenComb;
      private SaveFileDialog saveFileDialogLibraryGen;
      private ContextMenuStrip contextMenuStripCombinations;
      private ToolStripMenuItem addToolStripMenuItem1;
      private ToolStripMenuItem deleteToolStripMenuItem1;
      private RadioButton radioButtonGen3D;
      private RadioButton radioButtonGen2D;
      private OpenFileDialog openFileDialogSideChains;
      private SaveFileDialog saveFileDialogSideChains;
      private ToolStripMenuItem copyToolStripMenuItem1;
      private TextBox textBoxSideChains;
      private PictureBox pictureBoxTemplate;
      private Button buttonPicture;
      private ToolStripMenuItem exampleToolStripMenuItem;
      private ToolStripMenuItem openToolStripMenuItem;
      private ToolStripMenuItem templateMoleculeToolStripMenuItem;
      private ToolStripMenuItem sideChainsFileToolStripMenuItem;
      private ToolStripMenuItem templateAndSideChainsCOmbinationsFileToolStripMenuItem;
      private ToolStripMenuItem saveToolStripMenuItem;
      private ToolStripMenuItem sideChainsFileToolStripMenuItem1;
      private ToolStripMenuItem templateAndSideChainsCombinationsToolStripMenuItem;
      private ToolStripSeparator toolStripSeparator2;
      private ToolStripMenuItem tutorialToolStripMenuItem;
      private ToolStripSeparator toolStripSeparator3;
      private ToolStripMenuItem creditsToolStripMenuItem;
    }
}
