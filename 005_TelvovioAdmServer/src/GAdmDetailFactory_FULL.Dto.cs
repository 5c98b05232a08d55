// DTOs of the detail pieces in GAdmDetailFactory_FULL.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmPristupovyKlicBudovyReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmPristupovyKlicBudovySaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GTypyDokumentuSchvalovaciSablonyEpkDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
    }

}
