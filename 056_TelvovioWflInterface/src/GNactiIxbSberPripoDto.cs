using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// třída používaná pro
    /// - getFilePath
    /// - getPathInWflTemp
    /// </summary>
    public class GNactiIxbSberPripoDto : IGDto
    {
        /// <summary>
        /// Neither key carries a required or length attribute, so either may arrive null or empty.
        /// </summary>
        public GString ixp_doc { get; set; }
        public GString ixp_sber_pripo { get; set; }
    }
}//end of namespace
