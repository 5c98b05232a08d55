/*
 * Defines a DataSet whose one table, named "Pokcdas" rather than "Seznam", holds a short key and
 * two text columns. A row class reads these with G-type Parse calls and writes them through
 * SetValue, which clears the cell for null input and otherwise converts to the column's DataType.
 * A caller creates rows with NewPokcdasRow, fills them and inserts them with AddPokcdasRow. After
 * that they are reachable by index, Count or enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list pokcdas (table Pokcdas): the columns that GReaderPokcdas reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GPokcdasDataSet : GDataSet
    {
        /// <summary>
        /// The set's only table, shared through the Pokcdas property.
        /// </summary>
        private PokcdasDataTable tablePokcdas;

        public GPokcdasDataSet() : base("GPokcdasDataSet")
        {
            tablePokcdas = new PokcdasDataTable();
            Tables.Add(tablePokcdas);
        }

        /// <summary>
        /// Chaining to this() registers the table before ReadSerializedData, so tablePokcdas is
        /// always assigned.
        /// </summary>
        protected GPokcdasDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public PokcdasDataTable Pokcdas
        {
            get { return tablePokcdas; }
        }

        [Serializable]
        public class PokcdasDataTable : DataTable, IEnumerable<PokcdasRow>
        {
            public PokcdasDataTable() : base("Pokcdas")
            {
                Columns.Add(new DataColumn("dan_skup", typeof(short)));
                // dan_skup_txt and k_xml set no MaxLength, so each keeps the ADO.NET default of -1
                // (no limit). Their properties therefore carry no GLength attribute and pass -1 to
                // GString.Parse.
                Columns.Add(new DataColumn("dan_skup_txt", typeof(string)));
                Columns.Add(new DataColumn("k_xml", typeof(string)));
            }

            /// <summary>
            /// Deserializes a lone table, taking its schema from the serialized data.
            /// </summary>
            protected PokcdasDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public PokcdasRow this[int index]
            {
                // Rows are always PokcdasRow because of NewRowFromBuilder. The index must lie
                // between 0 and Count-1.
                get { return (PokcdasRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public PokcdasRow NewPokcdasRow()
            {
                // The row is detached until it is passed to AddPokcdasRow.
                return (PokcdasRow)NewRow();
            }

            public void AddPokcdasRow(PokcdasRow row)
            {
                // Throws if the row already belongs to this or another table.
                Rows.Add(row);
            }

            public IEnumerator<PokcdasRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (PokcdasRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Lets Clone and Copy return a PokcdasDataTable rather than a plain DataTable.
                return new PokcdasDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PokcdasRow(builder);
            }

            protected override Type GetRowType()
            {
                // Gives row arrays such as the result of Select the PokcdasRow element type.
                return typeof(PokcdasRow);
            }
        }

        public class PokcdasRow : GDataRow
        {
            internal PokcdasRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 dan_skup
            {
                // A cleared or never-set cell yields DBNull.Value, and that value is what
                // GInt16.Parse receives.
                get { return GInt16.Parse(this["dan_skup"]); }
                set { SetValue("dan_skup", value); }
            }

            public GString dan_skup_txt
            {
                get { return GString.Parse(this["dan_skup_txt"], Table.Columns["dan_skup_txt"].MaxLength, true); }
                set { SetValue("dan_skup_txt", value); }
            }

            public GString k_xml
            {
                // The literal must match the constructor's column name, otherwise the row indexer
                // throws ArgumentException.
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Worked case: a dan_skup DbValue of int 3 is converted to short 3. Any string
                // value is stored as it converts, with no length limit, because MaxLength is -1.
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
