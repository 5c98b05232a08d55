/*
 * Holds three tables, Gincpan, Error and Filter, and gives each a row class with cast-free typed
 * access. Gincpan pairs the short codes priz_an and typ_adr with text columns limited to 50
 * characters, a one-character priz_an_c1 and the short k_v; GincpanRow reads them through the
 * G-type Parse methods and writes them through SetValue. Error and Filter are registered with no
 * columns, so their rows hold values only once columns are added to those tables. Rows of any
 * table are made with its New…Row method and attached with the matching Add…Row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list gincpan (table Gincpan): the columns that GControlsLogic.Client reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGincpanDataSet : GDataSet
    {
        /// <summary>
        /// The three table fields are set once in the constructor and are the same objects
        /// registered in Tables.
        /// </summary>
        private GincpanDataTable tableGincpan;
        private ErrorDataTable tableError;
        private FilterDataTable tableFilter;

        public GGincpanDataSet() : base("GGincpanDataSet")
        {
            tableGincpan = new GincpanDataTable();
            Tables.Add(tableGincpan);
            tableError = new ErrorDataTable();
            Tables.Add(tableError);
            tableFilter = new FilterDataTable();
            // After these adds, Tables holds Gincpan, Error and Filter at indexes 0, 1 and 2.
            Tables.Add(tableFilter);
        }

        /// <summary>
        /// Calling this() first creates and registers all three typed tables, so ReadSerializedData
        /// runs with every field already set.
        /// </summary>
        protected GGincpanDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public GincpanDataTable Gincpan
        {
            get { return tableGincpan; }
        }

        public ErrorDataTable Error
        {
            get { return tableError; }
        }

        public FilterDataTable Filter
        {
            get { return tableFilter; }
        }

        [Serializable]
        public class GincpanDataTable : DataTable, IEnumerable<GincpanRow>
        {
            public GincpanDataTable() : base("Gincpan")
            {
                Columns.Add(new DataColumn("priz_an", typeof(short)));
                Columns.Add(new DataColumn("priz_an_txt", typeof(string)) { MaxLength = 50 });
                // priz_an_c1 allows at most one character; assigning "AB" throws ArgumentException
                // from the column.
                Columns.Add(new DataColumn("priz_an_c1", typeof(string)) { MaxLength = 1 });
                Columns.Add(new DataColumn("typ_adr", typeof(short)));
                Columns.Add(new DataColumn("typ_adr_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
            }

            protected GincpanDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row a GincpanRow; an index
            /// outside 0..Count-1 throws IndexOutOfRangeException.
            /// </summary>
            public GincpanRow this[int index]
            {
                get { return (GincpanRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The new row is detached and every column is DBNull until set; Count does not include
            /// it before AddGincpanRow.
            /// </summary>
            public GincpanRow NewGincpanRow()
            {
                return (GincpanRow)NewRow();
            }

            public void AddGincpanRow(GincpanRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields lazily from Rows; modifying Rows mid-foreach throws
            /// InvalidOperationException, and reading a property of a yielded deleted row throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            public IEnumerator<GincpanRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (GincpanRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone and Copy call this, so copies of the table come back as
            /// GincpanDataTable with the typed accessors.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new GincpanDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new GincpanRow(builder);
            }

            /// <summary>
            /// Lets DataTable allocate the row arrays it returns, such as from Select, as
            /// GincpanRow arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(GincpanRow);
            }
        }

        public class GincpanRow : GDataRow
        {
            internal GincpanRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 priz_an
            {
                // The column is typed short, so GInt16.Parse receives a boxed short or DBNull;
                // typ_adr and k_v are read the same way.
                get { return GInt16.Parse(this["priz_an"]); }
                set { SetValue("priz_an", value); }
            }

            [GLength(50, 0)]
            public GString priz_an_txt
            {
                get { return GString.Parse(this["priz_an_txt"], Table.Columns["priz_an_txt"].MaxLength, true); }
                set { SetValue("priz_an_txt", value); }
            }

            [GLength(1, 0)]
            public GString priz_an_c1
            {
                // The column's MaxLength of 1 reaches GString.Parse, matching GLength(1, 0).
                get { return GString.Parse(this["priz_an_c1"], Table.Columns["priz_an_c1"].MaxLength, true); }
                set { SetValue("priz_an_c1", value); }
            }

            public GInt16 typ_adr
            {
                get { return GInt16.Parse(this["typ_adr"]); }
                set { SetValue("typ_adr", value); }
            }

            [GLength(50, 0)]
            public GString typ_adr_txt
            {
                get { return GString.Parse(this["typ_adr_txt"], Table.Columns["typ_adr_txt"].MaxLength, true); }
                set { SetValue("typ_adr_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // priz_an, typ_adr and k_v convert to Int16, so 40000 throws OverflowException;
                // text that converts can still fail the column's MaxLength, as 51 characters would
                // for typ_adr_txt.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else if (Table.Columns[column].DataType == typeof(byte[]))
                    this[column] = value.DbValue;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }

        [Serializable]
        public class ErrorDataTable : DataTable, IEnumerable<ErrorRow>
        {
            /// <summary>
            /// No columns are added, so a new ErrorRow has an empty ItemArray.
            /// </summary>
            public ErrorDataTable() : base("Error")
            {
            }

            protected ErrorDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public ErrorRow this[int index]
            {
                get { return (ErrorRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ErrorRow NewErrorRow()
            {
                return (ErrorRow)NewRow();
            }

            /// <summary>
            /// The row must come from NewErrorRow and not yet be attached; Rows.Add throws
            /// ArgumentException otherwise.
            /// </summary>
            public void AddErrorRow(ErrorRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<ErrorRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (ErrorRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new ErrorDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ErrorRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ErrorRow);
            }
        }

        public class ErrorRow : GDataRow
        {
            /// <summary>
            /// Adds nothing to GDataRow beyond the constructor that NewRowFromBuilder calls.
            /// </summary>
            internal ErrorRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        [Serializable]
        public class FilterDataTable : DataTable, IEnumerable<FilterRow>
        {
            /// <summary>
            /// Like Error, created with no columns.
            /// </summary>
            public FilterDataTable() : base("Filter")
            {
            }

            protected FilterDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public FilterRow this[int index]
            {
                get { return (FilterRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public FilterRow NewFilterRow()
            {
                return (FilterRow)NewRow();
            }

            /// <summary>
            /// Rows.Add rejects a FilterRow that already belongs to a table, this one included,
            /// with ArgumentException.
            /// </summary>
            public void AddFilterRow(FilterRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<FilterRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (FilterRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new FilterDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Keeps every Filter row a FilterRow so the casts in the indexer and enumerator
                // hold.
                return new FilterRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FilterRow);
            }
        }

        public class FilterRow : GDataRow
        {
            internal FilterRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
