using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// dto pro dotaz na dokumenty dle čísla jednacího
    /// </summary>
    public class GHledejDokumentyDleCislaJednacihoRequestDto : GHledejCisloJednaciRequestDto
    {
    }
}
