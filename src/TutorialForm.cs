/*
 * Shows a fixed, read-only tutorial in a rich text box and closes when the Quit button is clicked.
 * The constructor first lets the designer code create and place the controls, then fills the text
 * box with a numbered walkthrough of the library-building steps. The designer code also wires the
 * button's Click event to buttonQuit_Click, so the two controls it creates are the only state the
 * methods share.
 */
using System;
using System.Windows.Forms;

namespace ChemT
{
    public partial class TutorialForm : Form
    {
        /// <summary>
        /// Builds the form and loads the tutorial text straight away, so the text is ready before
        /// the form is first shown.
        /// </summary>
        public TutorialForm()
        {
            // This must run first, because it creates richTextBoxTutorial and buttonQuit; setting
            // Text before it would dereference a null field. It also attaches the Click handler
            // used below.
            InitializeComponent();
            // Replaces the empty Text set in the designer with plain text, not RTF, so no
            // formatting is applied. The steps and notes are separated by "\r\n\r\n", which puts a
            // blank line between them. The box is ReadOnly with only a vertical scroll bar, so
            // long lines wrap and the user can scroll but not edit. The parts are all string
            // literals, so the compiler joins them into a single constant.
            richTextBoxTutorial.Text = "1. For this tutorial we will use an example that can be inputted by selecting the menu “File>Example”. Click on the “Preview” button and a 2D representation of the template appears on the left. Click the structure to get a better view of the template.\r\n" +
            "\r\nNote 1. On a standard ChemT project the user is required to draw the input template file by placing an R group on the functionalization positions of interest. This template should be drawn in standard 2D nomenclature and the file saved in one of ChemT accepted file formats (MOL, MOL2, SDF or PDB file). The template is then introduced using the “Open Template” button. Suitable program for drawing include the freely available ChemSketch http://www.acdlabs.com/download/, Symyx Draw http://www.symyx.com; or the commercial software ChemDraw http://www.cambridgesoft.com/, among others. ChemSketch was used in this example and is the more tested option. Alternatively the user can input the template in SMILES format on the “Template in SMILES format:” box with each R group represented with an *.\r\n" +
            "\r\n2. Click the “Apply” button. A combo box appears on the “'Functional Groups (R)” section with a selection option for each R position on the template. Each R on the template is given a number. On the example we have four R positions.\r\n" +
            "\r\n3. For each R position, the Functional groups of interest are added as SMILES text list. On the example, 10 functional groups are automatically added. Adding functional groups can be done manually by typing the Functional group in SMILES format or by opening a text file recorded before with the Functional Groups by clicking the 'Open' button. Of course you can also save a list by clicking the 'Save' button and use it latter. For convenience, a list of the most commonly used Functional groups is available at the ChemT website (http://www.chemlib.example/).\r\n" +
            "\r\n4. Click the ‘Generate Combinations’ button. All the permutations representing the possible chemical compounds of the library are presented on the ‘Template and Functional Groups Combinations’ section in SMILES format. Using the example a total of 10000 compounds are generated in a few seconds. On this stage a compound can be added removed or copied by selecting and right clicking the respective SMILES string.\r\n" +
            "\r\n5. On this stage you can select compounds by applying several filters: MW (Molecular Weight), logP (Partition Coefficient), HBD (H-bond donors), HBA (H-bond acceptors), and the Lipinski's Rule of 5. On the example, select the following parameters: 450-500 for MW, 0-5 for LogP and HBD for 5-5. Click the ”Apply” filter” button. A “Operation Progress” window appears. After a while a library of only 18 met the selected parameters range. This step may take a while due to the large number of compounds being processed on occasions ChemT may not seem to respond. You just have to be patient and the compounds that pass the filter will appear on the “Template and Functional Groups Combinations” section.\r\n" +
            "\r\nNote 2.The default values used are the generally accepted values for the Lipinski's rule of 5 but the user can manually introduce different values. Also the default values can be changed on the 'Settings' menu. Click the ‘Save’ button if you want to create a text file with the library in SMILES format. The Lipinski's rule states that an orally active drug has no more than one violation of the default values for MW, LogP, HBD and HBA filters.\r\n" +
            "\r\n6. Select the output file format by clicking in the ‘output file’ field and then select one of the formats available: MOL, MOL2, PDB or SDF files. Select the 2D or 3D option and a name for the output file. The 3D option is considerably slower while for 2D option generating a library is almost instantaneous. By default one output file with all the compounds structures is generated. This is a normal option for VS projects specially when using SDF format. Still an option is available for saving each compound in individual files by simply selecting the ‘Multiple files’ tick box. Depending on the template size and due to force field minimization our tests show that on average 5 compounds per minute are generated using ChemT with the 3D option enabled.\r\n" +
            "\r\n7. Click the ‘Generate Library’ button to start the generation of the chemical compound library. THAT’S IT! “Operation Progress” box stating the number of compounds already generated as well as the total number of compounds to be generated appears. This step may take a while and on occasions ChemT may not seem to respond. You just have to be patient and in the end a “Successfully Finished” message appears.";
        }

        /// <summary>
        /// Handles the Quit button's Click event, which InitializeComponent attaches.
        /// </summary>
        private void buttonQuit_Click(object sender, EventArgs e)
        {
            // In WinForms, a form opened with Show is disposed when it is closed. A form opened
            // with ShowDialog is only hidden, so its caller can still read it before disposing it.
            this.Close();
        }
    }
}
