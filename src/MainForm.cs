/*
 * Builds a combinatorial library of molecules from a template SMILES whose '*' characters mark
 * attachment points. A template comes from typing, from a molecule file converted by Open Babel,
 * or from the bundled example. Apply turns each '*' into a group R1..Rn, each seeded with the
 * default chains from the per-user settings file. The text box edits one group at a time, and
 * comboBoxSideChainsAntIndex records which group that is. Generate Combinations writes every
 * pairing into the list box and into a temp .smi file, and that file becomes the library
 * generator's input. Filtering and library output are handed to modal progress forms.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using OpenBabel;
using com.ggasoftware.indigo;

namespace ChemT
{
   public partial class MainForm : Form
   {
      /// <summary>
      /// Filter bounds kept as strings, read from the settings file at startup; setFilters copies
      /// them into the filter text boxes.
      /// </summary>
      public Settings s = new Settings();
      /// <summary>
      /// Rebuilt by each Generate Combinations: row i holds the chain that group Ri contributes to
      /// each combination column.
      /// </summary>
      public String[,] mainMatrix;
      /// <summary>
      /// Every line after the second separator of the settings file, blank lines included; Apply
      /// gives each group its own fresh copy of this list.
      /// </summary>
      public ArrayList SideChainsDefaultList = new ArrayList();
      /// <summary>
      /// One SideChainsList per '*' in the applied template; index i matches combo item "R" + (i +
      /// 1).
      /// </summary>
      public ArrayList RSideChains = new ArrayList();
      /// <summary>
      /// Index of the group whose chains the text box currently shows; -1 means none, and the open,
      /// save and generate handlers treat that as no template applied yet.
      /// </summary>
      private int comboBoxSideChainsAntIndex;
      /// <summary>
      /// Working copy of the list box items handed to ProgressFilterForm; cleared before each
      /// filter run so runs don't accumulate.
      /// </summary>
      ArrayList list = new ArrayList();

      public MainForm()
      {
         InitializeComponent();

         try
         {
            // Both the settings file and CombTempFile.smi live in this folder, so it must exist
            // before either is touched.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT"))
               Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT");

            if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\ChemTSettings.txt"))
            {
               try
               {
                  // This branch writes the defaults; the block below reads them back as on later
                  // starts.
                  FileStream fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\ChemTSettings.txt", FileMode.Create, FileAccess.Write);
                  StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                  sw.WriteLine("ChemT settings v1.0");
                  sw.WriteLine("----------");
                  sw.WriteLine("160");
                  sw.WriteLine("500");
                  sw.WriteLine("-0.4");
                  sw.WriteLine("5.6");
                  sw.WriteLine("0");
                  sw.WriteLine("10");
                  sw.WriteLine("0");
                  sw.WriteLine("5");
                  sw.WriteLine("----------");
                  sw.WriteLine("c1Ncccc1");
                  sw.WriteLine("c1cNccc1");
                  sw.WriteLine("c1ccNcc1");
                  sw.WriteLine("Nc1ccccc1");
                  sw.WriteLine("Br");
                  sw.WriteLine("Cl");
                  sw.WriteLine("C");
                  sw.WriteLine("CCO");
                  sw.WriteLine("CCN");
                  sw.WriteLine("H");
                  sw.Close();
               }
               catch
               {
                  MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
               }
            }
            {
               // Only the first line is checked, as a format marker; a file whose first line
               // differs is overwritten with the defaults, while an empty file (null first line)
               // is left alone and read as having no settings or chains.
               StreamReader sr = File.OpenText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\ChemTSettings.txt");

               String line = sr.ReadLine();
               sr.Close();
               if (line != "ChemT settings v1.0" && line != null)
               {
                  try
                  {
                     FileStream fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\ChemTSettings.txt", FileMode.Create, FileAccess.Write);
                     StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                     sw.WriteLine("ChemT settings v1.0");
                     sw.WriteLine("----------");
                     sw.WriteLine("160");
                     sw.WriteLine("500");
                     sw.WriteLine("-0.4");
                     sw.WriteLine("5.6");
                     sw.WriteLine("0");
                     sw.WriteLine("10");
                     sw.WriteLine("0");
                     sw.WriteLine("5");
                     sw.WriteLine("----------");
                     sw.WriteLine("c1Ncccc1");
                     sw.WriteLine("c1cNccc1");
                     sw.WriteLine("c1ccNcc1");
                     sw.WriteLine("Nc1ccccc1");
                     sw.WriteLine("Br");
                     sw.WriteLine("Cl");
                     sw.WriteLine("C");
                     sw.WriteLine("CCO");
                     sw.WriteLine("CCN");
                     sw.WriteLine("H");
                     sw.Close();
                  }
                  catch
                  {
                     MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                  }
               }

               // Parsing is purely positional: marker, separator, eight bounds in the order MW
               // min/max, LogP min/max, HBA min/max, HBD min/max, then a separator, then one chain
               // per line to the end.
               StreamReader msr = File.OpenText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\ChemTSettings.txt");

               string linemsr = msr.ReadLine();
               if (linemsr != null)
               {
                  // Discards the separator under the marker.
                  linemsr = msr.ReadLine();
                  s.MWMin = msr.ReadLine();
                  s.MWMax = msr.ReadLine();
                  s.LogPMin = msr.ReadLine();
                  s.LogPMax = msr.ReadLine();
                  s.HBAMin = msr.ReadLine();
                  s.HBAMax = msr.ReadLine();
                  s.HBDMin = msr.ReadLine();
                  s.HBDMax = msr.ReadLine();
                  // The first read discards the second separator and the next one fetches the
                  // first chain, so the loop starts on a chain.
                  linemsr = msr.ReadLine();
                  linemsr = msr.ReadLine();

                  while (linemsr != null)
                  {
                     SideChainsDefaultList.Add(linemsr);
                     linemsr = msr.ReadLine();
                  }
               }
               msr.Close();
            }
            // Inside the try, so a read failure shows one message and leaves the filter boxes
            // empty.
            setFilters();
         }
         catch
         {
            MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         }
         // Same default that Clean All restores.
         radioButtonGen2D.Checked = true;
         // No group is selected until Apply populates the combo box.
         comboBoxSideChainsAntIndex = -1;
      }

      private void webDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
      {
         // Mono cannot shell-execute an address, so xdg-open hands it to the desktop's browser.
         System.Diagnostics.Process.Start("xdg-open", "http://www.docs.example/chemt");
      }

      /// <summary>
      /// Returns every panel to its startup state, including filter bounds taken from s (the last
      /// loaded settings, not what was typed).
      /// </summary>
      private void cleanAllToolStripMenuItem_Click(object sender, EventArgs e)
      {
         textBoxTemplateSmile.Text = "";
         pictureBoxTemplate.Image = ChemT.Properties.Resources.nopreview;
         RSideChains.Clear();
         comboBoxSideChains.Items.Clear();
         textBoxSideChains.Clear();
         listBoxCombinations.Items.Clear();
         setFilters();
         checkBoxFiltersHBA.Checked = false;
         checkBoxFiltersHBD.Checked = false;
         // Unchecking this box when it was checked runs its handler, which also unchecks and
         // unlocks the four filter checkboxes it had locked.
         checkBoxFiltersL5.Checked = false;
         checkBoxFiltersLogP.Checked = false;
         checkBoxFiltersMolWt.Checked = false;
         checkBoxLibraryGenMultiFiles.Checked = false;
         radioButtonGen2D.Checked = true;
         textBoxLibraryGenInFile.Text = "";
         textBoxLibraryGenOutFile.Text = "";
         comboBoxSideChains.Text = "";
         labelCombinations.Text = "";
         labelLibraryGenConvertType.Text = "";
         comboBoxSideChains.SelectedIndex = -1;
         // Without this, the group handlers would still think a group is loaded after RSideChains
         // was cleared.
         comboBoxSideChainsAntIndex = -1;
      }

      private void exitToolStripMenuItem_Click(object sender, EventArgs e)
      {
         Application.Exit();
      }

      private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
      {
         // Shown modally, so the main form waits until settings are closed.
         SettingsForm settingsForm = new SettingsForm(this);
         settingsForm.ShowDialog();
      }

      /// <summary>
      /// Also bound to the File &gt; Open &gt; Template Molecule File menu item. The input format
      /// is the text after the last dot, e.g. "a.mol2" gives "mol2".
      /// </summary>
      private void buttonTemplateCreateSmile_Click(object sender, EventArgs e)
      {
         if (openFileDialogTemplate.ShowDialog() == DialogResult.OK)
         {
            String file = openFileDialogTemplate.FileName;
            try
            {
               StreamReader streamReader = new StreamReader(file);
               String fileString = streamReader.ReadToEnd();
               streamReader.Close();
               String inFormat = file.Substring(file.LastIndexOf('.') + 1);
               // Converted to SMILES through the Gen2D op, the same path the Example menu uses.
               textBoxTemplateSmile.Text = OBConvert(inFormat, "smi", fileString, "Gen2D");
               // Turns each bracketed attachment atom into a plain parenthesized '*', the form
               // Apply counts and Generate replaces.
               textBoxTemplateSmile.Text = textBoxTemplateSmile.Text.Replace("[*]","(*)");
               // The smi output carries a tab and a title after the SMILES; cutting at the first
               // tab keeps only the SMILES. With no tab, Substring throws and the catch shows the
               // error after the box was already filled.
               textBoxTemplateSmile.Text = textBoxTemplateSmile.Text.Substring(0, textBoxTemplateSmile.Text.IndexOf("\t"));
            }
            catch
            {
               MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
         }
      }

      /// <summary>
      /// Counts the '*' characters, e.g. "c1cc(*)cc(*)c1" gives 2, and rebuilds the groups from
      /// scratch, discarding any edits to earlier groups.
      /// </summary>
      private void buttonTemplateApply_Click(object sender, EventArgs e)
      {
         if (textBoxTemplateSmile.Text == "")
            MessageBox.Show("Please insert template molecule", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         else
         {
            int size = 0;
            for (int i = 0; i < textBoxTemplateSmile.Text.Length; i++)
               if (textBoxTemplateSmile.Text[i] == '*')
                  size++;

            comboBoxSideChains.Items.Clear();
            RSideChains.Clear();
            textBoxSideChains.Text = "";
            comboBoxSideChains.Text = "";
            for (int i = 0; i < size; i++)
            {
               comboBoxSideChains.Items.Add("R" + (i + 1));
               // A new list per group, so editing one group's chains never alters another's.
               SideChainsList tempSideChains = new SideChainsList();
               for (int j = 0; j < SideChainsDefaultList.Count; j++)
                  tempSideChains.AddSideChain(SideChainsDefaultList[j].ToString());
               RSideChains.Add(tempSideChains);
            }

            if (size != 0)
            {
               // Resetting first stops the SelectedIndexChanged handler from storing the
               // just-cleared text box into the new R1; selecting index 0 then runs that handler,
               // which loads R1's chains into the box.
               comboBoxSideChainsAntIndex = -1;
               comboBoxSideChains.SelectedIndex = 0;
            }
         }
      }

      /// <summary>
      /// Stores the text box into the group that was shown, then loads the newly selected group.
      /// Both steps depend on comboBoxSideChainsAntIndex being the group that was shown.
      /// </summary>
      private void comboBoxSideChains_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (comboBoxSideChainsAntIndex != -1)
         {
            // An empty box becomes one line break, so the stored group gets blank entries instead
            // of none, which keeps its count above zero for the product taken in Generate
            // Combinations.
            if (textBoxSideChains.Text == "")
               textBoxSideChains.Text = "\r\n";
            SideChainsList newSideChainsList = new SideChainsList();
            // Remove then insert at the same index keeps group positions aligned with the combo
            // items.
            RSideChains.RemoveAt(comboBoxSideChainsAntIndex);
            for (int i = 0; i < textBoxSideChains.Lines.Length; i++)
               newSideChainsList.AddSideChain(textBoxSideChains.Lines[i]);
            RSideChains.Insert(comboBoxSideChainsAntIndex, newSideChainsList);
         }

         comboBoxSideChainsAntIndex = comboBoxSideChains.SelectedIndex;
         textBoxSideChains.Text = "";

         SideChainsList auxSideChainsList = (SideChainsList)RSideChains[comboBoxSideChains.SelectedIndex];
         // Joins with CRLF and no trailing break, e.g. chains Br and Cl show as "Br\r\nCl".
         for (int i = 0; i < auxSideChainsList.Counter(); i++)
            if (i == (auxSideChainsList.Counter() - 1))
               textBoxSideChains.Text += auxSideChainsList.GetSideChain(i);
            else
               textBoxSideChains.Text += auxSideChainsList.GetSideChain(i) + "\r\n";
      }

      /// <summary>
      /// Also bound to the Generate Combinations button. It first stores the open group's edits,
      /// then builds every combination of one chain per group and substitutes them into the
      /// template.
      /// </summary>
      private void buttonSideChainsGenComb_Click(object sender, EventArgs e)
      {
         if (comboBoxSideChainsAntIndex != -1)
         {
            if (textBoxSideChains.Text == "")
               textBoxSideChains.Text = "\r\n";
            SideChainsList newSideChainsList = new SideChainsList();
            // SelectedIndex equals comboBoxSideChainsAntIndex here, because the selection handler
            // sets one from the other.
            RSideChains.RemoveAt(comboBoxSideChains.SelectedIndex);
            for (int i = 0; i < textBoxSideChains.Lines.Length; i++)
               newSideChainsList.AddSideChain(textBoxSideChains.Lines[i]);
            RSideChains.Insert(comboBoxSideChains.SelectedIndex, newSideChainsList);

            // all is the product of the group sizes, e.g. 2 and 3 chains give 6 combinations.
            int all = 1;
            ArrayList a = new ArrayList();
            SideChainsList tempSCL1;
            for (int i = 0; i < RSideChains.Count; i++)
            {
               tempSCL1 = (SideChainsList)RSideChains[i];
               a.Add(tempSCL1.Counter());
            }

            for (int i = 0; i < a.Count; i++)
               all *= ((int)a[i]);
            mainMatrix = new String[RSideChains.Count, all];
            int tempAll = all;
            SideChainsList tempSCL;
            // Fills rows like an odometer, with the last group varying fastest. For groups A (a1,
            // a2) and B (b1, b2, b3) with all = 6: A gets l = 3, giving a1 a1 a1 a2 a2 a2; tempAll
            // becomes 3, so B gets l = 1, giving b1 b2 b3 b1 b2 b3.
            for (int i = 0; i < RSideChains.Count; i++)
            {
               tempSCL = (SideChainsList)RSideChains[i];
               // l is how many consecutive columns keep the same chain of this group. A group
               // with no chains makes all 0, so there is no column to fill and l is left at 0.
               int l = tempSCL.Counter() == 0 ? 0 : tempAll / tempSCL.Counter();
               int k = 0;
               int o = 0;
               for (int j = 0; j < all; j++)
               {
                  // After l columns of the same chain, the next chain is taken and the run count
                  // restarts.
                  if (l == o)
                  {
                     k++;
                     // Wrapping k back to 0 lets later groups repeat their cycle inside each block
                     // of the earlier group.
                     if (k == tempSCL.Counter()) k = 0;
                     o = 0;
                  }

                  try
                  {
                     mainMatrix[i, j] = tempSCL.GetSideChain(k);
                  }
                  catch
                  {
                  }
                  o++;
               }
               // The next group splits this group's run length among its own chains.
               tempAll = l;
            }

            // One column per combination, one row per template character; each column starts as a
            // copy of the template.
            String[,] fullMatrix = new String[textBoxTemplateSmile.Text.Length, all];
            for (int i = 0; i < all; i++)
               for (int k = 0; k < textBoxTemplateSmile.Text.Length; k++)
                  fullMatrix[k, i] = textBoxTemplateSmile.Text[k].ToString();

            // iterator counts the '*' found so far, so the n-th '*' from the left takes row n of
            // mainMatrix, which is group Rn. A '*' typed after Apply has no group and is kept as
            // it is.
            int iterator = 0;
            for (int i = 0; i < textBoxTemplateSmile.Text.Length; i++)
            {
               if (textBoxTemplateSmile.Text[i] == '*' && iterator < RSideChains.Count)
               {
                  for (int j = 0; j < all; j++)
                     fullMatrix[i, j] = mainMatrix[iterator, j];
                  iterator++;
               }
            }

            // Only the list contents are replaced; the temp file written below overwrites the
            // previous one.
            listBoxCombinations.Items.Clear();
            // Joining a column gives one SMILES. For example, template "C(*)" with chain "Br"
            // gives "C(Br)". The list is laid out once at EndUpdate, not after each item.
            listBoxCombinations.BeginUpdate();
            for (int i = 0; i < all; i++)
            {
               String buffer = "";
               for (int j = 0; j < textBoxTemplateSmile.Text.Length; j++)
                  buffer += fullMatrix[j, i];
               listBoxCombinations.Items.Add(buffer);
            }
            listBoxCombinations.EndUpdate();

            // The count shown is the list size after generation, so duplicates count separately.
            labelCombinations.Text = listBoxCombinations.Items.Count + " molecules generated";

            try
            {
               // Overwritten on every change to the list, and its path becomes the library input,
               // so Generate Library always reads the current list unless another file is chosen.
               StreamWriter streamWriter = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\CombTempFile.smi");
               for (int i = 0; i < listBoxCombinations.Items.Count; i++)
                  streamWriter.WriteLine(listBoxCombinations.Items[i].ToString().Replace("\n", ""));
               streamWriter.Close();
               textBoxLibraryGenInFile.Text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\CombTempFile.smi";
            }
            catch
            {
               MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
         }
         else
            MessageBox.Show("Please insert side chains", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }

      private void addToolStripMenuItem1_Click(object sender, EventArgs e)
      {
         // Modal, so the code below runs only once the dialog closes; the dialog receives this
         // form and can append through the public addMolecule.
         AddMoleculeForm addMolecule = new AddMoleculeForm(this);
         addMolecule.ShowDialog();

         // The temp file is rewritten after the dialog closes, with whatever the list holds then.
         labelCombinations.Text = listBoxCombinations.Items.Count + " molecules generated";

         try
         {
            StreamWriter streamWriter = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\CombTempFile.smi");
            for (int i = 0; i < listBoxCombinations.Items.Count; i++)
               streamWriter.WriteLine(listBoxCombinations.Items[i].ToString().Replace("\n", ""));
            streamWriter.Close();
            textBoxLibraryGenInFile.Text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\CombTempFile.smi";
         }
         catch
         {
            MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         }
      }

      /// <summary>
      /// Appends one SMILES only; updating the count label and the temp file is left to the caller.
      /// </summary>
      public void addMolecule(String s)
      {
         listBoxCombinations.Items.Add(s);
      }

      /// <summary>
      /// Removes the selected molecule and then rewrites the label and temp file so library
      /// generation sees the same list.
      /// </summary>
      private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
      {
         if (listBoxCombinations.SelectedIndex == -1)
            MessageBox.Show("Please select a molecule to remove", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         else
         {
            listBoxCombinations.Items.RemoveAt(listBoxCombinations.SelectedIndex);
            labelCombinations.Text = listBoxCombinations.Items.Count + " molecules generated";

            try
            {
               StreamWriter streamWriter = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\CombTempFile.smi");
               for (int i = 0; i < listBoxCombinations.Items.Count; i++)
                  streamWriter.WriteLine(listBoxCombinations.Items[i].ToString().Replace("\n", ""));
               streamWriter.Close();
               textBoxLibraryGenInFile.Text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\CombTempFile.smi";
            }
            catch
            {
               MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
         }
      }

      private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
      {
         if (listBoxCombinations.SelectedIndex == -1)
            MessageBox.Show("Please select a molecule to copy", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         else
            Clipboard.SetDataObject(listBoxCombinations.Items[listBoxCombinations.SelectedIndex], true);
      }

      /// <summary>
      /// Replaces the list with one item per line of the chosen file. If reading fails partway, the
      /// lines already read stay and are still written to the temp file below.
      /// </summary>
      private void buttonCombinationsOpenFile_Click(object sender, EventArgs e)
      {
         if (openFileDialogCombinations.ShowDialog() == DialogResult.OK)
         {
            try
            {
               listBoxCombinations.Items.Clear();
               StreamReader streamReader = new StreamReader(openFileDialogCombinations.FileName);
               String line;
               while ((line = streamReader.ReadLine()) != null)
                  listBoxCombinations.Items.Add(line);
               streamReader.Close();
            }
            catch
            {
               MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            labelCombinations.Text = listBoxCombinations.Items.Count + " molecules generated";

            try
            {
               StreamWriter streamWriter = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\CombTempFile.smi");
               for (int i = 0; i < listBoxCombinations.Items.Count; i++)
                  streamWriter.WriteLine(listBoxCombinations.Items[i].ToString().Replace("\n", ""));
               streamWriter.Close();
               textBoxLibraryGenInFile.Text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ChemT\CombTempFile.smi";
            }
            catch
            {
               MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
         }
      }

      /// <summary>
      /// Unlike the other writers, this points the library input at the saved file instead of the
      /// temp file.
      /// </summary>
      private void buttonCombinationsSaveFile_Click(object sender, EventArgs e)
      {
         if (listBoxCombinations.Items.Count == 0)
            MessageBox.Show("No data found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         else
         {
            if (saveFileDialogCombinations.ShowDialog() == DialogResult.OK)
            {
               try
               {
                  StreamWriter streamWriter = new StreamWriter(saveFileDialogCombinations.FileName);
                  for (int i = 0; i < listBoxCombinations.Items.Count; i++)
                     streamWriter.WriteLine(listBoxCombinations.Items[i].ToString().Replace("\n", ""));
                  streamWriter.Close();
                  textBoxLibraryGenInFile.Text = saveFileDialogCombinations.FileName;
               }
               catch
               {
                  MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
               }
            }
         }
      }

      private void buttonFiltersApply_Click(object sender, EventArgs e)
      {
         if (listBoxCombinations.Items.Count == 0)
            MessageBox.Show("No data found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         else
         {
            // At least one filter must be ticked; ticking L5 ticks the other four.
            if (checkBoxFiltersMolWt.Checked == false && checkBoxFiltersLogP.Checked == false && checkBoxFiltersHBA.Checked == false && checkBoxFiltersHBD.Checked == false && checkBoxFiltersL5.Checked == false)
               MessageBox.Show("No filter selected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
               list.Clear();
               for (int i = 0; i < listBoxCombinations.Items.Count; i++)
                  list.Add(listBoxCombinations.Items[i]);
               // The filter form gets both this form and the copied list; it is modal, so the list
               // is not refilled while it runs.
               ProgressFilterForm filterForm = new ProgressFilterForm(this, list);
               filterForm.ShowDialog();
            }
         }
      }

      /// <summary>
      /// Reads fileString in inFormat into one molecule, runs the Open Babel op named by type (e.g.
      /// "Gen2D") on it, and returns the text written in outFormat. Callers wrap it in try, so any
      /// failure surfaces as their error message.
      /// </summary>
      private String OBConvert(String inFormat, String outFormat, String fileString, String type)
      {
         OBConversion obConversion = new OBConversion();
         OBMol obMol = new OBMol();
         obConversion.SetInFormat(inFormat);
         obConversion.ReadString(obMol, fileString);
         obConversion.SetOutFormat(outFormat);
         OBOp obOp = OBOp.FindType(type);
         obOp.Do(obMol);
         return obConversion.WriteString(obMol);
      }

      /// <summary>
      /// Each of the four filter checkboxes enables its own min and max boxes only while it is
      /// ticked.
      /// </summary>
      private void checkBoxFiltersMolWt_CheckedChanged(object sender, EventArgs e)
      {
         if (checkBoxFiltersMolWt.Checked==true)
         {
            textBoxFiltersMWMin.Enabled = true;
            textBoxFiltersMWMax.Enabled = true;
         }
         else
         {
            textBoxFiltersMWMin.Enabled = false;
            textBoxFiltersMWMax.Enabled = false;
         }
      }

      private void checkBoxFiltersLogP_CheckedChanged(object sender, EventArgs e)
      {
         if (checkBoxFiltersLogP.Checked == true)
         {
            textBoxFiltersLogPMin.Enabled = true;
            textBoxFiltersLogPMax.Enabled = true;
         }
         else
         {
            textBoxFiltersLogPMin.Enabled = false;
            textBoxFiltersLogPMax.Enabled = false;
         }
      }

      private void checkBoxFiltersHBA_CheckedChanged(object sender, EventArgs e)
      {
         if (checkBoxFiltersHBA.Checked == true)
         {
            textBoxFiltersHBAMin.Enabled = true;
            textBoxFiltersHBAMax.Enabled = true;
         }
         else
         {
            textBoxFiltersHBAMin.Enabled = false;
            textBoxFiltersHBAMax.Enabled = false;
         }
      }

      private void checkBoxFiltersHBD_CheckedChanged(object sender, EventArgs e)
      {
         if (checkBoxFiltersHBD.Checked == true)
         {
            textBoxFiltersHBDMin.Enabled = true;
            textBoxFiltersHBDMax.Enabled = true;
         }
         else
         {
            textBoxFiltersHBDMin.Enabled = false;
            textBoxFiltersHBDMax.Enabled = false;
         }
      }

      /// <summary>
      /// Ticking L5 ticks and locks the four filters. The boxes are enabled explicitly because a
      /// checkbox that was already ticked raises no CheckedChanged event. Unticking clears and
      /// unlocks them, and their own handlers then disable the boxes.
      /// </summary>
      private void checkBoxFiltersL5_CheckedChanged(object sender, EventArgs e)
      {
         if (checkBoxFiltersL5.Checked == true)
         {
            checkBoxFiltersMolWt.Checked = true;
            checkBoxFiltersLogP.Checked = true;
            checkBoxFiltersHBA.Checked = true;
            checkBoxFiltersHBD.Checked = true;
            checkBoxFiltersMolWt.Enabled = false;
            checkBoxFiltersLogP.Enabled = false;
            checkBoxFiltersHBA.Enabled = false;
            checkBoxFiltersHBD.Enabled = false;
            textBoxFiltersMWMin.Enabled = true;
            textBoxFiltersMWMax.Enabled = true;
            textBoxFiltersLogPMin.Enabled = true;
            textBoxFiltersLogPMax.Enabled = true;
            textBoxFiltersHBAMin.Enabled = true;
            textBoxFiltersHBAMax.Enabled = true;
            textBoxFiltersHBDMin.Enabled = true;
            textBoxFiltersHBDMax.Enabled = true;
         }
         else
         {
            checkBoxFiltersMolWt.Checked = false;
            checkBoxFiltersLogP.Checked = false;
            checkBoxFiltersHBA.Checked = false;
            checkBoxFiltersHBD.Checked = false;
            checkBoxFiltersMolWt.Enabled = true;
            checkBoxFiltersLogP.Enabled = true;
            checkBoxFiltersHBA.Enabled = true;
            checkBoxFiltersHBD.Enabled = true;
         }
      }

      /// <summary>
      /// Public, and called at startup and by Clean All; it overwrites whatever bounds were typed.
      /// </summary>
      public void setFilters()
      {
         textBoxFiltersMWMin.Text = s.MWMin;
         textBoxFiltersMWMax.Text = s.MWMax;
         textBoxFiltersLogPMin.Text = s.LogPMin;
         textBoxFiltersLogPMax.Text = s.LogPMax;
         textBoxFiltersHBAMin.Text = s.HBAMin;
         textBoxFiltersHBAMax.Text = s.HBAMax;
         textBoxFiltersHBDMin.Text = s.HBDMin;
         textBoxFiltersHBDMax.Text = s.HBDMax;
      }

      private void buttonLibraryGenInFile_Click(object sender, EventArgs e)
      {
         if (openFileDialogLibraryGen.ShowDialog() == DialogResult.OK)
            textBoxLibraryGenInFile.Text = openFileDialogLibraryGen.FileName;
      }

      /// <summary>
      /// The format label is recomputed even when the dialog is cancelled, using the existing path.
      /// For example, "lib.sdf" gives "sdf"; a path with no dot yields the whole text, and an empty
      /// path leaves the label unchanged.
      /// </summary>
      private void buttonLibraryGenOutFile_Click(object sender, EventArgs e)
      {
         if (saveFileDialogLibraryGen.ShowDialog() == DialogResult.OK)
            textBoxLibraryGenOutFile.Text = saveFileDialogLibraryGen.FileName;

         String outFormat = textBoxLibraryGenOutFile.Text.Substring(textBoxLibraryGenOutFile.Text.LastIndexOf('.') + 1);
         if (outFormat!="")
            labelLibraryGenConvertType.Text = "Generation defined to " + outFormat + " format library";
      }

      /// <summary>
      /// Reads every line of the input file as one SMILES and passes them, with the output
      /// extension as format, the chosen op, the output path and the multiple-files flag, to a
      /// modal ProgressForm.
      /// </summary>
      private void buttonLibraryGenGen_Click(object sender, EventArgs e)
      {
         if (textBoxLibraryGenInFile.Text == "" || textBoxLibraryGenOutFile.Text == "")
         {
            if (textBoxLibraryGenInFile.Text == "")
               MessageBox.Show("Please insert input file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
               MessageBox.Show("Please insert output file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         }
         else
         {
            try
            {
               ArrayList a = new ArrayList();
               StreamReader streamReader = new StreamReader(textBoxLibraryGenInFile.Text);
               String line;
               while ((line = streamReader.ReadLine()) != null)
                  a.Add(line);
               streamReader.Close();
               String outFormat = textBoxLibraryGenOutFile.Text.Substring(textBoxLibraryGenOutFile.Text.LastIndexOf('.') + 1);
               String type = "";
               // Exactly one radio button is checked from startup, so type is always set.
               if (radioButtonGen2D.Checked)
                  type = "Gen2D";
               if (radioButtonGen3D.Checked)
                  type = "Gen3D";
               ProgressForm progressForm = new ProgressForm(a, outFormat, type, textBoxLibraryGenOutFile.Text, checkBoxLibraryGenMultiFiles.Checked);
               progressForm.ShowDialog();
               
               // The label is cleared only when generation returns without an exception.
               a.Clear();
               labelLibraryGenConvertType.Text = "";
            }
            catch
            {
               MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
         }
      }

      /// <summary>
      /// Loads a chain file into the text box only. The open group takes these chains when the
      /// selection changes or Generate Combinations runs.
      /// </summary>
      private void buttonSideChainsOpenFile_Click(object sender, EventArgs e)
      {
         if (comboBoxSideChainsAntIndex != -1)
         {
            if (openFileDialogSideChains.ShowDialog() == DialogResult.OK)
            {
               try
               {
                  textBoxSideChains.Clear();
                  StreamReader streamReader = new StreamReader(openFileDialogSideChains.FileName);
                  String line;
                  while ((line = streamReader.ReadLine()) != null)
                     textBoxSideChains.Text += line + "\r\n";
                  streamReader.Close();
                  // Drops the CRLF appended after the last line, matching the no-trailing-break
                  // layout the selection handler uses.
                  textBoxSideChains.Text = textBoxSideChains.Text.Substring(0, textBoxSideChains.Text.LastIndexOf("\r\n"));
               }
               catch
               {
                  MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
               }
            }
         }
         else
            MessageBox.Show("Please insert a template molecule", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }

      /// <summary>
      /// Saves the text box as shown, including edits not yet stored into the group.
      /// </summary>
      private void buttonSideChainsSaveFile_Click(object sender, EventArgs e)
      {
         if (comboBoxSideChainsAntIndex != -1)
         {
            if (saveFileDialogSideChains.ShowDialog() == DialogResult.OK)
            {
               try
               {
                  StreamWriter streamWriter = new StreamWriter(saveFileDialogSideChains.FileName);
                  for (int i = 0; i < textBoxSideChains.Lines.Length; i++)
                     streamWriter.WriteLine(textBoxSideChains.Lines[i]);
                  streamWriter.Close();
               }
               catch
               {
                  MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
               }
            }
         }
         else
            MessageBox.Show("Please insert a template molecule", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }

      /// <summary>
      /// Numbers each '*' in order so Indigo draws labelled attachment points, e.g. "C(*)O(*)"
      /// becomes "C([*1])O([*2])".
      /// </summary>
      private void buttonPicture_Click(object sender, EventArgs e)
      {
         if (textBoxTemplateSmile.Text == "")
            MessageBox.Show("Please insert a template molecule", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         else
         {
            try
            {
               String newTextBoxTemplateSMILE = textBoxTemplateSmile.Text;
               ArrayList newTextBoxTemplateSMILEParts = new ArrayList();
               for (int i = 0; i < newTextBoxTemplateSMILE.Length; i++)
                  newTextBoxTemplateSMILEParts.Add(newTextBoxTemplateSMILE[i].ToString());
               int iterator = 1;
               for (int i = 0; i < newTextBoxTemplateSMILEParts.Count; i++)
               {
                  String buffer = (String)newTextBoxTemplateSMILEParts[i];
                  if (buffer == "*")
                  {
                     newTextBoxTemplateSMILEParts.RemoveAt(i);
                     String ap = "[*" + iterator.ToString() + "]";
                     newTextBoxTemplateSMILEParts.Insert(i, ap);
                     iterator++;
                  }
               }
               newTextBoxTemplateSMILE = "";
               for (int i = 0; i < newTextBoxTemplateSMILEParts.Count; i++)
                  newTextBoxTemplateSMILE += (String)newTextBoxTemplateSMILEParts[i];
               // Indigo is loaded from the lib folder beside the executable.
               Indigo indigo = new Indigo(Path.GetDirectoryName(Application.ExecutablePath) + @"\lib");
               IndigoRenderer indigoRenderer = new IndigoRenderer(indigo);
               IndigoObject molecule = indigo.loadMolecule(newTextBoxTemplateSMILE);
               molecule.layout();
               indigo.setOption("render-output-format", "png");
               indigo.setOption("render-margins", 5, 5);
               // Renders at the picture box's own 168x100 size, so the stretch mode does not
               // distort it.
               indigo.setOption("render-image-size", 168, 100);
               Bitmap bitmap = indigoRenderer.renderToBitmap(molecule);
               pictureBoxTemplate.Image = bitmap;
            }
            catch
            {
               MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
         }
      }

      private void pictureBoxTemplate_Click(object sender, EventArgs e)
      {
         if (textBoxTemplateSmile.Text == "")
            MessageBox.Show("Please insert a template molecule", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         else
         {
            // Non-modal; the viewer gets the raw text with unnumbered '*' characters.
            TemplateViewerForm templateViewerForm = new TemplateViewerForm(textBoxTemplateSmile.Text);
            templateViewerForm.Show();
         }
      }

      private void exampleToolStripMenuItem_Click(object sender, EventArgs e)
      {
         try
         {
            // Expects template_example.mol beside the executable and converts it exactly like Open
            // Template.
            String file = Path.GetDirectoryName(Application.ExecutablePath) + @"\template_example.mol";
            StreamReader streamReader = new StreamReader(file);
            String fileString = streamReader.ReadToEnd();
            streamReader.Close();
            String inFormat = file.Substring(file.LastIndexOf('.') + 1);
            textBoxTemplateSmile.Text = OBConvert(inFormat, "smi", fileString, "Gen2D");
            textBoxTemplateSmile.Text = textBoxTemplateSmile.Text.Replace("[*]", "(*)");
            textBoxTemplateSmile.Text = textBoxTemplateSmile.Text.Substring(0, textBoxTemplateSmile.Text.IndexOf("\t"));
         }
         catch
         {
            MessageBox.Show("Read or write error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         }
      }

      private void tutorialToolStripMenuItem_Click(object sender, EventArgs e)
      {
         TutorialForm tutorialForm = new TutorialForm();
         // Non-modal, so the tutorial can stay open while the main form is used.
         tutorialForm.Show();
      }

      private void creditsToolStripMenuItem_Click(object sender, EventArgs e)
      {
         CreditsForm creditsForm = new CreditsForm();
         // Modal, unlike the tutorial.
         creditsForm.ShowDialog();
      }
   }
}
