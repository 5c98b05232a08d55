using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Datový objekt UZO.
    /// </summary>
    public class ObjektUzoDto : IGDto
    {
        /// <summary>
        /// Identifikátor UZO.
        /// </summary>
        public GString uzo { get; set; }
    }
}
