/*
 * Describes one calendar notification: event status and name, notice type, start and notice dates,
 * and the notice value with its unit. GLength limits ixs_oka to 12.
 */
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    public class GCalendarNotificationDto : IGDto
    {
      public GInt16 status_uda;
      public GInt16 typ_avizace;
      public GDateTime dat_od;
      public GString nazev_udal;
      [GLength(12, 0)]
      public GString ixs_oka;
      public GString ixx;
      public GString nazev;
      public GDateTime dat_avizace;
      public GInt16 val_avizace;
      public GInt16 unit_avizace;
    }
}
