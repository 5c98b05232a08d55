// DTOs of the detail pieces in GAdmDetailFactory_TDtoResp_TDtoReq_.Make_detail_wflsssl_full.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmSablonaPostovnichZasilekReadDto : IGDto
    {
        public GInt16 aktivita;
        public IEnumerable<GWflvsslDtoExt> povolene_funkce;
        public IEnumerable<GWflvsslDtoExt> povolene_spis_uzly;
        public GInt16 vycet_uzel_funkce;
    }

    public class GAdmSablonaPostovnichZasilekSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public IEnumerable<GWflvsslDtoExt> povolene_funkce;
        public IEnumerable<GWflvsslDtoExt> povolene_spis_uzly;
        public GString sablona_sluzeb;
        public GInt16 vycet_uzel_funkce;
    }

}
