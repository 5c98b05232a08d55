using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou EKOSUVL [Součást vazebního lístku]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeEkosuvl")]
    public interface IGReaderAdeEkosuvl
    {
        /// <summary>
        /// Vrací DTO, seznam záznamů <see cref="GEkosuvlDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GEkosuvlDto> GetData(params GFilter<FilterGAdeEkosuvl>[] filters);
    }
}
