// Stand-in for the ERP's product group adapter: the client side of the product group business
// object. It holds the screen's data set and list, and sends their changes to the stand-in server.
using System;
using System.Data;
using System.Windows.Forms;
using Erp.BO;
using Erp.Proxy.BO;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class ProdGrupAdapter : EpiAdapter
    {
        private ProdGrupImpl server;

        public ProdGrupAdapter(EpiTransaction trans) : base(trans, "ProdGrupSearch")
        {
            ProdGrupData = new ProdGrupDataSet();
            ProdGrupList = ProdGrupImpl.NewList();
        }

        public ProdGrupDataSet ProdGrupData { get; private set; }

        public DataSet ProdGrupList { get; private set; }

        private ProdGrupImpl Server
        {
            get
            {
                if (server == null)
                {
                    throw new InvalidOperationException("The product group adapter is not connected.");
                }
                return server;
            }
        }

        /// <summary>Opens the store of the transaction's session; throws when it cannot.</summary>
        public void BOConnect()
        {
            server = new ProdGrupImpl((Ice.Core.Session)Transaction.Session);
        }

        public void GetNewProdGrup()
        {
            Server.GetNewProdGrup(ProdGrupData);
        }

        public void GetNewProdGrupPlt(string prodCode)
        {
            Server.GetNewProdGrupPlt(ProdGrupData, prodCode);
        }

        public void GetNewEntityGLC(string relatedToFile, string key1, string key2, string key3, string key4,
            string key5, string key6)
        {
            Server.GetNewEntityGLC(ProdGrupData, relatedToFile, key1, key2, key3, key4, key5, key6);
        }

        /// <summary>
        /// Merges the group with its plants and GL rows; loaded child rows of the group that are
        /// unchanged and no longer stored are dropped.
        /// </summary>
        public void GetByID(string code)
        {
            ProdGrupDataSet found = Server.GetByID(code);
            string filter = "ProdCode = " + ProdGrupStore.Quote((string)found.ProdGrup.Rows[0]["ProdCode"]);
            foreach (DataTable table in new DataTable[] { ProdGrupData.ProdGrupPlt, ProdGrupData.EntityGLC })
            {
                DataTable fresh = found.Tables[table.TableName];
                foreach (DataRow row in table.Select(filter))
                {
                    if (row.RowState == DataRowState.Unchanged && fresh.Rows.Find(KeyOf(row)) == null)
                    {
                        table.Rows.Remove(row);
                    }
                }
            }
            Merge(found);
        }

        public void GetList(SearchOptions opts, out bool morePages)
        {
            DataSet list = Server.GetList();
            ProdGrupList.Clear();
            ProdGrupList.Merge(list);
            morePages = false;
        }

        /// <summary>
        /// Shows the search dialog and merges each picked group; other modes fill the list.
        /// </summary>
        public DialogResult InvokeSearch(SearchOptions opts)
        {
            if (opts.SearchMode != SearchMode.ShowDialog)
            {
                bool morePages;
                GetList(opts, out morePages);
                return DialogResult.OK;
            }
            using (SearchDialog dialog = new SearchDialog("Product Group Search", "ProdCode", "Description",
                () => Server.GetList().Tables["ProdGrupList"]))
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    foreach (string code in dialog.SelectedKeys)
                    {
                        try
                        {
                            GetByID(code);
                        }
                        catch (Exception ex)
                        {
                            ExceptionBox.Show(ex);
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Sends the rows with RowMod "A" or "U" to the server and merges back what it stored.
        /// A refusal throws and leaves ProdGrupData as it was.
        /// </summary>
        public void Update()
        {
            ProdGrupDataSet changes = new ProdGrupDataSet();
            foreach (DataTable table in ProdGrupData.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    string rowMod = row.RowState == DataRowState.Deleted ? "" : row["RowMod"].ToString();
                    if (rowMod == "A" || rowMod == "U")
                    {
                        changes.Tables[table.TableName].ImportRow(row);
                    }
                }
            }
            Server.Update(changes);
            Merge(changes);
            ProdGrupData.AcceptChanges();
        }

        /// <summary>Deletes the row's record on the server and drops it (a group with its rows) here.</summary>
        public void Delete(DataRow row)
        {
            Server.Delete(row);
            if (row.Table == ProdGrupData.ProdGrup)
            {
                string filter = "ProdCode = " + ProdGrupStore.Quote(row["ProdCode"].ToString());
                foreach (DataTable table in new DataTable[] { ProdGrupData.ProdGrupPlt, ProdGrupData.EntityGLC })
                {
                    foreach (DataRow child in table.Select(filter))
                    {
                        table.Rows.Remove(child);
                    }
                }
            }
            row.Table.Rows.Remove(row);
        }

        public bool ChangeDeferredRev(bool value)
        {
            return Change("DeferredRev", ds => Server.ChangeDeferredRev(value, ds));
        }

        public bool ChangeRACode(string code)
        {
            return Change("RACode", ds => Server.ChangeRACode(code, ds));
        }

        /// <summary>
        /// Has the server recompute the group row being changed (RowMod "A" or "U") and writes
        /// back the columns it changed, except the one being changed. A refusal is shown.
        /// </summary>
        private bool Change(string changing, Action<ProdGrupDataSet> call)
        {
            try
            {
                DataRow row = null;
                foreach (DataRow candidate in ProdGrupData.ProdGrup.Rows)
                {
                    string rowMod = candidate.RowState == DataRowState.Deleted ? "" : candidate["RowMod"].ToString();
                    if (row == null && (rowMod == "A" || rowMod == "U"))
                    {
                        row = candidate;
                    }
                }
                if (row == null)
                {
                    throw new InvalidOperationException("No product group is being changed.");
                }
                ProdGrupDataSet ds = new ProdGrupDataSet();
                DataRow copy = ds.ProdGrup.NewRow();
                copy.ItemArray = row.ItemArray;
                ds.ProdGrup.Rows.Add(copy);
                call(ds);
                foreach (DataColumn column in ProdGrupData.ProdGrup.Columns)
                {
                    if (column.ColumnName != changing && !Equals(row[column], copy[column.ColumnName]))
                    {
                        row[column] = copy[column.ColumnName];
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
        }

        /// <summary>Loads the rows into ProdGrupData: a row with the same key is overwritten, others appended.</summary>
        private void Merge(ProdGrupDataSet source)
        {
            foreach (DataTable table in source.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    ProdGrupData.Tables[table.TableName].LoadDataRow(row.ItemArray, LoadOption.OverwriteChanges);
                }
            }
        }

        private static object[] KeyOf(DataRow row)
        {
            DataColumn[] key = row.Table.PrimaryKey;
            object[] values = new object[key.Length];
            for (int i = 0; i < key.Length; i++)
            {
                values[i] = row[key[i]];
            }
            return values;
        }
    }
}
