using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// GDataWS pro XMLService.aspx
    /// </summary>
    public class GZverejneniSmluvDokoncitSaveReqDto : IGDto
    {
        /// <summary>
        /// ixbs pisemnosti, ktera se zverejnuje
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixp_orig;

        /// <summary>
        /// IxS ciselniku typu zverejneni
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_zpv;

        /// <summary>
        /// ixbs pisemnosti, ktera je vkladana do workflow
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixp_zve;

    }
}
