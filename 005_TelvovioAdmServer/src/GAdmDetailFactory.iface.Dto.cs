// DTOs of the detail pieces in GAdmDetailFactory.iface.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdeBankovniUcetEkoKnihyReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ico;
    }

    public class GAdeInstitutPredpokladKnihaFunkcniMistoReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdeKategorieSeskupeniReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString rokmes_do;
        public GString rokmes_od;
    }

    public class GAdeKompetentRealizatoraReadDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GInt16 priz_kom;
        public GInt16 priz_zad;
    }

    public class GAdeNakladoveStrediskoFunkcniMistoDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
    }

    public class GAdeOblastLimituDto : IGDto
    {
        public GInt16 aktivita;
        public GString ico;
        public GInt16 rok;
    }

}
