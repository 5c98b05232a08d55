using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou EKOSNKS [Název klasifikace]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeEkosnks")]
    public interface IGReaderAdeEkosnks
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GEkosnksDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GEkosnksDto> GetData(params GFilter<FilterGAdeEkosnks>[] filters);
    }
}
