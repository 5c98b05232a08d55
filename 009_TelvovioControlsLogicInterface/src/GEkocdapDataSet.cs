/*
 * Provides a seven-column typed table inside a GDataSet, with a short, a decimal and five text
 * columns, and typed access to its rows. The dataset constructor creates the table and adds it to
 * Tables, and the Ekocdap property returns it. Getters wrap raw values with GInt16.Parse,
 * GString.Parse or GDecimal.Parse, and setters pass through SetValue, which converts to the column
 * type. No column sets MaxLength, and no property carries GLength.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekocdap (table Ekocdap): the columns that GReaderEkocdap reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkocdapDataSet : GDataSet
    {
        /// <summary>
        /// Created once in the constructor; Ekocdap and Tables share this instance.
        /// </summary>
        private EkocdapDataTable tableEkocdap;

        public GEkocdapDataSet() : base("GEkocdapDataSet")
        {
            tableEkocdap = new EkocdapDataTable();
            Tables.Add(tableEkocdap);
        }

        /// <summary>
        /// Delegates to this() first so the typed table is in place before ReadSerializedData runs
        /// on the serialized info.
        /// </summary>
        protected GEkocdapDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public EkocdapDataTable Ekocdap
        {
            get { return tableEkocdap; }
        }

        [Serializable]
        public class EkocdapDataTable : DataTable, IEnumerable<EkocdapRow>
        {
            public EkocdapDataTable() : base("Ekocdap")
            {
                Columns.Add(new DataColumn("dan_typ", typeof(short)));
                // rokmes_od and rokmes_do are string columns without MaxLength; the table checks
                // neither their format nor whether one precedes the other.
                Columns.Add(new DataColumn("rokmes_od", typeof(string)));
                Columns.Add(new DataColumn("rokmes_do", typeof(string)));
                Columns.Add(new DataColumn("dan_typ_txt", typeof(string)));
                // dan_proc is the only decimal column, and its property reads it through
                // GDecimal.Parse.
                Columns.Add(new DataColumn("dan_proc", typeof(decimal)));
                Columns.Add(new DataColumn("dan_typ_zkr", typeof(string)));
                Columns.Add(new DataColumn("dan_typ_upl", typeof(string)));
            }

            protected EkocdapDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Casts the row at index; outside 0 to Count - 1, Rows throws
            /// IndexOutOfRangeException.
            /// </summary>
            public EkocdapRow this[int index]
            {
                get { return (EkocdapRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns a detached EkocdapRow with the table's columns that is not yet in Rows;
            /// AddEkocdapRow attaches it.
            /// </summary>
            public EkocdapRow NewEkocdapRow()
            {
                return (EkocdapRow)NewRow();
            }

            public void AddEkocdapRow(EkocdapRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// A lazy iterator over Rows that casts each entry to EkocdapRow.
            /// </summary>
            public IEnumerator<EkocdapRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (EkocdapRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Overrides the factory that DataTable uses when copying its structure, so clones stay
            /// typed.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new EkocdapDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EkocdapRow(builder);
            }

            /// <summary>
            /// Reports EkocdapRow as the row type, consistent with NewRowFromBuilder.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(EkocdapRow);
            }
        }

        public class EkocdapRow : GDataRow
        {
            internal EkocdapRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 dan_typ
            {
                get { return GInt16.Parse(this["dan_typ"]); }
                set { SetValue("dan_typ", value); }
            }

            /// <summary>
            /// With no MaxLength set, this getter passes -1 to GString.Parse.
            /// </summary>
            public GString rokmes_od
            {
                get { return GString.Parse(this["rokmes_od"], Table.Columns["rokmes_od"].MaxLength, true); }
                set { SetValue("rokmes_od", value); }
            }

            public GString rokmes_do
            {
                get { return GString.Parse(this["rokmes_do"], Table.Columns["rokmes_do"].MaxLength, true); }
                set { SetValue("rokmes_do", value); }
            }

            public GString dan_typ_txt
            {
                get { return GString.Parse(this["dan_typ_txt"], Table.Columns["dan_typ_txt"].MaxLength, true); }
                set { SetValue("dan_typ_txt", value); }
            }

            /// <summary>
            /// Writes convert the GDecimal's DbValue to decimal through SetValue.
            /// </summary>
            public GDecimal dan_proc
            {
                get { return GDecimal.Parse(this["dan_proc"]); }
                set { SetValue("dan_proc", value); }
            }

            public GString dan_typ_zkr
            {
                get { return GString.Parse(this["dan_typ_zkr"], Table.Columns["dan_typ_zkr"].MaxLength, true); }
                set { SetValue("dan_typ_zkr", value); }
            }

            public GString dan_typ_upl
            {
                get { return GString.Parse(this["dan_typ_upl"], Table.Columns["dan_typ_upl"].MaxLength, true); }
                set { SetValue("dan_typ_upl", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a dan_proc DbValue of double 21.5 is stored as decimal 21.5m, while a
                // double too large for decimal, such as 1e30, makes Convert.ChangeType throw
                // OverflowException.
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
