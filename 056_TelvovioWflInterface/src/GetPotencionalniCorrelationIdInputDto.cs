/*
 * Input naming the document Ixp whose potential correlation ids are looked up.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GetPotencionalniCorrelationIdInputDto : IGDto
    {
        public GString Ixp { get; set; }
    }
}
