/*
 * Adds nothing to GWflspidGetVlastnostiUzivatelskeSloupceRequestDto, so it carries only the
 * inherited VlastnostiUzivatelskeSloupceIxxs string.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GWflspidGetColumnParamsRequestDto : GWflspidGetVlastnostiUzivatelskeSloupceRequestDto
    {
    }
}
