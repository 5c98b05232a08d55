/*
 * Defines a typed DataSet with three tables: Seznam, which has five typed columns, and Error and
 * Filter, which are created with no columns at all. The constructor creates each table, keeps it
 * in a field and adds it to Tables in a fixed order: Seznam, Error, Filter. The serialization
 * constructor runs that constructor first, so the fields are set before ReadSerializedData. Seznam
 * rows expose each column as a GString or GInt16 property whose setter goes through SetValue,
 * while ErrorRow and FilterRow carry no properties of their own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginctem (table Seznam): the columns that GReaderGinctem reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinctemDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;
        private ErrorDataTable tableError;
        private FilterDataTable tableFilter;

        public GGinctemDataSet() : base("GGinctemDataSet")
        {
            // Each table is added right after it is made, so Tables holds them at indexes 0, 1 and
            // 2 in this order, and the three fields point to the same objects as Tables.
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
            tableError = new ErrorDataTable();
            Tables.Add(tableError);
            tableFilter = new FilterDataTable();
            Tables.Add(tableFilter);
        }

        /// <summary>
        /// Because this() runs first, all three tables exist and their fields are set before
        /// ReadSerializedData is called.
        /// </summary>
        protected GGinctemDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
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
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // The MaxLength values of 15 and 254 match the GLength(15, 0) and GLength(254, 0)
                // attributes on tema and nazev. The getters read MaxLength from the column, not
                // from the attribute, so changing one without the other makes the attribute and
                // the parsing disagree.
                Columns.Add(new DataColumn("tema", typeof(string)) { MaxLength = 15 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("priz_ads", typeof(short)));
                // faze gets no MaxLength, so it keeps the default of -1, and its property carries
                // no GLength attribute.
                Columns.Add(new DataColumn("faze", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast succeeds for every row in this table because NewRowFromBuilder only
                // builds SeznamRow. An index outside 0 to Count - 1 makes the row collection throw
                // IndexOutOfRangeException.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Rows marked Deleted but not yet accepted are still in Rows and are yielded too,
                // and reading their columns through the typed properties throws.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(15, 0)]
            public GString tema
            {
                get { return GString.Parse(this["tema"], Table.Columns["tema"].MaxLength, true); }
                set { SetValue("tema", value); }
            }

            [GLength(254, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GInt16 priz_ads
            {
                get { return GInt16.Parse(this["priz_ads"]); }
                set { SetValue("priz_ads", value); }
            }

            public GString faze
            {
                get { return GString.Parse(this["faze"], Table.Columns["faze"].MaxLength, true); }
                set { SetValue("faze", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For the short columns aktivita and priz_ads, a DbValue of 1 is stored as
                // (short)1. A value above 32767 makes Convert.ChangeType throw OverflowException,
                // and the column keeps its old value.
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
            /// No columns are defined, so a new Error table has no structure, and rows built by
            /// NewErrorRow have no fields until columns are added to the table.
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

            /// <summary>
            /// The cast holds because NewRowFromBuilder returns ErrorRow. As with Seznam, the new
            /// row is detached until AddErrorRow adds it.
            /// </summary>
            public ErrorRow NewErrorRow()
            {
                return (ErrorRow)NewRow();
            }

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

        /// <summary>
        /// Adds nothing to GDataRow, so values are reached through the DataRow indexer by column
        /// name.
        /// </summary>
        public class ErrorRow : GDataRow
        {
            internal ErrorRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        [Serializable]
        public class FilterDataTable : DataTable, IEnumerable<FilterRow>
        {
            /// <summary>
            /// Like Error, this table is created with no columns, so its structure is whatever is
            /// added to it after construction.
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

            public void AddFilterRow(FilterRow row)
            {
                // DataRowCollection.Add throws if the row already belongs to a table, so a
                // FilterRow can be added only once, and only to the table that created it.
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
                // Clone and Copy call this, so a copy of the Filter table is again a
                // FilterDataTable whose rows are FilterRow.
                return new FilterDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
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
