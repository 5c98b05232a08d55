/*
 * Holds the CSV result of a Siegfried run as one table of eleven text columns, one row per
 * identified file. The deserializing constructor builds the typed table, merges the serialized
 * schema into the set, and then reads the data, so stored rows arrive in SiegfriedDataTable. Rows
 * have no typed properties and are read by column name.
 */
using System;
using System.Data;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// Typed DataSet of a Siegfried identification (its CSV output, one row a file): columns as the tool
    /// writes them.
    /// </summary>
    [Serializable]
    public class GSiegfriedDS : DataSet
    {
        private SiegfriedDataTable tableSiegfried;

        public GSiegfriedDS() : base("GSiegfriedDS")
        {
            tableSiegfried = new SiegfriedDataTable();
            Tables.Add(tableSiegfried);
        }

        protected GSiegfriedDS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // The typed table must exist and the schema must be merged before GetSerializationData
            // reads the rows into it.
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public SiegfriedDataTable Siegfried
        {
            get { return tableSiegfried; }
        }

        [Serializable]
        public class SiegfriedDataTable : DataTable
        {
            public SiegfriedDataTable() : base("Siegfried")
            {
                // Every column, filesize and modified included, is kept as text exactly as read,
                // so callers convert values themselves. The names match the CSV header, so values
                // can be placed by column name.
                foreach (string column in new[] { "filename", "filesize", "modified", "errors", "namespace", "id", "format", "version", "mime", "basis", "warning" })
                    Columns.Add(column, typeof(string));
            }

            protected SiegfriedDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder creates every row as a SiegfriedRow.
            /// </summary>
            public SiegfriedRow this[int index]
            {
                get { return (SiegfriedRow)Rows[index]; }
            }

            protected override DataTable CreateInstance()
            {
                return new SiegfriedDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SiegfriedRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SiegfriedRow);
            }
        }

        /// <summary>
        /// The row adds no accessors; values are read with row["format"] and similar names from the
        /// list above.
        /// </summary>
        public class SiegfriedRow : DataRow
        {
            internal SiegfriedRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
