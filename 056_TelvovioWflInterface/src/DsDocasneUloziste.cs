/*
 * Builds a typed DataSet holding one table, SeznamDocasnychUlozist, with eleven fixed columns, and
 * a row class that exposes each cell as a G wrapper type. The parameterless constructor creates
 * and registers the table. The serialization constructor runs that constructor first, so the table
 * already exists when the stored data is read back. Callers reach the table by name through the
 * SeznamDocasnychUlozist property. They create rows with NewSeznamDocasnychUlozistRow and attach
 * them with AddSeznamDocasnychUlozistRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the temporary storage places of a file node (vas.sslsumi with vas.sslsump): the columns GWflDocUlo.SeznamDocasnychUlozist selects.
    /// </summary>
    [Serializable]
    public class DsDocasneUloziste : GDataSet
    {
        /// <summary>
        /// The table is added right after base construction, so it is present before any caller can
        /// touch the instance.
        /// </summary>
        public DsDocasneUloziste() : base("DsDocasneUloziste")
        {
            Tables.Add(new SeznamDocasnychUlozistDataTable());
        }

        protected DsDocasneUloziste(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Chaining to this() means the typed table is already registered when
            // ReadSerializedData is called.
            ReadSerializedData(info, context);
        }

        public SeznamDocasnychUlozistDataTable SeznamDocasnychUlozist
        {
            // Looks the table up by name on every access instead of caching it; the cast throws
            // InvalidCastException if the table under that name is of another class.
            get { return (SeznamDocasnychUlozistDataTable)Tables["SeznamDocasnychUlozist"]; }
        }

        [Serializable]
        public class SeznamDocasnychUlozistDataTable : DataTable, IEnumerable<SeznamDocasnychUlozistRow>
        {
            public SeznamDocasnychUlozistDataTable() : base("SeznamDocasnychUlozist")
            {
                // Each entry pairs a column name with its CLR type; the short and DateTime columns
                // back the GInt16 and GDateTime properties, and all others hold strings whose
                // MaxLength the string getters pass on to GString.Parse.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixs_su", typeof(string)}, {"umisteni", typeof(string)}, {"umisteni_nad", typeof(string)},
                    {"aktivita", typeof(short)}, {"dat_zmena", typeof(DateTime)}, {"zmenu_prov", typeof(string)},
                    {"umisteni_txt", typeof(string)}, {"ixs_fun_zodp", typeof(string)}, {"budova_kod", typeof(string)},
                    {"segment_kod", typeof(string)}, {"mistnost_kod", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamDocasnychUlozistDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Casts the stored row; rows marked Deleted stay in Rows until AcceptChanges, so an
            /// index can return a deleted row.
            /// </summary>
            public SeznamDocasnychUlozistRow this[int index] { get { return (SeznamDocasnychUlozistRow)Rows[index]; } }

            /// <summary>
            /// Counts every row in Rows, including rows in the Deleted state that have not yet been
            /// accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder below, so the cast succeeds; the row is
            /// detached and is not counted until AddSeznamDocasnychUlozistRow adds it.
            /// </summary>
            public SeznamDocasnychUlozistRow NewSeznamDocasnychUlozistRow() { return (SeznamDocasnychUlozistRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws if the row already belongs to a table, so each row can be added
            /// once.
            /// </summary>
            public void AddSeznamDocasnychUlozistRow(SeznamDocasnychUlozistRow row) { Rows.Add(row); }

            public IEnumerator<SeznamDocasnychUlozistRow> GetEnumerator()
            {
                // Yields each row cast to the typed row class; the cast holds because DataTable
                // builds this table's rows through NewRowFromBuilder.
                foreach (DataRow row in Rows)
                    yield return (SeznamDocasnychUlozistRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// DataTable.Clone and Copy create the new table through CreateInstance, so overriding
            /// it keeps copies typed, with the eleven columns from the constructor.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamDocasnychUlozistDataTable(); }

            /// <summary>
            /// Every row DataTable creates for this table passes through here, which is what makes
            /// the casts in the indexer, NewSeznamDocasnychUlozistRow and the enumerator valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamDocasnychUlozistRow(builder); }

            /// <summary>
            /// Tells DataTable which class its rows are.
            /// </summary>
            protected override Type GetRowType() { return typeof(SeznamDocasnychUlozistRow); }
        }

        public class SeznamDocasnychUlozistRow : GDataRow
        {
            internal SeznamDocasnychUlozistRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Reads through GString.Parse with the column's MaxLength and true as extra arguments;
            /// writing null stores DBNull.Value, otherwise the wrapper's DbValue, and the string
            /// properties below follow the same pattern.
            /// </summary>
            public GString ixs_su { get { return GString.Parse(this["ixs_su"], Table.Columns["ixs_su"].MaxLength, true); } set { this["ixs_su"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString umisteni { get { return GString.Parse(this["umisteni"], Table.Columns["umisteni"].MaxLength, true); } set { this["umisteni"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString umisteni_nad { get { return GString.Parse(this["umisteni_nad"], Table.Columns["umisteni_nad"].MaxLength, true); } set { this["umisteni_nad"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// aktivita is a short column read through GInt16.Parse without a length; its setter
            /// stores DBNull.Value for null just like the strings.
            /// </summary>
            public GInt16 aktivita { get { return GInt16.Parse(this["aktivita"]); } set { this["aktivita"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString umisteni_txt { get { return GString.Parse(this["umisteni_txt"], Table.Columns["umisteni_txt"].MaxLength, true); } set { this["umisteni_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_fun_zodp { get { return GString.Parse(this["ixs_fun_zodp"], Table.Columns["ixs_fun_zodp"].MaxLength, true); } set { this["ixs_fun_zodp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString budova_kod { get { return GString.Parse(this["budova_kod"], Table.Columns["budova_kod"].MaxLength, true); } set { this["budova_kod"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString segment_kod { get { return GString.Parse(this["segment_kod"], Table.Columns["segment_kod"].MaxLength, true); } set { this["segment_kod"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// Each code column is a separate cell; setting mistnost_kod does not touch budova_kod
            /// or segment_kod.
            /// </summary>
            public GString mistnost_kod { get { return GString.Parse(this["mistnost_kod"], Table.Columns["mistnost_kod"].MaxLength, true); } set { this["mistnost_kod"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
