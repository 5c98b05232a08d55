using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// GDataWS pro XMLService.aspx
    /// </summary>
    public class GZverejneniSmluvUpravStavZadostiReqDto : IGDto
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
        /// Not marked required although the request exists to change this state.
        /// </summary>
        public GInt16 stav_zadosti;
    }
}
