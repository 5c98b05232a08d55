/*
 * Extends GSxsDto with stat, psc, dorSluzba and datOdes, each initialised to its type's Null
 * value; none of them is marked GRequired.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GZasilkaVypraveniRequestDto : GSxsDto
    {
        public GInt16 stat { get; set; } = GInt16.Null;

        public GString psc { get; set; } = GString.Null;

        public GString dorSluzba { get; set; } = GString.Null;

        public GDateTime datOdes { get; set; } = GDateTime.Null;
    }
}
