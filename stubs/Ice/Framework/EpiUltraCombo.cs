// Stand-ins for the client framework's combos (Ice.Lib.Framework), over a Windows Forms ComboBox:
// EpiUltraCombo lists a lookup table (code + description) and binds the code of a view column;
// EpiUltraComboPlus lists a view's rows and moves the view's current row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }

    public abstract class EpiUltraCombo : ComboBox, ISupportInitialize, IEpiBound
    {
        public delegate void BeforeOnDemandRetrieve();

        /// <summary>One entry of the list: shown by its description, bound by its code.</summary>
        private class ListItem
        {
            internal string Code;
            internal string Description;

            public override string ToString()
            {
                return Description == "" ? Code : Description;
            }
        }

        private readonly string codeColumn;
        private readonly string descriptionColumn;
        private FieldBinding field;
        private EpiTransaction transaction;
        private EpiUltraCombo listSource;
        private DataTable list;
        private bool refreshing;

        protected EpiUltraCombo(string codeColumn, string descriptionColumn)
        {
            this.codeColumn = codeColumn;
            this.descriptionColumn = descriptionColumn;
            DisplayLayout = new UltraGridLayout();
            CheckedListSettings = new CheckedListSettings();
        }

        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public CheckedListSettings CheckedListSettings { get; private set; }
        public string DBColumn { get; set; }
        /// <summary>The row's column that takes the chosen entry's description.</summary>
        public string DescColumnName { get; set; }
        public UltraGridLayout DisplayLayout { get; private set; }
        public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public Infragistics.Win.EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string[] EpiHiddenColumnsAppend { get; set; }
        public string[] EpiFiltersParams { get; set; }
        public bool ViewAllCompanies { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        /// <summary>A DataView RowFilter on the lookup table, used as given.</summary>
        public string SearchFilter { get; set; }
        public string RowFilter { get; set; }
        /// <summary>Called before the list is retrieved, so the screen can set SearchFilter.</summary>
        public BeforeOnDemandRetrieve BeforeOnDemandRetrieveDelegate { get; set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(false);
        }

        /// <summary>This combo offers the same list as the other one.</summary>
        public void AssociateCombo(EpiUltraCombo other)
        {
            listSource = other;
            list = null;
        }

        /// <summary>The whole lookup table of the session's company, from the server.</summary>
        protected abstract DataTable RetrieveList(Ice.Core.Session session);

        /// <summary>Retrieves the list: the screen's hook first, then the server's table filtered.</summary>
        private DataTable Retrieve()
        {
            if (listSource != null)
                return listSource.Retrieve();
            if (transaction == null)
                return null;
            if (BeforeOnDemandRetrieveDelegate != null)
                BeforeOnDemandRetrieveDelegate();
            DataView filtered = new DataView(RetrieveList((Ice.Core.Session)transaction.Session));
            string[] filters = new string[] { SearchFilter, RowFilter }.Where(f => !string.IsNullOrEmpty(f)).ToArray();
            filtered.RowFilter = string.Join(" AND ", filters.Select(f => "(" + f + ")"));
            return filtered.ToTable();
        }

        /// <summary>The codes offered, retrieved now (used for a grid column's value list).</summary>
        internal string[] ListedCodes()
        {
            DataTable codes = Retrieve();
            return codes == null ? new string[0] : codes.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[codeColumn])).ToArray();
        }

        public void Bind(EpiTransaction trans)
        {
            transaction = trans;
            field = FieldBinding.Create(this, this, trans);
        }

        /// <summary>Shows the row's code by its description; the list is retrieved when first needed.</summary>
        public void RefreshFromView(EpiDataView view)
        {
            SettingStyle? style = field.Style(false);
            Enabled = style == null;
            if (list == null && view.HasRow)
                list = Retrieve();
            ShowList(field.Text);
        }

        private void ShowList(string code)
        {
            refreshing = true;
            Items.Clear();
            List<ListItem> items = list == null ? new List<ListItem>() : list.Rows.Cast<DataRow>()
                .Select(r => new ListItem { Code = Convert.ToString(r[codeColumn]), Description = Convert.ToString(r[descriptionColumn]) })
                .ToList();
            ListItem current = items.Find(i => i.Code == code);
            if (current == null && code != "")
            {
                DataRowView row = field.View.CurrentRow;
                string description = DescColumnName != null && row != null && row.Row.Table.Columns.Contains(DescColumnName)
                    ? Convert.ToString(row[DescColumnName])
                    : "";
                current = new ListItem { Code = code, Description = description };
                items.Add(current);
            }
            Items.AddRange(items.ToArray());
            SelectedItem = current;
            if (current == null)
                Text = "";
            refreshing = false;
        }

        /// <summary>Opening the list retrieves it again, so the screen's hook sees the current rows.</summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (field != null && field.View.HasRow)
            {
                list = Retrieve();
                ShowList(field.Text);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ListItem item = SelectedItem as ListItem;
            if (!refreshing && item != null && field != null)
                Choose(item.Code, item.Description);
        }

        /// <summary>Typed text names an entry by code or description, or is taken as a code.</summary>
        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (refreshing || field == null || !field.View.HasRow || SelectedItem != null && Text == SelectedItem.ToString())
                return;
            ListItem typed = Items.Cast<ListItem>().FirstOrDefault(i =>
                string.Equals(i.Code, Text, StringComparison.OrdinalIgnoreCase) || string.Equals(i.Description, Text, StringComparison.OrdinalIgnoreCase));
            if (typed != null)
                Choose(typed.Code, typed.Description);
            else
                Choose(Text, "");
        }

        /// <summary>Writes the code, then the description into DescColumnName when the row has one.</summary>
        private void Choose(string code, string description)
        {
            if (code == field.Text)
                return;
            DataRowView row = field.View.CurrentRow;
            if (field.Write(code) && DescColumnName != null && row.Row.Table.Columns.Contains(DescColumnName))
                field.View.SetValue(field.View.Row, DescColumnName, description);
        }

        /// <summary>Commits typed text, for a tool clicked while the combo has the focus.</summary>
        internal void CommitEdit()
        {
            OnValidated(EventArgs.Empty);
        }
    }

    /// <summary>Lists the rows of its view; with ChangesRows a choice moves the view's current row.</summary>
    public class EpiUltraComboPlus : ComboBox, IEpiBound
    {
        private EpiDataView view;
        private string displayColumn;
        private bool refreshing;

        public EpiUltraComboPlus()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public bool ChangesRows { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }

        /// <summary>The list part of the combo.</summary>
        public EpiUltraComboPlus EpiCombo
        {
            get { return this; }
        }

        /// <summary>The columns the list shows and searches; the first one is shown.</summary>
        public void SetColumnFilter(string[] columns)
        {
            displayColumn = columns.Length > 0 ? columns[0] : null;
        }

        public void Bind(EpiTransaction trans)
        {
            string column;
            view = trans.FindView(EpiBinding, out column);
            if (view == null || view.dataView == null)
                return;
            if (displayColumn == null)
                displayColumn = column;
            view.Register(this);
        }

        public void RefreshFromView(EpiDataView source)
        {
            refreshing = true;
            Items.Clear();
            for (int row = 0; row < view.dataView.Count; row++)
                Items.Add(Convert.ToString(view.dataView[row][displayColumn]));
            SelectedIndex = view.HasRow ? view.Row : -1;
            Enabled = view.dataView.Count > 0;
            refreshing = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!refreshing && ChangesRows && view != null && SelectedIndex >= 0 && !view.MoveTo(SelectedIndex))
                RefreshFromView(view);
        }
    }
}
