// DTOs of the detail pieces in GAdmDetailFactory.DetailGinsevn.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GTraProUdalostReadDto : IGDto
    {
        public GDateTime dat_login;
        public GDateTime dat_logout;
        public GString faze;
        public GString ip_adr;
        public GString ixs_fun;
        public GString ixs_fun_txt;
        public GString ixs_ref;
        public GString ixs_ref_txt;
        public GInt32 ktg_evn;
        public GString ktg_evn_txt;
        public GInt32 log_por_cislo;
        public GString login_uziv;
        public GString login_win;
        public GInt16 res_evn;
        public GString res_evn_txt;
        public GString revize;
    }

}
