// DTOs of the detail pieces in GAdmDetailFactoryFull.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Field-only carriers for the fuller detail records, all implementing IGDto and none of them
    /// IGDtoForSave, so none has a NewRecord flag. Each type only declares public fields of the G
    /// wrapper types and has no logic. Two of them nest other DTOs as arrays: GAdmVecnaSkupinaDto
    /// has external identifications and GAdmZpusobZverejneniDto has agenda types.
    /// </summary>
    public class GAdmDefiniceMigraciPronomDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GInt16 priorita;
        public GInt16 priz_vidim;
        public GInt16 priz_vidim_alt;
    }

    /// <summary>
    /// Declares no members, so it serves only as a type that implements IGDto.
    /// </summary>
    public class GAdmFormatPronomIdReadDto : IGDto
    {
    }

    public class GAdmMotorZpracovaniEPAReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString mailbox;
        public GInt16 poradi;
    }

    public class GAdmVecnaSkupinaDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GExterniIdentifikaceDto[] externi_identifikace;
        public GString format_cj;
        public GString ico;
        public GInt16 is_koncova;
        public GString ixs_vsk;
        public GString ixs_vsk_nad;
        public GString oddelovac;
        public GInt16 priz_kon_form;
        public GInt16 priz_poz_skar;
        public GInt16 priz_trvskar;
        public GInt16 priz_vazba_fun;
        public GString spis_znak;
        public GInt16 urceni_spis_z;
        public GInt16 zpus_prid_cj;
    }

    public class GAdmZpusobZverejneniDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 ktg_zve;
        public GInt16 max_pocet_soub;
        /// <summary>
        /// An array of nested DTOs; it may be null or empty, and nothing here fills it.
        /// </summary>
        public GWflvzzaDto[] typy_agend;
        public GInt16 zpusob_dor;
    }

    public class GNastaveniZamkuDatabazeDto : IGDto
    {
        public GInt16 stav_db;
        public GString vzkaz;
    }

}
