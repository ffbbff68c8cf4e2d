// Stand-in for the client framework's form helper functions: finds the sheet the user is on
// inside nested dock panels.
using System.Windows.Forms;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinDock;

namespace Ice.UI.FormFunctions
{
    public static class FormFunctions
    {
        /// <summary>
        /// The key of the selected pane of the innermost selected dock: when the selected pane
        /// holds another dock panel, the search goes on inside it. Null for a control that is no
        /// dock panel.
        /// </summary>
        public static string GetActiveSheetKey(Control dock)
        {
            EpiDockManagerPanel panel = dock as EpiDockManagerPanel;
            if (panel == null)
            {
                return null;
            }
            DockableControlPane pane = panel.baseDockManager.SelectedPane;
            if (pane == null)
            {
                return panel.EpiSelectedSheet;
            }
            if (pane.Control is EpiDockManagerPanel)
            {
                return GetActiveSheetKey(pane.Control);
            }
            return pane.Key;
        }
    }
}
