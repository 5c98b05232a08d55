using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Lines of the VAT control statement (vas.ekodkpl), read and written through the table ancestor.
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GEkodkpl")]
    public interface IGEkodkpl : IGTableAncestor<GEkodkplDataSet.SeznamDataTable>
    {
    }
}
