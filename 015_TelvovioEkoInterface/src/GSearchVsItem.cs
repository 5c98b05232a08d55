namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// class describes search item for IXP.ZOWA.EKO.VS 
    /// </summary>
    public class GSearchVsItem : GSearchItem<GSearchVsData>
    {
    }
}
