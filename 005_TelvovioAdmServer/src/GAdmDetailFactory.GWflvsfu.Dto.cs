// DTOs of the detail pieces in GAdmDetailFactory.GWflvsfu.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GFunkceSchvalovaciRoleEpkDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
    }

}
