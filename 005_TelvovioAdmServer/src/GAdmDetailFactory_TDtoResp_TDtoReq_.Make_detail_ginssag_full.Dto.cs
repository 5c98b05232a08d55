// DTOs of the detail pieces in GAdmDetailFactory_TDtoResp_TDtoReq_.Make_detail_ginssag_full.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmSablonaKonvenceTelvovioReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString prefix;
        public GInt16 priz_spis;
        public GString soubor;
        public GString[] strediska;
        public GInt16 viditelnost;
    }

    public class GAdmSablonaKonvenceTelvovioSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GString[] strediska;
    }

}
