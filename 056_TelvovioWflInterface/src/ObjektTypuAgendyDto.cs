using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typ agendy.
    /// </summary>
    public class ObjektTypuAgendyDto : IGDto
    {
        /// <summary>
        /// Typ agendy.
        /// </summary>
        public GInt16 typ_ag { get; set; }
    }
}
