/*
 * Response with a required davka_id_externi of length 30 and a required GHlaseniDto. It also
 * carries an optional GDavkaZpracovaniStavDto in stav.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{



  public class GIisspInboxResponseDto : IGDto
  {
    [GLength(30), GRequired(0)]
    public GString davka_id_externi;
    public GDavkaZpracovaniStavDto stav;
    [GRequired(0)]
    public GHlaseniDto hlaseni;

  }
}
