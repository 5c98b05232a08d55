/*
 * Maps table wflszpv, keyed by ixs_zpv alone. The required fields are nazev, the GInt16 fields
 * ktg_zve, zpusob_dor, priz_edit, priz_aut_zve and poc_dni_sej, plus aktivita and the dat_zmena
 * and zmenu_prov pair. Every other field carries no GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GWflszpvDto <Trida>
  //
  // ************************************************************************

  [GTable("wflszpv", DbRefresh = false, DbFromVersion = "525.01.18.")]
  public class GWflszpvDto: IGDto{
    [GKey]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_zpv;
    [GRequired()]
    [GLength(50,0)]
    public GString nazev;
    [GLength(100,0)]
    public GString popis;
    [GRequired()]
    public GInt16 ktg_zve;
    [GRequired()]
    public GInt16 zpusob_dor;
    public GInt16 termin_zve;
    [GLength(12,0)]
    public GString ixs_esu;
    [GRequired()]
    public GInt16 priz_edit;
    [GRequired()]
    public GInt16 priz_aut_zve;
    [GRequired()]
    public GInt16 aktivita;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12,0)]
    public GString zmenu_prov;
    /// <summary>
    /// The two max_ fields differ in width: max_pocet_soub is GInt16 and max_velikost_soub is
    /// GInt32, so only the second can hold values above 32767. Both are optional.
    /// </summary>
    public GInt16 max_pocet_soub;
    public GInt32 max_velikost_soub;
    [GLength(254,0)]
    public GString xml_namespace;
    [GLength(50,0)]
    public GString id_rejstriku;
    [GLength(254,0)]
    public GString povol_typ_soub;
    [GLength(12,0)]
    public GString ixs_ulz;
    /// <summary>
    /// ico has the same declared length, 10, as the key of GOdtsctvDto and as ico in GRaksdenDto.
    /// </summary>
    [GLength(10,0)]
    public GString ico;
    [GRequired()]
    public GInt16 poc_dni_sej;
    [GLength(100,0)]
    public GString mailbox;
    [GLength(10,0)]
    public GString ucs;
  }

}
