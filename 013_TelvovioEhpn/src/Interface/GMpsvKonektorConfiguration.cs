/*
 * Sealed configuration type that adds nothing beyond its GAppLogicExternalConfiguration base.
 */
namespace Telvovio.Ehpn.Interface {
    using Telvovio.General;

    sealed class GMpsvKonektorConfiguration : GAppLogicExternalConfiguration {
        public GMpsvKonektorConfiguration()
            : base() {
        }
    } // end
}
