using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChemT.Tests
{
   public class CombinationTests
   {
      static MainForm Applied(String template)
      {
         MainForm form = UI.Start();
         UI.Get<TextBox>(form, "textBoxTemplateSmile").Text = template;
         UI.Click(form, "buttonTemplateApply");
         return form;
      }

      static String[] Items(MainForm form)
      {
         return form.listBoxCombinations.Items.Cast<object>().Select(item => item.ToString()).ToArray();
      }

      [Fact]
      public void ApplyGivesEachRTheDefaultGroupsAndKeepsEdits()
      {
         MainForm form = Applied("C(*)N(*)");
         ComboBox groups = UI.Get<ComboBox>(form, "comboBoxSideChains");
         TextBox sideChains = UI.Get<TextBox>(form, "textBoxSideChains");
         Assert.Equal(new object[] { "R1", "R2" }, groups.Items.Cast<object>());
         Assert.Equal(form.SideChainsDefaultList.Cast<String>(), sideChains.Lines);

         sideChains.Text = "Br\r\nCl";
         groups.SelectedIndex = 1;
         Assert.Equal(10, sideChains.Lines.Length);
         groups.SelectedIndex = 0;
         Assert.Equal("Br\r\nCl", sideChains.Text);
      }

      [Fact]
      public void FunctionalGroupFilesAreReadAndWritten()
      {
         MainForm form = UI.Start();
         String file = Path.Combine(UI.Folder, "groups.txt");
         File.WriteAllText(file, "F\nI\n");
         Assert.Equal(new[] { "Please insert a template molecule" }, UI.Run(() => UI.Click(form, "buttonSideChainsOpenFile"), file));

         form = Applied("C(*)N(*)");
         Assert.Empty(UI.Run(() => UI.Click(form, "sideChainsFileToolStripMenuItem"), file));
         Assert.Equal("F\r\nI", UI.Get<TextBox>(form, "textBoxSideChains").Text);

         String saved = Path.Combine(UI.Folder, "saved.txt");
         Assert.Empty(UI.Run(() => UI.Click(form, "buttonSideChainsSaveFile"), saved));
         Assert.Equal(new[] { "F", "I" }, File.ReadAllLines(saved));
      }

      [Fact]
      public void GenerateCombinationsPicksOneGroupPerR()
      {
         MainForm form = Applied("C(*)N(*)");
         UI.Get<TextBox>(form, "textBoxSideChains").Text = "Br\r\nCl\r\nC";
         UI.Click(form, "buttonSideChainsGenComb");

         String[] expected = { "C(Br)N(c1Ncccc1)", "C(Br)N(c1cNccc1)", "C(Br)N(c1ccNcc1)" };
         Assert.Equal(expected, Items(form).Take(3));
         Assert.Equal(30, form.listBoxCombinations.Items.Count);
         Assert.Equal("C(C)N(H)", Items(form).Last());
         Assert.Equal("30 molecules generated", form.labelCombinations.Text);
         Assert.Equal(UI.ChemTFile("CombTempFile.smi"), form.textBoxLibraryGenInFile.Text.Replace('\\', '/'));
         Assert.Equal(Items(form), File.ReadAllLines(UI.ChemTFile("CombTempFile.smi")));

         // A '*' typed after Apply has no group and stays as it is.
         UI.Get<TextBox>(form, "textBoxTemplateSmile").Text = "C(*)N(*)O(*)";
         UI.Click(form, "buttonSideChainsGenComb");
         Assert.Equal("C(Br)N(c1Ncccc1)O(*)", Items(form).First());

         // An R with no groups gives no combinations.
         File.WriteAllLines(UI.ChemTFile("ChemTSettings.txt"), new[] { "ChemT settings v1.0", "----------", "160", "500", "-0.4", "5.6", "0", "10", "0", "5", "----------" });
         form = UI.Restart();
         UI.Get<TextBox>(form, "textBoxTemplateSmile").Text = "C(*)N(*)";
         UI.Click(form, "buttonTemplateApply");
         UI.Get<TextBox>(form, "textBoxSideChains").Text = "Br";
         UI.Click(form, "buttonSideChainsGenComb");
         Assert.Equal("0 molecules generated", form.labelCombinations.Text);
      }

      [Fact]
      public void AddPutsATypedMoleculeInTheList()
      {
         MainForm form = Applied("C(*)");
         UI.Click(form, "buttonSideChainsGenComb");
         Assert.Empty(UI.Run(() => UI.Click(form, "addToolStripMenuItem1"), answer: dialog =>
         {
            UI.Get<TextBox>(dialog, "textBoxMolecule").Text = "CCO";
            UI.Click(dialog, "buttonAdd");
         }));
         Assert.Equal("CCO", Items(form).Last());
         Assert.Equal("11 molecules generated", form.labelCombinations.Text);
         Assert.Equal(Items(form), File.ReadAllLines(UI.ChemTFile("CombTempFile.smi")));

         Assert.Equal(new[] { "Please insert a molecule" }, UI.Run(() => UI.Click(form, "addToolStripMenuItem1"), answer: dialog =>
         {
            UI.Click(dialog, "buttonAdd");
            UI.Click(dialog, "buttonCancel");
         }));
         Assert.Equal(11, form.listBoxCombinations.Items.Count);
      }

      [Fact]
      public void DeleteAndCopyActOnTheSelectedMolecule()
      {
         MainForm form = Applied("C(*)");
         UI.Click(form, "buttonSideChainsGenComb");
         Assert.Equal(new[] { "Please select a molecule to remove" }, UI.Run(() => UI.Click(form, "deleteToolStripMenuItem1")));

         form.listBoxCombinations.SelectedIndex = 4;
         UI.Click(form, "copyToolStripMenuItem1");
         Assert.Equal("C(Br)", Clipboard.GetText());

         UI.Click(form, "deleteToolStripMenuItem1");
         Assert.DoesNotContain("C(Br)", Items(form));
         Assert.Equal("9 molecules generated", form.labelCombinations.Text);
         Assert.Equal(Items(form), File.ReadAllLines(UI.ChemTFile("CombTempFile.smi")));
      }

      [Fact]
      public void CombinationFilesAreReadAndWritten()
      {
         MainForm form = UI.Start();
         Assert.Equal(new[] { "No data found" }, UI.Run(() => UI.Click(form, "buttonCombinationsSaveFile")));

         String file = Path.Combine(UI.Folder, "library.smi");
         File.WriteAllLines(file, new[] { "CCO", "c1ccccc1" });
         Assert.Empty(UI.Run(() => UI.Click(form, "templateAndSideChainsCOmbinationsFileToolStripMenuItem"), file));
         Assert.Equal(new[] { "CCO", "c1ccccc1" }, Items(form));
         Assert.Equal("2 molecules generated", form.labelCombinations.Text);

         String saved = Path.Combine(UI.Folder, "saved.smi");
         Assert.Empty(UI.Run(() => UI.Click(form, "buttonCombinationsSaveFile"), saved));
         Assert.Equal(new[] { "CCO", "c1ccccc1" }, File.ReadAllLines(saved));
         Assert.Equal(saved, form.textBoxLibraryGenInFile.Text);
      }
   }
}
