// DTOs of the detail pieces in GAdmDetailFactory.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdeOblastLimituFunkcniMistoDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdePovoleniPristupuReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdeRealizatorReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ico;
        public GEkodreaExtDto[] nakladova_strediska;
    }

    public class GAdeRealizatorSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GEkodreaExtDto[] nakladova_strediska;
    }

    public class GAdeSablonaProGenerovaniPohledavekReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdeSrvUcetniObdobiDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdeUcetniStrediskoReadDto : IGDto
    {
        public GInt16 akt_prohl;
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GString ico;
        public GInt16 rezim_fin;
        public GInt16 rok_do;
        public GInt16 rok_od;
    }

    public class GAdeUcetniStrediskoSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

}
