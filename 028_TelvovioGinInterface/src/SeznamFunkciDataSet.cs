/*
 * Defines a typed ADO.NET DataSet with one table of 47 fixed columns and a row class that exposes
 * each column as a typed property. The dataset constructor creates the table and registers it. The
 * table declares each column's CLR type and string limit, and overrides the DataTable factory
 * hooks so every row it builds is a SeznamFunkciRow. Row getters pass the raw cell value to the
 * matching G-type Parse method, and all setters go through one SetValue that converts to the
 * column's DataType. Callers get a detached row from NewSeznamFunkciRow, set its properties, add
 * it with AddSeznamFunkciRow, and read rows back by index or foreach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Functions (positions, vas.ginsfun) with their holders (ginsref), columns as GGinsfun.SeznamFunkci selects them.
    /// </summary>
    [Serializable]
    public class SeznamFunkciDataSet : GDataSet
    {
        /// <summary>
        /// The dataset's only table, created in the public constructor and never reassigned in this
        /// class, so SeznamFunkci always returns the same instance that sits in Tables.
        /// </summary>
        private SeznamFunkciDataTable tableSeznamFunkci;

        /// <summary>
        /// The base constructor gets the dataset name; the table is created and added to Tables
        /// before the constructor returns, so SeznamFunkci is never null on a constructed instance.
        /// </summary>
        public SeznamFunkciDataSet() : base("SeznamFunkciDataSet")
        {
            tableSeznamFunkci = new SeznamFunkciDataTable();
            Tables.Add(tableSeznamFunkci);
        }

        /// <summary>
        /// Chaining to this() runs first, so the typed table already exists and is registered in
        /// Tables when ReadSerializedData runs.
        /// </summary>
        protected SeznamFunkciDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamFunkciDataTable SeznamFunkci
        {
            get { return tableSeznamFunkci; }
        }

        [Serializable]
        public class SeznamFunkciDataTable : DataTable, IEnumerable<SeznamFunkciRow>
        {
            /// <summary>
            /// Columns are added in a fixed order, which sets their ordinals from 0 (ixs_fun) to 46
            /// (ixs_ose). On string columns with a MaxLength, DataTable rejects a longer value with
            /// ArgumentException; for example, a 13-character string in ixs_fun (limit 12) throws,
            /// whether it comes from a property setter or from a direct cell assignment.
            /// </summary>
            public SeznamFunkciDataTable() : base("SeznamFunkci")
            {
                Columns.Add(new DataColumn("ixs_fun", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("lic", typeof(string)) { MaxLength = 4 });
                // Numeric columns such as this one hold short, so a stored value must fit in
                // -32768..32767; MaxLength is not used for non-string columns.
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("arw", typeof(short)));
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 254 });
                // Three date columns are plain DateTime columns; the row exposes dat_od and dat_do
                // as GDate but dat_zmena as GDateTime, so the split between date-only and
                // date-and-time lives in the row properties, not in the schema.
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixs_su", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev_su", typeof(string)) { MaxLength = 25 });
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 25 });
                Columns.Add(new DataColumn("uroven_fun", typeof(short)));
                Columns.Add(new DataColumn("priorita_max", typeof(short)));
                Columns.Add(new DataColumn("fc", typeof(string)) { MaxLength = 30 });
                Columns.Add(new DataColumn("ixs_nad", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixs_ref", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev_ref", typeof(string)) { MaxLength = 200 });
                Columns.Add(new DataColumn("ixs_orj", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev_orj", typeof(string)) { MaxLength = 25 });
                Columns.Add(new DataColumn("ixs_usr", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("mistnost_kod", typeof(string)) { MaxLength = 8 });
                Columns.Add(new DataColumn("ur_hod", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("tel", typeof(string)) { MaxLength = 33 });
                Columns.Add(new DataColumn("mail", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("fax", typeof(string)) { MaxLength = 33 });
                Columns.Add(new DataColumn("ofic_nazev", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("status_fun", typeof(short)));
                Columns.Add(new DataColumn("pri_fun", typeof(short)));
                Columns.Add(new DataColumn("ixs_zmp", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("cs_nazev", typeof(string)) { MaxLength = 25 });
                Columns.Add(new DataColumn("num_pod", typeof(short)));
                Columns.Add(new DataColumn("dat_mpd", typeof(DateTime)));
                Columns.Add(new DataColumn("nazev_rf", typeof(string)) { MaxLength = 200 });
                Columns.Add(new DataColumn("zkratka_su", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("url", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("z_int", typeof(short)));
                Columns.Add(new DataColumn("aktuz", typeof(short)));
                Columns.Add(new DataColumn("poradi_log", typeof(int)));
                // This column and the five after it get no MaxLength, so each keeps the DataColumn
                // default of -1, meaning no length limit, and their getters pass -1 to
                // GString.Parse.
                Columns.Add(new DataColumn("jmeno_rf", typeof(string)));
                Columns.Add(new DataColumn("prijmeni_rf", typeof(string)));
                Columns.Add(new DataColumn("tit_pred_rf", typeof(string)));
                Columns.Add(new DataColumn("tit_za_rf", typeof(string)));
                Columns.Add(new DataColumn("login_name_rf", typeof(string)));
                Columns.Add(new DataColumn("mail_rf", typeof(string)));
                // This is the last column, at ordinal 46; any new column has to be added here and
                // also given a matching property on SeznamFunkciRow, because properties look
                // columns up by name.
                Columns.Add(new DataColumn("ixs_ose", typeof(string)) { MaxLength = 12 });
            }

            /// <summary>
            /// The base DataTable serialization constructor restores the schema and rows from the
            /// serialization stream, so this constructor does not re-run the column list above.
            /// </summary>
            protected SeznamFunkciDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds for rows this table creates, because NewRowFromBuilder always builds
            /// a SeznamFunkciRow. An index outside 0..Count-1 throws IndexOutOfRangeException from
            /// Rows.
            /// </summary>
            public SeznamFunkciRow this[int index]
            {
                get { return (SeznamFunkciRow)Rows[index]; }
            }

            /// <summary>
            /// DataTable has no Count of its own, so this property forwards to Rows.Count; it is 0
            /// on an empty table.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the result is typed. The row is detached
            /// and every cell starts as DBNull until it is set, and it is not part of Rows until
            /// AddSeznamFunkciRow is called.
            /// </summary>
            public SeznamFunkciRow NewSeznamFunkciRow()
            {
                return (SeznamFunkciRow)NewRow();
            }

            public void AddSeznamFunkciRow(SeznamFunkciRow row)
            {
                // Rows.Add throws ArgumentException if the row already belongs to this or another
                // table, so each row from NewSeznamFunkciRow can be added only once.
                Rows.Add(row);
            }

            /// <summary>
            /// Rows are yielded in Rows order. The iterator is lazy, so each cast happens only as
            /// its row is reached, and an empty table yields nothing.
            /// </summary>
            public IEnumerator<SeznamFunkciRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamFunkciRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable calls this when it clones or copies the table, so the copy is again a
            /// SeznamFunkciDataTable with the same columns.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamFunkciDataTable();
            }

            /// <summary>
            /// This is the single point where rows are constructed, which is why every row of this
            /// table can be cast to SeznamFunkciRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamFunkciRow(builder);
            }

            /// <summary>
            /// Reports the typed row class to DataTable, which uses it for row arrays it builds.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SeznamFunkciRow);
            }
        }

        /// <summary>
        /// Each property reads its cell by column name and, for strings, also that column's
        /// MaxLength, so a getter and the column list must agree on the exact name. An unknown name
        /// makes the row indexer throw ArgumentException. Every setter funnels into SetValue, so
        /// null handling and type conversion are the same for all columns.
        /// </summary>
        public class SeznamFunkciRow : GDataRow
        {
            internal SeznamFunkciRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The GLength numbers repeat the column's MaxLength of 12; the attribute and the
            /// column definition have to be changed together or they disagree.
            /// </summary>
            [GLength(12, 0)]
            public GString ixs_fun
            {
                // A cell that was never set reaches GString.Parse as DBNull.Value, together with
                // the column's limit of 12.
                get { return GString.Parse(this["ixs_fun"], Table.Columns["ixs_fun"].MaxLength, true); }
                set { SetValue("ixs_fun", value); }
            }

            [GLength(4, 0)]
            public GString lic
            {
                get { return GString.Parse(this["lic"], Table.Columns["lic"].MaxLength, true); }
                set { SetValue("lic", value); }
            }

            public GInt16 aktivita
            {
                // GInt16.Parse receives either the boxed short stored in the cell or DBNull.Value.
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GInt16 arw
            {
                get { return GInt16.Parse(this["arw"]); }
                set { SetValue("arw", value); }
            }

            [GLength(254, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GDate dat_od
            {
                // Reading hands the stored DateTime or DBNull to GDate.Parse; writing converts
                // DbValue back to DateTime through SetValue.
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
                // Uses GDateTime.Parse rather than GDate.Parse, although the column type is the
                // same DateTime as dat_od.
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            [GLength(12, 0)]
            public GString ixs_su
            {
                get { return GString.Parse(this["ixs_su"], Table.Columns["ixs_su"].MaxLength, true); }
                set { SetValue("ixs_su", value); }
            }

            [GLength(25, 0)]
            public GString nazev_su
            {
                get { return GString.Parse(this["nazev_su"], Table.Columns["nazev_su"].MaxLength, true); }
                set { SetValue("nazev_su", value); }
            }

            [GLength(16, 0)]
            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            [GLength(25, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GInt16 uroven_fun
            {
                get { return GInt16.Parse(this["uroven_fun"]); }
                set { SetValue("uroven_fun", value); }
            }

            public GInt16 priorita_max
            {
                get { return GInt16.Parse(this["priorita_max"]); }
                set { SetValue("priorita_max", value); }
            }

            [GLength(30, 0)]
            public GString fc
            {
                get { return GString.Parse(this["fc"], Table.Columns["fc"].MaxLength, true); }
                set { SetValue("fc", value); }
            }

            [GLength(12, 0)]
            public GString ixs_nad
            {
                get { return GString.Parse(this["ixs_nad"], Table.Columns["ixs_nad"].MaxLength, true); }
                set { SetValue("ixs_nad", value); }
            }

            [GLength(12, 0)]
            public GString ixs_ref
            {
                get { return GString.Parse(this["ixs_ref"], Table.Columns["ixs_ref"].MaxLength, true); }
                set { SetValue("ixs_ref", value); }
            }

            /// <summary>
            /// This column allows 200 characters, far more than the 25 of the other name columns,
            /// so the attribute and MaxLength both carry 200.
            /// </summary>
            [GLength(200, 0)]
            public GString nazev_ref
            {
                get { return GString.Parse(this["nazev_ref"], Table.Columns["nazev_ref"].MaxLength, true); }
                set { SetValue("nazev_ref", value); }
            }

            [GLength(12, 0)]
            public GString ixs_orj
            {
                get { return GString.Parse(this["ixs_orj"], Table.Columns["ixs_orj"].MaxLength, true); }
                set { SetValue("ixs_orj", value); }
            }

            [GLength(25, 0)]
            public GString nazev_orj
            {
                get { return GString.Parse(this["nazev_orj"], Table.Columns["nazev_orj"].MaxLength, true); }
                set { SetValue("nazev_orj", value); }
            }

            [GLength(12, 0)]
            public GString ixs_usr
            {
                get { return GString.Parse(this["ixs_usr"], Table.Columns["ixs_usr"].MaxLength, true); }
                set { SetValue("ixs_usr", value); }
            }

            [GLength(8, 0)]
            public GString mistnost_kod
            {
                get { return GString.Parse(this["mistnost_kod"], Table.Columns["mistnost_kod"].MaxLength, true); }
                set { SetValue("mistnost_kod", value); }
            }

            [GLength(50, 0)]
            public GString ur_hod
            {
                get { return GString.Parse(this["ur_hod"], Table.Columns["ur_hod"].MaxLength, true); }
                set { SetValue("ur_hod", value); }
            }

            [GLength(33, 0)]
            public GString tel
            {
                get { return GString.Parse(this["tel"], Table.Columns["tel"].MaxLength, true); }
                set { SetValue("tel", value); }
            }

            [GLength(254, 0)]
            public GString mail
            {
                get { return GString.Parse(this["mail"], Table.Columns["mail"].MaxLength, true); }
                set { SetValue("mail", value); }
            }

            [GLength(33, 0)]
            public GString fax
            {
                get { return GString.Parse(this["fax"], Table.Columns["fax"].MaxLength, true); }
                set { SetValue("fax", value); }
            }

            [GLength(254, 0)]
            public GString ofic_nazev
            {
                get { return GString.Parse(this["ofic_nazev"], Table.Columns["ofic_nazev"].MaxLength, true); }
                set { SetValue("ofic_nazev", value); }
            }

            public GInt16 status_fun
            {
                get { return GInt16.Parse(this["status_fun"]); }
                set { SetValue("status_fun", value); }
            }

            public GInt16 pri_fun
            {
                get { return GInt16.Parse(this["pri_fun"]); }
                set { SetValue("pri_fun", value); }
            }

            [GLength(12, 0)]
            public GString ixs_zmp
            {
                get { return GString.Parse(this["ixs_zmp"], Table.Columns["ixs_zmp"].MaxLength, true); }
                set { SetValue("ixs_zmp", value); }
            }

            [GLength(25, 0)]
            public GString cs_nazev
            {
                get { return GString.Parse(this["cs_nazev"], Table.Columns["cs_nazev"].MaxLength, true); }
                set { SetValue("cs_nazev", value); }
            }

            public GInt16 num_pod
            {
                get { return GInt16.Parse(this["num_pod"]); }
                set { SetValue("num_pod", value); }
            }

            public GDateTime dat_mpd
            {
                // Like dat_zmena, this DateTime column is read as GDateTime, not GDate.
                get { return GDateTime.Parse(this["dat_mpd"]); }
                set { SetValue("dat_mpd", value); }
            }

            [GLength(200, 0)]
            public GString nazev_rf
            {
                get { return GString.Parse(this["nazev_rf"], Table.Columns["nazev_rf"].MaxLength, true); }
                set { SetValue("nazev_rf", value); }
            }

            [GLength(16, 0)]
            public GString zkratka_su
            {
                get { return GString.Parse(this["zkratka_su"], Table.Columns["zkratka_su"].MaxLength, true); }
                set { SetValue("zkratka_su", value); }
            }

            [GLength(254, 0)]
            public GString url
            {
                get { return GString.Parse(this["url"], Table.Columns["url"].MaxLength, true); }
                set { SetValue("url", value); }
            }

            public GInt16 z_int
            {
                get { return GInt16.Parse(this["z_int"]); }
                set { SetValue("z_int", value); }
            }

            public GInt16 aktuz
            {
                get { return GInt16.Parse(this["aktuz"]); }
                set { SetValue("aktuz", value); }
            }

            /// <summary>
            /// This is the only int column, so SetValue converts its value to Int32, and
            /// GInt32.Parse reads it back.
            /// </summary>
            public GInt32 poradi_log
            {
                get { return GInt32.Parse(this["poradi_log"]); }
                set { SetValue("poradi_log", value); }
            }

            public GString jmeno_rf
            {
                // The column has no MaxLength, so the -1 default is what reaches GString.Parse
                // here, and there is no GLength attribute to keep in step.
                get { return GString.Parse(this["jmeno_rf"], Table.Columns["jmeno_rf"].MaxLength, true); }
                set { SetValue("jmeno_rf", value); }
            }

            public GString prijmeni_rf
            {
                get { return GString.Parse(this["prijmeni_rf"], Table.Columns["prijmeni_rf"].MaxLength, true); }
                set { SetValue("prijmeni_rf", value); }
            }

            public GString tit_pred_rf
            {
                get { return GString.Parse(this["tit_pred_rf"], Table.Columns["tit_pred_rf"].MaxLength, true); }
                set { SetValue("tit_pred_rf", value); }
            }

            public GString tit_za_rf
            {
                get { return GString.Parse(this["tit_za_rf"], Table.Columns["tit_za_rf"].MaxLength, true); }
                set { SetValue("tit_za_rf", value); }
            }

            public GString login_name_rf
            {
                get { return GString.Parse(this["login_name_rf"], Table.Columns["login_name_rf"].MaxLength, true); }
                set { SetValue("login_name_rf", value); }
            }

            public GString mail_rf
            {
                get { return GString.Parse(this["mail_rf"], Table.Columns["mail_rf"].MaxLength, true); }
                set { SetValue("mail_rf", value); }
            }

            [GLength(12, 0)]
            public GString ixs_ose
            {
                // Reads the last declared column with its limit of 12, following the same pattern
                // as ixs_fun.
                get { return GString.Parse(this["ixs_ose"], Table.Columns["ixs_ose"].MaxLength, true); }
                set { SetValue("ixs_ose", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // A null reference and a value whose IsNull is true both store DBNull.Value.
                // Otherwise DbValue is converted to the column's DataType. For example, a numeric
                // DbValue of 3 written to the short column aktivita is stored as short 3, while
                // 40000 makes Convert.ChangeType throw OverflowException. A string longer than the
                // column's MaxLength is then rejected by the DataTable.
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
