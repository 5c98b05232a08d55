using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou DDPSTPP [Podtypy PHL]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeDdpstpp")]
    public interface IGReaderAdeDdpstpp
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GDdpstppDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GDdpstppDto> GetData(params GFilter<FilterGAdeDdpstpp>[] filters);
    }
}
