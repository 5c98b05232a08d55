// DTOs of the detail pieces in GAdmDetailFactory_TDtoResp_TDtoReq_.Make_detail_ginsstv_full.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmStrukturaVlastnostiReadDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 priz_pov;
        public GInt16 priz_vir;
    }

    public class GAdmStrukturaVlastnostiSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GString ixs_stv;
        public GInt16 priz_vir;
    }

}
