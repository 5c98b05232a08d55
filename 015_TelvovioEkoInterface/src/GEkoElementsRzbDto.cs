/*
 * Carries an array of filter items, each a GEkoFilterRzbDto.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    public class GEkoElementsRzbDto : IGDto
    {
        public GEkoFilterRzbDto[] filters { get; set; }

        public GEkoElementsRzbDto()
        {
        }
    }
}
