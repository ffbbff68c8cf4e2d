// Stand-ins for the client framework's field controls (Ice.Lib.Framework), over Windows Forms:
// text box, check box, label, group box, button, and the binding of a field to a view column.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
    /// <summary>A control's binding to one column of a view.</summary>
    internal class FieldBinding
    {
        private FieldBinding(EpiDataView view, string column)
        {
            View = view;
            Column = column;
        }

        internal EpiDataView View { get; private set; }
        internal string Column { get; private set; }

        /// <summary>
        /// Binds the control to the view and column its binding names; entering the control makes
        /// that view the transaction's current one. Null when the binding names no view.
        /// </summary>
        internal static FieldBinding Create(Control control, IEpiBound bound, EpiTransaction trans)
        {
            string column;
            EpiDataView view = trans.FindView(bound.EpiBinding, out column);
            if (view == null || column == null || view.dataView == null || !view.dataView.Table.Columns.Contains(column))
                return null;
            FieldBinding field = new FieldBinding(view, column);
            view.Register(bound);
            control.Enter += delegate { trans.ChangeView(view); };
            return field;
        }

        internal object Value
        {
            get { return View.HasRow ? View.CurrentRow[Column] : null; }
        }

        internal string Text
        {
            get { return Convert.ToString(Value); }
        }

        internal SettingStyle? Style(bool keyField)
        {
            return View.StyleOf(Column, View.Row, keyField);
        }

        internal bool Write(object value)
        {
            return View.HasRow && View.SetValue(View.Row, Column, value);
        }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        private FieldBinding field;

        public Infragistics.Win.Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        /// <summary>A key field stays enabled with no current row, so a key can be typed in.</summary>
        public bool EpiKeyField { get; set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(false);
        }

        public void Bind(EpiTransaction trans)
        {
            field = FieldBinding.Create(this, this, trans);
        }

        public void RefreshFromView(EpiDataView view)
        {
            SettingStyle? style = field.Style(EpiKeyField);
            Enabled = style != SettingStyle.Disabled;
            ReadOnly = style == SettingStyle.ReadOnly;
            if (view.HasRow || !EpiKeyField)
                Text = field.Text;
        }

        /// <summary>Runs the validation a focus change would run, for a tool clicked while editing.</summary>
        internal bool CommitEdit()
        {
            CancelEventArgs e = new CancelEventArgs();
            OnValidating(e);
            if (e.Cancel)
                return false;
            OnValidated(EventArgs.Empty);
            return true;
        }

        /// <summary>The edit is written after Validating, so the screen's own checks run first.</summary>
        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (field != null && field.View.HasRow && Enabled && !ReadOnly && Text != field.Text)
                field.Write(Text);
        }
    }

    public class EpiCheckBox : CheckBox, IEpiBound
    {
        private FieldBinding field;
        private bool refreshing;

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        public void Bind(EpiTransaction trans)
        {
            field = FieldBinding.Create(this, this, trans);
        }

        public void RefreshFromView(EpiDataView view)
        {
            refreshing = true;
            SettingStyle? style = field.Style(false);
            Enabled = style != SettingStyle.Disabled;
            AutoCheck = style != SettingStyle.ReadOnly;
            Checked = field.Value is bool && (bool)field.Value;
            refreshing = false;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (!refreshing && field != null && !field.Write(Checked))
                RefreshFromView(field.View);
        }
    }

    public class EpiLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(false);
        }
    }

    public class EpiButton : Button
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }
}
