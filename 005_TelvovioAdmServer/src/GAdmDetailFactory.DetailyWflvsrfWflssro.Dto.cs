// DTOs of the detail pieces in GAdmDetailFactory.DetailyWflvsrfWflssro.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Every type here except GAdmAgendovaRoleFunkceSaveDto declares aktivita as a GInt16 field.
    /// </summary>
    public class GAdmAgendaFunkceReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    /// <summary>
    /// Unlike the read DTOs around it, this type implements IGDtoForSave and holds only the
    /// NewRecord flag, with no data fields.
    /// </summary>
    public class GAdmAgendovaRoleFunkceSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    /// <summary>
    /// This is the only type here that pairs NewRecord with data fields: aktivita and the date pair
    /// dat_od and dat_do.
    /// </summary>
    public class GFunkceSchvalovaciSablonyEpkDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
    }

    /// <summary>
    /// ico appears only here and in GSchvalovaciSablonaEpkReadDto, both times as a GString.
    /// </summary>
    public class GSchvalovaciRoleEpkReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ico;
    }

    public class GSchvalovaciSablonaEpkReadDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GString ico;
        public GInt16 krg_rsp;
        public GInt16 ktg_typ;
        public GInt16 stav_schvproc;
        public GInt16 var_proc;
    }

    /// <summary>
    /// This type has the most fields of those here, and every field except ixs_dpo is a GInt16.
    /// </summary>
    public class GSchvalovaciSablonaEpkUkonyDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 dnu_pozad;
        public GString ixs_dpo;
        public GInt16 priz_den_poz_prac;
        public GInt16 priz_edit_termin;
        public GInt16 priz_opa;
        public GInt16 priz_opak;
        public GInt16 sch_pov;
        public GInt16 sch_uroven;
        public GInt16 stav_schvproc;
        public GInt16 typ_pozad_pod;
    }

    public class GSkupinaFunkciReadDto : IGDto
    {
        public GInt16 aktivita;
    }

}
