// DTOs of the detail pieces in GAdmDataListFactory.SeznamGinsorjFull.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GOrganizacniJednotkaDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GExterniIdentifikaceDto[] externi_identifikace;
        public GString ico;
    }

}
