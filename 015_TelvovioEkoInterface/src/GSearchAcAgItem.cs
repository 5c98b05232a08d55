namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// class describes search item for IXP.ZOWA.EKO.AC and IXP.ZOWA.EKO.AG 
    /// </summary>
    public class GSearchAcAgItem : GSearchItem<GSearchAcAgData>
    {
    }
}
