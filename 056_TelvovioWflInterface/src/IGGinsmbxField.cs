using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Activated on the server through the type name given in the attribute.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GGinsmbxField")]
    public interface IGGinsmbxField : IGAppLogic
    {
        /// <summary>
        /// Vrací seznam záznamů podle zadaných filtrů
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        IList<GGinsmbxFieldDto> GetData(params GFilter<FilterGinsmbxField>[] filters);

    }
}
