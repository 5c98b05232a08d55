// DTOs of the detail pieces in GAdmDetailFactory.DetailyGinsinsGinssbu.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GStrediskoSpisovychUzluDto : IGDto
    {
        public GExterniIdentifikaceDto[] externi_identifikace;
        public GString ixs_fun_pod;
        public GInt16 no_ssl_cfg_cen;
        public GString spis_pl;
        public GString spis_znak;
        public GString spis_znak_kopie;
        public GString spis_znak_spis;
    }

}
