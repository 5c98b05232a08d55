/*
 * Holds the electronic files linked to an original as a typed, serializable DataSet with one
 * nine-column table whose rows expose each column through wrapper types. The set constructor
 * creates and registers the table. The table's overrides make every row it creates, loads or
 * clones typed. The row properties convert between stored values and the wrappers. Deserialization
 * first runs the normal constructor so the table exists, then reads the data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the electronic files linked to an original (vas.wflvixb with wflsixb): the columns
    /// GWflEle.SeznamNavazanychEDokumentu selects.
    /// </summary>
    [Serializable]
    public class SeznamNavazanychEDokumentuDataSet : GDataSet
    {
        public SeznamNavazanychEDokumentuDataSet() : base("SeznamNavazanychEDokumentuDataSet")
        {
            // The table is registered under the same name the SeznamNavazanychEDokumentu property
            // looks up; renaming only one side makes that property return null.
            Tables.Add(new SeznamNavazanychEDokumentuDataTable());
        }

        protected SeznamNavazanychEDokumentuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Runs only after this() has added the typed table, so the serialized data is read
            // into a set that already holds it.
            ReadSerializedData(info, context);
        }

        public SeznamNavazanychEDokumentuDataTable SeznamNavazanychEDokumentu
        {
            get { return (SeznamNavazanychEDokumentuDataTable)Tables["SeznamNavazanychEDokumentu"]; }
        }

        [Serializable]
        public class SeznamNavazanychEDokumentuDataTable : DataTable, IEnumerable<SeznamNavazanychEDokumentuRow>
        {
            public SeznamNavazanychEDokumentuDataTable() : base("SeznamNavazanychEDokumentu")
            {
                // The whole dictionary is built before the loop starts, so a duplicate column name
                // in the initializer throws ArgumentException before any column is added.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixb_orig", typeof(string)}, {"ixb_elp", typeof(string)}, {"priz_elp", typeof(short)},
                    {"soubor", typeof(string)}, {"typ_sgn", typeof(short)}, {"dat_zmena", typeof(DateTime)},
                    {"zmenu_prov", typeof(string)}, {"velikost", typeof(int)}, {"ixs_ulo", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            /// <summary>
            /// Adds no columns, because the base restores the schema from the serialized info;
            /// adding the nine columns here as well would duplicate them.
            /// </summary>
            protected SeznamNavazanychEDokumentuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamNavazanychEDokumentuRow this[int index] { get { return (SeznamNavazanychEDokumentuRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            public SeznamNavazanychEDokumentuRow NewSeznamNavazanychEDokumentuRow() { return (SeznamNavazanychEDokumentuRow)NewRow(); }

            public IEnumerator<SeznamNavazanychEDokumentuRow> GetEnumerator()
            {
                // Rows still holds rows marked Deleted until changes are accepted, so these are
                // yielded too, and reading their fields throws DeletedRowInaccessibleException.
                foreach (DataRow row in Rows)
                    yield return (SeznamNavazanychEDokumentuRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Lets Clone and Copy return this typed table rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamNavazanychEDokumentuDataTable(); }

            /// <summary>
            /// Every NewRow call and every loaded row goes through here, which is what lets the
            /// casts in the indexer, NewSeznamNavazanychEDokumentuRow and the enumerator succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamNavazanychEDokumentuRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamNavazanychEDokumentuRow); }
        }

        public class SeznamNavazanychEDokumentuRow : GDataRow
        {
            internal SeznamNavazanychEDokumentuRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The columns are created without a MaxLength, so unless a restored schema sets one,
            /// the length passed to GString.Parse is DataColumn's default of -1. The setter writes
            /// DBNull only for a null reference; any non-null wrapper writes its DbValue.
            /// </summary>
            public GString ixb_orig { get { return GString.Parse(this["ixb_orig"], Table.Columns["ixb_orig"].MaxLength, true); } set { this["ixb_orig"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixb_elp { get { return GString.Parse(this["ixb_elp"], Table.Columns["ixb_elp"].MaxLength, true); } set { this["ixb_elp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 priz_elp { get { return GInt16.Parse(this["priz_elp"]); } set { this["priz_elp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString soubor { get { return GString.Parse(this["soubor"], Table.Columns["soubor"].MaxLength, true); } set { this["soubor"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 typ_sgn { get { return GInt16.Parse(this["typ_sgn"]); } set { this["typ_sgn"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt32 velikost { get { return GInt32.Parse(this["velikost"]); } set { this["velikost"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_ulo { get { return GString.Parse(this["ixs_ulo"], Table.Columns["ixs_ulo"].MaxLength, true); } set { this["ixs_ulo"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
