using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ChemT.Tests
{
   public class StartTests
   {
      static readonly String[] Defaults = { "ChemT settings v1.0", "----------", "160", "500", "-0.4", "5.6", "0", "10", "0", "5", "----------",
         "c1Ncccc1", "c1cNccc1", "c1ccNcc1", "Nc1ccccc1", "Br", "Cl", "C", "CCO", "CCN", "H" };

      [Fact]
      public void EveryStartReadsTheSettingsFile()
      {
         MainForm form = UI.Start();
         Assert.Equal(Defaults, File.ReadAllLines(UI.ChemTFile("ChemTSettings.txt")));
         Assert.Equal("160", form.textBoxFiltersMWMin.Text);
         Assert.Equal("5", form.textBoxFiltersHBDMax.Text);
         Assert.Equal(Defaults.Skip(11), form.SideChainsDefaultList.Cast<String>());

         File.WriteAllLines(UI.ChemTFile("ChemTSettings.txt"), new[] { "ChemT settings v1.0", "----------", "200", "450", "0", "5", "1", "8", "0", "3", "----------", "Br", "Cl" });
         form = UI.Restart();
         Assert.Equal("200", form.textBoxFiltersMWMin.Text);
         Assert.Equal("3", form.textBoxFiltersHBDMax.Text);
         Assert.Equal(new[] { "Br", "Cl" }, form.SideChainsDefaultList.Cast<String>());

         File.WriteAllLines(UI.ChemTFile("ChemTSettings.txt"), new[] { "other settings", "200" });
         form = UI.Restart();
         Assert.Equal(Defaults, File.ReadAllLines(UI.ChemTFile("ChemTSettings.txt")));
         Assert.Equal("160", form.textBoxFiltersMWMin.Text);
      }

      static void Settings(MainForm form, Action<SettingsForm> edit)
      {
         Assert.Empty(UI.Run(() => UI.Click(form, "settingsToolStripMenuItem"), answer: dialog => edit((SettingsForm)dialog)));
      }

      [Fact]
      public void SettingsSaveWritesTheFileAndCancelKeepsIt()
      {
         MainForm form = UI.Start();
         Settings(form, dialog =>
         {
            UI.Get<TextBox>(dialog, "textBoxFiltersSetMWMin").Text = "1";
            UI.Click(dialog, "buttonCancel");
         });
         Assert.Equal("160", form.textBoxFiltersMWMin.Text);
         Assert.Equal(Defaults, File.ReadAllLines(UI.ChemTFile("ChemTSettings.txt")));

         Settings(form, dialog =>
         {
            UI.Get<TextBox>(dialog, "textBoxFiltersSetMWMin").Text = "200";
            UI.Get<TextBox>(dialog, "textBoxDefaultSideChains").Text = "Br\r\nCl";
            UI.Click(dialog, "buttonSave");
         });
         Assert.Equal("200", form.textBoxFiltersMWMin.Text);
         Assert.Equal(new[] { "Br", "Cl" }, form.SideChainsDefaultList.Cast<String>());
         Assert.Equal(new[] { "200", "500" }, File.ReadAllLines(UI.ChemTFile("ChemTSettings.txt")).Skip(2).Take(2));

         Settings(form, dialog =>
         {
            UI.Click(dialog, "buttonFilterDefaultValues");
            UI.Click(dialog, "buttonSideChainsDefaultValues");
            UI.Click(dialog, "buttonSave");
         });
         Assert.Equal("160", form.textBoxFiltersMWMin.Text);
         Assert.Equal(Defaults, File.ReadAllLines(UI.ChemTFile("ChemTSettings.txt")));
      }

      [Fact]
      public void SettingsRefuseAnEmptyBound()
      {
         MainForm form = UI.Start();
         Assert.Equal(new[] { "Please insert all filter values" }, UI.Run(() => UI.Click(form, "settingsToolStripMenuItem"), answer: dialog =>
         {
            UI.Get<TextBox>(dialog, "textBoxFiltersSetLogPMax").Text = "";
            UI.Click(dialog, "buttonSave");
            Assert.False(dialog.IsDisposed);
            UI.Click(dialog, "buttonCancel");
         }));
         Assert.Equal("5.6", form.textBoxFiltersLogPMax.Text);
      }

      [Fact]
      public void CleanAllResetsEveryPanel()
      {
         MainForm form = UI.Start();
         TextBox template = UI.Get<TextBox>(form, "textBoxTemplateSmile");
         template.Text = "C(*)";
         UI.Click(form, "buttonPicture");
         UI.Click(form, "buttonTemplateApply");
         UI.Click(form, "buttonSideChainsGenComb");
         form.checkBoxFiltersL5.Checked = true;
         form.textBoxFiltersMWMin.Text = "1";
         PictureBox picture = UI.Get<PictureBox>(form, "pictureBoxTemplate");
         System.Drawing.Image drawing = picture.Image;

         UI.Click(form, "cleanAllToolStripMenuItem");
         Assert.Equal("", template.Text);
         Assert.NotSame(drawing, picture.Image);
         Assert.Empty(form.RSideChains);
         Assert.Empty(UI.Get<ComboBox>(form, "comboBoxSideChains").Items);
         Assert.Equal("", UI.Get<TextBox>(form, "textBoxSideChains").Text);
         Assert.Empty(form.listBoxCombinations.Items);
         Assert.Equal("", form.labelCombinations.Text);
         Assert.False(form.checkBoxFiltersL5.Checked || form.checkBoxFiltersMolWt.Checked);
         Assert.Equal("160", form.textBoxFiltersMWMin.Text);
         Assert.Equal("", form.textBoxLibraryGenInFile.Text);
      }

      [Fact]
      public void TutorialShowsItsText()
      {
         MainForm form = UI.Start();
         UI.Click(form, "tutorialToolStripMenuItem");
         TutorialForm tutorial = Application.OpenForms.OfType<TutorialForm>().Single();
         Assert.StartsWith("1. For this tutorial", UI.Get<RichTextBox>(tutorial, "richTextBoxTutorial").Text);
         UI.Click(tutorial, "buttonQuit");
         Assert.Empty(Application.OpenForms.OfType<TutorialForm>());
      }

      [Fact]
      public void CreditsNameTheLibraries()
      {
         MainForm form = UI.Start();
         String text = null;
         Assert.Empty(UI.Run(() => UI.Click(form, "creditsToolStripMenuItem"), answer: dialog =>
         {
            text = UI.Get<RichTextBox>(dialog, "richTextBoxCredits").Text;
            UI.Click(dialog, "buttonOK");
         }));
         Assert.Contains("Open Babel", text);
         Assert.Contains("Indigo", text);
      }

      [Fact]
      public void WebDocumentationGoesToTheBrowser()
      {
         MainForm form = UI.Start();
         String browser = Path.Combine(UI.Folder, "browser");
         String opened = Path.Combine(UI.Folder, "opened");
         File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
         Process.Start("chmod", "+x " + browser).WaitForExit();
         Environment.SetEnvironmentVariable("BROWSER", browser);
         UI.Click(form, "webDocumentationToolStripMenuItem");
         for (int i = 0; i < 100 && !File.Exists(opened); i++)
            Thread.Sleep(100);
         Assert.Equal("http://www.docs.example/chemt", File.ReadAllText(opened).Trim());
      }

      [Fact]
      public void ExitEndsTheProgram()
      {
         // On a thread of its own, as the program's only loop, so that its end stops no other test.
         Thread program = new Thread(() =>
         {
            MainForm form = UI.Start();
            form.BeginInvoke((Action)(() => UI.Click(form, "exitToolStripMenuItem")));
            Application.Run(form);
         });
         program.Start();
         Assert.True(program.Join(30000));
         Assert.Empty(Application.OpenForms);
      }
   }
}
