using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Identifies the attachment to remove by location (ixs) and record (ixb).
    /// </summary>
    public class GIxsAttachmentRemoveRequestDto : IGDto
    {
        /// <summary>
        /// Lokace přílohy.
        /// Hledá se v tabulce DOCM.
        /// </summary>
        public GString ixs;
        /// <summary>
        /// Identifikátor hledaného záznamu.
        /// </summary>
        public GString ixb;
    }
}
