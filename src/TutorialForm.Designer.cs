namespace ChemT
{
    partial class TutorialForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TutorialForm));
            this.buttonQuit = new System.Windows.Forms.Button();
            this.richTextBoxTutorial = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // buttonQuit
            // 
            this.buttonQuit.Location = new System.Drawing.Point(342, 297);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(75, 23);
            this.buttonQuit.TabIndex = 1;
            this.buttonQuit.Text = "Quit";
            this.buttonQuit.UseVisualStyleBackColor = true;
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // 
            // richTextBoxTutorial
            // 
            this.richTextBoxTutorial.BackColor = System.Drawing.Color.White;
            this.richTextBoxTutorial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxTutorial.Location = new System.Drawing.Point(12, 12);
            this.richTextBoxTutorial.Name = "richTextBoxTutorial";
            this.richTextBoxTutorial.ReadOnly = true;
            this.richTextBoxTutorial.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBoxTutorial.Size = new System.Drawing.Size(405, 279);
            this.richTextBoxTutorial.TabIndex = 2;
            this.richTextBoxTutorial.Text = "";
            // 
            // TutorialForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(429, 332);
            this.Controls.Add(this.richTextBoxTutorial);
            this.Controls.Add(this.buttonQuit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TutorialForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tutorial";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonQuit;
        private System.Windows.Forms.RichTextBox richTextBoxTutorial;
    }
}
