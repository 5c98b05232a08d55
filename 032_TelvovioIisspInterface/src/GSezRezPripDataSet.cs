namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// The reservations of a case (IGIisspExtension.GetSeznamRezervaciPripadu) (table Seznam); no caller names its columns, so the table takes those of the
    /// rows it is filled with.
    /// </summary>
    public class GSezRezPripDataSet : System.Data.DataSet
    {
        private readonly SeznamDataTable m_oSeznam = new SeznamDataTable();

        public GSezRezPripDataSet()
        {
            DataSetName = "GSezRezPripDataSet";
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
