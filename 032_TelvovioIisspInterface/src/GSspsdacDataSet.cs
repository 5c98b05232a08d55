/*
 * Wraps the IISSP code lists and their versions in a DataSet whose single table, Seznam, has no
 * declared columns and takes them from the data loaded into it. The constructor registers the
 * field's table in Tables, so both routes reach one object. The deserializing constructor reuses
 * that table before loading schema and rows.
 */
namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// The IISSP code lists and their versions (IGIisspNapocetCiselniku) (table Seznam); no caller names its columns, so the table takes those of the
    /// rows it is filled with.
    /// </summary>
    [System.Serializable]
    public class GSspsdacDataSet : System.Data.DataSet
    {
        /// <summary>
        /// Created once per DataSet and never replaced, because the field is readonly.
        /// </summary>
        private readonly SeznamDataTable m_oSeznam = new SeznamDataTable();

        public GSspsdacDataSet()
        {
            DataSetName = "GSspsdacDataSet";
            Tables.Add(m_oSeznam);
        }

        /// <summary>
        /// The order matters: this() registers Seznam, then MergeSerializedSchema receives the
        /// serialized info, and GetSerializationData fills the tables last.
        /// </summary>
        protected GSspsdacDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return m_oSeznam; }
        }

        public class SeznamDataTable : System.Data.DataTable
        {
            public SeznamDataTable()
                : base("Seznam")
            {
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// This override and NewRowFromBuilder must agree on the row class, so that every row
            /// in Seznam is a SeznamRow.
            /// </summary>
            protected override System.Type GetRowType()
            {
                return typeof(SeznamRow);
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }
        }

        public class SeznamRow : System.Data.DataRow
        {
            /// <summary>
            /// Only the DataTable row builder path can call this.
            /// </summary>
            internal SeznamRow(System.Data.DataRowBuilder rb)
                : base(rb)
            {
            }
        }
    }
}
