/*
 * Input pairing an IxbEpod value with a document Ixp.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class NactiInfoOdokumentuZWflsinbInputDto : IGDto
    {
        public GString IxbEpod { get; set; }
        public GString Ixp { get; set; }
    }
}
