namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// The reservations of a case (IGIisspExtension.GetSeznamRezervaciPripadu) (table Seznam); no caller names its columns, so the table takes those of the
    /// rows it is filled with.
    /// </summary>
    [System.Serializable]
    public class GSezRezPripDataSet : System.Data.DataSet
    {
        private readonly SeznamDataTable m_oSeznam = new SeznamDataTable();

        public GSezRezPripDataSet()
        {
            DataSetName = "GSezRezPripDataSet";
            Tables.Add(m_oSeznam);
        }

        protected GSezRezPripDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
