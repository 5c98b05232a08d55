/*
 * Adds an Ixp string to the agenda and type data inherited from GSearchItemAppAndTypeInfo.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    public class GZakladniInformaceOIdentifikatoruDto : GSearchItemAppAndTypeInfo
    {
        public GString Ixp { get; set; }
    }
}
