/*
 * Request DTO implementing IGDto whose only input is the GString id_dz.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GWfllevnReadListRequestDto : IGDto
    {
        public GString id_dz { get; set; }
    }
}
