// Stand-in for DevExpress's XtraGrid (GridControl, its GridView/CardView/LayoutView views and GridColumn):
// a real WinForms control showing its DataSource through the main view's visible columns, in a virtual-mode
// DataGridView. Row handles are positions in the shown (sorted, filtered) row list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows a DataGridView in virtual mode whose cells are filled on demand from the main view's
    /// rows. When the DataSource or its list changes, the main ColumnView re-reads the list,
    /// filters it by ActiveFilterCriteria and the find text, and orders it by group columns and
    /// then by the header-click sort or SortInfo. It then rebuilds the grid's columns and row
    /// count. Cell text comes from DisplayText (editor, format, then CustomColumnDisplayText), cell
    /// colours come from each view's StyleCell hook, and edits are written back to the row through
    /// property descriptors. RefreshData and LayoutChanged act only for the view that is the
    /// control's MainView.
    /// </summary>
    public enum ColumnFilterMode { Value, DisplayText }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNodeCollection : List<GridLevelNode> { }
    public class GridLevelTree { public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection(); }
    public class ViewRepositoryCollection : List<BaseView> { }
    public class ControlNavigator { public Padding Margin { get; set; } }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        /// <summary>The auto filter row's handle: the stand-in draws no such row, so its cells hold no value.</summary>
        public const int AutoFilterRowHandle = int.MinValue + 2;
        internal readonly DataGridView Grid = new DataGridView();
        internal readonly Label CaptionLabel = new Label { Dock = DockStyle.Top, Visible = false, TextAlign = ContentAlignment.MiddleCenter, Height = 22 };
        internal readonly TextBox FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        object dataSource; string dataMember = "";
        BaseView mainView;
        IBindingList observed;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.VirtualMode = true;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.RowHeadersVisible = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.BackgroundColor = SystemColors.Window;
            Controls.Add(Grid);
            Controls.Add(FindBox);
            Controls.Add(CaptionLabel);
            FindBox.TextChanged += (s, e) => { if (MainView is GridView g) g.FindFilterText = FindBox.Text; };
            MainView = new GridView();
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Observe(); DataChanged(); }
        }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Observe(); DataChanged(); } }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (value == null || ReferenceEquals(value, mainView)) return;
                if (mainView != null && mainView.GridControl == this && !ViewCollection.Contains(mainView)) mainView.Detach();
                mainView = value;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                mainView.Attach();
            }
        }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// LevelTree and the views in it are only stored, and no detail view is ever shown.
        /// DevExpress opens a node's LevelTemplate as a detail view when a master row is expanded.
        /// </summary>
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        /// <summary>The bound rows: the DataSource's list (a sequence is taken as a list).</summary>
        internal IList DataList
        {
            get
            {
                if (dataSource == null) return null;
                var list = string.IsNullOrEmpty(dataMember) ? ListBindingHelper.GetList(dataSource) : ListBindingHelper.GetList(dataSource, dataMember);
                if (list is IList l) return l;
                if (list is IListSource ls) return ls.GetList();
                if (list is IEnumerable e && !(list is string)) return Materialize(e);
                return new object[] { list };
            }
        }

        static IList Materialize(IEnumerable e)
        {
            var it = e.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            var type = it?.GetGenericArguments()[0] ?? typeof(object);
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
            foreach (var o in e) list.Add(o);
            return list;
        }

        void Observe()
        {
            if (observed != null) observed.ListChanged -= OnListChanged;
            observed = (dataSource == null ? null : string.IsNullOrEmpty(dataMember) ? ListBindingHelper.GetList(dataSource) : ListBindingHelper.GetList(dataSource, dataMember)) as IBindingList;
            if (observed == null && dataSource is IBindingList b) observed = b;
            if (observed != null) observed.ListChanged += OnListChanged;
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action(DataChanged)); return; }
            DataChanged();
        }
        internal void DataChanged() { (mainView as ColumnView)?.RefreshData(); }

        internal bool Initializing;
        public void BeginInit() { Initializing = true; }
        public void EndInit() { Initializing = false; DataChanged(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public class GridColumn : Component
    {
        string caption, fieldName = "";
        bool visible; int visibleIndex = -1, width = 75;
        internal ColumnView View;
        void Changed() => View?.LayoutChanged();

        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption ?? fieldName; set { caption = value; Changed(); } }
        public string GetCaption() => Caption;
        public bool Visible
        {
            get => visible;
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c.visibleIndex >= 0 && c != this) ?? 0; if (!value) visibleIndex = -1; Changed(); }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public ColumnFilterMode FilterMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get; set; }
        int groupIndex = -1;
        public int GroupIndex { get => groupIndex; set { groupIndex = value; View?.RefreshData(); } }
        public void Group() => GroupIndex = View == null ? 0 : View.Columns.Count(c => c.groupIndex >= 0 && c != this);
    }

    public class LayoutViewColumn : GridColumn { }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        internal Action Changed;
        public new void AddRange(IEnumerable<GridColumnSortInfo> items) { base.AddRange(items); Changed?.Invoke(); }
        public new void Add(GridColumnSortInfo item) { base.Add(item); Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> items = new List<GridColumn>();
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public int Count => items.Count;
        public GridColumn this[int index] => items[index];
        public GridColumn this[string fieldName] => items.FirstOrDefault(c => c.FieldName == fieldName) ?? items.FirstOrDefault(c => c.Name == fieldName);
        public int IndexOf(GridColumn c) => items.IndexOf(c);
        public void Add(GridColumn c) { DropAutoColumns(); c.View = view; items.Add(c); view.LayoutChanged(); }
        /// <summary>Columns made from the data before the caller gave its own are dropped when it does.</summary>
        internal bool AutoPopulated;
        void DropAutoColumns() { if (AutoPopulated) { AutoPopulated = false; items.Clear(); } }
        public void AddRange(GridColumn[] columns) { DropAutoColumns(); foreach (var c in columns) { c.View = view; items.Add(c); } view.LayoutChanged(); }
        public IEnumerator<GridColumn> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum ScrollVisibility { Never, Always, Auto }

    public class ViewAppearances
    {
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject SeparatorLine { get; } = new AppearanceObject();
    }

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        bool editable = true, readOnly;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
        public bool AutoHorzWidth { get; set; }
    }

    public class ColumnViewOptionsView
    {
        internal Action Changed;
        bool showGroupPanel = true, showViewCaption, columnAutoWidth = true, showColumnHeaders = true;
        /// <summary>
        /// ShowGroupPanel is kept, but nothing draws a group panel here. In DevExpress it shows or
        /// hides the panel above the column headers.
        /// </summary>
        public bool ShowGroupPanel { get => showGroupPanel; set { showGroupPanel = value; } }
        public bool ShowViewCaption { get => showViewCaption; set { showViewCaption = value; Changed?.Invoke(); } }
        public bool ColumnAutoWidth { get => columnAutoWidth; set { columnAutoWidth = value; Changed?.Invoke(); } }
        public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; Changed?.Invoke(); } }
        public bool ShowAutoFilterRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public bool ShowCardCaption { get; set; }
        public bool ShowCardExpandButton { get; set; }
        public bool ShowHeaderPanel { get; set; }
        public DevExpress.XtraGrid.Views.Layout.LayoutViewMode ViewMode { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        internal Action Changed;
        bool multiSelect;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed?.Invoke(); } }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public string CheckBoxSelectorField { get; set; } = "";
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; } = "";
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }
    public class GridOptionsEditForm { public int PopupEditFormWidth { get; set; } }
    public class ViewPrintOptions { public bool AutoHorzWidth { get; set; } = true; }
    public class OptionsItemText { public int TextToControlDistance { get; set; } }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public GridControl GridControl
        {
            get => gridControl;
            set { gridControl = value; if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this); }
        }
        public string Name { get; set; }
        string viewCaption = "";
        public string ViewCaption { get => viewCaption; set { viewCaption = value ?? ""; LayoutChanged(); } }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public string PaintStyleName { get; set; }
        public DevExpress.XtraTab.TabHeaderLocation DetailTabHeaderLocation { get; set; }
        internal virtual void Attach() { }
        internal virtual void Detach() { }
        internal virtual void LayoutChanged() { }
        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>A view with columns over the grid's data: rows, focus, selection, display text and row styles.</summary>
    public abstract class ColumnView : BaseView
    {
        protected List<object> rows = new List<object>();
        IList source;
        int focused = GridControl.InvalidRowHandle;
        bool attached, building;
        readonly List<GridColumn> shown = new List<GridColumn>();
        GridColumn userSortColumn; bool userSortDesc;
        string findText = "";
        DevExpress.Data.Filtering.CriteriaOperator filter;
        bool filterEnabled = true;
        /// <summary>The filter applied to the rows (when enabled).</summary>
        public DevExpress.Data.Filtering.CriteriaOperator ActiveFilterCriteria { get => filter; set { filter = value; RefreshData(); } }
        public bool ActiveFilterEnabled { get => filterEnabled; set { filterEnabled = value; RefreshData(); } }
        public string ActiveFilterString => filter?.ToString() ?? "";

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo.Changed = RefreshData;
            OptionsBehavior.Changed = ApplyOptions;
            OptionsView.Changed = LayoutChanged;
            OptionsSelection.Changed = ApplyOptions;
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ViewPrintOptions OptionsPrint { get; } = new ViewPrintOptions();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        DataGridView Dgv => GridControl?.Grid;

        public int RowCount => rows.Count;
        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                int v = rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(rows.Count - 1, value));
                if (value < 0) v = rows.Count == 0 || value == GridControl.InvalidRowHandle ? GridControl.InvalidRowHandle : 0;
                SetFocused(v, true);
            }
        }

        void SetFocused(int handle, bool moveGrid)
        {
            int prev = focused;
            focused = handle;
            if (moveGrid && Dgv != null && attached && handle >= 0 && handle < Dgv.RowCount && Dgv.ColumnCount > 0)
            {
                try
                {
                    var col = Dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                    if (col != null && (Dgv.CurrentCell == null || Dgv.CurrentCell.RowIndex != handle)) Dgv.CurrentCell = Dgv[col.Index, handle];
                }
                catch (InvalidOperationException) { }
            }
            if (prev != handle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        public object GetRowCellValue(int rowHandle, string fieldName) => GetValue(GetRow(rowHandle), fieldName);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        internal static object GetValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            object cur = row;
            foreach (var part in fieldName.Split('.'))
            {
                if (cur == null) return null;
                var pd = TypeDescriptor.GetProperties(cur)[part];
                if (pd == null) return null;
                cur = pd.GetValue(cur);
            }
            return cur;
        }

        /// <summary>The text a cell shows: editor items/lookup, display format, then CustomColumnDisplayText.</summary>
        internal string DisplayText(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            var value = GetValue(row, column.FieldName);
            string text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value) : column.DisplayFormat.GetDisplayText(value);
            if (column.ColumnEdit == null && column.DisplayFormat.FormatType == FormatType.None && value is DateTime d) text = d.ToString();
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text, source == null || row == null ? -1 : source.IndexOf(row));
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        /// <summary>The columns shown, in their visible order.</summary>
        internal IList<GridColumn> ShownColumns => Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();

        public virtual void RefreshData()
        {
            if (GridControl == null || !ReferenceEquals(GridControl.MainView, this)) return;
            source = GridControl.DataList;
            if (Columns.Count == 0 && source != null && !GridControl.Initializing) PopulateColumns();
            var list = source == null ? new List<object>() : source.Cast<object>().ToList();
            if (filter != null && filterEnabled) list = list.Where(filter.Fit).ToList();
            if (!string.IsNullOrWhiteSpace(findText))
            {
                var words = findText.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var cols = ShownColumns;
                rows = list;
                list = list.Where((r, i) => words.All(w => cols.Any(c => (DisplayText(i, c) ?? "").IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0))).ToList();
            }
            IOrderedEnumerable<object> ordered = null;
            var keys = new List<Tuple<GridColumn, bool>>();
            // Group columns here only lead the sort order. DevExpress builds group rows with
            // negative handles, which this view never produces, so every handle from 0 to
            // RowCount-1 is a data row.
            foreach (var g in Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)) keys.Add(Tuple.Create(g, false));
            if (userSortColumn != null) keys.Add(Tuple.Create(userSortColumn, userSortDesc));
            else foreach (var s in SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None)) keys.Add(Tuple.Create(s.Column, s.SortOrder == ColumnSortOrder.Descending));
            foreach (var k in keys)
            {
                Func<object, object> key = r => GetValue(r, k.Item1.FieldName);
                var cmp = Comparer<object>.Create(CompareValues);
                ordered = ordered == null ? (k.Item2 ? list.OrderByDescending(key, cmp) : list.OrderBy(key, cmp))
                                          : (k.Item2 ? ordered.ThenByDescending(key, cmp) : ordered.ThenBy(key, cmp));
            }
            rows = ordered != null ? ordered.ToList() : list;
            var prevRow = focused >= 0 && focused < rows.Count ? null : (object)null;
            BuildGrid();
            int f = rows.Count == 0 ? GridControl.InvalidRowHandle : (focused >= 0 && focused < rows.Count ? focused : 0);
            SetFocused(f, true);
        }

        static int CompareValues(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        public void PopulateColumns()
        {
            var props = source == null ? null : ListBindingHelper.GetListItemProperties(source);
            if ((props == null || props.Count == 0) && source != null && source.Count > 0) props = TypeDescriptor.GetProperties(source[0]);
            if (props == null) return;
            int i = 0;
            var cols = new List<GridColumn>();
            foreach (PropertyDescriptor p in props)
                if (p.IsBrowsable) cols.Add(new GridColumn { Name = "col" + p.Name, FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = i++ });
            Columns.AddRange(cols.ToArray());
            Columns.AutoPopulated = true;
        }

        internal override void Attach()
        {
            var g = Dgv;
            if (g == null) return;
            attached = true;
            g.CellValueNeeded -= OnCellValueNeeded; g.CellValueNeeded += OnCellValueNeeded;
            g.CellValuePushed -= OnCellValuePushed; g.CellValuePushed += OnCellValuePushed;
            g.CellFormatting -= OnCellFormatting; g.CellFormatting += OnCellFormatting;
            g.CurrentCellChanged -= OnCurrentCellChanged; g.CurrentCellChanged += OnCurrentCellChanged;
            g.CellMouseClick -= OnCellMouseClick; g.CellMouseClick += OnCellMouseClick;
            g.CellMouseDoubleClick -= OnCellMouseDoubleClick; g.CellMouseDoubleClick += OnCellMouseDoubleClick;
            g.ColumnHeaderMouseClick -= OnHeaderClick; g.ColumnHeaderMouseClick += OnHeaderClick;
            ApplyOptions();
            RefreshData();
        }

        internal override void Detach()
        {
            var g = Dgv;
            attached = false;
            if (g == null) return;
            g.CellValueNeeded -= OnCellValueNeeded; g.CellValuePushed -= OnCellValuePushed; g.CellFormatting -= OnCellFormatting;
            g.CurrentCellChanged -= OnCurrentCellChanged; g.CellMouseClick -= OnCellMouseClick; g.CellMouseDoubleClick -= OnCellMouseDoubleClick;
            g.ColumnHeaderMouseClick -= OnHeaderClick;
        }

        void ApplyOptions()
        {
            var g = Dgv;
            if (g == null || !attached) return;
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.MultiSelect = OptionsSelection.MultiSelect;
        }

        internal override void LayoutChanged()
        {
            if (attached && !building && GridControl != null && ReferenceEquals(GridControl.MainView, this)) BuildGrid();
        }

        void BuildGrid()
        {
            var g = Dgv;
            if (g == null || !attached) return;
            building = true;
            try
            {
                var cols = ShownColumns;
                GridControl.CaptionLabel.Visible = OptionsView.ShowViewCaption;
                GridControl.CaptionLabel.Text = ViewCaption;
                if (Appearance.ViewCaption.Font != null) GridControl.CaptionLabel.Font = Appearance.ViewCaption.Font;
                g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                g.RowCount = 0;
                bool same = g.ColumnCount == cols.Count && cols.Select((c, i) => ReferenceEquals(g.Columns[i].Tag, c)).All(x => x);
                if (!same)
                {
                    g.Columns.Clear();
                    foreach (var c in cols)
                    {
                        var col = new DataGridViewTextBoxColumn { Name = c.Name ?? c.FieldName, HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : "", Tag = c, SortMode = DataGridViewColumnSortMode.Programmatic };
                        col.Width = Math.Max(c.MinWidth, Math.Max(20, c.Width));
                        col.MinimumWidth = Math.Max(2, c.MinWidth);
                        col.ReadOnly = c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit;
                        if (c.AppearanceCell.Options.UseTextOptions)
                            col.DefaultCellStyle.Alignment = c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                                : c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                        g.Columns.Add(col);
                    }
                }
                else for (int i = 0; i < cols.Count; i++) g.Columns[i].HeaderText = cols[i].OptionsColumn.ShowCaption ? cols[i].Caption : "";
                if (g.ColumnCount > 0) g.RowCount = rows.Count;
                g.Invalidate();
            }
            finally { building = false; }
        }

        GridColumn ColumnAt(int index) => Dgv != null && index >= 0 && index < Dgv.ColumnCount ? Dgv.Columns[index].Tag as GridColumn : null;

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c != null && e.RowIndex < rows.Count) e.Value = DisplayText(e.RowIndex, c);
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            var row = GetRow(e.RowIndex);
            var pd = row == null || c == null ? null : TypeDescriptor.GetProperties(row)[c.FieldName];
            if (pd == null || pd.IsReadOnly) return;
            try { pd.SetValue(row, e.Value == null ? null : pd.Converter.ConvertFrom(e.Value)); } catch (Exception) { }
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < 0 || e.RowIndex >= rows.Count) return;
            var a = new AppearanceObject();
            StyleCell(e.RowIndex, c, a);
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.Font != null) e.CellStyle.Font = a.Font;
        }

        /// <summary>Lets the view's style events colour a cell.</summary>
        protected virtual void StyleCell(int rowHandle, GridColumn column, AppearanceObject appearance) { }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (building) return;
            var cell = Dgv?.CurrentCell;
            if (cell != null) SetFocused(cell.RowIndex, false);
        }

        protected virtual void OnRowClick(int rowHandle, MouseEventArgs e) { }
        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            SetFocused(e.RowIndex, false);
            OnRowClick(e.RowIndex, new MouseEventArgs(e.Button, 1, e.X, e.Y, e.Delta));
        }
        void OnCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            OnRowClick(e.RowIndex, new MouseEventArgs(e.Button, 2, e.X, e.Y, e.Delta));
        }
        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            // A header click toggles a sort of its own, ascending first, which replaces SortInfo's
            // keys in RefreshData while SortInfo itself stays unchanged. In DevExpress the click
            // changes the column's SortOrder and with it SortInfo.
            userSortDesc = c == userSortColumn && !userSortDesc;
            userSortColumn = c;
            RefreshData();
            Dgv.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = userSortDesc ? SortOrder.Descending : SortOrder.Ascending;
        }

        public void RefreshRow(int rowHandle) { if (Dgv != null && attached && rowHandle >= 0 && rowHandle < Dgv.RowCount) Dgv.InvalidateRow(rowHandle); }
        public void BestFitColumns()
        {
            if (Dgv == null || !attached || Dgv.ColumnCount == 0) return;
            if (!OptionsView.ColumnAutoWidth) Dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        internal string FindText
        {
            get => findText;
            set { findText = value ?? ""; RefreshData(); }
        }

        public int[] GetSelectedRows()
        {
            if (Dgv == null || !attached || Dgv.ColumnCount == 0) return focused >= 0 ? new[] { focused } : new int[0];
            return Dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void ClearSelection() { if (Dgv != null && attached) Dgv.ClearSelection(); }
        public void SelectAll() { if (Dgv != null && attached && Dgv.MultiSelect) Dgv.SelectAll(); }
        public void SelectRow(int rowHandle) { if (Dgv != null && attached && rowHandle >= 0 && rowHandle < Dgv.RowCount) Dgv.Rows[rowHandle].Selected = true; }

        /// <summary>Captions and display texts of the shown rows, for printing.</summary>
        internal Tuple<string[], List<string[]>> GetPrintTable()
        {
            if (Dgv == null || !attached || (GridControl != null && source != GridControl.DataList)) RefreshData();
            var cols = ShownColumns;
            var body = new List<string[]>();
            for (int r = 0; r < rows.Count; r++) body.Add(cols.Select(c => DisplayText(r, c) ?? "").ToArray());
            return Tuple.Create(cols.Select(c => c.Caption ?? "").ToArray(), body);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }

    /// <summary>The table view of a GridControl.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl gridControl) { GridControl = gridControl; }
        public event RowClickEventHandler RowClick;
        public event RowStyleEventHandler RowStyle;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int DetailHeight { get; set; }
        int rowHeight = -1;
        public int RowHeight { get => rowHeight; set { rowHeight = value; if (GridControl != null && value > 0) GridControl.Grid.RowTemplate.Height = value; } }
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        int groupCount;
        /// <summary>Grouped columns; set by a designer, the first SortInfo columns (which order the rows first).</summary>
        public int GroupCount { get => Math.Max(groupCount, Columns.Count(c => c.GroupIndex >= 0)); set => groupCount = value; }
        /// <summary>
        /// Does nothing, because rows are never collapsed into groups in this stub. In DevExpress
        /// it expands every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public string FindFilterText { get => FindText; set => FindText = value; }
        public void ShowFindPanel()
        {
            if (GridControl == null) return;
            GridControl.FindBox.Visible = true;
            if (GridControl.FindBox.Text != FindText) GridControl.FindBox.Text = FindText;
        }

        protected override void OnRowClick(int rowHandle, MouseEventArgs e) => RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle));
        /// <summary>
        /// RowStyle is raised from each cell's formatting, so a handler runs once per shown column
        /// of a row, and its Appearance applies only to that cell. DevExpress raises RowStyle once
        /// per row.
        /// </summary>
        protected override void StyleCell(int rowHandle, GridColumn column, AppearanceObject appearance) => RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Import { internal static class NamespaceMarker { } }

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>Card view: shown as rows; CustomDrawCardField colours each field.</summary>
    public class CardView : ColumnView
    {
        public event RowCellCustomDrawEventHandler CustomDrawCardField;
        public int MaximumCardColumns { get; set; } = -1;
        public int MaximumCardRows { get; set; } = -1;
        public ScrollVisibility VertScrollVisibility { get; set; }
        protected override void StyleCell(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            if (CustomDrawCardField == null) return;
            CustomDrawCardField(this, new RowCellCustomDrawEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), DisplayText(rowHandle, column), appearance));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    public class LayoutViewField : DevExpress.XtraLayout.BaseLayoutItem
    {
        public int EditorPreferredWidth { get; set; }
    }

    public class LayoutViewCard : DevExpress.XtraLayout.BaseLayoutItem
    {
        public bool GroupBordersVisible { get; set; } = true;
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public List<DevExpress.XtraLayout.BaseLayoutItem> Items { get; } = new List<DevExpress.XtraLayout.BaseLayoutItem>();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }

    /// <summary>Layout (card) view: shown as rows; CustomCardStyle colours a card's row.</summary>
    public class LayoutView : ColumnView
    {
        public event DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCardStyleEventHandler CustomCardStyle;
        public string CardCaptionFormat { get; set; }
        public Size CardMinSize { get; set; }
        public int CardVertInterval { get; set; }
        public List<DevExpress.XtraLayout.BaseLayoutItem> HiddenItems { get; } = new List<DevExpress.XtraLayout.BaseLayoutItem>();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public LayoutViewCard TemplateCard { get; set; }
        protected override void StyleCell(int rowHandle, GridColumn column, AppearanceObject appearance) =>
            CustomCardStyle?.Invoke(this, new DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCardStyleEventArgs(rowHandle, appearance));
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public delegate void LayoutViewCardStyleEventHandler(object sender, LayoutViewCardStyleEventArgs e);
    public class LayoutViewCardStyleEventArgs : EventArgs
    {
        public LayoutViewCardStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
}
