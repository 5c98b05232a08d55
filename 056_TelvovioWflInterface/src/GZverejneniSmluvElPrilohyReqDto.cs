using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// GDataWS pro XMLService.aspx
    /// </summary>
    public class GZverejneniSmluvElPrilohyReqDto : IGDto
    {
        /// <summary>
        /// IXP agendy, pres ktery se provede akce
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixp_orig;

        /// <summary>
        /// IXP workflow zverejneni smluv (pouze pro funkci SeznamZvEpk - jinak bude null)
        /// pouziva se tam z duvodu asynchronniho nahravani elektronickych priloh
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixp_zve;

        /// <summary>
        /// Optional flag; left unset it carries no value.
        /// </summary>
        public GBoolean pouzeNacist;
    }
}
