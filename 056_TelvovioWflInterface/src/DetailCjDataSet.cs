/*
 * Defines a DataSet holding one typed table whose twenty-two columns are fixed in the table
 * constructor, and a row class that exposes every column as a Telvovio.General wrapper type. Reads
 * take the raw cell and pass it to the wrapper's Parse, and the string getters also pass the
 * column's MaxLength. Writes go through the row's private SetValue, which turns a null wrapper
 * into DBNull and otherwise converts the value to the column's .NET type. The table overrides make
 * every row it creates a DetailCjRow, so the indexer, NewDetailCjRow and the enumerator can cast
 * without checking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list etailcj (table DetailCj): the columns that GCisloJednaciDto reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class DetailCjDataSet : GDataSet
    {
        /// <summary>
        /// Assigned only in the parameterless constructor. The serialization constructor chains to
        /// that constructor, so the field is already set when ReadSerializedData runs.
        /// </summary>
        private DetailCjDataTable tableDetailCj;

        public DetailCjDataSet() : base("DetailCjDataSet")
        {
            tableDetailCj = new DetailCjDataTable();
            // Adding the table to Tables makes the DetailCj property and the set's Tables
            // collection refer to the same instance.
            Tables.Add(tableDetailCj);
        }

        /// <summary>
        /// Runs this() first, so the table and all its columns exist before info and context are
        /// handed to ReadSerializedData.
        /// </summary>
        protected DetailCjDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DetailCjDataTable DetailCj
        {
            get { return tableDetailCj; }
        }

        [Serializable]
        public class DetailCjDataTable : DataTable, IEnumerable<DetailCjRow>
        {
            /// <summary>
            /// Columns without an explicit MaxLength keep DataColumn's default of -1, meaning no
            /// limit. That -1 is what their string getters pass to GString.Parse.
            /// </summary>
            public DetailCjDataTable() : base("DetailCj")
            {
                Columns.Add(new DataColumn("ixs_cj", typeof(string)));
                // DataColumn enforces MaxLength on assignment, so storing an 8-character string in
                // sslden throws ArgumentException. Keep this value equal to the [GLength(7, 0)] on
                // the sslden property.
                Columns.Add(new DataColumn("sslden", typeof(string)) { MaxLength = 7 });
                // rok is a short column. SetValue converts with Convert.ChangeType, which throws
                // OverflowException for anything outside -32768..32767.
                Columns.Add(new DataColumn("rok", typeof(short)));
                // An int column here, so its property is GInt32, whereas the same-named column in
                // DotceneSubjekty is short.
                Columns.Add(new DataColumn("por_cislo", typeof(int)));
                Columns.Add(new DataColumn("cj", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("ixp_init", typeof(string)));
                Columns.Add(new DataColumn("ixp_vyriz", typeof(string)));
                Columns.Add(new DataColumn("dat_evid", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_zmena_ixp_vyri", typeof(DateTime)));
                // Stored as DateTime, but the row property exposes it as GDate. SetValue converts
                // the wrapper's DbValue back to DateTime.
                Columns.Add(new DataColumn("dat_vyriz_do", typeof(DateTime)));
                Columns.Add(new DataColumn("stav_cj", typeof(short)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("ixs_zmp_vyriz", typeof(string)));
                Columns.Add(new DataColumn("priz_akt_init", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
                Columns.Add(new DataColumn("s_po_term", typeof(short)));
                Columns.Add(new DataColumn("ixp_spis", typeof(string)));
                Columns.Add(new DataColumn("zp_vyriz", typeof(string)) { MaxLength = 15 });
                Columns.Add(new DataColumn("zp_vyriz_txt", typeof(string)) { MaxLength = 50 });
                // Every row accessor finds its column by name, so this list and the properties
                // must stay in step. A property whose column is missing makes this[name] throw
                // ArgumentException.
                Columns.Add(new DataColumn("cj_ext", typeof(string)) { MaxLength = 10 });
            }

            /// <summary>
            /// Runs when the table is deserialized. DataTable's base constructor restores the
            /// schema and rows from info, so the column list in the public constructor is not run
            /// again.
            /// </summary>
            protected DetailCjDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DetailCjRow this[int index]
            {
                // The cast always succeeds because NewRowFromBuilder creates only DetailCjRow
                // objects. An index outside 0..Count-1 throws IndexOutOfRangeException.
                get { return (DetailCjRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The returned row is detached, and every cell is DBNull because no column sets a
            /// DefaultValue. It joins the table only through AddDetailCjRow.
            /// </summary>
            public DetailCjRow NewDetailCjRow()
            {
                return (DetailCjRow)NewRow();
            }

            public void AddDetailCjRow(DetailCjRow row)
            {
                // Rows.Add throws ArgumentException if the row belongs to another table or is
                // already in this one.
                Rows.Add(row);
            }

            public IEnumerator<DetailCjRow> GetEnumerator()
            {
                // A lazy iterator over Rows. Adding or removing rows while a foreach over the
                // table is running makes the underlying enumerator throw
                // InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (DetailCjRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable calls this when it clones or copies itself, so Clone and Copy return a
                // DetailCjDataTable with the same columns.
                return new DetailCjDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow calls this, which makes it the only place where row objects of this table
                // are created.
                return new DetailCjRow(builder);
            }

            protected override Type GetRowType()
            {
                // Tells DataTable which row type to use when it allocates row arrays.
                return typeof(DetailCjRow);
            }
        }

        public class DetailCjRow : GDataRow
        {
            /// <summary>
            /// Internal, so code outside the assembly gets rows only through NewDetailCjRow.
            /// </summary>
            internal DetailCjRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ixs_cj
            {
                // No MaxLength is set on ixs_cj, so -1 is passed to Parse.
                get { return GString.Parse(this["ixs_cj"], Table.Columns["ixs_cj"].MaxLength, true); }
                set { SetValue("ixs_cj", value); }
            }

            /// <summary>
            /// Mirrors the column's MaxLength of 7. Change both together.
            /// </summary>
            [GLength(7, 0)]
            public GString sslden
            {
                get { return GString.Parse(this["sslden"], Table.Columns["sslden"].MaxLength, true); }
                set { SetValue("sslden", value); }
            }

            public GInt16 rok
            {
                get { return GInt16.Parse(this["rok"]); }
                set { SetValue("rok", value); }
            }

            public GInt32 por_cislo
            {
                get { return GInt32.Parse(this["por_cislo"]); }
                set { SetValue("por_cislo", value); }
            }

            /// <summary>
            /// Mirrors the cj column's MaxLength of 50.
            /// </summary>
            [GLength(50, 0)]
            public GString cj
            {
                get { return GString.Parse(this["cj"], Table.Columns["cj"].MaxLength, true); }
                set { SetValue("cj", value); }
            }

            public GString ixp_init
            {
                get { return GString.Parse(this["ixp_init"], Table.Columns["ixp_init"].MaxLength, true); }
                set { SetValue("ixp_init", value); }
            }

            public GString ixp_vyriz
            {
                get { return GString.Parse(this["ixp_vyriz"], Table.Columns["ixp_vyriz"].MaxLength, true); }
                set { SetValue("ixp_vyriz", value); }
            }

            public GDateTime dat_evid
            {
                get { return GDateTime.Parse(this["dat_evid"]); }
                set { SetValue("dat_evid", value); }
            }

            public GDateTime dat_zmena_ixp_vyri
            {
                get { return GDateTime.Parse(this["dat_zmena_ixp_vyri"]); }
                set { SetValue("dat_zmena_ixp_vyri", value); }
            }

            /// <summary>
            /// Parses into GDate, while the other date columns are read as GDateTime.
            /// </summary>
            public GDate dat_vyriz_do
            {
                get { return GDate.Parse(this["dat_vyriz_do"]); }
                set { SetValue("dat_vyriz_do", value); }
            }

            public GInt16 stav_cj
            {
                get { return GInt16.Parse(this["stav_cj"]); }
                set { SetValue("stav_cj", value); }
            }

            public GDateTime dat_do
            {
                get { return GDateTime.Parse(this["dat_do"]); }
                set { SetValue("dat_do", value); }
            }

            [GLength(100, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString ixs_zmp_vyriz
            {
                get { return GString.Parse(this["ixs_zmp_vyriz"], Table.Columns["ixs_zmp_vyriz"].MaxLength, true); }
                set { SetValue("ixs_zmp_vyriz", value); }
            }

            public GInt16 priz_akt_init
            {
                get { return GInt16.Parse(this["priz_akt_init"]); }
                set { SetValue("priz_akt_init", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GInt16 s_po_term
            {
                get { return GInt16.Parse(this["s_po_term"]); }
                set { SetValue("s_po_term", value); }
            }

            public GString ixp_spis
            {
                get { return GString.Parse(this["ixp_spis"], Table.Columns["ixp_spis"].MaxLength, true); }
                set { SetValue("ixp_spis", value); }
            }

            /// <summary>
            /// Matches the zp_vyriz column's MaxLength of 15. A 16-character value fails when it is
            /// assigned to the cell.
            /// </summary>
            [GLength(15, 0)]
            public GString zp_vyriz
            {
                get { return GString.Parse(this["zp_vyriz"], Table.Columns["zp_vyriz"].MaxLength, true); }
                set { SetValue("zp_vyriz", value); }
            }

            [GLength(50, 0)]
            public GString zp_vyriz_txt
            {
                get { return GString.Parse(this["zp_vyriz_txt"], Table.Columns["zp_vyriz_txt"].MaxLength, true); }
                set { SetValue("zp_vyriz_txt", value); }
            }

            [GLength(10, 0)]
            public GString cj_ext
            {
                get { return GString.Parse(this["cj_ext"], Table.Columns["cj_ext"].MaxLength, true); }
                set { SetValue("cj_ext", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // IsNull is checked before DbValue is touched, so a null wrapper stores DBNull.
                // For example, a GInt32 whose DbValue is 40000 assigned to the short column rok
                // makes Convert.ChangeType throw OverflowException.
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
