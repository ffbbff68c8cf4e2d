// Stand-in for the ERP's typed data sets: the product group data set (groups, their plants and
// their GL control rows, with just the columns the screen binds, filters, shows or the stand-in
// server fills) and the list data sets the detail panel creates.
using System.Data;

namespace Erp.BO
{
    public class ProdGrupDataSet : DataSet
    {
        public ProdGrupDataSet()
        {
            DataSetName = "ProdGrupDataSet";
            AddTable(this, "ProdGrup", new string[] { "Company", "ProdCode" },
                "Company", "ProdCode:Group", "Description:Description", "PersonID:Planner",
                "WarrantyCode:Warranty Code", "Plant:Plant", "TaxCatID:Tax Category",
                "JobCompletionCode:Completion Code", "JobClosingCode:Closing Code",
                "RoughCutCode:Rough Cut Code", "DeferredRev:Deferred Revenue", "RACode:RA Code",
                "TerritoryID:Territory", "PersonIDName:Planner Name",
                "WarrantyCodeWarrDescription:Warranty Description", "PlantName:Plant Name",
                "TaxCatIDDescription:Tax Category Description",
                "JobCompletionCodeDescription:Completion Description",
                "JobClosingCodeDescription:Closing Description",
                "RoughCutParamDescription:Rough Cut Description", "RASchedCdRADesc:RA Description",
                "TerritoryDesc:Territory Description", "PriceGroupCode:Price Group",
                "GlobalProdGrup:Global", "GlobalLock:Global Lock", "ProdFamilyID:Product Family",
                "GroupPlant:Group Plant", "LRProdGrupEntityGLC:GL Controls", "RowMod");
            AddTable(this, "ProdGrupPlt", new string[] { "Company", "ProdCode", "OwnerPlant" },
                "Company", "ProdCode:Group", "OwnerPlant:Plant", "SupplyPlant:Supply Plant",
                "Planner:Planner", "JobCompletionCode:Completion Code", "JobClosingCode:Closing Code",
                "OwnerPlantName:Plant Name", "SupplyPlantName:Supply Plant Name",
                "PlannerName:Planner Name", "JobCompletionCodeDescription:Completion Description",
                "JobClosingCodeDescription:Closing Description",
                "ProdCodeDescription:Group Description", "DBRowIdent:Row ID", "RowMod");
            AddTable(this, "EntityGLC", new string[] { "Company", "RelatedToFile", "Key1", "GLControlType" },
                "Company", "RelatedToFile:Related To", "Key1:Key 1", "Key2:Key 2", "Key3:Key 3",
                "Key4:Key 4", "Key5:Key 5", "Key6:Key 6", "GLControlType:GL Control Type",
                "GLControlCode:GL Control Code", "ProdCode:Group", "RowMod");
        }

        public DataTable ProdGrup
        {
            get { return Tables["ProdGrup"]; }
        }

        public DataTable ProdGrupPlt
        {
            get { return Tables["ProdGrupPlt"]; }
        }

        public DataTable EntityGLC
        {
            get { return Tables["EntityGLC"]; }
        }

        /// <summary>
        /// Adds a table of columns given as "Name" or "Name:Caption", keyed on the key columns. The
        /// flag columns are bool with default false; the others are strings with default "".
        /// The stand-in server's store builds its tables the same way.
        /// </summary>
        internal static void AddTable(DataSet data, string name, string[] key, params string[] columns)
        {
            DataTable table = data.Tables.Add(name);
            foreach (string spec in columns)
            {
                string[] parts = spec.Split(':');
                bool flag = parts[0] == "DeferredRev" || parts[0] == "GlobalProdGrup" || parts[0] == "GlobalLock"
                    || parts[0] == "InActive";
                DataColumn column = table.Columns.Add(parts[0], flag ? typeof(bool) : typeof(string));
                column.DefaultValue = flag ? (object)false : "";
                if (parts.Length > 1)
                {
                    column.Caption = parts[1];
                }
            }
            DataColumn[] keyColumns = new DataColumn[key.Length];
            for (int i = 0; i < key.Length; i++)
            {
                keyColumns[i] = table.Columns[key[i]];
            }
            table.PrimaryKey = keyColumns;
        }
    }

    public class PlantListDataSet : DataSet
    {
    }

    public class PersonListDataSet : DataSet
    {
    }

    public class TaxCatListDataSet : DataSet
    {
    }
}
