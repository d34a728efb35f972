using System;
using System.Windows.Forms;

namespace ChemT
{
    public partial class CreditsForm : Form
    {
        /// <summary>
        /// Fixed-size dialog with a read-only text naming the program and the libraries it is
        /// built on.
        /// </summary>
        public CreditsForm()
        {
            InitializeComponent();
            richTextBoxCredits.Text = "ChemT - template-based generation of chemical libraries.\r\n" +
            "\r\nOpen Babel, the chemical toolbox, reads and writes the molecules, generates their 2D and 3D coordinates and computes the MW, LogP, HBA and HBD filter values.\r\n" +
            "\r\nIndigo, the cheminformatics toolkit, draws the template.";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
