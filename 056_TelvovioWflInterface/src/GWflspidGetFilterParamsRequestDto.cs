/*
 * Declares no members, so an instance carries no data beyond its type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GWflspidGetFilterParamsRequestDto : IGDto
    {
    }
}
