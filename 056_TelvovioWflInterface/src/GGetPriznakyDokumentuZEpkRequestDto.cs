/*
 * Request carrying one required Ixp string marked GIxs(true); unlike the similar requests, it has
 * no GKey attribute.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    public class GGetPriznakyDokumentuZEpkRequestDto : IGDto
    {
        [GIxs(true)]
        [GRequired]
        public GString Ixp { get; set; }
    }
}
