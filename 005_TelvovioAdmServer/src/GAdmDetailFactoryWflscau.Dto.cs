// DTOs of the detail pieces in GAdmDetailFactoryWflscau.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GCertifikacniAutoritaReadDto : IGDto
    {
        public GString aktivita_txt;
        public GString file_content;
        public GString ixs_cau_nad_txt;
        public GString priz_akr_txt;
        public GString priz_eu_tsl_txt;
        public GString typ_souboru_cert;
        public GString zmenu_prov_txt;
    }

}
