// Stand-in for Syncfusion's SfDataGrid control (and its TableControl, columns, current cell and
// index helpers), written for this project and built on the Windows Forms DataGridView.
// Only what PelreRix's forms use is here. The grid runs unbound: rows are filled from the
// bound list's items, so edits are written back to the items by this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;

namespace Syncfusion.WinForms.DataGrid
{
    /// <summary>
    /// Grid bound to a list of objects: one column per public property of the item type, in
    /// declaration order, headed by [Display(Name)] when present. Row index 0 is the header, so
    /// record i is row i + 1.
    /// </summary>
    public class SfDataGrid : UserControl, ISupportInitialize
    {
        object? dataSource;
        IList items = new List<object>();
        Type? itemType;
        bool allowEditing = true;
        AutoSizeColumnsMode autoSizeColumnsMode;

        public SfDataGrid()
        {
            TableControl = new TableControl { Dock = DockStyle.Fill };
            Controls.Add(TableControl);
            Columns = new GridColumnCollection();
            CurrentCell = new DataGridCurrentCell(TableControl);
            View = new DataGridRecordsView(this);
            TableControl.CellEndEdit += OnCellEndEdit;
            TableControl.DataError += (s, e) => e.ThrowException = false;
            TableControl.Resize += (s, e) => FitColumns();
        }

        /// <summary>The DataGridView that shows the rows, takes focus and raises KeyDown.</summary>
        public TableControl TableControl { get; }
        public GridColumnCollection Columns { get; }
        public DataGridCurrentCell CurrentCell { get; }
        public DataGridRecordsView View { get; }
        public DataGridStyle Style { get; } = new DataGridStyle();

        // Look-and-feel settings kept as plain values.
        public bool AllowFiltering { get; set; }
        public AutoGenerateColumnsMode AutoGenerateColumnsMode { get; set; }

        public AutoSizeColumnsMode AutoSizeColumnsMode
        {
            get => autoSizeColumnsMode;
            set { autoSizeColumnsMode = value; ApplyAutoSize(); }
        }

        public bool AllowEditing
        {
            get => allowEditing;
            set { allowEditing = value; foreach (var c in Columns) c.ApplyReadOnly(); }
        }

        /// <summary>Raised after a cell edit has been committed and written to the item.</summary>
        public event CurrentCellEndEditEventHandler? CurrentCellEndEdit;

        /// <summary>
        /// A list (List&lt;T&gt;, ObservableCollection&lt;T&gt;...). Columns are regenerated when the item
        /// type changes; rebinding to the same item type keeps the column settings.
        /// </summary>
        public object? DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is INotifyCollectionChanged old) old.CollectionChanged -= OnCollectionChanged;
                dataSource = value;
                items = value as IList
                    ?? (value as IEnumerable)?.Cast<object>().ToList()
                    ?? (IList)new List<object>();
                if (value is INotifyCollectionChanged ncc) ncc.CollectionChanged += OnCollectionChanged;
                var type = ItemTypeOf(value);
                if (type != itemType || Columns.Count == 0)
                {
                    itemType = type;
                    GenerateColumns();
                }
                ReloadRows();
            }
        }

        public object? CurrentItem
        {
            get => TableControl.CurrentRow?.Tag;
            set => MakeCurrent(value);
        }

        public object? SelectedItem
        {
            get => SelectedItems.FirstOrDefault();
            set
            {
                int row = MakeCurrent(value);
                if (row < 0) return;
                TableControl.ClearSelection();
                TableControl.Rows[row].Selected = true;
            }
        }

        /// <summary>The data objects of the selected rows, top to bottom.</summary>
        public List<object> SelectedItems =>
            TableControl.SelectedCells.Cast<DataGridViewCell>()
                .Select(c => c.RowIndex).Distinct().OrderBy(i => i)
                .Select(i => TableControl.Rows[i].Tag!).Where(o => o != null).ToList();

        public void BeginInit() { }
        public void EndInit() { }

        internal IList Items => items;

        static Type? ItemTypeOf(object? source)
        {
            if (source == null) return null;
            var enumerable = source.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            var type = enumerable?.GetGenericArguments()[0];
            if (type != null && type != typeof(object)) return type;
            return (source as IEnumerable)?.Cast<object>().FirstOrDefault()?.GetType();
        }

        void GenerateColumns()
        {
            TableControl.Rows.Clear();
            TableControl.Columns.Clear();
            Columns.Clear();
            if (itemType == null) return;
            var props = itemType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .OrderBy(p => p.MetadataToken);
            foreach (var p in props)
            {
                var col = new DataGridViewTextBoxColumn
                {
                    Name = p.Name,
                    HeaderText = p.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? p.Name,
                    ValueType = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    CellTemplate = new GridCell(),
                    Tag = p.PropertyType,
                };
                TableControl.Columns.Add(col);
                var gridColumn = new GridColumn(this, col, p);
                gridColumn.ApplyReadOnly();
                Columns.Add(gridColumn);
            }
            ApplyAutoSize();
        }

        object?[] ValuesOf(object item) => Columns.Select(c => c.Property.GetValue(item)).ToArray();

        void InsertRow(int index, object item)
        {
            if (index >= TableControl.Rows.Count) index = TableControl.Rows.Add(ValuesOf(item));
            else TableControl.Rows.Insert(index, ValuesOf(item));
            TableControl.Rows[index].Tag = item;
        }

        void ReloadRows()
        {
            var cell = TableControl.CurrentCell;
            int row = cell?.RowIndex ?? -1, col = cell?.ColumnIndex ?? -1;
            TableControl.Rows.Clear();
            if (Columns.Count > 0)
                foreach (var item in items) InsertRow(TableControl.Rows.Count, item);
            if (row >= 0 && TableControl.Rows.Count > 0)
                TableControl.SetCurrent(Math.Min(row, TableControl.Rows.Count - 1), col);
            FitColumns();
        }

        void OnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            if (Columns.Count == 0 && items.Count > 0)
            {
                DataSource = dataSource; // item type only known now that there are items
                return;
            }
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems != null && e.NewStartingIndex >= 0)
            {
                for (int i = 0; i < e.NewItems.Count; i++) InsertRow(e.NewStartingIndex + i, e.NewItems[i]!);
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove && e.OldItems != null && e.OldStartingIndex >= 0)
            {
                for (int i = 0; i < e.OldItems.Count; i++) TableControl.Rows.RemoveAt(e.OldStartingIndex);
            }
            else ReloadRows();
            FitColumns();
        }

        /// <summary>Shows the items' current property values (after a handler changed them).</summary>
        void RefreshValues()
        {
            foreach (DataGridViewRow row in TableControl.Rows)
            {
                if (row.Tag == null) continue;
                for (int c = 0; c < Columns.Count; c++)
                {
                    var value = Columns[c].Property.GetValue(row.Tag);
                    if (!Equals(row.Cells[c].Value, value)) row.Cells[c].Value = value;
                }
            }
        }

        void OnCellEndEdit(object? sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= TableControl.Rows.Count) return;
            var item = TableControl.Rows[e.RowIndex].Tag;
            if (item == null) return;
            var column = Columns[e.ColumnIndex];
            if (!TableControl.Columns[e.ColumnIndex].ReadOnly
                && TryConvert(TableControl.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, column.Property.PropertyType, out var value))
                column.Property.SetValue(item, value);
            CurrentCellEndEdit?.Invoke(this, new CurrentCellEndEditEventArgs(new DataRowBase(item)));
            RefreshValues();
            FitColumns();
        }

        /// <summary>Converts a cell value or typed text to a property type (string, numbers, DateTime, nullables).</summary>
        internal static bool TryConvert(object? input, Type target, out object? result)
        {
            var type = Nullable.GetUnderlyingType(target) ?? target;
            bool nullable = !target.IsValueType || type != target;
            result = null;
            if (input != null && type.IsInstanceOfType(input)) { result = input; return true; }
            string text = Convert.ToString(input, CultureInfo.CurrentCulture)?.Trim() ?? "";
            if (type == typeof(string)) { result = text; return true; }
            if (text.Length == 0) return nullable;
            try
            {
                if (type == typeof(DateTime))
                {
                    if (!DateTime.TryParse(text, out var date)) return false;
                    result = date;
                }
                else if (type.IsPrimitive || type == typeof(decimal))
                {
                    var sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    if (!Syncfusion.Windows.Forms.Tools.NumberText.TryParse(text, sep, out var number)) return false;
                    result = Convert.ChangeType(number, type, CultureInfo.InvariantCulture);
                }
                else result = TypeDescriptor.GetConverter(type).ConvertFromString(text);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is NotSupportedException)
            {
                return false;
            }
        }

        /// <summary>Makes the item's row current; returns its index or -1.</summary>
        int MakeCurrent(object? item)
        {
            if (item == null) return -1;
            var row = TableControl.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ReferenceEquals(r.Tag, item));
            if (row == null) return -1;
            if (TableControl.CurrentCell?.RowIndex != row.Index)
                TableControl.SetCurrent(row.Index, TableControl.CurrentCell?.ColumnIndex ?? -1);
            return row.Index;
        }

        /// <summary>
        /// Fill maps to DataGridView's Fill; the AllCells modes size columns to the displayed
        /// cells each time rows change, and AllCellsWithLastColumnFill widens the last visible
        /// column to the grid's right edge.
        /// </summary>
        internal void ApplyAutoSize()
        {
            TableControl.AutoSizeColumnsMode = autoSizeColumnsMode == AutoSizeColumnsMode.Fill
                ? DataGridViewAutoSizeColumnsMode.Fill
                : DataGridViewAutoSizeColumnsMode.None;
            FitColumns();
        }

        void FitColumns()
        {
            if (autoSizeColumnsMode != AutoSizeColumnsMode.AllCells && autoSizeColumnsMode != AutoSizeColumnsMode.AllCellsWithLastColumnFill)
                return;
            var visible = TableControl.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            foreach (var c in visible)
                TableControl.AutoResizeColumn(c.Index, DataGridViewAutoSizeColumnMode.DisplayedCells);
            if (autoSizeColumnsMode == AutoSizeColumnsMode.AllCellsWithLastColumnFill && visible.Count > 0)
            {
                int used = visible.Take(visible.Count - 1).Sum(c => c.Width);
                bool scrollBar = TableControl.Rows.GetRowsHeight(DataGridViewElementStates.Visible) + TableControl.ColumnHeadersHeight > TableControl.ClientSize.Height;
                int room = TableControl.ClientSize.Width - used - (scrollBar ? SystemInformation.VerticalScrollBarWidth : 0) - 2;
                if (room > visible.Last().Width) visible.Last().Width = room;
            }
        }
    }

    /// <summary>Text cell that turns typed text ("Rp12.000", "3,5", "2024-01-31") into the column's property type.</summary>
    class GridCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter) =>
            OwningColumn?.Tag is Type type && SfDataGrid.TryConvert(formattedValue, type, out var value)
                ? value!
                : Value; // text that does not convert keeps the old value
    }

    /// <summary>
    /// The DataGridView inside SfDataGrid. Enter (outside cell editing) is raised as KeyDown
    /// first; when a handler sets Handled the grid does nothing more with it.
    /// </summary>
    public class TableControl : DataGridView
    {
        bool inEnter;

        internal TableControl()
        {
            ScrollRows = new RowScroller(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = true;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            BackgroundColor = System.Drawing.SystemColors.Window;
        }

        public RowScroller ScrollRows { get; }

        /// <summary>Moves the current cell (and so the view) to a row, keeping the column if visible.</summary>
        internal void SetCurrent(int row, int col)
        {
            if (row < 0 || row >= Rows.Count) return;
            if (col < 0 || col >= Columns.Count || !Columns[col].Visible)
                col = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? -1;
            if (col < 0) return;
            try { CurrentCell = Rows[row].Cells[col]; }
            catch (InvalidOperationException) { } // not allowed while the grid is mid-edit
        }

        public void UpdateScrollBars()
        {
            PerformLayout();
            Invalidate();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode && !inEnter)
            {
                var e = new KeyEventArgs(keyData);
                inEnter = true;
                try { OnKeyDown(e); } // raises KeyDown, then the grid's own Enter handling unless handled
                finally { inEnter = false; }
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !IsCurrentCellInEditMode && !inEnter)
            {
                // Enter that arrives here directly goes through the same path as ProcessDialogKey.
                e.Handled = ProcessDialogKey(e.KeyData);
                return;
            }
            base.OnKeyDown(e);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.Handled) return true;
            return base.ProcessDataGridViewKey(e);
        }
    }

    /// <summary>Row scrolling of the TableControl (row index 0 = header).</summary>
    public class RowScroller
    {
        readonly TableControl table;
        internal RowScroller(TableControl table) => this.table = table;

        /// <summary>
        /// Brings a row (header = 0) into view by making it the current row; Mono's DataGridView
        /// only scrolls when the current cell moves.
        /// </summary>
        public void ScrollInView(int rowIndex) =>
            table.SetCurrent(rowIndex - 1, table.CurrentCell?.ColumnIndex ?? -1);
    }

    public class DataGridCurrentCell
    {
        readonly TableControl table;
        internal DataGridCurrentCell(TableControl table) => this.table = table;

        /// <summary>Row index of the current cell (header = 0), or -1 when there is none.</summary>
        public int RowIndex => table.CurrentCell == null ? -1 : table.CurrentCell.RowIndex + 1;
    }

    public class DataGridRecordsView
    {
        readonly SfDataGrid grid;
        internal DataGridRecordsView(SfDataGrid grid) => this.grid = grid;

        /// <summary>The bound items, in list order.</summary>
        public IReadOnlyList<object> Records => grid.Items.Cast<object>().ToList();
    }

    public class GridColumn
    {
        readonly SfDataGrid grid;
        readonly DataGridViewColumn column;
        bool allowEditing = true;

        internal GridColumn(SfDataGrid grid, DataGridViewColumn column, PropertyInfo property)
        {
            this.grid = grid;
            this.column = column;
            Property = property;
        }

        internal PropertyInfo Property { get; }

        public string MappingName => Property.Name;

        public bool Visible
        {
            get => column.Visible;
            set { column.Visible = value; grid.ApplyAutoSize(); }
        }

        /// <summary>.NET format string for the cells, e.g. "N0" or "C0".</summary>
        public string Format
        {
            get => column.DefaultCellStyle.Format;
            set => column.DefaultCellStyle.Format = value;
        }

        public bool AllowEditing
        {
            get => allowEditing;
            set { allowEditing = value; ApplyReadOnly(); }
        }

        internal void ApplyReadOnly() =>
            column.ReadOnly = !allowEditing || !grid.AllowEditing || !Property.CanWrite;
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>();

        public GridColumn this[int index] => list[index];

        public GridColumn? this[string mappingName] => list.FirstOrDefault(c => c.MappingName == mappingName);

        internal int Count => list.Count;

        internal void Add(GridColumn column) => list.Add(column);
        internal void Clear() => list.Clear();

        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public static class DataGridIndexResolver
    {
        /// <summary>Record index (0-based in View.Records) to grid row index (header = row 0).</summary>
        public static int ResolveToRowIndex(TableControl tableControl, int recordIndex) => recordIndex + 1;
    }
}
