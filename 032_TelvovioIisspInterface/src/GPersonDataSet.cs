namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// The persons IGIisspInterface.GetPersonId finds for a document (table Seznam); no caller names its
    /// columns, so the table takes those of the rows it is filled with.
    /// </summary>
    public class GPersonDataSet : System.Data.DataSet
    {
        private readonly SeznamDataTable m_oSeznam = new SeznamDataTable();

        public GPersonDataSet()
        {
            DataSetName = "GPersonDataSet";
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
