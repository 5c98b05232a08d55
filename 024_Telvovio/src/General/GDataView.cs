using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Telvovio.General {
    /// <summary>
    /// View of the rows of a DataTable that pass a client-side filter (GDataFilter, written like an
    /// SQL WHERE condition), in the order given by Sort. Unlike DataView it enumerates the DataRows
    /// themselves. The view follows later changes of the table.
    /// </summary>
    public class GDataView : IBindingList, ITypedList {
        private readonly DataTable m_oTable;
        private GDataFilter m_oFilter;
        private GSort m_oSort;
        private GSort m_oGrouping;
        private List<DataRow> m_lRows;
        private GGroupingDataRow.GGroupingTable m_oExtraTable;
        private readonly Dictionary<string, bool> m_oExpanded = new Dictionary<string, bool>();
        private readonly Dictionary<DataRow, GGroupingDataRow> m_oParents = new Dictionary<DataRow, GGroupingDataRow>();
        private readonly Dictionary<DataRow, int> m_oSubtotalRows = new Dictionary<DataRow, int>();
        private readonly List<GDataViewComputedColumn> m_lComputed = new List<GDataViewComputedColumn>();
        private DataRow m_oTotalRow;
        private bool m_bTotals;
        private int[] m_aSubtotalLevels;
        private GTotalFilter m_eTotalFilter;

        public GDataView(DataTable table) : this(table, (GDataFilter)null) {
        }

        /// <param name="filter">Filter text; null or empty: all rows.</param>
        /// <exception cref="SyntaxErrorException">The filter text is not valid.</exception>
        public GDataView(DataTable table, string filter) :
                this(table, string.IsNullOrEmpty(filter) ? null : new GDataFilter(filter)) {
        }

        public GDataView(DataTable table, GDataFilter filter) {
            if (table == null) {
                throw new ArgumentNullException("table");
            }
            m_oTable = table;
            m_oFilter = filter;
            m_oTable.RowChanged += OnTableChanged;
            m_oTable.RowDeleted += OnTableChanged;
            m_oTable.TableCleared += OnTableCleared;
        }

        /// <summary>
        /// View of a list of DTOs: a column per member of <typeparamref name="T"/> that holds a
        /// value (typed values as their base type), a row per item (GDtoConverter.ToDataTable).
        /// </summary>
        /// <param name="listenChanges">Whether the view is built again when the list reports a change
        /// (IBindingList or INotifyCollectionChanged).</param>
        public static GDataView FromList<T>(ref IList<T> list, GDataFilter dataFilter = null, GSort orderBy = null,
                GSort groupBy = null, bool listenChanges = false) {
            DataTable table = GDtoConverter.ToDataTable(list);
            GDataView view = new GDataView(table, dataFilter);
            view.m_oGrouping = groupBy;
            view.m_oSort = orderBy;
            if (listenChanges && list != null) {
                IList<T> source = list;
                if (source is IBindingList) {
                    ((IBindingList)source).ListChanged += delegate { Refill(table, source); };
                } else if (source is INotifyCollectionChanged) {
                    ((INotifyCollectionChanged)source).CollectionChanged += delegate { Refill(table, source); };
                }
            }
            return view;
        }

        public DataTable Table {
            get { return m_oTable; }
        }

        /// <summary>Filter of the rows; null: all rows.</summary>
        public GDataFilter DataFilter {
            get { return m_oFilter; }
            set {
                m_oFilter = value;
                Reset();
            }
        }

        /// <summary>Sort order as in DataView.Sort: "column [ASC|DESC], …"; empty: order of the table.</summary>
        public string Sort {
            get { return m_oSort == null ? string.Empty : m_oSort.ToString(); }
            set { SortObject = string.IsNullOrEmpty(value) ? null : new GSort(m_oTable, value); }
        }

        /// <summary>Sort order as an object; null: order of the table.</summary>
        public GSort SortObject {
            get { return m_oSort; }
            set {
                m_oSort = value;
                Reset();
            }
        }

        /// <summary>Columns the rows are grouped by; null: no grouping.</summary>
        public GSort GroupingObject {
            get { return m_oGrouping; }
            set {
                m_oGrouping = value;
                Reset();
            }
        }

        public bool HasSort {
            get { return m_oSort != null && m_oSort.Count > 0; }
        }

        public bool HasGrouping {
            get { return m_oGrouping != null && m_oGrouping.Count > 0; }
        }

        /// <summary>Number of rows in the view.</summary>
        public int Count {
            get { return Rows.Count; }
        }

        public DataRow this[int index] {
            get { return Rows[index]; }
        }

        object IList.this[int index] {
            get { return Rows[index]; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>Index of the column of the table; -1 when the table has no such column.</summary>
        public int GetColumnIndex(string columnName) {
            return m_oTable.Columns.IndexOf(columnName);
        }

        /// <summary>New table with the schema of the table and copies of the rows of the view, in view order.</summary>
        public DataTable ToTable() {
            DataTable result = m_oTable.Clone();
            result.BeginLoadData();
            foreach (DataRow row in Rows) {
                result.ImportRow(row);
            }
            result.EndLoadData();
            return result;
        }

        public IEnumerator GetEnumerator() {
            // A copy, so that the caller may change the rows (and so the view) while enumerating.
            return new List<DataRow>(Rows).GetEnumerator();
        }

        private List<DataRow> Rows {
            get {
                if (m_lRows == null) {
                    List<DataRow> rows = new List<DataRow>(m_oTable.Rows.Count);
                    foreach (DataRow row in m_oTable.Rows) {
                        if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) {
                            continue;
                        }
                        if (m_oFilter == null || m_oFilter.RunFilter(row)) {
                            rows.Add(row);
                        }
                    }
                    GSort order = Combine(m_oGrouping, m_oSort);
                    if (order != null && order.Count > 0) {
                        StableSort(rows, order.GetComparer(m_oTable));
                    }
                    m_lRows = Arrange(rows, order);
                }
                return m_lRows;
            }
        }

        /// <summary>
        /// Adds the group header rows (grouping), subtotal rows after each run of equal leading sort
        /// keys (levels 1-based over the grouping and sort columns), the total row at the end, and
        /// leaves out the rows of collapsed groups or, with JustTotals, all data rows.
        /// </summary>
        private List<DataRow> Arrange(List<DataRow> rows, GSort order) {
            m_oParents.Clear();
            m_oSubtotalRows.Clear();
            m_oTotalRow = null;
            if (!HasGrouping && m_aSubtotalLevels == null && !m_bTotals) {
                return rows;
            }
            m_oExtraTable = new GGroupingDataRow.GGroupingTable(m_oTable);
            List<DataRow> result = new List<DataRow>(rows.Count);
            int groups = HasGrouping ? m_oGrouping.Count : 0;
            GGroupingDataRow[] open = new GGroupingDataRow[groups];
            int[] levels = m_aSubtotalLevels ?? new int[0];
            for (int i = 0; i < rows.Count; i++) {
                DataRow row = rows[i];
                int same = i == 0 ? 0 : SameKeys(rows[i - 1], row, order, groups);
                for (int g = same; g < groups; g++) {
                    GGroupingDataRow group = m_oExtraTable.NewGroup(open, g, m_oGrouping[g].ColumnName, row[m_oGrouping[g].ColumnName]);
                    bool expanded;
                    group.IsExpanded = m_oExpanded.TryGetValue(group.Key, out expanded) && expanded;
                    open[g] = group;
                    if (g == 0 || (open[g - 1].IsExpanded && IsVisible(open[g - 1]))) {
                        result.Add(group);
                    }
                }
                if (groups > 0) {
                    m_oParents[row] = open[groups - 1];
                    open[groups - 1].Rows.Add(row);
                }
                if (m_eTotalFilter != GTotalFilter.JustTotals && (groups == 0 || (open[groups - 1].IsExpanded && IsVisible(open[groups - 1])))) {
                    result.Add(row);
                }
                int next = i + 1 < rows.Count ? SameKeys(row, rows[i + 1], order, order == null ? 0 : order.Count) : 0;
                for (int l = levels.Length - 1; l >= 0; l--) {
                    if (levels[l] > next) {
                        result.Add(Sum(rows, i, levels[l], order, true));
                    }
                }
            }
            if (m_bTotals) {
                m_oTotalRow = Sum(rows, rows.Count - 1, 0, order, false);
                result.Add(m_oTotalRow);
            }
            return result;
        }

        private static bool IsVisible(GGroupingDataRow group) {
            for (GGroupingDataRow g = group.ParentGroup; g != null; g = g.ParentGroup) {
                if (!g.IsExpanded) {
                    return false;
                }
            }
            return true;
        }

        private static int SameKeys(DataRow a, DataRow b, GSort order, int count) {
            int n = 0;
            while (n < count && n < order.Count && Equals(a[order[n].ColumnName], b[order[n].ColumnName])) {
                n++;
            }
            return n;
        }

        /// <summary>Row with the sums of the numeric columns over the run of rows ending at last whose first level keys equal.</summary>
        private DataRow Sum(List<DataRow> rows, int last, int level, GSort order, bool subtotal) {
            DataRow sum = m_oExtraTable.NewRow();
            int first = last;
            while (first > 0 && SameKeys(rows[first - 1], rows[last], order, level) >= level) {
                first--;
            }
            for (int k = 0; k < level; k++) {
                sum[order[k].ColumnName] = rows[last][order[k].ColumnName];
            }
            foreach (DataColumn column in m_oTable.Columns) {
                TypeCode code = Type.GetTypeCode(column.DataType);
                if (code < TypeCode.SByte || code > TypeCode.Decimal || !sum.Table.Columns.Contains(column.ColumnName)) {
                    continue;
                }
                decimal total = 0;
                for (int i = first; i <= last; i++) {
                    if (rows[i][column] != DBNull.Value) {
                        total += Convert.ToDecimal(rows[i][column]);
                    }
                }
                sum[column.ColumnName] = Convert.ChangeType(total, column.DataType);
            }
            m_oExtraTable.Rows.Add(sum);
            if (subtotal) {
                m_oSubtotalRows[sum] = level;
            }
            return sum;
        }

        #region Grouping, totals and computed columns
        /// <summary>Level of a row in the group tree: a group's own level, a data row's number of grouping columns.</summary>
        public int GroupingLevel(DataRow row) {
            GGroupingDataRow group = row as GGroupingDataRow;
            if (group != null) {
                return group.GroupingLevel;
            }
            return HasGrouping && row != null && m_oParents.ContainsKey(row) ? m_oGrouping.Count : 0;
        }

        /// <summary>Innermost group that holds the data row (a group row: its parent group); null without one.</summary>
        public GGroupingDataRow GroupingParentRow(DataRow row) {
            Touch();
            GGroupingDataRow group = row as GGroupingDataRow;
            if (group != null) {
                return group.ParentGroup;
            }
            GGroupingDataRow parent;
            return row != null && m_oParents.TryGetValue(row, out parent) ? parent : null;
        }

        /// <summary>Expands or collapses one group.</summary>
        public void SetExpanded(GGroupingDataRow group, bool expanded) {
            m_oExpanded[group.Key] = expanded;
            Reset();
        }

        /// <summary>Expands the groups of the first level.</summary>
        public void ExpandGroups() {
            ExpandLevels(1);
        }

        public void ExpandAllGroups() {
            ExpandLevels(int.MaxValue);
        }

        public void CollapseGroups() {
            m_oExpanded.Clear();
            Reset();
        }

        private void ExpandLevels(int count) {
            Touch();
            if (m_oExtraTable != null) {
                foreach (DataRow row in m_oExtraTable.Rows) {
                    GGroupingDataRow group = row as GGroupingDataRow;
                    if (group != null && group.GroupingLevel < count) {
                        m_oExpanded[group.Key] = true;
                    }
                }
            }
            Reset();
        }

        /// <summary>Adds a row with the sums of the numeric columns at the end of the view.</summary>
        public void ComputeTotals() {
            m_bTotals = true;
            Reset();
        }

        public void RemoveTotals() {
            m_bTotals = false;
            Reset();
        }

        /// <summary>The total row; null when totals are not shown.</summary>
        public DataRow GetTotalRow() {
            Touch();
            return m_oTotalRow;
        }

        /// <summary>Adds subtotal rows at the given levels (1-based positions in the grouping and sort columns); null or empty: none.</summary>
        public void ComputeSubtotals(int[] levels) {
            m_aSubtotalLevels = levels == null || levels.Length == 0 ? null : levels;
            Reset();
        }

        public int[] SubtotalLevels {
            get { return m_aSubtotalLevels; }
        }

        /// <summary>Deepest subtotal level; 0 without subtotals.</summary>
        public int SubtotalLevel {
            get { return m_aSubtotalLevels == null ? 0 : m_aSubtotalLevels.Max(); }
        }

        /// <summary>Level of a subtotal row (the total row: 0); -1 for any other row.</summary>
        public int GetSubtotalLevel(DataRow row) {
            Touch();
            int level;
            if (row != null && m_oSubtotalRows.TryGetValue(row, out level)) {
                return level;
            }
            return row != null && row == m_oTotalRow ? 0 : -1;
        }

        public GTotalFilter TotalFilter {
            get { return m_eTotalFilter; }
        }

        /// <summary>JustTotals: only subtotal and total rows are listed.</summary>
        public void RunFilter(GTotalFilter filter) {
            m_eTotalFilter = filter;
            Reset();
        }

        public IEnumerable<GDataViewComputedColumn> ComputedColumns {
            get { return m_lComputed; }
        }

        /// <summary>Adds a column of the table computed by the expression (DataColumn.Expression).</summary>
        public void AddComputedColumn(GDataViewComputedColumn column) {
            if (!m_oTable.Columns.Contains(column.Name)) {
                m_oTable.Columns.Add(column.Name, column.Type, (string)column.Expression);
            }
            m_lComputed.Add(column);
            Reset();
        }

        public void ClearComputedColumns() {
            foreach (GDataViewComputedColumn column in m_lComputed) {
                if (m_oTable.Columns.Contains(column.Name) && m_oTable.Columns[column.Name].Expression.Length > 0) {
                    m_oTable.Columns.Remove(column.Name);
                }
            }
            m_lComputed.Clear();
            Reset();
        }

        private void Touch() {
            if (m_lRows == null) {
                m_lRows = Rows;
            }
        }

        public enum GTotalFilter {
            None = 0,
            JustTotals = 1
        }

        /// <summary>A column of the view computed from the others.</summary>
        public class GDataViewComputedColumn {
            public GDataViewComputedColumn(string name, Type type, GDataExpression expression) {
                Name = name;
                Type = type;
                Expression = expression;
            }

            public string Name { get; private set; }

            public Type Type { get; private set; }

            public GDataExpression Expression { get; private set; }
        }
        #endregion

        #region IBindingList, ITypedList
        public event ListChangedEventHandler ListChanged;

        private void Reset() {
            m_lRows = null;
            if (ListChanged != null) {
                ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) {
            List<PropertyDescriptor> list = new List<PropertyDescriptor>();
            foreach (DataColumn column in m_oTable.Columns) {
                list.Add(new GRowPropertyDescriptor(column));
            }
            return new PropertyDescriptorCollection(list.ToArray());
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) {
            return m_oTable.TableName;
        }

        public int IndexOf(object value) {
            return Rows.IndexOf(value as DataRow);
        }

        public bool Contains(object value) {
            return IndexOf(value) >= 0;
        }

        public void CopyTo(Array array, int index) {
            ((ICollection)Rows).CopyTo(array, index);
        }

        bool IList.IsReadOnly { get { return true; } }
        bool IList.IsFixedSize { get { return true; } }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
        int IList.Add(object value) { throw new NotSupportedException(); }
        void IList.Clear() { throw new NotSupportedException(); }
        void IList.Insert(int index, object value) { throw new NotSupportedException(); }
        void IList.Remove(object value) { throw new NotSupportedException(); }
        void IList.RemoveAt(int index) { throw new NotSupportedException(); }
        bool IBindingList.AllowNew { get { return false; } }
        bool IBindingList.AllowEdit { get { return true; } }
        bool IBindingList.AllowRemove { get { return false; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        bool IBindingList.SupportsSorting { get { return false; } }
        bool IBindingList.IsSorted { get { return false; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
        object IBindingList.AddNew() { throw new NotSupportedException(); }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { throw new NotSupportedException(); }

        /// <summary>A column of the table read from (and written to) the DataRows of the view.</summary>
        private class GRowPropertyDescriptor : PropertyDescriptor {
            private readonly DataColumn m_oColumn;

            public GRowPropertyDescriptor(DataColumn column) : base(column.ColumnName, null) {
                m_oColumn = column;
            }

            public override Type ComponentType { get { return typeof(DataRow); } }
            public override bool IsReadOnly { get { return m_oColumn.ReadOnly || m_oColumn.Expression.Length > 0; } }
            public override Type PropertyType { get { return m_oColumn.DataType; } }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }

            public override object GetValue(object component) {
                DataRow row = (DataRow)component;
                return row.Table.Columns.Contains(Name) ? row[Name] : DBNull.Value;
            }

            public override void SetValue(object component, object value) {
                ((DataRow)component)[Name] = value ?? DBNull.Value;
                OnValueChanged(component, EventArgs.Empty);
            }
        }
        #endregion

        private static GSort Combine(GSort first, GSort second) {
            if (first == null || first.Count == 0) {
                return second;
            }
            if (second == null || second.Count == 0) {
                return first;
            }
            GSort result = new GSort();
            result.AddRange(first);
            foreach (GSort.Item item in second) {
                if (result.ContainsName(item.ColumnName) < 0) {
                    result.Add(item);
                }
            }
            return result;
        }

        private static void StableSort(List<DataRow> rows, Comparison<DataRow> compare) {
            // List.Sort is not stable: rows with equal keys keep the order of the table through their position.
            Dictionary<DataRow, int> position = new Dictionary<DataRow, int>(rows.Count);
            for (int i = 0; i < rows.Count; i++) {
                position[rows[i]] = i;
            }
            rows.Sort(delegate(DataRow a, DataRow b) {
                int c = compare(a, b);
                return c != 0 ? c : position[a].CompareTo(position[b]);
            });
        }

        private void OnTableChanged(object sender, DataRowChangeEventArgs e) {
            if (e.Action != DataRowAction.Change) {
                Reset();
            } else {
                m_lRows = null;
            }
        }

        private void OnTableCleared(object sender, DataTableClearEventArgs e) {
            Reset();
        }

        private static void Refill<T>(DataTable table, IList<T> list) {
            DataTable fresh = GDtoConverter.ToDataTable(list);
            table.BeginLoadData();
            table.Clear();
            foreach (DataRow row in fresh.Rows) {
                table.ImportRow(row);
            }
            table.EndLoadData();
        }

        /// <summary>
        /// Ordered list of the columns a view is sorted (or grouped) by, each ascending or descending.
        /// </summary>
        public class GSort : List<GSort.Item> {
            public GSort() {
            }

            /// <summary>Sort text as in DataView.Sort: "column [ASC|DESC], …"; names may be in [ ].</summary>
            /// <exception cref="IndexOutOfRangeException">The table has no column of that name.</exception>
            /// <exception cref="ArgumentException">The text is not valid.</exception>
            public GSort(DataTable table, string sort) {
                foreach (string part in sort.Split(',')) {
                    string text = part.Trim();
                    if (text.Length == 0) {
                        throw new ArgumentException(string.Format("Sort \"{0}\": empty column.", sort), "sort");
                    }
                    bool descending = false;
                    string upper = text.ToUpperInvariant();
                    if (upper.EndsWith(" DESC")) {
                        descending = true;
                        text = text.Substring(0, text.Length - 5).TrimEnd();
                    } else if (upper.EndsWith(" ASC")) {
                        text = text.Substring(0, text.Length - 4).TrimEnd();
                    }
                    if (text.StartsWith("[") && text.EndsWith("]")) {
                        text = text.Substring(1, text.Length - 2);
                    }
                    DataColumn column = table.Columns[text];
                    if (column == null) {
                        throw new IndexOutOfRangeException(string.Format("Cannot find column {0}.", text));
                    }
                    Add(new Item(column.ColumnName, column.Ordinal, descending));
                }
            }

            /// <summary>Position of the column (by name) in the sort; -1 when it is not there.</summary>
            public int ContainsName(string columnName) {
                return FindIndex(i => string.Equals(i.ColumnName, columnName, StringComparison.OrdinalIgnoreCase));
            }

            /// <summary>Position of the column (by ordinal) in the sort; -1 when it is not there.</summary>
            public int ContainsIndex(int ordinal) {
                return FindIndex(i => i.Ordinal == ordinal);
            }

            internal Comparison<DataRow> GetComparer(DataTable table) {
                CompareInfo compareInfo = table.Locale.CompareInfo;
                CompareOptions options = table.CaseSensitive ? CompareOptions.None : CompareOptions.IgnoreCase;
                Item[] items = ToArray();
                return delegate(DataRow a, DataRow b) {
                    foreach (Item item in items) {
                        int c = CompareValues(a[item.ColumnName], b[item.ColumnName], compareInfo, options);
                        if (c != 0) {
                            return item.Descending ? -c : c;
                        }
                    }
                    return 0;
                };
            }

            private static int CompareValues(object a, object b, CompareInfo compareInfo, CompareOptions options) {
                bool aNull = a == null || a == DBNull.Value;
                bool bNull = b == null || b == DBNull.Value;
                if (aNull || bNull) {
                    // As in DataView, null comes first.
                    return aNull == bNull ? 0 : (aNull ? -1 : 1);
                }
                string sa = a as string;
                if (sa != null) {
                    return compareInfo.Compare(sa, (string)b, options);
                }
                return ((IComparable)a).CompareTo(b);
            }

            public override string ToString() {
                return string.Join(", ", ConvertAll(i => "[" + i.ColumnName + "]" + (i.Descending ? " DESC" : string.Empty)));
            }

            /// <summary>One column of the sort.</summary>
            public class Item {
                public Item(string columnName, int ordinal, bool descending) {
                    ColumnName = columnName;
                    Ordinal = ordinal;
                    Descending = descending;
                }

                public string ColumnName { get; private set; }

                public int Ordinal { get; private set; }

                public bool Descending { get; private set; }
            }
        }
    }
}
