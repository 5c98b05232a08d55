using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Služba pro pronájem GINLGDT
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GGinlgdt")]
    public interface IGGinlgdt : IGAppLogic, IGObject
    {
        /// <summary>
        /// Provede načtení dat podle zadaných parametrů
        /// </summary>
        /// <returns></returns>
        GGinlgdtDataSet.GinlgdtDataTable List(params GFilter<FilterGGinlgdt>[] filters);
    }
}
