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

    public class GFormularPolozkaDto : IGDto
    {
    }

    public class GFormularSkDto : IGDto
    {
        public GString mapovanePolozkyFormulare;
        public GFormularPolozkaDto[] polozkyFormulare;
    }

    public class GFormularSkReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString mapovanePolozkyFormulare;
        public GFormularPolozkaDto[] polozkyFormulare;
        public GInt16 priz_xml_pril_pod;
        public GInt16 typ_zarazeni;
    }

}
