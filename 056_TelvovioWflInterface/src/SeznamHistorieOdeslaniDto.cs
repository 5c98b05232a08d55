/*
 * List DTO bound by GModelProvider to SeznamHistorieOdeslaniDataTable; three GString fields and
 * one GDateTime sit beside Rows, a typed collection of that table's rows.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  [GModelProvider(typeof(SeznamHistorieOdeslaniDataSet.SeznamHistorieOdeslaniDataTable))]
  public class SeznamHistorieOdeslaniDto
  {
    public GString zmena_txt { get; set; }
    public GDateTime dat_zmena { get; set; }
    public GString nazev_rf { get; set; }
    public GString nazev_su { get; set; }
    public GDataRowCollection<SeznamHistorieOdeslaniDataSet.SeznamHistorieOdeslaniRow> Rows { get; set; }
  }
}
