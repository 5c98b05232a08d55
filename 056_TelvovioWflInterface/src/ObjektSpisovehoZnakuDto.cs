using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Spisový znak
    /// </summary>
    public class ObjektSpisovéhoZnakuDto : IGDto
    {
        /// <summary>
        /// Spis identifikátor
        /// </summary>
        public GString spis_pl { get; set; }

        /// <summary>
        /// spis_znak
        /// </summary>
        public GString spis_znak { get; set; }
    }
}
