/*
 * Keeps one four-column table, Pokctyp, inside a GDataSet, with typed rows whose properties map
 * each column to a GInt16 or GString. The constructor registers the table, and the table's
 * row-creation overrides make every row a PokctypRow so the casting accessors hold. Values go in
 * through SetValue, which clears the column or converts to its type, and come out through the
 * Parse methods. Rows are added in the order NewPokctypRow, set properties, AddPokctypRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list pokctyp (table Pokctyp): the columns that GReaderPokctyp reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GPokctypDataSet : GDataSet
    {
        /// <summary>
        /// Only the constructor assigns this field, so it is the same instance the Pokctyp property
        /// returns and the one held in Tables.
        /// </summary>
        private PokctypDataTable tablePokctyp;

        public GPokctypDataSet() : base("GPokctypDataSet")
        {
            tablePokctyp = new PokctypDataTable();
            Tables.Add(tablePokctyp);
        }

        protected GPokctypDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public PokctypDataTable Pokctyp
        {
            get { return tablePokctyp; }
        }

        [Serializable]
        public class PokctypDataTable : DataTable, IEnumerable<PokctypRow>
        {
            public PokctypDataTable() : base("Pokctyp")
            {
                Columns.Add(new DataColumn("typ_pok", typeof(short)));
                // DataColumn enforces this MaxLength of 50: storing a 51-character druh_dok_txt
                // throws ArgumentException, and the getter passes 50 to GString.Parse.
                Columns.Add(new DataColumn("druh_dok_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("k_s", typeof(string)) { MaxLength = 15 });
            }

            /// <summary>
            /// Does not run the column setup; the column list comes only from what base(info,
            /// context) restores.
            /// </summary>
            protected PokctypDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public PokctypRow this[int index]
            {
                // An index outside 0 to Count - 1 throws IndexOutOfRangeException from the row
                // collection.
                get { return (PokctypRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public PokctypRow NewPokctypRow()
            {
                return (PokctypRow)NewRow();
            }

            public void AddPokctypRow(PokctypRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<PokctypRow> GetEnumerator()
            {
                // Yields rows lazily in Rows order, including rows in the Deleted state.
                foreach (DataRow row in Rows)
                    yield return (PokctypRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy use this, so copies are PokctypDataTable instances whose rows are
                // PokctypRow.
                return new PokctypDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PokctypRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(PokctypRow);
            }
        }

        public class PokctypRow : GDataRow
        {
            internal PokctypRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_pok
            {
                get { return GInt16.Parse(this["typ_pok"]); }
                set { SetValue("typ_pok", value); }
            }

            /// <summary>
            /// Mirrors the MaxLength of 50 set on this column in the table constructor.
            /// </summary>
            [GLength(50, 0)]
            public GString druh_dok_txt
            {
                get { return GString.Parse(this["druh_dok_txt"], Table.Columns["druh_dok_txt"].MaxLength, true); }
                set { SetValue("druh_dok_txt", value); }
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

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // k_s takes strings of at most 15 characters, so a longer value fails in the
                // column indexer with ArgumentException; typ_pok and k_v go through
                // Convert.ChangeType to short.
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
