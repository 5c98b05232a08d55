// DTOs of the detail pieces in GAdmDetailFactory.GWflsser.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GEleServerReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString mirror_password;
        public GInt16 mirror_update_password;
        public GString password;
        public GInt16 typ_eps;
        public GInt16 typ_srv;
        public GInt16 update_password;
    }

    public class GEleServerSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 is_mirror;
        public GString mirror_password;
        public GInt16 mirror_update_password;
        public GString password;
        public GInt16 update_password;
    }

}
