// DTOs of the detail pieces in GAdmDetailFactory.DetailySslvrstIntsext.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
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
        public const string JmPrizMain = "priz_main";
        public GInt16 priz_main;
    }

    public class GExterniSystemReadDto : IGDto
    {
        public GInt16 aktivita;
        public IEnumerable<GIntvatyExtDto> avizaceTypyDokumentu;
        public IEnumerable<GWflvcexExtDto> certificates;
        public IEnumerable<GGinsppwExtDto> externiUzivatele;
        public GString ico;
        public GString ixs_ext;
        public GInt16 je_sed_list;
        public IEnumerable<GGinsinsDto> navazaneInstance;
        public IEnumerable<GIntvptyExtDto> predavatTypyDokumentu;
        public IEnumerable<GRssvtypExtDto> prenasetTypyDokumentu;
        public GInt16 priz_create_ag;
        public GInt16 priz_ess;
        public GInt16 priz_no_is;
        public GInt16 priz_ruc_pre_do_ea;
    }

    public class GExterniSystemSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public IEnumerable<GIntvatyExtDto> avizaceTypyDokumentu;
        public IEnumerable<GWflvcexExtDto> certificates;
        public IEnumerable<GGinsppwExtDto> externiUzivatele;
        public GString ico;
        public IEnumerable<GIntvptyExtDto> predavatTypyDokumentu;
        public IEnumerable<GRssvtypExtDto> prenasetTypyDokumentu;
    }

    public class GOrganizacniJednotkaDenikSslReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ixs_orj_txt;
    }

    /// <summary>Column names of the ginsorj detail that a piece removes from the response.</summary>
    public static class GInincobj
    {
        public const string JmZint = "z_int";
        public const string JmNumPod = "num_pod";
        public const string JmCsNazev = "cs_nazev";
    }

    /// <summary>Caption codes of the pieces (our own block: no source gives their numbers or texts).</summary>
    public enum GResourcesTextsEnumUniverzal
    {
        ExternyIntOj = 33009501,
        NovaAgenda = 33009502,
        Zkratka = 33009503,
    }

    /// <summary>Caption codes of the pieces (our own block: no source gives their numbers or texts).</summary>
    public enum GResourcesTextsEnumAdministrace
    {
        PriznakHlavniPobocky = 33009601,
        Oddelovac = 33009602,
        ZpusobPrideleniCj = 33009603,
        FormatCj = 33009604,
        FormatCj20 = 33009605,
        SpisovyPlan = 33009606,
    }
}
