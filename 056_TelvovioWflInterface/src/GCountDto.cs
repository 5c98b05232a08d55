/*
 * Wraps a single GInt32 count in a DTO, settable directly or through the one-argument constructor.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GCountDto : IGDto
    {
        public GInt32 Count { get; set; }

        public GCountDto()
        {

        }

        public GCountDto(GInt32 count) : this()
        {
            Count = count;
        }
    }
}
