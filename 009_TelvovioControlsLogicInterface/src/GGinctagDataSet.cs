/*
 * Defines a typed DataSet with three tables: Seznam, with eight columns read through a typed row
 * class, and Error and Filter, which declare no columns and whose row classes expose no
 * properties. The public constructor creates all three tables and adds them to Tables in that
 * order. The serialization constructor runs the same setup before calling ReadSerializedData. Each
 * table overrides the DataTable factory methods so that its rows come out as its own row type,
 * which its indexer and enumerator rely on. Only SeznamRow has setters, and they all convert
 * values through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginctag (table Seznam): the columns that GReaderGinctag reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinctagDataSet : GDataSet
    {
        /// <summary>
        /// Each of these three fields is assigned once in the constructor, and the same instance is
        /// held in Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;
        private ErrorDataTable tableError;
        private FilterDataTable tableFilter;

        /// <summary>
        /// The order of Tables.Add sets the positions in Tables: Seznam is at 0, Error at 1 and
        /// Filter at 2.
        /// </summary>
        public GGinctagDataSet() : base("GGinctagDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
            tableError = new ErrorDataTable();
            Tables.Add(tableError);
            tableFilter = new FilterDataTable();
            Tables.Add(tableFilter);
        }

        /// <summary>
        /// this() runs first, so all three tables exist before ReadSerializedData is called.
        /// </summary>
        protected GGinctagDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("typ_ag", typeof(short)));
                // zkr_ag allows at most 3 characters, so assigning "ABCD" (four characters) throws
                // ArgumentException.
                Columns.Add(new DataColumn("zkr_ag", typeof(string)) { MaxLength = 3 });
                // typ_ag_txt sets no MaxLength, so it keeps the default of -1, meaning no limit.
                Columns.Add(new DataColumn("typ_ag_txt", typeof(string)));
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("typ_uct", typeof(short)));
                Columns.Add(new DataColumn("ktg_ag", typeof(short)));
                Columns.Add(new DataColumn("priz_ext", typeof(short)));
                Columns.Add(new DataColumn("priz_ekovago", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast is sound because NewRowFromBuilder builds only SeznamRow; an
                // out-of-range index throws IndexOutOfRangeException.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // Returns a detached row with all eight columns set to DBNull.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Throws ArgumentException if the row already belongs to a table.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Yields rows lazily, in Rows order.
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
                // Every row this table creates is built here, so all of them are SeznamRow.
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

            public GInt16 typ_ag
            {
                get { return GInt16.Parse(this["typ_ag"]); }
                set { SetValue("typ_ag", value); }
            }

            [GLength(3, 0)]
            public GString zkr_ag
            {
                // The column supplies a MaxLength of 3, which GString.Parse receives.
                get { return GString.Parse(this["zkr_ag"], Table.Columns["zkr_ag"].MaxLength, true); }
                set { SetValue("zkr_ag", value); }
            }

            public GString typ_ag_txt
            {
                // With no MaxLength on typ_ag_txt, GString.Parse receives -1.
                get { return GString.Parse(this["typ_ag_txt"], Table.Columns["typ_ag_txt"].MaxLength, true); }
                set { SetValue("typ_ag_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GInt16 typ_uct
            {
                get { return GInt16.Parse(this["typ_uct"]); }
                set { SetValue("typ_uct", value); }
            }

            public GInt16 ktg_ag
            {
                get { return GInt16.Parse(this["ktg_ag"]); }
                set { SetValue("ktg_ag", value); }
            }

            public GInt16 priz_ext
            {
                get { return GInt16.Parse(this["priz_ext"]); }
                set { SetValue("priz_ext", value); }
            }

            public GInt16 priz_ekovago
            {
                get { return GInt16.Parse(this["priz_ekovago"]); }
                set { SetValue("priz_ekovago", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a typ_uct value whose DbValue is the int 4 is stored as the short 4,
                // and a zkr_ag value is converted to string. A null value, or one whose IsNull is
                // true, stores DBNull. No column here is byte[].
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
            /// Adds no columns, so a row from NewErrorRow has an empty ItemArray unless columns are
            /// added to the table first.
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
                // The cast holds because NewRowFromBuilder builds only ErrorRow.
                get { return (ErrorRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ErrorRow NewErrorRow()
            {
                // The row is detached until AddErrorRow is called.
                return (ErrorRow)NewRow();
            }

            public void AddErrorRow(ErrorRow row)
            {
                // Rows.Add throws ArgumentException for a row that is already in a table.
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
                // Every row of the Error table is built here.
                return new ErrorRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ErrorRow);
            }
        }

        /// <summary>
        /// Declares no column properties, so any value must be read through the DataRow indexer by
        /// column name.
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
            /// Like Error, this table starts with no columns.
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
                // The cast depends on NewRowFromBuilder returning FilterRow.
                get { return (FilterRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public FilterRow NewFilterRow()
            {
                // Returns a detached row that is not counted until AddFilterRow is called.
                return (FilterRow)NewRow();
            }

            public void AddFilterRow(FilterRow row)
            {
                // Throws ArgumentException if the row already belongs to a table.
                Rows.Add(row);
            }

            public IEnumerator<FilterRow> GetEnumerator()
            {
                // Yields rows lazily, in Rows order.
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
                // All rows of the Filter table are created here.
                return new FilterRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FilterRow);
            }
        }

        /// <summary>
        /// Has no typed properties; values are reached only through the DataRow indexer.
        /// </summary>
        public class FilterRow : GDataRow
        {
            internal FilterRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
