// Stand-in for the SfDataGrid enums, CurrentCellEndEdit event types, grid style settings and
// SelectionHelper from Syncfusion's Windows Forms data grid, written for this project and built
// on Windows Forms (they serve the DataGridView-based SfDataGrid in SfDataGrid.cs).
using System.Drawing;

namespace Syncfusion.WinForms.DataGrid.Enums
{
    public enum AutoSizeColumnsMode
    {
        None,
        AllCells,
        AllCellsWithLastColumnFill,
        Fill,
    }

    /// <summary>Kept as a plain value: the stand-in grid always behaves like SmartReset
    /// (columns are regenerated only when the item type changes).</summary>
    public enum AutoGenerateColumnsMode
    {
        SmartReset,
    }
}

namespace Syncfusion.WinForms.DataGrid.Events
{
    public delegate void CurrentCellEndEditEventHandler(object sender, CurrentCellEndEditEventArgs e);

    public class CurrentCellEndEditEventArgs : System.EventArgs
    {
        internal CurrentCellEndEditEventArgs(DataRowBase dataRow) => DataRow = dataRow;

        public DataRowBase DataRow { get; }
    }

    public class DataRowBase
    {
        internal DataRowBase(object rowData) => RowData = rowData;

        /// <summary>The edited item (an element of the grid's DataSource).</summary>
        public object RowData { get; }
    }
}

namespace Syncfusion.WinForms.DataGrid.Interactivity
{
    public static class SelectionHelper
    {
        /// <summary>The data object shown at a grid row index (header = row 0), or null.</summary>
        public static object? GetRecordAtRowIndex(this SfDataGrid grid, int rowIndex)
        {
            int i = rowIndex - 1;
            return i >= 0 && i < grid.TableControl.Rows.Count ? grid.TableControl.Rows[i].Tag : null;
        }
    }
}

namespace Syncfusion.WinForms.DataGrid.Styles
{
    // Designer look-and-feel values, kept with no effect.
    public class DataGridStyle
    {
        public Color BorderColor { get; set; }
        public CheckBoxStyle CheckBoxStyle { get; } = new CheckBoxStyle();
        public HyperlinkStyle HyperlinkStyle { get; } = new HyperlinkStyle();
    }

    public class CheckBoxStyle
    {
        public Color CheckedBackColor { get; set; }
        public Color CheckedBorderColor { get; set; }
        public Color IndeterminateBorderColor { get; set; }
    }

    public class HyperlinkStyle
    {
        public Color DefaultLinkColor { get; set; }
    }
}
