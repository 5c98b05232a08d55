namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Filter columns of the list of incoming mail (IGWflLists.PrehledyDoslaPosta); these two are
    /// read from wflspid, any other from wflspio.
    /// </summary>
    public enum ColDoslaPosta
    {
        Poznamka,
        CisloJedn
    }
}
