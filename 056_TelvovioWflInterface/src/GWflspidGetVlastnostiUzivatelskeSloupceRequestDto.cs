/*
 * Request with a single public VlastnostiUzivatelskeSloupceIxxs string;
 * GWflspidGetColumnParamsRequestDto inherits it unchanged.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GWflspidGetVlastnostiUzivatelskeSloupceRequestDto : IGDto
    {
        public GString VlastnostiUzivatelskeSloupceIxxs;
    }
}
