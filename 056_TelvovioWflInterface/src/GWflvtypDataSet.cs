/*
 * Holds one typed table, Seznam, with six columns and a row class that reads and writes each
 * column through Telvovio.General value types. The data set constructor adds the table, and
 * serialization reuses that constructor. The table's row-factory overrides make every row a
 * SeznamRow, so the casts in the Seznam property, the indexer and the enumerator hold.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the follow-up links between document types (vas.wflvtyp): the columns GWflvtyp.Trans_Seznam selects.
    /// </summary>
    [Serializable]
    public class GWflvtypDataSet : GDataSet
    {
        public GWflvtypDataSet() : base("GWflvtypDataSet")
        {
            Tables.Add(new SeznamDataTable());
        }

        /// <summary>
        /// Runs the public constructor before ReadSerializedData, so the typed table and its six
        /// columns already exist.
        /// </summary>
        protected GWflvtypDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            // Resolved by name on each call. A missing table gives null, and a table of that name
            // that is not a SeznamDataTable makes the cast throw InvalidCastException.
            get { return (SeznamDataTable)Tables["Seznam"]; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // Columns get default DataColumn settings, so a fresh row is all DBNull and
                // strings have no length limit. A new column needs a matching SeznamRow property,
                // because the properties find columns by name.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"typ_vpp", typeof(short)}, {"ixs_typ1", typeof(string)}, {"ixs_typ2", typeof(string)},
                    {"aktivita", typeof(short)}, {"dat_zmena", typeof(DateTime)}, {"zmenu_prov", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Zero-based; a position outside 0..Count-1 makes DataRowCollection throw
            /// IndexOutOfRangeException.
            /// </summary>
            public SeznamRow this[int index] { get { return (SeznamRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            public SeznamRow NewSeznamRow() { return (SeznamRow)NewRow(); }

            public void AddSeznamRow(SeznamRow row) { Rows.Add(row); }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override DataTable CreateInstance() { return new SeznamDataTable(); }

            /// <summary>
            /// Builds every row of this table as a SeznamRow, including rows from Copy and
            /// ImportRow, which the casts in the indexer and enumerator rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamRow); }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The getter hands the raw cell, DBNull when unset, to GInt16.Parse. The setter maps
            /// null to DBNull.Value and anything else to its DbValue.
            /// </summary>
            public GInt16 typ_vpp { get { return GInt16.Parse(this["typ_vpp"]); } set { this["typ_vpp"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// String properties also pass the column's MaxLength, which stays at the DataColumn
            /// default of -1 because the constructor sets none, together with true to
            /// GString.Parse.
            /// </summary>
            public GString ixs_typ1 { get { return GString.Parse(this["ixs_typ1"], Table.Columns["ixs_typ1"].MaxLength, true); } set { this["ixs_typ1"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_typ2 { get { return GString.Parse(this["ixs_typ2"], Table.Columns["ixs_typ2"].MaxLength, true); } set { this["ixs_typ2"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 aktivita { get { return GInt16.Parse(this["aktivita"]); } set { this["aktivita"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
