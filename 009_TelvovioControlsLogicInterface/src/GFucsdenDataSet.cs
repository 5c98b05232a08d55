/*
 * Holds the Fucsden DataTable of a GDataSet: four length-limited string columns (ixp_den, nazev,
 * ico, ucs) and three short columns (rok, ktg_den, aktivita). FucsdenDataTable builds every row as
 * a FucsdenRow, so the indexer and the enumerator can cast without checks. Reads go through
 * GInt16.Parse, or through GString.Parse with the column's MaxLength. Writes go through SetValue,
 * which converts the value to the column's DataType or stores DBNull. The lengths set on the
 * columns match the GLength attributes on the row properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list fucsden (table Fucsden): the columns that GReaderFucsden reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GFucsdenDataSet : GDataSet
    {
        private FucsdenDataTable tableFucsden;

        /// <summary>
        /// Creates the single Fucsden table and adds it to Tables, so the Fucsden property is never
        /// null.
        /// </summary>
        public GFucsdenDataSet() : base("GFucsdenDataSet")
        {
            tableFucsden = new FucsdenDataTable();
            Tables.Add(tableFucsden);
        }

        /// <summary>
        /// this() runs first, so the typed table exists before ReadSerializedData reads into it.
        /// </summary>
        protected GFucsdenDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public FucsdenDataTable Fucsden
        {
            get { return tableFucsden; }
        }

        [Serializable]
        public class FucsdenDataTable : DataTable, IEnumerable<FucsdenRow>
        {
            public FucsdenDataTable() : base("Fucsden")
            {
                // DataTable enforces each MaxLength: assigning a 13-character string to ixp_den
                // throws ArgumentException.
                Columns.Add(new DataColumn("ixp_den", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("ucs", typeof(string)) { MaxLength = 10 });
                // The three short columns hold only values from -32768 to 32767; larger values
                // fail in SetValue's conversion.
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("ktg_den", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            /// <summary>
            /// Restores columns and rows from the serialized info; the column setup above does not
            /// run on this path.
            /// </summary>
            protected FucsdenDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public FucsdenRow this[int index]
            {
                // Throws IndexOutOfRangeException for an index outside 0 to Count - 1.
                get { return (FucsdenRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public FucsdenRow NewFucsdenRow()
            {
                // The row starts with every column DBNull and stays detached until AddFucsdenRow
                // adds it.
                return (FucsdenRow)NewRow();
            }

            public void AddFucsdenRow(FucsdenRow row)
            {
                // Throws ArgumentException if the row already belongs to a table.
                Rows.Add(row);
            }

            public IEnumerator<FucsdenRow> GetEnumerator()
            {
                // Lazy loop; rows marked Deleted are still yielded, and reading their values
                // throws DeletedRowInaccessibleException.
                foreach (DataRow row in Rows)
                    yield return (FucsdenRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy use this, so the copy is again a FucsdenDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new FucsdenDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row of the table is created here, which keeps the casts to FucsdenRow
                // valid.
                return new FucsdenRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FucsdenRow);
            }
        }

        public class FucsdenRow : GDataRow
        {
            internal FucsdenRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(12, 0)]
            public GString ixp_den
            {
                // MaxLength here is 12, the same as in the GLength attribute.
                get { return GString.Parse(this["ixp_den"], Table.Columns["ixp_den"].MaxLength, true); }
                set { SetValue("ixp_den", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(10, 0)]
            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            [GLength(10, 0)]
            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            public GInt16 rok
            {
                get { return GInt16.Parse(this["rok"]); }
                set { SetValue("rok", value); }
            }

            public GInt16 ktg_den
            {
                get { return GInt16.Parse(this["ktg_den"]); }
                set { SetValue("ktg_den", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an IGDbType whose DbValue is the int 2024, set into rok, is converted
                // to short 2024; a string DbValue that is not a number makes Convert.ChangeType
                // throw FormatException.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else if (Table.Columns[column].DataType == typeof(byte[]))
                    this[column] = value.DbValue;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
