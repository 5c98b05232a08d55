/*
 * Carries a selected date and, unlike the other calendar classes, is not declared as IGDto.
 */
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
  public class GCalendarReturnNotificationDto 
  {
    public GDateTime selectDate { get; set; }

  }
}
