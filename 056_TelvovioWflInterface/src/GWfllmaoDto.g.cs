using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.DocConv.Common;

namespace Telvovio.Wfl.Interface
{
  [GTable("wfllmao", DbRefresh=false, DbFromVersion="386.0.0")]
  public class GWfllmaoDto : IGDtoWithCompositeKey
  {

    [GKey]
    [GLength(4)]
    public GString lic;
    /// <summary>
    /// pomocny atribut pro sekvencni cislovani car -  por_cislo
    /// </summary>
    [GKey(Order = 1)]
    public GInt32 por_cislo;

    public GBlob obsah;
    /// <summary>
    /// Jednoznacne urceni dat zmeny objektu -  dat_zmena
    /// </summary>
    public GDateTime dat_zmena;
    /// <summary>
    /// Zmenu provedl uzivatel -  zmenu_prov
    /// </summary>
    [GLength(12)]
    public GString zmenu_prov;
  }
}
