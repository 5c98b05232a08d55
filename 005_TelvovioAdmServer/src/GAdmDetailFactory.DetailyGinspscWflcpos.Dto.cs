// DTOs of the detail pieces in GAdmDetailFactory.DetailyGinspscWflcpos.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// This shape has no Save partner. Besides aktivita it carries priz_indiv_prir and stat, all as
    /// GInt16.
    /// </summary>
    public class GAdmPostaReadDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 priz_indiv_prir;
        public GInt16 stat;
    }

    public class GAdmPostovniSluzbaProZasilkyReadDto : IGDto
    {
        public GInt16 aktivita;
        /// <summary>
        /// druhy_zasilek and zpusoby_doruceni are IEnumerable sequences rather than arrays, in both
        /// the Read and the Save shape. A sequence can be lazy, so code that walks one twice may
        /// run its source twice.
        /// </summary>
        public IEnumerable<GWflvdzsDto> druhy_zasilek;
        public GInt16 post_sluzba;
        public IEnumerable<GWflvzslDto> zpusoby_doruceni;
    }

    public class GAdmPostovniSluzbaProZasilkySaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public IEnumerable<GWflvdzsDto> druhy_zasilek;
        public GInt16 post_sluzba;
        public IEnumerable<GWflvzslDto> zpusoby_doruceni;
    }

    /// <summary>
    /// The Read shape gives ixs_pro and ixs_stv each a _txt companion. Its Save partner declares
    /// only NewRecord, so the _txt values have no slot on the save side.
    /// </summary>
    public class GAdmProfilVlastnostiObsahReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ixs_pro;
        public GString ixs_pro_txt;
        public GString ixs_stv;
        public GString ixs_stv_txt;
    }

    public class GAdmProfilVlastnostiObsahSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmProfilVlastnostiReadDto : IGDto
    {
        public GString ixs_pro;
        public GInt16 priz_vir;
    }

    /// <summary>
    /// Unlike most Save shapes here, this one repeats its Read partner's columns, ixs_pro and
    /// priz_vir, next to NewRecord.
    /// </summary>
    public class GAdmProfilVlastnostiSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GString ixs_pro;
        public GInt16 priz_vir;
    }

    /// <summary>
    /// por_cislo_od, por_cislo_do and por_cislo_max are GInt32, while rok and stav_uzav are GInt16.
    /// The Save partner carries none of them.
    /// </summary>
    public class GAdmRokDenikuSslReadDto : IGDto
    {
        public GInt32 por_cislo_do;
        public GInt32 por_cislo_max;
        public GInt32 por_cislo_od;
        public GInt16 rok;
        public GInt16 stav_uzav;
    }

    public class GAdmRokDenikuSslSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

}
