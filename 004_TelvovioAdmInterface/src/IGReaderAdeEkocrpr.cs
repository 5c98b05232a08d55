using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou EKOCRPR [Roční příznaky]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeEkocrpr")]
    public interface IGReaderAdeEkocrpr
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GEkocrprDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GEkocrprDto> GetData(params GFilter<FilterGAdeEkocrpr>[] filters);
    }
}
