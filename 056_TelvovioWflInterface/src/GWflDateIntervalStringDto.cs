/*
 * A date interval as raw start and end strings, both empty by default.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GWflDateIntervalStringDto : IGDto
    {

        public string start { get; set; } = "";

        public string end { get; set; } = "";
    }
}
