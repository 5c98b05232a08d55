using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou SRVCRRE [Režimy realizace devizového výdaje]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeSrvcrre")]
    public interface IGReaderAdeSrvcrre
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GSrvcrreDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GSrvcrreDto> GetData(params GFilter<FilterGAdeSrvcrre>[] filters);
    }
}
