/*
 * xUnit tests that load a product group by typing its code, then use controls tied to unlicensed
 * features. Each test checks that the value and the row stay as they were and that ProdGrupData
 * reports no changes.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace ProdGrupEntry.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void DeferredRevCannotBeChangedAndTheRACodeStaysDisabled()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "PUMP");
                CheckBox deferredRev = s.Detail.chkDeferredRev;
                // The click point is the box's own centre, worked out from its size, so it lands
                // inside the box. Checked, the bound DeferredRev column and the dataset's change
                // state must all stay unchanged.
                Screen.ClickAt(deferredRev, new Point(deferredRev.Width / 2, deferredRev.Height / 2));
                Assert.False(deferredRev.Checked);
                Assert.Equal(false, s.Groups.Rows[0]["DeferredRev"]);
                Assert.False(s.Trans.thisPROD.ProdGrupData.HasChanges());
                Assert.False(s.Detail.cmbRACodeCombo1.Enabled);
            }
        }

        [Fact]
        public void WarrantyCodeMenuItemsSayNotLicensedAndKeepTheValue()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "BOLT");
                ContextMenuStrip menu = s.Find<ComboBox>("detailPanel1", "cmbWarr").ContextMenuStrip;
                Assert.Equal(new[] { "Warranty Code Maintenance", "Warranty Code Search" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                // Each menu item, when clicked and answered with OK, must give back text
                // containing "not licensed".
                foreach (ToolStripItem item in menu.Items)
                    Assert.Contains("not licensed", Screen.Answer("OK", () => item.PerformClick()));
                Assert.Equal("W1Y", s.Groups.Rows[0]["WarrantyCode"]);
                Assert.False(s.Trans.thisPROD.ProdGrupData.HasChanges());
            }
        }
    }
}
