using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// GDataWS pro XMLService.aspx
    /// </summary>
    public class GZverejneniSmluvSaveReqDto : IGDto
    {
        /// <summary>
        /// IXP workflow zverejneni smluv (pouze pro funkci SeznamZvEpk - jinak bude null)
        /// pouziva se tam z duvodu asynchronniho nahravani elektronickych priloh
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixp_zve;

        /// <summary>
        /// Limit 257, not the usual 254; it must match predmet_popis in the list DTO.
        /// </summary>
        [GLength(257)]
        public GString predmet_popis;

        [GLength(50)]
        public GString ktg_dms;

        /// <summary>
        /// Together with dat_do this gives the validity period; the code does not enforce that the
        /// start comes before the end.
        /// </summary>
        public GDateTime dat_od;

        public GDateTime dat_do;

        [GLength(254)]
        public GString duvod;
        
        /// <summary>
        /// Sablona
        /// </summary>
        [GLength(12)]
        public GString ixs_ssa;

        /// <summary>
        /// Role assignments by template row; each entry needs radek_sab, the recipient key is
        /// optional.
        /// </summary>
        public List<GZverejneniSmluvSaveRoleDto> role;
    }

    /// <summary>
    /// One template row number with the function it is assigned to.
    /// </summary>
    public class GZverejneniSmluvSaveRoleDto : IGDto
    {
        [GRequired]
        public GInt16 radek_sab;

        [GLength(12)]
        public GString ixs_fun_komu;
    }
}
