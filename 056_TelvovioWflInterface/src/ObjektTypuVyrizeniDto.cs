using Telvovio.Ginis.DbModel;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Datový objekt typu vyřízení.
    /// </summary>
    public class ObjektTypuVyrizeniDto : IGDto
    {
        /// <summary>
        ///Typ výřízení.
        /// </summary>
        public GInt16 typ_vyriz { get; set; }
    }
}
