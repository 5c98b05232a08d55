namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// The movements of a treasury statement line (IGInbox.StskPohybyTab) (table GSspsokr); no caller names its columns, so the table takes those of the
    /// rows it is filled with.
    /// </summary>
    public class GSspsokrDataSet : System.Data.DataSet
    {
        private readonly GSspsokrDataTable m_oGSspsokr = new GSspsokrDataTable();

        public GSspsokrDataSet()
        {
            DataSetName = "GSspsokrDataSet";
            Tables.Add(m_oGSspsokr);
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
        }
    }
}
