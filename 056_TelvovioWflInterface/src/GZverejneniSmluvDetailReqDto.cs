/*
 * Request with two 12-character keys, ixs_zve and ixp_zve, neither marked required.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GZverejneniSmluvDetailReqDto : IGDto
    {
        [GLength(12)]
        public GString ixs_zve;

        [GLength(12)]
        public GString ixp_zve;
    }
}
