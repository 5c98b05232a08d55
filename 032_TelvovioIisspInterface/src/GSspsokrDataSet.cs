namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// The movements of a treasury statement line (IGInbox.StskPohybyTab) (table GSspsokr); no caller names its columns, so the table takes those of the
    /// rows it is filled with.
    /// </summary>
    [System.Serializable]
    public class GSspsokrDataSet : System.Data.DataSet
    {
        private readonly GSspsokrDataTable m_oGSspsokr = new GSspsokrDataTable();

        public GSspsokrDataSet()
        {
            DataSetName = "GSspsokrDataSet";
            Tables.Add(m_oGSspsokr);
        }

        protected GSspsokrDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public GSspsokrDataTable GSspsokr
        {
            get { return m_oGSspsokr; }
        }

        public class GSspsokrDataTable : System.Data.DataTable
        {
            public GSspsokrDataTable()
                : base("GSspsokr")
            {
            }
            protected GSspsokrDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }
        }
    }
}
