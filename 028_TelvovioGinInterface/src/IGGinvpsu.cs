/*
 * Returns the SeznamDoplnkuSpisoveZnackyDataSet list, narrowed by zero or more filters on
 * ColSeznamDoplnkuSpisoveZnacky columns, through the server class named in ActivatedObject.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGinvpsu
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinvpsu")]
    public interface IGGinvpsu : IGAppLogic
    {
        SeznamDoplnkuSpisoveZnackyDataSet SeznamDoplnkuSpZn(params GFilter<ColSeznamDoplnkuSpisoveZnacky>[] filters);
    }
}
