/*
 * Carries a list of records as a typed DataSet: one SeznamAkciSDsDataTable with twelve columns,
 * rows created as SeznamAkciSDsRow by NewRowFromBuilder, and row properties that wrap each column
 * in GString, GInt16, GInt32 or GDateTime. Besides typed row access, the table exposes the
 * ser_cislo DataColumn object itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of a user's data-box web-service calls (vas.ginlpds): the columns GGinlpds.SeznamAkci selects, with the method and state as text.
    /// </summary>
    [Serializable]
    public class SeznamAkciSDsDataSet : GDataSet
    {
        /// <summary>
        /// The table gets the name SeznamAkciSDs, which the SeznamAkciSDs property looks up.
        /// </summary>
        public SeznamAkciSDsDataSet() : base("SeznamAkciSDsDataSet")
        {
            Tables.Add(new SeznamAkciSDsDataTable());
        }

        /// <summary>
        /// The public constructor runs first, so the table exists before ReadSerializedData.
        /// </summary>
        protected SeznamAkciSDsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        /// <summary>
        /// Null if the named table is absent; InvalidCastException if it is an untyped DataTable.
        /// </summary>
        public SeznamAkciSDsDataTable SeznamAkciSDs
        {
            get { return (SeznamAkciSDsDataTable)Tables["SeznamAkciSDs"]; }
        }

        [Serializable]
        public class SeznamAkciSDsDataTable : DataTable, IEnumerable<SeznamAkciSDsRow>
        {
            public SeznamAkciSDsDataTable() : base("SeznamAkciSDs")
            {
                // ser_cislo is the only int column, read as GInt32; the _txt columns are plain
                // stored strings with no link to metoda_ws or stav_call_ws, so setting one never
                // updates the other.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixs_lpc", typeof(string)}, {"id_ds", typeof(string)}, {"url_ds", typeof(string)},
                    {"login_ds", typeof(string)}, {"metoda_ws", typeof(short)}, {"stav_call_ws", typeof(short)},
                    {"dat_zmena", typeof(DateTime)}, {"poznamka", typeof(string)}, {"nazev_rf", typeof(string)},
                    {"ser_cislo", typeof(int)}, {"metoda_ws_txt", typeof(string)}, {"stav_call_ws_txt", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamAkciSDsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamAkciSDsRow this[int index] { get { return (SeznamAkciSDsRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Returns the column object, not a value, and null if no column of that name exists.
            /// </summary>
            public DataColumn ser_cisloColumn { get { return Columns["ser_cislo"]; } }

            /// <summary>
            /// The new row has DBNull in every column and stays detached until AddSeznamAkciSDsRow.
            /// </summary>
            public SeznamAkciSDsRow NewSeznamAkciSDsRow() { return (SeznamAkciSDsRow)NewRow(); }

            public void AddSeznamAkciSDsRow(SeznamAkciSDsRow row) { Rows.Add(row); }

            /// <summary>
            /// Yields rows in Rows order, casting each; rows deleted but not yet accepted are
            /// included.
            /// </summary>
            public IEnumerator<SeznamAkciSDsRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamAkciSDsRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override DataTable CreateInstance() { return new SeznamAkciSDsDataTable(); }

            /// <summary>
            /// The only place rows of this table are created, which the casts above rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamAkciSDsRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamAkciSDsRow); }
        }

        public class SeznamAkciSDsRow : GDataRow
        {
            internal SeznamAkciSDsRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// String getters pass the value, the column's MaxLength (-1 unless set) and a flag to
            /// GString.Parse; setters write DBNull for null, else DbValue.
            /// </summary>
            public GString ixs_lpc { get { return GString.Parse(this["ixs_lpc"], Table.Columns["ixs_lpc"].MaxLength, true); } set { this["ixs_lpc"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString id_ds { get { return GString.Parse(this["id_ds"], Table.Columns["id_ds"].MaxLength, true); } set { this["id_ds"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString url_ds { get { return GString.Parse(this["url_ds"], Table.Columns["url_ds"].MaxLength, true); } set { this["url_ds"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString login_ds { get { return GString.Parse(this["login_ds"], Table.Columns["login_ds"].MaxLength, true); } set { this["login_ds"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 metoda_ws { get { return GInt16.Parse(this["metoda_ws"]); } set { this["metoda_ws"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 stav_call_ws { get { return GInt16.Parse(this["stav_call_ws"]); } set { this["stav_call_ws"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString poznamka { get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); } set { this["poznamka"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev_rf { get { return GString.Parse(this["nazev_rf"], Table.Columns["nazev_rf"].MaxLength, true); } set { this["nazev_rf"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// The setter writes DbValue into an int column; a value that does not convert throws
            /// ArgumentException.
            /// </summary>
            public GInt32 ser_cislo { get { return GInt32.Parse(this["ser_cislo"]); } set { this["ser_cislo"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString metoda_ws_txt { get { return GString.Parse(this["metoda_ws_txt"], Table.Columns["metoda_ws_txt"].MaxLength, true); } set { this["metoda_ws_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// Each property name must equal its column name, or this[name] throws
            /// ArgumentException.
            /// </summary>
            public GString stav_call_ws_txt { get { return GString.Parse(this["stav_call_ws_txt"], Table.Columns["stav_call_ws_txt"].MaxLength, true); } set { this["stav_call_ws_txt"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
