using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    public class GHledejZakladniInformaceOIdentifikatoruRequestDto : IGDto
    {
        /// <summary>
        /// Required; HledejZadostiOPodpis is optional and only widens the search.
        /// </summary>
        [GRequired]
        public GString Ixp { get; set; }

        /// <summary>
        /// Zda hledat požadavky na podpis (true).
        /// </summary>
        public GBoolean HledejZadostiOPodpis { get; set; }
    }
}
