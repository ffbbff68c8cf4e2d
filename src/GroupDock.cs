/*
 * Shows a detail panel and a list panel as bottom-tabbed panes sharing one right-docked area of
 * the inherited dock manager.
 */
namespace Erp.UI.App.ProdGrupEntry {
    public partial class GroupDock : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public GroupDock()
        {
            InitializeComponent();
        }
    }
}
