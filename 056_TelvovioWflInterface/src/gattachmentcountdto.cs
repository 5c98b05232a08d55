using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO pro načtení počtu hlavních a nehlavních příloh u dokumentu
    /// </summary>
    public class GAttachmentCountDto : IGDto
    {
        /// <summary>
        /// Počet hlavních příloh dokumentu
        /// </summary>
        public GInt16 mainAttachmentCount;

        /// <summary>
        /// Počet nehlavních příloh dokumentu
        /// </summary>
        public GInt16 attachmentCount;
    }
}
