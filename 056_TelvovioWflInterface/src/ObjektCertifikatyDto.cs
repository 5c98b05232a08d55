using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Datový objekt certifikátů.
    /// </summary>
    public class ObjektCertifikatyDto : IGDto
    {
        /// <summary>
        /// Identifikátor Certifikatu
        /// </summary>
        public GString ixs_cer { get; set; }
    }
}
