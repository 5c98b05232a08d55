using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou EKOCPOV [povolené operace]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeEkocpov")]
    public interface IGReaderAdeEkocpov
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GEkocpovDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GEkocpovDto> GetData(params GFilter<FilterGAdeEkocpov>[] filters);
    }
}
