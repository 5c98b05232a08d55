/*
 * Wraps one table, Seznam, whose constructor declares eight columns: five strings exposed as
 * GString, three DateTime columns exposed as GDateTime, and typ_tp, a short, exposed as GInt16.
 * Any further column that a fill adds has no property on SeznamRow and can only be reached through
 * the DataRow indexer. The row factory makes every row a SeznamRow. The deserialization
 * constructor runs the public one first, so the table exists before ReadSerializedData runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the transaction protocols (vas.wflltpo): the columns GTransakcniProtokol.DokumentySTransakcnimProtokolem selects (el_bitmap is added by the server).
    /// </summary>
    [Serializable]
    public class GWflltpoDataSet : GDataSet
    {
        public GWflltpoDataSet() : base("GWflltpoDataSet")
        {
            Tables.Add(new SeznamDataTable());
        }

        protected GWflltpoDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            // Found by name each time; the cast is valid for the table the constructor registers
            // under the name Seznam.
            get { return (SeznamDataTable)Tables["Seznam"]; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // dat_od and dat_do are plain DateTime columns with no constraint between them, so
                // a row may hold dat_do earlier than dat_od, or either one as DBNull.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixp", typeof(string)}, {"ixb", typeof(string)}, {"dat_od", typeof(DateTime)},
                    {"dat_do", typeof(DateTime)}, {"poznamka", typeof(string)}, {"soubor", typeof(string)},
                    {"dat_zmena", typeof(DateTime)}, {"typ_tp", typeof(short)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index] { get { return (SeznamRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Returns a detached row that carries the table's columns; it shows up in Count and in
            /// enumeration only after AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow() { return (SeznamRow)NewRow(); }

            public void AddSeznamRow(SeznamRow row) { Rows.Add(row); }

            /// <summary>
            /// Casts each entry of Rows; rows that are deleted but not yet accepted are still
            /// yielded, and reading their properties throws.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Lets Clone and Copy produce a SeznamDataTable again instead of a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamRow); }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ixp { get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); } set { this["ixp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixb { get { return GString.Parse(this["ixb"], Table.Columns["ixb"].MaxLength, true); } set { this["ixb"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// A DBNull cell reaches GDateTime.Parse unchanged; assigning null writes DBNull.Value,
            /// and any other value stores its DbValue.
            /// </summary>
            public GDateTime dat_od { get { return GDateTime.Parse(this["dat_od"]); } set { this["dat_od"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_do { get { return GDateTime.Parse(this["dat_do"]); } set { this["dat_do"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString poznamka { get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); } set { this["poznamka"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString soubor { get { return GString.Parse(this["soubor"], Table.Columns["soubor"].MaxLength, true); } set { this["soubor"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// typ_tp is declared as short, so the accessor parses it with GInt16, and the setter
            /// stores the DbValue of the GInt16 it is given.
            /// </summary>
            public GInt16 typ_tp { get { return GInt16.Parse(this["typ_tp"]); } set { this["typ_tp"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
