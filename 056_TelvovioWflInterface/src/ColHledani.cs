namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Filtry hledání písemností (GWflSearch); sloupec bez zvláštní podmínky se hledá jako wflspid.&lt;jméno&gt;.
    /// </summary>
    public enum ColHledani
    {
        priprnost,
        susdpr
    }
}
