using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChemT.Tests
{
   public class FilterTests
   {
      // MW, LogP, HBA and HBD as Open Babel gives them:
      // CCO 46.1 -0.0 1 1; benzene 78.1 1.7 0 0; hexadecane 226.4 6.5 0 0;
      // salicylic acid 138.1 1.1 3 2; sorbitol 182.2 -3.6 6 6.
      static readonly String[] Molecules = { "CCO", "c1ccccc1", "CCCCCCCCCCCCCCCC", "OC(=O)c1ccccc1O", "OCC(O)C(O)C(O)C(O)CO" };

      static MainForm form;

      static String[] Filter(params String[] filters)
      {
         form.listBoxCombinations.Items.Clear();
         form.listBoxCombinations.Items.AddRange(Molecules);
         foreach (String filter in filters)
            UI.Get<CheckBox>(form, filter).Checked = true;
         Assert.Empty(UI.Run(() => UI.Click(form, "buttonFiltersApply")));
         foreach (String filter in filters)
            UI.Get<CheckBox>(form, filter).Checked = false;
         return form.listBoxCombinations.Items.Cast<String>().ToArray();
      }

      [Fact]
      public void EachFilterKeepsOnlyTheMoleculesWithinItsBounds()
      {
         form = UI.Start();
         // The default LogP bounds, -0.4 and 5.6, read as decimals.
         Assert.Equal(new[] { "CCO", "c1ccccc1", "OC(=O)c1ccccc1O" }, Filter("checkBoxFiltersLogP"));
         form.textBoxFiltersLogPMax.Text = "1,0";
         Assert.Equal(new[] { "CCO" }, Filter("checkBoxFiltersLogP"));

         form.textBoxFiltersMWMin.Text = "100";
         form.textBoxFiltersMWMax.Text = "200";
         Assert.Equal(new[] { "OC(=O)c1ccccc1O", "OCC(O)C(O)C(O)C(O)CO" }, Filter("checkBoxFiltersMolWt"));
         form.textBoxFiltersHBAMin.Text = "2";
         form.textBoxFiltersHBAMax.Text = "5";
         Assert.Equal(new[] { "OC(=O)c1ccccc1O" }, Filter("checkBoxFiltersHBA"));
         form.textBoxFiltersHBDMin.Text = "1";
         Assert.Equal(new[] { "CCO", "OC(=O)c1ccccc1O" }, Filter("checkBoxFiltersHBD"));

         // Two filters together: a molecule must pass both.
         Assert.Equal(new[] { "OC(=O)c1ccccc1O" }, Filter("checkBoxFiltersMolWt", "checkBoxFiltersHBD"));
      }

      [Fact]
      public void LipinskiKeepsMoleculesThatPassThreeOfFour()
      {
         form = UI.Start();
         // Sorbitol breaks the LogP and HBD bounds; the others break one bound at most.
         Assert.Equal(Molecules.Take(4), Filter("checkBoxFiltersL5"));
      }

      [Fact]
      public void AnEmptyBoundKeepsTheListAndSaysSo()
      {
         form = UI.Start();
         form.listBoxCombinations.Items.AddRange(Molecules);
         Assert.Equal(new[] { "No filter selected" }, UI.Run(() => UI.Click(form, "buttonFiltersApply")));

         form.checkBoxFiltersHBA.Checked = true;
         form.textBoxFiltersHBAMax.Text = "";
         Assert.Equal(new[] { "Please insert HBA filter values" }, UI.Run(() => UI.Click(form, "buttonFiltersApply")));
         Assert.Equal(Molecules, form.listBoxCombinations.Items.Cast<String>());
      }
   }
}
