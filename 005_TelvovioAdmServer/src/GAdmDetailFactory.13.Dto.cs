// DTOs of the detail pieces in GAdmDetailFactory.13.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmDenikSslSpisovyUzelSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmInterniSubjektDto : IGDto
    {
        public GString JmPrizMain;
        public GInt16 priz_main;
    }

    public class GExterniSystemReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString avizaceTypyDokumentu;
        public GString certificates;
        public GString externiUzivatele;
        public GString ico;
        public GString ixs_ext;
        public GInt16 je_sed_list;
        public GString navazaneInstance;
        public GString predavatTypyDokumentu;
        public GString prenasetTypyDokumentu;
        public GInt16 priz_create_ag;
        public GInt16 priz_ess;
        public GInt16 priz_no_is;
        public GInt16 priz_ruc_pre_do_ea;
    }

    public class GExterniSystemSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GString avizaceTypyDokumentu;
        public GString certificates;
        public GString externiUzivatele;
        public GString ico;
        public GString predavatTypyDokumentu;
        public GString prenasetTypyDokumentu;
    }

    public class GOrganizacniJednotkaDenikSslReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ixs_orj_txt;
    }

}
