/*
 * Carries a single change date, dat_zmena, as a calendar DTO.
 */
namespace Telvovio.General.ApplicationInterface
{
    public class GCalendarLogicDto : IGDto
    {
        public GDateTime dat_zmena { get; set; }
    }
}
