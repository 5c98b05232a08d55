using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou EKOCTYG [Typ majetku - ostatní]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeEkoctyg")]
    public interface IGReaderAdeEkoctyg
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GEkoctygDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GEkoctygDto> GetData(params GFilter<FilterGAdeEkoctyg>[] filters);
    }
}
