/*
 * Carries only a por_cislo integer as a calendar DTO.
 */
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
  public class GCalendarPorCisloDto : IGDto
  {
    public GInt32 por_cislo;
  }
}
