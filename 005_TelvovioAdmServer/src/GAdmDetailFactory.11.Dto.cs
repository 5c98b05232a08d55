// DTOs of the detail pieces in GAdmDetailFactory.11.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmVaultDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 poradi;
        public GString sab_acc;
        public GString sab_acc_map;
        public GInt16 sab_acc_zpusob_ulozeni;
        public GInt16 typ_vau;
        public GInt16 update_sab_acc;
    }

    public class GAdmVlastnostDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
        public GString ixs_vla;
        public GInt16 priz_pov;
    }

    public class GAdmVlastnostHodnotaReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmVlastnostObecnyObjektReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ico;
        public GInt16 poradi;
    }

    public class GAdmVlastnostTypDokumentuReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ico;
        public GString ixs_typ_txt;
        public GInt16 typ_vps;
    }

    public class GAdmVlastnostTypObjektuReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ico;
        public GInt16 typ_prirazeni;
        public GInt16 typ_vps;
    }

}
