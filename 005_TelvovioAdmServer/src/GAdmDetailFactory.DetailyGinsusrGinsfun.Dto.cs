// DTOs of the detail pieces in GAdmDetailFactory.DetailyGinsusrGinsfun.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmDatovaSchrankaReadDto : IGDto
    {
        public GInt16 change_passwd;
        public GDateTime dat_exp;
        public GString login_txt;
        public GInt16 noexp;
        public GString password_map;
        public GString pdb;
        public GString pdb1;
        public GString pdb2;
        public GInt16 priz_main;
        public GInt16 typ_aute;
        public GInt16 typ_mbx;
        public GInt16 zpusob_ulozeni_hesla;
    }

    public class GAdmDatovaSchrankaSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 change_passwd;
        public GInt16 noexp;
        public GString password_map;
        public GInt16 zpusob_ulozeni_hesla;
    }

    public class GAdmFunkcniMistoDto : IGDto
    {
        public GSzrvfarExtDto[] agendove_role;
        public GSzrvaroExtDto[] agendy;
        public GExterniIdentifikaceDto[] externi_identifikace;
        public GGinvstfExtDto[] povolene_stanice;
        public GInt16 priz_ip_adr;
        public GGinvfusDto[] spisove_uzly;
    }

}
