using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Whether the report set (Alv), its meta structure (Xme) and its forms (Alf) are active, each
    /// as a state ("success" or "warning") with a caption.
    /// </summary>
    public class GAdsActivityDto : GAdsDto
    {
        public GAdsActivityStateDto Alv { get; set; } = new GAdsActivityStateDto();
        public GAdsActivityStateDto Xme { get; set; } = new GAdsActivityStateDto();
        public GAdsActivityStateDto Alf { get; set; } = new GAdsActivityStateDto();
    }

    public class GAdsActivityStateDto : IGDto
    {
        public GString State { get; set; }
        public GString Caption { get; set; }
    }
}
