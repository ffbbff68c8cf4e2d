// Stand-in for the third-party grid's layout types: the band and column settings the designer
// code writes, read back by EpiUltraGrid (over a Windows Forms DataGridView) to lay out its columns,
// plus the grid's insert/delete events.
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { SortSingle, SortMulti }
    public enum ViewStyle { SingleBand }
    public enum ViewStyleBand { OutlookGroupBy, Horizontal }
    public enum UpdateMode { OnUpdate }
    public enum UltraGridAction { EnterEditMode }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridHeader
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new UltraGridHeader();
        }

        public string Key { get; private set; }
        public UltraGridHeader Header { get; private set; }
        public bool Hidden { get; set; }
        public int Width { get; set; }
        /// <summary>The combo whose list is offered when a cell of this column is edited.</summary>
        public object ValueList { get; set; }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns)
        {
            foreach (object column in columns)
                Add((UltraGridColumn)column);
        }

        public UltraGridColumn this[string key]
        {
            get { return Find(c => c.Key == key); }
        }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The parentIndex argument is ignored in this stub, so no band is linked to a parent band,
        /// unlike the library, where it names the band's parent.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection();
            Override = new UltraGridOverride();
        }

        public string Key { get; private set; }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; private set; }
        public ColumnsCollection Columns { get; private set; }
    }

    public class UltraGridLayout
    {
        public UltraGridLayout()
        {
            BandsSerializer = new List<UltraGridBand>();
            Override = new UltraGridOverride();
        }

        /// <summary>The bands as the designer adds them; Bands reads the same list.</summary>
        public List<UltraGridBand> BandsSerializer { get; private set; }
        public IList<UltraGridBand> Bands { get { return BandsSerializer; } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; private set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }
    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A row of an EpiUltraGrid, by index.</summary>
    public class UltraGridRow
    {
        private readonly System.Windows.Forms.DataGridView grid;
        private readonly int index;

        public UltraGridRow(System.Windows.Forms.DataGridView grid, int index)
        {
            this.grid = grid;
            this.index = index;
        }

        public CellsCollection Cells
        {
            get { return new CellsCollection(grid, index); }
        }
    }

    public class CellsCollection
    {
        private readonly System.Windows.Forms.DataGridView grid;
        private readonly int row;

        internal CellsCollection(System.Windows.Forms.DataGridView grid, int row)
        {
            this.grid = grid;
            this.row = row;
        }

        public UltraGridCell this[string key]
        {
            get { return new UltraGridCell(grid.Rows[row].Cells[key]); }
        }
    }

    public class UltraGridCell
    {
        private readonly System.Windows.Forms.DataGridViewCell cell;

        internal UltraGridCell(System.Windows.Forms.DataGridViewCell cell)
        {
            this.cell = cell;
        }

        /// <summary>Makes this cell the grid's current cell.</summary>
        public bool Activate()
        {
            cell.DataGridView.CurrentCell = cell;
            return true;
        }
    }
}
