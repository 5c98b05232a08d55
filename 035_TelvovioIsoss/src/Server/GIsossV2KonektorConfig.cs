/*
 * Declares a sealed connector configuration type that adds nothing to its external-configuration
 * base class.
 */
using Telvovio.General;

namespace Telvovio.Isoss.Server {
    #region Externí konfigurace do konektoru

    public sealed class GIsossV2KonektorConfig : GAppLogicExternalConfiguration {
        public GIsossV2KonektorConfig() : base() { }
    }
    #endregion
}
