/*
 * Extends GSxsDto with a required GDateTime datZmena, which starts as GDateTime.Null.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GZasilkaStornoRequestDto : GSxsDto
    {
        [GRequired]
        public GDateTime datZmena { get; set; } = GDateTime.Null;
    }
}
