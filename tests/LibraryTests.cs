using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ChemT.Tests
{
   public class LibraryTests
   {
      static MainForm Chosen(String output)
      {
         MainForm form = UI.Start();
         String input = Path.Combine(UI.Folder, "input.smi");
         File.WriteAllLines(input, new[] { "CCO", "c1ccccc1" });
         Assert.Empty(UI.Run(() => UI.Click(form, "buttonLibraryGenInFile"), input));
         Assert.Empty(UI.Run(() => UI.Click(form, "buttonLibraryGenOutFile"), output));
         return form;
      }

      [Fact]
      public void GenerateLibraryWritesEveryMoleculeIntoOneFile()
      {
         String output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
         MainForm form = Chosen(output);
         Assert.Equal("Generation defined to sdf format library", UI.Get<Label>(form, "labelLibraryGenConvertType").Text);
         Assert.Equal(new[] { "Successfully Finished" }, UI.Run(() => UI.Click(form, "buttonLibraryGenGen")));

         String[] molecules = File.ReadAllText(output).Split(new[] { "$$$$" }, StringSplitOptions.RemoveEmptyEntries).Where(m => m.Trim() != "").ToArray();
         Assert.Equal(2, molecules.Length);
         // Gen2D: every atom lies in the plane, and not all at the origin.
         MatchCollection atoms = Regex.Matches(molecules[1], @"^\s*(-?\d+\.\d+)\s+(-?\d+\.\d+)\s+(-?\d+\.\d+) C ", RegexOptions.Multiline);
         Assert.Equal(6, atoms.Count);
         Assert.All(atoms.Cast<Match>(), atom => Assert.Equal("0.0000", atom.Groups[3].Value));
         Assert.Contains(atoms.Cast<Match>(), atom => atom.Groups[1].Value != "0.0000");
      }

      [Fact]
      public void MultipleFilesWritesOneFilePerMolecule()
      {
         String output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mol");
         MainForm form = Chosen(output);
         UI.Get<CheckBox>(form, "checkBoxLibraryGenMultiFiles").Checked = true;
         Assert.Equal(new[] { "Successfully Finished" }, UI.Run(() => UI.Click(form, "buttonLibraryGenGen")));

         Assert.False(File.Exists(output));
         Assert.Contains("  3  2  0", File.ReadAllText(output.Replace(".mol", "_1.mol")));
         Assert.Contains("  6  6  0", File.ReadAllText(output.Replace(".mol", "_2.mol")));
      }

      [Fact]
      public void MissingOrUnwritableFilesAreReported()
      {
         MainForm form = UI.Start();
         Assert.Equal(new[] { "Please insert input file" }, UI.Run(() => UI.Click(form, "buttonLibraryGenGen")));

         form = Chosen(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf"));
         UI.Get<TextBox>(form, "textBoxLibraryGenOutFile").Text = Path.Combine(UI.Folder, "missing", "library.sdf");
         Assert.Equal(new[] { "Read or write error" }, UI.Run(() => UI.Click(form, "buttonLibraryGenGen")));
      }
   }
}
