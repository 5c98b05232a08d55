using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// GDataWS pro XMLService.aspx
    /// </summary>
    public class GZverejneniSmluvCreateReqDto : IGDto
    {
        /// <summary>
        /// IXP agendy, pres ktery se provede akce
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixp_orig;

        /// <summary>
        /// Typ zverejneni
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_zpv;
    }
}
