/*
 * Holds the rows of the Ekocdat table in a DataSet whose single table creates, clones and
 * enumerates its rows as EkocdatRow. The dataset constructor builds the table with its four
 * columns and registers it. The serialization constructor runs that same setup before handing the
 * stream to ReadSerializedData. Row getters pass raw column values to GInt16.Parse or
 * GString.Parse. Setters go through SetValue, which turns a null or IsNull value into DBNull and
 * converts anything else to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekocdat (table Ekocdat): the columns that GReaderEkocdat reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkocdatDataSet : GDataSet
    {
        private EkocdatDataTable tableEkocdat;

        public GEkocdatDataSet() : base("GEkocdatDataSet")
        {
            tableEkocdat = new EkocdatDataTable();
            Tables.Add(tableEkocdat);
        }

        /// <summary>
        /// Chaining to this() means tableEkocdat and its entry in Tables already exist when
        /// ReadSerializedData runs.
        /// </summary>
        protected GEkocdatDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public EkocdatDataTable Ekocdat
        {
            get { return tableEkocdat; }
        }

        [Serializable]
        public class EkocdatDataTable : DataTable, IEnumerable<EkocdatRow>
        {
            public EkocdatDataTable() : base("Ekocdat")
            {
                Columns.Add(new DataColumn("dan_typ", typeof(short)));
                // Neither string column sets MaxLength, so both keep the DataColumn default of -1,
                // and -1 is the length the text getters pass to GString.Parse.
                Columns.Add(new DataColumn("dan_typ_txt", typeof(string)));
                Columns.Add(new DataColumn("dan_typ_zkr", typeof(string)));
                Columns.Add(new DataColumn("k_v", typeof(short)));
            }

            /// <summary>
            /// Here the base constructor restores the columns from the stream; the column list in
            /// the public constructor is not run.
            /// </summary>
            protected EkocdatDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public EkocdatRow this[int index]
            {
                get { return (EkocdatRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public EkocdatRow NewEkocdatRow()
            {
                // NewRow builds its row through the NewRowFromBuilder override below, so the cast
                // holds; the row stays detached until AddEkocdatRow adds it.
                return (EkocdatRow)NewRow();
            }

            public void AddEkocdatRow(EkocdatRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<EkocdatRow> GetEnumerator()
            {
                // Rows are cast lazily as the caller iterates, and adding or removing rows in the
                // middle of a loop makes the underlying enumerator throw
                // InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (EkocdatRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create their result through this override, so a copied table is
                // again an EkocdatDataTable.
                return new EkocdatDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EkocdatRow(builder);
            }

            protected override Type GetRowType()
            {
                // DataTable allocates its row arrays from this type, so Select on this table
                // returns an EkocdatRow array.
                return typeof(EkocdatRow);
            }
        }

        public class EkocdatRow : GDataRow
        {
            internal EkocdatRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 dan_typ
            {
                get { return GInt16.Parse(this["dan_typ"]); }
                set { SetValue("dan_typ", value); }
            }

            public GString dan_typ_txt
            {
                get { return GString.Parse(this["dan_typ_txt"], Table.Columns["dan_typ_txt"].MaxLength, true); }
                set { SetValue("dan_typ_txt", value); }
            }

            public GString dan_typ_zkr
            {
                get { return GString.Parse(this["dan_typ_zkr"], Table.Columns["dan_typ_zkr"].MaxLength, true); }
                set { SetValue("dan_typ_zkr", value); }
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
                // Example: a value whose DbValue is int 7 is stored in k_v as short 7, while 40000
                // lies outside -32768..32767 and makes Convert.ChangeType throw OverflowException,
                // leaving the column unchanged.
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
