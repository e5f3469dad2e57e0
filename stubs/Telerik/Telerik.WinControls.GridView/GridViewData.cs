// Stands in for Telerik UI for WinForms' grid data model: the master template with its settings,
// columns, rows, cells, grouping and binding. It binds through
// System.ComponentModel (ListBindingHelper, property descriptors), so EF queries and object sets,
// lists, DataTables and DataSet + DataMember all bind, and written cell values reach the item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode { None, Fill }
    public enum GridViewSelectionMode { FullRowSelect, CellSelect }

    /// <summary>The grid's settings, columns, rows and binding; RadGridView shows what it holds.</summary>
    public class MasterGridViewTemplate : ISupportInitialize
    {
        internal RadGridView Owner;
        internal readonly List<GridViewRowInfo> View = new List<GridViewRowInfo>();
        internal readonly GridViewFilteringRowInfo FilterRow;
        internal GridViewDataColumn SortColumn;
        internal bool SortDescending;
        readonly List<GridViewRowInfo> selected = new List<GridViewRowInfo>();
        readonly HashSet<string> collapsedGroups = new HashSet<string>();
        List<GridViewRowInfo> childRows = new List<GridViewRowInfo>();
        object dataSource;
        string dataMember = "";
        IBindingList boundList;
        int initCount;
        GridViewRowInfo currentRow;
        bool allowEditRow = true, allowColumnReorder = true, multiSelect, enableFiltering, showFilteringRow = true,
            enableGrouping = true, showRowHeaderColumn = true, enableAlternatingRowColor;
        GridViewAutoSizeColumnsMode autoSizeColumnsMode;

        public MasterGridViewTemplate()
        {
            Columns = new GridViewColumnCollection(this);
            Rows = new GridViewRowCollection(this);
            GroupDescriptors = new GridGroupDescriptorCollection(this);
            FilterRow = new GridViewFilteringRowInfo(this);
            AutoGenerateColumns = true;
        }

        public MasterGridViewTemplate MasterTemplate { get { return this; } }
        public GridViewColumnCollection Columns { get; private set; }
        public GridViewRowCollection Rows { get; private set; }
        public GridGroupDescriptorCollection GroupDescriptors { get; private set; }
        /// <summary>The data rows that pass the filter, in display order.</summary>
        public IList<GridViewRowInfo> ChildRows { get { return childRows.AsReadOnly(); } }
        public IList<GridViewRowInfo> SelectedRows { get { return selected.AsReadOnly(); } }
        public bool AutoGenerateColumns { get; set; }
        public bool AllowAddNewRow { get; set; }
        public bool AllowDeleteRow { get; set; }
        public bool AllowRowReorder { get; set; }
        public GridViewSelectionMode SelectionMode { get; set; }
        public bool AllowEditRow { get { return allowEditRow; } set { allowEditRow = value; Changed(); } }
        public bool AllowColumnReorder { get { return allowColumnReorder; } set { allowColumnReorder = value; Changed(); } }
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed(); } }
        public bool EnableFiltering { get { return enableFiltering; } set { enableFiltering = value; RowsChanged(); } }
        public bool ShowFilteringRow { get { return showFilteringRow; } set { showFilteringRow = value; RowsChanged(); } }
        public bool EnableGrouping { get { return enableGrouping; } set { enableGrouping = value; RowsChanged(); } }
        public bool ShowRowHeaderColumn { get { return showRowHeaderColumn; } set { showRowHeaderColumn = value; Changed(); } }
        public bool EnableAlternatingRowColor { get { return enableAlternatingRowColor; } set { enableAlternatingRowColor = value; Changed(); } }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get { return autoSizeColumnsMode; } set { autoSizeColumnsMode = value; Changed(); } }

        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(); } }

        public GridViewRowInfo CurrentRow
        {
            get { return currentRow; }
            set
            {
                currentRow = value;
                selected.Clear();
                if (value != null) selected.Add(value);
                if (Owner != null) Owner.ShowCurrent();
            }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0) Bind();
        }

        internal bool Initializing { get { return initCount > 0; } }

        internal void Changed()
        {
            if (Owner != null && !Initializing) Owner.Sync();
        }

        internal void SetSelected(GridViewRowInfo row, bool value)
        {
            if (value && !selected.Contains(row)) selected.Add(row);
            if (!value) selected.Remove(row);
            if (Owner != null) Owner.ShowSelection();
        }

        internal void SetSelection(IEnumerable<GridViewRowInfo> rows)
        {
            selected.Clear();
            selected.AddRange(rows);
        }

        void Bind()
        {
            if (Initializing) return;
            if (boundList != null) boundList.ListChanged -= BoundListChanged;
            boundList = null;
            foreach (GridViewDataColumn c in Columns.Where(c => c.AutoGenerated).ToList()) Columns.RemoveQuietly(c);
            IList list = null;
            PropertyDescriptorCollection props = null;
            if (dataSource != null)
            {
                object source = dataSource;
                string member = dataMember;
                if (source is DataSet && member.Length == 0 && ((DataSet)source).Tables.Count > 0)
                    source = ((DataSet)source).Tables[0];
                list = ToList(ListBindingHelper.GetList(source, member));
                props = ListBindingHelper.GetListItemProperties(list);
                if (props.Count == 0 && list.Count > 0) props = TypeDescriptor.GetProperties(list[0]);
                if (AutoGenerateColumns)
                {
                    foreach (PropertyDescriptor p in props)
                        if (p.IsBrowsable && Columns.FindByField(p.Name) == null)
                            Columns.AddQuietly(GridViewDataColumn.Generate(p));
                }
                boundList = list as IBindingList;
                if (boundList != null) boundList.ListChanged += BoundListChanged;
            }
            foreach (GridViewDataColumn c in Columns)
                c.Descriptor = props == null ? null : props.Find(c.BindingName, true);
            FillRows(list);
            currentRow = Rows.Count > 0 ? Rows[0] : null;
            SetSelection(Rows.Take(1));
            if (Owner != null) Owner.Sync();
        }

        /// <summary>An IList as it is, or the items of any other sequence in a typed list.</summary>
        static IList ToList(object source)
        {
            if (source is IList) return (IList)source;
            if (source == null) return new ArrayList();
            Type seq = source.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (seq != null) return (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(seq.GetGenericArguments()), source);
            return source is IEnumerable ? new ArrayList(((IEnumerable)source).Cast<object>().ToList()) : new ArrayList { source };
        }

        void FillRows(IList list)
        {
            var rows = new List<GridViewRowInfo>();
            if (list != null)
                foreach (object item in list) rows.Add(new GridViewDataRowInfo(this) { DataBoundItem = item });
            Rows.Reset(rows);
        }

        void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { if (Owner != null) Owner.Invalidate(true); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) { Bind(); return; }
            GridViewRowInfo current = currentRow;
            FillRows((IList)sender);
            currentRow = Rows.FirstOrDefault(r => current != null && r.DataBoundItem == current.DataBoundItem) ?? (Rows.Count > 0 ? Rows[0] : null);
            SetSelection(currentRow == null ? new GridViewRowInfo[0] : new[] { currentRow });
            RowsChanged();
        }

        internal void RowsChanged()
        {
            if (selected.RemoveAll(r => !Rows.Contains(r)) > 0 || (currentRow != null && !Rows.Contains(currentRow)))
                currentRow = selected.FirstOrDefault();
            Changed();
        }

        internal GridViewDataColumn GroupColumn
        {
            get
            {
                if (!EnableGrouping || GroupDescriptors.Count == 0) return null;
                // Only the first group descriptor is used, so a second descriptor adds no nested
                // level. Telerik nests one level of groups for each descriptor.
                return Columns.FindByField(GroupDescriptors[0].FieldName);
            }
        }

        internal void ToggleGroup(GridViewGroupRowInfo group)
        {
            if (!collapsedGroups.Remove(group.Key)) collapsedGroups.Add(group.Key);
            Changed();
        }

        /// <summary>Filters, sorts and groups the rows into the list that is shown and exported.</summary>
        internal void BuildView()
        {
            IEnumerable<GridViewRowInfo> rows = Rows.Where(FilterRow.Passes);
            if (SortColumn != null && Columns.Contains(SortColumn))
                rows = SortDescending ? rows.OrderByDescending(r => r.GetValue(SortColumn), ValueComparer.Instance)
                    : rows.OrderBy(r => r.GetValue(SortColumn), ValueComparer.Instance);
            // ChildRows here always holds the filtered and sorted data rows, even when grouped. In
            // Telerik, a grouped template's ChildRows holds the top-level group rows instead.
            childRows = rows.ToList();
            View.Clear();
            if (EnableFiltering && ShowFilteringRow) View.Add(FilterRow);
            GridViewDataColumn group = GroupColumn;
            if (group == null) { View.AddRange(childRows); return; }
            GridGroupByExpression expression = GroupDescriptors[0];
            foreach (var g in childRows.GroupBy(r => group.FormatValue(r.GetValue(group))).OrderBy(g => g.Key, StringComparer.CurrentCulture))
            {
                var header = new GridViewGroupRowInfo(this, g.Key, string.Format(expression.Format, group.HeaderText, g.Key));
                View.Add(header);
                if (!collapsedGroups.Contains(g.Key)) View.AddRange(g);
            }
        }

        internal bool IsGroupCollapsed(string key) { return collapsedGroups.Contains(key); }

        sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object x, object y)
            {
                bool xn = x == null || x is DBNull, yn = y == null || y is DBNull;
                if (xn || yn) return xn == yn ? 0 : xn ? -1 : 1;
                if (x.GetType() == y.GetType() && x is IComparable) return ((IComparable)x).CompareTo(y);
                return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
            }
        }
    }

    /// <summary>A column. Name finds it in Columns; FieldName (or Name when empty) binds it to a property.</summary>
    public class GridViewDataColumn
    {
        string name = "", fieldName = "", headerText = "", formatString = "";
        bool isVisible = true, readOnly;
        int width = 100;
        ContentAlignment textAlignment = ContentAlignment.MiddleLeft;
        internal MasterGridViewTemplate Owner;
        internal PropertyDescriptor Descriptor;
        internal bool AutoGenerated;

        public GridViewDataColumn() { }
        public GridViewDataColumn(string fieldName) : this(fieldName, fieldName) { }
        public GridViewDataColumn(string uniqueName, string fieldName) { name = uniqueName; this.fieldName = fieldName; headerText = uniqueName; }

        public string Name { get { return name; } set { name = value ?? ""; } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; } }
        public Type DataType { get; set; }
        public string HeaderText { get { return headerText; } set { headerText = value ?? ""; Changed(); } }
        public bool IsVisible { get { return isVisible; } set { isVisible = value; Changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public string FormatString { get { return formatString; } set { formatString = value ?? ""; Changed(); } }
        public ContentAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; Changed(); } }

        internal string BindingName { get { return fieldName.Length > 0 ? fieldName : name; } }

        void Changed()
        {
            if (Owner != null) Owner.Changed();
        }

        /// <summary>The text a cell of this column shows for a value.</summary>
        internal virtual string FormatValue(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatString.Length > 0)
            {
                try { return string.Format(CultureInfo.CurrentCulture, FormatString, value); }
                catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal static GridViewDataColumn Generate(PropertyDescriptor p)
        {
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            GridViewDataColumn c;
            // Only image, decimal and text box columns are generated. A bool or DateTime property
            // becomes a text box column here, whereas Telerik generates a check box or date-time
            // column for it.
            if (typeof(Image).IsAssignableFrom(t)) c = new GridViewImageColumn(p.Name, p.Name);
            else if (t.IsPrimitive && t != typeof(bool) && t != typeof(char) || t == typeof(decimal)) c = new GridViewDecimalColumn(p.Name, p.Name);
            else c = new GridViewTextBoxColumn(p.Name, p.Name);
            c.DataType = p.PropertyType;
            c.AutoGenerated = true;
            return c;
        }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn() { }
        public GridViewTextBoxColumn(string fieldName) : base(fieldName) { }
        public GridViewTextBoxColumn(string uniqueName, string fieldName) : base(uniqueName, fieldName) { }
    }

    public class GridViewDecimalColumn : GridViewDataColumn
    {
        public GridViewDecimalColumn() { DataType = typeof(decimal); }
        public GridViewDecimalColumn(string fieldName) : base(fieldName) { DataType = typeof(decimal); }
        public GridViewDecimalColumn(string uniqueName, string fieldName) : base(uniqueName, fieldName) { DataType = typeof(decimal); }
        public GridViewDecimalColumn(Type dataType, string uniqueName, string fieldName) : base(uniqueName, fieldName) { DataType = dataType; }

        /// <summary>Groups thousands when no FormatString says otherwise.</summary>
        public bool ThousandsSeparator { get; set; }

        internal override string FormatValue(object value)
        {
            if (ThousandsSeparator && FormatString.Length == 0 && value is IFormattable)
                return ((IFormattable)value).ToString("#,0.##", CultureInfo.CurrentCulture);
            return base.FormatValue(value);
        }
    }

    public class GridViewImageColumn : GridViewDataColumn
    {
        public GridViewImageColumn() { }
        public GridViewImageColumn(string uniqueName, string fieldName) : base(uniqueName, fieldName) { }
    }

    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        readonly MasterGridViewTemplate owner;
        bool quiet;

        internal GridViewColumnCollection(MasterGridViewTemplate owner) { this.owner = owner; }

        public GridViewDataColumn this[string name]
        {
            get { return this.FirstOrDefault(c => c.Name == name) ?? this.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (GridViewDataColumn c in columns) Add(c);
        }

        internal GridViewDataColumn FindByField(string field)
        {
            return this.FirstOrDefault(c => string.Equals(c.BindingName, field, StringComparison.OrdinalIgnoreCase));
        }

        internal void AddQuietly(GridViewDataColumn c) { quiet = true; Add(c); quiet = false; }
        internal void RemoveQuietly(GridViewDataColumn c) { quiet = true; Remove(c); quiet = false; }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            if (!quiet) owner.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            if (!quiet) owner.Changed();
        }

        protected override void ClearItems()
        {
            foreach (GridViewDataColumn c in this) c.Owner = null;
            base.ClearItems();
            owner.Changed();
        }
    }

    /// <summary>A row: a bound item's values through the columns' descriptors, or its own values.</summary>
    public class GridViewRowInfo
    {
        readonly Dictionary<GridViewDataColumn, object> values = new Dictionary<GridViewDataColumn, object>();

        internal GridViewRowInfo(MasterGridViewTemplate template)
        {
            ViewTemplate = template;
            Cells = new GridViewCellInfoCollection(this);
        }

        public MasterGridViewTemplate ViewTemplate { get; private set; }
        public object DataBoundItem { get; internal set; }
        public GridViewCellInfoCollection Cells { get; private set; }
        public int Index { get { return ViewTemplate.Rows.IndexOf(this); } }

        public bool IsCurrent
        {
            get { return ViewTemplate.CurrentRow == this; }
            set { if (value) ViewTemplate.CurrentRow = this; else if (IsCurrent) ViewTemplate.CurrentRow = null; }
        }

        public bool IsSelected
        {
            get { return ViewTemplate.SelectedRows.Contains(this); }
            set { ViewTemplate.SetSelected(this, value); }
        }

        internal virtual object GetValue(GridViewDataColumn column)
        {
            if (column.Descriptor != null && DataBoundItem != null) return column.Descriptor.GetValue(DataBoundItem);
            object v;
            return values.TryGetValue(column, out v) ? v : null;
        }

        internal virtual void SetValue(GridViewDataColumn column, object value)
        {
            if (column.Descriptor != null && DataBoundItem != null)
            {
                Type t = column.Descriptor.PropertyType;
                Type u = Nullable.GetUnderlyingType(t) ?? t;
                if (value is DBNull || value is string && ((string)value).Length == 0 && u != typeof(string)) value = null;
                if (value != null && !t.IsInstanceOfType(value) && value is IConvertible)
                    value = Convert.ChangeType(value, u, CultureInfo.CurrentCulture);
                if (value == null && DataBoundItem is DataRowView) value = DBNull.Value;
                column.Descriptor.SetValue(DataBoundItem, value);
                var editable = DataBoundItem as IEditableObject;
                if (editable != null) editable.EndEdit();
            }
            else values[column] = value;
            if (ViewTemplate.Owner != null) ViewTemplate.Owner.Invalidate(true);
        }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        internal GridViewDataRowInfo(MasterGridViewTemplate template) : base(template) { }
    }

    public class GridViewSummaryRowInfo : GridViewRowInfo
    {
        internal GridViewSummaryRowInfo(MasterGridViewTemplate template) : base(template) { }
    }

    /// <summary>The column captions row, as the exporters name it to their handlers.</summary>
    public class GridViewTableHeaderRowInfo : GridViewRowInfo
    {
        internal GridViewTableHeaderRowInfo(MasterGridViewTemplate template) : base(template) { }
    }

    /// <summary>The header of a group of rows that share the grouped column's value.</summary>
    public class GridViewGroupRowInfo : GridViewRowInfo
    {
        internal GridViewGroupRowInfo(MasterGridViewTemplate template, string key, string headerText) : base(template)
        {
            Key = key;
            HeaderText = headerText;
        }

        internal string Key { get; private set; }
        public string HeaderText { get; private set; }
    }

    /// <summary>The filter row: the text typed under a column keeps the rows whose cell contains it.</summary>
    public class GridViewFilteringRowInfo : GridViewRowInfo
    {
        internal GridViewFilteringRowInfo(MasterGridViewTemplate template) : base(template) { }

        internal bool Passes(GridViewRowInfo row)
        {
            if (!ViewTemplate.EnableFiltering) return true;
            foreach (GridViewDataColumn c in ViewTemplate.Columns)
            {
                string text = Convert.ToString(GetValue(c));
                if (text.Length > 0 && c.FormatValue(row.GetValue(c)).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) < 0)
                    return false;
            }
            return true;
        }

        internal override object GetValue(GridViewDataColumn column)
        {
            return base.GetValue(column) ?? "";
        }
    }

    /// <summary>An item of a summary row; the code makes one and adds nothing to it.</summary>
    public class GridViewSummaryRowItem
    {
    }

    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        readonly MasterGridViewTemplate owner;
        readonly List<GridViewRowInfo> items = new List<GridViewRowInfo>();

        internal GridViewRowCollection(MasterGridViewTemplate owner) { this.owner = owner; }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public int Count { get { return items.Count; } }
        public GridViewRowInfo this[int index] { get { return items[index]; } }

        public int IndexOf(GridViewRowInfo row) { return items.IndexOf(row); }
        public bool Contains(GridViewRowInfo row) { return items.Contains(row); }

        /// <summary>A new unbound data row, not yet in the collection.</summary>
        public GridViewRowInfo NewRow() { return new GridViewDataRowInfo(owner); }

        /// <summary>Adds an unbound row holding the values in column order.</summary>
        public GridViewRowInfo Add(params object[] values)
        {
            GridViewRowInfo row = NewRow();
            for (int i = 0; i < values.Length && i < owner.Columns.Count; i++) row.SetValue(owner.Columns[i], values[i]);
            Insert(items.Count, row);
            return row;
        }

        public void Insert(int index, GridViewRowInfo row)
        {
            items.Insert(Math.Min(index, items.Count), row);
            Raise(NotifyCollectionChangedAction.Add);
        }

        public bool Remove(GridViewRowInfo row)
        {
            if (!items.Remove(row)) return false;
            Raise(NotifyCollectionChangedAction.Remove);
            return true;
        }

        public void Move(int oldIndex, int newIndex)
        {
            GridViewRowInfo row = items[oldIndex];
            items.RemoveAt(oldIndex);
            items.Insert(Math.Min(newIndex, items.Count), row);
            Raise(NotifyCollectionChangedAction.Move);
        }

        internal void Reset(IEnumerable<GridViewRowInfo> rows)
        {
            items.Clear();
            items.AddRange(rows);
            Raise(NotifyCollectionChangedAction.Reset);
        }

        void Raise(NotifyCollectionChangedAction action)
        {
            owner.RowsChanged();
            if (CollectionChanged != null) CollectionChanged(this, new NotifyCollectionChangedEventArgs(action));
        }

        public IEnumerator<GridViewRowInfo> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class GridViewCellInfo
    {
        internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column)
        {
            RowInfo = row;
            ColumnInfo = column;
        }

        public GridViewRowInfo RowInfo { get; private set; }
        public GridViewDataColumn ColumnInfo { get; private set; }

        public object Value
        {
            get { return RowInfo.GetValue(ColumnInfo); }
            set { RowInfo.SetValue(ColumnInfo, value); }
        }
    }

    public class GridViewCellInfoCollection
    {
        readonly GridViewRowInfo row;

        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }

        public int Count { get { return row.ViewTemplate.Columns.Count; } }
        public GridViewCellInfo this[int index] { get { return new GridViewCellInfo(row, row.ViewTemplate.Columns[index]); } }

        public GridViewCellInfo this[string name]
        {
            get
            {
                GridViewDataColumn c = row.ViewTemplate.Columns[name];
                if (c == null) throw new ArgumentException("No column named " + name, "name");
                return new GridViewCellInfo(row, c);
            }
        }
    }

    /// <summary>
    /// A grouping written as text, e.g. <c>NameDetail as NameDetail format "{0}: {1}" Group By NameDetail</c>:
    /// the rows are grouped by the Group By field; {0} of the format is the column's caption, {1} the value.
    /// </summary>
    public class GridGroupByExpression
    {
        public GridGroupByExpression(string expression)
        {
            Expression = expression;
            // Only the first word after Group By and the quoted format are read; the select part
            // with its aliases, any further fields and any aggregates are ignored. Telerik parses
            // the whole expression, including several fields and aggregate functions.
            Match by = Regex.Match(expression, @"group\s+by\s+\[?(\w+)", RegexOptions.IgnoreCase);
            FieldName = by.Success ? by.Groups[1].Value : expression.Trim();
            Match format = Regex.Match(expression, "format\\s+\"([^\"]*)\"", RegexOptions.IgnoreCase);
            Format = format.Success ? format.Groups[1].Value : "{0}: {1}";
        }

        public string Expression { get; private set; }
        internal string FieldName { get; private set; }
        internal string Format { get; private set; }
    }

    public class GridGroupDescriptorCollection : Collection<GridGroupByExpression>
    {
        readonly MasterGridViewTemplate owner;

        internal GridGroupDescriptorCollection(MasterGridViewTemplate owner) { this.owner = owner; }

        protected override void InsertItem(int index, GridGroupByExpression item) { base.InsertItem(index, item); owner.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Changed(); }
        protected override void ClearItems() { base.ClearItems(); owner.Changed(); }
    }
}
