// Stand-in for the client framework's base panel: the UserControl under every detail and list
// panel, with the settings the designer code gives it.
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace Ice.Lib.Framework
{
    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }

        /// <summary>The dock manager of the dock panel whose tab shows this panel.</summary>
        public UltraDockManager TabDockManager { get; set; }

        public int EpiTabIndex { get; set; }
    }
}
