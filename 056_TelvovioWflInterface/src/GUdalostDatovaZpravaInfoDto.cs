/*
 * One event entry: its text, a date that starts Null, and datumString for the date as text.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.Gin.Interface;

    public class GUdalostDatovaZpravaInfoDto : IGDto
    {

        public GString udalost { get; set; }

        public GDateTime datum { get; set; } = GDateTime.Null;

        public GString datumString { get; set; }
    }
}
