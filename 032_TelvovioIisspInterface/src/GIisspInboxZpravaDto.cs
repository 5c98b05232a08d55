using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  /// <summary>
  /// Popisek jedné zprávy v inboxu IS SP 
  /// </summary>
  /// <remarks>
  /// Utilita žádostí vytvoří následující pohled pro stavy přijatých zpráv v inboxu IS SP .
  /// 
  /// Popsaná zpráva je buď vstupní, která vznikla zadáním dotazu na IS SP nebo výstupní jako výsledek našeho požadavku.
  /// 
  /// Pokud klient učiní požadavek na zobrazení přijatých zpráv (inbox), je navrácena ve výchozím detailu tato entita.
  /// </remarks>
  public class GIisspInboxZpravaDto : IGDto
  {
    /// <summary>
    /// Owning inbox entry; required.
    /// </summary>
    [GRequired(0)]
    public GInt32 id_inbox_ssp;
    /// <summary>
    /// Message identifier, up to 32 characters, the same length as in the other inbox DTOs.
    /// </summary>
    [GLength(32)]
    public GString zprava_id;
    public GDateTime dat_vznik;
    /// <summary>
    /// Single-character status and a type of up to 4 characters, as given by the service.
    /// </summary>
    [GLength(1)]
    public GString status_ris;
    [GLength(4)]
    public GString typ_ris;
    [GLength(120)]
    public GString nazev;
    /// <summary>
    /// Time the message was read, separate from the time it was created.
    /// </summary>
    public GDateTime dat_precteno;
    public GDateTime dat_zmena;
    public GString zmenu_prov_txt;
  }
}
