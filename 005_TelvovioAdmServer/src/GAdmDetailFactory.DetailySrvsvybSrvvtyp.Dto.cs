// DTOs of the detail pieces in GAdmDetailFactory.DetailySrvsvybSrvvtyp.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Every Read shape in this file has aktivita, dat_zmena and zmenu_prov. Most of them pair an
    /// ixs_ key with an ixs_..._txt companion: this one does so for both ixs_tip and ixs_typ.
    /// </summary>
    public class GAdeInstitucionalniPredpokladPovolenyTypDokumentuReadDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString ixs_tip;
        public GString ixs_tip_txt;
        public GString ixs_typ;
        public GString ixs_typ_txt;
        public GString zmenu_prov;
    }

    /// <summary>
    /// This shape holds ixs_tip and ixs_typ without _txt companions. Beside them are nazev and
    /// three GInt16 values: rezim_real, typ_spec and zdroj_dok.
    /// </summary>
    public class GAdeInstitucionalniPredpokladReadDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString ixs_tip;
        public GString ixs_typ;
        public GString nazev;
        public GInt16 rezim_real;
        public GInt16 typ_spec;
        public GInt16 zdroj_dok;
        public GString zmenu_prov;
    }

    /// <summary>
    /// This shape and GAdeInstitutPredpokladProcesRealizaceReadDto have the same sixteen members,
    /// except that this one has ixs_pla and ixs_pla_txt where the other has ixs_prr and
    /// ixs_prr_txt. The six priz_blok_ flags, priz_pov, priz_pov_schv and zpusob_schv are identical
    /// in both.
    /// </summary>
    public class GAdeInstitutPredpokladPlanReadDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString ixs_pla;
        public GString ixs_pla_txt;
        public GString ixs_tip;
        public GString ixs_tip_txt;
        public GInt16 priz_blok_eds;
        public GInt16 priz_blok_pri;
        public GInt16 priz_blok_rv;
        public GInt16 priz_blok_rz;
        public GInt16 priz_blok_sdp;
        public GInt16 priz_blok_vp;
        public GInt16 priz_pov;
        public GInt16 priz_pov_schv;
        public GString zmenu_prov;
        public GInt16 zpusob_schv;
    }

    public class GAdeInstitutPredpokladProcesRealizaceReadDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString ixs_prr;
        public GString ixs_prr_txt;
        public GString ixs_tip;
        public GString ixs_tip_txt;
        public GInt16 priz_blok_eds;
        public GInt16 priz_blok_pri;
        public GInt16 priz_blok_rv;
        public GInt16 priz_blok_rz;
        public GInt16 priz_blok_sdp;
        public GInt16 priz_blok_vp;
        public GInt16 priz_pov;
        public GInt16 priz_pov_schv;
        public GString zmenu_prov;
        public GInt16 zpusob_schv;
    }

    /// <summary>
    /// A span is bounded by rok_od and rok_do as GInt16, with ico and id_vyb held as strings. The
    /// same shape serves both directions.
    /// </summary>
    public class GAdeVydajovyBlokDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString ico;
        public GString id_vyb;
        public GInt16 rok_do;
        public GInt16 rok_od;
        public GString zmenu_prov;
    }

    /// <summary>
    /// The Read shape exposes only isAzure. The Save shape carries ixs_ref, login_name_grant2,
    /// typ_aut2 and dat_exp2, the last a GDate rather than the GDateTime used elsewhere; the Read
    /// shape returns none of them.
    /// </summary>
    public class GAdmOsobaAlternativniLoginReadDto : IGDto
    {
        public GBoolean isAzure;
    }

    public class GAdmOsobaAlternativniLoginSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GDate dat_exp2;
        public GString ixs_ref;
        public GString login_name_grant2;
        /// <summary>
        /// passwd exists only on the Save shape, so a detail read typed by the Read shape never
        /// carries it back.
        /// </summary>
        public GString passwd;
        public GInt16 typ_aut2;
    }

}
