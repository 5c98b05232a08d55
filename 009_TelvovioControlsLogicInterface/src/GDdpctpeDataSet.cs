/*
 * Defines a DataSet with one table, Ddpctpe, of nine columns: a short typ_pen, three strings
 * (typ_pen_txt and k_xml of up to 65535 characters, typ_nazev up to 270) and five short columns
 * e_rok_saz, e_den_saz, e_saz, e_min_c and e_pen_c. The constructor builds the table and registers
 * it in Tables. The table's overrides make new rows, row arrays and clones use DdpctpeRow and
 * DdpctpeDataTable, which the casts in the indexer, the enumerator and NewDdpctpeRow depend on.
 * Every setter goes through SetValue, so the column types and length limits apply on each write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpctpe (table Ddpctpe): the columns that GReaderDdpctpe reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpctpeDataSet : GDataSet
    {
        private DdpctpeDataTable tableDdpctpe;

        public GDdpctpeDataSet() : base("GDdpctpeDataSet")
        {
            tableDdpctpe = new DdpctpeDataTable();
            Tables.Add(tableDdpctpe);
        }

        /// <summary>
        /// Chains to this() so the Ddpctpe table is created before ReadSerializedData is handed the
        /// serialized info.
        /// </summary>
        protected GDdpctpeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpctpeDataTable Ddpctpe
        {
            get { return tableDdpctpe; }
        }

        [Serializable]
        public class DdpctpeDataTable : DataTable, IEnumerable<DdpctpeRow>
        {
            public DdpctpeDataTable() : base("Ddpctpe")
            {
                Columns.Add(new DataColumn("typ_pen", typeof(short)));
                // The DataRow setter enforces this limit. A 65536-character typ_pen_txt throws
                // ArgumentException, and 65535 is accepted. k_xml below has the same cap.
                Columns.Add(new DataColumn("typ_pen_txt", typeof(string)) { MaxLength = 65535 });
                Columns.Add(new DataColumn("k_xml", typeof(string)) { MaxLength = 65535 });
                // typ_nazev is capped at 270 characters, so a 271-character value makes the write
                // throw ArgumentException. The GLength(270, 0) on its property carries the same
                // number.
                Columns.Add(new DataColumn("typ_nazev", typeof(string)) { MaxLength = 270 });
                // The five short columns e_rok_saz to e_pen_c take values through
                // Convert.ChangeType in SetValue. 32767 fits, while 32768 throws
                // OverflowException.
                Columns.Add(new DataColumn("e_rok_saz", typeof(short)));
                Columns.Add(new DataColumn("e_den_saz", typeof(short)));
                Columns.Add(new DataColumn("e_saz", typeof(short)));
                Columns.Add(new DataColumn("e_min_c", typeof(short)));
                Columns.Add(new DataColumn("e_pen_c", typeof(short)));
            }

            protected DdpctpeDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpctpeRow this[int index]
            {
                // Throws for an index outside 0 to Count - 1. The cast holds because
                // NewRowFromBuilder creates every row.
                get { return (DdpctpeRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpctpeRow NewDdpctpeRow()
            {
                // Returns a detached row that becomes part of the table only through
                // AddDdpctpeRow.
                return (DdpctpeRow)NewRow();
            }

            public void AddDdpctpeRow(DdpctpeRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpctpeRow> GetEnumerator()
            {
                // Yields rows lazily, casting each one when it is reached.
                foreach (DataRow row in Rows)
                    yield return (DdpctpeRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create their result through this method, keeping copies typed as
                // DdpctpeDataTable.
                return new DdpctpeDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpctpeRow(builder);
            }

            protected override Type GetRowType()
            {
                // Arrays of this table's rows, such as Select results, are allocated with this
                // element type.
                return typeof(DdpctpeRow);
            }
        }

        public class DdpctpeRow : GDataRow
        {
            internal DdpctpeRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_pen
            {
                get { return GInt16.Parse(this["typ_pen"]); }
                set { SetValue("typ_pen", value); }
            }

            [GLength(65535, 0)]
            public GString typ_pen_txt
            {
                // Reads the limit from the column, so 65535 is passed to GString.Parse.
                get { return GString.Parse(this["typ_pen_txt"], Table.Columns["typ_pen_txt"].MaxLength, true); }
                set { SetValue("typ_pen_txt", value); }
            }

            [GLength(65535, 0)]
            public GString k_xml
            {
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            [GLength(270, 0)]
            public GString typ_nazev
            {
                // Passes typ_nazev's column limit, 270.
                get { return GString.Parse(this["typ_nazev"], Table.Columns["typ_nazev"].MaxLength, true); }
                set { SetValue("typ_nazev", value); }
            }

            public GInt16 e_rok_saz
            {
                get { return GInt16.Parse(this["e_rok_saz"]); }
                set { SetValue("e_rok_saz", value); }
            }

            public GInt16 e_den_saz
            {
                get { return GInt16.Parse(this["e_den_saz"]); }
                set { SetValue("e_den_saz", value); }
            }

            public GInt16 e_saz
            {
                get { return GInt16.Parse(this["e_saz"]); }
                set { SetValue("e_saz", value); }
            }

            public GInt16 e_min_c
            {
                get { return GInt16.Parse(this["e_min_c"]); }
                set { SetValue("e_min_c", value); }
            }

            public GInt16 e_pen_c
            {
                get { return GInt16.Parse(this["e_pen_c"]); }
                set { SetValue("e_pen_c", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Convert.ChangeType converts to the column type. For e_saz, an int 15 becomes
                // short 15, and a value outside short range throws OverflowException with the row
                // left unchanged.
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
