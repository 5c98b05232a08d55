using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.DocConv.Common;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Definice typu mailu a jeho tela, ve ktere je prikaz dopsan s poradovym cislem promenne.
  /// </summary>
  [GTable("wfldtom", DbRefresh=false, DbFromVersion="386.0.0")]
  public class GWfldtomDto : IGDtoWithCompositeKey
  {

    /// <summary>
    /// Typ definice emailu (WF001 - Vlastni doruceni souboru, WF002 - Zpusob vyrizeni dokumentu v tehob dni) -  typ_mailu
    /// </summary>
    [GKey]
    public GInt16 typ_mailu;
    /// <summary>
    /// Poradove cislo dopisu. -  por_cislo
    /// </summary>
    [GKey(Order = 1)]
    public GInt16 por_cislo;
    /// <summary>
    /// Popis úkonu pro výbìr správce pracovního postupu. -  popis
    /// </summary>
    [GLength(254)]
    public GString popis;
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
