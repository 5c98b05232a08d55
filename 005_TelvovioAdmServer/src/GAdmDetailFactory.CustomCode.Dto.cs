// DTOs of the detail pieces in GAdmDetailFactory.CustomCode.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Unlike the shapes that derive from a table DTO, these implement IGDto or IGDtoForSave
    /// directly. They therefore hold only the members declared here.
    /// </summary>
    public class GAdmSpisovyPlanStrediskoSpisovychUzluReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmSpisovyPlanStrediskoSpisovychUzluSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    /// <summary>
    /// The scalar mailbox sits beside two arrays, externi_identifikace and privesky_spisove_znacky.
    /// Either array may be null or empty on its own.
    /// </summary>
    public class GAdmSpisovyUzelDto : IGDto
    {
        public GExterniIdentifikaceDto[] externi_identifikace;
        public GString mailbox;
        public GGinvpsuDto[] privesky_spisove_znacky;
    }

    /// <summary>
    /// Dates come as the pair dat_od and dat_do, plus dat_poz_skar next to duvod_poz_skar and
    /// priz_poz_skar. The priz_ members are GInt16, not GBoolean.
    /// </summary>
    public class GAdmSpisovyZnakDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GDateTime dat_poz_skar;
        public GString duvod_poz_skar;
        public GExterniIdentifikaceDto[] externi_identifikace;
        public GString ixs_zmp_poz_skar;
        public GInt16 priz_no_skar_lhuta_spra;
        public GInt16 priz_no_znaku_a_lhuty;
        public GInt16 priz_poz_skar;
    }

    public class GAdmTypDokumentuDto : IGDto
    {
        /// <summary>
        /// Strediska nests rows of GAdmTypDokumentuStrediskoSpisovychUzluListDto, each holding
        /// ixs_tre and poznamka, inside GAdmTypDokumentuDto.
        /// </summary>
        public GAdmTypDokumentuStrediskoSpisovychUzluListDto[] Strediska;
        public GExterniIdentifikaceDto[] externi_identifikace;
        public GString ixs_typ;
    }

    public class GAdmTypDokumentuStrediskoSpisovychUzluListDto : IGDto
    {
        public GString ixs_tre;
        public GString poznamka;
    }

}
