using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Keys that belong to one report set: its forms (ginvalf), their meta structure and the file
    /// name of the set (grc).
    /// </summary>
    public class GAdsIdsDto : GAdsDto
    {
        public GString ixs_alv { get; set; }
        public GString ixs_frm { get; set; }
        public GString ixs_xme { get; set; }
        public GString grc { get; set; }
    }
}
