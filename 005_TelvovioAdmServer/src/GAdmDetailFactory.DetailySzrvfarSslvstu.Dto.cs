// DTOs of the detail pieces in GAdmDetailFactory.DetailySzrvfarSslvstu.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmAgendovaRoleFunkceReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmDenikSslStupenUtajeniReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmDenikSslStupenUtajeniSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmDruhZasilkyReadDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 druh_zas;
        public GInt16 favorite_komb;
        public GString povol_sl;
    }

    public class GAdmDruhZasilkySaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 druh_zas;
    }

    public class GAdmFunkcniMistoDenikSslReadDto : IGDto
    {
        public GInt16 aktivita;
        public GInt32 subrada;
    }

    public class GAdmFunkcniMistoDenikSslSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmIszrAgendaReadDto : IGDto
    {
        public GInt16 aktivita;
    }

}
