/*
 * Describes one record of table rakspid as 53 public fields and copies it to and from
 * GDetailAutKonverzeDataSet.DetailAutKonverzeRow. GTable links the type to that table and GKey
 * marks ixp_rak as its key, while GModelProvider names the row type the two mapping methods work
 * with. FromDetailAutKonverzeRow fills every field from a row and ToDetailAutKonverzeRow writes
 * every field back, both in declaration order, so the field list, both methods and the row type
 * must change together.
 */
using System.ServiceModel;
using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  [GTable("rakspid", DbRefresh = false, DbFromVersion = "384.0.0")]
  [GModelProvider(typeof(GDetailAutKonverzeDataSet.DetailAutKonverzeRow))]
  public class GRakZaznamKonverzeDto : IGDto
  {
    /// <summary>
    /// Members are public fields rather than auto-properties, unlike the DTOs beside this one, so
    /// Type.GetProperties does not list them and GetFields does; ixp_rak alone carries GKey.
    /// </summary>
    [GKey, GLength(12, 0)]
    public GString ixp_rak;
    public GInt16 typ_ak;
    [GLength(12, 0)]
    public GString ixp_den;
    public GInt32 por_cislo;
    /// <summary>
    /// dat_kon, dat_sepsani and dat_dolozky are GDate, whereas dat_kv_raz and dat_zmena further
    /// down are GDateTime.
    /// </summary>
    public GDate dat_kon;
    [GLength(12, 0)]
    public GString ixs_zmp_kon;
    [GLength(254, 0)]
    public GString oznaceni_vstupu;
    public GDate dat_sepsani;
    /// <summary>
    /// c_popl is the only GDecimal member; por_cislo and por_cislo_pri are the only GInt32 ones,
    /// and the other numeric members are GInt16.
    /// </summary>
    public GDecimal c_popl;
    [GLength(50, 0)]
    public GString cis_dok_popl;
    [GLength(12, 0)]
    public GString ixp_dok_popl;
    public GInt16 s_bez_popl;
    [GLength(254, 0)]
    public GString duv_osv_popl;
    /// <summary>
    /// From s_shoda to s_jine all nine members are GInt16 and every one but pocet_listu has an s_
    /// prefix; popis_ochrany after them is tagged 254.
    /// </summary>
    public GInt16 s_shoda;
    public GInt16 pocet_listu;
    public GInt16 s_vodoznak;
    public GInt16 s_relief_tisk;
    public GInt16 s_emboss;
    public GInt16 s_sucha_pecet;
    public GInt16 s_relief_razba;
    public GInt16 s_opt_var_prv;
    public GInt16 s_jine;
    [GLength(254, 0)]
    public GString popis_ochrany;
    public GDate dat_dolozky;
    public GInt16 s_el_sign;
    [GLength(254, 0)]
    public GString cis_cert_sign;
    public GInt16 s_el_zn;
    [GLength(254, 0)]
    public GString cis_cert_zn;
    [GLength(254, 0)]
    public GString vydavatel_cert;
    public GDateTime dat_kv_raz;
    [GLength(254, 0)]
    public GString cislo_raz;
    [GLength(254, 0)]
    public GString vydavatel_raz;
    [GLength(254, 0)]
    public GString poznamka;
    /// <summary>
    /// aktivita, dat_zmena and zmenu_prov use the same types as in SeznamPodpisuElSouboruDto:
    /// GInt16, GDateTime and a string tagged 12.
    /// </summary>
    public GInt16 aktivita;
    public GDateTime dat_zmena;
    [GLength(12, 0)]
    public GString zmenu_prov;
    [GLength(50, 0)]
    public GString cis_kon;
    [GLength(12, 0)]
    public GString ixs_fun_zad;
    [GLength(12, 0)]
    public GString ixp_vstup;
    [GLength(12, 0)]
    public GString ixb;
    [GLength(12, 0)]
    public GString ixs_ulo;
    [GLength(254, 0)]
    public GString nazev_pdf_dz;
    public GInt16 s_npj_na_vstup;
    public GInt16 s_priloha;
    public GInt32 por_cislo_pri;
    public GInt16 s_dorucenka;
    [GLength(12, 0)]
    public GString ixs_fun_akt;
    [GLength(12, 0)]
    public GString ixs_su_akt;
    [GLength(50, 0)]
    public GString cj_vstupu;
    [GLength(12, 0)]
    public GString ixs_ulo_vystup;
    public GInt16 pocet_chyb_pok;
    [GLength(254, 0)]
    public GString chyba_txt;
    [GLength(254, 0)]
    public GString nazev_zmenu_prov;

    /// <summary>
    /// Assigns all 53 fields from the row with direct writes and no conversions; a null row throws
    /// NullReferenceException on the first read, before any field changes. The list matches the
    /// field declarations one to one, so a new field left out here keeps its previous value after
    /// loading.
    /// </summary>
    public void FromDetailAutKonverzeRow(GDetailAutKonverzeDataSet.DetailAutKonverzeRow from)
    {
      this.ixp_rak = from.ixp_rak;
      this.typ_ak = from.typ_ak;
      this.ixp_den = from.ixp_den;
      this.por_cislo = from.por_cislo;
      this.dat_kon = from.dat_kon;
      this.ixs_zmp_kon = from.ixs_zmp_kon;
      this.oznaceni_vstupu = from.oznaceni_vstupu;
      this.dat_sepsani = from.dat_sepsani;
      this.c_popl = from.c_popl;
      this.cis_dok_popl = from.cis_dok_popl;
      this.ixp_dok_popl = from.ixp_dok_popl;
      this.s_bez_popl = from.s_bez_popl;
      this.duv_osv_popl = from.duv_osv_popl;
      this.s_shoda = from.s_shoda;
      this.pocet_listu = from.pocet_listu;
      this.s_vodoznak = from.s_vodoznak;
      this.s_relief_tisk = from.s_relief_tisk;
      this.s_emboss = from.s_emboss;
      this.s_sucha_pecet = from.s_sucha_pecet;
      this.s_relief_razba = from.s_relief_razba;
      this.s_opt_var_prv = from.s_opt_var_prv;
      this.s_jine = from.s_jine;
      this.popis_ochrany = from.popis_ochrany;
      this.dat_dolozky = from.dat_dolozky;
      this.s_el_sign = from.s_el_sign;
      this.cis_cert_sign = from.cis_cert_sign;
      this.s_el_zn = from.s_el_zn;
      this.cis_cert_zn = from.cis_cert_zn;
      this.vydavatel_cert = from.vydavatel_cert;
      this.dat_kv_raz = from.dat_kv_raz;
      this.cislo_raz = from.cislo_raz;
      this.vydavatel_raz = from.vydavatel_raz;
      this.poznamka = from.poznamka;
      this.aktivita = from.aktivita;
      this.dat_zmena = from.dat_zmena;
      this.zmenu_prov = from.zmenu_prov;
      this.cis_kon = from.cis_kon;
      this.ixs_fun_zad = from.ixs_fun_zad;
      this.ixp_vstup = from.ixp_vstup;
      this.ixb = from.ixb;
      this.ixs_ulo = from.ixs_ulo;
      this.nazev_pdf_dz = from.nazev_pdf_dz;
      this.s_npj_na_vstup = from.s_npj_na_vstup;
      this.s_priloha = from.s_priloha;
      this.por_cislo_pri = from.por_cislo_pri;
      this.s_dorucenka = from.s_dorucenka;
      this.ixs_fun_akt = from.ixs_fun_akt;
      this.ixs_su_akt = from.ixs_su_akt;
      this.cj_vstupu = from.cj_vstupu;
      this.ixs_ulo_vystup = from.ixs_ulo_vystup;
      this.pocet_chyb_pok = from.pocet_chyb_pok;
      this.chyba_txt = from.chyba_txt;
      this.nazev_zmenu_prov = from.nazev_zmenu_prov;
    }

    /// <summary>
    /// Writes the same 53 fields into a caller-supplied row in the same order, overwriting its
    /// values; it creates no row and adds none to any table.
    /// </summary>
    public void ToDetailAutKonverzeRow(GDetailAutKonverzeDataSet.DetailAutKonverzeRow to)
    {
      to.ixp_rak = this.ixp_rak;
      to.typ_ak = this.typ_ak;
      to.ixp_den = this.ixp_den;
      to.por_cislo = this.por_cislo;
      to.dat_kon = this.dat_kon;
      to.ixs_zmp_kon = this.ixs_zmp_kon;
      to.oznaceni_vstupu = this.oznaceni_vstupu;
      to.dat_sepsani = this.dat_sepsani;
      to.c_popl = this.c_popl;
      to.cis_dok_popl = this.cis_dok_popl;
      to.ixp_dok_popl = this.ixp_dok_popl;
      to.s_bez_popl = this.s_bez_popl;
      to.duv_osv_popl = this.duv_osv_popl;
      to.s_shoda = this.s_shoda;
      to.pocet_listu = this.pocet_listu;
      to.s_vodoznak = this.s_vodoznak;
      to.s_relief_tisk = this.s_relief_tisk;
      to.s_emboss = this.s_emboss;
      to.s_sucha_pecet = this.s_sucha_pecet;
      to.s_relief_razba = this.s_relief_razba;
      to.s_opt_var_prv = this.s_opt_var_prv;
      to.s_jine = this.s_jine;
      to.popis_ochrany = this.popis_ochrany;
      to.dat_dolozky = this.dat_dolozky;
      to.s_el_sign = this.s_el_sign;
      to.cis_cert_sign = this.cis_cert_sign;
      to.s_el_zn = this.s_el_zn;
      to.cis_cert_zn = this.cis_cert_zn;
      to.vydavatel_cert = this.vydavatel_cert;
      to.dat_kv_raz = this.dat_kv_raz;
      to.cislo_raz = this.cislo_raz;
      to.vydavatel_raz = this.vydavatel_raz;
      to.poznamka = this.poznamka;
      to.aktivita = this.aktivita;
      to.dat_zmena = this.dat_zmena;
      to.zmenu_prov = this.zmenu_prov;
      to.cis_kon = this.cis_kon;
      to.ixs_fun_zad = this.ixs_fun_zad;
      to.ixp_vstup = this.ixp_vstup;
      to.ixb = this.ixb;
      to.ixs_ulo = this.ixs_ulo;
      to.nazev_pdf_dz = this.nazev_pdf_dz;
      to.s_npj_na_vstup = this.s_npj_na_vstup;
      to.s_priloha = this.s_priloha;
      to.por_cislo_pri = this.por_cislo_pri;
      to.s_dorucenka = this.s_dorucenka;
      to.ixs_fun_akt = this.ixs_fun_akt;
      to.ixs_su_akt = this.ixs_su_akt;
      to.cj_vstupu = this.cj_vstupu;
      to.ixs_ulo_vystup = this.ixs_ulo_vystup;
      to.pocet_chyb_pok = this.pocet_chyb_pok;
      to.chyba_txt = this.chyba_txt;
      to.nazev_zmenu_prov = this.nazev_zmenu_prov;
    }
  }
}
