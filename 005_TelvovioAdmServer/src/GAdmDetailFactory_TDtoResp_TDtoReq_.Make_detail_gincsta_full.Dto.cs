// DTOs of the detail pieces in GAdmDetailFactory_TDtoResp_TDtoReq_.Make_detail_gincsta_full.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmStatReadDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 priz_eu;
        public GInt16 priz_iban;
        public GInt16 svetadil;
    }

    public class GAdmStatSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

}
