// Stand-in for the client framework's row rules (Ice.Lib.ExtendedProps): a condition on a column of
// the current row and the control settings applied while it holds. EpiDataView evaluates them.
using System;
using System.Collections.Generic;
using System.Data;

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition { Equals, NotEqual }

    public enum SettingStyle { Disabled, ReadOnly }

    public class RuleAction
    {
        private RuleAction(SettingStyle style, IEnumerable<string> bindings)
        {
            Style = style;
            Bindings = new List<string>(bindings);
        }

        internal SettingStyle Style { get; private set; }
        /// <summary>The "View.Column" bindings the setting applies to.</summary>
        internal List<string> Bindings { get; private set; }

        public static RuleAction AddControlSettings(object transaction, string binding, SettingStyle style)
        {
            return new RuleAction(style, new string[] { binding });
        }

        public static RuleAction DisableColumns(object transaction, string viewName, string[] columns)
        {
            return new RuleAction(SettingStyle.Disabled, Array.ConvertAll(columns, c => viewName + "." + c));
        }
    }

    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
            Actions = new List<RuleAction>();
        }

        internal List<RuleAction> Actions { get; private set; }

        public void AddAction(RuleAction action)
        {
            Actions.Add(action);
        }

        /// <summary>True when the row's column compares to the rule's value as the condition says.</summary>
        internal bool Holds(DataRow row)
        {
            bool equal = string.Equals(Convert.ToString(row[column]), Convert.ToString(value), StringComparison.OrdinalIgnoreCase);
            return condition == RuleCondition.Equals ? equal : !equal;
        }
    }
}
