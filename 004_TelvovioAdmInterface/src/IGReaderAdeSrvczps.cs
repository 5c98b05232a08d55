using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou SRVCZPS [Způsob schválení]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeSrvczps")]
    public interface IGReaderAdeSrvczps
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GSrvczpsDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GSrvczpsDto> GetData(params GFilter<FilterGAdeSrvczps>[] filters);
    }
}
