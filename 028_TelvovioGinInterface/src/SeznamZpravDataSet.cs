/*
 * Holds a serializable, strongly typed table of messages, one row per message. The data set
 * constructor creates SeznamZpravTableDataTable and adds it to Tables. The table's overrides make
 * every row it creates a SeznamZpravTableRow, so callers can call NewSeznamZpravTableRow, set the
 * typed properties, call AddSeznamZpravTableRow, and later read rows back through the indexer or
 * foreach. Row properties wrap each cell in a Telvovio.General G type on read. On write they hand
 * the wrapper to SetValue, which stores DBNull or the unwrapped value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// System messages (vas.ginsmsg) that IGGinsmsg lists: the columns GGinsmsg selects, and dat_potvrzeni, when the given user last confirmed the message.
    /// </summary>
    [Serializable]
    public class SeznamZpravDataSet : GDataSet
    {
        /// <summary>
        /// The only table of the set; it is created once in the constructor and never reassigned,
        /// so SeznamZpravTable returns the same instance for the life of the data set.
        /// </summary>
        private SeznamZpravTableDataTable tableSeznamZpravTable;

        public SeznamZpravDataSet() : base("SeznamZpravDataSet")
        {
            tableSeznamZpravTable = new SeznamZpravTableDataTable();
            Tables.Add(tableSeznamZpravTable);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the typed table is already in Tables when
        /// ReadSerializedData runs on the serialized state.
        /// </summary>
        protected SeznamZpravDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamZpravTableDataTable SeznamZpravTable
        {
            get { return tableSeznamZpravTable; }
        }

        [Serializable]
        public class SeznamZpravTableDataTable : DataTable, IEnumerable<SeznamZpravTableRow>
        {
            public SeznamZpravTableDataTable() : base("SeznamZpravTable")
            {
                // No column is given a MaxLength, so the string columns keep the DataColumn
                // default of -1, which the url, faze and popis getters pass on to GString.Parse
                // unchanged.
                Columns.Add(new DataColumn("id_msg", typeof(int)));
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("typ_msg", typeof(short)));
                Columns.Add(new DataColumn("uroven_msg", typeof(short)));
                Columns.Add(new DataColumn("url", typeof(string)));
                Columns.Add(new DataColumn("faze", typeof(string)));
                Columns.Add(new DataColumn("popis", typeof(string)));
                Columns.Add(new DataColumn("dat_potvrzeni", typeof(DateTime)));
            }

            protected SeznamZpravTableDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamZpravTableRow this[int index]
            {
                // The cast holds for every row this table creates, because NewRowFromBuilder
                // always builds a SeznamZpravTableRow.
                get { return (SeznamZpravTableRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamZpravTableRow NewSeznamZpravTableRow()
            {
                // The returned row is detached: every cell holds the column default, DBNull here,
                // and the row is not in Rows until AddSeznamZpravTableRow is called with it.
                return (SeznamZpravTableRow)NewRow();
            }

            public void AddSeznamZpravTableRow(SeznamZpravTableRow row)
            {
                // DataRowCollection.Add throws ArgumentException if the row is already in this or
                // another table, so each row from NewSeznamZpravTableRow can be added only once.
                Rows.Add(row);
            }

            public IEnumerator<SeznamZpravTableRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamZpravTableRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable.Clone and Copy obtain their new table through this override, so copies
                // stay SeznamZpravTableDataTable and keep its typed accessors.
                return new SeznamZpravTableDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow and rows built while loading data pass through here, which is what keeps
                // the casts in the indexer, the enumerator and NewSeznamZpravTableRow valid.
                return new SeznamZpravTableRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamZpravTableRow);
            }
        }

        public class SeznamZpravTableRow : GDataRow
        {
            internal SeznamZpravTableRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt32 id_msg
            {
                // The raw cell, DBNull included, goes straight to GInt32.Parse; the row does no
                // conversion of its own on read.
                get { return GInt32.Parse(this["id_msg"]); }
                set { SetValue("id_msg", value); }
            }

            public GDateTime dat_od
            {
                get { return GDateTime.Parse(this["dat_od"]); }
                set { SetValue("dat_od", value); }
            }

            public GDateTime dat_do
            {
                get { return GDateTime.Parse(this["dat_do"]); }
                set { SetValue("dat_do", value); }
            }

            public GInt16 typ_msg
            {
                get { return GInt16.Parse(this["typ_msg"]); }
                set { SetValue("typ_msg", value); }
            }

            public GInt16 uroven_msg
            {
                get { return GInt16.Parse(this["uroven_msg"]); }
                set { SetValue("uroven_msg", value); }
            }

            public GString url
            {
                // The column is looked up by name on every read, and its MaxLength is -1 because
                // the table constructor sets no limit.
                get { return GString.Parse(this["url"], Table.Columns["url"].MaxLength, true); }
                set { SetValue("url", value); }
            }

            public GString faze
            {
                get { return GString.Parse(this["faze"], Table.Columns["faze"].MaxLength, true); }
                set { SetValue("faze", value); }
            }

            public GString popis
            {
                get { return GString.Parse(this["popis"], Table.Columns["popis"].MaxLength, true); }
                set { SetValue("popis", value); }
            }

            public GDateTime dat_potvrzeni
            {
                get { return GDateTime.Parse(this["dat_potvrzeni"]); }
                set { SetValue("dat_potvrzeni", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Convert.ChangeType coerces DbValue to the column's DataType, so a value of
                // another runtime type is converted first, and one that cannot be converted makes
                // ChangeType throw (InvalidCastException or OverflowException) before anything is
                // stored.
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
