namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// The messages of an inbox entry (IGInbox.InboxZpravy) (table GSspszpr); no caller names its columns, so the table takes those of the
    /// rows it is filled with.
    /// </summary>
    [System.Serializable]
    public class GSspszprDataSet : System.Data.DataSet
    {
        private readonly GSspszprDataTable m_oGSspszpr = new GSspszprDataTable();

        public GSspszprDataSet()
        {
            DataSetName = "GSspszprDataSet";
            Tables.Add(m_oGSspszpr);
        }

        protected GSspszprDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public GSspszprDataTable GSspszpr
        {
            get { return m_oGSspszpr; }
        }

        public class GSspszprDataTable : System.Data.DataTable
        {
            public GSspszprDataTable()
                : base("GSspszpr")
            {
            }
            protected GSspszprDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }
        }
    }
}
