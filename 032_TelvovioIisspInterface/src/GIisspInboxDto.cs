/*
 * Inbox row keyed by the single GKey id_inbox_ssp, implementing plain IGDto. Numeric codes such as
 * metoda_iissp, priz_detail and status_inbox sit beside GString fields with matching names. Filter
 * values come in pairs: each isp_ field and rezervace_cislo has a _do partner of the same declared
 * length. Flags are GBoolean, and a GIisspInboxPermissions set travels with the row.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
  public class GIisspInboxDto : IGDto
  {
    [GKey]
    public GInt32 id_inbox_ssp;

    public GInt32 id_inbox_user;
    [GLength(30)]
    public GString id_inbox_ext;
    [GLength(32)]
    public GString id_inbox_ris;

    public GInt16 metoda_iissp;
    [GLength(50)]
    public GString metoda_zkr;

    [GLength(50)]
    public GString stsk_typ_zkr;
    [GLength(50)]
    public GString stsk_typ_txt;

    public GInt16 priz_detail;
    [GLength(25)]
    public GString priz_detail_txt;

    public GInt16 status_inbox;
    [GLength(100)]
    public GString status_inbox_txt;
    [GLength(50)]
    public GString status_inbox_zkr;

    public GDate dat_stav_od;
    public GDate dat_stav;
    public GDateTime dat_ukonceni;
    public GDateTime dat_zadal;
    public GInt32 pocet_zprav;
    [GLength(200)]
    public GString zadal_nazev_rf;

    public GDateTime dat_prevzal;
    [GLength(200)]
    public GString prevzal_nazev_rf;

    /// <summary>
    /// Each pair shares one GLength, for example isp_fim and isp_fim_do at 16 and isp_pol and
    /// isp_pol_do at 24. When one side of a pair changes, its partner must keep the same length.
    /// </summary>
    [GLength(16)]
    public GString isp_fim;
    [GLength(16)]
    public GString isp_fim_do;

    [GLength(10)]
    public GString rezervace_cislo;
    [GLength(10)]
    public GString rezervace_cislo_do;

    [GLength(10)]
    public GString isp_zdr;
    [GLength(10)]
    public GString isp_zdr_do;

    [GLength(16)]
    public GString isp_par;
    [GLength(16)]
    public GString isp_par_do;

    [GLength(24)]
    public GString isp_pol;
    [GLength(24)]
    public GString isp_pol_do;


    [GLength(10)]
    public GString isp_pvs;
    [GLength(10)]
    public GString isp_pvs_do;

    [GLength(15)]
    public GString isp_eds;
    [GLength(15)]
    public GString isp_eds_do;

    [GLength(9)]
    public GString isp_ucl;
    [GLength(9)]
    public GString isp_ucl_do;

    [GLength(3)]
    public GString isp_zj;
    [GLength(3)]
    public GString isp_zj_do;

    [GLength(6)]
    public GString isp_uj;
    [GLength(6)]
    public GString isp_uj_do;

    [GLength(7)]
    public GString isp_uz;
    [GLength(7)]
    public GString isp_uz_do;


    /// <summary>
    /// filtrace has length 1000, the largest GLength in this class.
    /// </summary>
    [GLength(1000)]
    public GString filtrace;

    //Flahy
    public GBoolean priz_vyzvednuto;
    public GBoolean priz_chybne;

    /// <summary>
    /// Holds the LzePrevzit and LzeStorno GPermission entries declared in GIisspInboxPermissions.
    /// </summary>
    public GIisspInboxPermissions Permissions;

    public GBoolean priz_vykazy;
  }

}
