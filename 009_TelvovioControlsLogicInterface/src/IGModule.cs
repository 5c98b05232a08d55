/*
 * Contract whose single call, Open, turns a GString faze into a GModule.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject("Telvovio.ControlsLogic.Server.GModule")]
	public interface IGModule : IGAppLogic
	{
		GModule Open(GString faze);
	}
}
