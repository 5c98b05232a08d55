/*
 * Builds a typed DataSet holding one table, SeznamOpravneni, with eleven fixed columns, and a row
 * class whose properties wrap each cell in the Telvovio.General value types. The table overrides
 * the DataTable row-factory hooks, so every row it creates is a SeznamOpravneniRow; this is why
 * the indexer, the enumerator and NewSeznamOpravneniRow can cast without checks. A caller creates
 * a row, fills it through the typed properties and then adds it with AddSeznamOpravneniRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of a document's access rights (vas.wflvpif): the columns GWflvpif.SeznamOpravneni selects; nazev_subjektu and typ_subjektu are filled in afterwards.
    /// </summary>
    [Serializable]
    public class SeznamOpravneniDataSet : GDataSet
    {
        public SeznamOpravneniDataSet() : base("SeznamOpravneniDataSet")
        {
            Tables.Add(new SeznamOpravneniDataTable());
        }

        /// <summary>
        /// Chains to the public constructor first, so the typed table is already in Tables when
        /// ReadSerializedData receives the serialized state.
        /// </summary>
        protected SeznamOpravneniDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamOpravneniDataTable SeznamOpravneni
        {
            // The Tables indexer gives null when no table has this name, and a table of this name
            // that is not a SeznamOpravneniDataTable makes the cast throw InvalidCastException.
            get { return (SeznamOpravneniDataTable)Tables["SeznamOpravneni"]; }
        }

        [Serializable]
        public class SeznamOpravneniDataTable : DataTable, IEnumerable<SeznamOpravneniRow>
        {
            public SeznamOpravneniDataTable() : base("SeznamOpravneni")
            {
                // A repeated name would make the dictionary initializer throw ArgumentException
                // before any column is added. No MaxLength is set, so the string columns keep the
                // DataColumn default of -1, and the row getters pass that value to GString.Parse.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixp", typeof(string)}, {"ixs", typeof(string)}, {"nazev_subjektu", typeof(string)},
                    {"ix", typeof(string)}, {"typ_subjektu", typeof(string)}, {"typ_prist", typeof(short)},
                    {"typ_prist_txt", typeof(string)}, {"aktivita", typeof(short)}, {"zmenu_prov", typeof(string)},
                    {"zmenu_prov_txt", typeof(string)}, {"dat_zmena", typeof(DateTime)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamOpravneniDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamOpravneniRow this[int index] { get { return (SeznamOpravneniRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The new row has the table's schema but is not in Rows until AddSeznamOpravneniRow is
            /// called.
            /// </summary>
            public SeznamOpravneniRow NewSeznamOpravneniRow() { return (SeznamOpravneniRow)NewRow(); }

            public void AddSeznamOpravneniRow(SeznamOpravneniRow row) { Rows.Add(row); }

            public IEnumerator<SeznamOpravneniRow> GetEnumerator()
            {
                // Rows are yielded lazily, so adding or removing rows during the loop makes the
                // underlying enumerator throw InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (SeznamOpravneniRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Clone and Copy build their result through this hook, so copies of the table stay
            /// typed.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamOpravneniDataTable(); }

            /// <summary>
            /// NewRow goes through this hook, which is why every row of this table can be cast to
            /// SeznamOpravneniRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamOpravneniRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamOpravneniRow); }
        }

        public class SeznamOpravneniRow : GDataRow
        {
            internal SeznamOpravneniRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Each getter reads and parses the cell again on every call. Each setter stores
            /// DBNull.Value for a null reference and otherwise stores DbValue. The DataRow must be
            /// able to convert that value to the column type, or it throws ArgumentException.
            /// </summary>
            public GString ixp { get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); } set { this["ixp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs { get { return GString.Parse(this["ixs"], Table.Columns["ixs"].MaxLength, true); } set { this["ixs"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev_subjektu { get { return GString.Parse(this["nazev_subjektu"], Table.Columns["nazev_subjektu"].MaxLength, true); } set { this["nazev_subjektu"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ix { get { return GString.Parse(this["ix"], Table.Columns["ix"].MaxLength, true); } set { this["ix"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString typ_subjektu { get { return GString.Parse(this["typ_subjektu"], Table.Columns["typ_subjektu"].MaxLength, true); } set { this["typ_subjektu"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// typ_prist and aktivita are Int16 columns, so the DbValue stored in them has to fit a
            /// short.
            /// </summary>
            public GInt16 typ_prist { get { return GInt16.Parse(this["typ_prist"]); } set { this["typ_prist"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString typ_prist_txt { get { return GString.Parse(this["typ_prist_txt"], Table.Columns["typ_prist_txt"].MaxLength, true); } set { this["typ_prist_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 aktivita { get { return GInt16.Parse(this["aktivita"]); } set { this["aktivita"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov_txt { get { return GString.Parse(this["zmenu_prov_txt"], Table.Columns["zmenu_prov_txt"].MaxLength, true); } set { this["zmenu_prov_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
