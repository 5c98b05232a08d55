/*
 * Typed DataSet with one ten-column table, "SeznamPriloh", created in the default constructor and
 * fetched by name each time the SeznamPriloh property is read. Its rows are SeznamPrilohRow
 * objects whose properties convert between G value types and the raw column values. The
 * serialization constructor chains to the default one so the table exists before GDataSet's
 * ReadSerializedData fills it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the files of a notice-board record (vas.udespri, or the older vas.wfldude, with vas.wflhixb): the columns GUdaSoubory.SelectSouboryDetailuDnp selects.
    /// </summary>
    [Serializable]
    public class UdaSeznamPrilohDataSet : GDataSet
    {
        public UdaSeznamPrilohDataSet() : base("UdaSeznamPrilohDataSet")
        {
            Tables.Add(new SeznamPrilohDataTable());
        }

        protected UdaSeznamPrilohDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        /// <summary>
        /// Looks the table up by name on every call, so it returns null if the table was removed
        /// and throws InvalidCastException if a plain DataTable named SeznamPriloh replaced it.
        /// </summary>
        public SeznamPrilohDataTable SeznamPriloh
        {
            get { return (SeznamPrilohDataTable)Tables["SeznamPriloh"]; }
        }

        [Serializable]
        public class SeznamPrilohDataTable : DataTable, IEnumerable<SeznamPrilohRow>
        {
            /// <summary>
            /// Columns are added from a dictionary of name and type pairs, with no default values
            /// or length limits; everything in this file addresses them by name, never by ordinal.
            /// </summary>
            public SeznamPrilohDataTable() : base("SeznamPriloh")
            {
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixs_ulo", typeof(string)}, {"por_cislo", typeof(int)}, {"ixs_ulo_pri", typeof(string)},
                    {"poznamka", typeof(string)}, {"soubor", typeof(string)}, {"velikost", typeof(int)},
                    {"soubor_pri", typeof(string)}, {"poradi", typeof(int)}, {"ixb", typeof(string)},
                    {"ser_cislo", typeof(int)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamPrilohDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// A bad index throws IndexOutOfRangeException from DataRowCollection.
            /// </summary>
            public SeznamPrilohRow this[int index] { get { return (SeznamPrilohRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Returns a detached row; AddSeznamPrilohRow attaches it.
            /// </summary>
            public SeznamPrilohRow NewSeznamPrilohRow() { return (SeznamPrilohRow)NewRow(); }

            public void AddSeznamPrilohRow(SeznamPrilohRow row) { Rows.Add(row); }

            /// <summary>
            /// Casts each row as it is yielded; NewRowFromBuilder guarantees the type.
            /// </summary>
            public IEnumerator<SeznamPrilohRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamPrilohRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Lets DataTable's Clone and Copy produce a SeznamPrilohDataTable instead of a plain
            /// DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamPrilohDataTable(); }

            /// <summary>
            /// Every row this table creates comes from here, so the casts in the indexer and
            /// enumerator hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamPrilohRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamPrilohRow); }
        }

        /// <summary>
        /// Text getters pass the column's MaxLength and true to GString.Parse; the constructor sets
        /// no MaxLength, so the DataColumn value in force is used. Setters store DBNull only for a
        /// null reference; any other value stores its DbValue, which the column converts to its
        /// type.
        /// </summary>
        public class SeznamPrilohRow : GDataRow
        {
            internal SeznamPrilohRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ixs_ulo { get { return GString.Parse(this["ixs_ulo"], Table.Columns["ixs_ulo"].MaxLength, true); } set { this["ixs_ulo"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt32 por_cislo { get { return GInt32.Parse(this["por_cislo"]); } set { this["por_cislo"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_ulo_pri { get { return GString.Parse(this["ixs_ulo_pri"], Table.Columns["ixs_ulo_pri"].MaxLength, true); } set { this["ixs_ulo_pri"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString poznamka { get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); } set { this["poznamka"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString soubor { get { return GString.Parse(this["soubor"], Table.Columns["soubor"].MaxLength, true); } set { this["soubor"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// velikost is an int column in this table.
            /// </summary>
            public GInt32 velikost { get { return GInt32.Parse(this["velikost"]); } set { this["velikost"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString soubor_pri { get { return GString.Parse(this["soubor_pri"], Table.Columns["soubor_pri"].MaxLength, true); } set { this["soubor_pri"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt32 poradi { get { return GInt32.Parse(this["poradi"]); } set { this["poradi"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixb { get { return GString.Parse(this["ixb"], Table.Columns["ixb"].MaxLength, true); } set { this["ixb"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt32 ser_cislo { get { return GInt32.Parse(this["ser_cislo"]); } set { this["ser_cislo"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
