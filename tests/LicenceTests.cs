using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace ProdGrupEntry.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void DeferredRevIsReadOnlyAndTheServerChecksTheRACode()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "BOLT");
                Assert.False(s.Detail.chkDeferredRev.AutoCheck);
                Assert.False(s.Detail.cmbRACodeCombo1.Enabled);
            }
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "PUMP");
                ComboBox raCode = s.Detail.cmbRACodeCombo1;
                Assert.False(s.Detail.chkDeferredRev.AutoCheck);
                Assert.True(raCode.Enabled);
                s.Choose(raCode, "Thirty-Six Months Straight Line");
                DataRow group = s.Groups.Rows[0];
                Assert.Equal(new object[] { "RA36", "Thirty-Six Months Straight Line", "U" }, new[] { "RACode", "RASchedCdRADesc", "RowMod" }.Select(c => group[c]));

                Assert.Contains("RA99", Screen.Answer("OK", () => s.Type(raCode, "RA99")));
                Assert.Equal("RA36", group["RACode"]);
                Assert.Equal("Thirty-Six Months Straight Line", raCode.Text);
            }
        }

        [Fact]
        public void TurningDeferredRevOffOnAStoredGroupClearsItsRACode()
        {
            using (Screen s = new Screen())
            {
                s.Type(s.Detail.txtGroup, "PUMP");
                DataRow group = s.Groups.Rows[0];
                group["DeferredRev"] = false;
                Assert.Equal(new object[] { "", "", "U" }, new[] { "RACode", "RASchedCdRADesc", "RowMod" }.Select(c => group[c]));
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
                foreach (ToolStripItem item in menu.Items)
                    Assert.Contains("not licensed", Screen.Answer("OK", () => item.PerformClick()));
                Assert.Equal("W1Y", s.Groups.Rows[0]["WarrantyCode"]);
                Assert.False(s.Trans.thisPROD.ProdGrupData.HasChanges());
            }
        }
    }
}
