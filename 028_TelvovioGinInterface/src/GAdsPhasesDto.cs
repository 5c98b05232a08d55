/*
 * Extends GAdsDto with two GString properties, faze and faze_txt.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    public class GAdsPhasesDto : GAdsDto
    {
        public GString faze { get; set; }
        public GString faze_txt { get; set; }
    }
}
