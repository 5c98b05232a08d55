using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou EKOVFNS [Funkce v rámci ÚCS]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeEkovfns")]
    public interface IGReaderAdeEkovfns
    {
        /// <summary>
        /// Vrací DTO, seznam záznamů <see cref="GEkovfnsDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GEkovfnsDto> GetData(params GFilter<FilterGAdeEkovfns>[] filters);
    }
}
