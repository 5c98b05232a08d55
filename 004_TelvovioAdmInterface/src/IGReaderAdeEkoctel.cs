using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou EKOCTEL [Typové tabulky pro majetek]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeEkoctel")]
    public interface IGReaderAdeEkoctel
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GEkoctelDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GEkoctelDto> GetData(params GFilter<FilterGAdeEkoctel>[] filters);
    }
}
