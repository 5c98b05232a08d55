/*
 * Holds a read-only typed table of five text columns for the phases a user may start. The table is
 * filled from outside; this set only defines the columns and the typed access to them. Every row
 * the table creates is a SeznamFaziRow, because NewRowFromBuilder makes it one, so the indexer and
 * enumerator casts hold. The rows have getters only, and each reads its column through Text, which
 * turns DBNull into null. The deserializing constructor builds the empty table through this()
 * before ReadSerializedData fills it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Server
{
    /// <summary>
    /// The applications (phases) a user may start (table SeznamFazi), as GGinsurl selects them: phase, its text, the
    /// user's name of it, its address and the name of the represented person. A column the select lacks reads as null.
    /// </summary>
    [Serializable]
    public class SeznamFaziDataSet : GDataSet
    {
        /// <summary>
        /// The single table. The constructor creates it and registers it in Tables, and the
        /// SeznamFazi property returns it.
        /// </summary>
        private SeznamFaziDataTable tableSeznamFazi;

        public SeznamFaziDataSet() : base("SeznamFaziDataSet")
        {
            tableSeznamFazi = new SeznamFaziDataTable();
            Tables.Add(tableSeznamFazi);
        }

        /// <summary>
        /// this() runs first, so the serialized rows are read into the typed table.
        /// </summary>
        protected SeznamFaziDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamFaziDataTable SeznamFazi
        {
            get { return tableSeznamFazi; }
        }

        [Serializable]
        public class SeznamFaziDataTable : DataTable, IEnumerable<SeznamFaziRow>
        {
            public SeznamFaziDataTable() : base("SeznamFazi")
            {
                // All five columns, representedName included, are strings. Their order here is the
                // order used by ItemArray and by positional access.
                foreach (string column in new[] { "faze", "faze_txt", "nazev", "url", "representedName" })
                    Columns.Add(new DataColumn(column, typeof(string)));
            }

            protected SeznamFaziDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamFaziRow this[int index]
            {
                get { return (SeznamFaziRow)Rows[index]; }
            }

            /// <summary>
            /// The enumeration follows Rows order and casts each row, which always works for rows
            /// made through NewRowFromBuilder.
            /// </summary>
            public IEnumerator<SeznamFaziRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamFaziRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Used by Clone and Copy so that copies are typed tables too.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamFaziDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamFaziRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamFaziRow);
            }
        }

        public class SeznamFaziRow : GDataRow
        {
            internal SeznamFaziRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// These properties are read-only; the values come from filling the table, not from
            /// code that goes through the row.
            /// </summary>
            public string faze { get { return Text("faze"); } }

            public string faze_txt { get { return Text("faze_txt"); } }

            public string nazev { get { return Text("nazev"); } }

            public string url { get { return Text("url"); } }

            public string representedName { get { return Text("representedName"); } }

            /// <summary>
            /// Checks DBNull first, so a missing value reads as null instead of throwing when cast
            /// to string.
            /// </summary>
            private string Text(string column)
            {
                return IsNull(column) ? null : (string)this[column];
            }
        }
    }
}
