/*
 * Holds the properties of a form in one typed table whose thirteen columns are created in the
 * table constructor. The set adds that table when it is constructed, and its property fetches it
 * back by the name SeznamVlastnostiProFormular. That name must match the one the table constructor
 * passes to its base. Because NewRowFromBuilder creates SeznamVlastnostiProFormularRow objects,
 * the indexer, the enumerator and NewSeznamVlastnostiProFormularRow can cast each row. Row
 * properties convert between the raw values and GString, GInt16 or GDateTime wrappers, and store
 * DBNull when they are set to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of a form's properties (vas.ssldfor): the columns GSsldfor.SeznamVlastnosti selects.
    /// </summary>
    [Serializable]
    public class SeznamVlastnostiProFormularDataSet : GDataSet
    {
        public SeznamVlastnostiProFormularDataSet() : base("SeznamVlastnostiProFormularDataSet")
        {
            // Because the table is added here, the property returns a table for every instance
            // this constructor builds.
            Tables.Add(new SeznamVlastnostiProFormularDataTable());
        }

        protected SeznamVlastnostiProFormularDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // this() has created the empty table before ReadSerializedData fills in the serialized
            // content.
            ReadSerializedData(info, context);
        }

        public SeznamVlastnostiProFormularDataTable SeznamVlastnostiProFormular
        {
            // Returns null if the set holds no table with this name.
            get { return (SeznamVlastnostiProFormularDataTable)Tables["SeznamVlastnostiProFormular"]; }
        }

        [Serializable]
        public class SeznamVlastnostiProFormularDataTable : DataTable, IEnumerable<SeznamVlastnostiProFormularRow>
        {
            public SeznamVlastnostiProFormularDataTable() : base("SeznamVlastnostiProFormular")
            {
                // These are eight text columns, four short columns and one DateTime column; the
                // accessors find them by name, so the order in which they are added does not
                // matter to them.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixs_for", typeof(string)}, {"ixs_pro", typeof(string)}, {"ixs_stv", typeof(string)},
                    {"ixs_vla", typeof(string)}, {"vyraz", typeof(string)}, {"priz_expr", typeof(short)},
                    {"aktivita", typeof(short)}, {"poznamka", typeof(string)}, {"dat_zmena", typeof(DateTime)},
                    {"zmenu_prov", typeof(string)}, {"priz_import", typeof(short)}, {"priz_export", typeof(short)},
                    {"kod_form", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamVlastnostiProFormularDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Valid for 0..Count-1; the cast holds because every row is created by
            /// NewRowFromBuilder.
            /// </summary>
            public SeznamVlastnostiProFormularRow this[int index] { get { return (SeznamVlastnostiProFormularRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The new row stays detached until it is passed to AddSeznamVlastnostiProFormularRow.
            /// </summary>
            public SeznamVlastnostiProFormularRow NewSeznamVlastnostiProFormularRow() { return (SeznamVlastnostiProFormularRow)NewRow(); }

            /// <summary>
            /// Rows.Add throws if the row already belongs to a table.
            /// </summary>
            public void AddSeznamVlastnostiProFormularRow(SeznamVlastnostiProFormularRow row) { Rows.Add(row); }

            public IEnumerator<SeznamVlastnostiProFormularRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamVlastnostiProFormularRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Clone and Copy use this, so the copies keep this typed class.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamVlastnostiProFormularDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamVlastnostiProFormularRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamVlastnostiProFormularRow); }
        }

        public class SeznamVlastnostiProFormularRow : GDataRow
        {
            internal SeznamVlastnostiProFormularRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// GString.Parse receives the column's MaxLength, which is -1 unless a schema limits
            /// it; a null value is stored as DBNull and any other value as its DbValue.
            /// </summary>
            public GString ixs_for { get { return GString.Parse(this["ixs_for"], Table.Columns["ixs_for"].MaxLength, true); } set { this["ixs_for"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_pro { get { return GString.Parse(this["ixs_pro"], Table.Columns["ixs_pro"].MaxLength, true); } set { this["ixs_pro"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_stv { get { return GString.Parse(this["ixs_stv"], Table.Columns["ixs_stv"].MaxLength, true); } set { this["ixs_stv"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_vla { get { return GString.Parse(this["ixs_vla"], Table.Columns["ixs_vla"].MaxLength, true); } set { this["ixs_vla"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString vyraz { get { return GString.Parse(this["vyraz"], Table.Columns["vyraz"].MaxLength, true); } set { this["vyraz"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 priz_expr { get { return GInt16.Parse(this["priz_expr"]); } set { this["priz_expr"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 aktivita { get { return GInt16.Parse(this["aktivita"]); } set { this["aktivita"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString poznamka { get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); } set { this["poznamka"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// The raw cell goes through GDateTime.Parse; the column accepts only values that
            /// convert to DateTime.
            /// </summary>
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 priz_import { get { return GInt16.Parse(this["priz_import"]); } set { this["priz_import"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 priz_export { get { return GInt16.Parse(this["priz_export"]); } set { this["priz_export"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString kod_form { get { return GString.Parse(this["kod_form"], Table.Columns["kod_form"].MaxLength, true); } set { this["kod_form"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
