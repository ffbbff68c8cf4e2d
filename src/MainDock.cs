namespace Erp.UI.App.ProdGrupEntry {
    public partial class MainDock : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public MainDock()
        {
            // Builds the Group, Plant and GL control tabs; the three docks stay null until this runs.
            InitializeComponent();
        }
    }
}
