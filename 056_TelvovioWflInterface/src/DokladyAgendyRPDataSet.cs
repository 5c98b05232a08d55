/*
 * Defines a DataSet with a single table of four string columns, listed in the table constructor,
 * and a row class exposing each one as GString. Reads pass the cell and the column's MaxLength to
 * GString.Parse. Writes store the wrapper's DbValue directly, with DBNull for a null wrapper. The
 * table's overrides make NewRow produce the typed row, which the casts in the indexer and
 * enumerator rely on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the document types of the session's agenda with their access-right definitions (vas.sslstyp, wflsrpp): the columns GRozProfily.VratDokladyAgendy selects.
    /// </summary>
    [Serializable]
    public class DokladyAgendyRPDataSet : GDataSet
    {
        public DokladyAgendyRPDataSet() : base("DokladyAgendyRPDataSet")
        {
            // The table is not kept in a field. The DokladyAgendyRP property finds it again by
            // name on every access.
            Tables.Add(new DokladyAgendyRPDataTable());
        }

        protected DokladyAgendyRPDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DokladyAgendyRPDataTable DokladyAgendyRP
        {
            // The name must match the one passed to the table's base constructor. If only one of
            // them is changed, Tables[...] returns null and the property yields null.
            get { return (DokladyAgendyRPDataTable)Tables["DokladyAgendyRP"]; }
        }

        [Serializable]
        public class DokladyAgendyRPDataTable : DataTable, IEnumerable<DokladyAgendyRPRow>
        {
            public DokladyAgendyRPDataTable() : base("DokladyAgendyRP")
            {
                // Each pair becomes a string column with no MaxLength, so the getters pass -1 to
                // GString.Parse. Accessors find columns by name, not by position.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"nazev_rp", typeof(string)}, {"nazev_td", typeof(string)}, {"ixs_typ", typeof(string)},
                    {"ixs_rpp", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            /// <summary>
            /// The base DataTable constructor restores the columns and rows from info, so the
            /// dictionary loop above does not run.
            /// </summary>
            protected DokladyAgendyRPDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// An index outside 0..Count-1 throws IndexOutOfRangeException from Rows.
            /// </summary>
            public DokladyAgendyRPRow this[int index] { get { return (DokladyAgendyRPRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            public DokladyAgendyRPRow NewDokladyAgendyRPRow() { return (DokladyAgendyRPRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws ArgumentException for a row that belongs to another table or is
            /// already present.
            /// </summary>
            public void AddDokladyAgendyRPRow(DokladyAgendyRPRow row) { Rows.Add(row); }

            public IEnumerator<DokladyAgendyRPRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DokladyAgendyRPRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override DataTable CreateInstance() { return new DokladyAgendyRPDataTable(); }

            /// <summary>
            /// Makes NewRow, and so NewDokladyAgendyRPRow, return a DokladyAgendyRPRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DokladyAgendyRPRow(builder); }

            protected override Type GetRowType() { return typeof(DokladyAgendyRPRow); }
        }

        public class DokladyAgendyRPRow : GDataRow
        {
            internal DokladyAgendyRPRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// These setters neither check IsNull nor call Convert.ChangeType. A null reference
            /// becomes DBNull, and anything else stores DbValue, leaving any conversion to the
            /// string column itself.
            /// </summary>
            public GString nazev_rp { get { return GString.Parse(this["nazev_rp"], Table.Columns["nazev_rp"].MaxLength, true); } set { this["nazev_rp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev_td { get { return GString.Parse(this["nazev_td"], Table.Columns["nazev_td"].MaxLength, true); } set { this["nazev_td"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_typ { get { return GString.Parse(this["ixs_typ"], Table.Columns["ixs_typ"].MaxLength, true); } set { this["ixs_typ"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_rpp { get { return GString.Parse(this["ixs_rpp"], Table.Columns["ixs_rpp"].MaxLength, true); } set { this["ixs_rpp"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
