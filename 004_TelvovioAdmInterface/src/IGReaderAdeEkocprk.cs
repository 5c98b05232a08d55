using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou EKOCPRK [Příznaky kurzu]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeEkocprk")]
    public interface IGReaderAdeEkocprk
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GEkocprkDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GEkocprkDto> GetData(params GFilter<FilterGAdeEkocprk>[] filters);
    }
}
