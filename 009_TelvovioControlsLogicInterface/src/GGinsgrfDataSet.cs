/*
 * Holds the ginsgrf list as one typed table, Seznam, with two length-limited string columns:
 * ixs_grf (12) and nazev (100). The outer constructor creates the table and registers it in
 * Tables, and the serialization constructor chains to it before reading, so a deserialized set
 * always holds the typed table. A caller gets a row from NewSeznamRow, fills it through the
 * GString properties and then adds it with AddSeznamRow. Reads parse the raw cell back into a
 * GString, bounded by the column's MaxLength.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginsgrf (table Seznam): the columns that GReaderGinsgrf reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinsgrfDataSet : GDataSet
    {
        /// <summary>
        /// This is the same instance the constructor adds to Tables, so the Seznam property and
        /// Tables always refer to one table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGinsgrfDataSet() : base("GGinsgrfDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GGinsgrfDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // This runs after this(), so the Seznam table already exists and is registered when
            // the serialized data is read into the set.
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // MaxLength makes the DataTable reject longer strings on assignment: storing a
                // 13-character ixs_grf through SetValue throws ArgumentException.
                Columns.Add(new DataColumn("ixs_grf", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 100 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast always succeeds because NewRowFromBuilder builds every row as a
                // SeznamRow; an index outside 0..Count-1 throws from Rows.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row is detached and becomes part of the table only after AddSeznamRow.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create the new table through this override, so copies stay
                // SeznamDataTable with SeznamRow rows.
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

            /// <summary>
            /// Keep this 12 equal to the MaxLength set on the column in the table constructor.
            /// </summary>
            [GLength(12, 0)]
            public GString ixs_grf
            {
                // The length given to GString.Parse is read from the column, so changing MaxLength
                // in the constructor changes it here as well.
                get { return GString.Parse(this["ixs_grf"], Table.Columns["ixs_grf"].MaxLength, true); }
                set { SetValue("ixs_grf", value); }
            }

            [GLength(100, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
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
