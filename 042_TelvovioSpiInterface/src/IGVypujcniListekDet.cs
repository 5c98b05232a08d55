using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Spi.Interface
{
	/// <summary>
	/// Detail vypùjeèního lístku
	/// </summary>
	[ActivatedObject("Telvovio.Spi.Server.GVypujcniListekDet")]
	public interface IGVypujcniListekDet : IGAppLogic
	{
            /// <summary>
            /// Vrací detail vypùjèního lístku
            /// </summary>
            /// <param name="ixsVyl">Identifikátor lístku</param>
            /// <returns></returns>
            GVypujcniListekDataSet.SeznamRow Detail(GString ixsVyl);
	}
}
