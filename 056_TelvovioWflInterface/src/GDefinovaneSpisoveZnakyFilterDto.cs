using Telvovio.General;


namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// TO pro filovani definovanych spisovych znaku
    /// </summary>
    public class GDefinovaneSpisoveZnakyFilterDto : IGDto
    {
        /// <summary>
        /// Je nutné filtrovat podle Typu spis.znaků?
        /// </summary>
        public GBoolean UseFilter { get; set; }

        /// <summary>
        /// Spisové znaky
        /// </summary>
        public GString[] SpisoveZnaky { get; set; }
    }
}
