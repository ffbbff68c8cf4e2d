/*
 * xUnit tests of adding, saving, loading and leaving product group records. Each Screen is opened
 * fresh, or reopened on the same store file to check what lasts across a restart. The tests type
 * into detail fields, choose combo entries by display text and answer dialogs. They then compare
 * the stored ProdGrup row, the Groups table's RowMod and the enabled and focus state of the key
 * field. Several tests make a save fail and check that the data stays on screen and the store file
 * is never written.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace ProdGrupEntry.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// Three ways to add a group. NewTool is clicked on the detail sheet and must focus the key
        /// text box. The other two work on the List sheet, where the current cell must be ProdCode.
        /// Edit mode is on after NewGroup but off after the Insert key.
        /// </summary>
        [Theory]
        [InlineData("NewTool")]
        [InlineData("NewGroup")]
        [InlineData("Insert")]
        public void NewGroupAddsARowWithTheKeyEnabledAndFocused(string entry)
        {
            using (Screen s = new Screen())
            {
                EpiUltraGrid list = s.Find<EpiUltraGrid>("ugdProdGrup");
                if (entry == "NewTool")
                {
                    s.Click(entry);
                    Assert.True(s.Detail.txtGroup.Focused);
                }
                else
                {
                    s.Sheet("groupDock1", "List");
                    if (entry == "Insert")
                        Screen.Key(list, "Insert");
                    else
                        s.Click(entry);
                    Assert.Equal("ProdCode", list.CurrentCell.OwningColumn.Name);
                    Assert.Equal(entry != "Insert", list.IsCurrentCellInEditMode);
                }
                // Single requires exactly one row, and it must be an added one. txtDesc is looked
                // up through all nested controls, and the first match must be enabled like the key
                // field.
                Assert.Equal("A", s.Groups.Rows.Cast<DataRow>().Single()["RowMod"]);
                Assert.True(s.Detail.txtGroup.Enabled);
                Assert.True(s.Detail.Controls.Find("txtDesc", true)[0].Enabled);
            }
        }

        [Fact]
        public void EnteredGroupIsSavedOnTheServerAndKeptAfterARestart()
        {
            // The path is kept outside the first using block so a second Screen can be opened on
            // the same file, which is deleted once that second Screen has checked it.
            string store;
            using (Screen s = new Screen())
            {
                store = s.StoreFile;
                s.Click("NewTool");
                s.Type(s.Detail.txtGroup, "GEAR");
                s.Type(s.Find<TextBox>("detailPanel1", "txtDesc"), "Gears");
                s.Choose(s.Find<ComboBox>("detailPanel1", "cmbPlant"), "Main Plant");
                ComboBox planner = s.Find<ComboBox>("detailPanel1", "cmbPerson");
                s.Choose(planner, "Kim Lee");
                // The planner list must leave out the entry "Otto Retired".
                Assert.DoesNotContain("Otto Retired", planner.Items.Cast<object>().Select(i => i.ToString()));
                s.Choose(s.Find<ComboBox>("detailPanel1", "cmbWarr"), "One Year Parts");
                s.Choose(s.Find<ComboBox>("detailPanel1", "cmbTaxCat"), "Reduced Rate");
                s.Choose(s.Find<ComboBox>("detailPanel1", "cmbTerritory"), "Western Territory");
                s.Choose(s.Find<ComboBox>("detailPanel1", "cboRoughCutCode"), "Weekly Rough Cut");
                s.Choose(s.Find<ComboBox>("detailPanel1", "cmbCompletion"), "Standard Completion");
                s.Choose(s.Find<ComboBox>("detailPanel1", "cmbClosing"), "Closed as Scrap");
                s.Click("SaveTool");

                DataRow stored = s.Store().Tables["ProdGrup"].Select("ProdCode = 'GEAR'").Single();
                // Each chosen display name must be stored as its code, paired by position, for
                // example Main Plant as MAIN, Kim Lee as KLEE and Closed as Scrap as SCRAP.
                Assert.Equal(new object[] { "Gears", "MAIN", "KLEE", "W1Y", "RED", "WEST", "RC1", "COMP", "SCRAP" },
                    new[] { "Description", "Plant", "PersonID", "WarrantyCode", "TaxCatID", "TerritoryID", "RoughCutCode", "JobCompletionCode", "JobClosingCode" }.Select(c => stored[c]));
                DataRow shown = s.Groups.Rows[0];
                // After a save the row's RowMod is empty, PersonIDName holds the planner's name
                // and the key field is locked.
                Assert.Equal("", shown["RowMod"]);
                Assert.Equal("Kim Lee", shown["PersonIDName"]);
                Assert.False(s.Detail.txtGroup.Enabled);
            }
            using (Screen s = new Screen(store))
            {
                // A new Screen on the same file must load GEAR with its description and planner.
                s.Type(s.Detail.txtGroup, "GEAR");
                Assert.Equal("Gears", s.Find<TextBox>("detailPanel1", "txtDesc").Text);
                Assert.Equal("Kim Lee", s.Find<ComboBox>("detailPanel1", "cmbPerson").Text);
                System.IO.File.Delete(store);
            }
        }

        [Fact]
        public void SaveRefusesABlankOrExistingCodeWithTheServersMessageAndKeepsTheData()
        {
            using (Screen s = new Screen())
            {
                TextBox description = s.Find<TextBox>("detailPanel1", "txtDesc");
                s.Click("NewTool");
                s.Type(description, "Nameless");
                // A save with no code must give text containing "required". A save with the
                // existing code BOLT must give text naming BOLT. Neither save may lose the
                // description or the added state, or create the store file.
                Assert.Contains("required", Screen.Answer("OK", () => s.Click("SaveTool")));
                s.Type(s.Detail.txtGroup, "BOLT");
                Assert.Contains("BOLT", Screen.Answer("OK", () => s.Click("SaveTool")));
                Assert.Equal("Nameless", description.Text);
                Assert.Equal("A", s.Groups.Rows[0]["RowMod"]);
                Assert.False(System.IO.File.Exists(s.StoreFile));
            }
        }

        [Fact]
        public void KeyFieldLoadsAStoredGroupAndOffersToAddAnUnknownOne()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "PUMP");
                Assert.Equal("Pumps", s.Find<TextBox>("detailPanel1", "txtDesc").Text);
                Assert.False(s.Detail.txtGroup.Enabled);
            }
            using (Screen s = new Screen())
            {
                // An unknown code answered with No clears the key field and adds no row. Answered
                // with Yes, it adds a row with that code and RowMod "A".
                Assert.NotNull(Screen.Answer("No", () => s.Type(s.Detail.txtGroup, "GEAR")));
                Assert.Equal("", s.Detail.txtGroup.Text);
                Assert.Equal(0, s.Groups.Rows.Count);
                Assert.NotNull(Screen.Answer("Yes", () => s.Type(s.Detail.txtGroup, "GEAR")));
                Assert.Equal("GEAR", s.Groups.Rows[0]["ProdCode"]);
                Assert.Equal("A", s.Groups.Rows[0]["RowMod"]);
            }
        }

        [Fact]
        public void MovingToAnotherRowOrViewWithChangesAsksToSave()
        {
            using (Screen s = new Screen())
            {
                s.Search("BOLT", "PUMP");
                TextBox description = s.Find<TextBox>("detailPanel1", "txtDesc");
                s.Type(description, "Bolts changed");
                s.Sheet("groupDock1", "List");
                EpiUltraGrid list = s.Find<EpiUltraGrid>("ugdProdGrup");
                // Cancel keeps the view on row 0 with the edited text. No moves to row 1 and drops
                // the edit, restoring the stored description.
                Assert.NotNull(Screen.Answer("Cancel", () => Screen.ClickRow(list, 1)));
                Assert.Equal(0, s.Trans.ProdGrupView.Row);
                Assert.Equal("Bolts changed", s.Groups.Rows[0]["Description"]);

                Assert.NotNull(Screen.Answer("No", () => Screen.ClickRow(list, 1)));
                Assert.Equal(1, s.Trans.ProdGrupView.Row);
                Assert.Equal("Bolts and Fasteners", s.Groups.Rows[0]["Description"]);

                s.Sheet("groupDock1", "Detail");
                s.Type(description, "Pumps changed");
                s.Sheet("mainDock1", "Plant");
                // Clicking into the plant list with PUMP's edit pending, answered with Yes, saves
                // the edit to the store and leaves no pending changes.
                Assert.NotNull(Screen.Answer("Yes", () => Screen.ClickInto(s.Find<EpiUltraGrid>("plantList1", "ugdPlant"))));
                Assert.Equal("Pumps changed", s.Store().Tables["ProdGrup"].Select("ProdCode = 'PUMP'").Single()["Description"]);
                Assert.False(s.Trans.thisPROD.ProdGrupData.HasChanges());
            }
        }

        [Fact]
        public void ARefusedSaveKeepsTheRecordWhenMovingAwayAddingOrClosing()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "BOLT");
                s.Click("NewTool");
                s.Type(s.Find<TextBox>("detailPanel1", "txtDesc"), "Nameless");
                // Answers Yes and then OK, and expects exactly two dialogs, the second containing
                // "required" because the added row has no code. The same check is reused for each
                // way of leaving the record below.
                Action<Action> refused = action =>
                {
                    string[] seen = Screen.Answer(new[] { "Yes", "OK" }, action);
                    Assert.Equal(2, seen.Length);
                    Assert.Contains("required", seen[1]);
                };
                s.Sheet("groupDock1", "List");
                refused(() => Screen.ClickRow(s.Find<EpiUltraGrid>("ugdProdGrup"), 0));
                // The view must stay on row 1, the added row, rather than move to the clicked row
                // 0.
                Assert.Equal(1, s.Trans.ProdGrupView.Row);

                s.Sheet("mainDock1", "Plant");
                refused(() => Screen.ClickInto(s.Find<EpiUltraGrid>("ugdPlant")));
                // LastView must still be the group view. After that, NewTool must add no plant
                // row, and closing must leave the form visible.
                Assert.Same(s.Trans.ProdGrupView, s.Trans.LastView);
                refused(() => s.Click("NewTool"));
                Assert.Empty(s.Trans.PlantView);
                refused(() => s.Form.Close());
                Assert.True(s.Form.Visible);
                // Row 1 is still the added "Nameless" row, and the store file was never written.
                Assert.Equal(new object[] { "A", "Nameless" }, new[] { "RowMod", "Description" }.Select(c => s.Groups.Rows[1][c]));
                Assert.False(System.IO.File.Exists(s.StoreFile));
            }
        }

        [Fact]
        public void NewAndClosingWithChangesAskToSave()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "SVC");
                TextBox description = s.Find<TextBox>("detailPanel1", "txtDesc");
                s.Type(description, "Services");
                // New with an edit pending, answered with Yes, stores SVC's new description and
                // then adds a second row.
                Assert.NotNull(Screen.Answer("Yes", () => s.Click("NewTool")));
                Assert.Equal("Services", s.Store().Tables["ProdGrup"].Select("ProdCode = 'SVC'").Single()["Description"]);
                Assert.Equal(2, s.Groups.Rows.Count);

                s.Type(description, "Unsaved");
                // Cancel on closing keeps the form open with the unsaved text in row 1. No lets
                // the form close.
                Assert.NotNull(Screen.Answer("Cancel", () => s.Form.Close()));
                Assert.True(s.Form.Visible);
                Assert.Equal("Unsaved", s.Groups.Rows[1]["Description"]);
                Assert.NotNull(Screen.Answer("No", () => s.Form.Close()));
                Assert.False(s.Form.Visible);
            }
        }
    }
}
