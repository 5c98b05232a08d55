using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Služba pro pronájem GINSLIC
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GGinslic")]
    public interface IGGinslic : IGAppLogic, IGObject
    {
        /// <summary>
        /// Provede načtení dat podle zadaných parametrů
        /// </summary>
        /// <returns></returns>
        GGinslicDataSet.GinslicDataTable List(params GFilter<FilterGGinslic>[] filters);
    }
}
