/*
 * Holds one processing state: a required id of length 32, a required one-character status with its
 * required text, and an expected end time, the only field not marked GRequired.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  public class GDavkaZpracovaniStavDto : IGDto
  {
    [GLength(32), GRequired(0)]
    public GString davka_id_zpracovani;
    [GRequired(0), GLength(1)]
    public GString davka_status;
    [GRequired(0), GLength(50)]
    public GString davka_status_txt;
    public GDateTime zpracovani_ukonceni_predpokladane_datum_cas;
  }
}
