/*
 * Builds a typed DataSet with one table, SeznamOpravnenychOsob, of seven columns, and a row class
 * that exposes each cell as a Telvovio.General value. The table's row-factory overrides make every
 * row a SeznamOpravnenychOsobRow, which is what the indexer, the enumerator and the row-creating
 * method rely on when they cast. Rows are created with NewSeznamOpravnenychOsobRow, filled through
 * the typed setters and attached with AddSeznamOpravnenychOsobRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the function places entitled to sign a document (vas.ginvsfu with their requests in vas.wflszps): the columns GPodpisovaKniha.SeznamOpravnenychOsob selects and SeznamOpravnenychOsobDto copies.
    /// </summary>
    [Serializable]
    public class SeznamOpravnenychOsobDataSet : GDataSet
    {
        public SeznamOpravnenychOsobDataSet() : base("SeznamOpravnenychOsobDataSet")
        {
            Tables.Add(new SeznamOpravnenychOsobDataTable());
        }

        /// <summary>
        /// Calling this() first means the table already exists before ReadSerializedData runs.
        /// </summary>
        protected SeznamOpravnenychOsobDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamOpravnenychOsobDataTable SeznamOpravnenychOsob
        {
            // Returns null when the set has no table with this name.
            get { return (SeznamOpravnenychOsobDataTable)Tables["SeznamOpravnenychOsob"]; }
        }

        [Serializable]
        public class SeznamOpravnenychOsobDataTable : DataTable, IEnumerable<SeznamOpravnenychOsobRow>
        {
            public SeznamOpravnenychOsobDataTable() : base("SeznamOpravnenychOsob")
            {
                // Column names are the dictionary keys, so a duplicate name throws
                // ArgumentException before any column is created. zaskrtnuto and
                // zpus_vyriz_pozadavku are Int16 columns, ser_cislo_pozadavku is Int32, and
                // dat_pozadavku is DateTime.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixs_fun", typeof(string)}, {"nazev_rf", typeof(string)}, {"zaskrtnuto", typeof(short)},
                    {"dat_pozadavku", typeof(DateTime)}, {"ser_cislo_pozadavku", typeof(int)},
                    {"zpus_vyriz_pozadavku", typeof(short)}, {"ixs_sfu", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamOpravnenychOsobDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamOpravnenychOsobRow this[int index] { get { return (SeznamOpravnenychOsobRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// The returned row stays detached until it is passed to AddSeznamOpravnenychOsobRow.
            /// </summary>
            public SeznamOpravnenychOsobRow NewSeznamOpravnenychOsobRow() { return (SeznamOpravnenychOsobRow)NewRow(); }

            public void AddSeznamOpravnenychOsobRow(SeznamOpravnenychOsobRow row) { Rows.Add(row); }

            public IEnumerator<SeznamOpravnenychOsobRow> GetEnumerator()
            {
                // Changing Rows while this loop is running makes the DataRowCollection enumerator
                // throw InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (SeznamOpravnenychOsobRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            protected override DataTable CreateInstance() { return new SeznamOpravnenychOsobDataTable(); }

            /// <summary>
            /// NewRow calls this hook, so the casts in the indexer and the enumerator hold for
            /// every row the table creates.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamOpravnenychOsobRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamOpravnenychOsobRow); }
        }

        public class SeznamOpravnenychOsobRow : GDataRow
        {
            internal SeznamOpravnenychOsobRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The getter parses the stored cell on every read, passing the column's MaxLength,
            /// which is -1 here because the constructor never sets it. The setter writes
            /// DBNull.Value for a null reference and otherwise writes DbValue.
            /// </summary>
            public GString ixs_fun { get { return GString.Parse(this["ixs_fun"], Table.Columns["ixs_fun"].MaxLength, true); } set { this["ixs_fun"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev_rf { get { return GString.Parse(this["nazev_rf"], Table.Columns["nazev_rf"].MaxLength, true); } set { this["nazev_rf"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 zaskrtnuto { get { return GInt16.Parse(this["zaskrtnuto"]); } set { this["zaskrtnuto"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_pozadavku { get { return GDateTime.Parse(this["dat_pozadavku"]); } set { this["dat_pozadavku"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// DbValue must convert to Int32, or the DataRow assignment throws ArgumentException.
            /// </summary>
            public GInt32 ser_cislo_pozadavku { get { return GInt32.Parse(this["ser_cislo_pozadavku"]); } set { this["ser_cislo_pozadavku"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 zpus_vyriz_pozadavku { get { return GInt16.Parse(this["zpus_vyriz_pozadavku"]); } set { this["zpus_vyriz_pozadavku"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_sfu { get { return GString.Parse(this["ixs_sfu"], Table.Columns["ixs_sfu"].MaxLength, true); } set { this["ixs_sfu"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
