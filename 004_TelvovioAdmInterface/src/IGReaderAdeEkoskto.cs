using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou EKOSKTO [Skupiny pracovníků MU]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeEkoskto")]
    public interface IGReaderAdeEkoskto
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GEkosktoExtDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GEkosktoExtDto> GetData(params GFilter<FilterGAdeEkoskto>[] filters);
    }
}
