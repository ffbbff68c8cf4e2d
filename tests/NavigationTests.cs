/*
 * xUnit tests of finding, moving among, deleting, undoing, refreshing and clearing product groups
 * on a Screen. Each test builds its own Screen in a using block and drives it through tool clicks,
 * keys, sheet changes and dialog replies. It then checks s.Groups, the tree, the navigation combo,
 * the transaction's view row or what s.Store reads back from the store file. Codes reduces a table
 * to its ProdCode column, so whole row sets can be compared as one array.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace ProdGrupEntry.Tests
{
    public class NavigationTests
    {
        /// <summary>
        /// The cast to string needs every row's ProdCode to hold a string; a DBNull value would
        /// make it throw.
        /// </summary>
        private static string[] Codes(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => (string)r["ProdCode"]).ToArray();
        }

        [Fact]
        public void SearchReplacesTheLoadedGroupsAndTheListAndNavigationComboMoveAmongThem()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "BOLT");
                s.Sheet("groupDock1", "List");
                // The search runs after BOLT was loaded, and the result must replace it rather
                // than add to it. Groups then holds only PUMP and SVC, the first of them shows in
                // the key field and the tree lists both descriptions.
                s.Search("PUMP", "SVC");
                Assert.Equal(new[] { "PUMP", "SVC" }, Codes(s.Groups));
                Assert.False(s.Trans.thisPROD.ProdGrupData.HasChanges());
                Assert.Equal("PUMP", s.Detail.txtGroup.Text);
                Assert.Equal(new[] { "Pumps", "Service Parts" }, s.Find<TreeView>("epiTreeViewPanel1", "").Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Cancelling a search opened from the toolbar must leave the two loaded groups
                // untouched.
                Assert.NotNull(Screen.Answer("Cancel", () => s.Click("PrimarySearchTool")));
                Assert.Equal(new[] { "PUMP", "SVC" }, Codes(s.Groups));

                // Clicking list row 1 makes SVC current. Setting the navigation combo's index to 0
                // is followed by Screen.Pump before the detail is checked, and the detail must
                // show PUMP again.
                Screen.ClickRow(s.Find<EpiUltraGrid>("ugdProdGrup"), 1);
                Assert.Equal("SVC", s.Detail.txtGroup.Text);
                ComboBox navigation = s.Find<ComboBox>("navControl");
                Assert.Equal(new[] { "Pumps", "Service Parts" }, navigation.Items.Cast<string>());
                navigation.SelectedIndex = 0;
                Screen.Pump();
                Assert.Equal("PUMP", s.Detail.txtGroup.Text);

                s.Sheet("groupDock1", "Detail");
                // The callback selects the first grdResults row in the dialog before OK is given,
                // and the result must leave only BOLT loaded.
                Screen.Answer("OK", () => s.Detail.btnProdGrup.PerformClick(),
                    dialog => Screen.Find<DataGridView>(dialog, "grdResults").Rows[0].Selected = true);
                Assert.Equal(new[] { "BOLT" }, Codes(s.Groups));
            }
        }

        [Fact]
        public void DeleteRemovesAStoredGroupWithItsRowsAfterYesAndDropsANewOne()
        {
            using (Screen s = new Screen())
            {
                s.Search("BOLT", "PUMP");
                // A No reply keeps both groups. The Yes reply removes BOLT from Groups and from
                // all three stored tables: the group row, its plant rows and the EntityGLC rows
                // whose Key1 is BOLT.
                Assert.NotNull(Screen.Answer("No", () => s.Click("DeleteTool")));
                Assert.Equal(new[] { "BOLT", "PUMP" }, Codes(s.Groups));

                Assert.NotNull(Screen.Answer("Yes", () => s.Click("DeleteTool")));
                Assert.Equal(new[] { "PUMP" }, Codes(s.Groups));
                DataSet store = s.Store();
                Assert.Empty(store.Tables["ProdGrup"].Select("ProdCode = 'BOLT'"));
                Assert.Empty(store.Tables["ProdGrupPlt"].Select("ProdCode = 'BOLT'"));
                Assert.Empty(store.Tables["EntityGLC"].Select("Key1 = 'BOLT'"));

                s.Sheet("groupDock1", "List");
                EpiUltraGrid list = s.Find<EpiUltraGrid>("ugdProdGrup");
                // The Delete key on the list, answered with Yes, removes the remaining group both
                // on screen and in the store.
                Assert.NotNull(Screen.Answer("Yes", () => Screen.Key(list, "Delete")));
                Assert.Empty(Codes(s.Groups));
                Assert.Empty(s.Store().Tables["ProdGrup"].Select("ProdCode = 'PUMP'"));

                s.Click("NewTool");
                // The store file is removed before an added, never saved row is deleted. After Yes
                // the row is gone and the file is still absent, so deleting an added row must not
                // write the store.
                System.IO.File.Delete(s.StoreFile);
                Assert.NotNull(Screen.Answer("Yes", () => s.Click("DeleteTool")));
                Assert.Empty(Codes(s.Groups));
                Assert.False(System.IO.File.Exists(s.StoreFile));
            }
        }

        [Fact]
        public void UndoDropsPendingEditsAndANewRowAfterYes()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "BOLT");
                TextBox description = s.Find<TextBox>("detailPanel1", "txtDesc");
                s.Type(description, "Changed");
                // Undo answered with No keeps the edit; answered with Yes, it brings back the
                // stored description and leaves no pending changes.
                Assert.NotNull(Screen.Answer("No", () => s.Click("UndoTool")));
                Assert.Equal("Changed", description.Text);
                Assert.NotNull(Screen.Answer("Yes", () => s.Click("UndoTool")));
                Assert.Equal("Bolts and Fasteners", description.Text);
                Assert.False(s.Trans.thisPROD.ProdGrupData.HasChanges());

                s.Sheet("groupDock1", "List");
                // Insert adds a row and "g" is typed, then Escape is pressed. A second Escape
                // raises a question, and Yes drops the added row so only BOLT is left.
                Screen.Key(s.Find<EpiUltraGrid>("ugdProdGrup"), "Insert");
                Screen.Press("g", "Escape");
                Assert.NotNull(Screen.Answer("Yes", () => Screen.Press("Escape")));
                Assert.Equal(new[] { "BOLT" }, Codes(s.Groups));
            }
        }

        [Fact]
        public void RefreshReadsTheStoredGroupAgainButNotANewOne()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "BOLT");
                // The delegate changes the stored description of BOLT, so Refresh must read the
                // new text back into txtDesc.
                s.ChangeStore(store => store.Tables["ProdGrup"].Select("ProdCode = 'BOLT'")[0]["Description"] = "Bolts from elsewhere");
                s.Click("RefreshTool");
                Assert.Equal("Bolts from elsewhere", s.Find<TextBox>("detailPanel1", "txtDesc").Text);

                s.Click("NewTool");
                // After New, Refresh must keep the added row at index 1 with RowMod "A" and leave
                // it current.
                s.Click("RefreshTool");
                Assert.Equal("A", s.Groups.Rows[1]["RowMod"]);
                Assert.Equal(1, s.Trans.ProdGrupView.Row);
            }
        }

        [Fact]
        public void ClearAfterUndoEmptiesTheScreenAndFocusesTheKeyField()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "BOLT");
                s.Type(s.Find<TextBox>("detailPanel1", "txtDesc"), "Changed");
                // Clear with an edit pending, answered with Yes, must empty the groups, key field
                // and tree and put focus on the key field.
                Assert.NotNull(Screen.Answer("Yes", () => s.Click("ClearTool")));
                Assert.Empty(Codes(s.Groups));
                Assert.Equal("", s.Detail.txtGroup.Text);
                Assert.True(s.Detail.txtGroup.Focused);
                Assert.Equal(0, s.Find<TreeView>("epiTreeViewPanel1", "").Nodes.Count);
            }
        }

        [Fact]
        public void GetListFillsTheAdaptersListWithTheCompanysGroups()
        {
            using (Screen s = new Screen())
            {
                // GetList is called on the transaction directly, with nothing typed or searched,
                // and must fill ProdGrupList with all three stored codes in order.
                s.Trans.GetList();
                Assert.Equal(new[] { "BOLT", "PUMP", "SVC" }, Codes(s.Trans.thisPROD.ProdGrupList.Tables["ProdGrupList"]));
            }
        }
    }
}
