/*
 * Returns the SeznamVazebVlaNaTypDokDataSet list, narrowed by zero or more FilGinvtvl filters
 * through params.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGinvtvl
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinvtvl")]
    public interface IGGinvtvl: IGAppLogic
    {
        SeznamVazebVlaNaTypDokDataSet  Seznam(params GFilter<FilGinvtvl>[] filters);
    }

}
