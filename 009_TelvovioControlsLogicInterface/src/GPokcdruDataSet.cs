/*
 * Defines a DataSet whose single table, "Pokcdru", holds a short code and two unlimited text
 * columns. Typed row properties parse the raw cell on read and pass writes to SetValue, which
 * stores DBNull for empty input and otherwise converts to the column's DataType. Rows are built
 * with NewPokcdruRow and must be added with AddPokcdruRow before the indexer, Count or enumeration
 * return them. The overrides keep clones and row arrays typed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list pokcdru (table Pokcdru): the columns that GReaderPokcdru reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GPokcdruDataSet : GDataSet
    {
        /// <summary>
        /// Assigned once in the parameterless constructor and exposed by the Pokcdru property.
        /// </summary>
        private PokcdruDataTable tablePokcdru;

        public GPokcdruDataSet() : base("GPokcdruDataSet")
        {
            tablePokcdru = new PokcdruDataTable();
            Tables.Add(tablePokcdru);
        }

        /// <summary>
        /// The this() chain creates the table before the serialized data is read into the set.
        /// </summary>
        protected GPokcdruDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public PokcdruDataTable Pokcdru
        {
            get { return tablePokcdru; }
        }

        [Serializable]
        public class PokcdruDataTable : DataTable, IEnumerable<PokcdruRow>
        {
            public PokcdruDataTable() : base("Pokcdru")
            {
                Columns.Add(new DataColumn("druh_dok", typeof(short)));
                // No MaxLength is set for druh_dok_txt or k_xml, so the default of -1 applies and
                // any length is accepted. That -1 is the length their getters hand to
                // GString.Parse.
                Columns.Add(new DataColumn("druh_dok_txt", typeof(string)));
                Columns.Add(new DataColumn("k_xml", typeof(string)));
            }

            /// <summary>
            /// Used when the table is deserialized on its own.
            /// </summary>
            protected PokcdruDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public PokcdruRow this[int index]
            {
                // The cast holds for every row, since NewRowFromBuilder creates only PokcdruRow. A
                // bad index throws IndexOutOfRangeException.
                get { return (PokcdruRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public PokcdruRow NewPokcdruRow()
            {
                // The row returned here is detached until AddPokcdruRow inserts it.
                return (PokcdruRow)NewRow();
            }

            public void AddPokcdruRow(PokcdruRow row)
            {
                // Rejects, with ArgumentException, a row already in a table.
                Rows.Add(row);
            }

            public IEnumerator<PokcdruRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (PokcdruRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy build their result through this method, so the copy stays a
                // PokcdruDataTable.
                return new PokcdruDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PokcdruRow(builder);
            }

            protected override Type GetRowType()
            {
                // Makes arrays such as the result of Select come back as PokcdruRow[].
                return typeof(PokcdruRow);
            }
        }

        public class PokcdruRow : GDataRow
        {
            internal PokcdruRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 druh_dok
            {
                // The raw cell may be DBNull.Value, and that value is passed as is to
                // GInt16.Parse.
                get { return GInt16.Parse(this["druh_dok"]); }
                set { SetValue("druh_dok", value); }
            }

            public GString druh_dok_txt
            {
                get { return GString.Parse(this["druh_dok_txt"], Table.Columns["druh_dok_txt"].MaxLength, true); }
                set { SetValue("druh_dok_txt", value); }
            }

            public GString k_xml
            {
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a druh_dok DbValue of int 70000 exceeds Int16, so Convert.ChangeType
                // throws OverflowException. A null or IsNull value simply clears the cell.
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
