namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// The summary of offline batches waiting to be processed (IGOffline) (table Seznam); no caller names its columns, so the table takes those of the
    /// rows it is filled with.
    /// </summary>
    public class GOfflineKeZpracovaniSouhrnDataSet : System.Data.DataSet
    {
        private readonly SeznamDataTable m_oSeznam = new SeznamDataTable();

        public GOfflineKeZpracovaniSouhrnDataSet()
        {
            DataSetName = "GOfflineKeZpracovaniSouhrnDataSet";
            Tables.Add(m_oSeznam);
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
        }
    }
}
