/*
 * Keeps one five-column table, Pokczpp, inside a GDataSet: zpus_platby and k_v as shorts, plus
 * zpus_platby_txt, k_s and k_xml as strings capped at 50, 15 and 254 characters. The dataset
 * constructor builds and registers the table, and the table's row-creation overrides make every
 * row a PokczppRow so the typed accessors can cast. Reads parse column values into GInt16 or
 * GString, and writes go through SetValue, which stores DBNull or converts to the column type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list pokczpp (table Pokczpp): the columns that GReaderPokczpp.hist reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GPokczppDataSet : GDataSet
    {
        /// <summary>
        /// Only the constructor assigns it, so it always matches the table in Tables.
        /// </summary>
        private PokczppDataTable tablePokczpp;

        public GPokczppDataSet() : base("GPokczppDataSet")
        {
            tablePokczpp = new PokczppDataTable();
            Tables.Add(tablePokczpp);
        }

        protected GPokczppDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // The typed table already exists through this() when the serialized data is read.
            ReadSerializedData(info, context);
        }

        public PokczppDataTable Pokczpp
        {
            get { return tablePokczpp; }
        }

        [Serializable]
        public class PokczppDataTable : DataTable, IEnumerable<PokczppRow>
        {
            public PokczppDataTable() : base("Pokczpp")
            {
                Columns.Add(new DataColumn("zpus_platby", typeof(short)));
                Columns.Add(new DataColumn("zpus_platby_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("k_s", typeof(string)) { MaxLength = 15 });
                // k_xml is the longest column at 254 characters; the getter passes that 254 to
                // GString.Parse and a 255-character write throws ArgumentException.
                Columns.Add(new DataColumn("k_xml", typeof(string)) { MaxLength = 254 });
            }

            protected PokczppDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public PokczppRow this[int index]
            {
                get { return (PokczppRow)Rows[index]; }
            }

            public int Count
            {
                // Includes rows marked Deleted until AcceptChanges removes them from Rows.
                get { return Rows.Count; }
            }

            public PokczppRow NewPokczppRow()
            {
                return (PokczppRow)NewRow();
            }

            public void AddPokczppRow(PokczppRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<PokczppRow> GetEnumerator()
            {
                // Casts are safe because NewRowFromBuilder makes every row of this table a
                // PokczppRow.
                foreach (DataRow row in Rows)
                    yield return (PokczppRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new PokczppDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Called for every row the table creates, including rows made while loading data.
                return new PokczppRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(PokczppRow);
            }
        }

        public class PokczppRow : GDataRow
        {
            internal PokczppRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 zpus_platby
            {
                get { return GInt16.Parse(this["zpus_platby"]); }
                set { SetValue("zpus_platby", value); }
            }

            [GLength(50, 0)]
            public GString zpus_platby_txt
            {
                get { return GString.Parse(this["zpus_platby_txt"], Table.Columns["zpus_platby_txt"].MaxLength, true); }
                set { SetValue("zpus_platby_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            [GLength(15, 0)]
            public GString k_s
            {
                get { return GString.Parse(this["k_s"], Table.Columns["k_s"].MaxLength, true); }
                set { SetValue("k_s", value); }
            }

            /// <summary>
            /// Mirrors the column's MaxLength of 254.
            /// </summary>
            [GLength(254, 0)]
            public GString k_xml
            {
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // zpus_platby and k_v receive short values through Convert.ChangeType, which
                // throws OverflowException for values outside -32768 to 32767; string values pass
                // through and are length-checked by the column.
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
