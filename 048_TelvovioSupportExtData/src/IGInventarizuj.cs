using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Rozhraní objektu <see cref="N:Telvovio.Support.ExtData.GInventarizuj" />: export seznamu majetku do inventury
    /// služby Inventarizuj a import naskenovaných stavů zpět.
    /// </summary>
    [ActivatedObject("Telvovio.Support.ExtData.GInventarizuj")]
    public interface IGInventarizuj : IGAppLogicExternal
    {
        GInventarizujExportResponse Export(GInventarizujExportRequest rq);

        GInventarizujImportResponse Import(GInventarizujImportRequest rq);
    }
}
