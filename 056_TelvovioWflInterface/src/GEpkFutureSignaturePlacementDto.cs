using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Where a future signature of the signature book will be placed: the kind and key of the
    /// record it belongs to, the signature request (ser_cislo of the request) and the signing
    /// function place (IGSignaturePositionBindingService.SetFutureSignaturePlacement).
    /// </summary>
    [Serializable]
    public class GEpkFutureSignaturePlacementDto : IGDto
    {
        public GSignaturePositionBindingAllowedIx Ix { get; set; }

        public GString Ixs { get; set; }

        public GInt32 SerCisloEpk { get; set; }

        public GString IxsFun { get; set; }

        /// <summary>Ids of the visual signatures placed before; those no new position keeps are removed.</summary>
        public List<GString> VisualSignID { get; set; } = new List<GString>();
    }
}
