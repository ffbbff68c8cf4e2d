/*
 * xUnit tests of the plant rows, GL control rows and tree nodes that belong to a product group.
 * Each test loads a group by typing its code and switches dock sheets so the needed panel is
 * showing. It then adds rows through a toolbar tool, a named tool or the Insert key. Checks cover
 * the new row's key columns, what the store holds after Save, and how selecting tree nodes moves
 * the view row and the shown sheet. Shown turns a combo's items into their display strings.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace ProdGrupEntry.Tests
{
    public class PlantTests
    {
        private static string[] Shown(ComboBox combo)
        {
            return combo.Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        /// <summary>
        /// Each value is one way of adding a plant. The two tool names are clicked on the Detail
        /// sheet, while "Insert" is a key press on the ugdPlant list, so only that case opens the
        /// List sheet.
        /// </summary>
        [Theory]
        [InlineData("NewTool")]
        [InlineData("NewPlant")]
        [InlineData("Insert")]
        public void NewPlantAddsAPlantRowForTheGroup(string entry)
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "PUMP");
                s.Sheet("mainDock1", "Plant");
                s.Sheet("plantDock1", entry == "Insert" ? "List" : "Detail");
                if (entry == "Insert")
                    Screen.Key(s.Find<EpiUltraGrid>("ugdPlant"), "Insert");
                else
                    s.Click(entry);
                // Single requires exactly one added plant row, carrying the group's code. A
                // PlantView count of 2 means PUMP's stored plant plus the new one.
                DataRow added = s.Trans.thisPROD.ProdGrupData.ProdGrupPlt.Select("RowMod = 'A'").Single();
                Assert.Equal("PUMP", added["ProdCode"]);
                Assert.Equal(2, s.Trans.PlantView.Count);
            }
        }

        [Fact]
        public void OwnerPlantOffersOnlyPlantsTheGroupLacksSavesAndLocks()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "BOLT");
                s.Sheet("mainDock1", "Plant");
                s.Sheet("plantDock1", "Detail");
                s.Click("NewPlant");
                ComboBox owner = s.Find<ComboBox>("plantDetail1", "cmbOwnerPlant");
                // Once South Plant is chosen, the owner combo offers only South Plant, so plants
                // BOLT already has are left out.
                s.Choose(owner, "South Plant");
                Assert.Equal(new[] { "South Plant" }, Shown(owner));
                s.Choose(s.Find<ComboBox>("plantDetail1", "cmbSupplyPlant"), "Main Plant");
                s.Choose(s.Find<ComboBox>("plantDetail1", "cmbPlanner"), "Mary Brown");
                s.Choose(s.Find<ComboBox>("plantDetail1", "cmbCompletionPlant"), "Standard Completion");
                s.Choose(s.Find<ComboBox>("plantDetail1", "cmbClosingPlant"), "Standard Closing");
                s.Click("SaveTool");
                // Save must store the row under owner P3 with the code behind each chosen name,
                // for example Mary Brown saved as MBROWN. After saving, the owner combo is
                // disabled.
                DataRow stored = s.Store().Tables["ProdGrupPlt"].Select("ProdCode = 'BOLT' AND OwnerPlant = 'P3'").Single();
                Assert.Equal(new object[] { "MAIN", "MBROWN", "COMP", "CLOSE" },
                    new[] { "SupplyPlant", "Planner", "JobCompletionCode", "JobClosingCode" }.Select(c => stored[c]));
                Assert.False(owner.Enabled);

                s.Click("ClearTool");
                s.Sheet("mainDock1", "Group");
                s.Type(s.Detail.txtGroup, "SVC");
                s.Sheet("mainDock1", "Plant");
                s.Click("NewPlant");
                // The SVC row for P2 is added to the store after the new plant row was started, so
                // the save meets a plant the store already has. The reply text must name P2, and
                // the store must still hold exactly one SVC/P2 row. The test reuses the owner
                // combo found before Clear, so the same control must still be in use.
                s.ChangeStore(store => store.Tables["ProdGrupPlt"].Rows.Add("C001", "SVC", "P2"));
                s.Choose(owner, "North Plant");
                Assert.Contains("P2", Screen.Answer("OK", () => s.Click("SaveTool")));
                Assert.Single(s.Store().Tables["ProdGrupPlt"].Select("ProdCode = 'SVC' AND OwnerPlant = 'P2'"));
            }
        }

        [Theory]
        [InlineData("NewTool")]
        [InlineData("Insert")]
        public void NewGlControlAddsARowForTheGroup(string entry)
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "SVC");
                s.Sheet("mainDock1", "GL Controls");
                // "Insert" is a key press on the grdEntityList list; NewTool is clicked on the
                // Detail sheet.
                s.Sheet("entityGLCDockPanel1", entry == "Insert" ? "List" : "Detail");
                if (entry == "Insert")
                    Screen.Key(s.Find<EpiUltraGrid>("grdEntityList"), "Insert");
                else
                    s.Click(entry);
                // Single requires exactly one EntityGLC row: the new one, tied to ProdGrup by
                // RelatedToFile and to SVC by Key1, with RowMod "A".
                DataRow added = s.Trans.thisPROD.ProdGrupData.EntityGLC.Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "ProdGrup", "SVC", "A" }, new[] { "RelatedToFile", "Key1", "RowMod" }.Select(c => added[c]));
            }
        }

        [Fact]
        public void GlControlTypeAndCodeSaveAndNothingIsAddedWithoutAGroup()
        {
            using (Screen s = new Screen())
            {
                s.Sheet("mainDock1", "GL Controls");
                // With no group loaded, NewEntityGLC must add no row; a group has to be typed
                // first.
                s.Click("NewEntityGLC");
                Assert.Equal(0, s.Trans.thisPROD.ProdGrupData.EntityGLC.Rows.Count);

                s.Sheet("mainDock1", "Group");
                s.Type(s.Detail.txtGroup, "SVC");
                s.Sheet("mainDock1", "GL Controls");
                s.Sheet("entityGLCDockPanel1", "Detail");
                s.Click("NewEntityGLC");
                // The GL control fields are found by name alone, with no panel name. The typed
                // values must be saved and read back from the store row whose Key1 is SVC.
                s.Type(s.Find<TextBox>("txtGLControlType"), "Product Group");
                s.Type(s.Find<TextBox>("txtGLControlCode"), "PG-SVC");
                s.Click("SaveTool");
                DataRow stored = s.Store().Tables["EntityGLC"].Select("Key1 = 'SVC'").Single();
                Assert.Equal(new object[] { "Product Group", "PG-SVC" }, new[] { "GLControlType", "GLControlCode" }.Select(c => stored[c]));
            }
        }

        [Fact]
        public void TreeShowsGroupsWithTheirPlantsAndANodeShowsItsSheet()
        {
            using (Screen s = new Screen())
            {
                s.Search("BOLT", "PUMP");
                TreeView tree = s.Find<TreeView>("epiTreeViewPanel1", "");
                // Top-level nodes show group descriptions in search order. BOLT's only child is
                // "Plants", whose children show the plant codes MAIN and P2.
                Assert.Equal(new[] { "Bolts and Fasteners", "Pumps" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode plants = tree.Nodes[0].Nodes.Cast<TreeNode>().Single();
                Assert.Equal("Plants", plants.Text);
                Assert.Equal(new[] { "MAIN", "P2" }, plants.Nodes.Cast<TreeNode>().Select(n => n.Text));

                s.Sheet("mainDock1", "Plant");
                tree.Focus();
                // The tree gets focus before its selection is set. Choosing the second group node
                // moves the view to row 1 and switches mainDock1 to "group", even though the Plant
                // sheet was showing.
                tree.SelectedNode = tree.Nodes[1];
                Screen.Pump();
                Assert.Equal(1, s.Trans.ProdGrupView.Row);
                Assert.Equal("group", s.Find<EpiDockManagerPanel>("mainDock1").EpiSelectedSheet);

                // The path leads from BOLT through Plants to its second plant, P2. The view goes
                // back to row 0, the owner combo shows North Plant and the sheet becomes "plant".
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[1];
                Screen.Pump();
                Assert.Equal(0, s.Trans.ProdGrupView.Row);
                Assert.Equal("North Plant", s.Find<ComboBox>("plantDetail1", "cmbOwnerPlant").Text);
                Assert.Equal("plant", s.Find<EpiDockManagerPanel>("mainDock1").EpiSelectedSheet);
            }
        }
    }
}
