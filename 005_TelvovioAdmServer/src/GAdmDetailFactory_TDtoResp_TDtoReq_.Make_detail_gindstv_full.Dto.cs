// DTOs of the detail pieces in GAdmDetailFactory_TDtoResp_TDtoReq_.Make_detail_gindstv_full.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmStrukturaVlastnostiObsahReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ixs_stv;
        public GString ixs_stv_txt;
        public GString ixs_vla;
        public GString ixs_vla_txt;
    }

    public class GAdmStrukturaVlastnostiObsahSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

}
