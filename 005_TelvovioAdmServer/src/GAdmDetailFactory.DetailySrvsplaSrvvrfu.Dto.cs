// DTOs of the detail pieces in GAdmDetailFactory.DetailySrvsplaSrvvrfu.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdeKnihaPLAReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ico;
        public GInt16 ktg_akce;
        public GInt16 priz_az_def;
        public GInt16 priz_lim;
        public GInt16 rok;
    }

    public class GAdePovFunkcePlanyReadDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
    }

    public class GAdeProcesRealizaceKnihaReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdeProcesRealizaceReadDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 priz_lim;
    }

    public class GAdeSubradaCiselAkciReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdeTridaAkceReadDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 rok_do;
        public GInt16 rok_od;
    }

    public class GAdeTridaAkceSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

}
