/*
 * Declares a typed DataSet with one table of six fixed columns, and a row class that reads and
 * writes each column through wrapper types from Telvovio.General. The DataSet constructor adds the
 * table, and the table constructor defines the columns. The table's builder overrides make every
 * row it creates, clones or loads a SeznamPoznamkovychBlokuPisemnostiRow, which is why the
 * indexer, enumerator and factory method can cast directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the named note blocks of documents (vas.wflsblp): the columns GPoznamkovyBlok.SeznamPoznamkovychBloku selects.
    /// </summary>
    [Serializable]
    public class SeznamPoznamkovychBlokuPisemnostiDataSet : GDataSet
    {
        /// <summary>
        /// The SeznamPoznamkovychBlokuPisemnosti property looks this table up by its own name, so
        /// the two names must stay equal; otherwise the property returns null.
        /// </summary>
        public SeznamPoznamkovychBlokuPisemnostiDataSet() : base("SeznamPoznamkovychBlokuPisemnostiDataSet")
        {
            Tables.Add(new SeznamPoznamkovychBlokuPisemnostiDataTable());
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the typed table is already in Tables
        /// when ReadSerializedData runs.
        /// </summary>
        protected SeznamPoznamkovychBlokuPisemnostiDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamPoznamkovychBlokuPisemnostiDataTable SeznamPoznamkovychBlokuPisemnosti
        {
            get { return (SeznamPoznamkovychBlokuPisemnostiDataTable)Tables["SeznamPoznamkovychBlokuPisemnosti"]; }
        }

        [Serializable]
        public class SeznamPoznamkovychBlokuPisemnostiDataTable : DataTable, IEnumerable<SeznamPoznamkovychBlokuPisemnostiRow>
        {
            public SeznamPoznamkovychBlokuPisemnostiDataTable() : base("SeznamPoznamkovychBlokuPisemnosti")
            {
                // Each entry becomes one column with no MaxLength set, so the row getters pass -1
                // unless a schema loaded later changes it. A repeated name in the initializer
                // would throw when the table is built.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixs_blp", typeof(string)}, {"nazev", typeof(string)}, {"poznamka", typeof(string)},
                    {"aktivita", typeof(short)}, {"dat_zmena", typeof(DateTime)}, {"zmenu_prov", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            /// <summary>
            /// Restores the table through DataTable's own deserialization constructor, so the
            /// columns come from the serialized info and not from the list above.
            /// </summary>
            protected SeznamPoznamkovychBlokuPisemnostiDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Rows[index] throws for an index outside 0..Count-1. The cast holds because
            /// NewRowFromBuilder creates every row of this table.
            /// </summary>
            public SeznamPoznamkovychBlokuPisemnostiRow this[int index] { get { return (SeznamPoznamkovychBlokuPisemnostiRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The new row has the table's schema but stays detached until
            /// AddSeznamPoznamkovychBlokuPisemnostiRow puts it into Rows.
            /// </summary>
            public SeznamPoznamkovychBlokuPisemnostiRow NewSeznamPoznamkovychBlokuPisemnostiRow() { return (SeznamPoznamkovychBlokuPisemnostiRow)NewRow(); }

            public void AddSeznamPoznamkovychBlokuPisemnostiRow(SeznamPoznamkovychBlokuPisemnostiRow row) { Rows.Add(row); }

            public IEnumerator<SeznamPoznamkovychBlokuPisemnostiRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamPoznamkovychBlokuPisemnostiRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// DataTable calls this when cloning or copying, so copies keep this typed class and go
            /// on creating typed rows.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamPoznamkovychBlokuPisemnostiDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamPoznamkovychBlokuPisemnostiRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamPoznamkovychBlokuPisemnostiRow); }
        }

        public class SeznamPoznamkovychBlokuPisemnostiRow : GDataRow
        {
            internal SeznamPoznamkovychBlokuPisemnostiRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Getters pass the stored value, which may be DBNull, to Parse along with the column's
            /// MaxLength. Setters store DBNull.Value for a null wrapper and otherwise its DbValue,
            /// so setting null clears the field.
            /// </summary>
            public GString ixs_blp { get { return GString.Parse(this["ixs_blp"], Table.Columns["ixs_blp"].MaxLength, true); } set { this["ixs_blp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev { get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); } set { this["nazev"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString poznamka { get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); } set { this["poznamka"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 aktivita { get { return GInt16.Parse(this["aktivita"]); } set { this["aktivita"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
