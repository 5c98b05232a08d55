/*
 * Request DTO implementing IGDto with one required GInt16, zpusob_dor.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GZpusobDoruceniRequestDto : IGDto
    {
        [GRequired]
        public GInt16 zpusob_dor { get; set; }
    }
}
