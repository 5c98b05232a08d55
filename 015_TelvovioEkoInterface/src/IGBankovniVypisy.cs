/*
 * Declares the contract for bank statement headers and items, tied by its attribute to a server
 * type name. It covers deleting items under two different keys, updating a header status,
 * inserting headers and items, and one matching call with a GInt32 result. Values travel as
 * G-wrapped types. The header insert takes most arguments by ref so the server can write values
 * back. The item insert hands back two row values only through out parameters.
 */
using Telvovio.General;
//using Telvovio.Kis.Standard.General.Filter; // namespace declared by no part
//using Telvovio.Kis.General; // namespace declared by no part

namespace Telvovio.Eko.Interface
{
    [Telvovio.General.ActivatedObject("Telvovio.Eko.Server.GBankovniVypisy")]
    public interface IGBankovniVypisy : Telvovio.General.ApplicationInterface.IGAppLogic
    {
        /// <summary>
        /// This overload finds the item by ixp_p plus three numeric position values. The next
        /// overload selects by three strings instead, so the caller picks whichever key it holds.
        /// </summary>
        void SmazPolBankovniVypis(GString ixp_p, GInt32 radek_pol_p, GInt16 subradek_p, GInt32 radek_av_p);
        void SmazPolBankovniVypis(GString vs_p, GString ixp_pok_p, GString ss_p);
        void UpdateStavHlavBankovniVypis(GString ixp_p, GInt16 stav_p);
        /// <summary>
        /// Every ref parameter may be overwritten by the implementation, so the caller's variables
        /// can change after the call. The plain by-value inputs such as nazev_p or uzo_p cannot
        /// flow back. priz_view, dat_zmena and s_prij come back only as out values.
        /// </summary>
        void InsertBankovniVypis(ref GString ixp_p, ref GString lic_p, ref GInt16 rok_p, ref GInt16 status_pis_p, ref GString ixs_fun_akt_p, ref GString ixs_su_akt_p, GString nazev_p, GInt16 typ_ag_p, GInt16 gen_mode_p, GInt16 com_mode_p, GInt16 s_ele_p, GInt16 s_fyz_p, GInt16 s_sgn_p, GString uzo_p, GString spis_pl_p, GString spis_znak_p, ref GString ixs_fun_wfl_p, ref GString ixs_su_wfl_p, ref GString ico_p, ref GString ucs_p, ref GString nks_p, ref GString ixp_den_p, ref GString ac_p, ref GString sk_vl_p, ref GString bu_vl_p, ref GDate dat_str_zus_p, ref GDecimal str_zus_p, ref GDate dat_nov_zus_p, ref GDecimal nov_zus_p, ref GDecimal obr_deb_p, ref GDecimal obr_kre_p, ref GInt16 rok_pid_p, ref GInt16 cis_pid_p, ref GString ozn_dav_p, ref GInt16 ktg_typ_p, ref GString ixs_typ_p, ref GInt16 eko_akt_p, ref GDate dat_evid_p, ref GInt16 cis_pid_e_p, ref GString ac_ag_p, ref GInt16 s_bvy_p, ref GDecimal c_bil_p, ref GDecimal c_limdz_p, ref GDecimal c_rez_p, ref GInt16 typ_vypis_p, out GInt16 priz_view, out GDateTime dat_zmena, out GInt16 s_prij);
        /// <summary>
        /// All inputs are passed by value. The out values radek_pol and radek_av have the same
        /// types as radek_pol_p and radek_av_p in the first delete overload, so a caller can keep
        /// them to remove the item later.
        /// </summary>
        void InsertPolBankovniVypis(GString ixp_p, GInt32 radek_pol_p, GInt16 subradek_p, GString lic_p, GInt16 eko_akt_p, GString ixp_par_p, GInt16 cislo_par_p, GInt16 s_pol_p, GString nazev_p, GString sk_vl_p, GString bu_vl_p, GString sk_ci_p, GString bu_ci_p, GDate dat_zap_p, GDate dat_par_p, GString vs_p, GString ks_p, GString ss_p, GDecimal c_p, GDecimal c_par_p, GString cis_bdo_p, GInt16 kod_ban_p, GInt16 kod_dat_p, GInt16 kod_zme_p, GDate dat_val_p, GInt16 zu_p, GDate dat_uhr_p, GString ixp_pok_p, GString vs2_p, GString ss2_p, GDate dat_odp_p, GDate dat_ode_p, GInt16 mena_p, GDecimal c_mena_p, GDecimal c_par_mena_p, GDate dat_pol_p, GString popis1_p, out GInt32 radek_pol, out GInt32 radek_av);
        /// <summary>
        /// Takes about two dozen GInt16 and GString settings plus a fully qualified GInt64 ikc, and
        /// returns a single GInt32.
        /// </summary>
        GInt32 ParovaniBankovniVypis(GInt16 rezim_uct_p, GString ucs_p, GInt16 rezim_ucs_p, GString lic_p, GInt16 dza_p, GInt16 rok_p, GString ico_p, GString ixs_fun_p, GInt16 pkbu_p, GInt16 rez_aut_p, GString ixp_buc_p, GInt16 typ_ag_p, GInt16 kdf_rez_uct_p, GInt16 kof_rez_uct_p, GInt16 pou_rez_uct_p, GInt16 pre_rez_uct_p, GInt16 eko_rad_pokupl_p, GInt16 eko_rad_pokupk_p, GInt16 buc_annpddp_p, GString buc_rad_pkbu_p, GInt16 buc_apduvsss_p, GInt16 buc_apvnpddp_p, GInt16 buc_urkof_p, GString uus_p, Telvovio.General.GInt64 ikc);
    }
}
