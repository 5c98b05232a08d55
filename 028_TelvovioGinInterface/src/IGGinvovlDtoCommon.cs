/*
 * Read-only contract exposing an Ixs string and a 16-bit Typ_vps value.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    public interface IGGinvovlDtoCommon
    {
        GString  Get_Ixs { get; }
        GInt16   Get_Typ_vps { get; }
    }
}
