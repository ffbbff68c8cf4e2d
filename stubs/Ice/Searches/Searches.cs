// Stand-in for the client framework's search types: the search options with their modes, and the
// search dialog that lists records by code and description and returns the codes picked.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Ice.Lib.Searches
{
    public enum SearchMode
    {
        ShowDialog,
        List
    }

    public enum DataSetMode
    {
        ChildDataSet,
        FirstPageDataSet
    }

    public enum SelectMode
    {
        None
    }

    public class SearchOptions
    {
        public SearchOptions(SearchMode searchMode)
        {
        }

        public DataSetMode DataSetMode { get; set; }

        public SelectMode SelectMode { get; set; }
    }

    /// <summary>
    /// Lists the rows that getRows gives whose key starts with the "Starting at" text; several
    /// may be picked. OK returns their keys in SelectedKeys.
    /// </summary>
    public class SearchDialog : Form
    {
        private readonly string keyColumn;
        private readonly string descColumn;
        private readonly Func<DataTable> getRows;
        private readonly TextBox txtStartingAt = new TextBox();
        private readonly DataGridView grdResults = new DataGridView();

        public SearchDialog(string title, string keyColumn, string descColumn, Func<DataTable> getRows)
        {
            this.keyColumn = keyColumn;
            this.descColumn = descColumn;
            this.getRows = getRows;

            Label lblStartingAt = new Label();
            lblStartingAt.Text = "Starting at";
            lblStartingAt.Location = new Point(8, 12);
            lblStartingAt.AutoSize = true;
            txtStartingAt.Name = "txtStartingAt";
            txtStartingAt.Location = new Point(80, 9);
            txtStartingAt.Width = 200;
            Button btnSearch = new Button();
            btnSearch.Name = "btnSearch";
            btnSearch.Text = "Search";
            btnSearch.Location = new Point(290, 7);
            btnSearch.Click += new EventHandler(btnSearch_Click);

            grdResults.Name = "grdResults";
            grdResults.Location = new Point(8, 40);
            grdResults.Size = new Size(396, 250);
            grdResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdResults.MultiSelect = true;
            grdResults.ReadOnly = true;
            grdResults.AllowUserToAddRows = false;
            grdResults.AllowUserToDeleteRows = false;
            grdResults.RowHeadersVisible = false;
            grdResults.Columns.Add(keyColumn, keyColumn);
            grdResults.Columns.Add(descColumn, descColumn);
            grdResults.Columns[descColumn].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            Button btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(248, 300);
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Button btnCancel = new Button();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(329, 300);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            Text = title;
            ClientSize = new Size(412, 332);
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblStartingAt, txtStartingAt, btnSearch, grdResults, btnOK, btnCancel });
        }

        /// <summary>The keys of the rows picked, in list order.</summary>
        public string[] SelectedKeys
        {
            get
            {
                List<string> keys = new List<string>();
                foreach (DataGridViewRow row in grdResults.Rows)
                {
                    if (row.Selected)
                    {
                        keys.Add(row.Cells[keyColumn].Value.ToString());
                    }
                }
                return keys.ToArray();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Search();
        }

        private void Search()
        {
            try
            {
                DataTable rows = getRows();
                grdResults.Columns[keyColumn].HeaderText = rows.Columns[keyColumn].Caption;
                grdResults.Columns[descColumn].HeaderText = rows.Columns[descColumn].Caption;
                grdResults.Rows.Clear();
                foreach (DataRow row in rows.Rows)
                {
                    string key = row[keyColumn].ToString();
                    if (key.StartsWith(txtStartingAt.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        grdResults.Rows.Add(key, row[descColumn].ToString());
                    }
                }
                grdResults.ClearSelection();
            }
            catch (Exception ex)
            {
                Ice.Lib.Framework.ExceptionBox.Show(ex);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }
    }
}
