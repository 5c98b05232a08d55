namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// The mail addresses told of a code-list version (IGIisspNapocetCiselniku) (table Seznam); no caller names its columns, so the table takes those of the
    /// rows it is filled with.
    /// </summary>
    public class GSspsaviDataSet : System.Data.DataSet
    {
        private readonly SeznamDataTable m_oSeznam = new SeznamDataTable();

        public GSspsaviDataSet()
        {
            DataSetName = "GSspsaviDataSet";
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
