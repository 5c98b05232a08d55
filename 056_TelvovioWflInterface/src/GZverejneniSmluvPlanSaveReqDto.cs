using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// GDataWS pro XMLService.aspx
    /// </summary>
    public class GZverejneniSmluvPlanSaveReqDto : IGDto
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
        /// Planned publication code; with termin_zve and duvod_nezverejneni it records either the
        /// plan or the reason for not publishing.
        /// </summary>
        public GInt16 plan_zve;

        public GDateTime termin_zve;

        [GLength(254)]
        public GString duvod_nezverejneni;
    }
}
