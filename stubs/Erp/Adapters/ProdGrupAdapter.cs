// Stand-in for the ERP's product group adapter: the client side of the product group business
// object. It holds the screen's data set and list, and sends their changes to the stand-in server.
using System;
using System.Data;
using System.Linq;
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
            foreach (DataRow row in ChildRows((string)found.ProdGrup.Rows[0]["ProdCode"]))
            {
                if (row.RowState == DataRowState.Unchanged && found.Tables[row.Table.TableName].Rows.Find(KeyOf(row)) == null)
                {
                    row.Table.Rows.Remove(row);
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

        /// <summary>Shows the search dialog; on OK the picked groups replace what is loaded.</summary>
        public DialogResult InvokeSearch(SearchOptions opts)
        {
            using (SearchDialog dialog = new SearchDialog("Product Group Search", "ProdCode", "Description",
                () => Server.GetList().Tables["ProdGrupList"]))
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    ProdGrupData.Clear();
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
                    if (ProdGrupImpl.IsChanged(row))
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
                foreach (DataRow child in ChildRows(row["ProdCode"].ToString()))
                {
                    child.Table.Rows.Remove(child);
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
                DataRow row = ProdGrupData.ProdGrup.Rows.Cast<DataRow>().FirstOrDefault(ProdGrupImpl.IsChanged);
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

        /// <summary>The plant and GL rows of the group here.</summary>
        private DataRow[] ChildRows(string prodCode)
        {
            string filter = "ProdCode = " + ProdGrupStore.Quote(prodCode);
            return ProdGrupData.ProdGrupPlt.Select(filter).Concat(ProdGrupData.EntityGLC.Select(filter)).ToArray();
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
