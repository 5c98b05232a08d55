// DTOs of the detail pieces in GAdmDetailFactory.DetailyGinvusrGinsref.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// The detail fills the two _txt display names only for an existing link; a new link gets just
    /// aktivita set to Aktivni.
    /// </summary>
    public class GAdmFunkcniMistoKonfiguracniSkupinaDto : IGDto
    {
        public GInt16 aktivita;
        public GString ixs_fun_txt;
        public GString ixs_usr_txt;
    }

    public class GAdmKonfiguracniSkupinaProgramovaInstanceDto : IGDto
    {
        public GInt16 aktivita;
        public GString ixs_ins_txt;
        public GString ixs_usr_txt;
    }

    public class GAdmOsobaDto : IGDto
    {
        public GExterniIdentifikaceDto[] externi_identifikace;
    }

    public class GAdmOsobaPrimarniLoginReadDto : IGDto
    {
        /// <summary>
        /// Copied from Database.Setup.IsAzure each time the login detail is built.
        /// </summary>
        public GBoolean isAzure;
    }

    public class GAdmOsobaPrimarniLoginSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GDate dat_exp;
        public GString ixs_ref;
        public GString login_name;
        public GString login_name_grant;
        /// <summary>
        /// Only a Databazova login has this checked by KontrolaSilyHeslaGinis before saving; other
        /// authentication types hand it to DbSaveNewLogin unchecked.
        /// </summary>
        public GString passwd;
        public GInt16 poc_dni_exp;
        public GInt16 typ_aut;
    }

    public class GAdmSpisovyPlanDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        /// <summary>
        /// Read only for an existing plan; on save it is written after the plan row, keyed by
        /// spis_pl.
        /// </summary>
        public GExterniIdentifikaceDto[] externi_identifikace;
        public GInt16 priz_vycet;
    }

}
