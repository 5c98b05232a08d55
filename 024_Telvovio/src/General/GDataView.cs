using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Globalization;

namespace Telvovio.General {
    /// <summary>
    /// View of the rows of a DataTable that pass a client-side filter (GDataFilter, written like an
    /// SQL WHERE condition), in the order given by Sort. Unlike DataView it enumerates the DataRows
    /// themselves. The view follows later changes of the table.
    /// </summary>
    public class GDataView : IEnumerable {
        private readonly DataTable m_oTable;
        private GDataFilter m_oFilter;
        private GSort m_oSort;
        private GSort m_oGrouping;
        private List<DataRow> m_lRows;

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
                m_lRows = null;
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
                m_lRows = null;
            }
        }

        /// <summary>Columns the rows are grouped by; null: no grouping.</summary>
        public GSort GroupingObject {
            get { return m_oGrouping; }
        }

        /// <summary>Number of rows in the view.</summary>
        public int Count {
            get { return Rows.Count; }
        }

        public DataRow this[int index] {
            get { return Rows[index]; }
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
                    m_lRows = rows;
                }
                return m_lRows;
            }
        }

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
            m_lRows = null;
        }

        private void OnTableCleared(object sender, DataTableClearEventArgs e) {
            m_lRows = null;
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
