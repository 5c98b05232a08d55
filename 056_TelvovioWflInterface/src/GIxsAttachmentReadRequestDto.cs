using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GIxsAttachmentReadRequestDto : IGDto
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
        /// <summary>
        /// Along with isFavorite and aktivita, these fields carry no attributes of their own.
        /// </summary>
        public GInt32 serCislo;
        public GBoolean isFavorite;
        public GInt16 aktivita;
    }
}
