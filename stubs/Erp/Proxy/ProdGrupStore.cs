// Stand-in for the ERP server's database as far as the product group screen reaches it: one
// DataSet with the product group tables and the lookup tables, kept in the session's store file
// (read from the embedded seed until the first change is written). Every row belongs to a company.
using System;
using System.Data;
using System.IO;

namespace Erp.Proxy.BO
{
    public class ProdGrupStore
    {
        private static readonly string[] LookupTables =
        {
            "Plant", "Person", "FSWarrCd", "TaxCat", "SalesTer", "RoughCutParam", "RASchedCd", "JobClosingCd"
        };

        private readonly string file;

        private ProdGrupStore(Ice.Core.Session session)
        {
            if (session == null || string.IsNullOrEmpty(session.StoreFile))
            {
                throw new InvalidOperationException("The session names no store file.");
            }
            file = session.StoreFile;
            Company = session.CompanyID;
            Data = CreateSchema();
            try
            {
                if (File.Exists(file))
                {
                    Data.ReadXml(file, XmlReadMode.IgnoreSchema);
                }
                else
                {
                    using (Stream seed = typeof(ProdGrupStore).Assembly.GetManifestResourceStream("Erp.Proxy.BO.seed.xml"))
                    {
                        Data.ReadXml(seed, XmlReadMode.IgnoreSchema);
                    }
                }
                Data.AcceptChanges();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("The store file " + file + " cannot be read: " + ex.Message, ex);
            }
        }

        internal DataSet Data { get; private set; }

        internal string Company { get; private set; }

        /// <summary>
        /// A copy of the rows of one lookup table that belong to the session's company, read from
        /// the store as it is now.
        /// </summary>
        public static DataTable Lookup(Ice.Core.Session session, string table)
        {
            if (Array.IndexOf(LookupTables, table) < 0)
            {
                throw new ArgumentException("There is no lookup table " + table + ".", "table");
            }
            ProdGrupStore store = Open(session);
            DataTable copy = store.Data.Tables[table].Clone();
            foreach (DataRow row in store.Rows(table, null, copy.PrimaryKey[1].ColumnName))
            {
                copy.ImportRow(row);
            }
            return copy;
        }

        internal static ProdGrupStore Open(Ice.Core.Session session)
        {
            return new ProdGrupStore(session);
        }

        internal static string Quote(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>The company's rows of a table that also meet the filter, if any.</summary>
        internal DataRow[] Rows(string table, string filter, string sort)
        {
            string where = "Company = " + Quote(Company) + (filter == null ? "" : " AND " + filter);
            return Data.Tables[table].Select(where, sort);
        }

        /// <summary>The company's row of a table with the given key (the key less Company).</summary>
        internal DataRow Find(string table, params object[] key)
        {
            object[] values = new object[key.Length + 1];
            values[0] = Company;
            key.CopyTo(values, 1);
            return Data.Tables[table].Rows.Find(values);
        }

        internal void Save()
        {
            try
            {
                string folder = Path.GetDirectoryName(Path.GetFullPath(file));
                Directory.CreateDirectory(folder);
                Data.AcceptChanges();
                Data.WriteXml(file, XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("The store file " + file + " cannot be written: " + ex.Message, ex);
            }
        }

        private static DataSet CreateSchema()
        {
            DataSet data = new DataSet("ProdGrupStore");
            AddTable(data, "ProdGrup", 2, "Company", "ProdCode", "Description", "PersonID", "WarrantyCode",
                "Plant", "TaxCatID", "JobCompletionCode", "JobClosingCode", "RoughCutCode", "DeferredRev",
                "RACode", "TerritoryID", "PriceGroupCode", "GlobalProdGrup", "GlobalLock", "ProdFamilyID",
                "GroupPlant", "LRProdGrupEntityGLC");
            AddTable(data, "ProdGrupPlt", 3, "Company", "ProdCode", "OwnerPlant", "SupplyPlant", "Planner",
                "JobCompletionCode", "JobClosingCode", "DBRowIdent");
            AddTable(data, "EntityGLC", 4, "Company", "RelatedToFile", "Key1", "GLControlType", "Key2", "Key3",
                "Key4", "Key5", "Key6", "GLControlCode");
            AddTable(data, "Plant", 2, "Company", "Plant", "Name");
            AddTable(data, "Person", 2, "Company", "PersonID", "Name", "InActive");
            AddTable(data, "FSWarrCd", 2, "Company", "WarrantyCode", "WarrDescription");
            AddTable(data, "TaxCat", 2, "Company", "TaxCatID", "Description");
            AddTable(data, "SalesTer", 2, "Company", "TerritoryID", "TerritoryDesc");
            AddTable(data, "RoughCutParam", 2, "Company", "RoughCutCode", "Description");
            AddTable(data, "RASchedCd", 2, "Company", "RACode", "RADesc");
            AddTable(data, "JobClosingCd", 2, "Company", "ClosingCode", "Description");
            return data;
        }

        /// <summary>Adds a table keyed on its first keyCount columns, built as the client's tables are.</summary>
        private static void AddTable(DataSet data, string name, int keyCount, params string[] columns)
        {
            string[] key = new string[keyCount];
            Array.Copy(columns, key, keyCount);
            Erp.BO.ProdGrupDataSet.AddTable(data, name, key, columns);
        }
    }
}
