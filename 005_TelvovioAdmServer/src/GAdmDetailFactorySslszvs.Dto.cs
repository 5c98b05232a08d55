// DTOs of the detail pieces in GAdmDetailFactorySslszvs.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmZpusobVyrizeniDto : IGDto
    {
        public GExterniIdentifikaceDto[] externi_identifikace;
        public GZpusobVyrizeniStrediskoSpisovychUzluListDto[] strediska;
        public GString zp_vyriz;
    }

    public class GZpusobVyrizeniStrediskoSpisovychUzluListDto : IGDto
    {
        public GString ixs_tre;
        public GString poznamka;
    }

}
