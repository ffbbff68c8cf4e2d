// Stand-in for the third-party dock manager and tab styles: the designer's dock areas, panes and
// dock windows over Windows Forms. At EndInit every tab-group dock area becomes a TabControl with
// one page per pane; other dock areas keep the designer's layout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle
    {
        VisualStudio2005,
        Flat
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        DockedLeft,
        DockedRight,
        DockedTop,
        DockedBottom
    }

    public enum ChildPaneStyle
    {
        TabGroup
    }

    public enum Location
    {
        Bottom
    }

    /// <summary>The manager's DefaultGroupSettings.</summary>
    public class DockGroupSettings
    {
        /// <summary>Where the tabs of a tab group sit; null keeps them on top.</summary>
        public Location? TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    /// <summary>The manager's DefaultPaneSettings.</summary>
    public class DockPaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class DockablePaneBase
    {
        public string Key { get; set; }

        /// <summary>The pane's caption, shown on its tab (ApplyResources sets "dockableControlPaneN.Text").</summary>
        public string Text { get; set; }

        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>The tab page showing this pane, once its tab group is built.</summary>
        internal TabPage TabPage { get; set; }

        /// <summary>Selects this pane's tab; a pane outside a tab group is always shown, so it gets the focus.</summary>
        public void Activate()
        {
            if (TabPage != null)
            {
                ((TabControl)TabPage.Parent).SelectedTab = TabPage;
            }
            else if (Control != null)
            {
                Control.Focus();
            }
        }
    }

    public class DockAreaPane
    {
        public DockAreaPane(DockedLocation location, Guid id)
        {
            Panes = new List<DockablePaneBase>();
        }

        /// <summary>TabGroup shows the panes as tabs; null (not set) keeps the designer's layout.</summary>
        public ChildPaneStyle? ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; private set; }
        public Size Size { get; set; }
        public Size UnfilledSize { get; set; }
        public Guid DockedBefore { get; set; }

        /// <summary>The tabs built for a tab group at EndInit.</summary>
        internal TabControl Tabs { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private bool built;
        private string pendingKey;

        public UltraDockManager(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
            DefaultGroupSettings = new DockGroupSettings();
            DefaultPaneSettings = new DockPaneSettings();
            DockAreas = new List<DockAreaPane>();
        }

        public DockGroupSettings DefaultGroupSettings { get; private set; }
        public DockPaneSettings DefaultPaneSettings { get; private set; }
        public List<DockAreaPane> DockAreas { get; private set; }
        public Control HostControl { get; set; }
        public bool ShowCloseButton { get; set; }

        public DockableControlPane PaneFromControl(Control control)
        {
            foreach (DockableControlPane pane in ControlPanes())
            {
                if (pane.Control == control)
                {
                    return pane;
                }
            }
            return null;
        }

        /// <summary>The control panes of every dock area, in order.</summary>
        private IEnumerable<DockableControlPane> ControlPanes()
        {
            foreach (DockAreaPane area in DockAreas)
            {
                foreach (DockablePaneBase pane in area.Panes)
                {
                    DockableControlPane controlPane = pane as DockableControlPane;
                    if (controlPane != null)
                    {
                        yield return controlPane;
                    }
                }
            }
        }

        public void BeginInit()
        {
            // Nothing to prepare: the designer code fills the areas and panes, EndInit lays them out.
        }

        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
            {
                if (area.ChildPaneStyle == Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup && area.Tabs == null)
                {
                    BuildTabGroup(area);
                }
            }
            built = true;
            if (pendingKey != null)
            {
                SelectKey(pendingKey);
                pendingKey = null;
            }
        }

        /// <summary>The pane whose tab is selected in the first built tab group.</summary>
        internal DockableControlPane SelectedPane
        {
            get
            {
                foreach (DockableControlPane pane in ControlPanes())
                {
                    if (pane.TabPage != null && pane.TabPage == ((TabControl)pane.TabPage.Parent).SelectedTab)
                    {
                        return pane;
                    }
                }
                return null;
            }
        }

        /// <summary>The key of the selected pane; before EndInit, the key asked for so far.</summary>
        internal string SelectedKey
        {
            get
            {
                if (!built)
                {
                    return pendingKey;
                }
                DockableControlPane pane = SelectedPane;
                return pane == null ? null : pane.Key;
            }
        }

        /// <summary>Selects the tab of the pane with this key; before EndInit, remembers it for EndInit.</summary>
        internal void SelectKey(string key)
        {
            if (!built)
            {
                pendingKey = key;
                return;
            }
            foreach (DockableControlPane pane in ControlPanes())
            {
                if (pane.TabPage != null && pane.Key == key)
                {
                    pane.Activate();
                    return;
                }
            }
        }

        /// <summary>
        /// Moves each pane's control out of its dock window into a tab page of a TabControl that
        /// fills the windows' docking area, which then fills the host's free space. The pane whose
        /// window is not parked at x -10000 starts selected.
        /// </summary>
        private void BuildTabGroup(DockAreaPane area)
        {
            TabControl tabs = null;
            DockableControlPane selected = null;
            foreach (DockablePaneBase pane in area.Panes)
            {
                DockableControlPane controlPane = pane as DockableControlPane;
                if (controlPane == null || controlPane.Control == null)
                {
                    continue;
                }
                DockableWindow window = controlPane.Control.Parent as DockableWindow;
                if (window == null || window.Owner != this)
                {
                    continue;
                }
                WindowDockingArea dockingArea = window.Parent as WindowDockingArea;
                if (dockingArea == null || dockingArea.Owner != this)
                {
                    continue;
                }
                if (tabs == null)
                {
                    tabs = new TabControl();
                    tabs.Dock = DockStyle.Fill;
                    if (DefaultGroupSettings.TabLocation == Infragistics.Win.UltraWinDock.Location.Bottom)
                    {
                        tabs.Alignment = TabAlignment.Bottom;
                    }
                    dockingArea.Controls.Add(tabs);
                    // The tabs are the host's main content: they take the space the other areas leave.
                    dockingArea.Dock = DockStyle.Fill;
                }
                TabPage page = new TabPage(string.IsNullOrEmpty(controlPane.Text) ? controlPane.Key : controlPane.Text);
                page.Name = controlPane.Key;
                window.Controls.Remove(controlPane.Control);
                controlPane.Control.Dock = DockStyle.Fill;
                page.Controls.Add(controlPane.Control);
                window.Visible = false;
                tabs.TabPages.Add(page);
                controlPane.TabPage = page;
                if (selected == null && window.Location.X != -10000)
                {
                    selected = controlPane;
                }
            }
            area.Tabs = tabs;
            if (tabs != null && selected != null)
            {
                tabs.SelectedTab = selected.TabPage;
            }
        }
    }

    /// <summary>The designer's docking area: a panel holding the dock windows (and, for a tab group, the tabs).</summary>
    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>The designer's dock window: a panel holding one pane's control until its tab group is built.</summary>
    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>The area for unpinned panes' tabs; nothing is ever unpinned, so it stays empty.</summary>
    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>The fly-out host for unpinned panes; nothing is ever unpinned, so it stays empty.</summary>
    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
