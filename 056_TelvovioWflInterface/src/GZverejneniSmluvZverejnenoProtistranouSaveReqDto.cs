using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// GDataWS pro XMLService.aspx
    /// </summary>
    public class GZverejneniSmluvZverejnenoProtistranouSaveReqDto : IGDto
    {
        /// <summary>
        /// ixbs pisemnosti, ktera se zverejnuje
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_zpv;

        /// <summary>
        /// ixbs pisemnosti, ktera je vkladana do workflow
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixp_orig;

        /// <summary>
        /// Identifikator zverejneni
        /// </summary>
        [GLength(100)] public GString id_zve;
        /// <summary>
        /// Datum zverejneni
        /// </summary>
        public GDateTime dat_zve;
    }
}
