/*
 * Request DTO carrying one GString Sxs, which can be set directly or through the one-argument
 * constructor.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GZasilkaReadRequestDto : IGDto
    {
        public GString Sxs { get; set; }

        public GZasilkaReadRequestDto() { }
        public GZasilkaReadRequestDto(GString sxs) : this()
        {
            Sxs = sxs;
        }
    }
}
