/*
 * Holds the attachment list of one e-mail in a single typed table whose ten columns are created in
 * the table constructor. The set adds that table when built, and its property finds it again by
 * name, so the name given to the table's base constructor and the name looked up must stay equal.
 * NewRowFromBuilder makes every row a SeznamPrilohEMailuRow, which is what lets the indexer, the
 * enumerator and NewSeznamPrilohEMailuRow cast. Each row property converts between the raw cell
 * and a G-typed wrapper, and writes DBNull when it is given null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the attachments of an e-mail (vas.wfllmab): the columns GWfllmai.SeznamPrilohEMailu selects, which GPrilohaEmailuDto copies.
    /// </summary>
    [Serializable]
    public class SeznamPrilohEMailuDataSet : GDataSet
    {
        /// <summary>
        /// The only table is added here, so SeznamPrilohEMailu returns a table for every instance
        /// this constructor builds.
        /// </summary>
        public SeznamPrilohEMailuDataSet() : base("SeznamPrilohEMailuDataSet")
        {
            Tables.Add(new SeznamPrilohEMailuDataTable());
        }

        /// <summary>
        /// Runs the default constructor first, so the typed table already exists when
        /// ReadSerializedData restores the serialized content.
        /// </summary>
        protected SeznamPrilohEMailuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamPrilohEMailuDataTable SeznamPrilohEMailu
        {
            // Looks the table up by name and returns null if no table named SeznamPrilohEMailu is
            // in the set.
            get { return (SeznamPrilohEMailuDataTable)Tables["SeznamPrilohEMailu"]; }
        }

        [Serializable]
        public class SeznamPrilohEMailuDataTable : DataTable, IEnumerable<SeznamPrilohEMailuRow>
        {
            public SeznamPrilohEMailuDataTable() : base("SeznamPrilohEMailu")
            {
                // The accessors find columns by name, so they do not depend on the order in which
                // the dictionary yields these entries.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"lic", typeof(string)}, {"por_cislo", typeof(int)}, {"pri_cislo", typeof(int)},
                    {"ixb", typeof(string)}, {"nazev", typeof(string)}, {"s_sign", typeof(short)},
                    {"s_crypt", typeof(short)}, {"ixs_ulo", typeof(string)}, {"typ_konverze", typeof(short)},
                    {"typ_tisku", typeof(short)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamPrilohEMailuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because every row of this table comes from NewRowFromBuilder; an
            /// index outside 0..Count-1 throws from the row collection.
            /// </summary>
            public SeznamPrilohEMailuRow this[int index] { get { return (SeznamPrilohEMailuRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// NewRow creates a detached row, which joins the table only after
            /// AddSeznamPrilohEMailuRow.
            /// </summary>
            public SeznamPrilohEMailuRow NewSeznamPrilohEMailuRow() { return (SeznamPrilohEMailuRow)NewRow(); }

            public void AddSeznamPrilohEMailuRow(SeznamPrilohEMailuRow row) { Rows.Add(row); }

            public IEnumerator<SeznamPrilohEMailuRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamPrilohEMailuRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// DataTable calls this when cloning or copying, so the copies stay typed.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamPrilohEMailuDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamPrilohEMailuRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamPrilohEMailuRow); }
        }

        public class SeznamPrilohEMailuRow : GDataRow
        {
            internal SeznamPrilohEMailuRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// GString.Parse receives the column's MaxLength, which stays -1 unless a schema sets a
            /// limit; a null wrapper is stored as DBNull and any other value as its DbValue.
            /// </summary>
            public GString lic { get { return GString.Parse(this["lic"], Table.Columns["lic"].MaxLength, true); } set { this["lic"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt32 por_cislo { get { return GInt32.Parse(this["por_cislo"]); } set { this["por_cislo"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt32 pri_cislo { get { return GInt32.Parse(this["pri_cislo"]); } set { this["pri_cislo"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixb { get { return GString.Parse(this["ixb"], Table.Columns["ixb"].MaxLength, true); } set { this["ixb"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev { get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); } set { this["nazev"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_sign { get { return GInt16.Parse(this["s_sign"]); } set { this["s_sign"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_crypt { get { return GInt16.Parse(this["s_crypt"]); } set { this["s_crypt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_ulo { get { return GString.Parse(this["ixs_ulo"], Table.Columns["ixs_ulo"].MaxLength, true); } set { this["ixs_ulo"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 typ_konverze { get { return GInt16.Parse(this["typ_konverze"]); } set { this["typ_konverze"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 typ_tisku { get { return GInt16.Parse(this["typ_tisku"]); } set { this["typ_tisku"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
