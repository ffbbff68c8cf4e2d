// Stand-in for the client framework's dock panel: a UserControl whose dock manager shows the
// derived designer's panes as tabs, with the selected tab readable and settable by pane key.
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace Ice.Lib.Framework
{
    public class EpiDockManagerPanel : UserControl
    {
        private readonly System.ComponentModel.Container dockComponents = new System.ComponentModel.Container();

        public EpiDockManagerPanel()
        {
            // Created here because the derived InitializeComponent uses it at once.
            baseDockManager = new UltraDockManager(dockComponents);
            baseDockManager.HostControl = this;
        }

        public UltraDockManager baseDockManager { get; private set; }

        public string EpiGuid { get; set; }

        /// <summary>
        /// The key of the selected pane. Setting it selects that pane's tab; set before the dock
        /// manager's EndInit, it is applied at EndInit.
        /// </summary>
        public string EpiSelectedSheet
        {
            get { return baseDockManager.SelectedKey; }
            set { baseDockManager.SelectKey(value); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                dockComponents.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
