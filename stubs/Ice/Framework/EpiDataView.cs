// Stand-in for the client framework's data view (Ice.Lib.Framework.EpiDataView): a DataView with a
// current row, the controls bound to it, its row rules and its child views.
using System;
using System.Collections.Generic;
using System.Data;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
    /// <summary>A control the base form binds to a view when the form loads.</summary>
    public interface IEpiBound
    {
        string EpiBinding { get; }
        void Bind(EpiTransaction trans);
        void RefreshFromView(EpiDataView view);
    }

    public class EpiDataView
    {
        private readonly List<IEpiBound> boundControls = new List<IEpiBound>();
        private readonly List<RowRule> rowRules = new List<RowRule>();
        private readonly List<EpiDataView> childViews = new List<EpiDataView>();
        private EpiDataView parentView;
        private string parentColumn;
        private string childColumn;
        private string parentKey;

        public EpiDataView(bool addsNew, string newKey, string newCategory)
        {
            AddsNew = addsNew;
            NewKey = newKey;
            Row = -1;
        }

        /// <summary>True when the form's New menu offers a new row of this view under NewKey.</summary>
        internal bool AddsNew { get; private set; }
        internal string NewKey { get; private set; }
        internal EpiTransaction Transaction { get; set; }
        internal string ParentColumn { get { return parentColumn; } }
        internal string ChildColumn { get { return childColumn; } }

        public DataView dataView { get; set; }
        public int Row { get; set; }
        public int Column { get; set; }
        public string ViewName { get; internal set; }

        public bool HasRow
        {
            get { return dataView != null && Row >= 0 && Row < dataView.Count; }
        }

        internal DataRowView CurrentRow
        {
            get { return HasRow ? dataView[Row] : null; }
        }

        public event EpiRowChanging EpiRowChanging;

        /// <summary>Shows only the rows whose childColumn equals the parent's current parentColumn.</summary>
        public void SetParentView(EpiDataView parent, string parentColumn, string childColumn)
        {
            parentView = parent;
            this.parentColumn = parentColumn;
            this.childColumn = childColumn;
            parent.childViews.Add(this);
            FollowParent();
        }

        public void AddRowRule(RowRule rule)
        {
            rowRules.Add(rule);
        }

        public void Notify(EpiNotifyArgs args)
        {
            if (args.NotifyType == NotifyType.AddRow && Transaction != null)
                Transaction.LastView = this;
            Row = args.Row;
            Refresh();
        }

        internal void Register(IEpiBound control)
        {
            if (!boundControls.Contains(control))
                boundControls.Add(control);
        }

        /// <summary>Keeps the row in range, refilters the child views and refreshes the bound controls.</summary>
        internal void Refresh()
        {
            if (dataView == null)
                return;
            Row = Math.Min(Math.Max(Row, 0), dataView.Count - 1);
            foreach (EpiDataView child in childViews)
                child.FollowParent();
            foreach (IEpiBound control in boundControls.ToArray())
                control.RefreshFromView(this);
        }

        private void FollowParent()
        {
            if (dataView == null)
                return;
            string key = parentView.HasRow ? Convert.ToString(parentView.CurrentRow[parentColumn]) : null;
            string filter = key == null ? "false" : childColumn + " = '" + key.Replace("'", "''") + "'";
            if (dataView.RowFilter != filter)
                dataView.RowFilter = filter;
            if (key != parentKey)
                Row = 0;
            parentKey = key;
            Refresh();
        }

        /// <summary>A row change the user makes: EpiRowChanging first; a UIException from it keeps the row.</summary>
        internal bool MoveTo(int row)
        {
            if (row == Row)
                return true;
            try
            {
                if (EpiRowChanging != null)
                    EpiRowChanging(new EpiRowChangingArgs());
            }
            catch (UIException)
            {
                Refresh();
                return false;
            }
            Row = row;
            Refresh();
            return true;
        }

        /// <summary>
        /// Writes a user's edit into the row. An unchanged value is not written; a written one marks
        /// the row "U" unless it is added or deleted. A refusal puts the controls back.
        /// </summary>
        internal bool SetValue(int row, string column, object value)
        {
            DataRow dataRow = dataView[row].Row;
            DataColumn dataColumn = dataRow.Table.Columns[column];
            try
            {
                object proposed = value == null || (value is string && (string)value == "" && dataColumn.DataType != typeof(string))
                    ? DBNull.Value
                    : Convert.ChangeType(value, dataColumn.DataType);
                if (Equals(dataRow[dataColumn], proposed))
                    return true;
                dataRow[dataColumn] = proposed;
                if (dataRow.Table.Columns.Contains("RowMod"))
                {
                    string rowMod = Convert.ToString(dataRow["RowMod"]);
                    if (rowMod != "A" && rowMod != "D")
                        dataRow["RowMod"] = "U";
                }
            }
            catch (Exception ex)
            {
                if (!(ex is UIException || ex is DataException || ex is ArgumentException || ex is FormatException || ex is InvalidCastException))
                    throw;
                if (ex.Message != "")
                    Ice.Lib.EpiMessageBox.Show(ex.Message);
                Refresh();
                return false;
            }
            Refresh();
            return true;
        }

        /// <summary>
        /// How a control bound to the column shows on the given row: null when editable. With no row
        /// only a key field stays editable; rules and a ReadOnly column property apply otherwise.
        /// </summary>
        internal SettingStyle? StyleOf(string column, int row, bool keyField)
        {
            if (dataView == null || row < 0 || row >= dataView.Count)
                return keyField ? (SettingStyle?)null : SettingStyle.Disabled;
            SettingStyle? style = null;
            string binding = ViewName + "." + column;
            foreach (RowRule rule in rowRules)
            {
                if (!rule.Holds(dataView[row].Row))
                    continue;
                foreach (RuleAction action in rule.Actions)
                {
                    if (action.Bindings.Contains(binding) && style != SettingStyle.Disabled)
                        style = action.Style;
                }
            }
            DataColumn dataColumn = dataView.Table.Columns[column];
            if (style == null && dataColumn != null && true.Equals(dataColumn.ExtendedProperties["ReadOnly"]))
                style = SettingStyle.ReadOnly;
            return style;
        }
    }
}
