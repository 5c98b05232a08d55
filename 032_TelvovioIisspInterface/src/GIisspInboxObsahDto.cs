using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Iissp.Interface
{



  /// <summary>
  /// Entita obsahující obsah zprávy (vstup/výstup)
  /// </summary>
  /// <remarks>
  /// Utilita Žádosti obsahuje info ohledně jak vstupní tak i výstupní zprávy
  /// </remarks>
  public class GIisspInboxObsahDto : IGDto
  {
    /// <summary>
    /// Joins an input with its list of messages and the one output message.
    /// </summary>
    [GRequired(0)]
    public GInt32 id_inbox_ssp;

    //VSTUP
    public GString vstup;
    public List<GIisspInboxZpravaDto> zpravy;

    //VÝSTUP
    [GLength(32)]
    public GString vystup_zprava_id;
    /// <summary>
    /// Output as XML, with its message id and a one-character status.
    /// </summary>
    public GString vystup;//XML
    [GLength(1)]
    public GString status;
  }
}
