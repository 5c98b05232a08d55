/*
 * Response DTO implementing IGDto that carries a single GString field, povol_sl.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GPovoleneSluzbyResponseDto : IGDto
    {
        public GString povol_sl { get; set; }
    }
}
