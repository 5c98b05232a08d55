namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// class describes search item for IXP.ZOWA.EKO.AC
    /// </summary>
    public class GSearchAcItem : GSearchItem<GSearchAcData>
    {

    }
}
