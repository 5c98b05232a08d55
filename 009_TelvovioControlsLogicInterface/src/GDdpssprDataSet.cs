/*
 * Wraps an eight-column DataTable in a GDataSet so callers can read and write its rows through
 * typed properties instead of raw column lookups. The dataset constructor creates the single table
 * and adds it to Tables, and Ddpsspr exposes it. Getters turn the raw column value into GString,
 * GInt16 or GDateTime. Setters all funnel into SetValue, which converts with Convert.ChangeType to
 * the DataType of the column. Text lengths appear both as DataColumn MaxLength and as GLength
 * attributes on the row properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpsspr (table Ddpsspr): the columns that GReaderDdpsspr reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpssprDataSet : GDataSet
    {
        private DdpssprDataTable tableDdpsspr;

        public GDdpssprDataSet() : base("GDdpssprDataSet")
        {
            tableDdpsspr = new DdpssprDataTable();
            Tables.Add(tableDdpsspr);
        }

        /// <summary>
        /// Calls this() before anything else so the table is created and registered before
        /// ReadSerializedData receives the serialized info.
        /// </summary>
        protected GDdpssprDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpssprDataTable Ddpsspr
        {
            get { return tableDdpsspr; }
        }

        [Serializable]
        public class DdpssprDataTable : DataTable, IEnumerable<DdpssprRow>
        {
            public DdpssprDataTable() : base("Ddpsspr")
            {
                // The order of the Columns.Add calls fixes each column's ordinal; every text
                // column here gets a MaxLength, from 10 for ico and cis_spr up to 70 for
                // cis_spr_nazev.
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("cis_spr", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // dat_zmena is the only DateTime column and is read back through GDateTime.Parse.
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("cis_spr_nazev", typeof(string)) { MaxLength = 70 });
            }

            protected DdpssprDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpssprRow this[int index]
            {
                get { return (DdpssprRow)Rows[index]; }
            }

            /// <summary>
            /// Same as Rows.Count, so a row marked deleted but not yet accepted is still counted.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpssprRow NewDdpssprRow()
            {
                return (DdpssprRow)NewRow();
            }

            /// <summary>
            /// Adding attaches the row and gives it RowState Added; a row already in a table makes
            /// Rows.Add throw.
            /// </summary>
            public void AddDdpssprRow(DdpssprRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpssprRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpssprRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Overridden so DataTable operations that build a new table of the same shape, such as
            /// Clone, return a DdpssprDataTable rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DdpssprDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpssprRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpssprRow);
            }
        }

        /// <summary>
        /// Each property reads and writes its value under a fixed column name, so renaming a column
        /// in the DdpssprDataTable constructor also requires changing the matching strings here.
        /// </summary>
        public class DdpssprRow : GDataRow
        {
            internal DdpssprRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// GLength(10, 0) matches the MaxLength of 10 on the ico column.
            /// </summary>
            [GLength(10, 0)]
            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            [GLength(10, 0)]
            public GString cis_spr
            {
                get { return GString.Parse(this["cis_spr"], Table.Columns["cis_spr"].MaxLength, true); }
                set { SetValue("cis_spr", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(50, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            /// <summary>
            /// Setting dat_zmena converts DbValue to DateTime; a DbValue that is already a DateTime
            /// is stored as it is.
            /// </summary>
            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            [GLength(70, 0)]
            public GString cis_spr_nazev
            {
                get { return GString.Parse(this["cis_spr_nazev"], Table.Columns["cis_spr_nazev"].MaxLength, true); }
                set { SetValue("cis_spr_nazev", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GString of 60 characters for poznamka is converted to string
                // unchanged, then DataTable refuses it because the column's MaxLength is 50.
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
