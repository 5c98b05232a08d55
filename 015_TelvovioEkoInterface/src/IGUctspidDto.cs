/*
 * Declares the fields of a document record as an IGAppLogic contract with only getters and
 * setters, so any behaviour lives in implementing classes and callers read or assign values by
 * these property names. Values use the framework's wrapped types (GString, GInt16, GInt32,
 * GDecimal, GDate, GDateTime) rather than plain CLR types, so code that fills or reads this record
 * has to convert to and from those types.
 */
namespace Telvovio.Eko.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Doklady.
    /// </summary>
    public interface IGUctspidDto : IGAppLogic
    {
        GString ac { get; set; }

        GString ac_ag { get; set; }

        GString ac_akt { get; set; }

        GString ac_ixe { get; set; }

        GDecimal banklimit_c0 { get; set; }
        
        GDecimal banklimit_c1 { get; set; }

        GString bu_vl { get; set; }

        GDecimal c { get; set; }

        GString cis_real { get; set; }

        GDate dat_evid { get; set; }

        /// <summary>
        /// dat_prij_pod and dat_zmena are GDateTime and so keep a time of day, while dat_evid and
        /// dat_zau are GDate and hold only the date.
        /// </summary>
        GDateTime dat_prij_pod { get; set; }

        GDate dat_zau { get; set; }

        GDateTime dat_zmena { get; set; }

        GInt16 den { get; set; }

        GInt16 drd { get; set; }

        GInt16 eko_akt { get; set; }

        GInt16 fik { get; set; }

        GString ico { get; set; }

        GString icoesu { get; set; }

        GInt16 int_dok { get; set; }

        GString ixp { get; set; }

        GString ixp_den { get; set; }
        
        GString ixs_esu { get; set; }

        GString ixs_fun_akt { get; set; }

        GString ixs_fun_vyriz { get; set; }

        GString ixs_typ { get; set; }

        GInt16 ktg_typ { get; set; }

        GString lic { get; set; }

        GInt16 mesic { get; set; }

        GInt16 mesic_dph { get; set; }

        GString nks { get; set; }

        GString popis { get; set; }

        GInt16 priz_view { get; set; }

        /// <summary>
        /// The rok and mesic pair is declared separately from rok_dph and mesic_dph, so one
        /// document carries two independent year and month values.
        /// </summary>
        GInt16 rok { get; set; }

        GInt16 rok_dph { get; set; }

        GInt16 s_sto { get; set; }

        GInt16 s_zau { get; set; }

        GString sk_vl { get; set; }

        GInt16 stav { get; set; }

        /// <summary>
        /// Stav účtu
        /// </summary>
        GInt16 stav_ac_ixe { get; set; }

        GString stav_txt { get; set; }

        GInt16 stupen_ver { get; set; }

        /// <summary>
        /// subrada is the only GInt32 integer in this interface; every other whole-number field
        /// here is GInt16.
        /// </summary>
        GInt32 subrada { get; set; }

        GInt16 typ_ag { get; set; }

        GInt16 uck { get; set; }

        GString ucs { get; set; }

        GString uus { get; set; }

        /// <summary>
        /// Povolit změnu stavu dokladu
        /// </summary>
        GString zmenu_prov { get; set; }
    }
}
