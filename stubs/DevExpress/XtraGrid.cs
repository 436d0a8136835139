// Stand-in for DevExpress XtraGrid (not the real library): a GridControl on DataGridView that really edits
// its DataTable, and a GridView that raises CellValueChanged for user edits and SetRowCellValue, rolls a
// row back with CancelUpdateCurrentRow, and sums columns into a footer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        Sum,
        None
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        private readonly Label footer;
        private GridView mainView;
        // The table is shown through a BindingSource whose list events are held while the view's handlers
        // run for a user's edit: Mono's DataGridView rebuilds its rows on a reset (DataTable.AcceptChanges)
        // in the middle of its own commit and then fails; the grid catches up once the edit is done.
        private readonly BindingSource binding = new BindingSource();

        public GridControl()
        {
            AutoGenerateColumns = true;
            // Mono's own new row adds a blank row whenever rows are added to the table, even from code:
            // rows are added by the view instead (Insert, or Down on the last row).
            AllowUserToAddRows = false;
            // Kept at the bottom by PlaceFooter rather than Dock (see there).
            footer = new Label
            {
                Height = 20,
                TextAlign = ContentAlignment.MiddleLeft,
                BackColor = SystemColors.Control,
                Visible = false
            };
            Controls.Add(footer);
            // A value that does not parse for its column stays in the editor instead of popping a dialog.
            DataError += (sender, e) =>
            {
                e.ThrowException = false;
                e.Cancel = true;
            };
        }

        public new object DataSource
        {
            get
            {
                return binding.DataSource;
            }
            set
            {
                binding.DataSource = value;
                base.DataSource = binding;
            }
        }

        internal void HoldListChanges()
        {
            binding.RaiseListChangedEvents = false;
        }

        internal void ReleaseListChanges()
        {
            binding.RaiseListChangedEvents = true;
            if (IsHandleCreated)
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    if (RowCount != binding.Count)
                    {
                        binding.ResetBindings(false);
                    }
                    Invalidate();
                }));
            }
        }

        public GridView MainView
        {
            get
            {
                return mainView;
            }
            set
            {
                if (mainView == value)
                {
                    return;
                }
                mainView?.Attach(null);
                mainView = value;
                mainView?.Attach(this);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (mainView != null && (e.KeyCode == Keys.Insert || (e.KeyCode == Keys.Down && CurrentCellAddress.Y == RowCount - 1)))
            {
                mainView.AddNewRow();
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        internal void SetFooterText(string text)
        {
            footer.Text = text;
            footer.Visible = text.Length > 0;
            footer.BringToFront();
            PlaceFooter();
        }

        // Mono's DataGridView does not dock its child controls, so the footer is placed by hand at the
        // bottom, above the horizontal scroll bar and left of the vertical one.
        private void PlaceFooter()
        {
            if (footer == null)
            {
                // Layout runs while the DataGridView is constructed, before the footer exists.
                return;
            }
            ScrollBar vertical = VerticalScrollBar;
            ScrollBar horizontal = HorizontalScrollBar;
            int width = ClientSize.Width - (vertical != null && vertical.Visible ? vertical.Width : 0);
            int bottom = ClientSize.Height - (horizontal != null && horizontal.Visible ? horizontal.Height : 0);
            footer.SetBounds(0, bottom - footer.Height, Math.Max(0, width), footer.Height);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            PlaceFooter();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PlaceFooter();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSummaryItem
    {
        private readonly GridColumn column;

        internal GridColumnSummaryItem(GridColumn column)
        {
            this.column = column;
        }

        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;

        // For Sum, the live sum of the column over the rows the view shows (DBNull counts as 0).
        public object SummaryValue
        {
            get
            {
                DataView view = column.View?.BoundView;
                if (SummaryType != SummaryItemType.Sum || view == null)
                {
                    return null;
                }
                decimal sum = 0;
                foreach (DataRowView row in view)
                {
                    sum += row[column.FieldName] is DBNull ? 0 : Convert.ToDecimal(row[column.FieldName], CultureInfo.CurrentCulture);
                }
                return sum;
            }
        }

        internal string FooterText()
        {
            return column.FieldName + ": " + string.Format(CultureInfo.CurrentCulture, "{0:N2}", SummaryValue);
        }
    }

    public class GridColumn
    {
        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem(this);
        }

        public string FieldName { get; set; }
        public GridColumnSummaryItem SummaryItem { get; }

        internal GridView View { get; set; }
    }

    // One GridColumn per table column, made on first use and kept (so its summary settings stay).
    public class GridColumnCollection
    {
        private readonly GridView view;
        private readonly Dictionary<string, GridColumn> columns = new Dictionary<string, GridColumn>(StringComparer.OrdinalIgnoreCase);

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        // Null for a field the bound table does not have; before any table is bound, any name is accepted.
        public GridColumn this[string fieldName]
        {
            get
            {
                DataTable table = view.BoundView?.Table;
                if (table != null)
                {
                    if (!table.Columns.Contains(fieldName))
                    {
                        return null;
                    }
                    fieldName = table.Columns[fieldName].ColumnName;
                }
                GridColumn column;
                if (!columns.TryGetValue(fieldName, out column))
                {
                    column = new GridColumn { FieldName = fieldName, View = view };
                    columns.Add(fieldName, column);
                }
                return column;
            }
        }

        // The columns made so far that the table has, in the table's column order.
        internal IEnumerable<GridColumn> Existing(DataTable table)
        {
            foreach (DataColumn dataColumn in table.Columns)
            {
                GridColumn column;
                if (columns.TryGetValue(dataColumn.ColumnName, out column))
                {
                    yield return column;
                }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    // Row handles are indexes into the bound DataView (the list the DataGridView shows).
    public class GridView : Component, ISupportInitialize
    {
        private GridControl grid;

        // The change under way: how deeply nested, which row, and the row's values before the outermost change.
        private int changeDepth;
        private DataRow changeRow;
        private object[] snapshot;

        // The user's cell edit under way (between CellBeginEdit and CellEndEdit), or -1.
        private int editRow = -1;
        private int editColumn = -1;
        private BaseEdit activeEditor;
        private object editCellValue;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public event CellValueChangedEventHandler CellValueChanged;

        public GridColumnCollection Columns { get; }

        public BaseEdit ActiveEditor
        {
            get { return editRow >= 0 ? activeEditor : null; }
        }

        public int FocusedRowHandle
        {
            get
            {
                return grid == null ? -1 : grid.CurrentCellAddress.Y;
            }
            set
            {
                if (grid == null)
                {
                    return;
                }
                if (value < 0)
                {
                    grid.CurrentCell = null;
                    return;
                }
                if (value >= grid.Rows.Count)
                {
                    return;
                }
                int column = grid.CurrentCellAddress.X;
                if (column < 0 || !grid.Columns[column].Visible)
                {
                    DataGridViewColumn first = grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                    column = first == null ? -1 : first.Index;
                }
                if (column >= 0)
                {
                    grid.CurrentCell = grid[column, value];
                }
            }
        }

        internal DataView BoundView
        {
            get
            {
                if (grid == null)
                {
                    return null;
                }
                object source = grid.DataSource;
                return source as DataView ?? (source as DataTable)?.DefaultView;
            }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRowView rowView = GetRowView(rowHandle);
            if (rowView == null || !rowView.Row.Table.Columns.Contains(fieldName))
            {
                return null;
            }
            return rowView[fieldName];
        }

        // Writes the value, then raises CellValueChanged as a user edit does (a handler may re-enter) when
        // the value changed.
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRowView rowView = GetRowView(rowHandle);
            if (rowView == null || !rowView.Row.Table.Columns.Contains(fieldName))
            {
                return;
            }
            DataRow row = rowView.Row;
            BeginChange(row, row.ItemArray);
            try
            {
                object old = row[fieldName];
                row[fieldName] = value ?? DBNull.Value;
                if (rowHandle < grid.Rows.Count)
                {
                    grid.InvalidateRow(rowHandle);
                }
                SyncEditor();
                if (!Equals(old, row[fieldName]))
                {
                    RaiseCellValueChanged(rowHandle, fieldName, rowView[fieldName]);
                }
            }
            finally
            {
                EndChange();
            }
        }

        // Adds a row to the bound table (its TableNewRow handlers fill it) and focuses it.
        public void AddNewRow()
        {
            DataView view = BoundView;
            if (view == null)
            {
                return;
            }
            view.AddNew().EndEdit();
            FocusedRowHandle = view.Count - 1;
        }

        // Puts the row being changed back to what it held before the outermost change began.
        public void CancelUpdateCurrentRow()
        {
            if (changeDepth == 0 || changeRow == null)
            {
                return;
            }
            RestoreRow(changeRow, snapshot);
            SyncEditor();
            grid?.Invalidate();
        }

        public void UpdateSummary()
        {
            DataView view = BoundView;
            if (grid == null)
            {
                return;
            }
            string text = view == null ? string.Empty : string.Join("   ", Columns.Existing(view.Table)
                .Where(c => c.SummaryItem.SummaryType == SummaryItemType.Sum)
                .Select(c => c.SummaryItem.FooterText()));
            grid.SetFooterText(text);
        }

        internal void Attach(GridControl newGrid)
        {
            if (grid != null)
            {
                grid.CellBeginEdit -= OnGridCellBeginEdit;
                grid.CellEndEdit -= OnGridCellEndEdit;
                grid.CellValueChanged -= OnGridCellValueChanged;
            }
            grid = newGrid;
            editRow = -1;
            editColumn = -1;
            if (grid != null)
            {
                grid.CellBeginEdit += OnGridCellBeginEdit;
                grid.CellEndEdit += OnGridCellEndEdit;
                grid.CellValueChanged += OnGridCellValueChanged;
            }
        }

        private DataRowView GetRowView(int rowHandle)
        {
            DataView view = BoundView;
            return view != null && rowHandle >= 0 && rowHandle < view.Count ? view[rowHandle] : null;
        }

        private string FieldOf(int columnIndex)
        {
            if (columnIndex < 0 || columnIndex >= grid.Columns.Count)
            {
                return null;
            }
            string field = grid.Columns[columnIndex].DataPropertyName;
            return string.IsNullOrEmpty(field) ? null : field;
        }

        private void OnGridCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            editRow = e.RowIndex;
            editColumn = e.ColumnIndex;
            string field = FieldOf(e.ColumnIndex);
            if (activeEditor == null)
            {
                activeEditor = new BaseEdit();
            }
            activeEditor.OldEditValue = field == null ? null : GetRowCellValue(e.RowIndex, field);
            editCellValue = activeEditor.OldEditValue ?? DBNull.Value;
        }

        private void OnGridCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            editRow = -1;
            editColumn = -1;

        }

        // A committed user edit of the open cell; changes made while a change is under way are not user edits.
        // Mono's DataGridView pushes the cell value on every EndEdit, even when nothing was typed, and again
        // after a CommitEdit: a push that leaves the value as it was raises nothing.
        private void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (editRow < 0 || e.RowIndex != editRow || e.ColumnIndex != editColumn || changeDepth > 0)
            {
                return;
            }
            string field = FieldOf(e.ColumnIndex);
            DataRowView rowView = GetRowView(e.RowIndex);
            if (field == null || rowView == null || !rowView.Row.Table.Columns.Contains(field))
            {
                return;
            }
            object value = rowView[field];
            if (Equals(value, editCellValue))
            {
                return;
            }
            object[] before = rowView.Row.ItemArray;
            before[rowView.Row.Table.Columns[field].Ordinal] = editCellValue;
            BeginChange(rowView.Row, before);
            grid.HoldListChanges();
            try
            {
                RaiseCellValueChanged(e.RowIndex, field, value);
            }
            finally
            {
                grid.ReleaseListChanges();
                EndChange();
                // What the cell holds now (handlers may have cancelled), to compare the next push against.
                editCellValue = GetRowCellValue(e.RowIndex, field) ?? DBNull.Value;
            }
        }

        // While the user's cell edit is open, Mono's DataGridView commits the editor's text again whenever
        // the table is reset (DataTable.AcceptChanges): the editor shows what the view wrote into that cell.
        private void SyncEditor()
        {
            string field = editRow >= 0 ? FieldOf(editColumn) : null;
            if (field != null && grid.EditingControl != null)
            {
                grid.EditingControl.Text = Convert.ToString(GetRowCellValue(editRow, field), CultureInfo.CurrentCulture);
            }
        }

        private void BeginChange(DataRow row, object[] before)
        {
            changeDepth++;
            if (changeDepth == 1)
            {
                changeRow = row;
                snapshot = before;
            }
        }

        private void EndChange()
        {
            changeDepth--;
            if (changeDepth == 0)
            {
                changeRow = null;
                snapshot = null;
            }
        }

        private void RaiseCellValueChanged(int rowHandle, string fieldName, object value)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], value));
        }

        // Sets back only the values that differ; computed and read-only columns are left alone.
        private static void RestoreRow(DataRow row, object[] values)
        {
            if (row.RowState == DataRowState.Deleted)
            {
                return;
            }
            bool ownEdit = !row.HasVersion(DataRowVersion.Proposed);
            if (ownEdit)
            {
                row.BeginEdit();
            }
            DataColumnCollection columns = row.Table.Columns;
            for (int i = 0; i < columns.Count && i < values.Length; i++)
            {
                if (columns[i].Expression.Length > 0 || columns[i].ReadOnly || Equals(row[i], values[i]))
                {
                    continue;
                }
                row[i] = values[i];
            }
            if (ownEdit)
            {
                row.EndEdit();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
