using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s prohlížečem EKOKNIHA [Ekonomické knihy]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeEkoKniha")]
    public interface IGReaderAdeEkoKniha : IGAppLogic, IGObject
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GEkoKnihaDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GEkoKnihaDto> GetData(params GFilter<GFilterReaderAdeEkoKniha>[] filters);
    }
}
