using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s typovou tabulkou SRVCTSP [DUPSZDD -  Typy specifických dat žádosti o dotaci]
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeSrvctsp")]
    public interface IGReaderAdeSrvctsp
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GSrvctspDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GSrvctspDto> GetData(params GFilter<FilterGAdeSrvctsp>[] filters);
    }
}
