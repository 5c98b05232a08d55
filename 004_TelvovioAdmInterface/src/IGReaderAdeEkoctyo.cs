using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou EKOCTYO [Typ majetku - ostatní]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeEkoctyo")]
    public interface IGReaderAdeEkoctyo
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GEkoctyoDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GEkoctyoDto> GetData(params GFilter<FilterGAdeEkoctyo>[] filters);
    }
}
