// DTOs of the detail pieces in GAdmDetailFactory.DetailyGinvovpWflsblk.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmDenikSslSpisovyUzelReadDto : IGDto
    {
        public GInt16 aktivita;
        public GInt32 subrada;
    }

    public class GAdmVlastnostTypSubjektuReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ico;
        public GInt16 poradi;
        public GInt16 typ_prirazeni;
        public GInt16 typ_vps;
    }

    public class GAdmVyberovaSkupinaReadDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GString ixs_fun;
        public GInt16 typ;
    }

    public class GAdmZpusobDoruceniReadDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 favorite_komb;
        public GString povol_sl;
        public GInt16 zpusob_dor;
    }

    public class GAdmZpusobDoruceniSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

}
