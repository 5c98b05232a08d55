using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Datový objekt ESU.
    /// </summary>    
    public class VyberEsuDto : IGDto
    {
        /// <summary>
        /// Identifikátor ESU.
        /// </summary>        
        public GString ixs_esu { get; set; }
    }
}
