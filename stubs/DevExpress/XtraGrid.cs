// Stand-in for DevExpress.XtraGrid: a GridControl shows its GridView's rows in a DataGridView in
// virtual mode; the GridView keeps the rows (a sorted DataView), the focus and the new-item row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue, NewItemRowHandle = int.MinValue + 1;
        object dataSource;
        GridView view;

        /// <summary>
        /// The grid has its own BindingContext: Mono's DataGridView rebinds when one is first made,
        /// which commits an open editor and moves the current cell, and a combo cell's first
        /// drop-down asked for it.
        /// </summary>
        internal readonly EnterGrid Grid = new EnterGrid
        {
            Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToOrderColumns = true, RowHeadersWidth = 24, BindingContext = new BindingContext()
        };

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.HandleCreated += (s, e) => view?.RefreshUi();
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; view?.Bind(); }
        }

        public BaseView MainView
        {
            get => view;
            set { view = (GridView)value; view.GridControl = this; }
        }

        public object MenuManager { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public void BeginInit() { }
        public void EndInit() => view?.Bind();
    }

    public class GridFormatRule
    {
        public string Name { get; set; }
        public bool ApplyToRow { get; set; }
        public FormatConditionRuleExpression Rule { get; set; }
    }

    class PrintPreviewForm : Form { }

    /// <summary>
    /// A DataGridView that lets its view take the Enter key first, in a cell or in its editor, and
    /// hands it the characters typed on a cell that has no editor open.
    /// </summary>
    class EnterGrid : DataGridView
    {
        internal Func<bool> EnterKey;
        internal Action<char> KeyChar;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            KeyChar?.Invoke(e.KeyChar);
            base.OnKeyPress(e);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e) =>
            e.KeyData == Keys.Enter && EnterKey != null && EnterKey() || base.ProcessDataGridViewKey(e);
    }

    /// <summary>A search box over the lookup's rows; a double click or Enter picks one.</summary>
    class LookupPopup : Form
    {
        readonly TextBox search = new TextBox { Dock = DockStyle.Top };

        public LookupPopup(GridView owner, int rowHandle, GridColumn column, RepositoryItemSearchLookUpEdit lookup)
        {
            Text = column.Caption ?? column.FieldName;
            StartPosition = FormStartPosition.Manual;
            Location = Cursor.Position;
            Size = new Size(520, 320);
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = lookup.PopupView, DataSource = lookup.DataSource };
            lookup.PopupView.Filter("");
            grid.Grid.ReadOnly = true;
            Controls.Add(grid);
            Controls.Add(search);
            ActiveControl = search;
            void Pick()
            {
                var row = lookup.PopupView.GetFocusedDataRow();
                if (row == null) return;
                owner.SetRowCellValue(rowHandle, column, row[lookup.ValueMember]);
                // The sender is a new SearchLookUpEdit made just for this event, not a control on
                // the grid, whereas DevExpress passes the cell's active editor.
                lookup.OnEditValueChanged(new SearchLookUpEdit(lookup, row[lookup.ValueMember]));
                Close();
            }
            search.TextChanged += (s, e) => lookup.PopupView.Filter(search.Text);
            search.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pick(); else if (e.KeyCode == Keys.Escape) Close(); };
            grid.Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Pick(); };
        }

        /// <summary>A character typed on the cell, the one that opened the popup among them, goes on the search.</summary>
        internal void Type(char key)
        {
            if (!char.IsControl(key)) search.AppendText(key.ToString());
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public Type UnboundDataType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowOnlyInEditor }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn)
        {
            PrevFocusedColumn = prevFocusedColumn;
            FocusedColumn = focusedColumn;
        }

        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class GridOptionsMenu
    {
        public bool ShowConditionalFormattingItem { get; set; }
    }

    public class GridOptionsSelection
    {
        public DefaultBoolean EnableAppearanceHotTrackedRow { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        /// <summary>
        /// Nothing in this stub reads ColumnAutoWidth, ShowAutoFilterRow or ShowFooter, so columns
        /// are never stretched to the grid's width and no filter row or footer appears, as they
        /// would in DevExpress.
        /// </summary>
        public bool ColumnAutoWidth { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }

    public class GridOptionsLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreFormatRules { get; set; }
        public GridOptionsLayout Columns => this;
    }

    public class GridView : BaseView
    {
        GridControl grid;
        DataView rows;
        DataRow focused, newRow;
        bool onNewItemRow, syncing, autoColumns;
        int focusedIndex;
        GridColumn focusedColumn;
        Form lookupPopup;
        string newItemRowText;
        readonly Dictionary<GridFormatRule, HashSet<DataRow>> ruleRows = new Dictionary<GridFormatRule, HashSet<DataRow>>();

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public List<GridFormatRule> FormatRules { get; } = new List<GridFormatRule>();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        /// <summary>
        /// FocusRectStyle and ColumnPanelRowHeight are stored but never read here, so they change
        /// nothing on screen, unlike in DevExpress.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public event RowClickEventHandler RowClick;
        public event InitNewRowEventHandler InitNewRow;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event RowStyleEventHandler RowStyle;

        DataGridView View => grid.Grid;
        bool HasNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None;
        int FirstDataRow => OptionsView.NewItemRowPosition == NewItemRowPosition.Top ? 1 : 0;
        int NewItemRow => !HasNewItemRow ? -1 : FirstDataRow == 1 ? 0 : rows.Count;

        public string NewItemRowText
        {
            get => newItemRowText;
            set { newItemRowText = value; RefreshUi(); }
        }

        public GridControl GridControl
        {
            get => grid;
            set
            {
                if (grid == value) return;
                grid = value;
                var v = value.Grid;
                v.CellValueNeeded += (s, e) => e.Value = CellValue(RowOf(HandleAt(e.RowIndex)), ColumnAt(e.ColumnIndex)?.FieldName);
                v.CellValuePushed += (s, e) =>
                {
                    int handle = HandleAt(e.RowIndex);
                    var column = ColumnAt(e.ColumnIndex);
                    if (!syncing && !Equals(e.Value ?? "", CellValue(RowOf(handle), column?.FieldName) ?? "")) SetRowCellValue(handle, column, e.Value);
                };
                v.CurrentCellChanged += (s, e) =>
                {
                    if (!syncing && v.CurrentCell != null) FocusCell(HandleAt(v.CurrentCell.RowIndex), ColumnAt(v.CurrentCell.ColumnIndex));
                };
                v.CellBeginEdit += (s, e) => e.Cancel = ShowLookup(e.RowIndex, e.ColumnIndex);
                v.CellDoubleClick += (s, e) => ShowLookup(e.RowIndex, e.ColumnIndex);
                v.CellContentClick += (s, e) =>
                {
                    if (e.RowIndex < 0 || !(ColumnAt(e.ColumnIndex)?.ColumnEdit is RepositoryItemButtonEdit button)) return;
                    FocusCell(HandleAt(e.RowIndex), null);
                    button.OnButtonClick(grid);
                };
                v.CellMouseClick += (s, e) =>
                {
                    if (e.RowIndex < 0) return;
                    int handle = HandleAt(e.RowIndex);
                    if (e.Button == MouseButtons.Right) FocusCell(handle, null);
                    RowClick?.Invoke(this, new RowClickEventArgs(e, handle));
                };
                v.CellFormatting += FormatCell;
                v.ColumnWidthChanged += (s, e) => { if (!syncing) ((GridColumn)e.Column.Tag).Width = e.Column.Width; };
                v.ColumnDisplayIndexChanged += (s, e) =>
                {
                    if (!syncing) foreach (DataGridViewColumn c in v.Columns) ((GridColumn)c.Tag).VisibleIndex = c.DisplayIndex;
                };
                v.DataError += (s, e) => e.ThrowException = false;
                v.EnterKey = EnterKey;
                v.KeyChar = key => { if (lookupPopup is LookupPopup popup && !popup.IsDisposed) popup.Type(key); };
            }
        }

        /// <summary>A search lookup cell is edited in its popup, one at a time; the text box is never shown.</summary>
        bool ShowLookup(int row, int column)
        {
            if (row < 0 || !(ColumnAt(column)?.ColumnEdit is RepositoryItemSearchLookUpEdit lookup)) return false;
            if (!syncing && (lookupPopup == null || lookupPopup.IsDisposed))
                (lookupPopup = new LookupPopup(this, HandleAt(row), ColumnAt(column), lookup)).Show(grid.FindForm());
            return true;
        }

        /// <summary>Takes the table behind the GridControl's DataSource, sorted by SortInfo.</summary>
        internal void Bind()
        {
            var table = TableOf(grid?.DataSource);
            if (table == null) return;
            if (rows?.Table != table)
            {
                // SortInfo is read only when a DataView is made for a new table, so later changes
                // to it do not re-sort the rows, unlike DevExpress, which sorts again on each
                // change.
                rows = new DataView(table)
                {
                    Sort = string.Join(", ", SortInfo.Select(s => "[" + s.Column.FieldName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")))
                };
                rows.ListChanged += (s, e) =>
                {
                    // A refill (Clear, then Fill) resets the list, also on an empty table, where
                    // Clear raises no TableCleared; it drops the pending new row and any open edit.
                    if (e.ListChangedType == ListChangedType.Reset)
                    {
                        newRow = null;
                        View.CancelEdit();
                    }
                    RowsChanged();
                };
                focused = null;
                RowsChanged();
            }
            if (Columns.Count == 0 || autoColumns)
            {
                Columns.Clear();
                // Columns made from the table are all read-only here (AllowEdit false), while
                // DevExpress creates its columns editable by default.
                foreach (DataColumn c in table.Columns)
                    Columns.Add(new GridColumn { Name = c.ColumnName, FieldName = c.ColumnName, Visible = true, VisibleIndex = c.Ordinal, OptionsColumn = { AllowEdit = false } });
                autoColumns = true;
            }
            BuildColumns();
        }

        /// <summary>The table behind a data source: a DataTable, or a BindingSource over a DataSet's table.</summary>
        internal static DataTable TableOf(object dataSource) =>
            dataSource is BindingSource b ? (b.DataSource is DataSet set ? set.Tables[b.DataMember] : TableOf(b.DataSource)) : dataSource as DataTable;

        void BuildColumns()
        {
            syncing = true;
            View.Columns.Clear();
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn column;
                if (c.ColumnEdit is RepositoryItemComboBox combo)
                {
                    var box = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                    box.Items.AddRange(combo.Items.ToArray());
                    column = box;
                }
                else if (c.ColumnEdit is RepositoryItemButtonEdit)
                    column = new DataGridViewButtonColumn { Text = c.Caption, UseColumnTextForButtonValue = true };
                else
                    column = new DataGridViewTextBoxColumn();
                column.Name = c.Name;
                column.Tag = c;
                column.HeaderText = c.Caption ?? c.FieldName;
                column.Width = Math.Max(c.Width, Math.Max(c.MinWidth, 5));
                column.ReadOnly = !c.OptionsColumn.AllowEdit;
                column.ValueType = rows.Table.Columns.Contains(c.FieldName) ? rows.Table.Columns[c.FieldName].DataType : typeof(string);
                column.DefaultCellStyle.Format = c.DisplayFormat.FormatString ?? (c.ColumnEdit is RepositoryItemDateEdit ? "d" : "");
                View.Columns.Add(column);
            }
            syncing = false;
            RefreshUi();
        }

        void RowsChanged()
        {
            ruleRows.Clear();
            if (!onNewItemRow && HandleOf(focused) < 0)
                focused = rows.Count > 0 ? rows[Math.Min(focusedIndex, rows.Count - 1)].Row : null;
            RefreshUi();
        }

        /// <summary>Brings the DataGridView up to the rows and the focus, once the current event is over.</summary>
        internal void RefreshUi()
        {
            if (grid != null && View.IsHandleCreated) View.BeginInvoke((Action)UpdateUi);
        }

        void UpdateUi()
        {
            if (rows == null || View.Columns.Count == 0) return;
            syncing = true;
            try
            {
                View.RowCount = rows.Count + (HasNewItemRow ? 1 : 0);
                int row = RowIndexOf(FocusedRowHandle);
                var columns = View.Columns.Cast<DataGridViewColumn>();
                var column = columns.FirstOrDefault(c => c.Tag == focusedColumn) ?? columns.FirstOrDefault(c => ((GridColumn)c.Tag).OptionsColumn.AllowFocus) ?? View.Columns[0];
                if (row >= 0 && row < View.RowCount && (View.CurrentCell?.RowIndex != row || View.CurrentCell.ColumnIndex != column.Index))
                    View.CurrentCell = View[column.Index, row];
            }
            finally { syncing = false; }
            View.Invalidate();
        }

        int HandleAt(int row)
        {
            if (HasNewItemRow && row == NewItemRow) return GridControl.NewItemRowHandle;
            row -= FirstDataRow;
            return row >= 0 && row < rows.Count ? row : GridControl.InvalidRowHandle;
        }

        int RowIndexOf(int handle) =>
            handle == GridControl.NewItemRowHandle ? NewItemRow : IsDataRow(handle) ? handle + FirstDataRow : -1;

        GridColumn ColumnAt(int index) => index >= 0 && index < View.Columns.Count ? (GridColumn)View.Columns[index].Tag : null;

        int HandleOf(DataRow row)
        {
            for (int i = 0; row != null && i < rows.Count; i++)
                if (rows[i].Row == row) return i;
            return GridControl.InvalidRowHandle;
        }

        DataRow RowOf(int handle) => handle == GridControl.NewItemRowHandle ? newRow : IsDataRow(handle) ? rows[handle].Row : null;

        static object CellValue(DataRow row, string fieldName) =>
            row == null || string.IsNullOrEmpty(fieldName) || !row.Table.Columns.Contains(fieldName) || row[fieldName] is DBNull ? null : row[fieldName];

        /// <summary>
        /// Moves the focus the way a click does: the column first, unless it takes no focus, then
        /// the row. Leaving the new-item row adds its row to the table; PrevFocusedRowHandle names
        /// the row left where it stands now.
        /// </summary>
        void FocusCell(int handle, GridColumn column, bool post = false)
        {
            if (column != null && column != focusedColumn && column.OptionsColumn.AllowFocus)
            {
                var previous = focusedColumn;
                focusedColumn = column;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(previous, column));
            }
            int prevHandle = FocusedRowHandle;
            RefreshUi();
            if (handle == prevHandle && !post || handle == GridControl.InvalidRowHandle) return;
            var target = RowOf(handle);
            if (newRow != null)
            {
                var added = newRow;
                newRow = null;
                added.Table.Rows.Add(added);
                prevHandle = HandleOf(added);
            }
            onNewItemRow = handle == GridControl.NewItemRowHandle;
            focused = onNewItemRow ? null : target;
            if (!onNewItemRow) focusedIndex = Math.Max(HandleOf(target), 0);
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prevHandle, FocusedRowHandle));
        }

        /// <summary>
        /// Enter in the new-item row moves to its next cell that takes focus; in the last one it
        /// posts the row, as leaving the row does, and stays on the fresh new-item row.
        /// </summary>
        bool EnterKey()
        {
            if (View.CurrentCell == null || HandleAt(View.CurrentCell.RowIndex) != GridControl.NewItemRowHandle) return false;
            View.EndEdit();
            var focusable = View.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Where(c => ((GridColumn)c.Tag).OptionsColumn.AllowFocus).ToList();
            var next = focusable.SkipWhile(c => c.Index != View.CurrentCell.ColumnIndex).Skip(1).FirstOrDefault();
            if (next != null) View.CurrentCell = View[next.Index, NewItemRow];
            else if (newRow != null) FocusCell(GridControl.NewItemRowHandle, (GridColumn)focusable.FirstOrDefault()?.Tag, true);
            return true;
        }

        public int FocusedRowHandle
        {
            get => onNewItemRow ? GridControl.NewItemRowHandle : HandleOf(focused);
            set => FocusCell(value, null);
        }

        public int RowCount => rows?.Count ?? 0;
        /// <summary>The first data row shown; 0 is the very top, with the new-item row in view.</summary>
        public int TopRowIndex
        {
            get => Math.Max(HandleAt(View.FirstDisplayedScrollingRowIndex), 0);
            set
            {
                UpdateUi();
                if (IsDataRow(value)) View.FirstDisplayedScrollingRowIndex = value == 0 ? 0 : RowIndexOf(value);
            }
        }
        /// <summary>Rows are not grouped here, so a row's visible index is its handle.</summary>
        public int GetVisibleRowHandle(int rowVisibleIndex) => rowVisibleIndex;
        public bool IsDataRow(int rowHandle) => rows != null && rowHandle >= 0 && rowHandle < rows.Count;
        public object GetRowCellValue(int rowHandle, GridColumn column) => RowCellValue(rowHandle, column?.FieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => RowCellValue(FocusedRowHandle, fieldName);

        /// <summary>An empty cell reads DBNull on a data row and null on the new-item row.</summary>
        object RowCellValue(int rowHandle, string fieldName) =>
            IsDataRow(rowHandle) && rows.Table.Columns.Contains(fieldName ?? "") ? rows[rowHandle].Row[fieldName] : CellValue(RowOf(rowHandle), fieldName);

        public DataRow GetFocusedDataRow() => RowOf(FocusedRowHandle);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        /// <summary>A value set on the new-item row starts its row first (InitNewRow).</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (rowHandle == GridControl.NewItemRowHandle && newRow == null && rows != null)
            {
                if (!onNewItemRow) FocusCell(rowHandle, null);
                newRow = rows.Table.NewRow();
                InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle));
            }
            var row = RowOf(rowHandle);
            if (row == null || string.IsNullOrEmpty(column?.FieldName)) return;
            row[column.FieldName] = value ?? DBNull.Value;
            RefreshUi();
        }

        public void DeleteRow(int rowHandle)
        {
            if (IsDataRow(rowHandle)) rows[rowHandle].Row.Delete();
        }

        public void BestFitColumns()
        {
            UpdateUi();
            View.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        internal void Filter(string text)
        {
            text = new string(text.Where(ch => "[]*%".IndexOf(ch) < 0).ToArray()).Replace("'", "''");
            rows.RowFilter = text == "" ? "" : string.Join(" OR ", Columns.Where(c => c.Visible && rows.Table.Columns.Contains(c.FieldName))
                .Select(c => "Convert([" + c.FieldName + "], 'System.String') LIKE '%" + text + "%'"));
        }

        void FormatCell(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int handle = HandleAt(e.RowIndex);
            if (handle == GridControl.NewItemRowHandle && newRow == null)
            {
                if (e.ColumnIndex == 0) { e.Value = NewItemRowText; e.FormattingApplied = true; }
                return;
            }
            if (ColumnAt(e.ColumnIndex)?.ColumnEdit is RepositoryItemSearchLookUpEdit lookup)
            {
                e.Value = lookup.Display(e.Value)?.ToString();
                e.FormattingApplied = true;
            }
            if (!IsDataRow(handle)) return;
            var appearance = new AppearanceObject();
            // Only ApplyToRow rules are applied, and only their BackColor, where DevExpress also
            // formats single columns and uses the rule's other appearance settings.
            foreach (var rule in FormatRules.Where(r => r.ApplyToRow && RuleRows(r).Contains(rows[handle].Row)))
                appearance.BackColor = rule.Rule.Appearance.BackColor;
            RowStyle?.Invoke(this, new RowStyleEventArgs(handle, appearance));
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
        }

        HashSet<DataRow> RuleRows(GridFormatRule rule)
        {
            if (!ruleRows.TryGetValue(rule, out var set))
                ruleRows[rule] = set = new HashSet<DataRow>(new DataView(rows.Table, rule.Rule.Expression, "", DataViewRowState.CurrentRows).Cast<DataRowView>().Select(v => v.Row));
            return set;
        }

        /// <summary>
        /// Previews the visible columns and rows as they are shown, on A4 pages drawn at 100 dots
        /// per inch, so that no printer is needed.
        /// </summary>
        public void ShowPrintPreview()
        {
            UpdateUi();
            var columns = View.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
            float scale = Math.Min(1f, 627f / Math.Max(columns.Sum(c => c.Width), 1)), line = View.Font.GetHeight() + 4;
            var preview = new PrintPreviewForm { Text = grid.FindForm()?.Text, Size = new Size(900, 700), StartPosition = FormStartPosition.CenterParent };
            var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            preview.Controls.Add(pages);
            using (var bold = new Font(View.Font, FontStyle.Bold))
                for (int next = 0; next < rows.Count || pages.Controls.Count == 0;)
                {
                    var page = new Bitmap(827, 1169);
                    using (var g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        float y = 100;
                        void Line(Func<DataGridViewColumn, string> text, Font font)
                        {
                            float x = 100;
                            foreach (var c in columns)
                            {
                                g.DrawString(text(c), font, Brushes.Black, new RectangleF(x, y, c.Width * scale, line));
                                x += c.Width * scale;
                            }
                            y += line;
                        }
                        Line(c => c.HeaderText, bold);
                        for (; next < rows.Count && y + line <= 1069; next++)
                            Line(c => View[c.Index, RowIndexOf(next)].FormattedValue?.ToString(), View.Font);
                    }
                    pages.Controls.Add(new PictureBox { Image = page, Size = page.Size, BorderStyle = BorderStyle.FixedSingle });
                }
            using (preview) preview.ShowDialog(grid.FindForm());
        }

        /// <summary>
        /// Opens the same preview as ShowPrintPreview; DevExpress opens a ribbon-style preview
        /// window instead.
        /// </summary>
        public void ShowRibbonPrintPreview() => ShowPrintPreview();

        /// <summary>Each column's order, width and visibility, one value per column under the key.</summary>
        public void SaveLayoutToRegistry(string path)
        {
            // Each column is written under HKEY_CURRENT_USER as its own comma-separated value,
            // keyed by column name; DevExpress writes its full layout in its own format, not this
            // one.
            using (var key = Registry.CurrentUser.CreateSubKey(path.TrimEnd('\\')))
                foreach (var c in Columns)
                    key.SetValue(c.Name, c.VisibleIndex + "," + c.Width + "," + c.Visible);
        }

        public void RestoreLayoutFromRegistry(string path)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(path.TrimEnd('\\')))
            {
                if (key == null) return;
                foreach (var c in Columns)
                {
                    if (!(key.GetValue(c.Name) is string value)) continue;
                    var parts = value.Split(',');
                    c.VisibleIndex = int.Parse(parts[0]);
                    c.Width = int.Parse(parts[1]);
                    c.Visible = bool.Parse(parts[2]);
                }
            }
            if (rows != null) BuildColumns();
        }
    }
}
