using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGinsurd
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinsurd")]
    public interface IGGinsurd: IGAppLogic
    {
        /// <summary>
        /// Metoda přebírá URL a název
        /// </summary>
        bool NactiUrl(out GString url, out GString nazev);


    }
}
