/*
 * Mailbox state for a list screen: whether to load the mailbox with the list, last-download texts
 * for three sources that start empty, visibility flags for three load actions, and two GInt16
 * settings starting Null.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.Gin.Interface;

    public class GMailboxInfoDto : IGDto
    {
        public bool NacistSchrankuPriNacteniSeznamu { get; set; }

        public string LastDownLoadDatoveZpravy { get; set; } = string.Empty;

        public string LastDownLoadEmaily { get; set; } = string.Empty;

        public string LastDownLoadDorucenkyDatovychZprav { get; set; } = string.Empty;

        public bool NacistMailSchrankuVisible { get; set; }

        public bool NacistDatovouSchrankuVisible { get; set; }

        public bool NacistDatovouSchrankuPsrSKVisible { get; set; }

        public GInt16 OdeslatPotvrzeni { get; set; } = GInt16.Null;

        public GInt16 PodepsatPotvrzeni { get; set; } = GInt16.Null;
    }
}
