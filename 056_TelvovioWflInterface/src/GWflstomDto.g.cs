using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.DocConv.Common;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Definice typu mailu, ktery je posilan na zaklade vazby k jednotlive ulozene historii operaci.
  /// </summary>
  [GTable("wflstom", DbRefresh=false, DbFromVersion="386.0.0")]
  public class GWflstomDto : IGDto
  {

    /// <summary>
    /// Jednoznacny identifikator hlavicky mailu -  typ_mailu
    /// </summary>
    [GKey]
    public GInt16 typ_mailu;
    /// <summary>
    /// Nazev mailu -  nazev
    /// </summary>
    [GLength(50)]
    public GString nazev;
    /// <summary>
    /// Nabyva hodnoty 1 v pripade aktivnosti kompletu, nabyva hodnoty 2 v pripade, kdy je zaznam pouze navazany na historii operaci, tzn. existuje vazba v atributu a historie operaci, ale neni fyzicky doruceno, nabyva hodnoty 7 v pripade, kdy s kompletem neni spojena zadna vazba na wfldpzn nebo wfldpod -  aktivita
    /// </summary>
    public GInt16 aktivita;
    /// <summary>
    /// Jednoznacne urceni dat zmeny zaznamu -  dat_zmena
    /// </summary>
    public GDateTime dat_zmena;
    /// <summary>
    /// Zmenu provedl. -  zmenu_prov
    /// </summary>
    [GLength(12)]
    public GString zmenu_prov;
    /// <summary>
    /// Predmet emailu v souvislosti s errory pri automatickem generovani mailu -  mail_subject
    /// </summary>
    [GLength(2000)]
    public GString mail_subject;
  }
}
