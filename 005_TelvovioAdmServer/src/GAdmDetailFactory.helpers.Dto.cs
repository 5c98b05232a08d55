// DTOs of the detail pieces in GAdmDetailFactory.helpers.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmOAuthProfilReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString cl_sec;
        public GString csas_api_key;
        public GString csas_api_key_map;
        public GInt16 csas_api_key_update;
        public GInt16 csas_api_key_zpusob_ulozeni;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GString password_map;
        public GInt16 prompt;
        public GInt16 typ_aut_oauth;
        public GInt16 typ_cloudu;
        public GInt16 update_password;
        public GInt16 zpusob_ulozeni_hesla;
    }

    public class GAdmOAuthProfilSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GString cl_sec;
        public GString csas_api_key;
        public GString csas_api_key_map;
        public GInt16 csas_api_key_update;
        public GInt16 csas_api_key_zpusob_ulozeni;
        public GString password_map;
        public GInt16 update_password;
        public GInt16 zpusob_ulozeni_hesla;
    }

    public class GAdmParametrGlobalReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString config_txt;
        public GString param;
        public GGincparDto param_info;
        public GString subj_cfg;
        public GString subj_cfg_txt;
    }

    public class GAdmUrlWeboveAplikaceReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmUrlWeboveAplikaceSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    /// <summary>An item of a form (gindfor) with the texts of its code values, as GWflsfsk loads it.</summary>
    public class GFormularPolozkaDto : GGindforDto
    {
        public GString druh_pole_txt;
        public GString priz_pole_txt;
        public GString dat_typ_txt;
    }

    /// <summary>A mapped item of a form (ssldfor) with its property's name and code, as GWflsfsk loads it.</summary>
    public class GFormularMapovanaPolozka : GSsldforDto
    {
        public GString ixs_vla_txt;
        public GString kod;
    }

    public class GFormularSkDto : IGDto
    {
        public GFormularMapovanaPolozka[] mapovanePolozkyFormulare;
        public GFormularPolozkaDto[] polozkyFormulare;
    }

    public class GFormularSkReadDto : IGDto
    {
        public GInt16 aktivita;
        public GFormularMapovanaPolozka[] mapovanePolozkyFormulare;
        public GFormularPolozkaDto[] polozkyFormulare;
        public GInt16 priz_xml_pril_pod;
        public GInt16 typ_zarazeni;
    }

}
