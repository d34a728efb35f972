/*
 * Lets the user edit eight filter bounds (a min and a max for MW, LogP, HBA and HBD) and a list of
 * default side chains, all held on the owning MainForm. The constructor copies MainForm's current
 * values into the text boxes, and the two Default Values buttons overwrite those boxes with fixed
 * values without touching MainForm. Save requires every filter box to be non-empty, then copies
 * the boxes back to MainForm, rewrites a settings text file and calls MainForm.setFilters before
 * closing. Cancel closes and leaves MainForm as it was. Values stay as raw text and are never
 * parsed as numbers here.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace ChemT
{
    public class SettingsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owning form; Save writes straight into its fields and list, so edits become visible to
        /// it at once.
        /// </summary>
        private MainForm MForm;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxFilterPredefinedValues;
        private System.Windows.Forms.Label labelFiltersSetMW;
        private System.Windows.Forms.Label labelFiltersSetHBD;
        private System.Windows.Forms.Label labelFiltersMin;
        private System.Windows.Forms.Label labelFiltersSetHBA;
        private System.Windows.Forms.Label labelFiltersMax;
        private System.Windows.Forms.Label labelFiltersSetLogP;
        private System.Windows.Forms.TextBox textBoxFiltersSetMWMin;
        private System.Windows.Forms.TextBox textBoxFiltersSetMWMax;
        private System.Windows.Forms.TextBox textBoxFiltersSetHBAMin;
        private System.Windows.Forms.TextBox textBoxFiltersSetHBAMax;
        private System.Windows.Forms.TextBox textBoxFiltersSetHBDMin;
        private System.Windows.Forms.TextBox textBoxFiltersSetLogPMax;
        private System.Windows.Forms.TextBox textBoxFiltersSetHBDMax;
        private System.Windows.Forms.TextBox textBoxFiltersSetLogPMin;
        private System.Windows.Forms.Button buttonFilterDefaultValues;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxDefaultSideChains;
        private System.Windows.Forms.Button buttonSideChainsDefaultValues;
        private System.Windows.Forms.TextBox textBoxDefaultSideChains;

        /// <summary>
        /// InitializeComponent must run first, because the text boxes filled below do not exist
        /// until it creates them.
        /// </summary>
        public SettingsForm(MainForm MF)
        {
            InitializeComponent();
            MForm = MF;

            this.textBoxFiltersSetMWMin.Text = MForm.s.MWMin;
            this.textBoxFiltersSetMWMax.Text = MForm.s.MWMax;
            this.textBoxFiltersSetLogPMin.Text = MForm.s.LogPMin;
            this.textBoxFiltersSetLogPMax.Text = MForm.s.LogPMax;
            this.textBoxFiltersSetHBAMin.Text = MForm.s.HBAMin;
            this.textBoxFiltersSetHBAMax.Text = MForm.s.HBAMax;
            this.textBoxFiltersSetHBDMin.Text = MForm.s.HBDMin;
            this.textBoxFiltersSetHBDMax.Text = MForm.s.HBDMax;

            // Joins the list with CRLF and no trailing break, so ["Br","Cl"] becomes "Br\r\nCl";
            // an empty list leaves the box empty.
            for (int i = 0; i < MForm.SideChainsDefaultList.Count; i++)
            {
                if (i == MForm.SideChainsDefaultList.Count-1)
                {
                    textBoxDefaultSideChains.Text += MForm.SideChainsDefaultList[i].ToString();
                }
                else
                {
                    textBoxDefaultSideChains.Text += MForm.SideChainsDefaultList[i].ToString() + "\r\n";
                }
            }
        }

        /// <summary>
        /// Changes only the text boxes; nothing reaches MainForm or the file until Save.
        /// </summary>
        private void buttonFilterDefaultValues_Click(object sender, EventArgs e)
        {
            textBoxFiltersSetMWMin.Text = "160";
            textBoxFiltersSetMWMax.Text = "500";
            textBoxFiltersSetLogPMin.Text = "-0.4";
            textBoxFiltersSetLogPMax.Text = "5.6";
            textBoxFiltersSetHBAMin.Text = "0";
            textBoxFiltersSetHBAMax.Text = "10";
            textBoxFiltersSetHBDMin.Text = "0";
            textBoxFiltersSetHBDMax.Text = "5";
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked, so whitespace or non-numeric text passes and is stored as
            // typed.
            if (textBoxFiltersSetMWMin.Text == "" || textBoxFiltersSetMWMax.Text == "" || textBoxFiltersSetLogPMin.Text == "" || textBoxFiltersSetLogPMax.Text == "" || textBoxFiltersSetHBAMin.Text == "" || textBoxFiltersSetHBAMax.Text == "" || textBoxFiltersSetHBDMin.Text == "" || textBoxFiltersSetHBDMax.Text == "")
            {
                MessageBox.Show("Please insert all filter values", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MForm.s.MWMin = textBoxFiltersSetMWMin.Text;
            MForm.s.MWMax = textBoxFiltersSetMWMax.Text;
            MForm.s.LogPMin = textBoxFiltersSetLogPMin.Text;
            MForm.s.LogPMax = textBoxFiltersSetLogPMax.Text;
            MForm.s.HBAMin = textBoxFiltersSetHBAMin.Text;
            MForm.s.HBAMax = textBoxFiltersSetHBAMax.Text;
            MForm.s.HBDMin = textBoxFiltersSetHBDMin.Text;
            MForm.s.HBDMax = textBoxFiltersSetHBDMax.Text;

            // Rebuilds the list from TextBox.Lines, one entry per line, blank lines included; text
            // ending in a line break, such as "Br\r\n", yields ["Br",""].
            MForm.SideChainsDefaultList.Clear();

            for (int i = 0; i < textBoxDefaultSideChains.Lines.Length; i++)
            {
                MForm.SideChainsDefaultList.Add(textBoxDefaultSideChains.Lines[i]);
            }

            //saving settings on file
            try
            {
                // FileMode.Create truncates an existing file or creates a new one, but it does not
                // create the ChemT folder, so a missing folder throws into the catch below.
                FileStream fs = new FileStream(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ChemT\\ChemTSettings.txt", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // Disposing the writer also closes the underlying FileStream.
                using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                {
                    // The layout is positional: a header line, a separator, the eight bounds in
                    // min/max order for MW, LogP, HBA and HBD, another separator, then one side
                    // chain per line.
                    sw.WriteLine("ChemT settings v1.0");
                    sw.WriteLine("----------");
                    sw.WriteLine(MForm.s.MWMin);
                    sw.WriteLine(MForm.s.MWMax);
                    sw.WriteLine(MForm.s.LogPMin);
                    sw.WriteLine(MForm.s.LogPMax);
                    sw.WriteLine(MForm.s.HBAMin);
                    sw.WriteLine(MForm.s.HBAMax);
                    sw.WriteLine(MForm.s.HBDMin);
                    sw.WriteLine(MForm.s.HBDMax);

                    sw.WriteLine("----------");
                
                    if (textBoxDefaultSideChains.Text == "") textBoxDefaultSideChains.Text = "\r\n";
                    // The cast holds because every element was added as a string from Lines just
                    // above.
                    for (int i = 0; i < MForm.SideChainsDefaultList.Count; i++)
                    {
                        sw.WriteLine((string)MForm.SideChainsDefaultList[i]);
                    }
                
                }
            }
            catch
            {
                // Catches any open or write failure. By this point MainForm already holds the new
                // values, and execution continues past the catch.
                MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs whether or not the file was written, so MainForm applies the new filters even
            // after a write error.
            MForm.setFilters();
            this.Close(); 
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replaces the box with ten fixed lines; MainForm's list changes only if Save is pressed
        /// afterwards.
        /// </summary>
        private void buttonSideChainsDefaultValues_Click(object sender, EventArgs e)
        {
            textBoxDefaultSideChains.Clear();
            textBoxDefaultSideChains.Text = "c1Ncccc1\r\nc1cNccc1\r\nc1ccNcc1\r\nNc1ccccc1\r\nBr\r\nCl\r\nC\r\nCCO\r\nCCN\r\nH"; 
        }

        #region code generated by visual studio designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.groupBoxFilterPredefinedValues = new System.Windows.Forms.GroupBox();
            this.labelFiltersSetMW = new System.Windows.Forms.Label();
            this.labelFiltersSetHBD = new System.Windows.Forms.Label();
            this.buttonFilterDefaultValues = new System.Windows.Forms.Button();
            this.labelFiltersMin = new System.Windows.Forms.Label();
            this.labelFiltersSetHBA = new System.Windows.Forms.Label();
            this.labelFiltersMax = new System.Windows.Forms.Label();
            this.labelFiltersSetLogP = new System.Windows.Forms.Label();
            this.textBoxFiltersSetMWMin = new System.Windows.Forms.TextBox();
            this.textBoxFiltersSetMWMax = new System.Windows.Forms.TextBox();
            this.textBoxFiltersSetHBAMin = new System.Windows.Forms.TextBox();
            this.textBoxFiltersSetHBAMax = new System.Windows.Forms.TextBox();
            this.textBoxFiltersSetHBDMin = new System.Windows.Forms.TextBox();
            this.textBoxFiltersSetLogPMax = new System.Windows.Forms.TextBox();
            this.textBoxFiltersSetHBDMax = new System.Windows.Forms.TextBox();
            this.textBoxFiltersSetLogPMin = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxDefaultSideChains = new System.Windows.Forms.GroupBox();
            this.textBoxDefaultSideChains = new System.Windows.Forms.TextBox();
            this.buttonSideChainsDefaultValues = new System.Windows.Forms.Button();
            this.groupBoxFilterPredefinedValues.SuspendLayout();
            this.groupBoxDefaultSideChains.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFilterPredefinedValues
            // 
            this.groupBoxFilterPredefinedValues.Controls.Add(this.labelFiltersSetMW);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.labelFiltersSetHBD);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.buttonFilterDefaultValues);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.labelFiltersMin);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.labelFiltersSetHBA);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.labelFiltersMax);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.labelFiltersSetLogP);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.textBoxFiltersSetMWMin);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.textBoxFiltersSetMWMax);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.textBoxFiltersSetHBAMin);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.textBoxFiltersSetHBAMax);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.textBoxFiltersSetHBDMin);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.textBoxFiltersSetLogPMax);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.textBoxFiltersSetHBDMax);
            this.groupBoxFilterPredefinedValues.Controls.Add(this.textBoxFiltersSetLogPMin);
            this.groupBoxFilterPredefinedValues.Location = new System.Drawing.Point(17, 15);
            this.groupBoxFilterPredefinedValues.Name = "groupBoxFilterPredefinedValues";
            this.groupBoxFilterPredefinedValues.Size = new System.Drawing.Size(217, 209);
            this.groupBoxFilterPredefinedValues.TabIndex = 38;
            this.groupBoxFilterPredefinedValues.TabStop = false;
            this.groupBoxFilterPredefinedValues.Text = "Filter Predefined Values";
            // 
            // labelFiltersSetMW
            // 
            this.labelFiltersSetMW.AutoSize = true;
            this.labelFiltersSetMW.Location = new System.Drawing.Point(30, 55);
            this.labelFiltersSetMW.Name = "labelFiltersSetMW";
            this.labelFiltersSetMW.Size = new System.Drawing.Size(27, 13);
            this.labelFiltersSetMW.TabIndex = 30;
            this.labelFiltersSetMW.Text = "MW";
            // 
            // labelFiltersSetHBD
            // 
            this.labelFiltersSetHBD.AutoSize = true;
            this.labelFiltersSetHBD.Location = new System.Drawing.Point(30, 127);
            this.labelFiltersSetHBD.Name = "labelFiltersSetHBD";
            this.labelFiltersSetHBD.Size = new System.Drawing.Size(30, 13);
            this.labelFiltersSetHBD.TabIndex = 33;
            this.labelFiltersSetHBD.Text = "HBD";
            // 
            // buttonFilterDefaultValues
            // 
            this.buttonFilterDefaultValues.Location = new System.Drawing.Point(107, 172);
            this.buttonFilterDefaultValues.Name = "buttonFilterDefaultValues";
            this.buttonFilterDefaultValues.Size = new System.Drawing.Size(97, 23);
            this.buttonFilterDefaultValues.TabIndex = 9;
            this.buttonFilterDefaultValues.Text = "Default Values";
            this.buttonFilterDefaultValues.UseVisualStyleBackColor = true;
            this.buttonFilterDefaultValues.Click += new System.EventHandler(this.buttonFilterDefaultValues_Click);
            // 
            // labelFiltersMin
            // 
            this.labelFiltersMin.AutoSize = true;
            this.labelFiltersMin.Location = new System.Drawing.Point(87, 35);
            this.labelFiltersMin.Name = "labelFiltersMin";
            this.labelFiltersMin.Size = new System.Drawing.Size(24, 13);
            this.labelFiltersMin.TabIndex = 17;
            this.labelFiltersMin.Text = "Min";
            // 
            // labelFiltersSetHBA
            // 
            this.labelFiltersSetHBA.AutoSize = true;
            this.labelFiltersSetHBA.Location = new System.Drawing.Point(30, 103);
            this.labelFiltersSetHBA.Name = "labelFiltersSetHBA";
            this.labelFiltersSetHBA.Size = new System.Drawing.Size(29, 13);
            this.labelFiltersSetHBA.TabIndex = 32;
            this.labelFiltersSetHBA.Text = "HBA";
            // 
            // labelFiltersMax
            // 
            this.labelFiltersMax.AutoSize = true;
            this.labelFiltersMax.Location = new System.Drawing.Point(143, 35);
            this.labelFiltersMax.Name = "labelFiltersMax";
            this.labelFiltersMax.Size = new System.Drawing.Size(27, 13);
            this.labelFiltersMax.TabIndex = 18;
            this.labelFiltersMax.Text = "Max";
            // 
            // labelFiltersSetLogP
            // 
            this.labelFiltersSetLogP.AutoSize = true;
            this.labelFiltersSetLogP.Location = new System.Drawing.Point(30, 79);
            this.labelFiltersSetLogP.Name = "labelFiltersSetLogP";
            this.labelFiltersSetLogP.Size = new System.Drawing.Size(32, 13);
            this.labelFiltersSetLogP.TabIndex = 31;
            this.labelFiltersSetLogP.Text = "LogP";
            // 
            // textBoxFiltersSetMWMin
            // 
            this.textBoxFiltersSetMWMin.Location = new System.Drawing.Point(77, 52);
            this.textBoxFiltersSetMWMin.Name = "textBoxFiltersSetMWMin";
            this.textBoxFiltersSetMWMin.Size = new System.Drawing.Size(45, 20);
            this.textBoxFiltersSetMWMin.TabIndex = 1;
            // 
            // textBoxFiltersSetMWMax
            // 
            this.textBoxFiltersSetMWMax.Location = new System.Drawing.Point(135, 52);
            this.textBoxFiltersSetMWMax.Name = "textBoxFiltersSetMWMax";
            this.textBoxFiltersSetMWMax.Size = new System.Drawing.Size(45, 20);
            this.textBoxFiltersSetMWMax.TabIndex = 2;
            // 
            // textBoxFiltersSetHBAMin
            // 
            this.textBoxFiltersSetHBAMin.Location = new System.Drawing.Point(77, 100);
            this.textBoxFiltersSetHBAMin.Name = "textBoxFiltersSetHBAMin";
            this.textBoxFiltersSetHBAMin.Size = new System.Drawing.Size(45, 20);
            this.textBoxFiltersSetHBAMin.TabIndex = 5;
            // 
            // textBoxFiltersSetHBAMax
            // 
            this.textBoxFiltersSetHBAMax.Location = new System.Drawing.Point(135, 100);
            this.textBoxFiltersSetHBAMax.Name = "textBoxFiltersSetHBAMax";
            this.textBoxFiltersSetHBAMax.Size = new System.Drawing.Size(45, 20);
            this.textBoxFiltersSetHBAMax.TabIndex = 6;
            // 
            // textBoxFiltersSetHBDMin
            // 
            this.textBoxFiltersSetHBDMin.Location = new System.Drawing.Point(77, 124);
            this.textBoxFiltersSetHBDMin.Name = "textBoxFiltersSetHBDMin";
            this.textBoxFiltersSetHBDMin.Size = new System.Drawing.Size(45, 20);
            this.textBoxFiltersSetHBDMin.TabIndex = 7;
            // 
            // textBoxFiltersSetLogPMax
            // 
            this.textBoxFiltersSetLogPMax.Location = new System.Drawing.Point(135, 76);
            this.textBoxFiltersSetLogPMax.Name = "textBoxFiltersSetLogPMax";
            this.textBoxFiltersSetLogPMax.Size = new System.Drawing.Size(45, 20);
            this.textBoxFiltersSetLogPMax.TabIndex = 4;
            // 
            // textBoxFiltersSetHBDMax
            // 
            this.textBoxFiltersSetHBDMax.Location = new System.Drawing.Point(135, 124);
            this.textBoxFiltersSetHBDMax.Name = "textBoxFiltersSetHBDMax";
            this.textBoxFiltersSetHBDMax.Size = new System.Drawing.Size(45, 20);
            this.textBoxFiltersSetHBDMax.TabIndex = 8;
            // 
            // textBoxFiltersSetLogPMin
            // 
            this.textBoxFiltersSetLogPMin.Location = new System.Drawing.Point(77, 76);
            this.textBoxFiltersSetLogPMin.Name = "textBoxFiltersSetLogPMin";
            this.textBoxFiltersSetLogPMin.Size = new System.Drawing.Size(45, 20);
            this.textBoxFiltersSetLogPMin.TabIndex = 3;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(369, 253);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 12;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(450, 253);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxDefaultSideChains
            // 
            this.groupBoxDefaultSideChains.Controls.Add(this.textBoxDefaultSideChains);
            this.groupBoxDefaultSideChains.Controls.Add(this.buttonSideChainsDefaultValues);
            this.groupBoxDefaultSideChains.Location = new System.Drawing.Point(252, 15);
            this.groupBoxDefaultSideChains.Name = "groupBoxDefaultSideChains";
            this.groupBoxDefaultSideChains.Size = new System.Drawing.Size(272, 209);
            this.groupBoxDefaultSideChains.TabIndex = 39;
            this.groupBoxDefaultSideChains.TabStop = false;
            this.groupBoxDefaultSideChains.Text = "Default Functional Groups";
            // 
            // textBoxDefaultSideChains
            // 
            this.textBoxDefaultSideChains.Location = new System.Drawing.Point(16, 27);
            this.textBoxDefaultSideChains.Multiline = true;
            this.textBoxDefaultSideChains.Name = "textBoxDefaultSideChains";
            this.textBoxDefaultSideChains.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDefaultSideChains.Size = new System.Drawing.Size(242, 135);
            this.textBoxDefaultSideChains.TabIndex = 10;
            // 
            // buttonSideChainsDefaultValues
            // 
            this.buttonSideChainsDefaultValues.Location = new System.Drawing.Point(162, 172);
            this.buttonSideChainsDefaultValues.Name = "buttonSideChainsDefaultValues";
            this.buttonSideChainsDefaultValues.Size = new System.Drawing.Size(97, 23);
            this.buttonSideChainsDefaultValues.TabIndex = 11;
            this.buttonSideChainsDefaultValues.Text = "Default Values";
            this.buttonSideChainsDefaultValues.UseVisualStyleBackColor = true;
            this.buttonSideChainsDefaultValues.Click += new System.EventHandler(this.buttonSideChainsDefaultValues_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(544, 288);
            this.Controls.Add(this.groupBoxDefaultSideChains);
            this.Controls.Add(this.groupBoxFilterPredefinedValues);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.groupBoxFilterPredefinedValues.ResumeLayout(false);
            this.groupBoxFilterPredefinedValues.PerformLayout();
            this.groupBoxDefaultSideChains.ResumeLayout(false);
            this.groupBoxDefaultSideChains.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
