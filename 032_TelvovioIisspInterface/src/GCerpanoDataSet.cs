namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// The drawn amounts IGIisspExtension.GetCerpano gives (table Seznam); no caller names its columns, so the table takes those of the
    /// rows it is filled with.
    /// </summary>
    [System.Serializable]
    public class GCerpanoDataSet : System.Data.DataSet
    {
        private readonly SeznamDataTable m_oSeznam = new SeznamDataTable();

        public GCerpanoDataSet()
        {
            DataSetName = "GCerpanoDataSet";
            Tables.Add(m_oSeznam);
        }

        protected GCerpanoDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
        }
    }
}
