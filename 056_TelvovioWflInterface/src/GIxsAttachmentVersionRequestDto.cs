using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Support.Mail;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Carries several document keys (ixsUlos) alongside a single ixb and ixs; typ_elp selects
    /// which attachments are loaded.
    /// </summary>
    public class GIxsAttachmentVersionRequestDto : IGDto
    {
        /// <summary>
        /// Ixs dokumentů.
        /// </summary>
        public GString[] ixsUlos;
        /// <summary>
        /// Ixb dokumentů.
        /// </summary>
        public GString ixb;
        /// <summary>
        /// Ixs dokumentu.
        /// </summary>
        public GString ixs;
        /// <summary>
        /// Kód typu zápisu ELP. Podle kódu se načtou správné přílohy.
        /// </summary>
        public TypElpEpxEnum typ_elp;
    }
}
