/*
 * Wraps the ginspsc list in one typed table, Seznam, whose nine columns are read and written
 * through G-typed row properties. The DataSet creates the table in its constructor, and the table
 * produces every row via NewRowFromBuilder, so all rows in it are SeznamRow. None of the string
 * columns sets a MaxLength, so no length check applies on assignment, and the getters pass -1 to
 * GString.Parse. The extra AddSeznamRow overload builds a full row from arguments, routes each
 * value through SetValue, and only then appends the row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginspsc (table Seznam): the columns that GReaderGinspsc reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinspscDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the constructor; Seznam returns this same instance, which is also the table
        /// in Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGinspscDataSet() : base("GGinspscDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Calls this() first, so the Seznam table exists before ReadSerializedData fills it.
        /// </summary>
        protected GGinspscDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // No column sets MaxLength, so it stays at the DataColumn default of -1. Strings
                // of any length are accepted for psc, posta, zmenu_prov, ixs_lpc and stat_txt, and
                // the row getters hand that -1 to GString.Parse.
                Columns.Add(new DataColumn("stat", typeof(short)));
                Columns.Add(new DataColumn("psc", typeof(string)));
                Columns.Add(new DataColumn("posta", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
                Columns.Add(new DataColumn("dat_mpd", typeof(DateTime)));
                Columns.Add(new DataColumn("ixs_lpc", typeof(string)));
                Columns.Add(new DataColumn("stat_txt", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Rows only ever come from NewRowFromBuilder, so the cast holds. An index outside
            /// 0..Count-1 throws from DataRowCollection.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Each argument goes through the matching property setter and so through SetValue,
            /// which stores DBNull for a null argument. Rows.Add comes last, so if a conversion
            /// throws partway, the half-filled row is never added and the table is unchanged.
            /// Returns the row that was added.
            /// </summary>
            public SeznamRow AddSeznamRow(GInt16 stat, GString psc, GString posta, GInt16 aktivita, GDate dat_zmena, GString zmenu_prov, GDate dat_mpd, GString ixs_lpc, GString stat_txt)
            {
                // The new row is detached: it has the table's columns but is not in Rows until
                // Rows.Add.
                SeznamRow row = NewSeznamRow();
                row.stat = stat;
                row.psc = psc;
                row.posta = posta;
                row.aktivita = aktivita;
                row.dat_zmena = dat_zmena;
                row.zmenu_prov = zmenu_prov;
                row.dat_mpd = dat_mpd;
                row.ixs_lpc = ixs_lpc;
                row.stat_txt = stat_txt;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Lazy iteration over Rows, casting each DataRow to SeznamRow as the caller advances.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable uses this to get an empty table of the same kind, for example in Clone, so
            /// copies stay typed.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// The single place where rows are created, which is why the casts elsewhere succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Gives DataTable the element type for the row arrays it builds.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            /// <summary>
            /// Internal, so only the table's row factory creates instances.
            /// </summary>
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 stat
            {
                get { return GInt16.Parse(this["stat"]); }
                set { SetValue("stat", value); }
            }

            public GString psc
            {
                // Table.Columns["psc"].MaxLength is -1 here, because the constructor never sets
                // it.
                get { return GString.Parse(this["psc"], Table.Columns["psc"].MaxLength, true); }
                set { SetValue("psc", value); }
            }

            public GString posta
            {
                get { return GString.Parse(this["posta"], Table.Columns["posta"].MaxLength, true); }
                set { SetValue("posta", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            /// <summary>
            /// A GDate property over a DateTime column: GDate.Parse reads the stored DateTime or
            /// DBNull, and SetValue converts the incoming DbValue to DateTime.
            /// </summary>
            public GDate dat_zmena
            {
                get { return GDate.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            /// <summary>
            /// dat_mpd uses the same GDate-over-DateTime pairing as dat_zmena.
            /// </summary>
            public GDate dat_mpd
            {
                get { return GDate.Parse(this["dat_mpd"]); }
                set { SetValue("dat_mpd", value); }
            }

            public GString ixs_lpc
            {
                get { return GString.Parse(this["ixs_lpc"], Table.Columns["ixs_lpc"].MaxLength, true); }
                set { SetValue("ixs_lpc", value); }
            }

            public GString stat_txt
            {
                get { return GString.Parse(this["stat_txt"], Table.Columns["stat_txt"].MaxLength, true); }
                set { SetValue("stat_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // byte[] is excluded from Convert.ChangeType, which requires IConvertible. For the
                // short columns stat and aktivita, a DbValue such as the int 40000 cannot fit and
                // throws OverflowException. The two date columns need a DbValue that converts to
                // DateTime.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else if (Table.Columns[column].DataType == typeof(byte[]))
                    this[column] = value.DbValue;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
