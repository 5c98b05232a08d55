/*
 * Declares a fourteen-column table of change-history entries with fixed string lengths, and a row
 * type whose properties parse cells into G-typed values and write them back through one SetValue
 * helper. The set's constructor creates the table and keeps it in a field that the
 * SeznamHistorieZmen property returns. The table's factory overrides make its rows and clones
 * typed, so the casts in the indexer, the enumerator and NewSeznamHistorieZmenRow succeed for rows
 * the table creates. String widths appear twice, as column MaxLength and as GLength on the
 * matching property, and both carry the same numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list eznamhistoriezmen (table SeznamHistorieZmen): the columns that GEpkSeznamHistorieZmenDto reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class SeznamHistorieZmenDataSet : GDataSet
    {
        /// <summary>
        /// Set in the constructor and returned by the property without a lookup by name.
        /// </summary>
        private SeznamHistorieZmenDataTable tableSeznamHistorieZmen;

        public SeznamHistorieZmenDataSet() : base("SeznamHistorieZmenDataSet")
        {
            tableSeznamHistorieZmen = new SeznamHistorieZmenDataTable();
            Tables.Add(tableSeznamHistorieZmen);
        }

        /// <summary>
        /// Runs this() first, so the table with its lengths exists before ReadSerializedData runs.
        /// </summary>
        protected SeznamHistorieZmenDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamHistorieZmenDataTable SeznamHistorieZmen
        {
            get { return tableSeznamHistorieZmen; }
        }

        [Serializable]
        public class SeznamHistorieZmenDataTable : DataTable, IEnumerable<SeznamHistorieZmenRow>
        {
            public SeznamHistorieZmenDataTable() : base("SeznamHistorieZmen")
            {
                // MaxLength makes DataTable reject a longer string: assigning 13 characters to ixp
                // throws ArgumentException. The getters also pass these lengths on to
                // GString.Parse.
                Columns.Add(new DataColumn("ixp", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("por_cislo", typeof(int)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmena_txt", typeof(string)) { MaxLength = 160 });
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("nazev_rf", typeof(string)) { MaxLength = 200 });
                // zmena, z_int, priz_prn, priz_xml and prizVlozeni are short columns read through
                // GInt16, while por_cislo is int.
                Columns.Add(new DataColumn("zmena", typeof(short)));
                Columns.Add(new DataColumn("z_int", typeof(short)));
                Columns.Add(new DataColumn("priz_prn", typeof(short)));
                Columns.Add(new DataColumn("priz_xml", typeof(short)));
                Columns.Add(new DataColumn("ixx", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("k_xml", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("ixp_spis", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("prizVlozeni", typeof(short)));
            }

            protected SeznamHistorieZmenDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Casts the row at the index; an index outside 0 to Count-1 makes DataRowCollection
            /// throw IndexOutOfRangeException.
            /// </summary>
            public SeznamHistorieZmenRow this[int index]
            {
                get { return (SeznamHistorieZmenRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns a detached row with every column DBNull until AddSeznamHistorieZmenRow adds
            /// it.
            /// </summary>
            public SeznamHistorieZmenRow NewSeznamHistorieZmenRow()
            {
                return (SeznamHistorieZmenRow)NewRow();
            }

            public void AddSeznamHistorieZmenRow(SeznamHistorieZmenRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields lazily, casting each row to the typed row.
            /// </summary>
            public IEnumerator<SeznamHistorieZmenRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamHistorieZmenRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy call CreateInstance, so they return this typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamHistorieZmenDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamHistorieZmenRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamHistorieZmenRow);
            }
        }

        public class SeznamHistorieZmenRow : GDataRow
        {
            internal SeznamHistorieZmenRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// GLength repeats the column's MaxLength of 12, while the getter reads the length from
            /// the column itself.
            /// </summary>
            [GLength(12, 0)]
            public GString ixp
            {
                get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); }
                // Every setter goes through SetValue, so null handling and type conversion are the
                // same for all fourteen columns.
                set { SetValue("ixp", value); }
            }

            public GInt32 por_cislo
            {
                get { return GInt32.Parse(this["por_cislo"]); }
                set { SetValue("por_cislo", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            /// <summary>
            /// GLength 160 matches zmena_txt's MaxLength, so a 161-character value is refused by
            /// the column when SetValue assigns it.
            /// </summary>
            [GLength(160, 0)]
            public GString zmena_txt
            {
                get { return GString.Parse(this["zmena_txt"], Table.Columns["zmena_txt"].MaxLength, true); }
                set { SetValue("zmena_txt", value); }
            }

            [GLength(254, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            [GLength(200, 0)]
            public GString nazev_rf
            {
                get { return GString.Parse(this["nazev_rf"], Table.Columns["nazev_rf"].MaxLength, true); }
                set { SetValue("nazev_rf", value); }
            }

            public GInt16 zmena
            {
                get { return GInt16.Parse(this["zmena"]); }
                set { SetValue("zmena", value); }
            }

            public GInt16 z_int
            {
                get { return GInt16.Parse(this["z_int"]); }
                set { SetValue("z_int", value); }
            }

            public GInt16 priz_prn
            {
                get { return GInt16.Parse(this["priz_prn"]); }
                set { SetValue("priz_prn", value); }
            }

            public GInt16 priz_xml
            {
                get { return GInt16.Parse(this["priz_xml"]); }
                set { SetValue("priz_xml", value); }
            }

            [GLength(12, 0)]
            public GString ixx
            {
                get { return GString.Parse(this["ixx"], Table.Columns["ixx"].MaxLength, true); }
                set { SetValue("ixx", value); }
            }

            [GLength(254, 0)]
            public GString k_xml
            {
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            [GLength(12, 0)]
            public GString ixp_spis
            {
                get { return GString.Parse(this["ixp_spis"], Table.Columns["ixp_spis"].MaxLength, true); }
                set { SetValue("ixp_spis", value); }
            }

            public GInt16 prizVlozeni
            {
                get { return GInt16.Parse(this["prizVlozeni"]); }
                set { SetValue("prizVlozeni", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Convert.ChangeType turns DbValue into the column's type: if DbValue is an int 5
                // bound for a short column such as zmena, it is stored as short 5, while 40000
                // would throw OverflowException. A string longer than the column's MaxLength still
                // throws ArgumentException on assignment.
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
