// Stand-ins for the ERP's lookup combos (Erp.UI.Controls.Combos): each lists one lookup table of the
// stand-in server by code and description (see EpiUltraCombo for the behaviour).
using System.Data;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    /// <summary>A combo over one lookup table of the stand-in server.</summary>
    public abstract class LookupCombo : EpiUltraCombo
    {
        private readonly string table;

        protected LookupCombo(string table, string codeColumn, string descriptionColumn)
            : base(codeColumn, descriptionColumn)
        {
            this.table = table;
        }

        protected override DataTable RetrieveList(Ice.Core.Session session)
        {
            return Erp.Proxy.BO.ProdGrupStore.Lookup(session, table);
        }
    }

    public class PlantCombo : LookupCombo
    {
        public PlantCombo() : base("Plant", "Plant", "Name") { }
    }

    public class PersonCombo : LookupCombo
    {
        public PersonCombo() : base("Person", "PersonID", "Name") { }
    }

    public class TaxCatCombo : LookupCombo
    {
        public TaxCatCombo() : base("TaxCat", "TaxCatID", "Description") { }
    }

    public class FSWarrCdCombo : LookupCombo
    {
        public FSWarrCdCombo() : base("FSWarrCd", "WarrantyCode", "WarrDescription") { }
    }

    public class SalesTerCombo : LookupCombo
    {
        public SalesTerCombo() : base("SalesTer", "TerritoryID", "TerritoryDesc") { }
    }

    public class RoughCutParamCombo : LookupCombo
    {
        public RoughCutParamCombo() : base("RoughCutParam", "RoughCutCode", "Description") { }
    }

    public class RACodeCombo : LookupCombo
    {
        public RACodeCombo() : base("RASchedCd", "RACode", "RADesc") { }
    }

    /// <summary>Job completion and closing codes share this list.</summary>
    public class JobClosingCdCombo : LookupCombo
    {
        public JobClosingCdCombo() : base("JobClosingCd", "ClosingCode", "Description") { }
    }
}
