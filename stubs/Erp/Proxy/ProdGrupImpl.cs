// Stand-in for the ERP server's product group business object: new rows, reads, checked updates,
// deletes and the DeferredRev/RACode recalculations, over the store of the session's company.
using System;
using System.Collections.Generic;
using System.Data;
using Erp.BO;

namespace Erp.Proxy.BO
{
    public class ProdGrupImpl
    {
        /// <summary>
        /// Code columns that name a row of another table: client table, code column, table named,
        /// its description column, the client's description column, and what the code names.
        /// </summary>
        private static readonly string[][] Links =
        {
            new[] { "ProdGrup", "PersonID", "Person", "Name", "PersonIDName", "Planner" },
            new[] { "ProdGrup", "WarrantyCode", "FSWarrCd", "WarrDescription", "WarrantyCodeWarrDescription", "Warranty code" },
            new[] { "ProdGrup", "Plant", "Plant", "Name", "PlantName", "Plant" },
            new[] { "ProdGrup", "TaxCatID", "TaxCat", "Description", "TaxCatIDDescription", "Tax category" },
            new[] { "ProdGrup", "JobCompletionCode", "JobClosingCd", "Description", "JobCompletionCodeDescription", "Completion code" },
            new[] { "ProdGrup", "JobClosingCode", "JobClosingCd", "Description", "JobClosingCodeDescription", "Closing code" },
            new[] { "ProdGrup", "RoughCutCode", "RoughCutParam", "Description", "RoughCutParamDescription", "Rough cut code" },
            new[] { "ProdGrup", "RACode", "RASchedCd", "RADesc", "RASchedCdRADesc", "RA code" },
            new[] { "ProdGrup", "TerritoryID", "SalesTer", "TerritoryDesc", "TerritoryDesc", "Territory" },
            new[] { "ProdGrupPlt", "ProdCode", "ProdGrup", "Description", "ProdCodeDescription", "Product group" },
            new[] { "ProdGrupPlt", "OwnerPlant", "Plant", "Name", "OwnerPlantName", "Plant" },
            new[] { "ProdGrupPlt", "SupplyPlant", "Plant", "Name", "SupplyPlantName", "Supply plant" },
            new[] { "ProdGrupPlt", "Planner", "Person", "Name", "PlannerName", "Planner" },
            new[] { "ProdGrupPlt", "JobCompletionCode", "JobClosingCd", "Description", "JobCompletionCodeDescription", "Completion code" },
            new[] { "ProdGrupPlt", "JobClosingCode", "JobClosingCd", "Description", "JobClosingCodeDescription", "Closing code" },
        };

        private readonly Ice.Core.Session session;

        /// <summary>Connects to the store of the session; throws when it cannot be read.</summary>
        public ProdGrupImpl(Ice.Core.Session session)
        {
            ProdGrupStore.Open(session);
            this.session = session;
        }

        public void GetNewProdGrup(ProdGrupDataSet ds)
        {
            DataRow row = ds.ProdGrup.NewRow();
            row["Company"] = session.CompanyID;
            row["RowMod"] = "A";
            ds.ProdGrup.Rows.Add(row);
        }

        public void GetNewProdGrupPlt(ProdGrupDataSet ds, string prodCode)
        {
            DataRow group = FindGroup(ProdGrupStore.Open(session), prodCode);
            DataRow row = ds.ProdGrupPlt.NewRow();
            row["Company"] = session.CompanyID;
            row["ProdCode"] = group["ProdCode"];
            row["ProdCodeDescription"] = group["Description"];
            row["RowMod"] = "A";
            ds.ProdGrupPlt.Rows.Add(row);
        }

        public void GetNewEntityGLC(ProdGrupDataSet ds, string relatedToFile, string key1, string key2,
            string key3, string key4, string key5, string key6)
        {
            if (relatedToFile == "ProdGrup")
            {
                FindGroup(ProdGrupStore.Open(session), key1);
            }
            DataRow row = ds.EntityGLC.NewRow();
            row["Company"] = session.CompanyID;
            row["RelatedToFile"] = relatedToFile;
            row["Key1"] = key1;
            row["Key2"] = key2;
            row["Key3"] = key3;
            row["Key4"] = key4;
            row["Key5"] = key5;
            row["Key6"] = key6;
            row["ProdCode"] = key1;
            row["RowMod"] = "A";
            ds.EntityGLC.Rows.Add(row);
        }

        /// <summary>The group with its plants and GL control rows, descriptions filled.</summary>
        public ProdGrupDataSet GetByID(string prodCode)
        {
            ProdGrupStore store = ProdGrupStore.Open(session);
            DataRow group = FindGroup(store, prodCode);
            string code = ProdGrupStore.Quote((string)group["ProdCode"]);
            ProdGrupDataSet ds = new ProdGrupDataSet();
            Load(store, ds.ProdGrup, new DataRow[] { group });
            Load(store, ds.ProdGrupPlt, store.Rows("ProdGrupPlt", "ProdCode = " + code, "OwnerPlant"));
            Load(store, ds.EntityGLC, store.Rows("EntityGLC", "RelatedToFile = 'ProdGrup' AND Key1 = " + code, "GLControlType"));
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>The company's groups (ProdCode, Description) in code order.</summary>
        public DataSet GetList()
        {
            // This stub takes no where clause and no page size or page number, so every stored
            // group of the company comes back in one list; the ERP's GetList takes a where clause,
            // a page size and a page number, and reports through an out flag whether more pages
            // follow.
            DataSet list = NewList();
            foreach (DataRow row in ProdGrupStore.Open(session).Rows("ProdGrup", null, "ProdCode"))
            {
                list.Tables[0].Rows.Add(row["Company"], row["ProdCode"], row["Description"]);
            }
            list.AcceptChanges();
            return list;
        }

        /// <summary>
        /// Checks and stores the rows with RowMod "A" or "U", then gives them back with RowMod ""
        /// and their descriptions filled. A refused row throws and nothing is stored.
        /// </summary>
        public void Update(ProdGrupDataSet ds)
        {
            ProdGrupStore store = ProdGrupStore.Open(session);
            List<DataRow> stored = new List<DataRow>();
            foreach (DataTable table in ds.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (IsChanged(row))
                    {
                        Store(store, row);
                        stored.Add(row);
                    }
                }
            }
            if (stored.Count > 0)
            {
                store.Save();
            }
            foreach (DataRow row in stored)
            {
                row["RowMod"] = "";
                FillDescriptions(store, row);
            }
        }

        /// <summary>Deletes the stored record of the row; a group goes with its plants and GL rows.</summary>
        public void Delete(DataRow row)
        {
            ProdGrupStore store = ProdGrupStore.Open(session);
            DataRow target = row["Company", Version(row)].ToString() == store.Company
                ? store.Find(row.Table.TableName, KeyOf(store, row, Version(row))) : null;
            if (target == null)
            {
                throw new InvalidOperationException(Describe(row, Version(row)) + " not found.");
            }
            if (row.Table.TableName == "ProdGrup")
            {
                string code = ProdGrupStore.Quote((string)target["ProdCode"]);
                foreach (DataRow child in store.Rows("ProdGrupPlt", "ProdCode = " + code, null))
                {
                    child.Delete();
                }
                foreach (DataRow child in store.Rows("EntityGLC", "RelatedToFile = 'ProdGrup' AND Key1 = " + code, null))
                {
                    child.Delete();
                }
            }
            target.Delete();
            store.Save();
        }

        /// <summary>Sets DeferredRev on the row being changed; false clears its RA code.</summary>
        public void ChangeDeferredRev(bool deferredRev, ProdGrupDataSet ds)
        {
            foreach (DataRow row in ds.ProdGrup.Rows)
            {
                if (IsChanged(row))
                {
                    row["DeferredRev"] = deferredRev;
                    if (!deferredRev)
                    {
                        row["RACode"] = "";
                        row["RASchedCdRADesc"] = "";
                    }
                }
            }
        }

        /// <summary>Sets the RA code of the row being changed; the code must name an RA schedule.</summary>
        public void ChangeRACode(string raCode, ProdGrupDataSet ds)
        {
            DataRow schedule = raCode == "" ? null : ProdGrupStore.Open(session).Find("RASchedCd", raCode);
            if (raCode != "" && schedule == null)
            {
                throw new InvalidOperationException("RA code " + raCode + " not found.");
            }
            foreach (DataRow row in ds.ProdGrup.Rows)
            {
                if (IsChanged(row))
                {
                    row["RACode"] = raCode;
                    row["RASchedCdRADesc"] = schedule == null ? "" : schedule["RADesc"];
                }
            }
        }

        internal static DataSet NewList()
        {
            DataSet list = new DataSet("ProdGrupListDataSet");
            DataTable table = list.Tables.Add("ProdGrupList");
            table.Columns.Add("Company");
            table.Columns.Add("ProdCode").Caption = "Group";
            table.Columns.Add("Description").Caption = "Description";
            return list;
        }

        /// <summary>True for a row the client is adding ("A") or changing ("U").</summary>
        internal static bool IsChanged(DataRow row)
        {
            string rowMod = row.RowState == DataRowState.Deleted ? "" : row["RowMod"].ToString();
            return rowMod == "A" || rowMod == "U";
        }

        private static DataRow FindGroup(ProdGrupStore store, string prodCode)
        {
            DataRow group = store.Find("ProdGrup", prodCode);
            if (group == null)
            {
                throw new InvalidOperationException("Product group " + prodCode + " not found.");
            }
            return group;
        }

        private static void Load(ProdGrupStore store, DataTable table, DataRow[] rows)
        {
            foreach (DataRow source in rows)
            {
                DataRow row = table.NewRow();
                foreach (DataColumn column in source.Table.Columns)
                {
                    row[column.ColumnName] = source[column];
                }
                if (table.TableName == "EntityGLC")
                {
                    row["ProdCode"] = source["Key1"];
                }
                FillDescriptions(store, row);
                table.Rows.Add(row);
            }
        }

        private static void FillDescriptions(ProdGrupStore store, DataRow row)
        {
            foreach (string[] link in Links)
            {
                if (link[0] == row.Table.TableName)
                {
                    string code = row[link[1]].ToString();
                    DataRow named = code == "" ? null : store.Find(link[2], code);
                    row[link[4]] = named == null ? "" : named[link[3]];
                }
            }
        }

        /// <summary>
        /// Checks one changed row against the store (with the rows stored before it in this
        /// update) and writes it there.
        /// </summary>
        private void Store(ProdGrupStore store, DataRow row)
        {
            string table = row.Table.TableName;
            DataTable target = store.Data.Tables[table];
            if (row["Company"].ToString() != store.Company)
            {
                throw new InvalidOperationException(Describe(row, DataRowVersion.Current) + " belongs to company "
                    + row["Company"] + ", not to " + store.Company + ".");
            }
            foreach (DataColumn column in target.PrimaryKey)
            {
                if (row[column.ColumnName].ToString().Trim() == "")
                {
                    throw new InvalidOperationException(row.Table.Columns[column.ColumnName].Caption + " is required.");
                }
            }
            bool adding = row["RowMod"].ToString() == "A";
            DataRow existing = adding ? null : store.Find(table, KeyOf(store, row, Version(row)));
            DataRow same = store.Find(table, KeyOf(store, row, DataRowVersion.Current));
            if (!adding && existing == null)
            {
                throw new InvalidOperationException(Describe(row, Version(row)) + " not found.");
            }
            if (same != null && same != existing)
            {
                throw new InvalidOperationException(Describe(row, DataRowVersion.Current) + " already exists.");
            }
            foreach (string[] link in Links)
            {
                if (link[0] == table && row[link[1]].ToString() != "" && store.Find(link[2], row[link[1]]) == null)
                {
                    throw new InvalidOperationException(link[5] + " " + row[link[1]] + " not found.");
                }
            }
            if (table == "EntityGLC" && row["RelatedToFile"].ToString() == "ProdGrup")
            {
                FindGroup(store, row["Key1"].ToString());
            }
            DataRow stored = existing ?? target.NewRow();
            foreach (DataColumn column in target.Columns)
            {
                if (column.ColumnName != "DBRowIdent")
                {
                    object value = row[column.ColumnName];
                    stored[column] = value is DBNull ? column.DefaultValue : value;
                }
            }
            if (existing == null)
            {
                if (table == "ProdGrupPlt")
                {
                    stored["DBRowIdent"] = Guid.NewGuid().ToString();
                }
                target.Rows.Add(stored);
            }
            if (table == "ProdGrupPlt")
            {
                row["DBRowIdent"] = stored["DBRowIdent"];
            }
        }

        /// <summary>The row's key in the store (less Company), as of the given version.</summary>
        private static object[] KeyOf(ProdGrupStore store, DataRow row, DataRowVersion version)
        {
            DataColumn[] key = store.Data.Tables[row.Table.TableName].PrimaryKey;
            object[] values = new object[key.Length - 1];
            for (int i = 1; i < key.Length; i++)
            {
                values[i - 1] = row[key[i].ColumnName, version];
            }
            return values;
        }

        private static DataRowVersion Version(DataRow row)
        {
            return row.HasVersion(DataRowVersion.Original) ? DataRowVersion.Original : DataRowVersion.Current;
        }

        private static string Describe(DataRow row, DataRowVersion version)
        {
            switch (row.Table.TableName)
            {
                case "ProdGrup":
                    return "Product group " + row["ProdCode", version];
                case "ProdGrupPlt":
                    return "Plant " + row["OwnerPlant", version] + " of product group " + row["ProdCode", version];
                default:
                    return "GL control type " + row["GLControlType", version] + " of " + row["RelatedToFile", version]
                        + " " + row["Key1", version];
            }
        }
    }
}
