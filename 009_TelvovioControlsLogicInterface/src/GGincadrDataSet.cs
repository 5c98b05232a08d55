/*
 * Holds three DataTables in one GDataSet: Seznam with six columns, and Error and Filter with no
 * columns. Each table class overrides NewRowFromBuilder so its rows are its own typed row class,
 * which is what lets the indexers and enumerators cast. Only SeznamRow has typed properties; they
 * read through GInt16.Parse or GString.Parse with the column's MaxLength, and they write through
 * SetValue, which stores DBNull or a value converted to the column's type. The string lengths set
 * on the Seznam columns match the GLength attributes on the row properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list gincadr (table Seznam): the columns that GControlsLogic.Client reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGincadrDataSet : GDataSet
    {
        /// <summary>
        /// Set once by the constructor; the Seznam property returns this instance.
        /// </summary>
        private SeznamDataTable tableSeznam;
        /// <summary>
        /// Set once by the constructor; the Error property returns this instance.
        /// </summary>
        private ErrorDataTable tableError;
        /// <summary>
        /// Set once by the constructor; the Filter property returns this instance.
        /// </summary>
        private FilterDataTable tableFilter;

        public GGincadrDataSet() : base("GGincadrDataSet")
        {
            tableSeznam = new SeznamDataTable();
            // The tables are added in this order, so in Tables, Seznam is at index 0, Error at 1
            // and Filter at 2.
            Tables.Add(tableSeznam);
            tableError = new ErrorDataTable();
            Tables.Add(tableError);
            tableFilter = new FilterDataTable();
            Tables.Add(tableFilter);
        }

        /// <summary>
        /// this() runs first, so all three typed tables exist before ReadSerializedData reads into
        /// them.
        /// </summary>
        protected GGincadrDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Three short columns (typ_adr, k_v, priz_an) and three strings with MaxLength 50,
                // 50 and 1.
                Columns.Add(new DataColumn("typ_adr", typeof(short)));
                Columns.Add(new DataColumn("typ_adr_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("priz_an", typeof(short)));
                Columns.Add(new DataColumn("priz_an_txt", typeof(string)) { MaxLength = 50 });
                // MaxLength 1 lets priz_an_c1 hold only a single character; assigning "AB" throws
                // ArgumentException.
                Columns.Add(new DataColumn("priz_an_c1", typeof(string)) { MaxLength = 1 });
            }

            /// <summary>
            /// Restores columns and rows from the serialized info; the column setup above does not
            /// run on this path.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Throws IndexOutOfRangeException when the index is negative or at least Count.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row is detached, with every column DBNull, until AddSeznamRow adds it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Throws ArgumentException if the row already belongs to a table.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Runs lazily; changing Rows during the loop throws InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy call this, so their result is again a SeznamDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every Seznam row is created here, which keeps the casts to SeznamRow valid.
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

            public GInt16 priz_an
            {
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
                // Passes MaxLength 1 to GString.Parse, the same as in the GLength attribute.
                get { return GString.Parse(this["priz_an_c1"], Table.Columns["priz_an_c1"].MaxLength, true); }
                set { SetValue("priz_an_c1", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an IGDbType whose DbValue is the int 3, set into k_v, is stored as
                // short 3; a DbValue of 70000 makes Convert.ChangeType throw OverflowException.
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
            /// No columns are added, so rows of this table carry no fields unless columns are added
            /// later.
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
                // Throws IndexOutOfRangeException for an index outside 0 to Count - 1.
                get { return (ErrorRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ErrorRow NewErrorRow()
            {
                // With no columns defined, the new row holds no values; it is detached until
                // AddErrorRow.
                return (ErrorRow)NewRow();
            }

            public void AddErrorRow(ErrorRow row)
            {
                // Throws ArgumentException if the row already belongs to a table.
                Rows.Add(row);
            }

            public IEnumerator<ErrorRow> GetEnumerator()
            {
                // Lazy loop over Rows; modifying Rows during it throws InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (ErrorRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy use this, so the copy is again an ErrorDataTable.
                return new ErrorDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // All Error rows are created here, so the casts to ErrorRow hold.
                return new ErrorRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ErrorRow);
            }
        }

        /// <summary>
        /// Declares no properties; any values are reached only through the DataRow indexer, after
        /// columns exist.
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
            /// Created with no columns, like Error, so its rows have no fields until columns are
            /// added.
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
                // Throws IndexOutOfRangeException for an index outside 0 to Count - 1.
                get { return (FilterRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public FilterRow NewFilterRow()
            {
                // Returns a detached row with no fields; it is counted only after AddFilterRow.
                return (FilterRow)NewRow();
            }

            public void AddFilterRow(FilterRow row)
            {
                // Throws ArgumentException if the row already belongs to a table.
                Rows.Add(row);
            }

            public IEnumerator<FilterRow> GetEnumerator()
            {
                // Lazy loop; rows marked Deleted but not yet accepted are still yielded.
                foreach (DataRow row in Rows)
                    yield return (FilterRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy call this, so the copy is again a FilterDataTable.
                return new FilterDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // All Filter rows are created here, which keeps the casts to FilterRow valid.
                return new FilterRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FilterRow);
            }
        }

        /// <summary>
        /// Adds no typed properties, so values are reached only through the DataRow indexer.
        /// </summary>
        public class FilterRow : GDataRow
        {
            internal FilterRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
