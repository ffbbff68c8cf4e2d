// Stand-in for the third-party status bar: a StatusStrip docked at the bottom with one label per
// panel; Date and Time panels show the current date and time.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode
    {
        Automatic,
        Spring
    }

    public enum PanelStyle
    {
        Date,
        Time
    }

    public class UltraStatusPanel
    {
        private string key;
        private PanelSizingMode sizingMode;

        public UltraStatusPanel()
        {
            Label = new ToolStripStatusLabel();
            Label.BorderSides = ToolStripStatusLabelBorderSides.All;
            Label.BorderStyle = Border3DStyle.SunkenOuter;
            Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }

        public string Key
        {
            get { return key; }
            set
            {
                key = value;
                Label.Name = value;
            }
        }

        /// <summary>Spring makes the panel take the bar's free width.</summary>
        public PanelSizingMode SizingMode
        {
            get { return sizingMode; }
            set
            {
                sizingMode = value;
                Label.Spring = value == PanelSizingMode.Spring;
            }
        }

        /// <summary>Date or Time makes the panel show the current date or time; null shows Text.</summary>
        public PanelStyle? Style { get; set; }

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }

        /// <summary>The label that shows this panel in the bar.</summary>
        internal ToolStripStatusLabel Label { get; private set; }

        internal void ShowClock(DateTime now)
        {
            if (Style == PanelStyle.Date)
            {
                Text = now.ToShortDateString();
            }
            else if (Style == PanelStyle.Time)
            {
                Text = now.ToShortTimeString();
            }
        }
    }

    /// <summary>The bar's Panels: added in order, found by key.</summary>
    public class UltraStatusPanelsCollection
    {
        private readonly List<UltraStatusPanel> panels = new List<UltraStatusPanel>();
        private readonly UltraStatusBar bar;

        internal UltraStatusPanelsCollection(UltraStatusBar bar)
        {
            this.bar = bar;
        }

        /// <summary>The panel with this key, or null.</summary>
        public UltraStatusPanel this[string key]
        {
            get { return panels.Find(p => p.Key == key); }
        }

        public void AddRange(UltraStatusPanel[] newPanels)
        {
            foreach (UltraStatusPanel panel in newPanels)
            {
                panels.Add(panel);
                bar.AddPanel(panel);
            }
        }

        internal IEnumerable<UltraStatusPanel> All
        {
            get { return panels; }
        }
    }

    public class UltraStatusBar : StatusStrip
    {
        private readonly Timer clock = new Timer();

        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
            clock.Interval = 1000;
            clock.Tick += new EventHandler(clock_Tick);
        }

        public UltraStatusPanelsCollection Panels { get; private set; }

        internal void AddPanel(UltraStatusPanel panel)
        {
            Items.Add(panel.Label);
            panel.ShowClock(DateTime.Now);
            clock.Enabled = true;
        }

        private void clock_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            foreach (UltraStatusPanel panel in Panels.All)
            {
                panel.ShowClock(now);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                clock.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
