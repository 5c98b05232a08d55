/*
 * Keeps the rows of the list szrsobc in one typed table, Seznam, so callers read and write each
 * column as a G value rather than as a raw object. The DataSet creates the table and exposes it
 * through Seznam. The table defines eight columns and makes every row a SeznamRow, which is why
 * the casts in its indexer and enumerator hold. Every row setter goes through SetValue, which
 * turns the G value into DBNull or the column's own CLR type. Every getter passes the stored
 * object to the matching Parse method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list szrsobc (table Seznam): the columns that GReaderSzrsobc reads and GSzrsobc selects.
    /// </summary>
    [Serializable]
    public class GSzrsobcDataSet : GDataSet
    {
        /// <summary>
        /// Set once by the public constructor; the deserializing constructor also reaches it
        /// through this().
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GSzrsobcDataSet() : base("GSzrsobcDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Calls this() first so that the Seznam table and its columns exist before
        /// ReadSerializedData fills them.
        /// </summary>
        protected GSzrsobcDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // String columns get a MaxLength, so the DataTable rejects a 49-character
                // cast_obce_nazev with an ArgumentException.
                Columns.Add(new DataColumn("cast_obce_kod", typeof(int)));
                Columns.Add(new DataColumn("cast_obce_nazev", typeof(string)) { MaxLength = 48 });
                Columns.Add(new DataColumn("obec_kod", typeof(int)));
                Columns.Add(new DataColumn("cas_odpovedi", typeof(DateTime)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                // No MaxLength is set here, so the column keeps the DataColumn default of -1, and
                // the obec_nazev getter passes that -1 to GString.Parse.
                Columns.Add(new DataColumn("obec_nazev", typeof(string)));
            }

            /// <summary>
            /// The DataTable base restores the columns from the serialized data, so none are added
            /// here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a SeznamRow.
            /// An index outside 0..Count-1 throws from the row collection.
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

            /// <summary>
            /// The row must come from NewSeznamRow on this table and must not be attached yet; the
            /// row collection refuses a row that belongs to another table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Runs lazily over the live row collection and casts each row only when it is reached.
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
            /// Lets DataTable operations that build a new table, such as Clone and Copy, produce a
            /// SeznamDataTable instead of a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt32 cast_obce_kod
            {
                get { return GInt32.Parse(this["cast_obce_kod"]); }
                set { SetValue("cast_obce_kod", value); }
            }

            /// <summary>
            /// The 48 matches the column's MaxLength. The getter reads its limit from the column,
            /// so the attribute and the column must change together.
            /// </summary>
            [GLength(48, 0)]
            public GString cast_obce_nazev
            {
                get { return GString.Parse(this["cast_obce_nazev"], Table.Columns["cast_obce_nazev"].MaxLength, true); }
                set { SetValue("cast_obce_nazev", value); }
            }

            public GInt32 obec_kod
            {
                get { return GInt32.Parse(this["obec_kod"]); }
                set { SetValue("obec_kod", value); }
            }

            public GDateTime cas_odpovedi
            {
                get { return GDateTime.Parse(this["cas_odpovedi"]); }
                set { SetValue("cas_odpovedi", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GString obec_nazev
            {
                get { return GString.Parse(this["obec_nazev"], Table.Columns["obec_nazev"].MaxLength, true); }
                set { SetValue("obec_nazev", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a DbValue of long 7 becomes int 7 in cast_obce_kod, while a long of
                // 3000000000 makes Convert.ChangeType throw an OverflowException. Byte[] columns
                // skip the conversion because they take DbValue exactly as it is.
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
