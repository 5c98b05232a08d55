/*
 * Keeps one typed table of three columns and gives typed access to its rows. NewRowFromBuilder
 * makes every row the table creates a SeznamOblibenychSpisovychZnakuRow, so the casts in the
 * indexer, the enumerator and NewSeznamOblibenychSpisovychZnakuRow always hold. Row getters parse
 * the stored column value into GString or GDateTime. Row setters go through SetValue, which stores
 * DBNull for a missing value. The deserializing constructor first builds the empty table through
 * this(), and only then reads the stored data into it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list sslsspz (table SeznamOblibenychSpisovychZnaku): the user's favourite file marks (spis_pl, spis_znak, when last used), kept by GReaderSslsspz in the user's settings as XML.
    /// </summary>
    [Serializable]
    public class SeznamOblibenychSpisovychZnakuDataSet : GDataSet
    {
        /// <summary>
        /// The one table of the set. It is created and added to Tables in the constructor, and the
        /// property below returns this same instance.
        /// </summary>
        private SeznamOblibenychSpisovychZnakuDataTable tableSeznamOblibenychSpisovychZnaku;

        public SeznamOblibenychSpisovychZnakuDataSet() : base("SeznamOblibenychSpisovychZnakuDataSet")
        {
            tableSeznamOblibenychSpisovychZnaku = new SeznamOblibenychSpisovychZnakuDataTable();
            Tables.Add(tableSeznamOblibenychSpisovychZnaku);
        }

        /// <summary>
        /// Chaining to this() matters: the typed table must already exist so that
        /// ReadSerializedData loads into it and not into a plain DataTable.
        /// </summary>
        protected SeznamOblibenychSpisovychZnakuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamOblibenychSpisovychZnakuDataTable SeznamOblibenychSpisovychZnaku
        {
            get { return tableSeznamOblibenychSpisovychZnaku; }
        }

        [Serializable]
        public class SeznamOblibenychSpisovychZnakuDataTable : DataTable, IEnumerable<SeznamOblibenychSpisovychZnakuRow>
        {
            public SeznamOblibenychSpisovychZnakuDataTable() : base("SeznamOblibenychSpisovychZnaku")
            {
                // Both text columns keep DataColumn's default MaxLength of -1 unless a loaded
                // schema sets one; the row getters pass that MaxLength on to GString.Parse.
                Columns.Add(new DataColumn("spis_pl", typeof(string)));
                Columns.Add(new DataColumn("spis_znak", typeof(string)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
            }

            protected SeznamOblibenychSpisovychZnakuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each read wraps base.Rows in a new GDataRowCollection, so callers should not hold on
            /// to the wrapper for identity comparisons; the underlying rows are shared.
            /// </summary>
            public new GDataRowCollection<SeznamOblibenychSpisovychZnakuRow> Rows
            {
                get { return new GDataRowCollection<SeznamOblibenychSpisovychZnakuRow>(base.Rows); }
            }

            public SeznamOblibenychSpisovychZnakuRow this[int index]
            {
                get { return (SeznamOblibenychSpisovychZnakuRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamOblibenychSpisovychZnakuRow NewSeznamOblibenychSpisovychZnakuRow()
            {
                return (SeznamOblibenychSpisovychZnakuRow)NewRow();
            }

            public void AddSeznamOblibenychSpisovychZnakuRow(SeznamOblibenychSpisovychZnakuRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// The values go through the typed setters, so a null or IsNull argument leaves DBNull
            /// in that column and not a converted empty value.
            /// </summary>
            public SeznamOblibenychSpisovychZnakuRow AddSeznamOblibenychSpisovychZnakuRow(GString spis_pl, GString spis_znak, GDateTime dat_zmena)
            {
                var row = NewSeznamOblibenychSpisovychZnakuRow();
                row.spis_pl = spis_pl;
                row.spis_znak = spis_znak;
                row.dat_zmena = dat_zmena;
                Rows.Add(row);
                return row;
            }

            public IEnumerator<SeznamOblibenychSpisovychZnakuRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamOblibenychSpisovychZnakuRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy create the new table through this override, so copies keep the typed
            /// columns and typed rows.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamOblibenychSpisovychZnakuDataTable();
            }

            /// <summary>
            /// NewRow calls this, which is why the cast at NewSeznamOblibenychSpisovychZnakuRow
            /// never fails for rows made by this table.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamOblibenychSpisovychZnakuRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamOblibenychSpisovychZnakuRow);
            }
        }

        public class SeznamOblibenychSpisovychZnakuRow : GDataRow
        {
            internal SeznamOblibenychSpisovychZnakuRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString spis_pl
            {
                get { return GString.Parse(this["spis_pl"], Table.Columns["spis_pl"].MaxLength, true); }
                set { SetValue("spis_pl", value); }
            }

            public GString spis_znak
            {
                get { return GString.Parse(this["spis_znak"], Table.Columns["spis_znak"].MaxLength, true); }
                set { SetValue("spis_znak", value); }
            }

            public GDateTime dat_zmena
            {
                // Reads the DateTime column back through GDateTime.Parse, also when the column
                // holds DBNull.
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // None of this table's columns has the type byte[], so only the null branch and
                // the Convert.ChangeType branch are taken here. For example, a GDateTime is
                // converted to System.DateTime for dat_zmena.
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
