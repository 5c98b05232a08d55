/*
 * Base DTO that holds s_fyz and s_ele, both starting at 0 rather than Null.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GFormaEntityDto : IGDto
    {

        public GInt16 s_fyz { get; set; } = new GInt16(0);

        public GInt16 s_ele { get; set; } = new GInt16(0);
    }
}
