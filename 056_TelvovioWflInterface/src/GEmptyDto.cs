/*
 * Implements IGDto with no members, so any instance carries no data.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;
    using Telvovio.Gin.Interface;
	using System.ServiceModel;
    public class GEmptyDto : IGDto
    {

    }
}
