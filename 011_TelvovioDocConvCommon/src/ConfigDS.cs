/*
 * Holds the conversion rules as one typed table of nine columns. AddSupportedConversionsRow fills
 * a row by position, and the row properties read it back by column name. The deserializing
 * constructor builds the typed table, merges the serialized schema into the set through
 * GDataSet.MergeSerializedSchema, and then reads the data, in that order, so that the stored rows
 * land in the typed table. Through TypedTableBase, the table can be enumerated as
 * SupportedConversionsRow directly.
 */
using System;
using System.Data;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// Typed DataSet of the service configuration screens, table SupportedConversions: the conversion rules
    /// (GCheckConversion.ToTable/LoadFromTable).
    /// </summary>
    [Serializable]
    public class ConfigDS : DataSet
    {
        private SupportedConversionsDataTable tableSupportedConversions;

        public ConfigDS() : base("ConfigDS")
        {
            tableSupportedConversions = new SupportedConversionsDataTable();
            Tables.Add(tableSupportedConversions);
        }

        /// <summary>
        /// Order matters: this() creates the typed table, the merge brings in the stored schema,
        /// and only then does GetSerializationData read the rows into it.
        /// </summary>
        protected ConfigDS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public SupportedConversionsDataTable SupportedConversions
        {
            get { return tableSupportedConversions; }
        }

        [Serializable]
        public class SupportedConversionsDataTable : TypedTableBase<SupportedConversionsRow>
        {
            /// <summary>
            /// The column order set here is the positional order that AddSupportedConversionsRow
            /// relies on, so adding or moving a column means changing the ItemArray below as well.
            /// </summary>
            public SupportedConversionsDataTable()
            {
                TableName = "SupportedConversions";
                Columns.Add("PuidFrom", typeof(string));
                Columns.Add("PuidTo", typeof(string));
                Columns.Add("ExtensionFrom", typeof(string));
                Columns.Add("ExtensionTo", typeof(string));
                Columns.Add("Priority", typeof(short));
                Columns.Add("Plugin", typeof(string));
                Columns.Add("IsUrl", typeof(bool));
                Columns.Add("TimeoutSec", typeof(int));
                Columns.Add("EnsureOutPdfAValidity", typeof(bool));
            }

            protected SupportedConversionsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// ItemArray is filled by position. For example, priority lands at index 4 (Priority,
            /// short) and timeoutSec at index 7 (TimeoutSec, int). The row is added immediately, so
            /// it is part of the table when returned.
            /// </summary>
            public SupportedConversionsRow AddSupportedConversionsRow(string puidFrom, string puidTo, string extensionFrom, string extensionTo, short priority, string plugin, bool isUrl, int timeoutSec, bool ensureOutPdfAValidity)
            {
                SupportedConversionsRow row = (SupportedConversionsRow)NewRow();
                row.ItemArray = new object[] { puidFrom, puidTo, extensionFrom, extensionTo, priority, plugin, isUrl, timeoutSec, ensureOutPdfAValidity };
                Rows.Add(row);
                return row;
            }

            protected override DataTable CreateInstance()
            {
                return new SupportedConversionsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SupportedConversionsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SupportedConversionsRow);
            }
        }

        public class SupportedConversionsRow : DataRow
        {
            internal SupportedConversionsRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The string properties read a null column as "" through Text, so callers can compare
            /// them without null checks.
            /// </summary>
            public string PuidFrom { get { return Text("PuidFrom"); } }
            public string PuidTo { get { return Text("PuidTo"); } }
            public string ExtensionFrom { get { return Text("ExtensionFrom"); } }
            public string ExtensionTo { get { return Text("ExtensionTo"); } }
            /// <summary>
            /// Priority, IsUrl, TimeoutSec and EnsureOutPdfAValidity unbox the column value
            /// directly. They need a value in the row, because DBNull would fail the cast.
            /// </summary>
            public short Priority { get { return (short)this["Priority"]; } }
            public string Plugin { get { return Text("Plugin"); } }
            public bool IsUrl { get { return (bool)this["IsUrl"]; } }
            public int TimeoutSec { get { return (int)this["TimeoutSec"]; } }
            public bool EnsureOutPdfAValidity { get { return (bool)this["EnsureOutPdfAValidity"]; } }

            // A null extension (a rule found by PUID only) reads as "".
            private string Text(string column)
            {
                return IsNull(column) ? "" : (string)this[column];
            }
        }
    }
}
