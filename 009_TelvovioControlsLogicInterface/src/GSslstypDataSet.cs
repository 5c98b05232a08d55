/*
 * Defines a typed DataSet with one table, Seznam, of thirty-five string, short, int and DateTime
 * columns, and a row class with one typed property per column. The DataSet constructor builds the
 * table and registers it in Tables. The table's overrides make DataTable create SeznamRow objects,
 * which the casts in the indexer, NewSeznamRow and the enumerator rely on. Getters pass each
 * column's current MaxLength to GString.Parse, and all setters share one SetValue that maps null
 * to DBNull and converts values to the column's type. A caller makes a row with NewSeznamRow, sets
 * its properties and attaches it with AddSeznamRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list sslstyp (table Seznam): the columns that REAL.Client.eldenia reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GSslstypDataSet : GDataSet
    {
        /// <summary>
        /// The single table instance, created in the constructor, added to Tables and returned by
        /// Seznam.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// The string passed to the base becomes the DataSet's name. The table is added here, so
        /// the serialization constructor finds it in place.
        /// </summary>
        public GSslstypDataSet() : base("GSslstypDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chains to the public constructor first, so Seznam and its columns exist before
        /// ReadSerializedData fills them from info.
        /// </summary>
        protected GSslstypDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// <summary>
            /// The column order and types fix the schema. String columns with a MaxLength make
            /// DataRow reject longer values on assignment. ktg_typ_txt, ixs_skr, nazev_spu and
            /// skar_znak get none, so theirs stays at -1 and they have no length limit.
            /// </summary>
            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("ixs_typ", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("st_utaj_id_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("lhuta_vyr", typeof(short)));
                // The only Int32 column; its property uses GInt32, and SetValue converts to Int32.
                Columns.Add(new DataColumn("szr_agenda_count", typeof(int)));
                Columns.Add(new DataColumn("popis", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("zakon_duvod_gdpr", typeof(string)) { MaxLength = 1000 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("arw", typeof(short)));
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 50 });
                // dat_od, dat_do and dat_zmena are DateTime columns. The row reads the first two
                // as GDate and dat_zmena as GDateTime.
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ktg_typ", typeof(short)));
                Columns.Add(new DataColumn("st_utaj_id", typeof(short)));
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("ixs_ulz", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("aktivita_ssl", typeof(short)));
                Columns.Add(new DataColumn("spis_pl", typeof(string)) { MaxLength = 5 });
                Columns.Add(new DataColumn("spis_znak", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("s_gen_cj", typeof(short)));
                Columns.Add(new DataColumn("ixs_esu", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixs_frm_gform", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixs_fsk", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("priz_dd", typeof(short)));
                Columns.Add(new DataColumn("ktg_typ_txt", typeof(string)));
                Columns.Add(new DataColumn("ixs_skr", typeof(string)));
                Columns.Add(new DataColumn("nazev_spu", typeof(string)));
                Columns.Add(new DataColumn("ktg_spu", typeof(short)));
                Columns.Add(new DataColumn("skar_znak", typeof(string)));
                Columns.Add(new DataColumn("skar_lhuta", typeof(short)));
                Columns.Add(new DataColumn("ixp_sablony", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("priz_rsp", typeof(short)));
                Columns.Add(new DataColumn("priz_dupli", typeof(short)));
            }

            /// <summary>
            /// Columns and rows are restored by the DataTable base from the serialized data; no
            /// columns are added here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row a SeznamRow; an index
            /// outside 0 to Count-1 throws from the DataRowCollection.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the result is a SeznamRow with this
            /// schema. It stays detached and is not counted until AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws an ArgumentException if the row already belongs to a table, for
            /// example when the same row is added twice.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Casts each row as it is reached, using yield, so nothing is copied before iteration
            /// starts.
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
            /// DataTable calls this when it needs a new table of the same kind, as in Clone or
            /// Copy, so copies keep the typed members.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Makes every row created by this table a SeznamRow, which all the casts in this table
            /// depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Tells DataTable the row type it produces, matching NewRowFromBuilder.
            /// </summary>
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

            /// <summary>
            /// GLength repeats the column's MaxLength of 12. The getter reads the length from the
            /// column, so changing one without the other makes them disagree.
            /// </summary>
            [GLength(12, 0)]
            public GString ixs_typ
            {
                // Parse receives the raw cell, which is DBNull when empty, together with the
                // column's MaxLength, 12 here, and true.
                get { return GString.Parse(this["ixs_typ"], Table.Columns["ixs_typ"].MaxLength, true); }
                set { SetValue("ixs_typ", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(50, 0)]
            public GString st_utaj_id_txt
            {
                get { return GString.Parse(this["st_utaj_id_txt"], Table.Columns["st_utaj_id_txt"].MaxLength, true); }
                set { SetValue("st_utaj_id_txt", value); }
            }

            public GInt16 lhuta_vyr
            {
                // Short columns are read with GInt16.Parse without a length. On write, a DbValue
                // outside -32768 to 32767 makes Convert.ChangeType throw OverflowException.
                get { return GInt16.Parse(this["lhuta_vyr"]); }
                set { SetValue("lhuta_vyr", value); }
            }

            public GInt32 szr_agenda_count
            {
                // Read with GInt32.Parse. SetValue converts to Int32, so a GInt32 holding 7 is
                // stored as (int)7.
                get { return GInt32.Parse(this["szr_agenda_count"]); }
                set { SetValue("szr_agenda_count", value); }
            }

            [GLength(254, 0)]
            public GString popis
            {
                get { return GString.Parse(this["popis"], Table.Columns["popis"].MaxLength, true); }
                set { SetValue("popis", value); }
            }

            /// <summary>
            /// The widest limited column, with MaxLength 1000; longer text is rejected when
            /// SetValue assigns it.
            /// </summary>
            [GLength(1000, 0)]
            public GString zakon_duvod_gdpr
            {
                get { return GString.Parse(this["zakon_duvod_gdpr"], Table.Columns["zakon_duvod_gdpr"].MaxLength, true); }
                set { SetValue("zakon_duvod_gdpr", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GInt16 arw
            {
                get { return GInt16.Parse(this["arw"]); }
                set { SetValue("arw", value); }
            }

            [GLength(50, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GDate dat_od
            {
                // The DateTime cell is handed to GDate.Parse. SetValue converts the GDate's
                // DbValue to DateTime, so that DbValue must be convertible to DateTime.
                get { return GDate.Parse(this["dat_od"]); }
                set { SetValue("dat_od", value); }
            }

            public GDate dat_do
            {
                get { return GDate.Parse(this["dat_do"]); }
                set { SetValue("dat_do", value); }
            }

            public GDateTime dat_zmena
            {
                // The same DateTime column type as dat_od and dat_do, but read as GDateTime.
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                // The column's MaxLength of 12 matches the GLength attribute above.
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GInt16 ktg_typ
            {
                get { return GInt16.Parse(this["ktg_typ"]); }
                set { SetValue("ktg_typ", value); }
            }

            public GInt16 st_utaj_id
            {
                get { return GInt16.Parse(this["st_utaj_id"]); }
                set { SetValue("st_utaj_id", value); }
            }

            [GLength(16, 0)]
            public GString zkratka
            {
                // The limit here is 16, so a 17-character zkratka is rejected when assigned.
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            [GLength(12, 0)]
            public GString ixs_ulz
            {
                get { return GString.Parse(this["ixs_ulz"], Table.Columns["ixs_ulz"].MaxLength, true); }
                set { SetValue("ixs_ulz", value); }
            }

            public GInt16 aktivita_ssl
            {
                get { return GInt16.Parse(this["aktivita_ssl"]); }
                set { SetValue("aktivita_ssl", value); }
            }

            [GLength(5, 0)]
            public GString spis_pl
            {
                get { return GString.Parse(this["spis_pl"], Table.Columns["spis_pl"].MaxLength, true); }
                set { SetValue("spis_pl", value); }
            }

            [GLength(50, 0)]
            public GString spis_znak
            {
                get { return GString.Parse(this["spis_znak"], Table.Columns["spis_znak"].MaxLength, true); }
                set { SetValue("spis_znak", value); }
            }

            public GInt16 s_gen_cj
            {
                get { return GInt16.Parse(this["s_gen_cj"]); }
                set { SetValue("s_gen_cj", value); }
            }

            [GLength(12, 0)]
            public GString ixs_esu
            {
                get { return GString.Parse(this["ixs_esu"], Table.Columns["ixs_esu"].MaxLength, true); }
                set { SetValue("ixs_esu", value); }
            }

            [GLength(12, 0)]
            public GString ixs_frm_gform
            {
                get { return GString.Parse(this["ixs_frm_gform"], Table.Columns["ixs_frm_gform"].MaxLength, true); }
                set { SetValue("ixs_frm_gform", value); }
            }

            [GLength(12, 0)]
            public GString ixs_fsk
            {
                get { return GString.Parse(this["ixs_fsk"], Table.Columns["ixs_fsk"].MaxLength, true); }
                set { SetValue("ixs_fsk", value); }
            }

            public GInt16 priz_dd
            {
                get { return GInt16.Parse(this["priz_dd"]); }
                set { SetValue("priz_dd", value); }
            }

            public GString ktg_typ_txt
            {
                // This column has no MaxLength and no GLength attribute, so the getter passes -1;
                // the same holds for ixs_skr, nazev_spu and skar_znak below.
                get { return GString.Parse(this["ktg_typ_txt"], Table.Columns["ktg_typ_txt"].MaxLength, true); }
                set { SetValue("ktg_typ_txt", value); }
            }

            public GString ixs_skr
            {
                get { return GString.Parse(this["ixs_skr"], Table.Columns["ixs_skr"].MaxLength, true); }
                set { SetValue("ixs_skr", value); }
            }

            public GString nazev_spu
            {
                get { return GString.Parse(this["nazev_spu"], Table.Columns["nazev_spu"].MaxLength, true); }
                set { SetValue("nazev_spu", value); }
            }

            public GInt16 ktg_spu
            {
                get { return GInt16.Parse(this["ktg_spu"]); }
                set { SetValue("ktg_spu", value); }
            }

            public GString skar_znak
            {
                // Here skar_znak has no length limit, while the sslsspz DataSet's skar_znak column
                // has MaxLength 2.
                get { return GString.Parse(this["skar_znak"], Table.Columns["skar_znak"].MaxLength, true); }
                set { SetValue("skar_znak", value); }
            }

            public GInt16 skar_lhuta
            {
                get { return GInt16.Parse(this["skar_lhuta"]); }
                set { SetValue("skar_lhuta", value); }
            }

            [GLength(12, 0)]
            public GString ixp_sablony
            {
                // MaxLength 12, matching the GLength attribute.
                get { return GString.Parse(this["ixp_sablony"], Table.Columns["ixp_sablony"].MaxLength, true); }
                set { SetValue("ixp_sablony", value); }
            }

            public GInt16 priz_rsp
            {
                get { return GInt16.Parse(this["priz_rsp"]); }
                set { SetValue("priz_rsp", value); }
            }

            public GInt16 priz_dupli
            {
                // The last column added by the table constructor, read and written like the other
                // short columns.
                get { return GInt16.Parse(this["priz_dupli"]); }
                set { SetValue("priz_dupli", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: setting priz_dupli from a null GInt16 stores DBNull. Setting spis_pl to
                // a six-character GString passes ChangeType, but the assignment throws because
                // spis_pl has MaxLength 5. The byte[] branch stores DbValue without conversion.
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
