using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Selects every attachment at one location; includeMain decides whether the main document is
    /// listed too.
    /// </summary>
    public class GIxsAttachmentDownloadAllRequestDto : IGDto
    {
        /// <summary>
        /// Lokace přílohy.
        /// Hledá se v tabulce DOCM.
        /// </summary>
        public GString ixs;
        /// <summary>
        /// Pokud je TRUE, zahrne do seznamu i hlavní dokument.
        /// </summary>
        public GBoolean includeMain;
    }
}
