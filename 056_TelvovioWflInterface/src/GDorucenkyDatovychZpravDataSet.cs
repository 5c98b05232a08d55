/*
 * Defines a typed DataSet with one table, Seznam, built from a name-to-type map, plus a row type
 * whose properties convert each cell to a G-type. The dataset keeps no field for the table and
 * finds it by name, so the name Seznam must stay unchanged. Rows are created with NewSeznamRow,
 * filled through properties and attached with AddSeznamRow. String getters pass the column's
 * MaxLength to GString.Parse, and setters map only a null reference to DBNull.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of data-message envelopes read from the data-box system: the values GWflDs fills from the message records (sender, recipient, times, state) and the mailbox and system state it adds.
    /// </summary>
    [Serializable]
    public class GDorucenkyDatovychZpravDataSet : GDataSet
    {
        /// <summary>
        /// The base constructor receives the dataset name. The table is added without being stored,
        /// so Seznam resolves it through Tables on each access.
        /// </summary>
        public GDorucenkyDatovychZpravDataSet() : base("GDorucenkyDatovychZpravDataSet")
        {
            Tables.Add(new SeznamDataTable());
        }

        /// <summary>
        /// this() adds the Seznam table before ReadSerializedData runs, so the serialized data
        /// meets an existing table.
        /// </summary>
        protected GDorucenkyDatovychZpravDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            // Looks up the table by name and casts it. The result is null if no table named Seznam
            // exists, and the cast throws InvalidCastException if that table is a plain DataTable.
            get { return (SeznamDataTable)Tables["Seznam"]; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // Dictionary.Add throws ArgumentException on a repeated key, so a duplicated
                // column name fails at construction. Columns.Add(name, type) sets no MaxLength,
                // which leaves it at -1.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"Odesilatel", typeof(string)}, {"idds_odes", typeof(string)}, {"idds", typeof(string)},
                    {"Adresat", typeof(string)}, {"IdDSTo", typeof(string)}, {"doruceno", typeof(DateTime)},
                    {"dat_odes", typeof(DateTime)}, {"nazev", typeof(string)}, {"statusDZ", typeof(string)},
                    {"TypZpravy", typeof(string)}, {"prizVODZ", typeof(bool)}, {"mailbox", typeof(string)},
                    {"typMbx", typeof(short)}, {"typMbx_txt", typeof(string)}, {"odeslanoSystemem", typeof(bool)},
                    {"stavOM", typeof(short)}, {"stavDZSystem", typeof(short)}, {"GSDor", typeof(short)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index] { get { return (SeznamRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// NewRow returns a detached SeznamRow through NewRowFromBuilder; it counts toward
            /// Count only after AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow() { return (SeznamRow)NewRow(); }

            public void AddSeznamRow(SeznamRow row) { Rows.Add(row); }

            /// <summary>
            /// Casts each DataRow lazily in table order; the cast relies on NewRowFromBuilder
            /// below.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// DataTable.Clone and Copy call CreateInstance, so this override keeps copies typed as
            /// SeznamDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamRow(builder); }

            protected override Type GetRowType() { return typeof(SeznamRow); }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Reads with the column's MaxLength, which stays -1 because the constructor sets none,
            /// and true as the third argument. The setter maps only a null reference to
            /// DBNull.Value, so a non-null value whose IsNull is true is stored through its
            /// DbValue.
            /// </summary>
            public GString Odesilatel { get { return GString.Parse(this["Odesilatel"], Table.Columns["Odesilatel"].MaxLength, true); } set { this["Odesilatel"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString idds_odes { get { return GString.Parse(this["idds_odes"], Table.Columns["idds_odes"].MaxLength, true); } set { this["idds_odes"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString idds { get { return GString.Parse(this["idds"], Table.Columns["idds"].MaxLength, true); } set { this["idds"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString Adresat { get { return GString.Parse(this["Adresat"], Table.Columns["Adresat"].MaxLength, true); } set { this["Adresat"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString IdDSTo { get { return GString.Parse(this["IdDSTo"], Table.Columns["IdDSTo"].MaxLength, true); } set { this["IdDSTo"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime doruceno { get { return GDateTime.Parse(this["doruceno"]); } set { this["doruceno"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_odes { get { return GDateTime.Parse(this["dat_odes"]); } set { this["dat_odes"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev { get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); } set { this["nazev"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString statusDZ { get { return GString.Parse(this["statusDZ"], Table.Columns["statusDZ"].MaxLength, true); } set { this["statusDZ"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString TypZpravy { get { return GString.Parse(this["TypZpravy"], Table.Columns["TypZpravy"].MaxLength, true); } set { this["TypZpravy"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// prizVODZ and odeslanoSystemem are bool columns read through GBoolean. The date and
            /// short properties call Parse without a length.
            /// </summary>
            public GBoolean prizVODZ { get { return GBoolean.Parse(this["prizVODZ"]); } set { this["prizVODZ"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString mailbox { get { return GString.Parse(this["mailbox"], Table.Columns["mailbox"].MaxLength, true); } set { this["mailbox"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 typMbx { get { return GInt16.Parse(this["typMbx"]); } set { this["typMbx"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString typMbx_txt { get { return GString.Parse(this["typMbx_txt"], Table.Columns["typMbx_txt"].MaxLength, true); } set { this["typMbx_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GBoolean odeslanoSystemem { get { return GBoolean.Parse(this["odeslanoSystemem"]); } set { this["odeslanoSystemem"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 stavOM { get { return GInt16.Parse(this["stavOM"]); } set { this["stavOM"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 stavDZSystem { get { return GInt16.Parse(this["stavDZSystem"]); } set { this["stavDZSystem"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// GSDor is the last column. Adding one means an entry in the constructor's map and a
            /// property here with the same name string.
            /// </summary>
            public GInt16 GSDor { get { return GInt16.Parse(this["GSDor"]); } set { this["GSDor"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
