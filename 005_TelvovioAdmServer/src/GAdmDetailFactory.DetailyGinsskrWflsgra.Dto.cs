// DTOs of the detail pieces in GAdmDetailFactory.DetailyGinsskrWflsgra.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmSkartacniRezimDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GExterniIdentifikaceDto[] externi_identifikace;
    }

    public class GAdmSpisovyGrafDto : IGDto
    {
        public GInt16 aktivita;
        public GString pristup;
        public GString spis_graf;
    }

    public class GAdmSpisovyPlanNS2023Dto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GString ico;
        public GString ixs_spn;
    }

    public class GAdmSpousteciUdalostDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GExterniIdentifikaceDto[] externi_identifikace;
        public GString ixs_spu;
        public GInt16 ktg_spu;
    }

    public class GAdmTypOrganizaceDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 priz_banka;
        public GInt16 typ_org;
    }

}
