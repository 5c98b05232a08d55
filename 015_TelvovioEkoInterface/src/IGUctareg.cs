using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Logika evidence registru prav a povinnosti
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GUctareg")]
    public interface IGUctareg : IGAppLogic
    {
        /// <summary>
        /// The mask data set comes first; any number of filters may follow, including none.
        /// </summary>
        GUctsregDataSet SeznamZp(GUctsregDataSet maska, params GFilter<FilterSeznamRp>[] filters);
    }
}
