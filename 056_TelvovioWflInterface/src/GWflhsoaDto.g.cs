using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.DocConv.Common;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// System table hashu souboru na uloze, za ucelem evidence provedene kontroly antivirovym programem.
  /// </summary>
  [GTable("wflhsoa", DbRefresh=false, DbFromVersion="386.0.0")]
  public class GWflhsoaDto : IGDtoWithCompositeKey
  {

    /// <summary>
    /// Identifikatorne ulohy -  ixs_ulo
    /// </summary>
    [GKey]
    [GLength(12)]
    public GString ixs_ulo;
    /// <summary>
    /// Hash512 souboru, ktery byl kontrolovany antivirem (derivovano z mtdmfyv.soub_md5_encrypt). -  soubor_hash512
    /// </summary>
    [GKey(Order = 1)]
    [GLength(128)]
    public GString soubor_hash512;
    /// <summary>
    /// Provider antivirove aplikace, se kterou je sytem propojen. -  provider
    /// </summary>
    [GLength(254)]
    public GString provider;
    /// <summary>
    /// Nazev antivirove aplikace, pod kterou byl soubor zkontrolovan -  produkt
    /// </summary>
    [GLength(254)]
    public GString produkt;
    /// <summary>
    /// Verze antivirove aplikace, pod kterou byl soubor zkontrolovan -  verze
    /// </summary>
    [GLength(254)]
    public GString verze;
    /// <summary>
    /// Verze virusove databaze antivirove aplikace, pod kterou byl soubor zkontrolovan -  verze_vdb
    /// </summary>
    [GLength(254)]
    public GString verze_vdb;
    /// <summary>
    /// Co vratila kontrola antivirovym programem o soubory? Kdy se jedna o kladnou odpoved, uz by se nemelo pokracovat dale s dalsim zpracovanim (presun souboru, prevod z GXXX na XXX,....). -  vysl_antiviru
    /// </summary>
    public GInt16 vysl_antiviru;
    /// <summary>
    /// Uzivatelem dohledatelna poznamka od tech, kteri dostanou granty na editovani canned tabulky. -  poznamka
    /// </summary>
    [GLength(254)]
    public GString poznamka;
    /// <summary>
    /// Jednoznacne urceni dat zmeny zaznamu -  dat_zmena
    /// </summary>
    public GDateTime dat_zmena;
    /// <summary>
    /// Zmenu provedl. -  zmenu_prov
    /// </summary>
    [GLength(12)]
    public GString zmenu_prov;
  }
}
