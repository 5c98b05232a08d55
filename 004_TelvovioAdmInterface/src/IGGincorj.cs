using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Implementuje obecné rozhraní pro čtecí operace s <see cref="GGincorj"/>
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GGincorj")]
    public interface IGGincorj : IGAppLogic, IGObject
    {
        /// <summary>
        /// Vrací DTO seznam záznamů <see cref="GGincorjDto"/>
        /// </summary>
        /// <param name="filters"></param>
        List<GGincorjDto> GetData(params GFilter<FilterGincorj>[] filters);
    }
}
