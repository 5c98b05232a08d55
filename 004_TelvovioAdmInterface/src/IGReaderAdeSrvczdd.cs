using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou SRVCZDD [Zdroje dokumentu]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeSrvczdd")]
    public interface IGReaderAdeSrvczdd
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GSrvczddDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GSrvczddDto> GetData(params GFilter<FilterGAdeSrvczdd>[] filters);
    }
}
