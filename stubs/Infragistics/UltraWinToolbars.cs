// Stand-in for the third-party toolbars manager: the root tools and toolbars the designer code
// configures, shown in the top dock area as a Windows Forms MenuStrip (the menu bar) and ToolStrips.
// Each shown item takes its caption, shortcut and image from the root tool of its key, and a click
// raises the manager's ToolClick with that root tool.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Left,
        Right,
        Top,
        Bottom
    }

    public enum DropDownArrowStyle
    {
        Standard,
        Segmented
    }

    public enum StateButtonMenuDisplayStyle
    {
        DisplayCheckmark
    }

    public enum ToolDisplayStyle
    {
        ImageOnlyOnToolbars
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        /// <summary>The root tool that was clicked.</summary>
        public ToolBase Tool { get; private set; }
    }

    /// <summary>SharedProps.AppearancesLarge and AppearancesSmall.</summary>
    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>The settings of a tool; those of the root tool apply wherever a tool of its key is shown.</summary>
    public class SharedProps
    {
        public SharedProps()
        {
            Visible = true;
            AppearancesLarge = new AppearanceHolder();
            AppearancesSmall = new AppearanceHolder();
        }

        public string Caption { get; set; }
        public string Category { get; set; }
        public bool Visible { get; set; }
        public Shortcut Shortcut { get; set; }

        /// <summary>ImageOnlyOnToolbars hides the caption on a tool bar when there is an image; null shows both.</summary>
        public ToolDisplayStyle? DisplayStyle { get; set; }

        public AppearanceHolder AppearancesLarge { get; private set; }

        /// <summary>Its Appearance.Image (an index into the manager's ImageListSmall, or an image) is the tool's image.</summary>
        public AppearanceHolder AppearancesSmall { get; private set; }
    }

    /// <summary>The settings of one placement of a tool in a tool bar or menu.</summary>
    public class InstanceProps
    {
        /// <summary>True puts a separator before the tool.</summary>
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps();
            InstanceProps = new InstanceProps();
        }

        public string Key { get; private set; }
        public SharedProps SharedProps { get; private set; }
        public InstanceProps InstanceProps { get; private set; }

        /// <summary>The manager whose root Tools hold this tool.</summary>
        internal UltraToolbarsManager Manager { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key)
            : base(key)
        {
        }
    }

    /// <summary>A button that stays pressed (a checked item) until clicked again.</summary>
    public class StateButtonTool : ToolBase
    {
        public StateButtonTool(string key, string optionSetKey)
            : base(key)
        {
        }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key)
            : base(key)
        {
            Tools = new ToolsCollection(this);
        }

        /// <summary>Segmented makes a split button whose button part is a click of this tool.</summary>
        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        /// <summary>The menu's tools; those of the root popup of a key are the ones shown.</summary>
        public ToolsCollection Tools { get; private set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key)
            : base(key)
        {
        }

        /// <summary>The control shown in the tool bar.</summary>
        public Control Control { get; set; }
    }

    /// <summary>The tools of a tool bar or of a popup menu.</summary>
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();
        private readonly ToolBase owner;

        internal ToolsCollection(ToolBase owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return tools.Count; }
        }

        /// <summary>Adds the tools; once the manager is built, a root popup's menus are rebuilt to show them.</summary>
        public void AddRange(ToolBase[] newTools)
        {
            tools.AddRange(newTools);
            if (owner != null && owner.Manager != null)
            {
                owner.Manager.ToolsChanged();
            }
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return tools.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The manager's root tools: one per key, holding the shared settings of that key.</summary>
    public class RootToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();
        private readonly UltraToolbarsManager manager;

        internal RootToolsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        /// <summary>The root tool with this key, or null.</summary>
        public ToolBase this[string key]
        {
            get { return tools.Find(t => t.Key == key); }
        }

        /// <summary>Adds root tools; once the manager is built, its menus and bars are rebuilt.</summary>
        public void AddRange(ToolBase[] newTools)
        {
            foreach (ToolBase tool in newTools)
            {
                tool.Manager = manager;
                tools.Add(tool);
            }
            manager.ToolsChanged();
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return tools.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
            Tools = new ToolsCollection(null);
        }

        public string Key { get; private set; }

        /// <summary>The bar's caption (ApplyResources sets "ultraToolbarN.Text").</summary>
        public string Text { get; set; }

        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection Tools { get; private set; }
    }

    /// <summary>
    /// A dock area for tool bars at one edge of the container. The top area holds the menu bar
    /// and the tool bars; the others stay empty.
    /// </summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                switch (value)
                {
                    case DockedPosition.Left:
                        Dock = DockStyle.Left;
                        break;
                    case DockedPosition.Right:
                        Dock = DockStyle.Right;
                        break;
                    case DockedPosition.Top:
                        Dock = DockStyle.Top;
                        break;
                    default:
                        Dock = DockStyle.Bottom;
                        break;
                }
            }
        }

        public UltraToolbarsManager ToolbarsManager { get; set; }

        /// <summary>The top area is as high as the rows of bars it holds.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Controls.Count == 0)
            {
                return;
            }
            int height = 0;
            foreach (Control row in Controls)
            {
                height += row.Height;
            }
            if (Height != height)
            {
                Height = height;
            }
        }
    }

    /// <summary>
    /// A row of tool bars side by side, docked at the top of the dock area; bars that do not fit
    /// the width wrap below, and the row is as high as its bars.
    /// </summary>
    internal sealed class ToolbarRow : FlowLayoutPanel
    {
        public ToolbarRow()
        {
            Dock = DockStyle.Top;
            Margin = Padding.Empty;
            Padding = Padding.Empty;
            WrapContents = true;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int bottom = 0;
            foreach (Control strip in Controls)
            {
                bottom = Math.Max(bottom, strip.Bottom + strip.Margin.Bottom);
            }
            if (bottom > 0 && Height != bottom)
            {
                Height = bottom;
            }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ToolStripControlHost> hosts = new Dictionary<Control, ToolStripControlHost>();
        private ImageList imageListSmall;
        private bool initialized;

        public UltraToolbarsManager(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
            Tools = new RootToolsCollection(this);
            Toolbars = new List<UltraToolbar>();
        }

        /// <summary>Raised when a shown item is clicked, with the root tool of its key.</summary>
        public event ToolClickEventHandler ToolClick;

        public int DesignerFlags { get; set; }

        /// <summary>The container whose top UltraToolbarsDockArea shows the bars.</summary>
        public Control DockWithinContainer { get; set; }

        public int ShowFullMenusDelay { get; set; }
        public List<UltraToolbar> Toolbars { get; private set; }
        public RootToolsCollection Tools { get; private set; }

        /// <summary>The images the tools' AppearancesSmall indexes refer to; setting it rebuilds the bars.</summary>
        public ImageList ImageListSmall
        {
            get { return imageListSmall; }
            set
            {
                imageListSmall = value;
                ToolsChanged();
            }
        }

        public void BeginInit()
        {
            initialized = false;
        }

        public void EndInit()
        {
            initialized = true;
            Build();
        }

        /// <summary>Rebuilds the menu bar and tool bars, once EndInit has run.</summary>
        internal void ToolsChanged()
        {
            if (initialized)
            {
                Build();
            }
        }

        private void Build()
        {
            UltraToolbarsDockArea area = FindTopArea();
            if (area == null)
            {
                return;
            }
            area.SuspendLayout();
            ClearArea(area);

            // One row per DockedRow, top to bottom; in a row the bars go left to right by DockedColumn.
            SortedDictionary<int, List<UltraToolbar>> rows = new SortedDictionary<int, List<UltraToolbar>>();
            foreach (UltraToolbar toolbar in Toolbars)
            {
                if (!rows.ContainsKey(toolbar.DockedRow))
                {
                    rows[toolbar.DockedRow] = new List<UltraToolbar>();
                }
                rows[toolbar.DockedRow].Add(toolbar);
            }
            List<Control> rowControls = new List<Control>();
            foreach (List<UltraToolbar> row in rows.Values)
            {
                row.Sort((a, b) => a.DockedColumn.CompareTo(b.DockedColumn));
                List<ToolStrip> strips = new List<ToolStrip>();
                foreach (UltraToolbar toolbar in row)
                {
                    strips.Add(IsMenuBar(toolbar) ? BuildMenuBar(toolbar) : BuildToolBar(toolbar));
                }
                rowControls.Add(BuildRow(strips));
            }

            // Docked controls stack from the last added, so the rows go in bottom first.
            for (int i = rowControls.Count - 1; i >= 0; i--)
            {
                area.Controls.Add(rowControls[i]);
            }
            area.ResumeLayout(true);
        }

        private UltraToolbarsDockArea FindTopArea()
        {
            if (DockWithinContainer == null)
            {
                return null;
            }
            foreach (Control control in DockWithinContainer.Controls)
            {
                UltraToolbarsDockArea area = control as UltraToolbarsDockArea;
                if (area != null && area.ToolbarsManager == this && area.DockedPosition == DockedPosition.Top)
                {
                    return area;
                }
            }
            return null;
        }

        /// <summary>Removes and disposes the bars built before, keeping the hosted controls alive.</summary>
        private void ClearArea(UltraToolbarsDockArea area)
        {
            Control[] old = new Control[area.Controls.Count];
            area.Controls.CopyTo(old, 0);
            foreach (Control control in old)
            {
                List<ToolStrip> strips = new List<ToolStrip>();
                if (control is ToolStrip)
                {
                    strips.Add((ToolStrip)control);
                }
                foreach (Control child in control.Controls)
                {
                    if (child is ToolStrip)
                    {
                        strips.Add((ToolStrip)child);
                    }
                }
                foreach (ToolStrip strip in strips)
                {
                    foreach (ToolStripControlHost host in hosts.Values)
                    {
                        if (strip.Items.Contains(host))
                        {
                            strip.Items.Remove(host);
                        }
                    }
                }
                area.Controls.Remove(control);
                control.Dispose();
            }
        }

        /// <summary>A row of one bar is that bar docked at the top; a row of several holds them side by side.</summary>
        private static Control BuildRow(List<ToolStrip> strips)
        {
            if (strips.Count == 1)
            {
                strips[0].Dock = DockStyle.Top;
                return strips[0];
            }
            ToolbarRow row = new ToolbarRow();
            foreach (ToolStrip strip in strips)
            {
                strip.Dock = DockStyle.None;
                strip.Margin = Padding.Empty;
                row.Controls.Add(strip);
            }
            return row;
        }

        private static bool IsMenuBar(UltraToolbar toolbar)
        {
            if (toolbar.Tools.Count == 0)
            {
                return false;
            }
            foreach (ToolBase tool in toolbar.Tools)
            {
                if (!(tool is PopupMenuTool))
                {
                    return false;
                }
            }
            return true;
        }

        private ToolStrip BuildMenuBar(UltraToolbar toolbar)
        {
            MenuStrip strip = new MenuStrip();
            strip.Name = toolbar.Key;
            strip.Text = toolbar.Text;
            AddMenuItems(strip.Items, toolbar.Tools);
            return strip;
        }

        private ToolStrip BuildToolBar(UltraToolbar toolbar)
        {
            ToolStrip strip = new ToolStrip();
            strip.Name = toolbar.Key;
            strip.Text = toolbar.Text;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            foreach (ToolBase tool in toolbar.Tools)
            {
                ToolStripItem item = CreateBarItem(tool);
                if (item == null)
                {
                    continue;
                }
                if (tool.InstanceProps.IsFirstInGroup && strip.Items.Count > 0)
                {
                    strip.Items.Add(new ToolStripSeparator());
                }
                strip.Items.Add(item);
            }
            return strip;
        }

        private void AddMenuItems(ToolStripItemCollection items, ToolsCollection tools)
        {
            foreach (ToolBase tool in tools)
            {
                ToolStripItem item = CreateMenuItem(tool);
                if (item == null)
                {
                    continue;
                }
                if (tool.InstanceProps.IsFirstInGroup && items.Count > 0)
                {
                    items.Add(new ToolStripSeparator());
                }
                items.Add(item);
            }
        }

        /// <summary>A menu item for the tool, or null when its root tool is hidden.</summary>
        private ToolStripItem CreateMenuItem(ToolBase tool)
        {
            ToolBase root = RootOf(tool);
            if (!root.SharedProps.Visible)
            {
                return null;
            }
            ToolStripMenuItem item = new ToolStripMenuItem();
            Describe(item, root);
            Keys shortcut = (Keys)root.SharedProps.Shortcut;
            if (shortcut != Keys.None && ToolStripManager.IsValidShortcut(shortcut))
            {
                item.ShortcutKeys = shortcut;
            }
            PopupMenuTool popup = root as PopupMenuTool;
            if (popup != null)
            {
                AddMenuItems(item.DropDownItems, popup.Tools);
            }
            else
            {
                item.CheckOnClick = root is StateButtonTool;
                item.Click += delegate { OnToolClick(root); };
            }
            return item;
        }

        /// <summary>A tool bar item for the tool, or null when its root tool is hidden.</summary>
        private ToolStripItem CreateBarItem(ToolBase tool)
        {
            ToolBase root = RootOf(tool);
            if (!root.SharedProps.Visible)
            {
                return null;
            }
            ToolStripItem item;
            PopupMenuTool popup = root as PopupMenuTool;
            ControlContainerTool container = root as ControlContainerTool;
            if (container != null)
            {
                Control control = container.Control;
                if (control == null && tool is ControlContainerTool)
                {
                    control = ((ControlContainerTool)tool).Control;
                }
                if (control == null)
                {
                    return null;
                }
                // The caption is not given to the host: its Text is the hosted control's text.
                ToolStripControlHost host = HostFor(control);
                host.Name = root.Key;
                host.ToolTipText = root.SharedProps.Caption;
                return host;
            }
            else if (popup != null)
            {
                ToolStripDropDownItem dropDown;
                if (popup.DropDownArrowStyle == DropDownArrowStyle.Segmented)
                {
                    ToolStripSplitButton split = new ToolStripSplitButton();
                    split.ButtonClick += delegate { OnToolClick(popup); };
                    dropDown = split;
                }
                else
                {
                    dropDown = new ToolStripDropDownButton();
                }
                AddMenuItems(dropDown.DropDownItems, popup.Tools);
                item = dropDown;
            }
            else
            {
                ToolStripButton button = new ToolStripButton();
                button.CheckOnClick = root is StateButtonTool;
                button.Click += delegate { OnToolClick(root); };
                item = button;
            }
            Describe(item, root);
            item.ToolTipText = root.SharedProps.Caption;
            if (item.Image == null)
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            else if (root.SharedProps.DisplayStyle == ToolDisplayStyle.ImageOnlyOnToolbars)
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.Image;
            }
            else
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            return item;
        }

        /// <summary>The one host of a control, kept across rebuilds so the control is never disposed with an old bar.</summary>
        private ToolStripControlHost HostFor(Control control)
        {
            ToolStripControlHost host;
            if (!hosts.TryGetValue(control, out host))
            {
                host = new ToolStripControlHost(control);
                // Mono's host disposes its control even from the finalizer thread, which fails at
                // process exit; the host is still disposed, with its control, when its bar is.
                GC.SuppressFinalize(host);
                hosts[control] = host;
            }
            control.Visible = true;
            return host;
        }

        private void Describe(ToolStripItem item, ToolBase root)
        {
            item.Name = root.Key;
            item.Text = root.SharedProps.Caption ?? "";
            item.Image = ImageOf(root);
        }

        private ToolBase RootOf(ToolBase tool)
        {
            return Tools[tool.Key] ?? tool;
        }

        private Image ImageOf(ToolBase root)
        {
            Appearance appearance = root.SharedProps.AppearancesSmall.Appearance;
            if (appearance == null || appearance.Image == null)
            {
                return null;
            }
            if (appearance.Image is Image)
            {
                return (Image)appearance.Image;
            }
            if (appearance.Image is int && imageListSmall != null)
            {
                int index = (int)appearance.Image;
                if (index >= 0 && index < imageListSmall.Images.Count)
                {
                    return imageListSmall.Images[index];
                }
            }
            return null;
        }

        private void OnToolClick(ToolBase root)
        {
            ToolClickEventHandler handler = ToolClick;
            if (handler != null)
            {
                handler(this, new ToolClickEventArgs(root));
            }
        }
    }
}
