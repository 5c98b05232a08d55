/*
 * Holds a function place's subjects in one typed table whose five columns are defined in the table
 * constructor. The set adds that table when it is built, and the SeznamVeci property fetches it by
 * the same name, so the two names must stay in step. NewRowFromBuilder makes every row a
 * SeznamVeciRow, and the indexer, the enumerator and NewSeznamVeciRow rely on this when they cast.
 * Row properties wrap the raw column values in GString, GInt16 or GDateTime, and store DBNull when
 * they are set to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of a function place's subjects (vas.wflsvec, with the central ones of vas.wflcvec): the columns GWflsvec.SeznamVeci selects.
    /// </summary>
    [Serializable]
    public class SeznamVeciDataSet : GDataSet
    {
        public SeznamVeciDataSet() : base("SeznamVeciDataSet")
        {
            Tables.Add(new SeznamVeciDataTable());
        }

        /// <summary>
        /// Calls this() first, so the table exists before ReadSerializedData restores the set's
        /// content.
        /// </summary>
        protected SeznamVeciDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamVeciDataTable SeznamVeci
        {
            get { return (SeznamVeciDataTable)Tables["SeznamVeci"]; }
        }

        [Serializable]
        public class SeznamVeciDataTable : DataTable, IEnumerable<SeznamVeciRow>
        {
            public SeznamVeciDataTable() : base("SeznamVeci")
            {
                // Here por_cislo is a short and dat_zmena is a DateTime; a value written to a
                // column must convert to that column's type, or the DataRow indexer throws.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixs_fun", typeof(string)}, {"por_cislo", typeof(short)}, {"vec", typeof(string)},
                    {"dat_zmena", typeof(DateTime)}, {"zmenu_prov", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamVeciDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamVeciRow this[int index] { get { return (SeznamVeciRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            public SeznamVeciRow NewSeznamVeciRow() { return (SeznamVeciRow)NewRow(); }

            /// <summary>
            /// The row should come from NewSeznamVeciRow of this table; Rows.Add rejects a row that
            /// is already in a table.
            /// </summary>
            public void AddSeznamVeciRow(SeznamVeciRow row) { Rows.Add(row); }

            public IEnumerator<SeznamVeciRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamVeciRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Clone and Copy call this, so the copies stay SeznamVeciDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamVeciDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamVeciRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamVeciRow); }
        }

        public class SeznamVeciRow : GDataRow
        {
            internal SeznamVeciRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// GString.Parse receives the column's MaxLength, which is -1 unless a schema sets a
            /// limit; a null wrapper is stored as DBNull.
            /// </summary>
            public GString ixs_fun { get { return GString.Parse(this["ixs_fun"], Table.Columns["ixs_fun"].MaxLength, true); } set { this["ixs_fun"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 por_cislo { get { return GInt16.Parse(this["por_cislo"]); } set { this["por_cislo"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString vec { get { return GString.Parse(this["vec"], Table.Columns["vec"].MaxLength, true); } set { this["vec"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
