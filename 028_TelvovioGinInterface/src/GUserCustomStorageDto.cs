using Newtonsoft.Json;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Saved per-user data, keyed by application, phase and user together; all three are required.
    /// </summary>
    [GTable("ginnunw")]
    public class GUserCustomStorageDto : IGDto
    {
        /// <summary>
        /// Identifikátor aplikace.
        /// </summary>
        [GKey]
        [GRequired]
        public GString ixs_ref;
        /// <summary>
        /// Fáze aplikace.
        /// </summary>
        [GKey]
        [GRequired]
        public GString faze;
        /// <summary>
        /// Uživatel.
        /// </summary>
        [GKey]
        [GRequired]
        public GString sxs_una;
        /// <summary>
        /// Data, které je potřeba si uložit.
        /// </summary>
        public GBlob obsah;
        /// <summary>
        /// Datum změny (provedl server).
        /// </summary>
        public GDateTime dat_zmena;

        public GUserCustomStorageDto()
        {
        }
    }
}
